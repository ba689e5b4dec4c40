/*
 * Holds one TEMA row: a name, a color count, up to three colors and an image. LlenaDatos loads it
 * from a DataRow. Insert and Update write the text and number fields, and the image is written
 * only by UpdateImagen. Every write runs on Globals.sqlConnAuth, returns the affected row count,
 * and lets errors through unwrapped.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using CsvHelper;

namespace Capa_Negocio
{
	public class Tema
	{
		private string _sOrigenError;

		private int _COD_TEMA;

		private string _NOMBRE;

		/// <summary>
		/// Init does not set this field, so it stays null until LlenaDatos finds a non-NULL IMAGEN
		/// or a caller assigns it.
		/// </summary>
		private byte[] _IMAGEN;

		private int _NUM_COLORES;

		private string _COLOR1;

		private string _COLOR2;

		private string _COLOR3;


		public int COD_TEMA { get => _COD_TEMA; set => _COD_TEMA = value; }

		public string NOMBRE { get => _NOMBRE; set => _NOMBRE = value; }

		public byte[] IMAGEN { get => _IMAGEN; set => _IMAGEN = value; }

		public int NUM_COLORES { get => _NUM_COLORES; set => _NUM_COLORES = value; }

		public string COLOR1 { get => _COLOR1; set => _COLOR1 = value; }

		public string COLOR2 { get => _COLOR2; set => _COLOR2 = value; }

		public string COLOR3 { get => _COLOR3; set => _COLOR3 = value; }


		public Tema()
		{
			Init();
		}

		private void Init()
		{
			// The colors start as empty strings, not null, so the DBNull branches in Insert and
			// Update apply only when a caller sets a color to null.
			_COD_TEMA = 0;
			_NOMBRE = string.Empty;
			_NUM_COLORES = 0;
			_COLOR1 = string.Empty;
			_COLOR2 = string.Empty;
			_COLOR3 = string.Empty;
		}

		public int Insert()
		{
			string sInsert;

			int iCount;

			ListaParamsProc lParametros = new ListaParamsProc();

			// IMAGEN is not in the column list, so a new row's image is left to the table and is
			// set afterwards with UpdateImagen.
			sInsert = "INSERT INTO TEMA(COD_TEMA, NOMBRE, NUM_COLORES, COLOR1, COLOR2, COLOR3) VALUES(@COD_TEMA, @NOMBRE, @NUM_COLORES, @COLOR1, @COLOR2, @COLOR3);";

			lParametros.Add("COD_TEMA", SqlDbType.Int, this.COD_TEMA);
			lParametros.Add("NOMBRE", SqlDbType.VarChar, this.NOMBRE);
			lParametros.Add("NUM_COLORES", SqlDbType.Int, this.NUM_COLORES);
			// A null color is sent as DBNull.Value, which stores NULL. An empty string is stored
			// as an empty value.
			if (this.COLOR1 == null)
				lParametros.Add("COLOR1", SqlDbType.VarChar, DBNull.Value);
			else
				lParametros.Add("COLOR1", SqlDbType.VarChar, this.COLOR1);
			if (this.COLOR2 == null)
				lParametros.Add("COLOR2", SqlDbType.VarChar, DBNull.Value);
			else
				lParametros.Add("COLOR2", SqlDbType.VarChar, this.COLOR2);
			if (this.COLOR3 == null)
				lParametros.Add("COLOR3", SqlDbType.VarChar, DBNull.Value);
			else
				lParametros.Add("COLOR3", SqlDbType.VarChar, this.COLOR3);

			iCount = InterfaceSQL.EjecutarComandoSQL(sInsert, lParametros, Globals.sqlConnAuth, false);

			return iCount;
		}



		public int Update()
		{
			string sUpdate;

			int iCount;

			ListaParamsProc lParametros = new ListaParamsProc();

			// COD_TEMA is both matched and assigned its own value, so the key never changes.
			// IMAGEN is not touched here.
			sUpdate = "UPDATE TEMA SET COD_TEMA=@COD_TEMA, NOMBRE=@NOMBRE, NUM_COLORES=@NUM_COLORES, COLOR1=@COLOR1, COLOR2=@COLOR2, COLOR3=@COLOR3 WHERE COD_TEMA=@COD_TEMA;";

			lParametros.Add("COD_TEMA", SqlDbType.Int, this.COD_TEMA);
			lParametros.Add("NOMBRE", SqlDbType.VarChar, this.NOMBRE);
			lParametros.Add("NUM_COLORES", SqlDbType.Int, this.NUM_COLORES);
			if (this.COLOR1 == null)
				lParametros.Add("COLOR1", SqlDbType.VarChar, DBNull.Value);
			else
				lParametros.Add("COLOR1", SqlDbType.VarChar, this.COLOR1);
			if (this.COLOR2 == null)
				lParametros.Add("COLOR2", SqlDbType.VarChar, DBNull.Value);
			else
				lParametros.Add("COLOR2", SqlDbType.VarChar, this.COLOR2);
			if (this.COLOR3 == null)
				lParametros.Add("COLOR3", SqlDbType.VarChar, DBNull.Value);
			else
				lParametros.Add("COLOR3", SqlDbType.VarChar, this.COLOR3);

			iCount = InterfaceSQL.EjecutarComandoSQL(sUpdate, lParametros, Globals.sqlConnAuth, false);

			return iCount;
		}


		public int UpdateImagen()
		{
			string sUpdate;

			int iCount;

			ListaParamsProc lParametros = new ListaParamsProc();

			// Only the image column changes. The other fields of the object are ignored.
			sUpdate = "UPDATE TEMA SET IMAGEN=@IMAGEN WHERE COD_TEMA=@COD_TEMA;";

			lParametros.Add("COD_TEMA", SqlDbType.Int, this.COD_TEMA);
			lParametros.Add("IMAGEN", SqlDbType.Image, this.IMAGEN);

			iCount = InterfaceSQL.EjecutarComandoSQL(sUpdate, lParametros, Globals.sqlConnAuth, false);

			return iCount;
		}


		public int Delete()
		{
			string sDelete;

			int iCount;

			ListaParamsProc lParametros = new ListaParamsProc();

			// Only TEMA rows are deleted here. TEMA_PLANTILLA rows with the same COD_TEMA are not
			// affected.
			sDelete = "DELETE FROM TEMA WHERE COD_TEMA=@COD_TEMA;";

			lParametros.Add("COD_TEMA", SqlDbType.Int, this.COD_TEMA);

			iCount = InterfaceSQL.EjecutarComandoSQL(sDelete, lParametros, Globals.sqlConnAuth, false);

			return iCount;
		}


		/// <summary>
		/// Each column is copied only when it is present and non-empty. For example, a row from
		/// ConsultaGrid carries only COD_TEMA and NOMBRE, so the colors, color count and image keep
		/// their current values.
		/// </summary>
		public void LlenaDatos(DataRow dr)
		{
			if (dr.Table.Columns.IndexOf("COD_TEMA") != -1)
				if (dr["COD_TEMA"].ToString().Length > 0)
					this.COD_TEMA = Convert.ToInt32(dr["COD_TEMA"]);
			if (dr.Table.Columns.IndexOf("NOMBRE") != -1)
				if (dr["NOMBRE"].ToString().Length > 0)
					this.NOMBRE = Convert.ToString(dr["NOMBRE"]);
			if (dr.Table.Columns.IndexOf("NUM_COLORES") != -1)
				if (dr["NUM_COLORES"].ToString().Length > 0)
					this.NUM_COLORES = Convert.ToInt32(dr["NUM_COLORES"]);
			// Convert.ToString gives an empty string for DBNull and the type name for a byte
			// array. The check therefore skips NULL images, and the cast needs the column to hold
			// a byte array.
			if (dr.Table.Columns.IndexOf("IMAGEN") != -1)
				if (Convert.ToString(dr["IMAGEN"]).Length > 0)
					this.IMAGEN = (byte[])dr["IMAGEN"];
			if (dr.Table.Columns.IndexOf("COLOR1") != -1)
				if (dr["COLOR1"].ToString().Length > 0)
					this.COLOR1 = Convert.ToString(dr["COLOR1"]);
			if (dr.Table.Columns.IndexOf("COLOR2") != -1)
				if (dr["COLOR2"].ToString().Length > 0)
					this.COLOR2 = Convert.ToString(dr["COLOR2"]);
			if (dr.Table.Columns.IndexOf("COLOR3") != -1)
				if (dr["COLOR3"].ToString().Length > 0)
					this.COLOR3 = Convert.ToString(dr["COLOR3"]);
		}






	}
}
