/*
 * Represents one vehicle check header, keyed by company, driver, vehicle and date, with a creation
 * timestamp and notes, and writes it to CONDUCTOR_CHEQUEO_VEHICULO. DateTime.MinValue marks an
 * unset date for both date fields: Init starts with it, LlenaDatos leaves it when the column is
 * empty, and Insert turns it into a database NULL. The statements take the company from
 * Globals.ID_COMPANY, not from the ID_COMPANY property.
 */
using System;
using System.Data;
namespace Capa_Negocio
{
	public class ConductorChequeoVehiculo
	{
		private string _sOrigenError;
		private int _ID_COMPANY;
		private int _COD_CONDUCTOR;
		private int _COD_VEHICULO;
		private DateTime _FECHA;
		private DateTime _FECHA_HORA_ALTA;
		private string _NOTAS;
		
		/// <summary>
		/// Propiedad que representa el campo ID_COMPANY
		/// </summary>
		public int ID_COMPANY
		{
			get{ return _ID_COMPANY;}
			set{ _ID_COMPANY = value;}
		}
		/// <summary>
		/// Propiedad que representa el campo COD_CONDUCTOR
		/// </summary>
		public int COD_CONDUCTOR
		{
			get{ return _COD_CONDUCTOR;}
			set{ _COD_CONDUCTOR = value;}
		}
		/// <summary>
		/// Propiedad que representa el campo COD_VEHICULO
		/// </summary>
		public int COD_VEHICULO
		{
			get{ return _COD_VEHICULO;}
			set{ _COD_VEHICULO = value;}
		}
		/// <summary>
		/// Propiedad que representa el campo FECHA
		/// </summary>
		public DateTime FECHA
		{
			get{ return _FECHA;}
			set{ _FECHA = value;}
		}
		/// <summary>
		/// Propiedad que representa el campo FECHA_HORA_ALTA
		/// </summary>
		public DateTime FECHA_HORA_ALTA
		{
			get{ return _FECHA_HORA_ALTA;}
			set{ _FECHA_HORA_ALTA = value;}
		}
		/// <summary>
		/// Propiedad que representa el campo NOTAS
		/// </summary>
		public string NOTAS
		{
			get{ return _NOTAS;}
			set{ _NOTAS = value;}
		}
		
		public ConductorChequeoVehiculo()
		{
			Init();
		}
		/// <summary>
		/// ID_COMPANY starts from the global company, so a new object belongs to the current one.
		/// Both dates start at MinValue, which means unset.
		/// </summary>
		private void Init()
		{
			_ID_COMPANY=Globals.ID_COMPANY;
			_COD_CONDUCTOR=0;
			_COD_VEHICULO=0;
			_FECHA=DateTime.MinValue;
			_FECHA_HORA_ALTA=DateTime.MinValue;
			_NOTAS=string.Empty;
		}
		
		public int Insert()
		{
			string sSql;
			int iRes;
			ListaParamsProc lParams = new ListaParamsProc();
			sSql = @"INSERT INTO CONDUCTOR_CHEQUEO_VEHICULO(ID_COMPANY, COD_CONDUCTOR, COD_VEHICULO, FECHA, FECHA_HORA_ALTA, NOTAS) VALUES(@ID_COMPANY, @COD_CONDUCTOR, @COD_VEHICULO, @FECHA, @FECHA_HORA_ALTA, @NOTAS);";
			lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lParams.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
			lParams.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
			// FECHA is sent as a Date and FECHA_HORA_ALTA as a DateTime. Either one left at
			// MinValue is stored as NULL, because MinValue is only the in-memory marker for no
			// date.
			if(FECHA == DateTime.MinValue)
				lParams.Add("FECHA", SqlDbType.Date, DBNull.Value);
			else
				lParams.Add("FECHA", SqlDbType.Date, FECHA);
			if(FECHA_HORA_ALTA == DateTime.MinValue)
				lParams.Add("FECHA_HORA_ALTA", SqlDbType.DateTime, DBNull.Value);
			else
				lParams.Add("FECHA_HORA_ALTA", SqlDbType.DateTime, FECHA_HORA_ALTA);
			lParams.Add("NOTAS", SqlDbType.VarChar, NOTAS);
			iRes = InterfaceSQL.EjecutarComandoSQL(sSql, lParams);
			return iRes;
		}
		
