/*
 * Holds one row of the USUARIO table as a plain object and moves it to and from the database. The
 * constructor fills every field with a default through Init. LlenaDatos then overwrites fields
 * from a DataRow. Insert, Update and Delete build parameterized SQL from the current property
 * values and hand it to InterfaceSQL.EjecutarComandoSQL. Rows are keyed by ID_COMPANY plus
 * COD_USUARIO: Update and Delete take the company from Globals.ID_COMPANY, while one Insert
 * overload lets the caller pass both the company and the connection. The password is never stored
 * as given, because SQL Server's HASHBYTES turns @CONTRA into a SHA1 hash on the way in.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
	#region Usuario
	public class Usuario
	{
		#region Variables
		
		/// <summary>
		/// Backing fields for the properties below. None of them is validated, so any value set
		/// here goes straight into the SQL parameters.
		/// </summary>
		private int _COD_USUARIO;
		private string _USUARIO;
		private string _CONTRA;
		private string _NOMBRE;
		private string _DESCRIPCION;
		private string _TIPO;
		private string _ALERTAS;
		private string _MAIL;
		private string _MAIL_FIRMA;
		private string _PERMITIR_ELIMINAR;
		private string _ANULAR_FACTURA;
		private string _USUARIO_TRAFICO;
		private string _CUADRO_MANDO;
		private string _USUARIO_TALLER;
		private string _ELIMINAR_SERVICIOS;
		/// <summary>
		/// Kept as an int and sent as SqlDbType.Int. Init starts it at 10 rather than 0.
		/// </summary>
		private int _VEHICULOS_VISIBLES_DIETARIO;
		private bool _VER_IMPORTES;
		private bool _USUARIO_DESHABILITADO;
		private bool _ACCESO_MIS_FACTURAS;
		private bool _GESTOR_DOCUMENTAL;
		private bool _MAIL_VALIDADO;
		/// <summary>
		/// Written only by Update, because Insert's column list leaves it out, as it does
		/// MAIL_VALIDADO.
		/// </summary>
		private string _CLAVE_MAIL_VALIDACION;
		
		#endregion
		
		#region Propiedades
		
		public int COD_USUARIO
		{
			get { return _COD_USUARIO; }
			set { _COD_USUARIO = value; }
		}
		
		public string USUARIO
		{
			get { return _USUARIO; }
			set { _USUARIO = value; }
		}
		
		/// <summary>
		/// Holds the text that Insert and Update hash with SHA1 inside SQL. Update treats an empty
		/// value as a sign to leave the stored hash unchanged.
		/// </summary>
		public string CONTRA
		{
			get { return _CONTRA; }
			set { _CONTRA = value; }
		}
		
		public string NOMBRE
		{
			get { return _NOMBRE; }
			set { _NOMBRE = value; }
		}
		
		public string DESCRIPCION
		{
			get { return _DESCRIPCION; }
			set { _DESCRIPCION = value; }
		}
		
		public string TIPO
		{
			get { return _TIPO; }
			set { _TIPO = value; }
		}
		
		public string ALERTAS
		{
			get { return _ALERTAS; }
			set { _ALERTAS = value; }
		}
		
		public string MAIL
		{
			get { return _MAIL; }
			set { _MAIL = value; }
		}
		
		public string MAIL_FIRMA
		{
			get { return _MAIL_FIRMA; }
			set { _MAIL_FIRMA = value; }
		}
		
		public string PERMITIR_ELIMINAR
		{
			get { return _PERMITIR_ELIMINAR; }
			set { _PERMITIR_ELIMINAR = value; }
		}
		
		public string ANULAR_FACTURA
		{
			get { return _ANULAR_FACTURA; }
			set { _ANULAR_FACTURA = value; }
		}
		
		public string USUARIO_TRAFICO
		{
			get { return _USUARIO_TRAFICO; }
			set { _USUARIO_TRAFICO = value; }
		}
		
		public string CUADRO_MANDO
		{
			get { return _CUADRO_MANDO; }
			set { _CUADRO_MANDO = value; }
		}
		
		public string USUARIO_TALLER
		{
			get { return _USUARIO_TALLER; }
			set { _USUARIO_TALLER = value; }
		}
		
		public string ELIMINAR_SERVICIOS
		{
			get { return _ELIMINAR_SERVICIOS; }
			set { _ELIMINAR_SERVICIOS = value; }
		}
		
		public int VEHICULOS_VISIBLES_DIETARIO
		{
			get { return _VEHICULOS_VISIBLES_DIETARIO; }
			set { _VEHICULOS_VISIBLES_DIETARIO = value; }
		}
		
		public bool VER_IMPORTES
		{
			get { return _VER_IMPORTES; }
			set { _VER_IMPORTES = value; }
		}
		
		public bool USUARIO_DESHABILITADO
		{
			get { return _USUARIO_DESHABILITADO; }
			set { _USUARIO_DESHABILITADO = value; }
		}
		
		public bool ACCESO_MIS_FACTURAS
		{
			get { return _ACCESO_MIS_FACTURAS; }
			set { _ACCESO_MIS_FACTURAS = value; }
		}
		
		public bool GESTOR_DOCUMENTAL
		{
			get { return _GESTOR_DOCUMENTAL; }
			set { _GESTOR_DOCUMENTAL = value; }
		}
		
		public bool MAIL_VALIDADO
		{
			get { return _MAIL_VALIDADO; }
			set { _MAIL_VALIDADO = value; }
		}
		
		public string CLAVE_MAIL_VALIDACION
		{
			get { return _CLAVE_MAIL_VALIDACION; }
			set { _CLAVE_MAIL_VALIDACION = value; }
		}
		
		#endregion
		
		#region Constructores

		/// <summary>
		/// Every new instance starts from Init's defaults, so LlenaDatos only has to overwrite what
		/// a row actually supplies.
		/// </summary>
		public Usuario()
		{
			Init();
		}

		#endregion
		
		#region Metodos privados
		
		/// <summary>
		/// Sets strings to empty rather than null so every VarChar parameter has a value. The
		/// non-zero defaults are VEHICULOS_VISIBLES_DIETARIO = 10 and VER_IMPORTES = true, and they
		/// survive whenever a loaded row lacks those columns or holds null in them.
		/// </summary>
		private void Init()
		{
			COD_USUARIO = 0;
			USUARIO = string.Empty;
			CONTRA = string.Empty;
			NOMBRE = string.Empty;
			DESCRIPCION = string.Empty;
			TIPO = string.Empty;
			ALERTAS = string.Empty;
			MAIL = string.Empty;
			MAIL_FIRMA = string.Empty;
			PERMITIR_ELIMINAR = string.Empty;
			ANULAR_FACTURA = string.Empty;
			USUARIO_TRAFICO = string.Empty;
			CUADRO_MANDO = string.Empty;
			USUARIO_TALLER = string.Empty;
			ELIMINAR_SERVICIOS = string.Empty;
			VEHICULOS_VISIBLES_DIETARIO = 10;
			VER_IMPORTES = true;
			USUARIO_DESHABILITADO = false;
			ACCESO_MIS_FACTURAS = false;
			GESTOR_DOCUMENTAL = false;
			MAIL_VALIDADO = false;
			CLAVE_MAIL_VALIDACION = string.Empty;
		}
		
		#endregion

		#region Metodos para base de datos

		/// <summary>
		/// Shortcut for the common case: the current company from Globals.ID_COMPANY and a null
		/// connection passed through to InterfaceSQL.
		/// </summary>
		public int Insert()
		{
			return Insert(Globals.ID_COMPANY, null);
		}

		/// <summary>
		/// Inserts one row for the given company, optionally on a connection the caller supplies,
		/// and returns whatever InterfaceSQL.EjecutarComandoSQL returns.
		/// </summary>
		public int Insert(int ID_COMPANY, SqlConnection conn)
		{
			// A user named VOLCANO is never inserted. The method returns -1 without building or
			// running any SQL.
			if(USUARIO == "VOLCANO") return -1;
			
			int iResActual;
			ListaParamsProc listaParams = new ListaParamsProc();

			// The column list and the VALUES list must stay in the same order, one entry for one
			// entry. MAIL_VALIDADO and CLAVE_MAIL_VALIDACION are not listed, so a new row gets
			// whatever the table supplies for them.
			String sSQL = "INSERT INTO " +
				"USUARIO (" +
				"		ID_COMPANY, " +
				"		COD_USUARIO, " +
				"		USUARIO, " +
				"		CONTRA, " +
				"		NOMBRE, " +
				"		DESCRIPCION, " +
				"		TIPO, " +
				"		ALERTAS, " +
				"		MAIL, " +
				"		MAIL_FIRMA, " +
				"		PERMITIR_ELIMINAR, " +
				"		ANULAR_FACTURA, " +
				"		USUARIO_TRAFICO, " +
				"		CUADRO_MANDO, " +
				"		USUARIO_TALLER, " +
				"		ELIMINAR_SERVICIOS, " +
				"		VEHICULOS_VISIBLES_DIETARIO, " +
				"		VER_IMPORTES, " +
				"		USUARIO_DESHABILITADO, " +
				"		ACCESO_MIS_FACTURAS, " +
				"		GESTOR_DOCUMENTAL " +
				"		) VALUES " +
				"		( " +
				"		@ID_COMPANY, " +
				"		@COD_USUARIO, " +
				"		@USUARIO, " +
				"		HASHBYTES('SHA1', @CONTRA), " +
				"		@NOMBRE, " +
				"		@DESCRIPCION, " +
				"		@TIPO, " +
				"		@ALERTAS, " +
				"		@MAIL, " +
				"		@MAIL_FIRMA, " +
				"		@PERMITIR_ELIMINAR, " +
				"		@ANULAR_FACTURA, " +
				"		@USUARIO_TRAFICO, " +
				"		@CUADRO_MANDO, " +
				"		@USUARIO_TALLER, " +
				"		@ELIMINAR_SERVICIOS, " +
				"		@VEHICULOS_VISIBLES_DIETARIO, " +
				"		@VER_IMPORTES, " +
				"		@USUARIO_DESHABILITADO, " +
				"		@ACCESO_MIS_FACTURAS, " +
				"		@GESTOR_DOCUMENTAL " +
				"		); ";

			listaParams.Add("ID_COMPANY", SqlDbType.Int, ID_COMPANY);
			listaParams.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO);
			listaParams.Add("USUARIO", SqlDbType.VarChar, USUARIO);
			// Sent as plain text. The HASHBYTES call in the VALUES list stores only its SHA1 hash.
			listaParams.Add("CONTRA", SqlDbType.VarChar, CONTRA);
			listaParams.Add("NOMBRE", SqlDbType.VarChar, NOMBRE);
			listaParams.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
			listaParams.Add("TIPO", SqlDbType.VarChar, TIPO);
			listaParams.Add("ALERTAS", SqlDbType.VarChar, ALERTAS);
			listaParams.Add("MAIL", SqlDbType.VarChar, MAIL);
			listaParams.Add("MAIL_FIRMA", SqlDbType.VarChar, MAIL_FIRMA);
			listaParams.Add("PERMITIR_ELIMINAR", SqlDbType.VarChar, PERMITIR_ELIMINAR);
			listaParams.Add("ANULAR_FACTURA", SqlDbType.VarChar, ANULAR_FACTURA);
			listaParams.Add("USUARIO_TRAFICO", SqlDbType.VarChar, USUARIO_TRAFICO);
			listaParams.Add("CUADRO_MANDO", SqlDbType.VarChar, CUADRO_MANDO);
			listaParams.Add("USUARIO_TALLER", SqlDbType.VarChar, USUARIO_TALLER);
			listaParams.Add("ELIMINAR_SERVICIOS", SqlDbType.VarChar, ELIMINAR_SERVICIOS);
			listaParams.Add("VEHICULOS_VISIBLES_DIETARIO", SqlDbType.Int, VEHICULOS_VISIBLES_DIETARIO);
			listaParams.Add("VER_IMPORTES", SqlDbType.Bit, VER_IMPORTES);
			listaParams.Add("USUARIO_DESHABILITADO", SqlDbType.Bit, USUARIO_DESHABILITADO);
			listaParams.Add("ACCESO_MIS_FACTURAS", SqlDbType.Bit, ACCESO_MIS_FACTURAS);
			listaParams.Add("GESTOR_DOCUMENTAL", SqlDbType.Bit, GESTOR_DOCUMENTAL);

			// Only this overload passes a connection and the extra arguments. Update and Delete
			// use the two-argument call.
			iResActual = InterfaceSQL.EjecutarComandoSQL(sSQL, listaParams, conn, true, null);

			return iResActual;
		}

		/// <summary>
		/// Rewrites every listed column of the row matched by Globals.ID_COMPANY and COD_USUARIO.
		/// COD_USUARIO appears in both SET and WHERE, so it cannot move a user to a new code and
		/// only rewrites the same value.
		/// </summary>
		public int Update()
		{
			int iResActual;
			ListaParamsProc listaParams = new ListaParamsProc();

			String sSQL = "UPDATE " +
				"	USUARIO " +
				"SET " +
				"	COD_USUARIO = @COD_USUARIO, " +
				"	USUARIO = @USUARIO ";
				
			// CONTRA is hashed whatever it holds, so it must be plain text or empty. With an empty
			// value the clause is left out and the stored hash stays. For example, editing only
			// NOMBRE with CONTRA = "" keeps the old password.
			if (CONTRA != "") sSQL += " , CONTRA = HASHBYTES('SHA1', @CONTRA)";
				
			// The leading comma joins this text to either the USUARIO assignment or the CONTRA
			// clause, so the statement stays valid on both paths.
			sSQL += ", NOMBRE = @NOMBRE, DESCRIPCION = @DESCRIPCION, TIPO = @TIPO, ALERTAS = @ALERTAS, MAIL = @MAIL, MAIL_FIRMA = @MAIL_FIRMA, PERMITIR_ELIMINAR = @PERMITIR_ELIMINAR, ANULAR_FACTURA = @ANULAR_FACTURA, USUARIO_TRAFICO = @USUARIO_TRAFICO, CUADRO_MANDO = @CUADRO_MANDO, USUARIO_TALLER = @USUARIO_TALLER, ELIMINAR_SERVICIOS = @ELIMINAR_SERVICIOS, VEHICULOS_VISIBLES_DIETARIO = @VEHICULOS_VISIBLES_DIETARIO, VER_IMPORTES = @VER_IMPORTES, USUARIO_DESHABILITADO = @USUARIO_DESHABILITADO, ACCESO_MIS_FACTURAS = @ACCESO_MIS_FACTURAS, MAIL_VALIDADO = @MAIL_VALIDADO, CLAVE_MAIL_VALIDACION = @CLAVE_MAIL_VALIDACION, GESTOR_DOCUMENTAL = @GESTOR_DOCUMENTAL " +
				"WHERE " +
				"	ID_COMPANY = @ID_COMPANY " +
				"	AND COD_USUARIO = @COD_USUARIO; ";

			listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			listaParams.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO);
			listaParams.Add("USUARIO", SqlDbType.VarChar, USUARIO);
			// Added even when the CONTRA clause was left out. An unused parameter does not change
			// what the statement does.
			listaParams.Add("CONTRA", SqlDbType.VarChar, CONTRA);
			listaParams.Add("NOMBRE", SqlDbType.VarChar, NOMBRE);
			listaParams.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
			listaParams.Add("TIPO", SqlDbType.VarChar, TIPO);
			listaParams.Add("ALERTAS", SqlDbType.VarChar, ALERTAS);
			listaParams.Add("MAIL", SqlDbType.VarChar, MAIL);
			listaParams.Add("MAIL_FIRMA", SqlDbType.VarChar, MAIL_FIRMA);
			listaParams.Add("PERMITIR_ELIMINAR", SqlDbType.VarChar, PERMITIR_ELIMINAR);
			listaParams.Add("ANULAR_FACTURA", SqlDbType.VarChar, ANULAR_FACTURA);
			listaParams.Add("USUARIO_TRAFICO", SqlDbType.VarChar, USUARIO_TRAFICO);
			listaParams.Add("CUADRO_MANDO", SqlDbType.VarChar, CUADRO_MANDO);
			listaParams.Add("USUARIO_TALLER", SqlDbType.VarChar, USUARIO_TALLER);
			listaParams.Add("ELIMINAR_SERVICIOS", SqlDbType.VarChar, ELIMINAR_SERVICIOS);
			listaParams.Add("VEHICULOS_VISIBLES_DIETARIO", SqlDbType.Int, VEHICULOS_VISIBLES_DIETARIO);
			listaParams.Add("VER_IMPORTES", SqlDbType.Bit, VER_IMPORTES);
			listaParams.Add("USUARIO_DESHABILITADO", SqlDbType.Bit, USUARIO_DESHABILITADO);
			listaParams.Add("ACCESO_MIS_FACTURAS", SqlDbType.Bit, ACCESO_MIS_FACTURAS);
			listaParams.Add("GESTOR_DOCUMENTAL", SqlDbType.Bit, GESTOR_DOCUMENTAL);
			listaParams.Add("MAIL_VALIDADO", SqlDbType.Bit, MAIL_VALIDADO);
			listaParams.Add("CLAVE_MAIL_VALIDACION", SqlDbType.VarChar, CLAVE_MAIL_VALIDACION);

			iResActual = InterfaceSQL.EjecutarComandoSQL(sSQL, listaParams);

			return iResActual;
		}

		/// <summary>
		/// Removes the single row for the current company and COD_USUARIO. Nothing is checked
		/// first, and the result is EjecutarComandoSQL's return value.
		/// </summary>
		public int Delete()
		{
			int iResActual;
			ListaParamsProc listaParams = new ListaParamsProc();

			String sSQL = "DELETE FROM " +
				"	USUARIO " +
				"WHERE " +
				"	ID_COMPANY = @ID_COMPANY " +
				"	AND COD_USUARIO = @COD_USUARIO; ";

			listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			listaParams.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO);

			iResActual = InterfaceSQL.EjecutarComandoSQL(sSQL, listaParams);

			return iResActual;
		}
		
		/// <summary>
		/// Copies columns from a row onto the properties, so it works with any query shape. A
		/// column the table lacks is skipped. A value whose text is empty, such as DBNull, leaves
		/// the current value in place. For example, a row with VER_IMPORTES null keeps the Init
		/// default true, and an object that is reused keeps its earlier values for such columns.
		/// </summary>
		public void LlenaDatos(DataRow dr)
		{
			// Convert.ToInt32 throws if a non-empty value is not numeric. The same holds for the
			// other Convert calls below, so a bad value stops the load partway, with the earlier
			// properties already set.
			if(!(dr.Table.Columns.IndexOf("COD_USUARIO") == -1)) if(dr["COD_USUARIO"].ToString().Length > 0) this.COD_USUARIO = Convert.ToInt32(dr["COD_USUARIO"]);
			if(!(dr.Table.Columns.IndexOf("USUARIO") == -1)) if(dr["USUARIO"].ToString().Length > 0) this.USUARIO = Convert.ToString(dr["USUARIO"]);
			if(!(dr.Table.Columns.IndexOf("CONTRA") == -1)) if(dr["CONTRA"].ToString().Length > 0) this.CONTRA = Convert.ToString(dr["CONTRA"]);
			if(!(dr.Table.Columns.IndexOf("NOMBRE") == -1)) if(dr["NOMBRE"].ToString().Length > 0) this.NOMBRE = Convert.ToString(dr["NOMBRE"]);
			if(!(dr.Table.Columns.IndexOf("DESCRIPCION") == -1)) if(dr["DESCRIPCION"].ToString().Length > 0) this.DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
			if(!(dr.Table.Columns.IndexOf("TIPO") == -1)) if(dr["TIPO"].ToString().Length > 0) this.TIPO = Convert.ToString(dr["TIPO"]);
			if(!(dr.Table.Columns.IndexOf("ALERTAS") == -1)) if(dr["ALERTAS"].ToString().Length > 0) this.ALERTAS = Convert.ToString(dr["ALERTAS"]);
			if(!(dr.Table.Columns.IndexOf("MAIL") == -1)) if(dr["MAIL"].ToString().Length > 0) this.MAIL = Convert.ToString(dr["MAIL"]);
			if(!(dr.Table.Columns.IndexOf("MAIL_FIRMA") == -1)) if(dr["MAIL_FIRMA"].ToString().Length > 0) this.MAIL_FIRMA = Convert.ToString(dr["MAIL_FIRMA"]);
			if(!(dr.Table.Columns.IndexOf("PERMITIR_ELIMINAR") == -1)) if(dr["PERMITIR_ELIMINAR"].ToString().Length > 0) this.PERMITIR_ELIMINAR = Convert.ToString(dr["PERMITIR_ELIMINAR"]);
			if(!(dr.Table.Columns.IndexOf("ANULAR_FACTURA") == -1)) if(dr["ANULAR_FACTURA"].ToString().Length > 0) this.ANULAR_FACTURA = Convert.ToString(dr["ANULAR_FACTURA"]);
			if(!(dr.Table.Columns.IndexOf("USUARIO_TRAFICO") == -1)) if(dr["USUARIO_TRAFICO"].ToString().Length > 0) this.USUARIO_TRAFICO = Convert.ToString(dr["USUARIO_TRAFICO"]);
			if(!(dr.Table.Columns.IndexOf("CUADRO_MANDO") == -1)) if(dr["CUADRO_MANDO"].ToString().Length > 0) this.CUADRO_MANDO = Convert.ToString(dr["CUADRO_MANDO"]);
			if(!(dr.Table.Columns.IndexOf("USUARIO_TALLER") == -1)) if(dr["USUARIO_TALLER"].ToString().Length > 0) this.USUARIO_TALLER = Convert.ToString(dr["USUARIO_TALLER"]);
			if(!(dr.Table.Columns.IndexOf("ELIMINAR_SERVICIOS") == -1)) if(dr["ELIMINAR_SERVICIOS"].ToString().Length > 0) this.ELIMINAR_SERVICIOS = Convert.ToString(dr["ELIMINAR_SERVICIOS"]);
			if(!(dr.Table.Columns.IndexOf("VEHICULOS_VISIBLES_DIETARIO") == -1)) if(dr["VEHICULOS_VISIBLES_DIETARIO"].ToString().Length > 0) this.VEHICULOS_VISIBLES_DIETARIO = Convert.ToInt32(dr["VEHICULOS_VISIBLES_DIETARIO"]);
			// Convert.ToBoolean accepts a bit column's bool value. A non-empty value it cannot
			// read throws rather than being skipped.
			if(!(dr.Table.Columns.IndexOf("VER_IMPORTES") == -1)) if(dr["VER_IMPORTES"].ToString().Length > 0) this.VER_IMPORTES = Convert.ToBoolean(dr["VER_IMPORTES"]);
			if(!(dr.Table.Columns.IndexOf("USUARIO_DESHABILITADO") == -1)) if(dr["USUARIO_DESHABILITADO"].ToString().Length > 0) this.USUARIO_DESHABILITADO = Convert.ToBoolean(dr["USUARIO_DESHABILITADO"]);
			if(!(dr.Table.Columns.IndexOf("ACCESO_MIS_FACTURAS") == -1)) if(dr["ACCESO_MIS_FACTURAS"].ToString().Length > 0) this.ACCESO_MIS_FACTURAS = Convert.ToBoolean(dr["ACCESO_MIS_FACTURAS"]);
			if(!(dr.Table.Columns.IndexOf("GESTOR_DOCUMENTAL") == -1)) if(dr["GESTOR_DOCUMENTAL"].ToString().Length > 0) this.GESTOR_DOCUMENTAL = Convert.ToBoolean(dr["GESTOR_DOCUMENTAL"]);
			if(!(dr.Table.Columns.IndexOf("MAIL_VALIDADO") == -1)) if(dr["MAIL_VALIDADO"].ToString().Length > 0) this.MAIL_VALIDADO = Convert.ToBoolean(dr["MAIL_VALIDADO"]);
			if(!(dr.Table.Columns.IndexOf("CLAVE_MAIL_VALIDACION") == -1)) if(dr["CLAVE_MAIL_VALIDACION"].ToString().Length > 0) this.CLAVE_MAIL_VALIDACION = Convert.ToString(dr["CLAVE_MAIL_VALIDACION"]);
		}

		#endregion
	}
	#endregion
}
