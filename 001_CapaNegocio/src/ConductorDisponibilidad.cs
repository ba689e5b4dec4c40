/*
 * Represents one availability period of a driver, with a start and end date and a start and end
 * time, and writes it to the CONDUCTOR_DISPONIBILIDAD table of the current company. Callers fill
 * the properties directly or through LlenaDatos from a query row, then call Insert, Update or
 * Delete. Insert takes the next free period number from
 * ConsultaConductorDisponibilidad.RecuperaId. Update and Delete find the row by company, driver
 * and period number. DateTime.MinValue stands for an empty date both when loading and when saving.
 */
using System;
using System.Data;

namespace Capa_Negocio {
	public class ConductorDisponibilidad
	{
		string _sOrigenError;

		int			_COD_CONDUCTOR;
		int			_COD_DISPONIBILIDAD;
		/// <summary>
		/// FECHA_* are sent as SqlDbType.Date and HORA_* as SqlDbType.DateTime; DateTime.MinValue
		/// in any of them means no value and is written as NULL.
		/// </summary>
		DateTime	_FECHA_INICIO;
		DateTime	_FECHA_FIN;
		DateTime	_HORA_INICIO;
		DateTime	_HORA_FIN;



		public int COD_CONDUCTOR
		{
			get
			{
				return _COD_CONDUCTOR;
			}
			set
			{
				_COD_CONDUCTOR = value;
			}
		}

		public int COD_DISPONIBILIDAD
		{
			get
			{
				return _COD_DISPONIBILIDAD;
			}
			set
			{
				_COD_DISPONIBILIDAD = value;
			}
		}

		public DateTime FECHA_INICIO
		{
			get
			{
				return _FECHA_INICIO;
			}
			set
			{
				_FECHA_INICIO = value;
			}
		}

		public DateTime FECHA_FIN
		{
			get
			{
				return _FECHA_FIN;
			}
			set
			{
				_FECHA_FIN = value;
			}
		}

		public DateTime HORA_INICIO
		{
			get
			{
				return _HORA_INICIO;
			}
			set
			{
				_HORA_INICIO = value;
			}
		}

		public DateTime HORA_FIN
		{
			get
			{
				return _HORA_FIN;
			}
			set
			{
				_HORA_FIN = value;
			}
		}


		
		// Carga inicial
		public ConductorDisponibilidad()
		{
			Init();
		}

		/// <summary>
		/// Starts with both codes at 0 and all four dates at MinValue, so a new object saves NULL
		/// for every date it never had set.
		/// </summary>
		void Init()
		{			
			_COD_CONDUCTOR			= 0;
			_COD_DISPONIBILIDAD		= 0;
			_FECHA_INICIO			= DateTime.MinValue;
			_FECHA_FIN				= DateTime.MinValue;
			_HORA_INICIO			= DateTime.MinValue;
			_HORA_FIN				= DateTime.MinValue;
		}

		// Inserta un nuevo registro
		public int Insert() 	{
			string sSQL;
			int ret;
			ListaParamsProc parametros = new ListaParamsProc();

			sSQL = "INSERT INTO " +
				   "CONDUCTOR_DISPONIBILIDAD (" +
				   "    ID_COMPANY, " +
				   "    COD_CONDUCTOR, " +
				   "    COD_DISPONIBILIDAD, " +
				   "    FECHA_INICIO, " +
				   "    FECHA_FIN, " +
				   "    HORA_INICIO, " +
				   "    HORA_FIN" +
				   ") " +
				   "VALUES " +
				   "(" +
				   "    @ID_COMPANY, " +
				   "    @COD_CONDUCTOR, " +
				   "    @COD_DISPONIBILIDAD, " +
				   "    @FECHA_INICIO, " +
				   "    @FECHA_FIN, " +
				   "    @HORA_INICIO, " +
				   "    @HORA_FIN" +
				   ");";

			parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			parametros.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
			ConsultaConductorDisponibilidad data = new ConsultaConductorDisponibilidad();
			// Numbers periods per driver: if the driver's highest COD_DISPONIBILIDAD is 3 the new
			// row gets 4, and a driver with no rows gets 0 + 1 = 1. The number goes only into the
			// parameter, so the COD_DISPONIBILIDAD property keeps its old value.
			parametros.Add("COD_DISPONIBILIDAD", SqlDbType.Int, data.RecuperaId(COD_CONDUCTOR) + 1);
			// Turns the MinValue placeholder into DBNull so the column is stored as NULL rather
			// than as the year-1 date.
			if (FECHA_INICIO == DateTime.MinValue)
				parametros.Add("FECHA_INICIO", SqlDbType.Date, DBNull.Value);
			else
				parametros.Add("FECHA_INICIO", SqlDbType.Date, FECHA_INICIO);
			if (FECHA_FIN == DateTime.MinValue)
				parametros.Add("FECHA_FIN", SqlDbType.Date, DBNull.Value);
			else
				parametros.Add("FECHA_FIN", SqlDbType.Date, FECHA_FIN);
			if (HORA_INICIO == DateTime.MinValue)
				parametros.Add("HORA_INICIO", SqlDbType.DateTime, DBNull.Value);
			else
				parametros.Add("HORA_INICIO", SqlDbType.DateTime, HORA_INICIO);
			if (HORA_FIN == DateTime.MinValue)
				parametros.Add("HORA_FIN", SqlDbType.DateTime, DBNull.Value);
			else
				parametros.Add("HORA_FIN", SqlDbType.DateTime, HORA_FIN);

			// No transaction is passed here, unlike ConductorDocumento, which passes its TRANS to
			// every command.
			ret = InterfaceSQL.EjecutarComandoSQL(sSQL, parametros);
			return ret;
		}

