/*
 * Holds one TEMA_PLANTILLA row, keyed by COD_TEMA together with COD_PLANTILLA, with two source
 * text fields and a file name. LlenaDatos fills the object from a DataRow. Insert, Update and
 * Delete then write it on Globals.sqlConnAuth and return the affected row count, with errors left
 * unwrapped.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
	public class TemaPlantilla
	{
		private string _sOrigenError;

		private int _COD_TEMA;

		private string _COD_PLANTILLA;

		private string _CODIGO_FUENTE;

		private string _CODIGO_FUENTE_DESA;

		private string _ARCHIVO;


		public int COD_TEMA { get => _COD_TEMA; set => _COD_TEMA = value; }

		public string COD_PLANTILLA { get => _COD_PLANTILLA; set => _COD_PLANTILLA = value; }

		public string CODIGO_FUENTE { get => _CODIGO_FUENTE; set => _CODIGO_FUENTE = value; }

		public string CODIGO_FUENTE_DESA { get => _CODIGO_FUENTE_DESA; set => _CODIGO_FUENTE_DESA = value; }

		public string ARCHIVO { get => _ARCHIVO; set => _ARCHIVO = value; }

		public TemaPlantilla()
		{
			Init();
		}

		private void Init()
		{
			// Every text field starts as an empty string, so an object that was never filled
			// inserts empty values rather than NULLs.
			_COD_TEMA = 0;
			_COD_PLANTILLA = string.Empty;
			_CODIGO_FUENTE = string.Empty;
			_CODIGO_FUENTE_DESA = string.Empty;
			_ARCHIVO = string.Empty;
		}

		public int Insert()
		{
			string sInsert;

			int iCount;

			ListaParamsProc lParametros = new ListaParamsProc();

			// All five columns are written. Unlike the colors in Tema, there is no null-to-DBNull
			// handling, so every field should be set before calling.
			sInsert = "INSERT INTO TEMA_PLANTILLA(COD_TEMA, COD_PLANTILLA, CODIGO_FUENTE, CODIGO_FUENTE_DESA, ARCHIVO) VALUES(@COD_TEMA, @COD_PLANTILLA, @CODIGO_FUENTE, @CODIGO_FUENTE_DESA, @ARCHIVO);";

			lParametros.Add("COD_TEMA", SqlDbType.Int, this.COD_TEMA);
			lParametros.Add("COD_PLANTILLA", SqlDbType.VarChar, this.COD_PLANTILLA);
			lParametros.Add("CODIGO_FUENTE", SqlDbType.VarChar, this.CODIGO_FUENTE);
			lParametros.Add("CODIGO_FUENTE_DESA", SqlDbType.VarChar, this.CODIGO_FUENTE_DESA);
			lParametros.Add("ARCHIVO", SqlDbType.VarChar, this.ARCHIVO);

			iCount = InterfaceSQL.EjecutarComandoSQL(sInsert, lParametros, Globals.sqlConnAuth, false);

			return iCount;
		}



		public int Update()
		{
			string sUpdate;

			int iCount;

			ListaParamsProc lParametros = new ListaParamsProc();

			// Both key columns are assigned the values they are matched on. Only CODIGO_FUENTE,
			// CODIGO_FUENTE_DESA and ARCHIVO change, and a pair that does not exist gives 0 with
			// no row inserted.
			sUpdate = "UPDATE TEMA_PLANTILLA SET COD_TEMA=@COD_TEMA, COD_PLANTILLA=@COD_PLANTILLA, CODIGO_FUENTE=@CODIGO_FUENTE, CODIGO_FUENTE_DESA=@CODIGO_FUENTE_DESA, ARCHIVO=@ARCHIVO WHERE COD_TEMA=@COD_TEMA AND COD_PLANTILLA=@COD_PLANTILLA;";

			lParametros.Add("COD_TEMA", SqlDbType.Int, this.COD_TEMA);
			lParametros.Add("COD_PLANTILLA", SqlDbType.VarChar, this.COD_PLANTILLA);
			lParametros.Add("CODIGO_FUENTE", SqlDbType.VarChar, this.CODIGO_FUENTE);
			lParametros.Add("CODIGO_FUENTE_DESA", SqlDbType.VarChar, this.CODIGO_FUENTE_DESA);
			lParametros.Add("ARCHIVO", SqlDbType.VarChar, this.ARCHIVO);

			iCount = InterfaceSQL.EjecutarComandoSQL(sUpdate, lParametros, Globals.sqlConnAuth, false);

			return iCount;
		}


		public int Delete()
		{
			string sDelete;

			int iCount;

			ListaParamsProc lParametros = new ListaParamsProc();

			// Both key parts are bound, so one call removes at most the one template for that
			// COD_TEMA and COD_PLANTILLA pair.
			sDelete = "DELETE FROM TEMA_PLANTILLA WHERE COD_TEMA=@COD_TEMA AND COD_PLANTILLA=@COD_PLANTILLA;";

			lParametros.Add("COD_TEMA", SqlDbType.Int, this.COD_TEMA);
			lParametros.Add("COD_PLANTILLA", SqlDbType.VarChar, this.COD_PLANTILLA);

			iCount = InterfaceSQL.EjecutarComandoSQL(sDelete, lParametros, Globals.sqlConnAuth, false);

			return iCount;
		}


		/// <summary>
		/// A column that is absent, NULL or empty keeps the current value. For example, a NULL
		/// CODIGO_FUENTE_DESA leaves it as the empty string set by Init, or as whatever an earlier
		/// fill stored there.
		/// </summary>
		public void LlenaDatos(DataRow dr)
		{
			if (dr.Table.Columns.IndexOf("COD_TEMA") != -1)
				if (dr["COD_TEMA"].ToString().Length > 0)
					this.COD_TEMA = Convert.ToInt32(dr["COD_TEMA"]);
			if (dr.Table.Columns.IndexOf("COD_PLANTILLA") != -1)
				if (dr["COD_PLANTILLA"].ToString().Length > 0)
					this.COD_PLANTILLA = Convert.ToString(dr["COD_PLANTILLA"]);
			if (dr.Table.Columns.IndexOf("CODIGO_FUENTE") != -1)
				if (dr["CODIGO_FUENTE"].ToString().Length > 0)
					this.CODIGO_FUENTE = Convert.ToString(dr["CODIGO_FUENTE"]);
			if (dr.Table.Columns.IndexOf("CODIGO_FUENTE_DESA") != -1)
				if (dr["CODIGO_FUENTE_DESA"].ToString().Length > 0)
					this.CODIGO_FUENTE_DESA = Convert.ToString(dr["CODIGO_FUENTE_DESA"]);
			if (dr.Table.Columns.IndexOf("ARCHIVO") != -1)
				if (dr["ARCHIVO"].ToString().Length > 0)
					this.ARCHIVO = Convert.ToString(dr["ARCHIVO"]);
		}






	}
}
