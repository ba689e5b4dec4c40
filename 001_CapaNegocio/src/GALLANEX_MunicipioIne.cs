using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;

namespace Capa_Negocio
{
	/// <summary>
	/// Maps one row of GALLANEX_MUNICIPIO_INE. Its Insert, Update and Delete pass TRANS, inherited
	/// from ObjetoTransaccional, to InterfaceSQL, so these statements run under whatever that
	/// member holds when they are called.
	/// </summary>
	public class GALLANEX_MunicipioIne : ObjetoTransaccional
	{
		private string _sOrigenError;
		/// <summary>
		/// COD_MUNICIPIO is the only column that Update and Delete match on, so it must be set,
		/// either directly or through LlenaDatos, before either of them is called.
		/// </summary>
		private int _COD_MUNICIPIO;
		private int _COD_MUNICIPIO_INE;
		private int _COD_PROVINCIA_INE;
		private string _DESCRIPCION;
		public int COD_MUNICIPIO
		{
			get { return _COD_MUNICIPIO; }
			set { _COD_MUNICIPIO = value; }
		}
		public int COD_MUNICIPIO_INE
		{
			get { return _COD_MUNICIPIO_INE; }
			set { _COD_MUNICIPIO_INE = value; }
		}
		public int COD_PROVINCIA_INE
		{
			get { return _COD_PROVINCIA_INE; }
			set { _COD_PROVINCIA_INE = value; }
		}
		public string DESCRIPCION
		{
			get { return _DESCRIPCION; }
			set { _DESCRIPCION = value; }
		}
		public GALLANEX_MunicipioIne()
		{
			Init();
		}
		/// <summary>
		/// All three codes start at -1 and the description starts empty. A property still holding
		/// -1 after LlenaDatos therefore means its column was missing or empty in the source row.
		/// </summary>
		private void Init()
		{
			_COD_MUNICIPIO = -1;
			_COD_MUNICIPIO_INE = -1;
			_COD_PROVINCIA_INE = -1;
			_DESCRIPCION = String.Empty;
		}
		/// <summary>
		/// Sends all four properties as they stand, including any -1 defaults never overwritten. It
		/// returns whatever InterfaceSQL.EjecutarComandoSQL reports for the statement.
		/// </summary>
		public int Insert()
		{
			string sComandoSQL;
			int iResult;
			ListaParamsProc lstParams = new ListaParamsProc();
			sComandoSQL = "INSERT INTO GALLANEX_MUNICIPIO_INE " +
								"(COD_MUNICIPIO, COD_MUNICIPIO_INE, COD_PROVINCIA_INE, DESCRIPCION)" +
								"VALUES (@COD_MUNICIPIO, @COD_MUNICIPIO_INE, @COD_PROVINCIA_INE, @DESCRIPCION)";
			lstParams.Add("COD_MUNICIPIO", SqlDbType.Int, COD_MUNICIPIO);
			lstParams.Add("COD_MUNICIPIO_INE", SqlDbType.Int, COD_MUNICIPIO_INE);
			lstParams.Add("COD_PROVINCIA_INE", SqlDbType.Int, COD_PROVINCIA_INE);
			lstParams.Add("DESCRIPCION", SqlDbType.NVarChar, DESCRIPCION);
			iResult = InterfaceSQL.EjecutarComandoSQL(sComandoSQL, lstParams, TRANS);
			return iResult;
		}
		/// <summary>
		/// COD_MUNICIPIO appears both in SET and in WHERE with the same parameter, so this rewrites
		/// the other three columns of the matched row but can never change its key. Changing the
		/// code means a Delete followed by an Insert.
		/// </summary>
		public int Update()
		{
			string sComandoSQL;
			int iResult;
			ListaParamsProc lstParams = new ListaParamsProc();
			sComandoSQL = "UPDATE GALLANEX_MUNICIPIO_INE SET " +
								"COD_MUNICIPIO=@COD_MUNICIPIO, " +
								"COD_MUNICIPIO_INE=@COD_MUNICIPIO_INE, " +
								"COD_PROVINCIA_INE=@COD_PROVINCIA_INE, " +
								"DESCRIPCION=@DESCRIPCION " +
								"WHERE COD_MUNICIPIO=@COD_MUNICIPIO;";
			lstParams.Add("COD_MUNICIPIO", SqlDbType.Int, COD_MUNICIPIO);
			lstParams.Add("COD_MUNICIPIO_INE", SqlDbType.Int, COD_MUNICIPIO_INE);
			lstParams.Add("COD_PROVINCIA_INE", SqlDbType.Int, COD_PROVINCIA_INE);
			lstParams.Add("DESCRIPCION", SqlDbType.NVarChar, DESCRIPCION);
			iResult = InterfaceSQL.EjecutarComandoSQL(sComandoSQL, lstParams, TRANS);
			return iResult;
		}
		/// <summary>
		/// Only COD_MUNICIPIO is bound; the other properties have no effect on which rows are
		/// removed.
		/// </summary>
		public int Delete()
		{
			string sComandoSQL;
			int iResult;
			ListaParamsProc lstParams = new ListaParamsProc();
			sComandoSQL = "DELETE FROM GALLANEX_MUNICIPIO_INE " +
								"WHERE COD_MUNICIPIO=@COD_MUNICIPIO;";
			lstParams.Add("COD_MUNICIPIO", SqlDbType.Int, COD_MUNICIPIO);
			iResult = InterfaceSQL.EjecutarComandoSQL(sComandoSQL, lstParams, TRANS);
			return iResult;
		}
		/// <summary>
		/// Each column is copied only if it exists in the row's table and its value has a non-empty
		/// string form. A DBNull value gives an empty string, so a NULL DESCRIPCION leaves the
		/// property at String.Empty and a NULL code leaves -1. A column with an empty string also
		/// leaves the earlier value in place.
		/// </summary>
		public void LlenaDatos(DataRow dr)
		{
			if (!dr.Table.Columns.IndexOf("COD_MUNICIPIO").Equals(-1))
				if (!dr["COD_MUNICIPIO"].ToString().Length.Equals(0))
					COD_MUNICIPIO = Convert.ToInt32(dr["COD_MUNICIPIO"]);
			if (!dr.Table.Columns.IndexOf("COD_MUNICIPIO_INE").Equals(-1))
				if (!dr["COD_MUNICIPIO_INE"].ToString().Length.Equals(0))
					COD_MUNICIPIO_INE = Convert.ToInt32(dr["COD_MUNICIPIO_INE"]);
			if (!dr.Table.Columns.IndexOf("COD_PROVINCIA_INE").Equals(-1))
				if (!dr["COD_PROVINCIA_INE"].ToString().Length.Equals(0))
					COD_PROVINCIA_INE = Convert.ToInt32(dr["COD_PROVINCIA_INE"]);
			if (!dr.Table.Columns.IndexOf("DESCRIPCION").Equals(-1))
				if (!dr["DESCRIPCION"].ToString().Length.Equals(0))
					DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
		}
	}
	