		// Actualiza un registro existente
		public int Update()
		{
			string sSQL;
			int ret;
			ListaParamsProc parametros = new ListaParamsProc();

			// @COD_CONDUCTOR appears both in SET and in WHERE, so the row's driver code is
			// rewritten with the value it already has.
			sSQL = "UPDATE " +
				   "CONDUCTOR_DISPONIBILIDAD " +
				   "SET " +
				   "    COD_CONDUCTOR = @COD_CONDUCTOR, " +
				   "    FECHA_INICIO = @FECHA_INICIO, " +
				   "    FECHA_FIN = @FECHA_FIN, " +
				   "    HORA_INICIO = @HORA_INICIO, " +
				   "    HORA_FIN = @HORA_FIN " +
				   "WHERE " +
				   "    ID_COMPANY = @ID_COMPANY " +
				   "    AND COD_CONDUCTOR = @COD_CONDUCTOR " +
				   "    AND COD_DISPONIBILIDAD = @COD_DISPONIBILIDAD;";

			parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			parametros.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
			// COD_DISPONIBILIDAD has to hold the stored period number, for example after
			// LlenaDatos or CargarFicha. With the default 0, no row matches.
			parametros.Add("COD_DISPONIBILIDAD", SqlDbType.Int, COD_DISPONIBILIDAD);
			if (FECHA_INICIO == DateTime.MinValue)
				parametros.Add("FECHA_INICIO", SqlDbType.Date, DBNull.Value);
			else
				parametros.Add("FECHA_INICIO", SqlDbType.Date, FECHA_INICIO);
			if (FECHA_FIN == DateTime.MinValue)
				parametros.Add("FECHA_FIN", SqlDbType.Date, DBNull.Value);
			else
				parametros.Add("FECHA_FIN", SqlDbType.Date, FECHA_FIN);
			if (HORA_INICIO == DateTime.MinValue)
				parametros.Add("HORA_INICIO", SqlDbType.DateTime, DBNull.Value);
			else
				parametros.Add("HORA_INICIO", SqlDbType.DateTime, HORA_INICIO);
			if (HORA_FIN == DateTime.MinValue)
				parametros.Add("HORA_FIN", SqlDbType.DateTime, DBNull.Value);
			else
				parametros.Add("HORA_FIN", SqlDbType.DateTime, HORA_FIN);

			ret = InterfaceSQL.EjecutarComandoSQL(sSQL, parametros);
			return ret;
		}

		// Borra un registro existente
		public int Delete()
		{
			string sSQL;
			int ret;
			ListaParamsProc parametros = new ListaParamsProc();

			sSQL = "DELETE FROM " +
				   "CONDUCTOR_DISPONIBILIDAD " +
				   "WHERE " +
				   "    ID_COMPANY = @ID_COMPANY " +
				   "    AND COD_CONDUCTOR = @COD_CONDUCTOR " +
				   "    AND COD_DISPONIBILIDAD = @COD_DISPONIBILIDAD;";

			// The row is identified by the company, the driver and the period number, the same key
			// Update uses.
			parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			parametros.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
			parametros.Add("COD_DISPONIBILIDAD", SqlDbType.Int, COD_DISPONIBILIDAD);

			ret = InterfaceSQL.EjecutarComandoSQL(sSQL, parametros);
			return ret;
		}

		
		// Llena desde datarow
		public void LlenaDatos(DataRow dr)
		{
			COD_CONDUCTOR = Convert.ToInt32(dr["COD_CONDUCTOR"]);

			// A missing column leaves the property at its current value. A NULL column also leaves
			// it unchanged, because DBNull.ToString() gives an empty string.
			if (dr.Table.Columns.IndexOf("COD_CONDUCTOR") != -1)
				if (dr["COD_CONDUCTOR"].ToString().Length > 0) COD_CONDUCTOR = Convert.ToInt32(dr["COD_CONDUCTOR"]);
			if (dr.Table.Columns.IndexOf("COD_DISPONIBILIDAD") != -1)
				if (dr["COD_DISPONIBILIDAD"].ToString().Length > 0) COD_DISPONIBILIDAD = Convert.ToInt32(dr["COD_DISPONIBILIDAD"]);
			if (dr.Table.Columns.IndexOf("FECHA_INICIO") != -1)
				if (dr["FECHA_INICIO"].ToString().Length > 0) FECHA_INICIO = Convert.ToDateTime(dr["FECHA_INICIO"]);
			if (dr.Table.Columns.IndexOf("FECHA_FIN") != -1)
				if (dr["FECHA_FIN"].ToString().Length > 0) FECHA_FIN = Convert.ToDateTime(dr["FECHA_FIN"]);
			if (dr.Table.Columns.IndexOf("HORA_INICIO") != -1)
				if (dr["HORA_INICIO"].ToString().Length > 0) HORA_INICIO = Convert.ToDateTime(dr["HORA_INICIO"]);
			if (dr.Table.Columns.IndexOf("HORA_FIN") != -1)
				if (dr["HORA_FIN"].ToString().Length > 0) HORA_FIN = Convert.ToDateTime(dr["HORA_FIN"]);
		}
	}
}
