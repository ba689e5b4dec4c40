/*
 * Maps one VEHICULO_REPOSTAJE row to an object and writes it back. Init sets sentinel defaults,
 * LlenaDatos copies columns from a DataRow, and Insert, Update and Delete build parameterized
 * statements keyed by Globals.ID_COMPANY, COD_VEHICULO and ID_REGISTRO. The write methods share
 * one convention: 0 in COD_CONDUCTOR, COD_PROVEEDOR and COD_DEPOSITO_GASOIL, and DateTime.MinValue
 * in FECHA and HORA, are sent as SQL NULL. Insert allocates the next ID_REGISTRO itself and runs
 * on TRANS, so the caller sets TRANS beforehand when the insert belongs to its transaction. Update
 * can move a record to another vehicle through OLD_COD_VEHICULO.
 */
using System;
using System.Data;
using Capa_Negocio;

namespace Capa_Negocio
{
	/// <summary>
	/// Clase de tabla VEHICULO_REPOSTAJE.
	/// <para>Creada a partir de: cGenerador_Clases_Csharp</para>
	/// </summary>
	/// <remarks>
	/// CREATE TABLE [dbo].[VEHICULO_REPOSTAJE](
	/// 	[ID_COMPANY] [int] NOT NULL,
	/// 	[COD_VEHICULO] [int] NOT NULL,
	/// 	[ID_REGISTRO] [int] NOT NULL,
	/// 	[COD_CONDUCTOR] [int] NULL,
	/// 	[FECHA] [date] NULL,
	/// 	[HORA] [datetime] NULL,
	/// 	[KMS] [int] NULL,
	/// 	[LITROS] [decimal](18, 2) NULL,
	/// 	[IMPORTE] [decimal](18, 2) NULL,
	/// 	[ALBARAN] [varchar](1000) NULL,
	/// 	[OBSERVACIONES] [varchar](5000) NULL,
	/// 	[TIPO_REPOSTAJE] [varchar](5) NULL,
	/// 	[VERIFICADO] [varchar](20) NULL,
	/// 	[TIPO_CARBURANTE] [varchar](30) NULL,
	/// 	[DEPOSITO_LLENO] [bit] NULL,
	/// 	[COD_PROVEEDOR] [int] NULL,
	/// 	[COD_DEPOSITO_GASOIL] [int] NULL
	/// )
	/// </remarks>
	public class VehiculoRepostaje : ObjetoTransaccional
	{
		#region Declaraciones
		private string _sOrigenError;
		
		/// <summary>
		/// Vehicle code the row had before editing; Update finds the existing row by it so
		/// COD_VEHICULO can change. LlenaDatos does not set it, and if it stays 0, Update matches
		/// on COD_VEHICULO.
		/// </summary>
		private int _OLD_COD_VEHICULO;
		private int _COD_VEHICULO;
		/// <summary>
		/// Per-vehicle sequence number; with company and vehicle it identifies the row in every
		/// WHERE clause here, and Insert overwrites it.
		/// </summary>
		private int _ID_REGISTRO;
		private int _COD_CONDUCTOR;
		private DateTime _FECHA;
		private DateTime _HORA;
		private int _KMS;
		private decimal _LITROS;
		private decimal _IMPORTE;
		private string _ALBARAN;
		private string _OBSERVACIONES;
		private string _TIPO_REPOSTAJE;
		private string _VERIFICADO;
		private string _TIPO_CARBURANTE;
		private bool _DEPOSITO_LLENO;
		private int _COD_PROVEEDOR;
		private int _COD_DEPOSITO_GASOIL;
		#endregion

		#region Propiedades
		
