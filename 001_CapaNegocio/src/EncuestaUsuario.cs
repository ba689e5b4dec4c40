/*
 * EncuestaUsuario holds one row of the ENCUESTA_USUARIO table in memory and moves it to and from
 * the database. The constructor runs Init, which sets neutral defaults. LlenaDatos then copies in
 * values from a DataRow. Insert, Update and Delete each build a parameterized SQL command scoped
 * by Globals.ID_COMPANY and COD_ENCUESTA. They run it through InterfaceSQL.EjecutarComandoSQL on
 * the inherited TRANS and return whatever that call returns. When COD_ENCUESTA is still 0, Insert
 * first picks a new code through ConsultaEncuestaUsuario on the same transaction.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
	/// <summary>
	/// TRANS is read by every command below but is not declared in this class, so it comes from
	/// ObjetoTransaccional. Assign it before calling Insert, Update or Delete when those calls must
	/// run inside a caller's transaction.
	/// </summary>
	public class EncuestaUsuario : ObjetoTransaccional
	{
		#region Properties
		/// <summary>
		/// Together with Globals.ID_COMPANY this code identifies the row for Update and Delete. A
		/// value of 0 tells Insert to generate a new code before writing.
		/// </summary>
		private System.Int32 _COD_ENCUESTA;
		public System.Int32 COD_ENCUESTA
		{
			get { return _COD_ENCUESTA; }
			set { _COD_ENCUESTA = value; }
		}
		/// <summary>
		/// Init sets this to an empty string rather than null, so an unfilled object still sends a
		/// non-null NVarChar value.
		/// </summary>
		private System.String _NOMBRE;
		public System.String NOMBRE
		{
			get { return _NOMBRE; }
			set { _NOMBRE = value; }
		}
		private System.Boolean _SOLICITAR_EMAIL;
		public System.Boolean SOLICITAR_EMAIL
		{
			get { return _SOLICITAR_EMAIL; }
			set { _SOLICITAR_EMAIL = value; }
		}
		private System.Boolean _MOSTRAR_GRUPO;
		public System.Boolean MOSTRAR_GRUPO
		{
			get { return _MOSTRAR_GRUPO; }
			set { _MOSTRAR_GRUPO = value; }
		}
		/// <summary>
		/// There are eight language flags, one per suffix (ES, CA, EN, EU, GA, DE, FR, PT). Each is
		/// written as a Bit column of the same name.
		/// </summary>
		private System.Boolean _IDIOMA_ES;
		public System.Boolean IDIOMA_ES
		{
			get { return _IDIOMA_ES; }
			set { _IDIOMA_ES = value; }
		}
		private System.Boolean _IDIOMA_CA;
		public System.Boolean IDIOMA_CA
		{
			get { return _IDIOMA_CA; }
			set { _IDIOMA_CA = value; }
		}
		private System.Boolean _IDIOMA_EN;
		public System.Boolean IDIOMA_EN
		{
			get { return _IDIOMA_EN; }
			set { _IDIOMA_EN = value; }
		}
		private System.Boolean _IDIOMA_EU;
		public System.Boolean IDIOMA_EU
		{
			get { return _IDIOMA_EU; }
			set { _IDIOMA_EU = value; }
		}
		private System.Boolean _IDIOMA_GA;
		public System.Boolean IDIOMA_GA
		{
			get { return _IDIOMA_GA; }
			set { _IDIOMA_GA = value; }
		}
		private System.Boolean _IDIOMA_DE;
		public System.Boolean IDIOMA_DE
		{
			get { return _IDIOMA_DE; }
			set { _IDIOMA_DE = value; }
		}
		private System.Boolean _IDIOMA_FR;
		public System.Boolean IDIOMA_FR
		{
			get { return _IDIOMA_FR; }
			set { _IDIOMA_FR = value; }
		}
		private System.Boolean _IDIOMA_PT;
		public System.Boolean IDIOMA_PT
		{
			get { return _IDIOMA_PT; }
			set { _IDIOMA_PT = value; }
		}
		/// <summary>
		/// There are eight LOPD texts using the same eight suffixes as the IDIOMA flags. Each is
		/// stored as NVarChar in the column of the same name.
		/// </summary>
		private System.String _LOPD_ES;
		public System.String LOPD_ES
		{
			get { return _LOPD_ES; }
			set { _LOPD_ES = value; }
		}
		private System.String _LOPD_CA;
		public System.String LOPD_CA
		{
			get { return _LOPD_CA; }
			set { _LOPD_CA = value; }
		}
		private System.String _LOPD_EN;
		public System.String LOPD_EN
		{
			get { return _LOPD_EN; }
			set { _LOPD_EN = value; }
		}
		private System.String _LOPD_EU;
		public System.String LOPD_EU
		{
			get { return _LOPD_EU; }
			set { _LOPD_EU = value; }
		}
		private System.String _LOPD_GA;
		public System.String LOPD_GA
		{
			get { return _LOPD_GA; }
			set { _LOPD_GA = value; }
		}
		private System.String _LOPD_DE;
		public System.String LOPD_DE
		{
			get { return _LOPD_DE; }
			set { _LOPD_DE = value; }
		}
		private System.String _LOPD_FR;
		public System.String LOPD_FR
		{
			get { return _LOPD_FR; }
			set { _LOPD_FR = value; }
		}
		private System.String _LOPD_PT;
		public System.String LOPD_PT
		{
			get { return _LOPD_PT; }
			set { _LOPD_PT = value; }
		}
		private System.Boolean _ENCUESTA_ACTIVA;
		public System.Boolean ENCUESTA_ACTIVA
		{
			get { return _ENCUESTA_ACTIVA; }
			set { _ENCUESTA_ACTIVA = value; }
		}
		/// <summary>
		/// The three PERFIL flags follow the same Bit pattern as the language flags and are always
		/// written together.
		/// </summary>
		private System.Boolean _PERFIL_RUTA;
		public System.Boolean PERFIL_RUTA
		{
			get { return _PERFIL_RUTA; }
			set { _PERFIL_RUTA = value; }
		}
		private System.Boolean _PERFIL_REGULAR;
		public System.Boolean PERFIL_REGULAR
		{
			get { return _PERFIL_REGULAR; }
			set { _PERFIL_REGULAR = value; }
		}
		private System.Boolean _PERFIL_DISCRE;
		public System.Boolean PERFIL_DISCRE
		{
			get { return _PERFIL_DISCRE; }
			set { _PERFIL_DISCRE = value; }
		}
		/// <summary>
		/// Calling Init here means a new instance has code 0, empty strings and every flag false.
		/// If such an object is inserted unchanged, it gets a generated code.
		/// </summary>
		public EncuestaUsuario()
		{
			Init();
		}
		/// <summary>
		/// LlenaDatos relies on these defaults. Any column that is missing from the DataRow, or
		/// empty in it, keeps the value set here.
		/// </summary>
		private void Init()
		{
			_COD_ENCUESTA = 0;
			_NOMBRE = string.Empty;
			_SOLICITAR_EMAIL = false;
			_MOSTRAR_GRUPO = false;
			_IDIOMA_ES = false;
			_IDIOMA_CA = false;
			_IDIOMA_EU = false;
			_IDIOMA_EN = false;
			_IDIOMA_GA = false;
			_IDIOMA_DE = false;
			_IDIOMA_FR = false;
			_IDIOMA_PT = false;
			_LOPD_ES = string.Empty;
			_LOPD_CA = string.Empty;
			_LOPD_EN = string.Empty;
			_LOPD_EU = string.Empty;
			_LOPD_GA = string.Empty;
			_LOPD_DE = string.Empty;
			_LOPD_FR = string.Empty;
			_LOPD_PT = string.Empty;
			_ENCUESTA_ACTIVA = false;
			_PERFIL_RUTA = false;
			_PERFIL_REGULAR = false;
			_PERFIL_DISCRE = false;
		}
		#endregion

		#region Public Methods

		/// <summary>
		/// Insert a row in the Table ENCUESTA_USUARIO
		/// </summary>
		public int Insert()
		{
			int intResult;
			ListaParamsProc lstParams = new ListaParamsProc();
			// The column list and the VALUES list have the same order and count, 25 each. Adding a
			// column means adding it to both lists and adding a matching parameter below.
			string strSQL = @"INSERT INTO ENCUESTA_USUARIO (
                            ID_COMPANY, COD_ENCUESTA, NOMBRE, SOLICITAR_EMAIL, MOSTRAR_GRUPO, IDIOMA_ES, IDIOMA_CA, IDIOMA_EN, IDIOMA_EU, IDIOMA_GA, IDIOMA_DE, IDIOMA_FR, IDIOMA_PT, LOPD_ES, LOPD_CA, LOPD_EN, LOPD_EU, LOPD_GA, LOPD_DE, LOPD_FR, LOPD_PT, ENCUESTA_ACTIVA, PERFIL_RUTA,PERFIL_REGULAR,PERFIL_DISCRE
                            ) VALUES (
                            @ID_COMPANY, @COD_ENCUESTA, @NOMBRE, @SOLICITAR_EMAIL, @MOSTRAR_GRUPO, @IDIOMA_ES, @IDIOMA_CA, @IDIOMA_EN, @IDIOMA_EU, @IDIOMA_GA, @IDIOMA_DE, @IDIOMA_FR, @IDIOMA_PT, @LOPD_ES, @LOPD_CA, @LOPD_EN, @LOPD_EU, @LOPD_GA, @LOPD_DE, @LOPD_FR, @LOPD_PT, @ENCUESTA_ACTIVA,@PERFIL_RUTA, @PERFIL_REGULAR, @PERFIL_DISCRE
                            )";
			// Only a code of exactly 0 is replaced; any other value is inserted as given. The
			// query object receives the same TRANS, so its lookup runs inside the current
			// transaction. The new code is RecuperaId's result plus one: if it returns 7, the row
			// is inserted with 8. The property keeps the new code after Insert returns, so the
			// caller can read it.
			if (COD_ENCUESTA == 0)
			{
				ConsultaEncuestaUsuario cTrRs = new ConsultaEncuestaUsuario();
				cTrRs.TRANS = TRANS;
				COD_ENCUESTA = cTrRs.RecuperaId() + 1;
			}
			// Each parameter name is the placeholder without its leading @. ID_COMPANY is not a
			// property of this object; it is read from Globals at the moment of the call.
			lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lstParams.Add("COD_ENCUESTA", SqlDbType.Int, COD_ENCUESTA);
			lstParams.Add("NOMBRE", SqlDbType.NVarChar, NOMBRE);
			lstParams.Add("SOLICITAR_EMAIL", SqlDbType.Bit, SOLICITAR_EMAIL);
			lstParams.Add("MOSTRAR_GRUPO", SqlDbType.Bit, MOSTRAR_GRUPO);
			lstParams.Add("IDIOMA_ES", SqlDbType.Bit, IDIOMA_ES);
			lstParams.Add("IDIOMA_CA", SqlDbType.Bit, IDIOMA_CA);
			lstParams.Add("IDIOMA_EN", SqlDbType.Bit, IDIOMA_EN);
			lstParams.Add("IDIOMA_EU", SqlDbType.Bit, IDIOMA_EU);
			lstParams.Add("IDIOMA_GA", SqlDbType.Bit, IDIOMA_GA);
			lstParams.Add("IDIOMA_DE", SqlDbType.Bit, IDIOMA_DE);
			lstParams.Add("IDIOMA_FR", SqlDbType.Bit, IDIOMA_FR);
			lstParams.Add("IDIOMA_PT", SqlDbType.Bit, IDIOMA_PT);
			lstParams.Add("LOPD_ES", SqlDbType.NVarChar, LOPD_ES);
			lstParams.Add("LOPD_CA", SqlDbType.NVarChar, LOPD_CA);
			lstParams.Add("LOPD_EN", SqlDbType.NVarChar, LOPD_EN);
			lstParams.Add("LOPD_EU", SqlDbType.NVarChar, LOPD_EU);
			lstParams.Add("LOPD_GA", SqlDbType.NVarChar, LOPD_GA);
			lstParams.Add("LOPD_DE", SqlDbType.NVarChar, LOPD_DE);
			lstParams.Add("LOPD_FR", SqlDbType.NVarChar, LOPD_FR);
			lstParams.Add("LOPD_PT", SqlDbType.NVarChar, LOPD_PT);
			lstParams.Add("ENCUESTA_ACTIVA", SqlDbType.Bit, ENCUESTA_ACTIVA);
			lstParams.Add("PERFIL_RUTA", SqlDbType.Bit, PERFIL_RUTA);
			lstParams.Add("PERFIL_REGULAR", SqlDbType.Bit, PERFIL_REGULAR);
			lstParams.Add("PERFIL_DISCRE", SqlDbType.Bit, PERFIL_DISCRE);
			// The result of EjecutarComandoSQL is passed back unchanged, so callers interpret it
			// exactly as that method defines it.
			intResult = InterfaceSQL.EjecutarComandoSQL(strSQL, lstParams, TRANS);
			return intResult;
		}
		/// <summary>
		/// Update a row in the Table ENCUESTA_USUARIO
		/// </summary>
		public int Update()
		{
			int intResult;
			ListaParamsProc lstParams = new ListaParamsProc();
			// COD_ENCUESTA appears in both SET and WHERE with the same parameter, so this
			// statement never changes a row's code. It only rewrites the other columns of the row
			// matched by company and code. Unlike Insert, a code of 0 is used as is; nothing is
			// generated.
			string strSQL = @"UPDATE 
				ENCUESTA_USUARIO SET 
				COD_ENCUESTA = @COD_ENCUESTA, 
				NOMBRE = @NOMBRE, 
				SOLICITAR_EMAIL = @SOLICITAR_EMAIL, 
				MOSTRAR_GRUPO = @MOSTRAR_GRUPO, 
				IDIOMA_ES = @IDIOMA_ES, 
				IDIOMA_CA = @IDIOMA_CA, 
				IDIOMA_EN = @IDIOMA_EN, 
				IDIOMA_EU = @IDIOMA_EU, 
				IDIOMA_GA = @IDIOMA_GA, 
				IDIOMA_DE = @IDIOMA_DE, 
				IDIOMA_FR = @IDIOMA_FR, 
				IDIOMA_PT = @IDIOMA_PT, 
				LOPD_ES = @LOPD_ES, 
				LOPD_CA = @LOPD_CA, 
				LOPD_EN = @LOPD_EN, 
				LOPD_EU = @LOPD_EU, 
				LOPD_GA = @LOPD_GA, 
				LOPD_DE = @LOPD_DE, 
				LOPD_FR = @LOPD_FR, 
				LOPD_PT = @LOPD_PT, 
				ENCUESTA_ACTIVA = @ENCUESTA_ACTIVA, 
				PERFIL_RUTA = @PERFIL_RUTA,
                PERFIL_REGULAR = @PERFIL_REGULAR,
                PERFIL_DISCRE = @PERFIL_DISCRE 
			WHERE 
				ID_COMPANY = @ID_COMPANY 
				AND COD_ENCUESTA = @COD_ENCUESTA 
				";
			// One COD_ENCUESTA parameter feeds both the SET clause and the WHERE filter.
			// ID_COMPANY only filters and is never updated.
			lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lstParams.Add("COD_ENCUESTA", SqlDbType.Int, COD_ENCUESTA);
			lstParams.Add("NOMBRE", SqlDbType.NVarChar, NOMBRE);
			lstParams.Add("SOLICITAR_EMAIL", SqlDbType.Bit, SOLICITAR_EMAIL);
			lstParams.Add("MOSTRAR_GRUPO", SqlDbType.Bit, MOSTRAR_GRUPO);
			lstParams.Add("IDIOMA_ES", SqlDbType.Bit, IDIOMA_ES);
			lstParams.Add("IDIOMA_CA", SqlDbType.Bit, IDIOMA_CA);
			lstParams.Add("IDIOMA_EN", SqlDbType.Bit, IDIOMA_EN);
			lstParams.Add("IDIOMA_EU", SqlDbType.Bit, IDIOMA_EU);
			lstParams.Add("IDIOMA_GA", SqlDbType.Bit, IDIOMA_GA);
			lstParams.Add("IDIOMA_DE", SqlDbType.Bit, IDIOMA_DE);
			lstParams.Add("IDIOMA_FR", SqlDbType.Bit, IDIOMA_FR);
			lstParams.Add("IDIOMA_PT", SqlDbType.Bit, IDIOMA_PT);
			lstParams.Add("LOPD_ES", SqlDbType.NVarChar, LOPD_ES);
			lstParams.Add("LOPD_CA", SqlDbType.NVarChar, LOPD_CA);
			lstParams.Add("LOPD_EN", SqlDbType.NVarChar, LOPD_EN);
			lstParams.Add("LOPD_EU", SqlDbType.NVarChar, LOPD_EU);
			lstParams.Add("LOPD_GA", SqlDbType.NVarChar, LOPD_GA);
			lstParams.Add("LOPD_DE", SqlDbType.NVarChar, LOPD_DE);
			lstParams.Add("LOPD_FR", SqlDbType.NVarChar, LOPD_FR);
			lstParams.Add("LOPD_PT", SqlDbType.NVarChar, LOPD_PT);
			lstParams.Add("ENCUESTA_ACTIVA", SqlDbType.Bit, ENCUESTA_ACTIVA);
			lstParams.Add("PERFIL_RUTA", SqlDbType.Bit, PERFIL_RUTA);
			lstParams.Add("PERFIL_REGULAR", SqlDbType.Bit, PERFIL_REGULAR);
			lstParams.Add("PERFIL_DISCRE", SqlDbType.Bit, PERFIL_DISCRE);
			// The value returned by EjecutarComandoSQL is returned directly, so a caller can check
			// it to see what the update reported.
			intResult = InterfaceSQL.EjecutarComandoSQL(strSQL, lstParams, TRANS);
			return intResult;
		}
		/// <summary>
		/// Delete a row in the Table ENCUESTA_USUARIO
		/// </summary>
		public int Delete()
		{
			int intResult;
			ListaParamsProc lstParams = new ListaParamsProc();
			// Only the two key values matter here. Every other property is ignored, so an object
			// that only has COD_ENCUESTA set deletes the same row as a fully loaded one.
			string strSQL = @"DELETE FROM 
				ENCUESTA_USUARIO WHERE 
				ID_COMPANY = @ID_COMPANY 
				AND COD_ENCUESTA = @COD_ENCUESTA 
				";
			lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lstParams.Add("COD_ENCUESTA", SqlDbType.Int, COD_ENCUESTA);
			intResult = InterfaceSQL.EjecutarComandoSQL(strSQL, lstParams, TRANS);
			return intResult;
		}

		/// <summary>
		/// Each column goes through two checks. A column absent from the row's table (IndexOf
		/// returns -1) is skipped. A value whose text form is empty is also skipped, which covers
		/// DBNull because its ToString is an empty string. In both cases the property keeps its
		/// current value and is not reset. For example, a row with no LOPD_PT column leaves LOPD_PT
		/// as Init or an earlier fill set it. A value that cannot be converted makes the Convert
		/// call throw.
		/// </summary>
		public void LlenaDatos(DataRow dr)
		{
			// Convert.ToInt32 accepts an integer column value or numeric text. For example, "12"
			// loads as 12.
			if (!(dr.Table.Columns.IndexOf("COD_ENCUESTA") == -1)) if (dr["COD_ENCUESTA"].ToString().Length > 0) COD_ENCUESTA = Convert.ToInt32(dr["COD_ENCUESTA"]); 
			// A NOMBRE of NULL or an empty string is skipped, so an existing name cannot be
			// cleared through this method.
			if (!(dr.Table.Columns.IndexOf("NOMBRE") == -1)) if (dr["NOMBRE"].ToString().Length > 0) NOMBRE = Convert.ToString(dr["NOMBRE"]); 
			// Convert.ToBoolean accepts a bool from a Bit column or the text "True"/"False". Text
			// such as "1" throws.
			if (!(dr.Table.Columns.IndexOf("SOLICITAR_EMAIL") == -1)) if (dr["SOLICITAR_EMAIL"].ToString().Length > 0) SOLICITAR_EMAIL = Convert.ToBoolean(dr["SOLICITAR_EMAIL"]); 
			if (!(dr.Table.Columns.IndexOf("MOSTRAR_GRUPO") == -1)) if (dr["MOSTRAR_GRUPO"].ToString().Length > 0) MOSTRAR_GRUPO = Convert.ToBoolean(dr["MOSTRAR_GRUPO"]); 
			if (!(dr.Table.Columns.IndexOf("IDIOMA_ES") == -1)) if (dr["IDIOMA_ES"].ToString().Length > 0) IDIOMA_ES = Convert.ToBoolean(dr["IDIOMA_ES"]); 
			if (!(dr.Table.Columns.IndexOf("IDIOMA_CA") == -1)) if (dr["IDIOMA_CA"].ToString().Length > 0) IDIOMA_CA = Convert.ToBoolean(dr["IDIOMA_CA"]); 
			if (!(dr.Table.Columns.IndexOf("IDIOMA_EN") == -1)) if (dr["IDIOMA_EN"].ToString().Length > 0) IDIOMA_EN = Convert.ToBoolean(dr["IDIOMA_EN"]); 
			if (!(dr.Table.Columns.IndexOf("IDIOMA_EU") == -1)) if (dr["IDIOMA_EU"].ToString().Length > 0) IDIOMA_EU = Convert.ToBoolean(dr["IDIOMA_EU"]); 
			if (!(dr.Table.Columns.IndexOf("IDIOMA_GA") == -1)) if (dr["IDIOMA_GA"].ToString().Length > 0) IDIOMA_GA = Convert.ToBoolean(dr["IDIOMA_GA"]); 
			if (!(dr.Table.Columns.IndexOf("IDIOMA_DE") == -1)) if (dr["IDIOMA_DE"].ToString().Length > 0) IDIOMA_DE = Convert.ToBoolean(dr["IDIOMA_DE"]); 
			if (!(dr.Table.Columns.IndexOf("IDIOMA_FR") == -1)) if (dr["IDIOMA_FR"].ToString().Length > 0) IDIOMA_FR = Convert.ToBoolean(dr["IDIOMA_FR"]); 
			if (!(dr.Table.Columns.IndexOf("IDIOMA_PT") == -1)) if (dr["IDIOMA_PT"].ToString().Length > 0) IDIOMA_PT = Convert.ToBoolean(dr["IDIOMA_PT"]); 
			if (!(dr.Table.Columns.IndexOf("LOPD_ES") == -1)) if (dr["LOPD_ES"].ToString().Length > 0) LOPD_ES = Convert.ToString(dr["LOPD_ES"]); 
			if (!(dr.Table.Columns.IndexOf("LOPD_CA") == -1)) if (dr["LOPD_CA"].ToString().Length > 0) LOPD_CA = Convert.ToString(dr["LOPD_CA"]); 
			if (!(dr.Table.Columns.IndexOf("LOPD_EN") == -1)) if (dr["LOPD_EN"].ToString().Length > 0) LOPD_EN = Convert.ToString(dr["LOPD_EN"]); 
			if (!(dr.Table.Columns.IndexOf("LOPD_EU") == -1)) if (dr["LOPD_EU"].ToString().Length > 0) LOPD_EU = Convert.ToString(dr["LOPD_EU"]); 
			if (!(dr.Table.Columns.IndexOf("LOPD_GA") == -1)) if (dr["LOPD_GA"].ToString().Length > 0) LOPD_GA = Convert.ToString(dr["LOPD_GA"]); 
			if (!(dr.Table.Columns.IndexOf("LOPD_DE") == -1)) if (dr["LOPD_DE"].ToString().Length > 0) LOPD_DE = Convert.ToString(dr["LOPD_DE"]); 
			if (!(dr.Table.Columns.IndexOf("LOPD_FR") == -1)) if (dr["LOPD_FR"].ToString().Length > 0) LOPD_FR = Convert.ToString(dr["LOPD_FR"]); 
			if (!(dr.Table.Columns.IndexOf("LOPD_PT") == -1)) if (dr["LOPD_PT"].ToString().Length > 0) LOPD_PT = Convert.ToString(dr["LOPD_PT"]); 
			// The active flag and the three PERFIL flags are loaded by the same presence-and-empty
			// checks as the flags above.
			if (!(dr.Table.Columns.IndexOf("ENCUESTA_ACTIVA") == -1)) if (dr["ENCUESTA_ACTIVA"].ToString().Length > 0) ENCUESTA_ACTIVA = Convert.ToBoolean(dr["ENCUESTA_ACTIVA"]);
			if (!(dr.Table.Columns.IndexOf("PERFIL_RUTA") == -1)) if (dr["PERFIL_RUTA"].ToString().Length > 0) PERFIL_RUTA = Convert.ToBoolean(dr["PERFIL_RUTA"]);
			if (!(dr.Table.Columns.IndexOf("PERFIL_REGULAR") == -1)) if (dr["PERFIL_REGULAR"].ToString().Length > 0) PERFIL_REGULAR = Convert.ToBoolean(dr["PERFIL_REGULAR"]);
			if (!(dr.Table.Columns.IndexOf("PERFIL_DISCRE") == -1)) if (dr["PERFIL_DISCRE"].ToString().Length > 0) PERFIL_DISCRE = Convert.ToBoolean(dr["PERFIL_DISCRE"]);
		}
		#endregion


	}
}
