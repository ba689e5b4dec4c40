/*
 * Represents one row of CONDUCTOR_CHEQUEO_VEHICULO_ITEMS and writes it back with parameterized
 * INSERT, UPDATE and DELETE statements run through InterfaceSQL.EjecutarComandoSQL. The company
 * comes from Globals.ID_COMPANY in the constructor, in LlenaDatos and in every statement, so the
 * ID_COMPANY property never reaches the database. Fields are filled by setting the properties or
 * by LlenaDatos from a DataRow. Update and Delete find the row by COD_CONDUCTOR, COD_VEHICULO,
 * FECHA and ID_CHEQUEO, so those must be set or loaded before either is called.
 */
#region Librerías
using System;
using System.ComponentModel.Design.Serialization;
using System.Data;
using System.Data.SqlClient;
#endregion

namespace Capa_Negocio
{
	/// <summary>
	/// Métodos y propiedades de la clase Conductor_chequeo_vehiculo_iTEMS
	/// </summary>
	public class ConductorChequeoVehiculoItems
	{
		#region Variables privadas
		string _sOrigenError;
		int _ID_COMPANY; 
		int _COD_CONDUCTOR; 
		int _COD_VEHICULO; 
		/// <summary>
		/// DateTime.MinValue is the marker for no date, and Insert and Update send it as DBNull.
		/// </summary>
		DateTime _FECHA; 
		int _ID_CHEQUEO; 
		string _ESTADO; 
		#endregion

		#region Propiedades publicas
		public int ID_COMPANY
		{
			get { return _ID_COMPANY; }
			set { _ID_COMPANY = value; }
		}
		public int COD_CONDUCTOR
		{
			get { return _COD_CONDUCTOR; }
			set { _COD_CONDUCTOR = value; }
		}
		public int COD_VEHICULO
		{
			get { return _COD_VEHICULO; }
			set { _COD_VEHICULO = value; }
		}
		public DateTime FECHA
		{
			get { return _FECHA; }
			set { _FECHA = value; }
		}
		public int ID_CHEQUEO
		{
			get { return _ID_CHEQUEO; }
			set { _ID_CHEQUEO = value; }
		}
		public string ESTADO
		{
			get { return _ESTADO; }
			set { _ESTADO = value; }
		}
		#endregion

		#region Constructor de la clase
		public ConductorChequeoVehiculoItems()
		{
			Init();
		}

		/// <summary>
		/// Inicializa las variables de la clase
		/// </summary>
		private void Init()
		{
			// Starts from the current company in Globals rather than zero, unlike the numeric keys
			// below.
			_ID_COMPANY = Globals.ID_COMPANY;
			_COD_CONDUCTOR = 0;
			_COD_VEHICULO = 0;
			_FECHA = DateTime.MinValue;
			_ID_CHEQUEO = 0;
			_ESTADO = string.Empty;
		}
		#endregion


		#region MétodosPúblicos
		/// <summary>
		/// Insertar CONDUCTOR_CHEQUEO_VEHICULO_ITEMS
		/// </summary>
		/// <returns>Retorna el número de registros mofificados</returns>
		public int Insert()
		{
			string SqlTmp = string.Empty;
			int iRet = 0;

			ListaParamsProc lpp = new ListaParamsProc();

			// Each @name in the SQL text is bound to the entry of the same name added to lpp
			// below, so a column added to or removed from one must also change in the other.
			SqlTmp = "INSERT INTO CONDUCTOR_CHEQUEO_VEHICULO_ITEMS(ID_COMPANY, COD_CONDUCTOR, COD_VEHICULO, FECHA, ID_CHEQUEO, ESTADO) VALUES(@ID_COMPANY, @COD_CONDUCTOR, @COD_VEHICULO, @FECHA, @ID_CHEQUEO, @ESTADO);";
			// Globals.ID_COMPANY is sent here, not the ID_COMPANY property.
			lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lpp.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
			lpp.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
			// Example: a new instance whose FECHA was never set holds DateTime.MinValue and is
			// inserted with a NULL FECHA.
			if (FECHA== DateTime.MinValue) lpp.Add("FECHA", SqlDbType.Date, DBNull.Value);
			else lpp.Add("FECHA", SqlDbType.Date, FECHA);
			lpp.Add("ID_CHEQUEO", SqlDbType.Int, ID_CHEQUEO);
			lpp.Add("ESTADO", SqlDbType.NVarChar, ESTADO);

			// Returns what EjecutarComandoSQL reports, documented as the number of rows modified.
			iRet = InterfaceSQL.EjecutarComandoSQL(SqlTmp, lpp);

			return iRet;
		}