		public int OLD_COD_VEHICULO
		{
			get { return _OLD_COD_VEHICULO; }
			set { _OLD_COD_VEHICULO = value; }
		}
		public int COD_VEHICULO
		{
			get { return _COD_VEHICULO; }
			set { _COD_VEHICULO = value; }
		}
		public int ID_REGISTRO
		{
			get { return _ID_REGISTRO; }
			set { _ID_REGISTRO = value; }
		}
		public int COD_CONDUCTOR
		{
			get { return _COD_CONDUCTOR; }
			set { _COD_CONDUCTOR = value; }
		}
		public DateTime FECHA
		{
			get { return _FECHA; }
			set { _FECHA = value; }
		}
		public DateTime HORA
		{
			get { return _HORA; }
			set { _HORA = value; }
		}
		public int KMS
		{
			get { return _KMS; }
			set { _KMS = value; }
		}
		public decimal LITROS
		{
			get { return _LITROS; }
			set { _LITROS = value; }
		}
		public decimal IMPORTE
		{
			get { return _IMPORTE; }
			set { _IMPORTE = value; }
		}
		public string ALBARAN
		{
			get { return _ALBARAN; }
			set { _ALBARAN = value; }
		}
		public string OBSERVACIONES
		{
			get { return _OBSERVACIONES; }
			set { _OBSERVACIONES = value; }
		}
		public string TIPO_REPOSTAJE
		{
			get { return _TIPO_REPOSTAJE; }
			set { _TIPO_REPOSTAJE = value; }
		}
		public string VERIFICADO
		{
			get { return _VERIFICADO; }
			set { _VERIFICADO = value; }
		}
		public string TIPO_CARBURANTE
		{
			get { return _TIPO_CARBURANTE; }
			set { _TIPO_CARBURANTE = value; }
		}
		public bool DEPOSITO_LLENO
		{
			get { return _DEPOSITO_LLENO; }
			set { _DEPOSITO_LLENO = value; }
		}
		public int COD_PROVEEDOR
		{
			get { return _COD_PROVEEDOR; }
			set { _COD_PROVEEDOR = value; }
		}
		public int COD_DEPOSITO_GASOIL
		{
			get { return _COD_DEPOSITO_GASOIL; }
			set { _COD_DEPOSITO_GASOIL = value; }
		}
		#endregion

		#region Constructor

		public VehiculoRepostaje()
		{
			Init();
		}
		#endregion

		#region Metodos Privados

		/// <summary>
		/// Sets the sentinels the write methods test: 0 for codes and DateTime.MinValue for dates
		/// mean "no value" and become NULL. Strings start empty rather than null, so they are
		/// stored as empty text.
		/// </summary>
		private void Init()
		{
			_OLD_COD_VEHICULO = 0;
			_COD_VEHICULO = 0;
			_ID_REGISTRO = 0;
			_COD_CONDUCTOR = 0;
			_FECHA = DateTime.MinValue;
			_HORA = DateTime.MinValue;
			_KMS = 0;
			_LITROS = 0;
			_IMPORTE = 0;
			_ALBARAN = string.Empty;
			_OBSERVACIONES = string.Empty;
			_TIPO_REPOSTAJE = string.Empty;
			_VERIFICADO = string.Empty;
			_TIPO_CARBURANTE = string.Empty;
			_DEPOSITO_LLENO = false;
			_COD_PROVEEDOR = 0;
			_COD_DEPOSITO_GASOIL = 0;
		}
		#endregion

