/*
 * Holds one entry of the company's master list of driver characteristics, a code and a
 * description, and writes it to CONDUCTOR_CARACTERISTICA_MAESTRO. The object never stores a
 * company. Insert, Update and Delete each read Globals.ID_COMPANY at call time, so the row they
 * touch depends on that global at that moment. LlenaDatos fills the object from a query row; the
 * query class uses it to build lists and single records.
 */
using System;
using System.Data;
namespace Capa_Negocio
{
	public class ConductorCaracteristicaMaestro
	{
		private string _sOrigenError;
		private int _COD_CARACTERISTICA;
		private string _DESCRIPCION;
		
		/// <summary>
		/// Propiedad que representa el campo COD_CARACTERISTICA
		/// </summary>
		public int COD_CARACTERISTICA
		{
			get{ return _COD_CARACTERISTICA;}
			set{ _COD_CARACTERISTICA = value;}
		}
		/// <summary>
		/// Propiedad que representa el campo DESCRIPCION
		/// </summary>
		public string DESCRIPCION
		{
			get{ return _DESCRIPCION;}
			set{ _DESCRIPCION = value;}
		}
		
		public ConductorCaracteristicaMaestro()
		{
			Init();
		}
		/// <summary>
		/// Defaults are code 0 and an empty description. LlenaDatos keeps these for any column that
		/// is missing or empty in the row.
		/// </summary>
		private void Init()
		{
			_COD_CARACTERISTICA=0;
			_DESCRIPCION=string.Empty;
		}
		
		public int Insert()
		{
			string sSql;
			int iRes;
			ListaParamsProc lParams = new ListaParamsProc();
			sSql = @"INSERT INTO CONDUCTOR_CARACTERISTICA_MAESTRO(ID_COMPANY, COD_CARACTERISTICA, DESCRIPCION) VALUES(@ID_COMPANY, @COD_CARACTERISTICA, @DESCRIPCION);";
			lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lParams.Add("COD_CARACTERISTICA", SqlDbType.Int, COD_CARACTERISTICA);
			lParams.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
			iRes = InterfaceSQL.EjecutarComandoSQL(sSql, lParams);
			return iRes;
		}
		
		/// <summary>
		/// Company and code appear in both SET and WHERE with the same values, so only DESCRIPCION
		/// actually changes. A code with no existing row updates nothing.
		/// </summary>
		public int Update()
		{
			string sSql;
			int iRes;
			ListaParamsProc lParams = new ListaParamsProc();
			sSql = @"UPDATE CONDUCTOR_CARACTERISTICA_MAESTRO SET ID_COMPANY=@ID_COMPANY, COD_CARACTERISTICA=@COD_CARACTERISTICA, DESCRIPCION=@DESCRIPCION WHERE ID_COMPANY=@ID_COMPANY AND COD_CARACTERISTICA=@COD_CARACTERISTICA;";
			lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lParams.Add("COD_CARACTERISTICA", SqlDbType.Int, COD_CARACTERISTICA);
			lParams.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
			iRes = InterfaceSQL.EjecutarComandoSQL(sSql, lParams);
			return iRes;
		}
		
		public int Delete()
		{
			string sSql;
			int iRes;
			ListaParamsProc lParams = new ListaParamsProc();
			sSql = @"DELETE FROM CONDUCTOR_CARACTERISTICA_MAESTRO WHERE ID_COMPANY=@ID_COMPANY AND COD_CARACTERISTICA=@COD_CARACTERISTICA;";
			lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lParams.Add("COD_CARACTERISTICA", SqlDbType.Int, COD_CARACTERISTICA);
			iRes = InterfaceSQL.EjecutarComandoSQL(sSql, lParams);
			return iRes;
		}
		
		/// <summary>
		/// Columns absent from the row's table are skipped. Values whose string form is empty, such
		/// as DBNull, are skipped too, so a NULL description keeps the prior value instead of
		/// throwing.
		/// </summary>
		public void LlenaDatos(DataRow dr)
		{
			if (dr.Table.Columns.IndexOf("COD_CARACTERISTICA") != -1)
				if(dr["COD_CARACTERISTICA"].ToString().Length>0)
					COD_CARACTERISTICA=Convert.ToInt32(dr["COD_CARACTERISTICA"]);
			if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
				if(dr["DESCRIPCION"].ToString().Length>0)
					DESCRIPCION=Convert.ToString(dr["DESCRIPCION"]);
		}
	}
}
