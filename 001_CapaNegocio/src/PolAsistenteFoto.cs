/*
 * Reads and writes rows of POL_ASISTENTE_FOTO, where each row is keyed by Globals.ID_COMPANY,
 * COD_ASISTENTE and a COD_FOTO numbered within each COD_ASISTENTE. PolAsistenteFoto holds one
 * row's values and writes them with Insert, Update and Delete. ConsultaPolAsistenteFoto runs the
 * reads: grid lists, the row set for one COD_ASISTENTE, and the current highest COD_FOTO. Insert
 * creates a ConsultaPolAsistenteFoto and hands it its own TRANS, so the MAX lookup and the INSERT
 * go through the same transaction. LlenaDatos copies a DataRow into the properties and is what
 * CargarFicha uses to build the object it returns.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text.RegularExpressions;

namespace Capa_Negocio
{
    /// <summary>
    /// TRANS is inherited from ObjetoTransaccional and is passed to every statement this class
    /// runs, so it must be set before any write that should join a transaction.
    /// </summary>
    public class PolAsistenteFoto : ObjetoTransaccional
    {

        private int _COD_ASISTENTE;
        public int COD_ASISTENTE
        {
            get { return _COD_ASISTENTE; }
            set { _COD_ASISTENTE = value; }
        }

        /// <summary>
        /// Numbered separately for each COD_ASISTENTE; Insert overwrites whatever value is here
        /// before building its parameters.
        /// </summary>
        private int _COD_FOTO;
        public int COD_FOTO
        {
            get { return _COD_FOTO; }
            set { _COD_FOTO = value; }
        }

        private DateTime _FECHA;
        public DateTime FECHA
        {
            get { return _FECHA; }
            set { _FECHA = value; }
        }

        private string _AUTOR;
        public string AUTOR
        {
            get { return _AUTOR; }
            set { _AUTOR = value; }
        }

        private string _NOMBRE;
        public string NOMBRE
        {
            get { return _NOMBRE; }
            set { _NOMBRE = value; }
        }

        private string _NOTAS;
        public string NOTAS
        {
            get { return _NOTAS; }
            set { _NOTAS = value; }
        }

        private string _CLAVES;
        public string CLAVES
        {
            get { return _CLAVES; }
            set { _CLAVES = value; }
        }

        private string _ID_GUID;
        public string ID_GUID
        {
            get { return _ID_GUID; }
            set { _ID_GUID = value; }
        }


        public PolAsistenteFoto()
		{
			Init();
		}

		/// <summary>
		/// These defaults remain wherever LlenaDatos finds a column missing or empty, so a NULL
		/// from the database reads back as 0, DateTime.MinValue or an empty string.
		/// </summary>
		private void Init()
		{
			COD_ASISTENTE = 0;
			COD_FOTO = 0;
			FECHA = DateTime.MinValue;
			AUTOR = string.Empty;
			NOMBRE = string.Empty;
			NOTAS = string.Empty;
			CLAVES = string.Empty;
			ID_GUID = string.Empty;
		}

		


		#region Operaciones

		/// <summary>
		/// Assigns the next COD_FOTO before inserting, so after the call the object carries the key
		/// of the new row. Returns the count reported by EjecutarComandoSQL.
		/// </summary>
		public int Insert(SqlConnection conn)
		{
            string strSQL;
            int nDatos;
            ListaParamsProc Parametros = new ListaParamsProc();

			strSQL = "INSERT INTO POL_ASISTENTE_FOTO (ID_COMPANY, COD_ASISTENTE, COD_FOTO, FECHA, AUTOR, NOMBRE, NOTAS, CLAVES, ID_GUID) VALUES (@ID_COMPANY, @COD_ASISTENTE, @COD_FOTO, @FECHA, @AUTOR, @NOMBRE, @NOTAS, @CLAVES, @ID_GUID)";
			
			// Calcula la PK
			ConsultaPolAsistenteFoto oConsulta = new ConsultaPolAsistenteFoto();
            // Sharing the transaction lets the MAX read see rows already inserted earlier in the
            // same transaction.
            oConsulta.TRANS = this.TRANS;
			// For example, if this COD_ASISTENTE already has COD_FOTO 1, 2 and 5, RecuperaId
			// returns 5 and the new row gets 6; with no rows it gets 1.
			COD_FOTO = oConsulta.RecuperaId(COD_ASISTENTE) + 1 ;
			
			// ID_COMPANY comes from Globals rather than from a property, so every statement here
			// is limited to the current company.
			Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			Parametros.Add("COD_ASISTENTE", SqlDbType.Int, COD_ASISTENTE);
			Parametros.Add("COD_FOTO", SqlDbType.Int, COD_FOTO);
			Parametros.Add("FECHA", SqlDbType.Date, FECHA);
			Parametros.Add("AUTOR", SqlDbType.NVarChar, AUTOR);
			Parametros.Add("NOMBRE", SqlDbType.NVarChar, NOMBRE);
			Parametros.Add("NOTAS", SqlDbType.NVarChar, NOTAS);
			Parametros.Add("CLAVES", SqlDbType.NVarChar, CLAVES);
			Parametros.Add("ID_GUID", SqlDbType.NVarChar, ID_GUID);

			nDatos = InterfaceSQL.EjecutarComandoSQL(strSQL, Parametros, conn, true, this.TRANS); 
			return nDatos;
		}

		/// <summary>
		/// COD_ASISTENTE and COD_FOTO appear in both SET and WHERE with the same values, so this
		/// only rewrites the other columns and never moves a row to another key. The count is 0
		/// when no row matches.
		/// </summary>
		public int Update()
		{
            string strSQL;
            int nDatos;
			ListaParamsProc Parametros = new ListaParamsProc();

			strSQL = "UPDATE POL_ASISTENTE_FOTO SET COD_ASISTENTE = @COD_ASISTENTE, COD_FOTO = @COD_FOTO, FECHA = @FECHA, AUTOR = @AUTOR, NOMBRE = @NOMBRE, NOTAS = @NOTAS, CLAVES = @CLAVES, ID_GUID = @ID_GUID WHERE ID_COMPANY = @ID_COMPANY AND COD_ASISTENTE = @COD_ASISTENTE AND COD_FOTO = @COD_FOTO";
			
			Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			Parametros.Add("COD_ASISTENTE", SqlDbType.Int, COD_ASISTENTE);
			Parametros.Add("COD_FOTO", SqlDbType.Int, COD_FOTO);
			Parametros.Add("FECHA", SqlDbType.Date, FECHA);
			Parametros.Add("AUTOR", SqlDbType.NVarChar, AUTOR);
			Parametros.Add("NOMBRE", SqlDbType.NVarChar, NOMBRE);
			Parametros.Add("NOTAS", SqlDbType.NVarChar, NOTAS);
			Parametros.Add("CLAVES", SqlDbType.NVarChar, CLAVES);
			Parametros.Add("ID_GUID", SqlDbType.NVarChar, ID_GUID);
            
            nDatos = InterfaceSQL.EjecutarComandoSQL(strSQL, Parametros, this.TRANS);
			return nDatos;
		}

		/// <summary>
		/// Only the three key values are needed; the other properties are ignored.
		/// </summary>
		public int Delete()
		{
            string strSQL;
            int nDatos;
			ListaParamsProc Parametros = new ListaParamsProc();

			strSQL = "DELETE FROM POL_ASISTENTE_FOTO WHERE ID_COMPANY = @ID_COMPANY AND COD_ASISTENTE = @COD_ASISTENTE AND COD_FOTO = @COD_FOTO";
			
			Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			Parametros.Add("COD_ASISTENTE", SqlDbType.Int, COD_ASISTENTE);
			Parametros.Add("COD_FOTO", SqlDbType.Int, COD_FOTO);
            
            nDatos = InterfaceSQL.EjecutarComandoSQL(strSQL, Parametros, this.TRANS);
			return nDatos;
		}

		/// <summary>
		/// Each column is copied only when the table has it and its text form is non-empty; DBNull
		/// converts to an empty string, so NULLs leave the current value in place instead of
		/// throwing in Convert.
		/// </summary>
		public void LlenaDatos(DataRow dr)
		{
            if (!(dr.Table.Columns.IndexOf("COD_ASISTENTE") == -1))
                if (dr["COD_ASISTENTE"].ToString().Length > 0) COD_ASISTENTE = Convert.ToInt32(dr["COD_ASISTENTE"]);
            if (!(dr.Table.Columns.IndexOf("COD_FOTO") == -1))
                if (dr["COD_FOTO"].ToString().Length > 0) COD_FOTO = Convert.ToInt32(dr["COD_FOTO"]);
            if (!(dr.Table.Columns.IndexOf("FECHA") == -1))
                if (dr["FECHA"].ToString().Length > 0) FECHA = Convert.ToDateTime(dr["FECHA"]);
            if (!(dr.Table.Columns.IndexOf("AUTOR") == -1))
                if (dr["AUTOR"].ToString().Length > 0) AUTOR = Convert.ToString(dr["AUTOR"]);
            if (!(dr.Table.Columns.IndexOf("NOMBRE") == -1))
                if (dr["NOMBRE"].ToString().Length > 0) NOMBRE = Convert.ToString(dr["NOMBRE"]);
            if (!(dr.Table.Columns.IndexOf("NOTAS") == -1))
                if (dr["NOTAS"].ToString().Length > 0) NOTAS = Convert.ToString(dr["NOTAS"]);
            if (!(dr.Table.Columns.IndexOf("CLAVES") == -1))
                if (dr["CLAVES"].ToString().Length > 0) CLAVES = Convert.ToString(dr["CLAVES"]);
            if (!(dr.Table.Columns.IndexOf("ID_GUID") == -1))
                if (dr["ID_GUID"].ToString().Length > 0) ID_GUID = Convert.ToString(dr["ID_GUID"]);

		}

		#endregion
	}

	/// <summary>
	/// Read side of POL_ASISTENTE_FOTO; its queries run on the inherited TRANS.
	/// </summary>
	public class ConsultaPolAsistenteFoto : ObjetoTransaccional
	{
		public ConsultaPolAsistenteFoto()
		{
		}

		#region Consultas

		/// <summary>
		/// Accepts a comma-separated list of plain or bracketed identifiers, such as "NOMBRE,
		/// [FECHA]", and a direction that is blank or ASC/DESC in any case. "FECHA DESC, NOMBRE"
		/// fails because a per-column direction is not part of the pattern.
		/// </summary>
		private static bool OrdenValido(string OrderColumn, string OrderDir)
		{
			if (OrderColumn == null || !Regex.IsMatch(OrderColumn, @"^\s*\[?[A-Za-z_][A-Za-z0-9_]*\]?(\s*,\s*\[?[A-Za-z_][A-Za-z0-9_]*\]?)*\s*$")) return false;
			if (string.IsNullOrWhiteSpace(OrderDir)) return true;
			string strDir = OrderDir.Trim().ToUpperInvariant();
			return strDir == "ASC" || strDir == "DESC";
		}

		public DataTable ConsultaGrid(int COD_ASISTENTE, string OrderColumn, string OrderDir)
		{
            DataTable dtResultado;
			ListaParamsProc Parametros = new ListaParamsProc();

			// The check must come first because OrderColumn and OrderDir are pasted into the SQL
			// text rather than sent as parameters.
			if (!OrdenValido(OrderColumn, OrderDir)) throw new Exception("Orden no válido");

			// OrderDir is inserted as passed, untrimmed; the validation compares only its trimmed
			// form.
			string strSQL = string.Format("SELECT * FROM POL_ASISTENTE_FOTO WHERE ID_COMPANY = @ID_COMPANY AND COD_ASISTENTE = @COD_ASISTENTE ORDER BY {0} {1}", OrderColumn, OrderDir);
			
			Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			Parametros.Add("COD_ASISTENTE", SqlDbType.Int, COD_ASISTENTE);

			try
			{
                dtResultado = InterfaceSQL.EjecutarConsultaSQL(strSQL, Parametros, this.TRANS);
			}
			catch (Exception ex) 
			{
				// Callers receive a plain Exception that carries only the original message.
				throw new Exception(ex.Message);
			}

			return dtResultado;
		}

		/// <summary>
		/// Filters only by COD_ASISTENTE, so the table holds every photo row for that value.
		/// </summary>
		public DataTable ConsultaFicha(int COD_ASISTENTE)
		{
            DataTable dtResultado;
			ListaParamsProc Parametros = new ListaParamsProc();

			try
			{
                string strSQL = string.Format(@"SELECT * FROM POL_ASISTENTE_FOTO WHERE ID_COMPANY = @ID_COMPANY AND COD_ASISTENTE = @COD_ASISTENTE");
				Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
				Parametros.Add("COD_ASISTENTE", SqlDbType.Int, COD_ASISTENTE);
                dtResultado = InterfaceSQL.EjecutarConsultaSQL(strSQL, Parametros, this.TRANS);
			}
			catch (Exception ex) 
			{
				throw new Exception(ex.Message);
			}

			return dtResultado;
		}

		/// <summary>
		/// Each row overwrites the same object, so the result shows the last row returned. A column
		/// that is empty in the last row keeps the earlier row's value, and no rows give the Init
		/// defaults.
		/// </summary>
		public PolAsistenteFoto CargarFicha(int COD_ASISTENTE)
		{
			PolAsistenteFoto oFicha = new PolAsistenteFoto();

			//cargo la ficha de la consulta
			foreach (DataRow dr in ConsultaFicha(COD_ASISTENTE).Rows)
			{
				oFicha.LlenaDatos(dr);
			}

			return oFicha;
		}

		/// <summary>
		/// Returns the highest COD_FOTO for the given COD_ASISTENTE in the current company, or 0
		/// when none exists; Insert adds 1 to get the next key.
		/// </summary>
		public int RecuperaId(int COD_ASISTENTE)
		{
            string strSQL;
            DataTable dtResultado;
			ListaParamsProc Parametros = new ListaParamsProc();

			strSQL = "SELECT MAX(COD_FOTO) AS MAX_REG FROM POL_ASISTENTE_FOTO WHERE ID_COMPANY = @ID_COMPANY AND COD_ASISTENTE = @COD_ASISTENTE";

			Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			Parametros.Add("COD_ASISTENTE", SqlDbType.Int, COD_ASISTENTE);

			try
			{
				dtResultado = InterfaceSQL.EjecutarConsultaSQL(strSQL, Parametros, this.TRANS);
			}
			catch (Exception ex) 
			{
				throw new Exception(ex.Message);
			}

			foreach (DataRow dr in dtResultado.Rows)
			{
				string strValor = dr["MAX_REG"].ToString();
				// MAX over no rows yields NULL, whose text is empty, so a COD_ASISTENTE without
				// photos returns 0.
				if (strValor == string.Empty) return 0;
				return Convert.ToInt32(strValor);
			}

			return 0;
		}

		#endregion
	}
}