		#region Metodos Insert Update Delete
		public int Insert()
		{
			int iResultado;
			ListaParamsProc lstParams = new ListaParamsProc();

			// Sharing TRANS lets the id lookup run in the same transaction as the INSERT below.
			ConsultaVehiculoRepostaje consultaVehiculoRepostaje = new ConsultaVehiculoRepostaje();
			consultaVehiculoRepostaje.TRANS = TRANS;
			// The next id is the lookup result plus one, e.g. 4 gives ID_REGISTRO 5. The value
			// stays on the object, so after Insert it identifies the new row for Update or Delete.
			ID_REGISTRO = consultaVehiculoRepostaje.RecuperaId(COD_VEHICULO)+1;

			string query = @"INSERT INTO 
	VEHICULO_REPOSTAJE(
		ID_COMPANY,
		COD_VEHICULO,
		ID_REGISTRO,
		COD_CONDUCTOR,
		FECHA,
		HORA,
		KMS,
		LITROS,
		IMPORTE,
		ALBARAN,
		OBSERVACIONES,
		TIPO_REPOSTAJE,
		VERIFICADO,
		TIPO_CARBURANTE,
		DEPOSITO_LLENO,
		COD_PROVEEDOR,
		COD_DEPOSITO_GASOIL
	) VALUES 
	( 
		@ID_COMPANY,
		@COD_VEHICULO,
		@ID_REGISTRO,
		@COD_CONDUCTOR,
		@FECHA,
		@HORA,
		@KMS,
		@LITROS,
		@IMPORTE,
		@ALBARAN,
		@OBSERVACIONES,
		@TIPO_REPOSTAJE,
		@VERIFICADO,
		@TIPO_CARBURANTE,
		@DEPOSITO_LLENO,
		@COD_PROVEEDOR,
		@COD_DEPOSITO_GASOIL
	); ";


			lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lstParams.Add("COD_VEHICULO", SqlDbType.Int, this.COD_VEHICULO);
			lstParams.Add("ID_REGISTRO", SqlDbType.Int, this.ID_REGISTRO);
			// A conductor code of 0 means none and is stored as NULL; COD_PROVEEDOR and
			// COD_DEPOSITO_GASOIL follow the same rule below.
			if(COD_CONDUCTOR==0)
				lstParams.Add("COD_CONDUCTOR", SqlDbType.Int, DBNull.Value);
			else
				lstParams.Add("COD_CONDUCTOR", SqlDbType.Int, this.COD_CONDUCTOR);
			// A date still at DateTime.MinValue from Init is sent as NULL instead of as a date
			// value.
			if(FECHA==DateTime.MinValue)
				lstParams.Add("FECHA", SqlDbType.Date, DBNull.Value);
			else
				lstParams.Add("FECHA", SqlDbType.Date, this.FECHA);
			if(HORA==DateTime.MinValue)
				lstParams.Add("HORA", SqlDbType.DateTime, DBNull.Value);
			else
				lstParams.Add("HORA", SqlDbType.DateTime, this.HORA);
			// KMS, LITROS and IMPORTE have no sentinel check, so 0 is stored as 0; empty strings
			// are likewise stored as empty text, not NULL.
			lstParams.Add("KMS", SqlDbType.Int, this.KMS);
			lstParams.Add("LITROS", SqlDbType.Decimal, this.LITROS);
			lstParams.Add("IMPORTE", SqlDbType.Decimal, this.IMPORTE);
			lstParams.Add("ALBARAN", SqlDbType.VarChar, this.ALBARAN);
			lstParams.Add("OBSERVACIONES", SqlDbType.VarChar, this.OBSERVACIONES);
			lstParams.Add("TIPO_REPOSTAJE", SqlDbType.VarChar, this.TIPO_REPOSTAJE);
			lstParams.Add("VERIFICADO", SqlDbType.VarChar, this.VERIFICADO);
			lstParams.Add("TIPO_CARBURANTE", SqlDbType.VarChar, this.TIPO_CARBURANTE);
			lstParams.Add("DEPOSITO_LLENO", SqlDbType.Bit, this.DEPOSITO_LLENO);
			if(COD_PROVEEDOR==0)
				lstParams.Add("COD_PROVEEDOR", SqlDbType.Int, DBNull.Value);
			else
				lstParams.Add("COD_PROVEEDOR", SqlDbType.Int, this.COD_PROVEEDOR);
			if(COD_DEPOSITO_GASOIL==0)
				lstParams.Add("COD_DEPOSITO_GASOIL", SqlDbType.Int, DBNull.Value);
			else
				lstParams.Add("COD_DEPOSITO_GASOIL", SqlDbType.Int, this.COD_DEPOSITO_GASOIL);


			// Passes TRANS here; Update and Delete call EjecutarComandoSQL without it.
			iResultado = InterfaceSQL.EjecutarComandoSQL(query, lstParams, TRANS);

			return iResultado;
		}

