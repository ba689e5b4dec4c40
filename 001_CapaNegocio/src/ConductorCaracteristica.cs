/*
 * Represents one CONDUCTOR_CARACTERISTICA row, made of a COD_CONDUCTOR and a COD_CARACTERISTICA
 * under the company from Globals.ID_COMPANY. It inserts, updates or deletes that row with
 * parameterised SQL through InterfaceSQL.EjecutarComandoSQL. All three columns form the key, so
 * the object carries no other data. LlenaDatos fills the two codes from a query row.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
	public class ConductorCaracteristica
	{
		private string _sOrigenError;
		private int _COD_CONDUCTOR;
		private int _COD_CARACTERISTICA;



		public int COD_CONDUCTOR
		{
			get { return _COD_CONDUCTOR; }
			set { _COD_CONDUCTOR = value; }
		}


		public int COD_CARACTERISTICA
		{
			get { return _COD_CARACTERISTICA; }
			set { _COD_CARACTERISTICA = value; }
		}


		public ConductorCaracteristica()
		{
			Init();
		}
		private void Init()
		{
			_COD_CONDUCTOR = 0;
			_COD_CARACTERISTICA = 0;
		}


		/// <summary>
		/// No code is generated here, so both codes must be set by the caller first. Whether a pair
		/// that already exists can be inserted again is left to the database.
		/// </summary>
		public int Insert()
		{
			String sComando;
			int iRes;

			ListaParamsProc listaParamsProc = new ListaParamsProc();

			sComando = " INSERT INTO CONDUCTOR_CARACTERISTICA" +
						"	(ID_COMPANY,COD_CONDUCTOR,COD_CARACTERISTICA)" +
						"	VALUES(@ID_COMPANY,@COD_CONDUCTOR,@COD_CARACTERISTICA); ";

			listaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			listaParamsProc.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
			listaParamsProc.Add("COD_CARACTERISTICA", SqlDbType.Int, COD_CARACTERISTICA);

			iRes = InterfaceSQL.EjecutarComandoSQL(sComando, listaParamsProc);
			return iRes;
		}


		public int Update()
		{
			String sComando;
			int iRes;

			ListaParamsProc listaParamsProc = new ListaParamsProc();

			// Every column in SET is also in WHERE with the same parameter. A matching row
			// therefore gets back the values it already has, and no key can change through this
			// method.
			sComando = " UPDATE CONDUCTOR_CARACTERISTICA SET " +
						"	ID_COMPANY=@ID_COMPANY, COD_CONDUCTOR=@COD_CONDUCTOR, COD_CARACTERISTICA=@COD_CARACTERISTICA" +
						" WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR AND COD_CARACTERISTICA=@COD_CARACTERISTICA;";

			listaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			listaParamsProc.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
			listaParamsProc.Add("COD_CARACTERISTICA", SqlDbType.Int, COD_CARACTERISTICA);

			iRes = InterfaceSQL.EjecutarComandoSQL(sComando, listaParamsProc);
			return iRes;
		}


		public int Delete()
		{
			String sComando;
			int iRes;

			ListaParamsProc listaParamsProc = new ListaParamsProc();

			sComando = "DELETE FROM CONDUCTOR_CARACTERISTICA " +
						" WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR AND COD_CARACTERISTICA=@COD_CARACTERISTICA;";

			listaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			listaParamsProc.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
			listaParamsProc.Add("COD_CARACTERISTICA", SqlDbType.Int, COD_CARACTERISTICA);

			iRes = InterfaceSQL.EjecutarComandoSQL(sComando, listaParamsProc);
			return iRes;
		}


		/// <summary>
		/// A missing column, or an empty or DBNull value, leaves the code as it was, which is 0
		/// after construction.
		/// </summary>
		public void LlenaDatos(DataRow dr)
		{
			if (dr.Table.Columns.IndexOf("COD_CONDUCTOR") != -1)
						if (dr["COD_CONDUCTOR"].ToString().Length > 0) COD_CONDUCTOR = Convert.ToInt32(dr["COD_CONDUCTOR"]);
			if (dr.Table.Columns.IndexOf("COD_CARACTERISTICA") != -1)
						if (dr["COD_CARACTERISTICA"].ToString().Length > 0) COD_CARACTERISTICA = Convert.ToInt32(dr["COD_CARACTERISTICA"]);
		}
	}
}