	/// <summary>
	/// Datos Pais
	/// </summary>
	public class GALLANEX_Pais
	{
		private string _sOrigenError;
		private string _COD_PAIS;
		private string _NOMBRE;
		private string _NOMBRE_ES;
		private string _NOMBRE_GB;
		private string _NOMBRE_FR;
		/// <summary>
		/// COD_PAIS is a string key. ConsultaPais.DescripcionPais treats an empty value as "no
		/// country found".
		/// </summary>
		public string COD_PAIS
		{
			get { return _COD_PAIS; }
			set { _COD_PAIS = value; }
		}
		/// <summary>
		/// The getter picks a translation from Globals.AppIdiomaDefecto: "es-ES", "en-GB" and
		/// "fr-FR" map to their own fields, and any other culture falls back to Spanish. For
		/// example, "de-DE" returns NOMBRE_ES.
		/// </summary>
		public string NOMBRE
		{
			get
			{
				if (Globals.AppIdiomaDefecto == "es-ES") return _NOMBRE_ES;
				else if (Globals.AppIdiomaDefecto == "en-GB") return _NOMBRE_GB;
				else if (Globals.AppIdiomaDefecto == "fr-FR") return _NOMBRE_FR;
				else return _NOMBRE_ES;
			}
			// The setter has an empty body, so assigning NOMBRE has no effect. The names come only
			// from the three language-specific fields that LlenaDatos fills.
			set
			{}
		}
		/// <summary>
		/// The per-language properties are private, so outside code reads names only through NOMBRE
		/// or Nombre(idioma).
		/// </summary>
		private string NOMBRE_ES
		{
			get { return _NOMBRE_ES; }
			set { _NOMBRE_ES = value; }
		}
		private string NOMBRE_GB
		{
			get { return _NOMBRE_GB; }
			set { _NOMBRE_GB = value; }
		}
		private string NOMBRE_FR
		{
			get { return _NOMBRE_FR; }
			set { _NOMBRE_FR = value; }
		}
		public GALLANEX_Pais()
		{
			Init();
		}
		/// <summary>
		/// _NOMBRE is not set here and NOMBRE never reads it. The code and the three translations
		/// start empty, so a country with no row loaded reports empty names in every language.
		/// </summary>
		private void Init()
		{
			_COD_PAIS = String.Empty;
			_NOMBRE_ES = String.Empty;
			_NOMBRE_GB = String.Empty;
			_NOMBRE_FR = String.Empty;
			_sOrigenError = GetType().ToString();
		}
		/// <summary>
		/// Follows the same skip-if-missing-or-empty rule as the other LlenaDatos methods. A NULL
		/// NOMBRE_FR, for example, leaves that translation empty while the Spanish and English ones
		/// are still loaded.
		/// </summary>
		public void LlenaDatos(DataRow dr)
		{
			if (!dr.Table.Columns.IndexOf("COD_PAIS").Equals(-1))
				if (!dr["COD_PAIS"].ToString().Length.Equals(0))
					COD_PAIS = dr["COD_PAIS"].ToString();
			if (!dr.Table.Columns.IndexOf("NOMBRE_ES").Equals(-1))
				if (!dr["NOMBRE_ES"].ToString().Length.Equals(0))
					NOMBRE_ES = dr["NOMBRE_ES"].ToString();
			if (!dr.Table.Columns.IndexOf("NOMBRE_GB").Equals(-1))
				if (!dr["NOMBRE_GB"].ToString().Length.Equals(0))
					NOMBRE_GB = dr["NOMBRE_GB"].ToString();
			if (!dr.Table.Columns.IndexOf("NOMBRE_FR").Equals(-1))
				if (!dr["NOMBRE_FR"].ToString().Length.Equals(0))
					NOMBRE_FR = dr["NOMBRE_FR"].ToString();
		}
		/// <summary>
		/// Same mapping as the NOMBRE getter, but with the culture passed in rather than read from
		/// Globals. The test order differs but gives the same result, and unknown codes again fall
		/// back to Spanish.
		/// </summary>
		public string Nombre(string idioma)
		{
			if (idioma == "es-ES") return NOMBRE_ES;
			else if (idioma == "fr-FR") return NOMBRE_FR;
			else if (idioma == "en-GB") return NOMBRE_GB;
			else return NOMBRE_ES;
		}
	}

