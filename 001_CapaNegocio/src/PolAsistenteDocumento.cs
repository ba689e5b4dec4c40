/*
 * Holds one POL_ASISTENTE_DOCUMENTO record and writes it back to the table. The properties mirror
 * the table's columns, LlenaDatos fills them from a DataRow, and Insert, Update and Delete run
 * parameterised statements through InterfaceSQL.EjecutarComandoSQL, scoped to Globals.ID_COMPANY.
 * The class inherits TRANS from ObjetoTransaccional and passes it to every statement. Insert also
 * hands TRANS to the ConsultaPolAsistenteDocumento it creates, so the code lookup and the insert
 * run with the same TRANS. A FECHA of DateTime.MinValue stands for no date and is written to the
 * database as NULL.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class PolAsistenteDocumento: ObjetoTransaccional
    {
        #region Atributos

		private int _COD_ASISTENTE;
		private int _COD_DOCUMENTO;
		private string _DESCRIPCION;
		private DateTime _FECHA;
		private int _COD_CATEGORIA;
		private string _AUTOR;
		private string _NOMBRE;
		private string _NOTAS;
		private string _CLAVES;
		/// <summary>
		/// Kept as text and written as NVarChar.
		/// </summary>
		private string _ID_GUID;
		#endregion
		#region Propiedades

		public int COD_ASISTENTE {
			set { _COD_ASISTENTE = value; }
			get { return _COD_ASISTENTE;}
		}
		public int COD_DOCUMENTO {
			set { _COD_DOCUMENTO = value; }
			get { return _COD_DOCUMENTO;}
		}
		public string DESCRIPCION {
			set { _DESCRIPCION = value; }
			get { return _DESCRIPCION;}
		}
		public DateTime FECHA {
			set { _FECHA = value; }
			get { return _FECHA;}
		}
		public int COD_CATEGORIA {
			set { _COD_CATEGORIA = value; }
			get { return _COD_CATEGORIA;}
		}
		public string AUTOR {
			set { _AUTOR = value; }
			get { return _AUTOR;}
		}
		public string NOMBRE {
			set { _NOMBRE = value; }
			get { return _NOMBRE;}
		}
		public string NOTAS {
			set { _NOTAS = value; }
			get { return _NOTAS;}
		}
		public string CLAVES {
			set { _CLAVES = value; }
			get { return _CLAVES;}
		}
		public string ID_GUID {
			set { _ID_GUID = value; }
			get { return _ID_GUID;}
		}
		#endregion

		public PolAsistenteDocumento()
		{
			this.Init();
		}

		/// <summary>
		/// Public, so a caller can reset an existing object to these defaults. FECHA is set to
		/// DateTime.MinValue, which Insert and Update treat as no date.
		/// </summary>
		public void Init()
		{
			COD_ASISTENTE	= 0;
			COD_DOCUMENTO	= 0;
			DESCRIPCION	= string.Empty;
			FECHA	= DateTime.MinValue;
			COD_CATEGORIA	= 0;
			AUTOR	= string.Empty;
			NOMBRE	= string.Empty;
			NOTAS	= string.Empty;
			CLAVES	= string.Empty;
			ID_GUID	= string.Empty;
		}

		public int Insert()
		{
            string strSql;
            int intRetorno;
            ListaParamsProc Parametros = new ListaParamsProc();

            strSql = "INSERT INTO POL_ASISTENTE_DOCUMENTO (ID_COMPANY, COD_ASISTENTE, COD_DOCUMENTO, DESCRIPCION, FECHA, COD_CATEGORIA, AUTOR, NOMBRE, NOTAS, CLAVES, ID_GUID) VALUES (@ID_COMPANY, @COD_ASISTENTE, @COD_DOCUMENTO, @DESCRIPCION, @FECHA, @COD_CATEGORIA, @AUTOR, @NOMBRE, @NOTAS, @CLAVES, @ID_GUID)";
			ConsultaPolAsistenteDocumento consultaPolAsistenteDocumento = new ConsultaPolAsistenteDocumento();
			// Copying TRANS before RecuperaId makes the lookup of the highest code run under the
			// same TRANS as the insert below.
			consultaPolAsistenteDocumento.TRANS = TRANS;
			// Overwrites any preset COD_DOCUMENTO. With documents 1 to 3 already stored for this
			// COD_ASISTENTE, the new one gets 4; the first document gets 1.
			this.COD_DOCUMENTO = consultaPolAsistenteDocumento.RecuperaId(COD_ASISTENTE) + 1;
			Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			Parametros.Add("COD_ASISTENTE", SqlDbType.Int, COD_ASISTENTE);
			Parametros.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);
			Parametros.Add("DESCRIPCION", SqlDbType.NVarChar, DESCRIPCION);
			// DateTime.MinValue means no date, so it is sent as DBNull and the column stores NULL.
			// When LlenaDatos reads that NULL back it skips it, so FECHA stays DateTime.MinValue
			// on a new object.
			if(FECHA == DateTime.MinValue)
				Parametros.Add("FECHA", SqlDbType.Date, DBNull.Value);
			else
				Parametros.Add("FECHA", SqlDbType.Date, FECHA);
			Parametros.Add("COD_CATEGORIA", SqlDbType.Int, COD_CATEGORIA);
			Parametros.Add("AUTOR", SqlDbType.NVarChar, AUTOR);
			Parametros.Add("NOMBRE", SqlDbType.NVarChar, NOMBRE);
			Parametros.Add("NOTAS", SqlDbType.NVarChar, NOTAS);
			Parametros.Add("CLAVES", SqlDbType.NVarChar, CLAVES);
			Parametros.Add("ID_GUID", SqlDbType.NVarChar, ID_GUID);

            intRetorno = InterfaceSQL.EjecutarComandoSQL(strSql, Parametros, TRANS);
            return intRetorno;
		}

		public int Update()
		{
            string strSql;
            int intRetorno;
            ListaParamsProc Parametros = new ListaParamsProc();

            // The key columns appear in both SET and WHERE with the same values. The statement
            // therefore rewrites the fields of the row named by COD_ASISTENTE and COD_DOCUMENTO,
            // and it cannot renumber that row.
            strSql = "UPDATE POL_ASISTENTE_DOCUMENTO SET COD_ASISTENTE = @COD_ASISTENTE, COD_DOCUMENTO = @COD_DOCUMENTO, DESCRIPCION = @DESCRIPCION, FECHA = @FECHA, COD_CATEGORIA = @COD_CATEGORIA, AUTOR = @AUTOR, NOMBRE = @NOMBRE, NOTAS = @NOTAS, CLAVES = @CLAVES, ID_GUID = @ID_GUID WHERE ID_COMPANY = @ID_COMPANY AND COD_ASISTENTE = @COD_ASISTENTE AND COD_DOCUMENTO = @COD_DOCUMENTO";
            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			Parametros.Add("COD_ASISTENTE", SqlDbType.Int, COD_ASISTENTE);
			Parametros.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);
			Parametros.Add("DESCRIPCION", SqlDbType.NVarChar, DESCRIPCION);
			// Same no-date rule as Insert: setting FECHA to DateTime.MinValue writes NULL.
			if(FECHA == DateTime.MinValue)
				Parametros.Add("FECHA", SqlDbType.Date, DBNull.Value);
			else
				Parametros.Add("FECHA", SqlDbType.Date, FECHA);
			Parametros.Add("COD_CATEGORIA", SqlDbType.Int, COD_CATEGORIA);
			Parametros.Add("AUTOR", SqlDbType.NVarChar, AUTOR);
			Parametros.Add("NOMBRE", SqlDbType.NVarChar, NOMBRE);
			Parametros.Add("NOTAS", SqlDbType.NVarChar, NOTAS);
			Parametros.Add("CLAVES", SqlDbType.NVarChar, CLAVES);
			Parametros.Add("ID_GUID", SqlDbType.NVarChar, ID_GUID);

            intRetorno = InterfaceSQL.EjecutarComandoSQL(strSql, Parametros, TRANS);
            return intRetorno;
		}

		public int Delete()
		{
            string strSql;
            int intRetorno;
            ListaParamsProc Parametros = new ListaParamsProc();

            // Removes only the one document that matches both codes under the current company,
            // using TRANS like the other statements.
            strSql = "DELETE FROM POL_ASISTENTE_DOCUMENTO WHERE ID_COMPANY = @ID_COMPANY AND COD_ASISTENTE = @COD_ASISTENTE AND COD_DOCUMENTO = @COD_DOCUMENTO";
            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			Parametros.Add("COD_ASISTENTE", SqlDbType.Int, COD_ASISTENTE);
			Parametros.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);

            intRetorno = InterfaceSQL.EjecutarComandoSQL(strSql, Parametros, TRANS);
            return intRetorno;
		}

		/// <summary>
		/// Copies each column that exists in the row's table and is not empty as text. NULL and
		/// empty-string values leave the property unchanged. Extra columns, such as DESC_DOCUMENTO
		/// from the ConsultaGrid join, are not read.
		/// </summary>
		public void LlenaDatos(DataRow dr)
		{
			if(dr.Table.Columns.IndexOf("COD_ASISTENTE")!= -1)
				if(dr["COD_ASISTENTE"].ToString().Length>0)COD_ASISTENTE = Convert.ToInt32(dr["COD_ASISTENTE"]);
			if(dr.Table.Columns.IndexOf("COD_DOCUMENTO")!= -1)
				if(dr["COD_DOCUMENTO"].ToString().Length>0)COD_DOCUMENTO = Convert.ToInt32(dr["COD_DOCUMENTO"]);
			if(dr.Table.Columns.IndexOf("DESCRIPCION")!= -1)
				if(dr["DESCRIPCION"].ToString().Length>0)DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
			if(dr.Table.Columns.IndexOf("FECHA")!= -1)
				if(dr["FECHA"].ToString().Length>0)FECHA = Convert.ToDateTime(dr["FECHA"]);
			if(dr.Table.Columns.IndexOf("COD_CATEGORIA")!= -1)
				if(dr["COD_CATEGORIA"].ToString().Length>0)COD_CATEGORIA = Convert.ToInt32(dr["COD_CATEGORIA"]);
			if(dr.Table.Columns.IndexOf("AUTOR")!= -1)
				if(dr["AUTOR"].ToString().Length>0)AUTOR = Convert.ToString(dr["AUTOR"]);
			if(dr.Table.Columns.IndexOf("NOMBRE")!= -1)
				if(dr["NOMBRE"].ToString().Length>0)NOMBRE = Convert.ToString(dr["NOMBRE"]);
			if(dr.Table.Columns.IndexOf("NOTAS")!= -1)
				if(dr["NOTAS"].ToString().Length>0)NOTAS = Convert.ToString(dr["NOTAS"]);
			if(dr.Table.Columns.IndexOf("CLAVES")!= -1)
				if(dr["CLAVES"].ToString().Length>0)CLAVES = Convert.ToString(dr["CLAVES"]);
			if(dr.Table.Columns.IndexOf("ID_GUID")!= -1)
				if(dr["ID_GUID"].ToString().Length>0)ID_GUID = Convert.ToString(dr["ID_GUID"]);
		}
	}
}
