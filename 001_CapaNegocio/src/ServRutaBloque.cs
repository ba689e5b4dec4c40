/*
 * Holds one row of SERV_RUTA_BLOQUE: a block's description, optional driver and vehicle, validity
 * dates and weekday flags. Insert, Update and Delete write it back through
 * InterfaceSQL.EjecutarComandoSQL, always scoped to Globals.ID_COMPANY. LlenaDatos fills it from
 * any DataRow, such as those returned by ConsultaServRutaBloque. Code 0 and DateTime.MinValue mean
 * "not set": a NULL column leaves them in place when read, and they are sent as NULL when written.
 * A block without a driver therefore keeps NULL through a load-and-save round trip. These methods
 * let exceptions pass without wrapping them.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
	public class ServRutaBloque
	{
		#region Atributos

		string _sOrigenError = String.Empty;

		/// <summary>
		/// Key within the company. Insert stores whatever value the caller put here; this class
		/// does not generate it.
		/// </summary>
		int _COD_SERV_RUTA_BLOQUE;
		string _DESCRIPCION;
		/// <summary>
		/// Driver and vehicle codes. A value of 0 means none and is written as NULL.
		/// </summary>
		int _COD_CONDUCTOR;
		int _COD_VEHICULO;
		/// <summary>
		/// DateTime.MinValue means no date and is written as NULL.
		/// </summary>
		DateTime _FECHA_INI;
		DateTime _FECHA_FIN;
		/// <summary>
		/// Weekday flags, stored as bit columns. ConsultaServRutaBloque.ConsultaGrid(DateTime)
		/// keeps a block only on days whose flag is 1.
		/// </summary>
		bool _LUNES;
		bool _MARTES;
		bool _MIERCOLES;
		bool _JUEVES;
		bool _VIERNES;
		bool _SABADO;
		bool _DOMINGO;

		#endregion
		#region Propiedades

		public int COD_SERV_RUTA_BLOQUE
		{
			get { return _COD_SERV_RUTA_BLOQUE; }
			set { _COD_SERV_RUTA_BLOQUE = value; }
		}
		public string DESCRIPCION
		{
			get { return _DESCRIPCION; }
			set { _DESCRIPCION = value; }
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
		public DateTime FECHA_INI
		{
			get { return _FECHA_INI; }
			set { _FECHA_INI = value; }
		}
		public DateTime FECHA_FIN
		{
			get { return _FECHA_FIN; }
			set { _FECHA_FIN = value; }
		}
		public bool LUNES
		{
			get { return _LUNES; }
			set { _LUNES = value; }
		}
		public bool MARTES
		{
			get { return _MARTES; }
			set { _MARTES = value; }
		}
		public bool MIERCOLES
		{
			get { return _MIERCOLES; }
			set { _MIERCOLES = value; }
		}
		public bool JUEVES
		{
			get { return _JUEVES; }
			set { _JUEVES = value; }
		}
		public bool VIERNES
		{
			get { return _VIERNES; }
			set { _VIERNES = value; }
		}
		public bool SABADO
		{
			get { return _SABADO; }
			set { _SABADO = value; }
		}
		public bool DOMINGO
		{
			get { return _DOMINGO; }
			set { _DOMINGO = value; }
		}
		#endregion
		#region Constructores

		public ServRutaBloque()
		{
			Init();
		}
		/// <summary>
		/// Sets the "not set" values. Insert and Update turn these into NULL, and LlenaDatos leaves
		/// them untouched for null columns.
		/// </summary>
		void Init()
		{
			_COD_SERV_RUTA_BLOQUE = 0;
			_DESCRIPCION = string.Empty;
			_COD_CONDUCTOR = 0;
			_COD_VEHICULO = 0;
			_FECHA_INI = DateTime.MinValue;
			_FECHA_FIN = DateTime.MinValue;
			_LUNES = false;
			_MARTES = false;
			_MIERCOLES = false;
			_JUEVES = false;
			_VIERNES = false;
			_SABADO = false;
			_DOMINGO = false;
		}
		#endregion
		#region Metodos que interaccionan con la base de datos
		/// <summary>
		/// Inserts the block. The caller must set COD_SERV_RUTA_BLOQUE first. The method returns
		/// EjecutarComandoSQL's result unchanged.
		/// </summary>
		public int Insert()
		{
			string sSql = "";
			int intResult;
			ListaParamsProc lpProcedure = new ListaParamsProc();
			sSql = "INSERT INTO SERV_RUTA_BLOQUE(ID_COMPANY, COD_SERV_RUTA_BLOQUE, DESCRIPCION, COD_CONDUCTOR, COD_VEHICULO, FECHA_INI, FECHA_FIN, LUNES, MARTES, MIERCOLES, JUEVES, VIERNES, SABADO, DOMINGO) " +
					"VALUES(@ID_COMPANY, @COD_SERV_RUTA_BLOQUE, @DESCRIPCION, @COD_CONDUCTOR, @COD_VEHICULO, @FECHA_INI, @FECHA_FIN, @LUNES, @MARTES, @MIERCOLES, @JUEVES, @VIERNES, @SABADO, @DOMINGO);";

			lpProcedure.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lpProcedure.Add("COD_SERV_RUTA_BLOQUE", SqlDbType.Int, COD_SERV_RUTA_BLOQUE);
			lpProcedure.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
			// Codes of 0 and MinValue dates become DBNull, so the columns store NULL rather than 0
			// or the minimum date.
			if (COD_CONDUCTOR == 0) lpProcedure.Add("COD_CONDUCTOR", SqlDbType.Int, DBNull.Value); else lpProcedure.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
			if (COD_VEHICULO == 0) lpProcedure.Add("COD_VEHICULO", SqlDbType.Int, DBNull.Value); else lpProcedure.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
			if (FECHA_INI == DateTime.MinValue) lpProcedure.Add("FECHA_INI", SqlDbType.Date, DBNull.Value); else lpProcedure.Add("FECHA_INI", SqlDbType.Date, FECHA_INI);
			if (FECHA_FIN == DateTime.MinValue) lpProcedure.Add("FECHA_FIN", SqlDbType.Date, DBNull.Value); else lpProcedure.Add("FECHA_FIN", SqlDbType.Date, FECHA_FIN);
			lpProcedure.Add("LUNES", SqlDbType.Bit, LUNES);
			lpProcedure.Add("MARTES", SqlDbType.Bit, MARTES);
			lpProcedure.Add("MIERCOLES", SqlDbType.Bit, MIERCOLES);
			lpProcedure.Add("JUEVES", SqlDbType.Bit, JUEVES);
			lpProcedure.Add("VIERNES", SqlDbType.Bit, VIERNES);
			lpProcedure.Add("SABADO", SqlDbType.Bit, SABADO);
			lpProcedure.Add("DOMINGO", SqlDbType.Bit, DOMINGO);

			intResult = InterfaceSQL.EjecutarComandoSQL(sSql, lpProcedure);
			return intResult;

		}

		/// <summary>
		/// The SET gives COD_SERV_RUTA_BLOQUE the same value the WHERE matches, so the key itself
		/// never changes here. A code that matches no row updates nothing.
		/// </summary>
		public int Update()
		{
			string sSql = "";
			int intResult;
			ListaParamsProc lpProcedure = new ListaParamsProc();
			sSql = "UPDATE SERV_RUTA_BLOQUE SET COD_SERV_RUTA_BLOQUE=@COD_SERV_RUTA_BLOQUE, DESCRIPCION=@DESCRIPCION, COD_CONDUCTOR=@COD_CONDUCTOR, COD_VEHICULO=@COD_VEHICULO, FECHA_INI=@FECHA_INI, FECHA_FIN=@FECHA_FIN, " +
					"LUNES=@LUNES, MARTES=@MARTES, MIERCOLES=@MIERCOLES, JUEVES=@JUEVES, VIERNES=@VIERNES, SABADO=@SABADO, DOMINGO=@DOMINGO WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_RUTA_BLOQUE=@COD_SERV_RUTA_BLOQUE;";

			lpProcedure.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lpProcedure.Add("COD_SERV_RUTA_BLOQUE", SqlDbType.Int, COD_SERV_RUTA_BLOQUE);
			lpProcedure.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
			if (COD_CONDUCTOR == 0) lpProcedure.Add("COD_CONDUCTOR", SqlDbType.Int, DBNull.Value); else lpProcedure.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
			if (COD_VEHICULO == 0) lpProcedure.Add("COD_VEHICULO", SqlDbType.Int, DBNull.Value); else lpProcedure.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
			if (FECHA_INI == DateTime.MinValue) lpProcedure.Add("FECHA_INI", SqlDbType.Date, DBNull.Value); else lpProcedure.Add("FECHA_INI", SqlDbType.Date, FECHA_INI);
			if (FECHA_FIN == DateTime.MinValue) lpProcedure.Add("FECHA_FIN", SqlDbType.Date, DBNull.Value); else lpProcedure.Add("FECHA_FIN", SqlDbType.Date, FECHA_FIN);
			lpProcedure.Add("LUNES", SqlDbType.Bit, LUNES);
			lpProcedure.Add("MARTES", SqlDbType.Bit, MARTES);
			lpProcedure.Add("MIERCOLES", SqlDbType.Bit, MIERCOLES);
			lpProcedure.Add("JUEVES", SqlDbType.Bit, JUEVES);
			lpProcedure.Add("VIERNES", SqlDbType.Bit, VIERNES);
			lpProcedure.Add("SABADO", SqlDbType.Bit, SABADO);
			lpProcedure.Add("DOMINGO", SqlDbType.Bit, DOMINGO);

			intResult = InterfaceSQL.EjecutarComandoSQL(sSql, lpProcedure);
			return intResult;

		}

		/// <summary>
		/// Removes only the header row. Rows in SERV_RUTA_BLOQUE_DETALLE for this block are not
		/// touched by this method.
		/// </summary>
		public int Delete()
		{
			string sSql = "";
			int intResult;
			ListaParamsProc lpProcedure = new ListaParamsProc();
			sSql = "DELETE FROM SERV_RUTA_BLOQUE WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_RUTA_BLOQUE=@COD_SERV_RUTA_BLOQUE;";
			lpProcedure.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lpProcedure.Add("COD_SERV_RUTA_BLOQUE", SqlDbType.Int, COD_SERV_RUTA_BLOQUE);
			intResult = InterfaceSQL.EjecutarComandoSQL(sSql, lpProcedure);
			return intResult;
		}
		/// <summary>
		/// Copies only the columns present in the row's table, so partial result sets work. Rows
		/// from ConsultaServRutaBloque.ConsultaGrid(DateTime) carry no dates or flags, and those
		/// stay at their current values.
		/// </summary>
		public void LlenaDatos(DataRow dr)
		{
			if (dr.Table.Columns.IndexOf("COD_SERV_RUTA_BLOQUE") != -1)
			{
				// A DBNull or empty value has an empty ToString and is skipped, so the current
				// value stays. On a reused object this keeps data from the previous row.
				if (dr["COD_SERV_RUTA_BLOQUE"].ToString().Length > 0) COD_SERV_RUTA_BLOQUE = Convert.ToInt32(dr["COD_SERV_RUTA_BLOQUE"]);
			}
			if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
			{
				if (dr["DESCRIPCION"].ToString().Length > 0) DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
			}
			if (dr.Table.Columns.IndexOf("COD_CONDUCTOR") != -1)
			{
				// COD_CONDUCTOR may arrive as NVARCHAR text, e.g. "15", which Convert.ToInt32
				// parses to 15.
				if (dr["COD_CONDUCTOR"].ToString().Length > 0) COD_CONDUCTOR = Convert.ToInt32(dr["COD_CONDUCTOR"]);
			}
			if (dr.Table.Columns.IndexOf("COD_VEHICULO") != -1)
			{
				if (dr["COD_VEHICULO"].ToString().Length > 0) COD_VEHICULO = Convert.ToInt32(dr["COD_VEHICULO"]);
			}
			if (dr.Table.Columns.IndexOf("FECHA_INI") != -1)
			{
				if (dr["FECHA_INI"].ToString().Length > 0) FECHA_INI = Convert.ToDateTime(dr["FECHA_INI"]);
			}
			if (dr.Table.Columns.IndexOf("FECHA_FIN") != -1)
			{
				if (dr["FECHA_FIN"].ToString().Length > 0) FECHA_FIN = Convert.ToDateTime(dr["FECHA_FIN"]);
			}
			// Convert.ToBoolean accepts the bool of a bit column, and also "True" or "False" text.
			if (dr.Table.Columns.IndexOf("LUNES") != -1)
			{
				if (dr["LUNES"].ToString().Length > 0) LUNES = Convert.ToBoolean(dr["LUNES"]);
			}
			if (dr.Table.Columns.IndexOf("MARTES") != -1)
			{
				if (dr["MARTES"].ToString().Length > 0) MARTES = Convert.ToBoolean(dr["MARTES"]);
			}
			if (dr.Table.Columns.IndexOf("MIERCOLES") != -1)
			{
				if (dr["MIERCOLES"].ToString().Length > 0) MIERCOLES = Convert.ToBoolean(dr["MIERCOLES"]);
			}
			if (dr.Table.Columns.IndexOf("JUEVES") != -1)
			{
				if (dr["JUEVES"].ToString().Length > 0) JUEVES = Convert.ToBoolean(dr["JUEVES"]);
			}
			if (dr.Table.Columns.IndexOf("VIERNES") != -1)
			{
				if (dr["VIERNES"].ToString().Length > 0) VIERNES = Convert.ToBoolean(dr["VIERNES"]);
			}
			if (dr.Table.Columns.IndexOf("SABADO") != -1)
			{
				if (dr["SABADO"].ToString().Length > 0) SABADO = Convert.ToBoolean(dr["SABADO"]);
			}
			if (dr.Table.Columns.IndexOf("DOMINGO") != -1)
			{
				if (dr["DOMINGO"].ToString().Length > 0) DOMINGO = Convert.ToBoolean(dr["DOMINGO"]);
			}
		}

		#endregion
	}
}
