/*
 * Holds one record of SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO, identified by the pair
 * COD_SERV_RUTA_LINEA_REGULAR and COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO within
 * Globals.ID_COMPANY. LlenaDatos fills the properties from a DataRow. Insert, Update and Delete
 * send the properties as parameters to InterfaceSQL on the inherited TRANS. Both codes must be set
 * before any write, because every statement uses them to place or find the row.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
	/// <summary>
	/// Summary description for ServRutaLineaRegularRutaFomento.
	/// </summary>
	public class ServRutaLineaRegularRutaFomento : ObjetoTransaccional
	{
		private int _COD_SERV_RUTA_LINEA_REGULAR;
		private int _COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO;
		private string _DESCRIPCION;
		public int COD_SERV_RUTA_LINEA_REGULAR
		{
			get{ return _COD_SERV_RUTA_LINEA_REGULAR; }
			set{ _COD_SERV_RUTA_LINEA_REGULAR = value;}
		}
		public int COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO
		{
			get{ return _COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO; }
			set{ _COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO = value;}
		}
		public string DESCRIPCION
		{
			get{ return _DESCRIPCION; }
			set{ _DESCRIPCION = value;}
		}
		public ServRutaLineaRegularRutaFomento()
		{
			Init();
		}
		private void Init()
		{
			// Zero and empty text are the starting values. Unlike ServRutaLineaRegular, this class
			// turns no property into NULL, so an unset code is written as 0.
			_COD_SERV_RUTA_LINEA_REGULAR = 0;
			_COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO = 0;
			_DESCRIPCION = string.Empty;
		}

		/// <summary>
		/// Método que inserta un registro en el objeto.
		/// </summary>
		/// <returns>Devuelve el número de registros insertados</returns>
		public int Insert()
		{
			string sSQL;
			int iResult;
			ListaParamsProc Params = new ListaParamsProc();

			// Both codes are written exactly as set. Nothing here generates the second code or
			// checks whether the pair already exists.
			sSQL = "INSERT INTO SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO(ID_COMPANY, COD_SERV_RUTA_LINEA_REGULAR, COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO, DESCRIPCION) VALUES(@ID_COMPANY, @COD_SERV_RUTA_LINEA_REGULAR, @COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO, @DESCRIPCION);";

			Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			Params.Add("COD_SERV_RUTA_LINEA_REGULAR", SqlDbType.Int, COD_SERV_RUTA_LINEA_REGULAR);
			Params.Add("COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO", SqlDbType.Int, COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO);
			Params.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);

			iResult = InterfaceSQL.EjecutarComandoSQL(sSQL, Params, TRANS);
			return iResult;
		}

		/// <summary>
		/// Método que actualiza una ficha del objeto.
		/// </summary>
		/// <returns>Devuelve número de registros actualizados</returns>
		public int Update()
		{
			string sSQL;
			int iResult;
			ListaParamsProc Params = new ListaParamsProc();

			// The WHERE matches the full three-part key and the SET rewrites that key with the
			// same values, so only DESCRIPCION really changes. Nothing is updated if the pair does
			// not exist for the company.
			sSQL = "UPDATE SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO SET ID_COMPANY=@ID_COMPANY, COD_SERV_RUTA_LINEA_REGULAR=@COD_SERV_RUTA_LINEA_REGULAR, COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO=@COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO, DESCRIPCION=@DESCRIPCION WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_RUTA_LINEA_REGULAR=@COD_SERV_RUTA_LINEA_REGULAR AND COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO=@COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO;";

			Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			Params.Add("COD_SERV_RUTA_LINEA_REGULAR", SqlDbType.Int, COD_SERV_RUTA_LINEA_REGULAR);
			Params.Add("COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO", SqlDbType.Int, COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO);
			Params.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);

			iResult = InterfaceSQL.EjecutarComandoSQL(sSQL, Params, TRANS);
			return iResult;
		}

		/// <summary>
		/// Método que elimina una ficha del objeto.
		/// </summary>
		/// <returns>Devuelve número de registros eliminados</returns>
		public int Delete()
    	{
			string sSQL;
			int iResult;
			ListaParamsProc Params = new ListaParamsProc();

			// Only the key parameters are sent; DESCRIPCION plays no part in choosing which rows
			// are removed.
			sSQL = "DELETE FROM SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_RUTA_LINEA_REGULAR=@COD_SERV_RUTA_LINEA_REGULAR AND COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO=@COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO;";
			Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			Params.Add("COD_SERV_RUTA_LINEA_REGULAR", SqlDbType.Int, COD_SERV_RUTA_LINEA_REGULAR);
			Params.Add("COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO", SqlDbType.Int, COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO);
			iResult = InterfaceSQL.EjecutarComandoSQL(sSQL, Params, TRANS);
			return iResult;
    	}

		/// <summary>
		/// Llena los campos del objeto a partir de un DataRow.
		/// </summary>
		/// <param name="dr">Fila de la tabla</param>
		public void LlenaDatos(DataRow dr)
		{			
			// The same rule applies as in ServRutaLineaRegular.LlenaDatos: a column missing from
			// the row's table, or holding null or empty text, is skipped and the current value is
			// kept. Example: a row holding only COD_SERV_RUTA_LINEA_REGULAR = 4 sets that code and
			// leaves the second code and DESCRIPCION as they were.
			if(dr.Table.Columns.IndexOf("COD_SERV_RUTA_LINEA_REGULAR") != -1)
				if(dr["COD_SERV_RUTA_LINEA_REGULAR"].ToString().Length > 0)
					COD_SERV_RUTA_LINEA_REGULAR = Convert.ToInt32(dr["COD_SERV_RUTA_LINEA_REGULAR"]);

			if(dr.Table.Columns.IndexOf("COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO") != -1)
				if(dr["COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO"].ToString().Length > 0)
					COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO = Convert.ToInt32(dr["COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO"]);

			if(dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
				if(dr["DESCRIPCION"].ToString().Length > 0)
					DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
		}
	}
}
