/*
 * Holds one administrative centre row of a client in memory and writes it to the
 * CLIENTE_CENTRO_ADMINISTRATIVO table with parameterized INSERT, UPDATE and DELETE commands run
 * through InterfaceSQL.EjecutarComandoSQL. The constructor resets every field to 0 or an empty
 * string, LlenaDatos copies matching columns from a DataRow, and the action methods read the
 * properties back into a ListaParamsProc. Insert first asks
 * ConsultaClienteCentroAdministrativo.RecuperaId for the client's current highest centre id and
 * assigns the next one, so callers need not set ID_CENTRO_ADMINISTRATIVO before inserting. The
 * company column always comes from Globals.ID_COMPANY rather than from the ID_COMPANY property.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
	public class ClienteCentroAdministrativo
	{
		#region Variables y Propiedades
		
		
		string _sOrigenError;
		Int32 _ID_COMPANY;
		Int32 _COD_CLIENTE;
		Int32 _ID_CENTRO_ADMINISTRATIVO;
		string _CODIGO;
		string _ROL;
		string _NOMBRE_CENTRO;
		string _DOMICILIO;
		string _COD_POSTAL;
		string _POBLACION;
		string _PROVINCIA;
		string _COD_PAIS;
		string _PERSONA_CONTACTO;

		
		/// <summary>
		/// Filled by LlenaDatos, but Insert, Update and Delete ignore it and send
		/// Globals.ID_COMPANY, so changing it has no effect on which row is written.
		/// </summary>
		public Int32 ID_COMPANY
		{
			get { return _ID_COMPANY; }
			set { _ID_COMPANY=value; }
		}
        public Int32 COD_CLIENTE
		{
			get { return _COD_CLIENTE; }
			set { _COD_CLIENTE=value; }
		}
        /// <summary>
        /// Third part of the key, with company and client, that Update and Delete match on; Insert
        /// overwrites it with the next free number for the client.
        /// </summary>
        public Int32 ID_CENTRO_ADMINISTRATIVO
		{
			get { return _ID_CENTRO_ADMINISTRATIVO; }
			set { _ID_CENTRO_ADMINISTRATIVO=value; }
		}
        public string CODIGO
		{
			get { return _CODIGO; }
			set { _CODIGO=value; }
		}
        public string ROL
		{
			get { return _ROL; }
			set { _ROL=value; }
		}
        public string NOMBRE_CENTRO
		{
			get { return _NOMBRE_CENTRO; }
			set { _NOMBRE_CENTRO=value; }
		}
        public string DOMICILIO
		{
			get { return _DOMICILIO; }
			set { _DOMICILIO=value; }
		}
        public string COD_POSTAL
        {
			get { return _COD_POSTAL; }
			set { _COD_POSTAL=value; }
		}
        public string POBLACION
		{
			get { return _POBLACION; }
			set { _POBLACION=value; }
		}
        public string PROVINCIA
		{
			get { return _PROVINCIA; }
			set { _PROVINCIA=value; }
		}
        public string COD_PAIS
		{
			get { return _COD_PAIS; }
			set { _COD_PAIS=value; }
		}
        public string PERSONA_CONTACTO
		{
			get { return _PERSONA_CONTACTO; }
			set { _PERSONA_CONTACTO=value; }
		}

			
		#endregion
			
		#region Constructor
		public ClienteCentroAdministrativo()
		{
			Init();
		}

		/// <summary>
		/// Metodo que inicializa las variables de la clase
		/// </summary>
		private void Init()
		{
			// Numbers start at 0 and strings at string.Empty, never null, so a property left unset
			// is passed to the database as 0 or an empty string rather than NULL.
			_ID_COMPANY = 0;
			_COD_CLIENTE = 0;
			_ID_CENTRO_ADMINISTRATIVO = 0;
			_CODIGO = string.Empty;
			_ROL = string.Empty;
			_NOMBRE_CENTRO = string.Empty;
			_DOMICILIO = string.Empty;
			_COD_POSTAL = string.Empty;
			_POBLACION = string.Empty;
			_PROVINCIA = string.Empty;
			_COD_PAIS = string.Empty;
			_PERSONA_CONTACTO = string.Empty;
		}
		#endregion

		#region Acciones
		/// <summary>
		/// Metodo que Inserta un registro en CLIENTE_CENTRO_ADMINISTRATIVO
		/// </summary>
		public int Insert()
		{
			string sComandoSql;
			int iResult;

			ListaParamsProc CP = new ListaParamsProc();

			sComandoSql = "INSERT INTO CLIENTE_CENTRO_ADMINISTRATIVO("
				+ "ID_COMPANY, COD_CLIENTE, ID_CENTRO_ADMINISTRATIVO, CODIGO, ROL, NOMBRE_CENTRO, DOMICILIO, COD_POSTAL, POBLACION, PROVINCIA, "
				+ "COD_PAIS, PERSONA_CONTACTO) "
				+ "VALUES("
				+ "@ID_COMPANY, @COD_CLIENTE, @ID_CENTRO_ADMINISTRATIVO, @CODIGO, @ROL, @NOMBRE_CENTRO, @DOMICILIO, @COD_POSTAL, @POBLACION, @PROVINCIA, "
				+ "@COD_PAIS, @PERSONA_CONTACTO);";

            // Numbering is per client within the current company: RecuperaId returns the highest
            // existing id, or 0 when the client has none. A client with centres 1, 2 and 5 gets 6,
            // and a first centre gets 1. The new value stays on the object after the call.
            ID_CENTRO_ADMINISTRATIVO = new ConsultaClienteCentroAdministrativo().RecuperaId(COD_CLIENTE) + 1;

			CP.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            CP.Add("COD_CLIENTE", SqlDbType.Int, COD_CLIENTE);
            CP.Add("ID_CENTRO_ADMINISTRATIVO", SqlDbType.Int, ID_CENTRO_ADMINISTRATIVO);
            CP.Add("CODIGO", SqlDbType.VarChar, CODIGO);
            CP.Add("ROL", SqlDbType.VarChar, ROL);
            CP.Add("NOMBRE_CENTRO", SqlDbType.VarChar, NOMBRE_CENTRO);
            CP.Add("DOMICILIO", SqlDbType.VarChar, DOMICILIO);
            CP.Add("COD_POSTAL", SqlDbType.VarChar, COD_POSTAL);
            CP.Add("POBLACION", SqlDbType.VarChar, POBLACION);
            CP.Add("PROVINCIA", SqlDbType.VarChar, PROVINCIA);
            CP.Add("COD_PAIS", SqlDbType.VarChar, COD_PAIS);
            CP.Add("PERSONA_CONTACTO", SqlDbType.VarChar, PERSONA_CONTACTO);

			// Returns whatever EjecutarComandoSQL reports, unchanged; Insert does no check of its
			// own.
			iResult = InterfaceSQL.EjecutarComandoSQL(sComandoSql, CP);

			return iResult;
		}

		/// <summary>
		/// Metodo que Actualiza un registro en CLIENTE_CENTRO_ADMINISTRATIVO
		/// </summary>
		public int Update()
		{
			string sComandoSql;
			int iResult;

			ListaParamsProc CP = new ListaParamsProc();

			// Each key column is set to the same value it is matched on, so the statement rewrites
			// only the descriptive columns and cannot move a record to another client or id.
			sComandoSql = "UPDATE CLIENTE_CENTRO_ADMINISTRATIVO "
                + "SET ID_COMPANY=@ID_COMPANY, COD_CLIENTE=@COD_CLIENTE, ID_CENTRO_ADMINISTRATIVO=@ID_CENTRO_ADMINISTRATIVO, CODIGO=@CODIGO, "
			    + "ROL=@ROL, NOMBRE_CENTRO=@NOMBRE_CENTRO, DOMICILIO=@DOMICILIO, COD_POSTAL=@COD_POSTAL, POBLACION=@POBLACION, "
			    + "PROVINCIA=@PROVINCIA, COD_PAIS=@COD_PAIS, PERSONA_CONTACTO=@PERSONA_CONTACTO "
				+ "WHERE ID_COMPANY=@ID_COMPANY AND COD_CLIENTE=@COD_CLIENTE AND ID_CENTRO_ADMINISTRATIVO=@ID_CENTRO_ADMINISTRATIVO;";

			CP.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            CP.Add("COD_CLIENTE", SqlDbType.Int, COD_CLIENTE);
            CP.Add("ID_CENTRO_ADMINISTRATIVO", SqlDbType.Int, ID_CENTRO_ADMINISTRATIVO);
            CP.Add("CODIGO", SqlDbType.VarChar, CODIGO);
            CP.Add("ROL", SqlDbType.VarChar, ROL);
            CP.Add("NOMBRE_CENTRO", SqlDbType.VarChar, NOMBRE_CENTRO);
            CP.Add("DOMICILIO", SqlDbType.VarChar, DOMICILIO);
            CP.Add("COD_POSTAL", SqlDbType.VarChar, COD_POSTAL);
            CP.Add("POBLACION", SqlDbType.VarChar, POBLACION);
            CP.Add("PROVINCIA", SqlDbType.VarChar, PROVINCIA);
            CP.Add("COD_PAIS", SqlDbType.VarChar, COD_PAIS);
            CP.Add("PERSONA_CONTACTO", SqlDbType.VarChar, PERSONA_CONTACTO);

			iResult = InterfaceSQL.EjecutarComandoSQL(sComandoSql, CP);

			return iResult;
		}

		/// <summary>
		/// Metodo que Borra un registro en CLIENTE_CENTRO_ADMINISTRATIVO
		/// </summary>
		public int Delete()
		{
			string sComandoSql;
			int iResult;

			ListaParamsProc CP = new ListaParamsProc();

			// Only the three key values are bound; the other properties play no part in which row
			// is removed.
			sComandoSql = "DELETE FROM CLIENTE_CENTRO_ADMINISTRATIVO WHERE ID_COMPANY=@ID_COMPANY AND COD_CLIENTE=@COD_CLIENTE AND ID_CENTRO_ADMINISTRATIVO=@ID_CENTRO_ADMINISTRATIVO;";
			
			CP.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			CP.Add("COD_CLIENTE", SqlDbType.Int, COD_CLIENTE);
			CP.Add("ID_CENTRO_ADMINISTRATIVO", SqlDbType.Int, ID_CENTRO_ADMINISTRATIVO);

			iResult = InterfaceSQL.EjecutarComandoSQL(sComandoSql, CP);

			return iResult;
		}

		/// <summary>
		/// Metodo que llena los datos a partir de un DataRow
		/// </summary>
		public void LlenaDatos(DataRow dr)
		{
			// Each field is copied only when its column exists in the row's table and its text
			// form is non-empty. Missing columns, DBNull values and empty strings therefore leave
			// the current value untouched, whether that is the Init default or an earlier load.
			// Integer columns go through Convert.ToInt32, which throws on non-numeric text.
			if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1)
					if (dr["ID_COMPANY"].ToString().Length > 0)
						ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);
			if (dr.Table.Columns.IndexOf("COD_CLIENTE") != -1)
					if (dr["COD_CLIENTE"].ToString().Length > 0)
						COD_CLIENTE = Convert.ToInt32(dr["COD_CLIENTE"]);
			if (dr.Table.Columns.IndexOf("ID_CENTRO_ADMINISTRATIVO") != -1)
					if (dr["ID_CENTRO_ADMINISTRATIVO"].ToString().Length > 0)
						ID_CENTRO_ADMINISTRATIVO = Convert.ToInt32(dr["ID_CENTRO_ADMINISTRATIVO"]);
			// Because empty text is skipped, a column that is empty in the database cannot clear a
			// value this object already holds; load into a fresh instance to reflect the row
			// exactly.
			if (dr.Table.Columns.IndexOf("CODIGO") != -1)
					if (dr["CODIGO"].ToString().Length > 0)
						CODIGO = Convert.ToString(dr["CODIGO"]);
			if (dr.Table.Columns.IndexOf("ROL") != -1)
					if (dr["ROL"].ToString().Length > 0)
						ROL = Convert.ToString(dr["ROL"]);
			if (dr.Table.Columns.IndexOf("NOMBRE_CENTRO") != -1)
					if (dr["NOMBRE_CENTRO"].ToString().Length > 0)
						NOMBRE_CENTRO = Convert.ToString(dr["NOMBRE_CENTRO"]);
			if (dr.Table.Columns.IndexOf("DOMICILIO") != -1)
					if (dr["DOMICILIO"].ToString().Length > 0)
						DOMICILIO = Convert.ToString(dr["DOMICILIO"]);
			if (dr.Table.Columns.IndexOf("COD_POSTAL") != -1)
					if (dr["COD_POSTAL"].ToString().Length > 0)
						COD_POSTAL = Convert.ToString(dr["COD_POSTAL"]);
			if (dr.Table.Columns.IndexOf("POBLACION") != -1)
					if (dr["POBLACION"].ToString().Length > 0)
						POBLACION = Convert.ToString(dr["POBLACION"]);
			if (dr.Table.Columns.IndexOf("PROVINCIA") != -1)
					if (dr["PROVINCIA"].ToString().Length > 0)
						PROVINCIA = Convert.ToString(dr["PROVINCIA"]);
			if (dr.Table.Columns.IndexOf("COD_PAIS") != -1)
					if (dr["COD_PAIS"].ToString().Length > 0)
						COD_PAIS = Convert.ToString(dr["COD_PAIS"]);
			if (dr.Table.Columns.IndexOf("PERSONA_CONTACTO") != -1)
					if (dr["PERSONA_CONTACTO"].ToString().Length > 0)
						PERSONA_CONTACTO = Convert.ToString(dr["PERSONA_CONTACTO"]);
		}
		#endregion
	}
}