		public int Update()
		{
			int iResultado;
			ListaParamsProc lstParams = new ListaParamsProc();
			// The SET list writes the new COD_VEHICULO while the WHERE clause finds the row by
			// @OLD_COD_VEHICULO; ID_REGISTRO is both set and matched, so it never changes here.
			string query = @"UPDATE 
	VEHICULO_REPOSTAJE SET 
	COD_VEHICULO = @COD_VEHICULO,
	ID_REGISTRO = @ID_REGISTRO,
	COD_CONDUCTOR = @COD_CONDUCTOR,
	FECHA = @FECHA,
	HORA = @HORA,
	KMS = @KMS,
	LITROS = @LITROS,
	IMPORTE = @IMPORTE,
	ALBARAN = @ALBARAN,
	OBSERVACIONES = @OBSERVACIONES,
	TIPO_REPOSTAJE = @TIPO_REPOSTAJE,
	VERIFICADO = @VERIFICADO,
	TIPO_CARBURANTE = @TIPO_CARBURANTE,
	DEPOSITO_LLENO = @DEPOSITO_LLENO,
	COD_PROVEEDOR = @COD_PROVEEDOR,
	COD_DEPOSITO_GASOIL = @COD_DEPOSITO_GASOIL
WHERE 
	ID_COMPANY = @ID_COMPANY 
	AND COD_VEHICULO = @OLD_COD_VEHICULO 
	AND ID_REGISTRO = @ID_REGISTRO; ";


			lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lstParams.Add("COD_VEHICULO", SqlDbType.Int, this.COD_VEHICULO);
			// If OLD_COD_VEHICULO is 0, the current vehicle is used and the row is edited in
			// place. Example: OLD_COD_VEHICULO 7 and COD_VEHICULO 9 move the record (company, 7,
			// ID_REGISTRO) to vehicle 9 with the same ID_REGISTRO.
			if (OLD_COD_VEHICULO!=0)
				lstParams.Add("OLD_COD_VEHICULO", SqlDbType.Int, this.OLD_COD_VEHICULO);
			else
				lstParams.Add("OLD_COD_VEHICULO", SqlDbType.Int, this.COD_VEHICULO);

			lstParams.Add("ID_REGISTRO", SqlDbType.Int, this.ID_REGISTRO);
			// Same NULL mapping as Insert, so a record saved with a code reset to 0 loses that
			// reference in the table.
			if(COD_CONDUCTOR==0)
				lstParams.Add("COD_CONDUCTOR", SqlDbType.Int, DBNull.Value);
			else
				lstParams.Add("COD_CONDUCTOR", SqlDbType.Int, this.COD_CONDUCTOR);
			if(FECHA==DateTime.MinValue)
				lstParams.Add("FECHA", SqlDbType.Date, DBNull.Value);
			else
				lstParams.Add("FECHA", SqlDbType.Date, this.FECHA);
			if(HORA==DateTime.MinValue)
				lstParams.Add("HORA", SqlDbType.DateTime, DBNull.Value);
			else
				lstParams.Add("HORA", SqlDbType.DateTime, this.HORA);
			lstParams.Add("KMS", SqlDbType.Int, this.KMS);
			lstParams.Add("LITROS", SqlDbType.Decimal, this.LITROS);
			lstParams.Add("IMPORTE", SqlDbType.Decimal, this.IMPORTE);
			lstParams.Add("ALBARAN", SqlDbType.VarChar, this.ALBARAN);
			lstParams.Add("OBSERVACIONES", SqlDbType.VarChar, this.OBSERVACIONES);
			lstParams.Add("TIPO_REPOSTAJE", SqlDbType.VarChar, this.TIPO_REPOSTAJE);
			lstParams.Add("VERIFICADO", SqlDbType.VarChar, this.VERIFICADO);
			lstParams.Add("TIPO_CARBURANTE", SqlDbType.VarChar, this.TIPO_CARBURANTE);
			lstParams.Add("DEPOSITO_LLENO", SqlDbType.Bit, this.DEPOSITO_LLENO);
			if (COD_PROVEEDOR == 0)
				lstParams.Add("COD_PROVEEDOR", SqlDbType.Int, DBNull.Value);
			else
				lstParams.Add("COD_PROVEEDOR", SqlDbType.Int, this.COD_PROVEEDOR);
			if (COD_DEPOSITO_GASOIL == 0)
				lstParams.Add("COD_DEPOSITO_GASOIL", SqlDbType.Int, DBNull.Value);
			else
				lstParams.Add("COD_DEPOSITO_GASOIL", SqlDbType.Int, this.COD_DEPOSITO_GASOIL);


			iResultado = InterfaceSQL.EjecutarComandoSQL(query, lstParams);

			return iResultado;
		}


		/// <summary>
		/// Removes the row keyed by company, COD_VEHICULO and ID_REGISTRO; OLD_COD_VEHICULO plays
		/// no part, so the object has to hold the row's current vehicle code.
		/// </summary>
		public int Delete()
		{
			int iResultado;
			ListaParamsProc lstParams = new ListaParamsProc();
			string query = @"DELETE FROM 
	VEHICULO_REPOSTAJE WHERE 
	ID_COMPANY = @ID_COMPANY 
	AND COD_VEHICULO = @COD_VEHICULO 
	AND ID_REGISTRO = @ID_REGISTRO; ";


			lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lstParams.Add("COD_VEHICULO", SqlDbType.Int, this.COD_VEHICULO);
			lstParams.Add("ID_REGISTRO", SqlDbType.Int, this.ID_REGISTRO);


			iResultado = InterfaceSQL.EjecutarComandoSQL(query, lstParams);

			return iResultado;
		}

