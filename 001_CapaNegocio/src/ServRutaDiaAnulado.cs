/*
 * Holds one cancelled day of a route service and writes it to SERV_RUTA_DIA_ANULADO through the
 * TRANS transaction inherited from ObjetoTransaccional. The row is identified by the current
 * company, COD_SERV_RUTA and FECHA. Those properties must be set before Update or Delete, for
 * example by LlenaDatos from a ConsultaServRutaDiaAnulado query. Each write returns the count
 * reported by InterfaceSQL.EjecutarComandoSQL.
 */
using System;
using System.Data;
using Capa_Negocio;


namespace Capa_Negocio
{
	public class ServRutaDiaAnulado : ObjetoTransaccional
	{
		private string _sOrigenError;
		private int _COD_SERV_RUTA;
		private System.DateTime _FECHA;
		private string _MOTIVO;
		public int COD_SERV_RUTA{
			get { return _COD_SERV_RUTA;}
			set { _COD_SERV_RUTA= value;}
		}
		public System.DateTime FECHA{
			get { return _FECHA;}
			set { _FECHA= value;}
		}
		public string MOTIVO{
			get { return _MOTIVO;}
			set { _MOTIVO= value;}
		}
		public ServRutaDiaAnulado()
		{
			this.Init();
		}

		/// <summary>
		/// DateTime.MinValue marks an unset FECHA; Insert and Update turn it into a database NULL.
		/// </summary>
		private void Init()
		{	
			_COD_SERV_RUTA = 0;			
			_FECHA=DateTime.MinValue;
			_MOTIVO=string.Empty;
		}

		public int Insert()
		{
			string sSQl;
			int iRes=0;
			var ListaParam = new ListaParamsProc();
			sSQl = "INSERT INTO SERV_RUTA_DIA_ANULADO(ID_COMPANY, COD_SERV_RUTA, FECHA, MOTIVO) VALUES(@ID_COMPANY, @COD_SERV_RUTA, @FECHA, @MOTIVO);";
			ListaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			ListaParam.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);
			if (FECHA == DateTime.MinValue) ListaParam.Add("FECHA", SqlDbType.Date, DBNull.Value);
			else ListaParam.Add("FECHA", SqlDbType.Date, FECHA);
			ListaParam.Add("MOTIVO", SqlDbType.VarChar, MOTIVO);
			iRes = InterfaceSQL.EjecutarComandoSQL(sSQl, ListaParam, TRANS);
			return iRes;
		}

		public int Update()
		{
			string sSQl;
			int iRes=0;
			var ListaParam = new ListaParamsProc();
			// The key columns are set to the same values used to find the row, so in effect only
			// MOTIVO changes. Moving a cancellation to another day takes Delete followed by
			// Insert.
			sSQl = "UPDATE SERV_RUTA_DIA_ANULADO SET COD_SERV_RUTA=@COD_SERV_RUTA, FECHA=@FECHA, MOTIVO=@MOTIVO WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA AND FECHA=@FECHA;";
			
			ListaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			ListaParam.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);
			if (FECHA == DateTime.MinValue) ListaParam.Add("FECHA", SqlDbType.Date, DBNull.Value);
			else ListaParam.Add("FECHA", SqlDbType.Date, FECHA);
			ListaParam.Add("MOTIVO", SqlDbType.VarChar, MOTIVO);
			iRes = InterfaceSQL.EjecutarComandoSQL(sSQl, ListaParam, TRANS);
			return iRes;
		}

		public int Delete()
		{
			string sSQl;
			int iRes=0;
			var ListaParam = new ListaParamsProc();
			sSQl = "DELETE FROM SERV_RUTA_DIA_ANULADO WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA AND FECHA=@FECHA;";

			ListaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			ListaParam.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);
			ListaParam.Add("FECHA", SqlDbType.Date, FECHA);
			iRes = InterfaceSQL.EjecutarComandoSQL(sSQl, ListaParam, TRANS);
			return iRes;
		}

		/// <summary>
		/// Copies only columns that the row's table has and whose value is non-empty. A DBNull
		/// prints as an empty string, so NULL columns leave the current value untouched.
		/// </summary>
		public void LlenaDatos(DataRow dr)
		{
			if (dr.Table.Columns.IndexOf("COD_SERV_RUTA") != -1)
				if (dr["COD_SERV_RUTA"].ToString().Length > 0)
					COD_SERV_RUTA = Convert.ToInt32(dr["COD_SERV_RUTA"]);   
			if (dr.Table.Columns.IndexOf("FECHA") != -1)
				if (dr["FECHA"].ToString().Length > 0)
					FECHA = Convert.ToDateTime(dr["FECHA"]);   
			if (dr.Table.Columns.IndexOf("MOTIVO") != -1)
				if (dr["MOTIVO"].ToString().Length > 0)
					MOTIVO = Convert.ToString(dr["MOTIVO"]);   
		}
	}
}
