/*
 * Maps one row of VEHICULO_REVISION_VISUAL_DOCUMENTO, keyed by company, vehicle, visual review and
 * document code, onto properties, and writes it with parameterized INSERT, UPDATE and DELETE
 * statements run through InterfaceSQL on the TRANS inherited from ObjetoTransaccional. Insert
 * works out the document code itself, from ConsultaVehiculoRevisionVisualDocumento.RecuperaId plus
 * one. All three write methods take the company from Globals.ID_COMPANY, not from the ID_COMPANY
 * property. LlenaDatos copies values from a DataRow, so a caller can load a row and then call
 * Update or Delete on it. A zero category and a DateTime.MinValue date are sent to the database as
 * NULL.
 */
namespace Capa_Negocio
{
	using System;
	using System.Data.SqlTypes;
	using CsvHelper;
	using CsvHelper.Configuration.Attributes;

	/// <summary>
	/// Se encarga del mantenimiento de la tabla  <see cref=" VEHICULO_REVISION_VISUAL_DOCUMENTO">VEHICULO_REVISION_VISUAL_DOCUMENTO </see>.
	/// </summary>
	public class VehiculoRevisionVisualDocumento : ObjetoTransaccional
	{
		/// <summary>
		/// Backing fields for the public properties; Init gives each one a default, so string
		/// columns start as empty strings rather than null.
		/// </summary>
		int _ID_COMPANY;
		int _COD_VEHICULO;
		int _ID_REV_VISUAL;
		int _COD_DOCUMENTO;
		string _DESCRIPCION;
		string _NOMBRE;
		int _COD_CATEGORIA;
		string _AUTOR;
		DateTime _FECHA;
		string _NOTAS;
		string _CLAVES;
		string _ID_GUID;

		/// <summary> 
		/// Compañía / Empresa  
		/// </summary> 
		public int ID_COMPANY { get { return _ID_COMPANY; } set { _ID_COMPANY = value; } }

		/// <summary> 
		/// Código Vehiculo 
		/// </summary> 
		public int COD_VEHICULO { get { return _COD_VEHICULO; } set { _COD_VEHICULO = value; } }

		/// <summary> 
		/// Revisión Visual 
		/// </summary> 
		public int ID_REV_VISUAL { get { return _ID_REV_VISUAL; } set { _ID_REV_VISUAL = value; } }

		/// <summary> 
		/// Código Documento 
		/// </summary> 
		public int COD_DOCUMENTO { get { return _COD_DOCUMENTO; } set { _COD_DOCUMENTO = value; } }

		/// <summary> 
		/// Descripción del documento 
		/// </summary> 
		public string DESCRIPCION { get { return _DESCRIPCION; } set { _DESCRIPCION = value; } }

		/// <summary> 
		/// Nombre del documento 
		/// </summary> 
		public string NOMBRE { get { return _NOMBRE; } set { _NOMBRE = value; } }

		/// <summary> 
		/// Categoria 
		/// </summary> 
		public int COD_CATEGORIA { get { return _COD_CATEGORIA; } set { _COD_CATEGORIA = value; } }

		/// <summary> 
		/// Usuario que ha subido el documento. 
		/// </summary> 
		public string AUTOR { get { return _AUTOR; } set { _AUTOR = value; } }

		/// <summary> 
		/// Fecha en la que se ha subido el documento 
		/// </summary> 
		public DateTime FECHA { get { return _FECHA; } set { _FECHA = value; } }

		/// <summary> 
		/// Notas 
		/// </summary> 
		public string NOTAS { get { return _NOTAS; } set { _NOTAS = value; } }

		/// <summary> 
		/// Campo libre para definir CLAVES irrelevantes para el usuario
		/// </summary> 
		public string CLAVES { get { return _CLAVES; } set { _CLAVES = value; } }

		/// <summary> 
		/// Identificador GUID del documento
		/// </summary> 
		public string ID_GUID { get { return _ID_GUID; } set { _ID_GUID = value; } }

		/// <summary>
		/// Constructor
		/// </summary>
		public VehiculoRevisionVisualDocumento()
		{
			// Init sets the defaults that Insert and Update later read as "no value", such as a
			// zero category and a minimum date.
			Init();
		}

