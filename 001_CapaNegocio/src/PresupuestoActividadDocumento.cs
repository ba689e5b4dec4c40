/*
 * Maps one row of PRESUPUESTO_ACTIVIDAD_DOCUMENTO, a document attached to a budget activity, and
 * writes it back with Insert, Update and Delete. Each of the three runs through
 * InterfaceSQL.EjecutarComandoSQL on the TRANS inherited from ObjetoTransaccional. Insert numbers
 * the document itself: it asks ConsultaPresupuestoActividadDocumento, on the same transaction, for
 * the highest code of that budget and activity and adds 1. LlenaDatos loads the properties from a
 * DataRow. Rows are identified by ID_COMPANY, COD_PRESUPUESTO, COD_ACTIVIDAD and COD_DOCUMENTO.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio {
	public class PresupuestoActividadDocumento : ObjetoTransaccional {

		private string _sOrigenError;

		#region ATRIBUTOS
		/// <summary>
		/// Init fills this from Globals.ID_COMPANY, but the SQL parameters read Globals.ID_COMPANY
		/// directly, so changing this property does not change which company is written.
		/// </summary>
		private int _ID_COMPANY;
		private int _COD_PRESUPUESTO;
		private int _COD_ACTIVIDAD;
		/// <summary>
		/// Insert overwrites this with a generated value; Update and Delete need it set beforehand
		/// to reach the intended row.
		/// </summary>
		private int _COD_DOCUMENTO;
		private string _DESCRIPCION;
		private string _NOMBRE;
		private int _COD_CATEGORIA;
		private string _AUTOR;
		/// <summary>
		/// DateTime.MinValue marks "no date" and is written to the database as NULL.
		/// </summary>
		private DateTime _FECHA;
		private string _NOTAS;
		private string _CLAVES;
		private string _ID_GUID;
		#endregion

		#region PROPIEDADES
		public int ID_COMPANY {
			get { return _ID_COMPANY; }
			set { _ID_COMPANY = value; }
		}
		public int COD_PRESUPUESTO {
			get { return _COD_PRESUPUESTO; }
			set { _COD_PRESUPUESTO = value; }
		}
		public int COD_ACTIVIDAD {
			get { return _COD_ACTIVIDAD; }
			set { _COD_ACTIVIDAD = value; }
		}
		public int COD_DOCUMENTO {
			get { return _COD_DOCUMENTO; }
			set { _COD_DOCUMENTO = value; }
		}
		public string DESCRIPCION {
			get { return _DESCRIPCION; }
			set { _DESCRIPCION = value; }
		}
		public string NOMBRE {
			get { return _NOMBRE; }
			set { _NOMBRE = value; }
		}
		public int COD_CATEGORIA {
			get { return _COD_CATEGORIA; }
			set { _COD_CATEGORIA = value; }
		}
		public string AUTOR {
			get { return _AUTOR; }
			set { _AUTOR = value; }
		}
		public DateTime FECHA {
			get { return _FECHA; }
			set { _FECHA = value; }
		}
		public string NOTAS {
			get { return _NOTAS; }
			set { _NOTAS = value; }
		}
		public string CLAVES {
			get { return _CLAVES; }
			set { _CLAVES = value; }
		}
		public string ID_GUID {
			get { return _ID_GUID; }
			set { _ID_GUID = value; }
		}
		#endregion

		#region CONSTRUCTORES
		public PresupuestoActividadDocumento() {
			Init();
		}
		/// <summary>
		/// Zero, empty strings and DateTime.MinValue act as unset values; LlenaDatos keeps them for
		/// columns that are missing or empty.
		/// </summary>
		private void Init() {
			_ID_COMPANY = Globals.ID_COMPANY;
			_COD_PRESUPUESTO = 0;
			_COD_ACTIVIDAD = 0;
			_COD_DOCUMENTO = 0;
			_DESCRIPCION = string.Empty;
			_NOMBRE = string.Empty;
			_COD_CATEGORIA = 0;
			_AUTOR = string.Empty;
			_FECHA = DateTime.MinValue;
			_NOTAS = string.Empty;
			_CLAVES = string.Empty;
			_ID_GUID = string.Empty;
		}
		#endregion

		#region METODOS
		public int Insert() {
			string sSQL;
			int nResultado;
			ListaParamsProc lpc = new ListaParamsProc();
			// generamos autonumérico
			ConsultaPresupuestoActividadDocumento consultaPresupuestoActividadDocumento = new ConsultaPresupuestoActividadDocumento();
			// Sharing TRANS keeps the read of the highest code inside the same transaction as the
			// INSERT that uses it.
			consultaPresupuestoActividadDocumento.TRANS = TRANS;
			// Numbering is per budget and activity: if RecuperaId returns 3, the new document gets
			// 4.
			COD_DOCUMENTO = consultaPresupuestoActividadDocumento.RecuperaId(COD_PRESUPUESTO, COD_ACTIVIDAD) + 1;
			sSQL = "INSERT INTO PRESUPUESTO_ACTIVIDAD_DOCUMENTO(" +
				"ID_COMPANY, " +
				"COD_PRESUPUESTO, " +
				"COD_ACTIVIDAD, " +
				"COD_DOCUMENTO, " +
				"DESCRIPCION, " +
				"NOMBRE, " +
				"COD_CATEGORIA, " +
				"AUTOR, " +
				"FECHA, " +
				"NOTAS, " +
				"CLAVES, " +
				"ID_GUID) " +
				"VALUES(@ID_COMPANY, " +
				"@COD_PRESUPUESTO, " +
				"@COD_ACTIVIDAD, " +
				"@COD_DOCUMENTO, " +
				"@DESCRIPCION, " +
				"@NOMBRE, " +
				"@COD_CATEGORIA, " +
				"@AUTOR, " +
				"@FECHA, " +
				"@NOTAS, " +
				"@CLAVES, " +
				"@ID_GUID);";

			lpc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lpc.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);
			lpc.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);
			lpc.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);
			lpc.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
			lpc.Add("NOMBRE", SqlDbType.VarChar, NOMBRE);
			lpc.Add("COD_CATEGORIA", SqlDbType.Int, COD_CATEGORIA);
			lpc.Add("AUTOR", SqlDbType.VarChar, AUTOR);
			// SqlDbType.Date stores only the calendar date, so any time of day in FECHA is
			// dropped.
			if(FECHA == DateTime.MinValue)
				lpc.Add("FECHA", SqlDbType.Date, DBNull.Value);
			else
				lpc.Add("FECHA", SqlDbType.Date, FECHA);
			lpc.Add("NOTAS", SqlDbType.VarChar, NOTAS);
			lpc.Add("CLAVES", SqlDbType.VarChar, CLAVES);
			lpc.Add("ID_GUID", SqlDbType.VarChar, ID_GUID);
			nResultado = InterfaceSQL.EjecutarComandoSQL(sSQL, lpc, TRANS);
			return nResultado;
		}

		public int Update() {
			string sSQL;
			int nResultado;
			ListaParamsProc lpc = new ListaParamsProc();
			// The SET list rewrites the key columns with the same values used in WHERE, so only
			// non-key fields change. The method cannot move a document to another key, and it
			// touches no row if the key does not match.
			sSQL = "UPDATE PRESUPUESTO_ACTIVIDAD_DOCUMENTO SET ID_COMPANY=@ID_COMPANY, COD_PRESUPUESTO=@COD_PRESUPUESTO, COD_ACTIVIDAD=@COD_ACTIVIDAD, COD_DOCUMENTO=@COD_DOCUMENTO, DESCRIPCION=@DESCRIPCION, NOMBRE=@NOMBRE, COD_CATEGORIA=@COD_CATEGORIA, AUTOR=@AUTOR, FECHA=@FECHA, NOTAS=@NOTAS, CLAVES=@CLAVES, ID_GUID=@ID_GUID WHERE ID_COMPANY=@ID_COMPANY AND COD_PRESUPUESTO=@COD_PRESUPUESTO AND COD_ACTIVIDAD=@COD_ACTIVIDAD AND COD_DOCUMENTO=@COD_DOCUMENTO;";

			lpc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lpc.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);
			lpc.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);
			lpc.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);
			lpc.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
			lpc.Add("NOMBRE", SqlDbType.VarChar, NOMBRE);
			lpc.Add("COD_CATEGORIA", SqlDbType.Int, COD_CATEGORIA);
			lpc.Add("AUTOR", SqlDbType.VarChar, AUTOR);
			if(FECHA == DateTime.MinValue)
				lpc.Add("FECHA", SqlDbType.Date, DBNull.Value);
			else
				lpc.Add("FECHA", SqlDbType.Date, FECHA);
			lpc.Add("NOTAS", SqlDbType.VarChar, NOTAS);
			lpc.Add("CLAVES", SqlDbType.VarChar, CLAVES);
			lpc.Add("ID_GUID", SqlDbType.VarChar, ID_GUID);
			nResultado = InterfaceSQL.EjecutarComandoSQL(sSQL, lpc, TRANS);
			return nResultado;
		}

		public int Delete() {
			string sSQL;
			int nResultado;
			ListaParamsProc lpc = new ListaParamsProc();
			// Deletes by full key. With COD_DOCUMENTO still 0 it matches only a row whose code is
			// 0.
			sSQL = "DELETE FROM PRESUPUESTO_ACTIVIDAD_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY AND COD_PRESUPUESTO=@COD_PRESUPUESTO AND COD_ACTIVIDAD=@COD_ACTIVIDAD AND COD_DOCUMENTO=@COD_DOCUMENTO;";

			lpc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lpc.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);
			lpc.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);
			lpc.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);
			nResultado = InterfaceSQL.EjecutarComandoSQL(sSQL, lpc, TRANS);
			return nResultado;
		}

		/// <summary>
		/// Each column is optional. A value is copied only if the column exists and its text form
		/// is non-empty. A DBNull or an empty string therefore leaves the current property value
		/// unchanged, and ID_COMPANY is never read from the row.
		/// </summary>
		public void LlenaDatos(DataRow dr) {
			if(!(dr.Table.Columns.IndexOf("COD_PRESUPUESTO") == -1))
				if(dr["COD_PRESUPUESTO"].ToString().Length > 0) COD_PRESUPUESTO = Convert.ToInt32(dr["COD_PRESUPUESTO"]);
			if(!(dr.Table.Columns.IndexOf("COD_ACTIVIDAD") == -1))
				if(dr["COD_ACTIVIDAD"].ToString().Length > 0) COD_ACTIVIDAD = Convert.ToInt32(dr["COD_ACTIVIDAD"]);
			if(!(dr.Table.Columns.IndexOf("COD_DOCUMENTO") == -1))
				if(dr["COD_DOCUMENTO"].ToString().Length > 0) COD_DOCUMENTO = Convert.ToInt32(dr["COD_DOCUMENTO"]);
			if(!(dr.Table.Columns.IndexOf("DESCRIPCION") == -1))
				if(dr["DESCRIPCION"].ToString().Length > 0) DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
			if(!(dr.Table.Columns.IndexOf("NOMBRE") == -1))
				if(dr["NOMBRE"].ToString().Length > 0) NOMBRE = Convert.ToString(dr["NOMBRE"]);
			if(!(dr.Table.Columns.IndexOf("COD_CATEGORIA") == -1))
				if(dr["COD_CATEGORIA"].ToString().Length > 0) COD_CATEGORIA = Convert.ToInt32(dr["COD_CATEGORIA"]);
			if(!(dr.Table.Columns.IndexOf("AUTOR") == -1))
				if(dr["AUTOR"].ToString().Length > 0) AUTOR = Convert.ToString(dr["AUTOR"]);
			if(!(dr.Table.Columns.IndexOf("FECHA") == -1))
				if(dr["FECHA"].ToString().Length > 0) FECHA = Convert.ToDateTime(dr["FECHA"]);
			if(!(dr.Table.Columns.IndexOf("NOTAS") == -1))
				if(dr["NOTAS"].ToString().Length > 0) NOTAS = Convert.ToString(dr["NOTAS"]);
			if(!(dr.Table.Columns.IndexOf("CLAVES") == -1))
				if(dr["CLAVES"].ToString().Length > 0) CLAVES = Convert.ToString(dr["CLAVES"]);
			if(!(dr.Table.Columns.IndexOf("ID_GUID") == -1))
				if(dr["ID_GUID"].ToString().Length > 0) ID_GUID = Convert.ToString(dr["ID_GUID"]);
		}
		#endregion
	}
}
