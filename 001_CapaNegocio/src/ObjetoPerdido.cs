/*
 * Maps one row of the OBJETO_PERDIDO table to an object and writes it back with parameterized
 * INSERT, UPDATE and DELETE commands. Each command is limited to the company in Globals.ID_COMPANY
 * and runs through InterfaceSQL on the inherited TRANS. LlenaDatos fills the properties from a
 * DataRow. Zero, DateTime.MinValue and empty strings mark optional values as unset, and those
 * values are stored as NULL. Set TRANS before calling Insert, because Insert looks up the next key
 * on that same transaction.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;


namespace Capa_Negocio
{
	public class ObjetoPerdido : Capa_Negocio.ObjetoTransaccional
	{
        #region Atributos

        /// <summary>
        /// Backing fields for the column properties below. Each property reads and writes its field
        /// directly, with no checks.
        /// </summary>
        private int _COD_OBJETO_PERDIDO;
		private int _COD_OBJETO_PERDIDO_TIPO;
		private DateTime _FECHA;
		private string _ESTADO;
		private string _NOTAS;
		private int _COD_OBJETO_PERDIDO_RECLAMACION;
		private DateTime _FECHA_ENTREGA;
		private int _COD_CONDUCTOR;
		private int _COD_SERVICIO;
		private string _SERVICIO_TIPO;
		private string _SERIE_FACT;

		public int COD_OBJETO_PERDIDO
		{
			get { return _COD_OBJETO_PERDIDO; }
			set { _COD_OBJETO_PERDIDO = value; }
		}

		public int COD_OBJETO_PERDIDO_TIPO
		{
			get { return _COD_OBJETO_PERDIDO_TIPO; }
			set { _COD_OBJETO_PERDIDO_TIPO = value; }
		}


		public DateTime FECHA
		{
			get { return _FECHA; }
			set { _FECHA = value; }
		}

		public string ESTADO
		{
			get { return _ESTADO; }
			set { _ESTADO = value; }
		}

		public string NOTAS
		{
			get { return _NOTAS; }
			set { _NOTAS = value; }
		}

		public int COD_OBJETO_PERDIDO_RECLAMACION
		{
			get { return _COD_OBJETO_PERDIDO_RECLAMACION; }
			set { _COD_OBJETO_PERDIDO_RECLAMACION = value; }
		}

		public DateTime FECHA_ENTREGA
		{
			get { return _FECHA_ENTREGA; }
			set { _FECHA_ENTREGA = value; }
		}

		public int COD_CONDUCTOR
		{
			get { return _COD_CONDUCTOR; }
			set { _COD_CONDUCTOR = value; }
		}

		public int COD_SERVICIO
		{
			get { return _COD_SERVICIO; }
			set { _COD_SERVICIO = value; }
		}

		public string SERVICIO_TIPO
		{
			get { return _SERVICIO_TIPO; }
			set { _SERVICIO_TIPO = value; }
		}

		public string SERIE_FACT
		{
			get { return _SERIE_FACT; }
			set { _SERIE_FACT = value; }
		}


        #endregion

        /// <summary>
        /// Every new instance starts in the unset state from Init, so Insert or Update can tell
        /// which optional values were never given.
        /// </summary>
        public ObjetoPerdido()
		{
			this.Init();
		}

		#region Metodos

		/// <summary>
		/// These defaults are the sentinel values that Insert and Update turn into NULL. Zero,
		/// MinValue and empty strings are what those methods test for, so changing a default here
		/// changes what gets stored.
		/// </summary>
		private void Init()
		{
			COD_OBJETO_PERDIDO = 0;
			COD_OBJETO_PERDIDO_TIPO = 0;
			FECHA = DateTime.MinValue;
			ESTADO = string.Empty;
			NOTAS = string.Empty;
			COD_OBJETO_PERDIDO_RECLAMACION = 0;
			FECHA_ENTREGA = DateTime.MinValue;
			COD_CONDUCTOR = 0;
			COD_SERVICIO = 0;
			SERVICIO_TIPO = string.Empty;
			SERIE_FACT = string.Empty;
		}

		/// <summary>
		/// Adds this object as a new row and returns the count that EjecutarComandoSQL reports. If
		/// no key is set, it assigns one first and keeps it on the object.
		/// </summary>
		public int Insert()
		{
			ListaParamsProc lstParams = new ListaParamsProc();
			string cmd = "INSERT INTO "
					+ "\tOBJETO_PERDIDO ( "
					+ "\t\tID_COMPANY, "
					+ "\t\tCOD_OBJETO_PERDIDO, "
					+ "\t\tCOD_OBJETO_PERDIDO_TIPO, "
					+ "\t\tFECHA, "
					+ "\t\tESTADO, "
					+ "\t\tNOTAS, "
					+ "\t\tCOD_OBJETO_PERDIDO_RECLAMACION, "
					+ "\t\tFECHA_ENTREGA, "
					+ "\t\tCOD_CONDUCTOR, "
					+ "\t\tCOD_SERVICIO, "
					+ "\t\tSERVICIO_TIPO, "
					+ "\t\tSERIE_FACT "
					+ "\t) VALUES "
					+ "\t( "
					+ "\t\t@ID_COMPANY, "
					+ "\t\t@COD_OBJETO_PERDIDO, "
					+ "\t\t@COD_OBJETO_PERDIDO_TIPO, "
					+ "\t\t@FECHA, "
					+ "\t\t@ESTADO, "
					+ "\t\t@NOTAS, "
					+ "\t\t@COD_OBJETO_PERDIDO_RECLAMACION, "
					+ "\t\t@FECHA_ENTREGA, "
					+ "\t\t@COD_CONDUCTOR, "
					+ "\t\t@COD_SERVICIO, "
					+ "\t\t@SERVICIO_TIPO, "
					+ "\t\t@SERIE_FACT "
					+ "\t) ";

			// A key of 0 means none was given. The new key is one more than the value RecuperaId
			// returns: 41 gives 42. The key stays in COD_OBJETO_PERDIDO, so a later Update or
			// Delete finds the same row.
			if (COD_OBJETO_PERDIDO == 0)
			{
				ConsultaObjetoPerdido buscaId = new ConsultaObjetoPerdido();
				// The lookup shares this object's transaction, so it runs on the same transaction
				// as the INSERT that follows.
				buscaId.TRANS = this.TRANS;
				COD_OBJETO_PERDIDO = buscaId.RecuperaId() + 1;
			}
			lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lstParams.Add("COD_OBJETO_PERDIDO", SqlDbType.Int, COD_OBJETO_PERDIDO);
			lstParams.Add("COD_OBJETO_PERDIDO_TIPO", SqlDbType.Int, COD_OBJETO_PERDIDO_TIPO);
			lstParams.Add("FECHA", SqlDbType.Date, FECHA);
			lstParams.Add("ESTADO", SqlDbType.NVarChar, ESTADO);
			lstParams.Add("NOTAS", SqlDbType.NVarChar, NOTAS);
			// A zero reference means no claim is linked, and it is stored as NULL rather than as
			// 0.
			if (COD_OBJETO_PERDIDO_RECLAMACION == 0)
				lstParams.Add("COD_OBJETO_PERDIDO_RECLAMACION", SqlDbType.Int, DBNull.Value);
			else
				lstParams.Add("COD_OBJETO_PERDIDO_RECLAMACION", SqlDbType.Int, COD_OBJETO_PERDIDO_RECLAMACION);

			// MinValue, the default from Init, means no delivery date, so the column gets NULL.
			if (FECHA_ENTREGA == DateTime.MinValue)
				lstParams.Add("FECHA_ENTREGA", SqlDbType.Date, DBNull.Value);
			else
				lstParams.Add("FECHA_ENTREGA", SqlDbType.Date, FECHA_ENTREGA);
			if (COD_CONDUCTOR == 0)
				lstParams.Add("COD_CONDUCTOR", SqlDbType.Int, DBNull.Value);
			else
				lstParams.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
			// A null or empty string becomes NULL, so an empty value is never stored as "".
			// SERIE_FACT below is handled the same way.
			if (string.IsNullOrEmpty(SERVICIO_TIPO))
				lstParams.Add("SERVICIO_TIPO", SqlDbType.NVarChar, DBNull.Value);
			else
				lstParams.Add("SERVICIO_TIPO", SqlDbType.NVarChar, SERVICIO_TIPO);
			if (COD_SERVICIO == 0)
				lstParams.Add("COD_SERVICIO", SqlDbType.Int, DBNull.Value);
			else
				lstParams.Add("COD_SERVICIO", SqlDbType.Int, COD_SERVICIO);
			if (string.IsNullOrEmpty(SERIE_FACT))
				lstParams.Add("SERIE_FACT", SqlDbType.NVarChar, DBNull.Value);
			else
				lstParams.Add("SERIE_FACT", SqlDbType.NVarChar, SERIE_FACT);

			int nRows = InterfaceSQL.EjecutarComandoSQL(cmd, lstParams, TRANS);
			return nRows;
		}

		/// <summary>
		/// Rewrites every column of the row with the same company and key as this object. The
		/// optional values use the same NULL mapping as Insert.
		/// </summary>
		public int Update()
		{
			ListaParamsProc lstParams = new ListaParamsProc();
			string cmd = "UPDATE "
				+ "\tOBJETO_PERDIDO SET "
				+ "\tCOD_OBJETO_PERDIDO = @COD_OBJETO_PERDIDO, "
				+ "\tCOD_OBJETO_PERDIDO_TIPO = @COD_OBJETO_PERDIDO_TIPO, "
				+ "\tFECHA = @FECHA, "
				+ "\tESTADO = @ESTADO, "
				+ "\tNOTAS = @NOTAS, "
				+ "\tCOD_OBJETO_PERDIDO_RECLAMACION = @COD_OBJETO_PERDIDO_RECLAMACION, "
				+ "\tFECHA_ENTREGA = @FECHA_ENTREGA, "
				+ "\tCOD_CONDUCTOR = @COD_CONDUCTOR, "
				+ "\tCOD_SERVICIO = @COD_SERVICIO, "
				+ "\tSERVICIO_TIPO = @SERVICIO_TIPO, "
				+ "\tSERIE_FACT = @SERIE_FACT WHERE "
				+ "\tID_COMPANY = @ID_COMPANY "
				+ "\tAND COD_OBJETO_PERDIDO = @COD_OBJETO_PERDIDO "
				+ "";
			// The one @COD_OBJETO_PERDIDO value feeds both the SET list and the WHERE clause. The
			// key column is written back with the value it was matched on, so Update never changes
			// a row's key.
			lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lstParams.Add("COD_OBJETO_PERDIDO", SqlDbType.Int, COD_OBJETO_PERDIDO);
			lstParams.Add("COD_OBJETO_PERDIDO_TIPO", SqlDbType.Int, COD_OBJETO_PERDIDO_TIPO);
			lstParams.Add("FECHA", SqlDbType.Date, FECHA);
			lstParams.Add("ESTADO", SqlDbType.NVarChar, ESTADO);
			lstParams.Add("NOTAS", SqlDbType.NVarChar, NOTAS);
			if (COD_OBJETO_PERDIDO_RECLAMACION == 0)
				lstParams.Add("COD_OBJETO_PERDIDO_RECLAMACION", SqlDbType.Int, DBNull.Value);
			else
				lstParams.Add("COD_OBJETO_PERDIDO_RECLAMACION", SqlDbType.Int, COD_OBJETO_PERDIDO_RECLAMACION);

			if (FECHA_ENTREGA == DateTime.MinValue)
				lstParams.Add("FECHA_ENTREGA", SqlDbType.Date, DBNull.Value);
			else
				lstParams.Add("FECHA_ENTREGA", SqlDbType.Date, FECHA_ENTREGA);

			if (COD_CONDUCTOR == 0)
				lstParams.Add("COD_CONDUCTOR", SqlDbType.Int, DBNull.Value);
			else
				lstParams.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);

			if (string.IsNullOrEmpty(SERVICIO_TIPO))
				lstParams.Add("SERVICIO_TIPO", SqlDbType.NVarChar, DBNull.Value);
			else
				lstParams.Add("SERVICIO_TIPO", SqlDbType.NVarChar, SERVICIO_TIPO);

			if (COD_SERVICIO == 0)
				lstParams.Add("COD_SERVICIO", SqlDbType.Int, DBNull.Value);
			else
				lstParams.Add("COD_SERVICIO", SqlDbType.Int, COD_SERVICIO);

			if (string.IsNullOrEmpty(SERIE_FACT))
				lstParams.Add("SERIE_FACT", SqlDbType.NVarChar, DBNull.Value);
			else
				lstParams.Add("SERIE_FACT", SqlDbType.NVarChar, SERIE_FACT);

			int nRows = InterfaceSQL.EjecutarComandoSQL(cmd, lstParams, TRANS);
			return nRows;
		}

		/// <summary>
		/// Removes only the row for the current company and this object's key. The object's
		/// properties keep their values afterwards.
		/// </summary>
		public int Delete()
		{
			ListaParamsProc lstParams = new ListaParamsProc();
			string cmd = "DELETE FROM "
				+ "\tOBJETO_PERDIDO WHERE "
				+ "\tID_COMPANY = @ID_COMPANY "
				+ "\tAND COD_OBJETO_PERDIDO = @COD_OBJETO_PERDIDO "
				+ "";
			lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lstParams.Add("COD_OBJETO_PERDIDO", SqlDbType.Int, COD_OBJETO_PERDIDO);

			int nRows = InterfaceSQL.EjecutarComandoSQL(cmd, lstParams, TRANS);
			return nRows;
		}

		/// <summary>
		/// Copies values from a row into the properties. The row may come from a query that selects
		/// only some of the columns.
		/// </summary>
		public void LlenaDatos(DataRow dr)
		{
			// Each property is set only when its column exists and the value's string form is not
			// empty. DBNull converts to an empty string, so a NULL or missing column leaves the
			// property unchanged. For example, a row holding only COD_OBJETO_PERDIDO = 7 changes
			// just that property.
			if (dr.Table.Columns.IndexOf("COD_OBJETO_PERDIDO") != -1)
				if (dr["COD_OBJETO_PERDIDO"].ToString().Length > 0)
					COD_OBJETO_PERDIDO = Convert.ToInt32(dr["COD_OBJETO_PERDIDO"]);
			if (dr.Table.Columns.IndexOf("COD_OBJETO_PERDIDO_TIPO") != -1)
				if (dr["COD_OBJETO_PERDIDO_TIPO"].ToString().Length > 0)
					COD_OBJETO_PERDIDO_TIPO = Convert.ToInt32(dr["COD_OBJETO_PERDIDO_TIPO"]);
			if (dr.Table.Columns.IndexOf("FECHA") != -1)
				if (dr["FECHA"].ToString().Length > 0)
					FECHA = Convert.ToDateTime(dr["FECHA"]);
			if (dr.Table.Columns.IndexOf("ESTADO") != -1)
				if (dr["ESTADO"].ToString().Length > 0)
					ESTADO = Convert.ToString(dr["ESTADO"]);
			if (dr.Table.Columns.IndexOf("NOTAS") != -1)
				if (dr["NOTAS"].ToString().Length > 0)
					NOTAS = Convert.ToString(dr["NOTAS"]);
			if (dr.Table.Columns.IndexOf("COD_OBJETO_PERDIDO_RECLAMACION") != -1)
				if (dr["COD_OBJETO_PERDIDO_RECLAMACION"].ToString().Length > 0)
					COD_OBJETO_PERDIDO_RECLAMACION = Convert.ToInt32(dr["COD_OBJETO_PERDIDO_RECLAMACION"]);
			// A NULL delivery date leaves FECHA_ENTREGA at MinValue. A later Update then writes
			// NULL again, so the unset state survives a load and save.
			if (dr.Table.Columns.IndexOf("FECHA_ENTREGA") != -1)
			if (dr["FECHA_ENTREGA"].ToString().Length > 0)
				FECHA_ENTREGA = Convert.ToDateTime(dr["FECHA_ENTREGA"]);
			if (dr.Table.Columns.IndexOf("COD_CONDUCTOR") != -1)
				if (dr["COD_CONDUCTOR"].ToString().Length > 0)
					COD_CONDUCTOR = Convert.ToInt32(dr["COD_CONDUCTOR"]);
			if (dr.Table.Columns.IndexOf("COD_SERVICIO") != -1)
				if (dr["COD_SERVICIO"].ToString().Length > 0)
					COD_SERVICIO = Convert.ToInt32(dr["COD_SERVICIO"]);
			if (dr.Table.Columns.IndexOf("SERVICIO_TIPO") != -1)
				if (dr["SERVICIO_TIPO"].ToString().Length > 0)
					SERVICIO_TIPO = Convert.ToString(dr["SERVICIO_TIPO"]);
			// The last column follows the same rule. On a fresh object, a NULL SERIE_FACT stays an
			// empty string, which Insert and Update store as NULL.
			if (dr.Table.Columns.IndexOf("SERIE_FACT") != -1)
				if (dr["SERIE_FACT"].ToString().Length > 0)
					SERIE_FACT = Convert.ToString(dr["SERIE_FACT"]);
		}

		#endregion
	}
}