		private void Init()
		{
			_ID_COMPANY  = 0;
			_COD_VEHICULO  = 0;
			_ID_REV_VISUAL  = 0;
			_COD_DOCUMENTO  = 0;
			_DESCRIPCION  = string.Empty;
			_NOMBRE  = string.Empty;
			_COD_CATEGORIA  = 0;
			_AUTOR  = string.Empty;
			// DateTime.MinValue is the "no date" marker: Insert and Update send NULL for FECHA
			// while it holds this value.
			_FECHA = DateTime.MinValue;
			_NOTAS  = string.Empty;
			_CLAVES  = string.Empty;
			_ID_GUID  = string.Empty;
		}

		/// <summary>Inserta un registro en  VEHICULO_REVISION_VISUAL_DOCUMENTO </summary>
		public int Insert()
		{
			string StrSql;
			int Result;
			ListaParamsProc Parametros = new ListaParamsProc();
			ConsultaVehiculoRevisionVisualDocumento ConsVehiculoRevisionVisualDocumento = new ConsultaVehiculoRevisionVisualDocumento();
			// Passes this object's transaction to the query object, so the lookup of the last code
			// runs on the same TRANS as the insert that follows it.
			ConsVehiculoRevisionVisualDocumento.TRANS = TRANS;
			// The new code is the value RecuperaId returns for this vehicle and review, plus one;
			// for example, a return of 3 gives COD_DOCUMENTO 4. Any code the caller set beforehand
			// is overwritten. The lookup is given only the vehicle and the review, not the
			// company.
			COD_DOCUMENTO = ConsVehiculoRevisionVisualDocumento.RecuperaId(COD_VEHICULO, ID_REV_VISUAL) +1;
			StrSql = "INSERT INTO VEHICULO_REVISION_VISUAL_DOCUMENTO";
			StrSql += "(ID_COMPANY, COD_VEHICULO, ID_REV_VISUAL, COD_DOCUMENTO, DESCRIPCION, NOMBRE, COD_CATEGORIA, AUTOR, FECHA, NOTAS, CLAVES, ID_GUID)";
			StrSql += " VALUES(@ID_COMPANY, @COD_VEHICULO, @ID_REV_VISUAL, @COD_DOCUMENTO, @DESCRIPCION, @NOMBRE, @COD_CATEGORIA, @AUTOR, @FECHA, @NOTAS, @CLAVES, @ID_GUID)";
			// The company comes from Globals.ID_COMPANY; the value in the ID_COMPANY property is
			// not used here.
			Parametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, (Globals.ID_COMPANY));
			Parametros.Add("COD_VEHICULO", System.Data.SqlDbType.Int, (COD_VEHICULO));
			Parametros.Add("ID_REV_VISUAL", System.Data.SqlDbType.Int, (ID_REV_VISUAL));
			Parametros.Add("COD_DOCUMENTO", System.Data.SqlDbType.Int, (COD_DOCUMENTO));
			Parametros.Add("DESCRIPCION", System.Data.SqlDbType.VarChar, (DESCRIPCION));
			Parametros.Add("NOMBRE", System.Data.SqlDbType.VarChar, (NOMBRE));
			// Only a positive category is stored; 0, the default, or a negative value is written
			// as NULL.
			if(COD_CATEGORIA > 0)
				Parametros.Add("COD_CATEGORIA", System.Data.SqlDbType.Int, (COD_CATEGORIA));
			else
				Parametros.Add("COD_CATEGORIA", System.Data.SqlDbType.Int, DBNull.Value);
			Parametros.Add("AUTOR", System.Data.SqlDbType.VarChar, (AUTOR));
			// Maps the MinValue marker to a NULL date; any other value is sent as SqlDbType.Date.
			if(FECHA == DateTime.MinValue)
				Parametros.Add("FECHA", System.Data.SqlDbType.Date, DBNull.Value);
			else
				Parametros.Add("FECHA", System.Data.SqlDbType.Date, (FECHA));
			Parametros.Add("NOTAS", System.Data.SqlDbType.VarChar, (NOTAS));
			Parametros.Add("CLAVES", System.Data.SqlDbType.VarChar, (CLAVES));
			Parametros.Add("ID_GUID", System.Data.SqlDbType.VarChar, (ID_GUID));
			// Returns whatever EjecutarComandoSQL gives back for the statement, unchanged.
			Result = InterfaceSQL.EjecutarComandoSQL(StrSql, Parametros, TRANS);
			return Result;
		}