		/// <summary>
		/// Copies each column that exists in the row's table and whose value is not empty text.
		/// DBNull converts to an empty string, so NULL columns and absent columns both leave the
		/// field's current value. Calling it on a new object leaves those fields at their Init
		/// defaults.
		/// </summary>
		public void LlenaDatos(DataRow dr)
        {
			// Reads COD_VEHICULO before any column check, so the row's table must have that
			// column; the guarded block below repeats the assignment.
			COD_VEHICULO = Convert.ToInt32(dr["COD_VEHICULO"]);
			if (dr.Table.Columns.IndexOf("COD_VEHICULO") != -1)
				if(dr["COD_VEHICULO"].ToString().Length>0)
					COD_VEHICULO = Convert.ToInt32(dr["COD_VEHICULO"]);
			if (dr.Table.Columns.IndexOf("ID_REGISTRO") != -1)
				if(dr["ID_REGISTRO"].ToString().Length>0)
					ID_REGISTRO = Convert.ToInt32(dr["ID_REGISTRO"]);
			if (dr.Table.Columns.IndexOf("COD_CONDUCTOR") != -1)
				if(dr["COD_CONDUCTOR"].ToString().Length>0)
					COD_CONDUCTOR = Convert.ToInt32(dr["COD_CONDUCTOR"]);
			if (dr.Table.Columns.IndexOf("FECHA") != -1)
				if(dr["FECHA"].ToString().Length>0)
					FECHA = Convert.ToDateTime(dr["FECHA"]);
			if (dr.Table.Columns.IndexOf("HORA") != -1)
				if(dr["HORA"].ToString().Length>0)
					HORA = Convert.ToDateTime(dr["HORA"]);
			if (dr.Table.Columns.IndexOf("KMS") != -1)
				if(dr["KMS"].ToString().Length>0)
					KMS = Convert.ToInt32(dr["KMS"]);
			if (dr.Table.Columns.IndexOf("LITROS") != -1)
				if(dr["LITROS"].ToString().Length>0)
					LITROS = Convert.ToDecimal(dr["LITROS"]);
			if (dr.Table.Columns.IndexOf("IMPORTE") != -1)
				if(dr["IMPORTE"].ToString().Length>0)
					IMPORTE = Convert.ToDecimal(dr["IMPORTE"]);
			if (dr.Table.Columns.IndexOf("ALBARAN") != -1)
				if(dr["ALBARAN"].ToString().Length>0)
					ALBARAN = Convert.ToString(dr["ALBARAN"]);
			if (dr.Table.Columns.IndexOf("OBSERVACIONES") != -1)
				if(dr["OBSERVACIONES"].ToString().Length>0)
					OBSERVACIONES = Convert.ToString(dr["OBSERVACIONES"]);
			if (dr.Table.Columns.IndexOf("TIPO_REPOSTAJE") != -1)
				if(dr["TIPO_REPOSTAJE"].ToString().Length>0)
					TIPO_REPOSTAJE = Convert.ToString(dr["TIPO_REPOSTAJE"]);
			if (dr.Table.Columns.IndexOf("VERIFICADO") != -1)
				if(dr["VERIFICADO"].ToString().Length>0)
					VERIFICADO = Convert.ToString(dr["VERIFICADO"]);
			if (dr.Table.Columns.IndexOf("TIPO_CARBURANTE") != -1)
				if(dr["TIPO_CARBURANTE"].ToString().Length>0)
					TIPO_CARBURANTE = Convert.ToString(dr["TIPO_CARBURANTE"]);
			// A NULL DEPOSITO_LLENO leaves the field unchanged, false after Init; otherwise the
			// bit value converts directly to bool.
			if (dr.Table.Columns.IndexOf("DEPOSITO_LLENO") != -1)
				if(dr["DEPOSITO_LLENO"].ToString().Length>0)
					DEPOSITO_LLENO = Convert.ToBoolean(dr["DEPOSITO_LLENO"]);
			if (dr.Table.Columns.IndexOf("COD_PROVEEDOR") != -1)
				if(dr["COD_PROVEEDOR"].ToString().Length>0)
					COD_PROVEEDOR = Convert.ToInt32(dr["COD_PROVEEDOR"]);
			if (dr.Table.Columns.IndexOf("COD_DEPOSITO_GASOIL") != -1)
				if(dr["COD_DEPOSITO_GASOIL"].ToString().Length>0)
					COD_DEPOSITO_GASOIL = Convert.ToInt32(dr["COD_DEPOSITO_GASOIL"]);

		}
		#endregion
	}
}