		/// <summary>
		/// Actualiza CONDUCTOR_CHEQUEO_VEHICULO_ITEMS
		/// </summary>
		/// <returns>Retorna el número de registros mofificados</returns>
		public int Update()
		{
			string SqlTmp = "";
			int iRet = 0;

			ListaParamsProc lpp = new ListaParamsProc();

			// The key columns appear in SET and in WHERE with the same parameters, so they are
			// rewritten with their current values and only ESTADO can actually change.
			SqlTmp = "UPDATE CONDUCTOR_CHEQUEO_VEHICULO_ITEMS SET ID_COMPANY=@ID_COMPANY, COD_CONDUCTOR=@COD_CONDUCTOR, COD_VEHICULO=@COD_VEHICULO, FECHA=@FECHA, ID_CHEQUEO=@ID_CHEQUEO, ESTADO=@ESTADO WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR AND COD_VEHICULO=@COD_VEHICULO AND FECHA=@FECHA AND ID_CHEQUEO=@ID_CHEQUEO;";
			lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lpp.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
			lpp.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
			if (FECHA == DateTime.MinValue) lpp.Add("FECHA", SqlDbType.Date, DBNull.Value);
			else lpp.Add("FECHA", SqlDbType.Date, FECHA);
			lpp.Add("ID_CHEQUEO", SqlDbType.Int, ID_CHEQUEO);
			lpp.Add("ESTADO", SqlDbType.NVarChar, ESTADO);
			
			iRet = InterfaceSQL.EjecutarComandoSQL(SqlTmp, lpp);

			return iRet;
		}

		/// <summary>
		/// Eliminar CONDUCTOR_CHEQUEO_VEHICULO_ITEMS
		/// </summary>
		/// <returns>Retorna el número de registros mofificados</returns>
		public int Delete()
		{
			string SqlTmp = "";
			int iRet = 0;

			ListaParamsProc lpp = new ListaParamsProc();

			SqlTmp = "DELETE FROM CONDUCTOR_CHEQUEO_VEHICULO_ITEMS WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR AND COD_VEHICULO=@COD_VEHICULO AND FECHA=@FECHA AND ID_CHEQUEO=@ID_CHEQUEO;";
			lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lpp.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
			lpp.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
			// FECHA is sent as it is here, without the DBNull mapping of Insert and Update, so an
			// unset FECHA is compared as the date DateTime.MinValue.
			lpp.Add("FECHA", SqlDbType.Date, FECHA);
			lpp.Add("ID_CHEQUEO", SqlDbType.Int, ID_CHEQUEO);
			
			// A result of 0 means no row matched all five key values.
			iRet = InterfaceSQL.EjecutarComandoSQL(SqlTmp, lpp);

			return iRet;
		}

		/// <summary>
		/// Llenar los atributos de la clase con los datos del DataRow
		/// </summary>
		/// <param name="dr">Linea de datos</param>
		public void LlenaDatos(DataRow dr)
		{
			// The company is always reset to Globals.ID_COMPANY, and any ID_COMPANY column in the
			// row is ignored.
			ID_COMPANY = Globals.ID_COMPANY;
			// Each column is copied only if the table has it and its text is not empty, which also
			// skips DBNull. Otherwise the field keeps its previous value, so a row without ESTADO
			// leaves ESTADO as string.Empty after Init.
			if (dr.Table.Columns.IndexOf("COD_CONDUCTOR") != -1) 
				if (dr["COD_CONDUCTOR"].ToString().Length > 0) COD_CONDUCTOR = Convert.ToInt32(dr["COD_CONDUCTOR"]);

			if (dr.Table.Columns.IndexOf("COD_VEHICULO") != -1) 
				if (dr["COD_VEHICULO"].ToString().Length > 0) COD_VEHICULO = Convert.ToInt32(dr["COD_VEHICULO"]);

			// Convert.ToDateTime throws if the column holds text that is not a date.
			if (dr.Table.Columns.IndexOf("FECHA") != -1) 
				if (dr["FECHA"].ToString().Length > 0) FECHA = Convert.ToDateTime(dr["FECHA"]);

			if (dr.Table.Columns.IndexOf("ID_CHEQUEO") != -1) 
				if (dr["ID_CHEQUEO"].ToString().Length > 0) ID_CHEQUEO = Convert.ToInt32(dr["ID_CHEQUEO"]);

			if (dr.Table.Columns.IndexOf("ESTADO") != -1) 
				if (dr["ESTADO"].ToString().Length > 0) ESTADO = Convert.ToString(dr["ESTADO"]);
		}
		#endregion
	}
}