		/// <summary>
		/// Key columns are set to the same values they are matched on, so the statement only
		/// changes NOTAS on the row for this company, driver, vehicle and date. If FECHA is
		/// MinValue it is sent as NULL, and FECHA=NULL matches no row in SQL, so the date must be
		/// set before calling this.
		/// </summary>
		public int Update()
		{
			string sSql;
			int iRes;
			ListaParamsProc lParams = new ListaParamsProc();
			sSql = @"UPDATE CONDUCTOR_CHEQUEO_VEHICULO SET ID_COMPANY=@ID_COMPANY, COD_CONDUCTOR=@COD_CONDUCTOR, COD_VEHICULO=@COD_VEHICULO, FECHA=@FECHA, NOTAS=@NOTAS WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR AND COD_VEHICULO=@COD_VEHICULO AND FECHA=@FECHA;";
			lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lParams.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
			lParams.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
			if(FECHA == DateTime.MinValue)
				lParams.Add("FECHA", SqlDbType.Date, DBNull.Value);
			else
				lParams.Add("FECHA", SqlDbType.Date, FECHA);
			if(FECHA_HORA_ALTA == DateTime.MinValue)
				lParams.Add("FECHA_HORA_ALTA", SqlDbType.Date, DBNull.Value);
			else
				lParams.Add("FECHA_HORA_ALTA", SqlDbType.Date, FECHA_HORA_ALTA);
			lParams.Add("NOTAS", SqlDbType.VarChar, NOTAS);
			iRes = InterfaceSQL.EjecutarComandoSQL(sSql, lParams);
			return iRes;
		}
		
		/// <summary>
		/// Removes the check of this driver and vehicle on FECHA for the current global company.
		/// </summary>
		public int Delete()
		{
			string sSql;
			int iRes;
			ListaParamsProc lParams = new ListaParamsProc();
			sSql = @"DELETE FROM CONDUCTOR_CHEQUEO_VEHICULO WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR AND COD_VEHICULO=@COD_VEHICULO AND FECHA=@FECHA;";
			lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lParams.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
			lParams.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
			lParams.Add("FECHA", SqlDbType.Date, FECHA);
			iRes = InterfaceSQL.EjecutarComandoSQL(sSql, lParams);
			return iRes;
		}
		
		/// <summary>
		/// The company always comes from Globals.ID_COMPANY, never from the row. Other columns are
		/// copied only when present and non-empty. For example, a row with FECHA_HORA_ALTA NULL
		/// leaves it at MinValue from Init, and Insert would then write it back as NULL.
		/// </summary>
		public void LlenaDatos(DataRow dr)
		{
			ID_COMPANY = Globals.ID_COMPANY;
			if (dr.Table.Columns.IndexOf("COD_CONDUCTOR") != -1)
				if(dr["COD_CONDUCTOR"].ToString().Length>0)
					COD_CONDUCTOR=Convert.ToInt32(dr["COD_CONDUCTOR"]);
			if (dr.Table.Columns.IndexOf("COD_VEHICULO") != -1)
				if(dr["COD_VEHICULO"].ToString().Length>0)
					COD_VEHICULO=Convert.ToInt32(dr["COD_VEHICULO"]);
			if (dr.Table.Columns.IndexOf("FECHA") != -1)
				if(dr["FECHA"].ToString().Length>0)
					FECHA=Convert.ToDateTime(dr["FECHA"]);
			if (dr.Table.Columns.IndexOf("FECHA_HORA_ALTA") != -1)
				if(dr["FECHA_HORA_ALTA"].ToString().Length>0)
					FECHA_HORA_ALTA=Convert.ToDateTime(dr["FECHA_HORA_ALTA"]);
			if (dr.Table.Columns.IndexOf("NOTAS") != -1)
				if(dr["NOTAS"].ToString().Length>0)
					NOTAS=Convert.ToString(dr["NOTAS"]);
		}
	}
}
