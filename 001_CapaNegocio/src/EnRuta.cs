/*
 * Maps one ENRUTA row to an object and writes it back with parameterized SQL through InterfaceSQL.
 * A record is usually filled by LlenaDatos from a query row, edited through the properties, then
 * saved with Insert, Update or Delete. Each of these statements finds the row by
 * Globals.ID_COMPANY and COD_ENRUTA, not by the ID_COMPANY property. On save, an empty language
 * code or image becomes a database NULL; on load, a NULL is skipped and leaves the default set by
 * Init. BorrarImagen clears the stored image of any code without using the instance's fields.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
	/// <summary>
	/// Propiedades de la table EnRuta
	/// </summary>
	public class EnRuta
	{
		private string _sOrigenError;
		private int _ID_COMPANY;
		private int _COD_ENRUTA;
		private string _DESCRIPCION;
		private string _INFORMACION;
		private byte[] _IMAGEN;
		private string _USUARIO;
		private string _PASS;
		private int _SKIN;
		private string _COD_IDIOMA_COMUNICACION;

		#region GetterSetter

		public int ID_COMPANY
		{
			get { return _ID_COMPANY; }
			set { _ID_COMPANY = value; }
		}
		public int COD_ENRUTA
		{
			get { return _COD_ENRUTA; }
			set { _COD_ENRUTA = value; }
		}
		public string DESCRIPCION
		{
			get { return _DESCRIPCION; }
			set { _DESCRIPCION = value; }
		}
		public string INFORMACION
		{
			get { return _INFORMACION; }
			set { _INFORMACION = value; }
		}
		public byte[] IMAGEN
		{
			get { return _IMAGEN; }
			set { _IMAGEN = value; }
		}
		public string USUARIO
		{
			get { return _USUARIO; }
			set { _USUARIO = value; }
		}
		public string PASS
		{
			get { return _PASS; }
			set { _PASS = value; }
		}
		public int SKIN
		{
			get { return _SKIN; }
			set { _SKIN = value; }
		}
		public string COD_IDIOMA_COMUNICACION
		{
			get { return _COD_IDIOMA_COMUNICACION; }
			set { _COD_IDIOMA_COMUNICACION = value; }
		}
		#endregion GetterSetter

		public EnRuta()
		{
			Init();
		}
		/// <summary>
		/// Inicializar todas las propiedades con valores vacíos
		/// </summary>

		private void Init()
		{
			// These are the values a field keeps when LlenaDatos finds its column missing or NULL:
			// zero codes, empty text and no image.
			_ID_COMPANY = 0;
			_COD_ENRUTA = 0;
			_DESCRIPCION = string.Empty;
			_INFORMACION = string.Empty;
			_IMAGEN = null;
			_USUARIO = string.Empty;
			_PASS = string.Empty;
			// SKIN starts at 1, not 0, so a record saved without choosing a skin stores 1.
			SKIN = 1;
			COD_IDIOMA_COMUNICACION = string.Empty;
		}

		/// <summary>
		/// Insertar registro
		/// </summary>
		public int Insert()
		{
			string sqlComm;
			int iResult;
			ListaParamsProc oPars = new ListaParamsProc();

			// INSERT
			sqlComm =	"INSERT INTO " +
						"ENRUTA(" +
						"ID_COMPANY, " +
						"COD_ENRUTA, " +
						"DESCRIPCION, " +
						"INFORMACION, " + 
						"IMAGEN, " +
						"USUARIO, " +
						"PASS, " +
                        "SKIN, " +
                        "COD_IDIOMA_COMUNICACION" +
						") VALUES(" + 
						"@ID_COMPANY, " +
						"@COD_ENRUTA, " +
						"@DESCRIPCION, " +
						"@INFORMACION, " + 
						"@IMAGEN, " +
						"@USUARIO, " +
						"@PASS, " +
                        "@SKIN, " +
                        "@COD_IDIOMA_COMUNICACION);";
			// The company comes from Globals, so whatever is in the ID_COMPANY property is not
			// what gets inserted.
			oPars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY );
			oPars.Add("COD_ENRUTA", SqlDbType.Int, COD_ENRUTA );
			oPars.Add("DESCRIPCION", SqlDbType.NVarChar, DESCRIPCION );
			// INFORMACION is the only text sent as VarChar; the other text fields go as NVarChar.
			oPars.Add("INFORMACION", SqlDbType.VarChar, INFORMACION );
			oPars.Add("USUARIO", SqlDbType.NVarChar, USUARIO );
			oPars.Add("PASS", SqlDbType.NVarChar, PASS );
			oPars.Add("SKIN", SqlDbType.Int, SKIN );
            // An empty language code is stored as NULL. LlenaDatos then skips that NULL, so the
            // code reads back as empty.
            if(COD_IDIOMA_COMUNICACION == string.Empty) oPars.Add("COD_IDIOMA_COMUNICACION", SqlDbType.NVarChar, DBNull.Value); else oPars.Add("COD_IDIOMA_COMUNICACION", SqlDbType.NVarChar, COD_IDIOMA_COMUNICACION );
			// A null array and a zero-length array are both saved as NULL rather than as an empty
			// image.
			if(IMAGEN != null && IMAGEN.Length !=0) oPars.Add("IMAGEN", SqlDbType.Image, IMAGEN ); else oPars.Add("IMAGEN", SqlDbType.Image, DBNull.Value );
			iResult = InterfaceSQL.EjecutarComandoSQL(sqlComm, oPars);

			return iResult;
		}

		/// <summary>
		/// Actualizar registro
		/// </summary>
		public int Update()
		{

			string sqlComm;
			int iResult;
			ListaParamsProc oPars = new ListaParamsProc();

			// UPDATE
			sqlComm =	"UPDATE " +
						"ENRUTA SET " +
						"ID_COMPANY=@ID_COMPANY, " +
						"COD_ENRUTA=@COD_ENRUTA, " +
						"DESCRIPCION=@DESCRIPCION, " +
						"INFORMACION=@INFORMACION, " + 
						"IMAGEN=@IMAGEN, " +
						"USUARIO=@USUARIO, " +
						"PASS=@PASS, " +
                        "SKIN=@SKIN, " +
                        "COD_IDIOMA_COMUNICACION=@COD_IDIOMA_COMUNICACION " +
						"WHERE ID_COMPANY=@ID_COMPANY " +
						"AND COD_ENRUTA=@COD_ENRUTA;";
			// The WHERE clause uses the same COD_ENRUTA that the SET writes. Update therefore
			// cannot renumber a record: changing COD_ENRUTA on the object makes Update target a
			// different row.
			oPars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY );
			oPars.Add("COD_ENRUTA", SqlDbType.Int, COD_ENRUTA );
			oPars.Add("DESCRIPCION", SqlDbType.NVarChar, DESCRIPCION );
			oPars.Add("INFORMACION", SqlDbType.VarChar, INFORMACION );
			oPars.Add("USUARIO", SqlDbType.NVarChar, USUARIO );
			oPars.Add("PASS", SqlDbType.NVarChar, PASS );
			oPars.Add("SKIN", SqlDbType.Int, SKIN );
            // This is the same NULL mapping as in Insert, so clearing the language code writes
            // NULL.
            if (COD_IDIOMA_COMUNICACION == string.Empty) oPars.Add("COD_IDIOMA_COMUNICACION", SqlDbType.NVarChar, DBNull.Value); else oPars.Add("COD_IDIOMA_COMUNICACION", SqlDbType.NVarChar, COD_IDIOMA_COMUNICACION);
			// An Update with no image clears any image already stored. Load IMAGEN through
			// LlenaDatos first to keep it.
			if(IMAGEN != null && IMAGEN.Length !=0) oPars.Add("IMAGEN", SqlDbType.Image, IMAGEN ); else oPars.Add("IMAGEN", SqlDbType.Image, DBNull.Value );
			iResult = InterfaceSQL.EjecutarComandoSQL(sqlComm, oPars);

			return iResult;
		}

		/// <summary>
		/// Eliminar registro
		/// </summary>
		public int Delete()
		{

			string sqlComm;
			int iResult;
			ListaParamsProc oPars = new ListaParamsProc();

			// DELETE 
			sqlComm =	"DELETE FROM " +
						"ENRUTA WHERE " +
						"ID_COMPANY=@ID_COMPANY " +
						"AND COD_ENRUTA=@COD_ENRUTA;";
			// The row is chosen only by the company in Globals and the current COD_ENRUTA; no
			// other field is compared.
			oPars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY );
			oPars.Add("COD_ENRUTA", SqlDbType.Int, COD_ENRUTA );
			iResult = InterfaceSQL.EjecutarComandoSQL(sqlComm, oPars);
			return iResult;

		}

		/// <summary>
		/// Rellena las variables de la tabla con una fila de la consulta SQL
		/// </summary>
		public void LlenaDatos(DataRow dr)
		{

			// A column is copied only if the row's table has it and its text form is non-empty. A
			// NULL prints as an empty string, so it leaves the current value in place; for
			// example, a NULL SKIN on a fresh instance keeps 1. ID_COMPANY is not read from the
			// row.
			if (dr.Table.Columns.IndexOf("COD_ENRUTA") != -1)
			{
				if(dr["COD_ENRUTA"].ToString().Length > 0) COD_ENRUTA = Convert.ToInt32(dr["COD_ENRUTA"]);
			}
			if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
			{
				if(dr["DESCRIPCION"].ToString().Length > 0) DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
			}
			if (dr.Table.Columns.IndexOf("INFORMACION") != -1)
			{
				if(dr["INFORMACION"].ToString().Length > 0) INFORMACION = Convert.ToString(dr["INFORMACION"]);
			}
			if (dr.Table.Columns.IndexOf("USUARIO") != -1)
			{
				if(dr["USUARIO"].ToString().Length > 0) USUARIO = Convert.ToString(dr["USUARIO"]);
			}
			if (dr.Table.Columns.IndexOf("PASS") != -1)
			{
				if(dr["PASS"].ToString().Length > 0) PASS = Convert.ToString(dr["PASS"]);
			}
			if (dr.Table.Columns.IndexOf("SKIN") != -1)
			{
				if(dr["SKIN"].ToString().Length > 0) SKIN = Convert.ToInt32(dr["SKIN"]);
			}
			if (dr.Table.Columns.IndexOf("COD_IDIOMA_COMUNICACION") != -1)
			{
				if(dr["COD_IDIOMA_COMUNICACION"].ToString().Length > 0) COD_IDIOMA_COMUNICACION = Convert.ToString(dr["COD_IDIOMA_COMUNICACION"]);
			}
			if (dr.Table.Columns.IndexOf("IMAGEN") != -1)
			{
				if (dr["IMAGEN"].ToString().Length > 0)
				{
					// A non-empty value is cast straight to byte[], so the column must hold binary
					// data.
					IMAGEN = (byte[])dr["IMAGEN"];
				}
			}
		}

										/// <summary>
		/// eliminar imagen asociada a una empresa
		/// </summary>
		public int BorrarImagen(int CodEnruta)
		{
			string sqlComm;
			int iResult;
			ListaParamsProc oPars = new ListaParamsProc();

			// UPDATE
			sqlComm =	"UPDATE " +
						"ENRUTA SET " +
						"IMAGEN=NULL " + 
						" WHERE " +
						"ID_COMPANY=@ID_COMPANY " +
						"AND COD_ENRUTA=@COD_ENRUTA;";
			// Parameters are matched by name, so their order need not follow the SQL text. The row
			// comes from the CodEnruta argument, not from this instance's COD_ENRUTA.
			oPars.Add("COD_ENRUTA", SqlDbType.Int, CodEnruta );
			oPars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY );
			iResult = InterfaceSQL.EjecutarComandoSQL(sqlComm, oPars);

			return iResult;
		}
	}
}