		/// <summary>Actualiza un registro en  VEHICULO_REVISION_VISUAL_DOCUMENTO </summary>
		public int Update()
		{
			string StrSql;
			int Result;
			ListaParamsProc Parametros = new ListaParamsProc();
			// The WHERE clause finds the row by the four key values, and SET writes those same
			// values back, so in effect only the non-key columns change. To reach an existing row,
			// the key properties must already hold its values, for example after LlenaDatos.
			StrSql = "UPDATE VEHICULO_REVISION_VISUAL_DOCUMENTO SET ID_COMPANY = @ID_COMPANY, COD_VEHICULO = @COD_VEHICULO, ID_REV_VISUAL = @ID_REV_VISUAL, COD_DOCUMENTO = @COD_DOCUMENTO, DESCRIPCION = @DESCRIPCION, NOMBRE = @NOMBRE, COD_CATEGORIA = @COD_CATEGORIA, AUTOR = @AUTOR, FECHA = @FECHA, NOTAS = @NOTAS, CLAVES = @CLAVES, ID_GUID = @ID_GUID WHERE ID_COMPANY = @ID_COMPANY AND COD_VEHICULO = @COD_VEHICULO AND ID_REV_VISUAL = @ID_REV_VISUAL AND COD_DOCUMENTO = @COD_DOCUMENTO";
			// As in Insert, the company comes from Globals, so this method only matches rows of
			// the current global company.
			Parametros.Add("ID_COMPANY", System.Data.SqlDbType.Int,(Globals.ID_COMPANY));
			Parametros.Add("COD_VEHICULO", System.Data.SqlDbType.Int,(COD_VEHICULO));
			Parametros.Add("ID_REV_VISUAL", System.Data.SqlDbType.Int,(ID_REV_VISUAL));
			Parametros.Add("COD_DOCUMENTO", System.Data.SqlDbType.Int,(COD_DOCUMENTO));
			Parametros.Add("DESCRIPCION", System.Data.SqlDbType.VarChar,(DESCRIPCION));
			Parametros.Add("NOMBRE", System.Data.SqlDbType.VarChar,(NOMBRE));
			// Same rule as Insert: a category that is not positive is written as NULL, which
			// clears any category already stored.
			if(COD_CATEGORIA > 0)
				Parametros.Add("COD_CATEGORIA", System.Data.SqlDbType.Int,(COD_CATEGORIA));
			else
				Parametros.Add("COD_CATEGORIA", System.Data.SqlDbType.Int, DBNull.Value);
			Parametros.Add("AUTOR", System.Data.SqlDbType.VarChar,(AUTOR));
			// A MinValue FECHA sets the stored date to NULL.
			if(FECHA == DateTime.MinValue)
				Parametros.Add("FECHA", System.Data.SqlDbType.Date, DBNull.Value);
			else
				Parametros.Add("FECHA", System.Data.SqlDbType.Date,(FECHA));
			Parametros.Add("NOTAS", System.Data.SqlDbType.VarChar,(NOTAS));
			Parametros.Add("CLAVES", System.Data.SqlDbType.VarChar,(CLAVES));
			Parametros.Add("ID_GUID", System.Data.SqlDbType.VarChar,(ID_GUID));
			Result = InterfaceSQL.EjecutarComandoSQL(StrSql, Parametros, TRANS);
			return Result;
		}

