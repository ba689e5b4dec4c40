/*
 * Holds one language known by a driver, with comprehension, speaking and writing levels as
 * strings, and writes it to CONDUCTOR_IDIOMA through InterfaceSQL. Every statement is limited to
 * Globals.ID_COMPANY. A row is identified by company, driver code and language code, and all three
 * come from the properties; nothing is generated. Objects are filled by hand or from a DataRow
 * with LlenaDatos.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
	public class ConductorIdioma 
	{
		private string _sOrigenError;


		private int _COD_CONDUCTOR;
		public int COD_CONDUCTOR
		{
			get { return _COD_CONDUCTOR; }
			set { _COD_CONDUCTOR = value; }
		}

		private string _COD_IDIOMA;
		public string COD_IDIOMA
		{
			get { return _COD_IDIOMA; }
			set { _COD_IDIOMA = value; }
		}

		private string _COMPRENSION;
		public string COMPRENSION
		{
			get { return _COMPRENSION; }
			set { _COMPRENSION = value; }
		}

		private string _HABLADO;
		public string HABLADO
		{
			get { return _HABLADO; }
			set { _HABLADO = value; }
		}

		private string _ESCRITO;
		public string ESCRITO
		{
			get { return _ESCRITO; }
			set { _ESCRITO = value; }
		}

		public ConductorIdioma ()
		{
			Init ();
		}

		/// <summary>
		/// The defaults are what LlenaDatos leaves in place for any column that is missing or NULL
		/// in the source row.
		/// </summary>
		private void Init ()
		{
			_COD_CONDUCTOR = 0;
			_COD_IDIOMA = string.Empty;
			_COMPRENSION = string.Empty;
			_HABLADO = string.Empty;
			_ESCRITO = string.Empty;
		}

		/// <summary>
		/// Every value comes from the properties, so COD_CONDUCTOR and COD_IDIOMA must be set
		/// before the call. The result is whatever EjecutarComandoSQL returns, and errors are not
		/// caught here.
		/// </summary>
		public int Insert ()
		{
			string sSQL;
			int iResut;
			ListaParamsProc lst = new ListaParamsProc ();
			sSQL=      "INSERT INTO CONDUCTOR_IDIOMA(ID_COMPANY, COD_CONDUCTOR, COD_IDIOMA, COMPRENSION, HABLADO, ESCRITO) " 
				+ "VALUES(@ID_COMPANY, @COD_CONDUCTOR, @COD_IDIOMA, @COMPRENSION, @HABLADO, @ESCRITO);";
lst.Add ("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
lst.Add ("COD_CONDUCTOR", System.Data.SqlDbType.Int, COD_CONDUCTOR);
lst.Add ("COD_IDIOMA", System.Data.SqlDbType.VarChar, COD_IDIOMA);
lst.Add ("COMPRENSION", System.Data.SqlDbType.VarChar, COMPRENSION);
lst.Add ("HABLADO", System.Data.SqlDbType.VarChar, HABLADO);
lst.Add ("ESCRITO", System.Data.SqlDbType.VarChar, ESCRITO);
			iResut = InterfaceSQL.EjecutarComandoSQL (sSQL, lst);
			return iResut;
		}

		/// <summary>
		/// COD_CONDUCTOR and COD_IDIOMA use the same parameters in SET and WHERE, so only the three
		/// level columns can change. A row's language cannot be changed through this method.
		/// </summary>
		public int Update ()
		{
			string sSQL;
			int iResut;
			ListaParamsProc lst = new ListaParamsProc ();
			sSQL=      "UPDATE CONDUCTOR_IDIOMA SET " 
				+ "COD_CONDUCTOR=@COD_CONDUCTOR, COD_IDIOMA=@COD_IDIOMA, COMPRENSION=@COMPRENSION, HABLADO=@HABLADO, ESCRITO=@ESCRITO WHERE " 
				+ "ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR AND COD_IDIOMA=@COD_IDIOMA;";
lst.Add ("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
lst.Add ("COD_CONDUCTOR", System.Data.SqlDbType.Int, COD_CONDUCTOR);
lst.Add ("COD_IDIOMA", System.Data.SqlDbType.VarChar, COD_IDIOMA);
lst.Add ("COMPRENSION", System.Data.SqlDbType.VarChar, COMPRENSION);
lst.Add ("HABLADO", System.Data.SqlDbType.VarChar, HABLADO);
lst.Add ("ESCRITO", System.Data.SqlDbType.VarChar, ESCRITO);
			iResut = InterfaceSQL.EjecutarComandoSQL (sSQL, lst);
			return iResut;
		}

		/// <summary>
		/// Removes the single language row matching company, driver and language code.
		/// </summary>
		public int Delete ()
		{
			string sSQL;
			int iResut;
			ListaParamsProc lst = new ListaParamsProc ();
			sSQL = "DELETE FROM CONDUCTOR_IDIOMA WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR AND COD_IDIOMA=@COD_IDIOMA;";
lst.Add ("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
lst.Add ("COD_CONDUCTOR", System.Data.SqlDbType.Int, COD_CONDUCTOR);
lst.Add ("COD_IDIOMA", System.Data.SqlDbType.VarChar, COD_IDIOMA);
			iResut = InterfaceSQL.EjecutarComandoSQL (sSQL, lst);
			return iResut;
		}

		/// <summary>
		/// Absent or NULL/empty columns keep their current values. Rows from
		/// ConsultaConductorIdioma.ConsultaGrid have no COD_CONDUCTOR column and carry
		/// DESCRIPCION_ES texts as levels, so objects built from them keep driver code 0 and hold
		/// descriptions instead of codes.
		/// </summary>
		public void LlenaDatos (DataRow dr)
		{
			if (dr.Table.Columns.IndexOf("COD_CONDUCTOR") != -1) if (dr["COD_CONDUCTOR"].ToString().Length > 0) COD_CONDUCTOR = Convert.ToInt32(dr["COD_CONDUCTOR"]);
			if (dr.Table.Columns.IndexOf("COD_IDIOMA") != -1) if (dr["COD_IDIOMA"].ToString().Length > 0) COD_IDIOMA = Convert.ToString(dr["COD_IDIOMA"]);
			if (dr.Table.Columns.IndexOf("COMPRENSION") != -1) if (dr["COMPRENSION"].ToString().Length > 0) COMPRENSION = Convert.ToString(dr["COMPRENSION"]);
			if (dr.Table.Columns.IndexOf("HABLADO") != -1) if (dr["HABLADO"].ToString().Length > 0) HABLADO = Convert.ToString(dr["HABLADO"]);
			if (dr.Table.Columns.IndexOf("ESCRITO") != -1) if (dr["ESCRITO"].ToString().Length > 0) ESCRITO = Convert.ToString(dr["ESCRITO"]);
		}
	}
}
