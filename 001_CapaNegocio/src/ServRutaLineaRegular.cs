/*
 * Holds one record of SERV_RUTA_LINEA_REGULAR in memory and writes it back through parameterized
 * INSERT, UPDATE and DELETE statements run by InterfaceSQL on the inherited TRANS.
 * ConsultaServRutaLineaRegular creates instances and fills them through LlenaDatos from the rows
 * of its ConsultaGrid and ConsultaFicha queries. The write methods read the properties as they
 * stand. Every statement locates the row by Globals.ID_COMPANY together with
 * COD_SERV_RUTA_LINEA_REGULAR. The caller must set that code before writing, since Insert stores
 * whatever value it holds and computes none.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
	/// <summary>
	/// Summary description for ServRutaLineaRegular.
	/// </summary>
	public class ServRutaLineaRegular : ObjetoTransaccional
	{
	private string _sOrigenError;
		private int _COD_SERV_RUTA_LINEA_REGULAR;
		private string _DESCRIPCION;
		private string _ID_LINEA;
		private string _VAC;
		private int _COD_EMPRESA_FOMENTO;
		public int COD_SERV_RUTA_LINEA_REGULAR
		{
			get{ return _COD_SERV_RUTA_LINEA_REGULAR; }
			set{ _COD_SERV_RUTA_LINEA_REGULAR = value;}
		}
		public string DESCRIPCION
		{
			get{ return _DESCRIPCION; }
			set{ _DESCRIPCION = value;}
		}
		public string ID_LINEA
		{
			get{ return _ID_LINEA; }
			set{ _ID_LINEA = value;}
		}
		public string VAC
		{
			get{ return _VAC; }
			set{ _VAC = value;}
		}
		public int COD_EMPRESA_FOMENTO
		{
			get{ return _COD_EMPRESA_FOMENTO; }
			set{ _COD_EMPRESA_FOMENTO = value;}
		}
		public ServRutaLineaRegular()
		{
			Init();
		}
		private void Init()
		{
			// These defaults also mean "no value". LlenaDatos keeps them for absent or null
			// columns, and Insert and Update write a COD_EMPRESA_FOMENTO of 0 as NULL.
			_COD_SERV_RUTA_LINEA_REGULAR = 0;
			_DESCRIPCION = string.Empty;
			_ID_LINEA = string.Empty;
			_VAC = string.Empty;
			_COD_EMPRESA_FOMENTO = 0;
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

			sSQL = "INSERT INTO SERV_RUTA_LINEA_REGULAR(ID_COMPANY, COD_SERV_RUTA_LINEA_REGULAR, DESCRIPCION, ID_LINEA, VAC, COD_EMPRESA_FOMENTO) VALUES(@ID_COMPANY, @COD_SERV_RUTA_LINEA_REGULAR, @DESCRIPCION, @ID_LINEA, @VAC, @COD_EMPRESA_FOMENTO);";

			Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			Params.Add("COD_SERV_RUTA_LINEA_REGULAR", SqlDbType.Int, COD_SERV_RUTA_LINEA_REGULAR);
			Params.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
			Params.Add("ID_LINEA", SqlDbType.NVarChar, ID_LINEA);
			Params.Add("VAC", SqlDbType.NVarChar, VAC);
			// Zero is sent as DBNull. A record loaded from a row whose COD_EMPRESA_FOMENTO was
			// NULL keeps 0 after LlenaDatos, so writing it back stores NULL again rather than 0.
			if(COD_EMPRESA_FOMENTO == 0) Params.Add("COD_EMPRESA_FOMENTO", SqlDbType.Int, DBNull.Value); else Params.Add("COD_EMPRESA_FOMENTO", SqlDbType.Int, COD_EMPRESA_FOMENTO);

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

			// The SET repeats the key columns with the same parameters the WHERE matches on, so
			// the key of the row never changes. Putting a different COD_SERV_RUTA_LINEA_REGULAR on
			// the object makes Update target that other row instead, and nothing changes if no
			// such row exists.
			sSQL = "UPDATE SERV_RUTA_LINEA_REGULAR SET ID_COMPANY=@ID_COMPANY, COD_SERV_RUTA_LINEA_REGULAR=@COD_SERV_RUTA_LINEA_REGULAR, DESCRIPCION=@DESCRIPCION, ID_LINEA=@ID_LINEA, VAC=@VAC, COD_EMPRESA_FOMENTO=@COD_EMPRESA_FOMENTO WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_RUTA_LINEA_REGULAR=@COD_SERV_RUTA_LINEA_REGULAR;";

			Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			Params.Add("COD_SERV_RUTA_LINEA_REGULAR", SqlDbType.Int, COD_SERV_RUTA_LINEA_REGULAR);
			Params.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
			Params.Add("ID_LINEA", SqlDbType.NVarChar, ID_LINEA);
			Params.Add("VAC", SqlDbType.NVarChar, VAC);
			if(COD_EMPRESA_FOMENTO == 0) Params.Add("COD_EMPRESA_FOMENTO", SqlDbType.Int, DBNull.Value); else Params.Add("COD_EMPRESA_FOMENTO", SqlDbType.Int, COD_EMPRESA_FOMENTO);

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

			// Only the company and the line code are sent; the other properties play no part in
			// choosing which rows are removed.
			sSQL = "DELETE FROM SERV_RUTA_LINEA_REGULAR WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_RUTA_LINEA_REGULAR=@COD_SERV_RUTA_LINEA_REGULAR;";
			Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			Params.Add("COD_SERV_RUTA_LINEA_REGULAR", SqlDbType.Int, COD_SERV_RUTA_LINEA_REGULAR);
			iResult = InterfaceSQL.EjecutarComandoSQL(sSQL, Params, TRANS);
			return iResult;
    	}

		/// <summary>
		/// Llena los campos del objeto a partir de un DataRow.
		/// </summary>
		/// <param name="dr">Fila de la tabla</param>
		public void LlenaDatos(DataRow dr)
		{			
			// Each column is copied only when the row's table has it and its text is non-empty.
			// DBNull gives an empty string, so a null column leaves the property as it was.
			// Example: a row with DESCRIPCION "Norte" and a null VAC sets DESCRIPCION and keeps
			// VAC, which is string.Empty on a fresh object.
			if(dr.Table.Columns.IndexOf("COD_SERV_RUTA_LINEA_REGULAR") != -1)
				if(dr["COD_SERV_RUTA_LINEA_REGULAR"].ToString().Length > 0)
					COD_SERV_RUTA_LINEA_REGULAR = Convert.ToInt32(dr["COD_SERV_RUTA_LINEA_REGULAR"]);

			if(dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
				if(dr["DESCRIPCION"].ToString().Length > 0)
					DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);

			if(dr.Table.Columns.IndexOf("ID_LINEA") != -1)
				if(dr["ID_LINEA"].ToString().Length > 0)
					ID_LINEA = Convert.ToString(dr["ID_LINEA"]);

			if(dr.Table.Columns.IndexOf("VAC") != -1)
				if(dr["VAC"].ToString().Length > 0)
					VAC = Convert.ToString(dr["VAC"]);

			if(dr.Table.Columns.IndexOf("COD_EMPRESA_FOMENTO") != -1)
				if(dr["COD_EMPRESA_FOMENTO"].ToString().Length > 0)
					COD_EMPRESA_FOMENTO = Convert.ToInt32(dr["COD_EMPRESA_FOMENTO"]);
		}
	}
}