		/// <summary>Borra un registro en  VEHICULO_REVISION_VISUAL_DOCUMENTO </summary>
		public int Delete()
		{
			string StrSql;
			int Result;
			ListaParamsProc Parametros = new ListaParamsProc();
			// Removes at most the one row matching the four-part key, with the company again taken
			// from Globals.
			StrSql = "DELETE FROM VEHICULO_REVISION_VISUAL_DOCUMENTO WHERE ID_COMPANY = @ID_COMPANY AND COD_VEHICULO = @COD_VEHICULO AND ID_REV_VISUAL = @ID_REV_VISUAL AND COD_DOCUMENTO = @COD_DOCUMENTO";
			Parametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, (Globals.ID_COMPANY));
			Parametros.Add("COD_VEHICULO", System.Data.SqlDbType.Int, (COD_VEHICULO));
			Parametros.Add("ID_REV_VISUAL", System.Data.SqlDbType.Int, (ID_REV_VISUAL));
			Parametros.Add("COD_DOCUMENTO", System.Data.SqlDbType.Int, (COD_DOCUMENTO));
			Result = InterfaceSQL.EjecutarComandoSQL(StrSql, Parametros, TRANS);
			return Result;
		}

		/// <summary>
		///  Rellena los campos en función de los valores que haya en el DataRow.
		/// </summary>
		/// <param name="dr">DataRow con los datos necesarios para rellenar los campos.</param>
		public void LlenaDatos(System.Data.DataRow dr)
		{
			// Each column is copied only when it exists in the row's table and its text form is
			// not empty. DBNull gives an empty string, so a NULL column or one missing from the
			// table leaves the property as it was; on a new instance, a NULL FECHA stays
			// DateTime.MinValue.
			if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1)
				if (dr["ID_COMPANY"].ToString().Length > 0)
					ID_COMPANY = System.Convert.ToInt32(dr["ID_COMPANY"]);  
			if (dr.Table.Columns.IndexOf("COD_VEHICULO") != -1)
				if (dr["COD_VEHICULO"].ToString().Length > 0)
					COD_VEHICULO = System.Convert.ToInt32(dr["COD_VEHICULO"]);  
			if (dr.Table.Columns.IndexOf("ID_REV_VISUAL") != -1)
				if (dr["ID_REV_VISUAL"].ToString().Length > 0)
					ID_REV_VISUAL = System.Convert.ToInt32(dr["ID_REV_VISUAL"]);  
			if (dr.Table.Columns.IndexOf("COD_DOCUMENTO") != -1)
				if (dr["COD_DOCUMENTO"].ToString().Length > 0)
					COD_DOCUMENTO = System.Convert.ToInt32(dr["COD_DOCUMENTO"]);  
			if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
				if (dr["DESCRIPCION"].ToString().Length > 0)
					DESCRIPCION = System.Convert.ToString(dr["DESCRIPCION"]);  
			if (dr.Table.Columns.IndexOf("NOMBRE") != -1)
				if (dr["NOMBRE"].ToString().Length > 0)
					NOMBRE = System.Convert.ToString(dr["NOMBRE"]);  
			if (dr.Table.Columns.IndexOf("COD_CATEGORIA") != -1)
				if (dr["COD_CATEGORIA"].ToString().Length > 0)
					COD_CATEGORIA = System.Convert.ToInt32(dr["COD_CATEGORIA"]);  
			if (dr.Table.Columns.IndexOf("AUTOR") != -1)
				if (dr["AUTOR"].ToString().Length > 0)
					AUTOR = System.Convert.ToString(dr["AUTOR"]);  
			// Convert.ToDateTime reads the column value; because a NULL value was skipped above,
			// FECHA keeps its MinValue default in that case.
			if (dr.Table.Columns.IndexOf("FECHA") != -1)
				if (dr["FECHA"].ToString().Length > 0)
					FECHA = System.Convert.ToDateTime(dr["FECHA"]);  
			if (dr.Table.Columns.IndexOf("NOTAS") != -1)
				if (dr["NOTAS"].ToString().Length > 0)
					NOTAS = System.Convert.ToString(dr["NOTAS"]);  
			if (dr.Table.Columns.IndexOf("CLAVES") != -1)
				if (dr["CLAVES"].ToString().Length > 0)
					CLAVES = System.Convert.ToString(dr["CLAVES"]);  
			if (dr.Table.Columns.IndexOf("ID_GUID") != -1)
				if (dr["ID_GUID"].ToString().Length > 0)
					ID_GUID = System.Convert.ToString(dr["ID_GUID"]);  
		}
	}
}
