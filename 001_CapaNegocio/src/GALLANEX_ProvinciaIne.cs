/*
 * Holds one GALLANEX_PROVINCIA_INE row keyed by COD_PROVINCIA_INE. LlenaDatos copies columns in
 * from a DataRow. Insert, Update and Delete write the fields back and return the affected row
 * count, with errors left unwrapped.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
	/// <summary>
	/// One row of GALLANEX_PROVINCIA_INE. Insert, Update and Delete all pass base.TRANS.
	/// </summary>
	public class GALLANEX_ProvinciaIne : ObjetoTransaccional
	{
		private string _sOrigenError;

		private int _COD_PROVINCIA_INE;

		private string _DESCRIPCION;

		public int COD_PROVINCIA_INE { get => _COD_PROVINCIA_INE; set => _COD_PROVINCIA_INE = value; }

		public string DESCRIPCION { get => _DESCRIPCION; set => _DESCRIPCION = value; }

		public GALLANEX_ProvinciaIne() { Init(); }

		private void Init()
		{
			// An object that was never filled or assigned sends -1 as its key to Update and
			// Delete.
			_COD_PROVINCIA_INE = -1;
			_DESCRIPCION = string.Empty;
		}

		#region Sentencias SQL
		public int Insert()
		{
			string sInsert;

			int iCount;

			ListaParamsProc lParametros = new ListaParamsProc();

			sInsert = "INSERT INTO GALLANEX_PROVINCIA_INE (COD_PROVINCIA_INE, DESCRIPCION)" +
						"VALUES (@COD_PROVINCIA_INE, @DESCRIPCION)";

			lParametros.Add("COD_PROVINCIA_INE", SqlDbType.Int, this.COD_PROVINCIA_INE);
			lParametros.Add("DESCRIPCION", SqlDbType.NVarChar, this.DESCRIPCION);

			iCount = InterfaceSQL.EjecutarComandoSQL(sInsert, lParametros, base.TRANS);

			return iCount;
		}

		public int Update()
		{
			string st_Update;

			int i_Count;

			ListaParamsProc lParametros = new ListaParamsProc();


			// Setting COD_PROVINCIA_INE to the same value it is matched on changes nothing, so
			// only DESCRIPCION is updated and the key cannot be changed this way. A missing row
			// gives 0.
			st_Update = "UPDATE GALLANEX_PROVINCIA_INE SET COD_PROVINCIA_INE=@COD_PROVINCIA_INE, DESCRIPCION=@DESCRIPCION WHERE COD_PROVINCIA_INE=@COD_PROVINCIA_INE;";

			lParametros.Add("COD_PROVINCIA_INE", SqlDbType.Int, this.COD_PROVINCIA_INE);
			lParametros.Add("DESCRIPCION", SqlDbType.NVarChar, this.DESCRIPCION);

			i_Count = InterfaceSQL.EjecutarComandoSQL(st_Update, lParametros, base.TRANS);

			return i_Count;
		}


		public int Delete()
		{
			string st_Delete;

			int i_Count;

			ListaParamsProc lParametros = new ListaParamsProc();

			st_Delete = "DELETE FROM GALLANEX_PROVINCIA_INE WHERE COD_PROVINCIA_INE=@COD_PROVINCIA_INE;";

			// Only the key is bound, so DESCRIPCION has no effect on which row is deleted.
			lParametros.Add("COD_PROVINCIA_INE", SqlDbType.Int, this.COD_PROVINCIA_INE);

			i_Count = InterfaceSQL.EjecutarComandoSQL(st_Delete, lParametros, base.TRANS);

			return i_Count;
		}


		/// <summary>
		/// A column that is absent, NULL or empty leaves the current value. DBNull.ToString gives
		/// an empty string, so a NULL DESCRIPCION keeps the previous text.
		/// </summary>
		public void LlenaDatos(DataRow dr)
		{
			if (dr.Table.Columns.IndexOf("COD_PROVINCIA_INE") != -1)
				if (dr["COD_PROVINCIA_INE"].ToString().Length > 0)
					this.COD_PROVINCIA_INE = Convert.ToInt32(dr["COD_PROVINCIA_INE"]);
			if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
				if (dr["DESCRIPCION"].ToString().Length > 0)
					this.DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
		}
		#endregion
	}
}
