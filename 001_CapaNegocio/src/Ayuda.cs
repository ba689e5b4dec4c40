/*
 * Represents one AYUDA row, a FORM key with its URL, and writes it back to the database through
 * InterfaceSQL on Globals.sqlConnAuth. Insert, Update and Delete each build a parameter list from
 * the current property values and return whatever EjecutarComandoSQL returns. LlenaDatos loads the
 * properties from a query row, which is how ConsultaAyuda fills its list and its single record.
 */
using System.Data;

namespace Capa_Negocio
{
	public class Ayuda
	{
		private string _sOrigenError;
		private string _FORM;
		private string _URL;

		public string FORM
		{
			get { return _FORM; }
			set { _FORM = value; }
		}

		public string URL
		{
			get { return _URL; }
			set { _URL = value; }
		}

		public Ayuda()
		{
			Init();
		}

		/// <summary>
		/// Both properties start as empty strings rather than null, so a row without a FORM or URL
		/// value still leaves them empty.
		/// </summary>
		private void Init()
		{
			_FORM = string.Empty;
			_URL = string.Empty;
		}

		public int Insert()
		{
			string sSQL;
			int iRetorno;

			ListaParamsProc lstParam = new ListaParamsProc();

			sSQL = "INSERT INTO AYUDA(FORM, URL) VALUES(@FORM, @URL);";

			lstParam.Add("FORM", SqlDbType.VarChar, FORM);
			lstParam.Add("URL", SqlDbType.VarChar, URL);

			iRetorno = InterfaceSQL.EjecutarComandoSQL(sSQL, lstParam, Globals.sqlConnAuth, true, null);

			return iRetorno;
		}

		/// <summary>
		/// FORM selects the row and only URL changes, so a changed FORM value updates a different
		/// row, or none.
		/// </summary>
		public int Update()
		{
			string sSQL;
			int iRetorno;

			ListaParamsProc lstParam = new ListaParamsProc();

			sSQL = "UPDATE AYUDA SET  URL = @URL WHERE FORM = @FORM;";

			lstParam.Add("FORM", SqlDbType.VarChar, FORM);
			lstParam.Add("URL", SqlDbType.VarChar, URL);

			iRetorno = InterfaceSQL.EjecutarComandoSQL(sSQL, lstParam, Globals.sqlConnAuth, true, null);

			return iRetorno;
		}

		public int Delete()
		{
			string sSQL;
			int iRetorno;

			ListaParamsProc lstParam = new ListaParamsProc();

			sSQL = "DELETE FROM AYUDA WHERE FORM=@FORM;";

			lstParam.Add("FORM", SqlDbType.VarChar, FORM);

			iRetorno = InterfaceSQL.EjecutarComandoSQL(sSQL, lstParam, Globals.sqlConnAuth, true, null);

			return iRetorno;
		}

		/// <summary>
		/// Each property is overwritten only if its column exists and its text is non-empty. A
		/// DBNull value converts to an empty string, so a null column keeps the earlier value,
		/// which is empty on a new instance.
		/// </summary>
		public void LlenaDatos(DataRow dr)
		{
			if (dr.Table.Columns.IndexOf("FORM") != -1)
				if (dr["FORM"].ToString().Length > 0)
					FORM = System.Convert.ToString(dr["FORM"]);
			if (dr.Table.Columns.IndexOf("URL") != -1)
				if (dr["URL"].ToString().Length > 0)
					URL = System.Convert.ToString(dr["URL"]);
		}
	}
}