	/// <summary>
    /// Datos Paises.
	///</summary>
	public class ConsultaPais
	{
		private string _sOrigenError;
		/// <summary>
		/// Read-only access to GALLANEX_PAIS; nothing here writes to that table.
		/// </summary>
		public ConsultaPais()
		{
			Init();
		}
		private void Init()
		{
			_sOrigenError = GetType().ToString();
		}
		/// <summary>
		/// Returns every country sorted by COD_PAIS. Any failure is rethrown as a plain Exception
		/// whose message is this class's full type name followed directly by the original message,
		/// with no separator.
		/// </summary>
		public DataTable ConsultaGrid()
		{
			DataTable dt;
			try
			{
				dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * " +
														"FROM GALLANEX_PAIS " +
														"ORDER BY COD_PAIS");
			}
			catch (Exception ex)
			{
				throw new Exception(_sOrigenError + ex.Message);
			}
			return dt;
		}
		/// <summary>
		/// The code is bound as a VarChar parameter rather than concatenated into the SQL text.
		/// </summary>
		public DataTable ConsultaFicha(string pPais)
		{
			DataTable dt;
			ListaParamsProc lstParams = new ListaParamsProc();
			try
			{
				lstParams.Add("COD_PAIS", SqlDbType.VarChar, pPais);
				dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * " +
														"FROM GALLANEX_PAIS " +
														"WHERE COD_PAIS=@COD_PAIS", lstParams);
			}
			catch (Exception ex)
			{
				throw new Exception(_sOrigenError + ex.Message);
			}
			return dt;
		}
		/// <summary>
		/// Builds one fresh GALLANEX_Pais per row of ConsultaGrid, in the same COD_PAIS order. An
		/// empty table gives an empty list, not null.
		/// </summary>
		public List<GALLANEX_Pais> CargarGrid()
		{
			GALLANEX_Pais oData;
			List<GALLANEX_Pais> lstData = new List<GALLANEX_Pais>();
			foreach (DataRow dr in ConsultaGrid().Rows)
			{
				oData = new GALLANEX_Pais();
				oData.LlenaDatos(dr);
				lstData.Add(oData);
			}
			return lstData;
		}
		/// <summary>
		/// With no matching row the result is a fresh GALLANEX_Pais with empty code and names. With
		/// several rows each one overwrites the previous, so the last row wins.
		/// </summary>
		public GALLANEX_Pais CargarFicha(string pPais)
		{
			GALLANEX_Pais oData = new GALLANEX_Pais();
			foreach (DataRow dr in ConsultaFicha(pPais).Rows)
			{
				oData.LlenaDatos(dr);
			}
			return oData;
		}
		/// <summary>
		/// True as soon as the query returns at least one row. Errors from the query surface with
		/// the type-name prefix instead of returning false.
		/// </summary>
		public bool Existe(string iKey)
		{
			string sComandoSQL;
			DataTable dt;
			ListaParamsProc lstParams = new ListaParamsProc();
			sComandoSQL = "SELECT COD_PAIS FROM GALLANEX_PAIS WHERE COD_PAIS=@COD_PAIS;";
			lstParams.Add("COD_PAIS", SqlDbType.VarChar, iKey);
			try
			{
				dt = InterfaceSQL.EjecutarConsultaSQL(sComandoSQL, lstParams);
			}
			catch (Exception ex)
			{
				throw new Exception(_sOrigenError + ex.Message);
			}
			if (dt.Rows.Count == 0) return false;
			else return true;
		}
		/// <summary>
		/// Relies on CargarFicha leaving COD_PAIS empty when no row matches. In that case the
		/// result is an empty string rather than the Spanish fallback from Nombre. For a found
		/// country with idioma "en-GB", the result is its NOMBRE_GB value.
		/// </summary>
		public string DescripcionPais(string codPais, string idioma)
		{
			GALLANEX_Pais pais = this.CargarFicha(codPais);
			if (pais.COD_PAIS == string.Empty)
				return string.Empty;
			else
			{
				return pais.Nombre(idioma);
			}
		}
		
	}
		
	/// <summary>
	/// Maps one row of SEGURO_EMPRESA. Every statement also filters on Globals.ID_COMPANY, so a
	/// record is identified by that company id together with COD_SEGURO_EMPRESA, and rows of other
	/// companies are never read or written. Unlike GALLANEX_MunicipioIne, its commands are sent
	/// without a transaction argument.
	/// </summary>
	public class SeguroEmpresa
	{
		private string _sOrigenError;
		/// <summary>
		/// Holds -1 until it is set or loaded. Update and Delete match on it, and Insert stores
		/// whatever value it has.
		/// </summary>
		private int _COD_SEGURO_EMPRESA;
		private string _NOMBRE;
		private string _DOMICILIO;
		private string _COD_POSTAL;
		private string _COD_PAIS;
		private string _POBLACION;
		private string _PROVINCIA;
		private string _TELEFONO1;
		private string _TELEFONO2;
		private string _URL;
		private string _OBSERVACIONES;
		private string _PERSONA_CONTACTO;
		private string _E_MAIL;
        public int COD_SEGURO_EMPRESA
		{
			get { return _COD_SEGURO_EMPRESA; }
			set { _COD_SEGURO_EMPRESA = value; }
		}
        public string NOMBRE
		{
			get { return _NOMBRE; }
			set { _NOMBRE = value; }
		}
        public string DOMICILIO
		{
			get { return _DOMICILIO; }
			set { _DOMICILIO = value; }
		}
        public string COD_POSTAL
		{
			get { return _COD_POSTAL; }
			set { _COD_POSTAL = value; }
		}
        public string COD_PAIS
		{
			get { return _COD_PAIS; }
			set { _COD_PAIS = value; }
		}
        public string POBLACION
		{
			get { return _POBLACION; }
			set { _POBLACION = value; }
		}
        public string PROVINCIA
		{
			get { return _PROVINCIA; }
			set { _PROVINCIA = value; }
		}
        public string TELEFONO_1
		{
			get { return _TELEFONO1; }
			set { _TELEFONO1 = value; }
		}
        public string TELEFONO_2
		{
			get { return _TELEFONO2; }
			set { _TELEFONO2 = value; }
		}
        public string URL
		{
			get { return _URL; }
			set { _URL = value; }
		}
        public string OBSERVACIONES
		{
			get { return _OBSERVACIONES; }
			set { _OBSERVACIONES = value; }
		}
        public string PERSONA_CONTACTO
		{
			get { return _PERSONA_CONTACTO; }
			set { _PERSONA_CONTACTO = value; }
		}
        public string E_MAIL
		{
			get { return _E_MAIL; }
			set { _E_MAIL = value; }
		}
        public SeguroEmpresa()
		{
			Init();
		}
		/// <summary>
		/// All strings start as string.Empty, so an Insert from a fresh instance that only had some
		/// properties set sends empty strings for the rest rather than nulls.
		/// </summary>
		private void Init()
		{
			_COD_SEGURO_EMPRESA = -1;
			_NOMBRE = string.Empty;
			_DOMICILIO = string.Empty;
			_COD_POSTAL = string.Empty;
			_COD_PAIS = string.Empty;
			_POBLACION = string.Empty;
			_PROVINCIA = string.Empty;
			_TELEFONO1 = string.Empty;
			_TELEFONO2 = string.Empty;
			_URL = string.Empty;
			_OBSERVACIONES = string.Empty;
			_PERSONA_CONTACTO = string.Empty;
			_E_MAIL = string.Empty;
            _sOrigenError = GetType().ToString();
        }
		/// <summary>
		/// ID_COMPANY is not a property of this class; it is read from Globals at the moment of the
		/// call. Switching Globals.ID_COMPANY between loading and saving therefore stores the
		/// record under the new company.
		/// </summary>
		public int Insert()
		{
			string sComandoSQL;
			int iResult;
			ListaParamsProc lstParams = new ListaParamsProc();
			sComandoSQL = "INSERT INTO SEGURO_EMPRESA (ID_COMPANY, COD_SEGURO_EMPRESA, NOMBRE, DOMICILIO, COD_POSTAL, COD_PAIS, POBLACION, PROVINCIA, TELEFONO_1,TELEFONO_2, URL, OBSERVACIONES, PERSONA_CONTACTO, E_MAIL) " +
						"VALUES (@ID_COMPANY, @COD_SEGURO_EMPRESA, @NOMBRE, @DOMICILIO, @COD_POSTAL, @COD_PAIS, @POBLACION, @PROVINCIA, @TELEFONO_1,@TELEFONO_2,@URL, @OBSERVACIONES, @PERSONA_CONTACTO, @E_MAIL);";
			lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lstParams.Add("COD_SEGURO_EMPRESA", SqlDbType.Int, COD_SEGURO_EMPRESA);
			lstParams.Add("NOMBRE", SqlDbType.VarChar, NOMBRE);
			lstParams.Add("DOMICILIO", SqlDbType.VarChar, DOMICILIO);
			lstParams.Add("COD_POSTAL", SqlDbType.VarChar, COD_POSTAL);
			lstParams.Add("COD_PAIS", SqlDbType.VarChar, COD_PAIS);
			lstParams.Add("POBLACION", SqlDbType.VarChar, POBLACION);
			lstParams.Add("PROVINCIA", SqlDbType.VarChar, PROVINCIA);
			lstParams.Add("TELEFONO_1", SqlDbType.VarChar, TELEFONO_1);
			lstParams.Add("TELEFONO_2", SqlDbType.VarChar, TELEFONO_2);
			lstParams.Add("URL", SqlDbType.VarChar, URL);
			lstParams.Add("OBSERVACIONES", SqlDbType.VarChar, OBSERVACIONES);
			lstParams.Add("PERSONA_CONTACTO", SqlDbType.VarChar, PERSONA_CONTACTO);
			lstParams.Add("E_MAIL", SqlDbType.VarChar, E_MAIL);
            // Called without TRANS, unlike GALLANEX_MunicipioIne.Insert, so this statement is not
            // bound to a caller's transaction.
            iResult = InterfaceSQL.EjecutarComandoSQL(sComandoSQL, lstParams);
			return iResult;
		}
		public int Update()
		{
			string sComandoSQL;
			int iResult;
			ListaParamsProc lstParams = new ListaParamsProc();
			// Neither ID_COMPANY nor COD_SEGURO_EMPRESA is in the SET list; they only select the
			// row. The statement overwrites all twelve descriptive columns with the current
			// property values, including empty ones.
			sComandoSQL = "UPDATE SEGURO_EMPRESA SET NOMBRE=@NOMBRE,DOMICILIO=@DOMICILIO,COD_POSTAL=@COD_POSTAL,COD_PAIS=@COD_PAIS,POBLACION=@POBLACION,PROVINCIA=@PROVINCIA,TELEFONO_1=@TELEFONO_1,TELEFONO_2=@TELEFONO_2,URL=@URL,OBSERVACIONES=@OBSERVACIONES,PERSONA_CONTACTO=@PERSONA_CONTACTO,E_MAIL=@E_MAIL WHERE ID_COMPANY = @ID_COMPANY AND COD_SEGURO_EMPRESA=@COD_SEGURO_EMPRESA;";
			lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lstParams.Add("COD_SEGURO_EMPRESA", SqlDbType.Int, COD_SEGURO_EMPRESA);
			lstParams.Add("NOMBRE", SqlDbType.VarChar, NOMBRE);
			lstParams.Add("DOMICILIO", SqlDbType.VarChar, DOMICILIO);
			lstParams.Add("COD_POSTAL", SqlDbType.VarChar, COD_POSTAL);
			lstParams.Add("COD_PAIS", SqlDbType.VarChar, COD_PAIS);
			lstParams.Add("POBLACION", SqlDbType.VarChar, POBLACION);
			lstParams.Add("PROVINCIA", SqlDbType.VarChar, PROVINCIA);
			lstParams.Add("TELEFONO_1", SqlDbType.VarChar, TELEFONO_1);
			lstParams.Add("TELEFONO_2", SqlDbType.VarChar, TELEFONO_2);
			lstParams.Add("URL", SqlDbType.VarChar, URL);
			lstParams.Add("OBSERVACIONES", SqlDbType.VarChar, OBSERVACIONES);
			lstParams.Add("PERSONA_CONTACTO", SqlDbType.VarChar, PERSONA_CONTACTO);
			lstParams.Add("E_MAIL", SqlDbType.VarChar, E_MAIL);
			iResult = InterfaceSQL.EjecutarComandoSQL(sComandoSQL, lstParams);
            return iResult;
		}
		/// <summary>
		/// Removes only the row of the current company with this code; the descriptive properties
		/// are ignored.
		/// </summary>
		public int Delete()
		{
			string sComandoSQL;
			int iResult;
			ListaParamsProc lstParams = new ListaParamsProc();
			sComandoSQL = "DELETE FROM SEGURO_EMPRESA WHERE ID_COMPANY = @ID_COMPANY AND COD_SEGURO_EMPRESA=@COD_SEGURO_EMPRESA;";
			lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lstParams.Add("COD_SEGURO_EMPRESA", SqlDbType.Int, COD_SEGURO_EMPRESA);
			iResult = InterfaceSQL.EjecutarComandoSQL(sComandoSQL, lstParams);
			return iResult;
		}
		/// <summary>
		/// Apart from the first column, this follows the usual rule: a field is copied only when
		/// its column exists and its value is not empty, otherwise the prior value is kept.
		/// </summary>
		public void LlenaDatos(DataRow dr)
		{
			// Unlike the other columns, this one is read without the existence or emptiness check.
			// The row must therefore contain COD_SEGURO_EMPRESA, and Convert.ToInt32 throws on a
			// DBNull value there.
			COD_SEGURO_EMPRESA = Convert.ToInt32(dr["COD_SEGURO_EMPRESA"]);
			if (!dr.Table.Columns.IndexOf("NOMBRE").Equals(-1))
				if (!dr["NOMBRE"].ToString().Length.Equals(0))
					NOMBRE = dr["NOMBRE"].ToString();
			if (!dr.Table.Columns.IndexOf("DOMICILIO").Equals(-1))			
				if (!dr["DOMICILIO"].ToString().Length.Equals(0))
					DOMICILIO = dr["DOMICILIO"].ToString();
			if (!dr.Table.Columns.IndexOf("COD_POSTAL").Equals(-1))
				if (!dr["COD_POSTAL"].ToString().Length.Equals(0))
					COD_POSTAL = dr["COD_POSTAL"].ToString();
			if (!dr.Table.Columns.IndexOf("COD_PAIS").Equals(-1))
				if (!dr["COD_PAIS"].ToString().Length.Equals(0))
					COD_PAIS = dr["COD_PAIS"].ToString();
			if (!dr.Table.Columns.IndexOf("POBLACION").Equals(-1))
				if (!dr["POBLACION"].ToString().Length.Equals(0))
					POBLACION = dr["POBLACION"].ToString();
			if (!dr.Table.Columns.IndexOf("PROVINCIA").Equals(-1))
				if (!dr["PROVINCIA"].ToString().Length.Equals(0))
					PROVINCIA = dr["PROVINCIA"].ToString();
			if (!dr.Table.Columns.IndexOf("TELEFONO_1").Equals(-1))
				if (!dr["TELEFONO_1"].ToString().Length.Equals(0))
					TELEFONO_1 = dr["TELEFONO_1"].ToString();
			if (!dr.Table.Columns.IndexOf("TELEFONO_2").Equals(-1))
				if (!dr["TELEFONO_2"].ToString().Length.Equals(0))
					TELEFONO_2 = dr["TELEFONO_2"].ToString();
			if (!dr.Table.Columns.IndexOf("URL").Equals(-1))
				if (!dr["URL"].ToString().Length.Equals(0))
					URL = dr["URL"].ToString();
            if (!dr.Table.Columns.IndexOf("OBSERVACIONES").Equals(-1))
                if (!dr["OBSERVACIONES"].ToString().Length.Equals(0))
                    OBSERVACIONES = dr["OBSERVACIONES"].ToString();
            if (!dr.Table.Columns.IndexOf("PERSONA_CONTACTO").Equals(-1))
                if (!dr["PERSONA_CONTACTO"].ToString().Length.Equals(0))
                    PERSONA_CONTACTO = dr["PERSONA_CONTACTO"].ToString();
            if (!dr.Table.Columns.IndexOf("E_MAIL").Equals(-1))
                if (!dr["E_MAIL"].ToString().Length.Equals(0))
                    E_MAIL = dr["E_MAIL"].ToString();
        }
	}

	/// <summary>
	/// Datos de SeguroEmpresa.
	///</summary>
	public class ConsultaSeguroEmpresa
	{
		/// <summary>
		/// Holds the full type name, which is used only as a prefix on rethrown error messages.
		/// </summary>
		private string _sOrigenError;
		public ConsultaSeguroEmpresa()
		{
			Init();
		}
		private void Init()
		{
			_sOrigenError = GetType().ToString();
		}
		/// <summary>
		/// Lists only the current company's insurers, ordered by code; the rows are filtered by the
		/// Globals.ID_COMPANY value at call time.
		/// </summary>
		public DataTable ConsultaGrid()
		{
			DataTable dt;
			ListaParamsProc lstParams = new ListaParamsProc();
			lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			try
			{
				dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * " +
														"FROM SEGURO_EMPRESA " +
														"WHERE ID_COMPANY=@ID_COMPANY " +
														"ORDER BY COD_SEGURO_EMPRESA", lstParams);
			}
			catch (Exception ex)
			{
				throw new Exception(_sOrigenError + ex.Message);
			}
			return dt;
		}
		/// <summary>
		/// Both parameters are added inside the try, so failures while building them are also
		/// rethrown with the type-name prefix.
		/// </summary>
		public DataTable ConsultaFicha(int iKey)
		{
			DataTable dt;
			ListaParamsProc lstParams = new ListaParamsProc();
			try
			{
				lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
				lstParams.Add("COD_SEGURO_EMPRESA", SqlDbType.Int, iKey);
				dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * " +
														"FROM SEGURO_EMPRESA " +
														"WHERE ID_COMPANY = @ID_COMPANY AND COD_SEGURO_EMPRESA=@COD_SEGURO_EMPRESA", lstParams);
			}
			catch (Exception ex)
			{
				throw new Exception(_sOrigenError + ex.Message);
			}
			return dt;
		}
		/// <summary>
		/// One SeguroEmpresa per row of ConsultaGrid. Because LlenaDatos reads COD_SEGURO_EMPRESA
		/// unconditionally, every listed row must have that column non-null.
		/// </summary>
		public List<SeguroEmpresa> CargarGrid()
		{
			SeguroEmpresa oData;
			List<SeguroEmpresa> lstData = new List<SeguroEmpresa>();
			foreach (DataRow dr in ConsultaGrid().Rows)
			{
				oData = new SeguroEmpresa();
				oData.LlenaDatos(dr);
				lstData.Add(oData);
			}
			return lstData;
		}
		/// <summary>
		/// If no row matches, the result is a fresh SeguroEmpresa with COD_SEGURO_EMPRESA -1 and
		/// empty strings. A caller can test that -1 to tell a missing record apart.
		/// </summary>
		public SeguroEmpresa CargarFicha(int iKey)
		{
			SeguroEmpresa oData = new SeguroEmpresa();
			foreach (DataRow dr in ConsultaFicha(iKey).Rows)
			{
				oData.LlenaDatos(dr);
			}
			return oData;
		}
		/// <summary>
		/// Checks the code within the current company only, so the same code under another
		/// ID_COMPANY does not count.
		/// </summary>
		public bool Existe(int iKey)
		{
			string sComandoSQL;
			DataTable dt;
			ListaParamsProc lstParams = new ListaParamsProc();
			sComandoSQL = "SELECT COD_SEGURO_EMPRESA FROM SEGURO_EMPRESA WHERE ID_COMPANY = @ID_COMPANY AND COD_SEGURO_EMPRESA=@COD_SEGURO_EMPRESA;";
			lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lstParams.Add("COD_SEGURO_EMPRESA", SqlDbType.Int, iKey);
			try
			{
				dt = InterfaceSQL.EjecutarConsultaSQL(sComandoSQL, lstParams);
			}
			catch (Exception ex)
			{
				throw new Exception(_sOrigenError + ex.Message);
			}
			if (dt.Rows.Count == 0) return false;
			else return true;
		}
		/// <summary>
		/// Returns the highest COD_SEGURO_EMPRESA of the current company. For example, stored codes
		/// 3 and 7 give 7.
		/// </summary>
		public int RecuperaId()
		{
			string sComandoSQL;
			DataTable dt;
			ListaParamsProc lstParams = new ListaParamsProc();
			lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			sComandoSQL = "SELECT MAX(COD_SEGURO_EMPRESA) AS MAX_REG FROM SEGURO_EMPRESA WHERE ID_COMPANY=@ID_COMPANY;";
			try
			{
				dt = InterfaceSQL.EjecutarConsultaSQL(sComandoSQL, lstParams);
			}
			catch (Exception ex)
			{
				throw new Exception(_sOrigenError + ex.Message);
			}
			// The aggregate query yields a single row, so the loop returns on its first pass. The
			// final return 0 is reached only if the table comes back with no rows.
			foreach (DataRow dr in dt.Rows)
			{
				string iKey = dr["MAX_REG"].ToString();
				// MAX over no rows gives NULL, whose DBNull string form is empty, so a company
				// with no insurers yields 0 rather than throwing in Convert.ToInt32.
				if (iKey == String.Empty) return 0;
				else return Convert.ToInt32(iKey);
			}
			return 0;
		}
	}
}
