/*
 * Holds one diet line of a reiteration in SERV_REITERACION_DIETA and writes it through
 * InterfaceSQL.EjecutarComandoSQL, passing the TRANS value inherited from ObjetoTransaccional. A
 * stored row is identified by company, COD_SERV_REITERACION, COD_DIETA and COD_EMPRESA. Insert
 * fills a missing COD_DIETA by asking ConsultaServReiteracionDieta.RecuperaId, handing it the same
 * TRANS. Optional values live on the object as sentinels (DateTime.MinValue or 0) and become SQL
 * NULL on write. LlenaDatos skips NULL columns, so a fresh object loaded from a row with NULLs
 * ends up holding those same sentinels.
 */
using System;
using System.Data;
namespace Capa_Negocio
{
	public class ServReiteracionDieta : ObjetoTransaccional
	{
		private int _COD_SERV_REITERACION;
		private int _COD_DIETA;
		private int _COD_EMPRESA;
		/// <summary>
		/// DateTime.MinValue means no date. Insert and Update send NULL for it, and Init starts
		/// every object there.
		/// </summary>
		private DateTime _FECHA_DIETA;
		private int _COD_DIETA_CONCEPTO;
		private int _COD_CONDUCTOR;
		/// <summary>
		/// CANTIDAD, PRECIO_UNITARIO and IMPORTE are stored as given; no method here computes
		/// IMPORTE from the other two. All three are sent as numbers even when zero, never as NULL.
		/// </summary>
		private decimal _CANTIDAD;
		private decimal _PRECIO_UNITARIO;
		private decimal _IMPORTE;
		/// <summary>
		/// Zero means none: the write methods turn 0 into NULL for this field, as they do for
		/// COD_DIETA_CONCEPTO and COD_CONDUCTOR, but not for COD_EMPRESA, which is always sent as
		/// its number.
		/// </summary>
		private int _NUM_LIQUIDACION;
		private string _NOTAS;
		private bool _PENDIENTE_VALIDAR;
		/// <summary>
		/// Sent as NVarChar, whereas NOTAS goes as VarChar.
		/// </summary>
		private string _ESTADO_CHILE;
		public int COD_SERV_REITERACION
		{
			get
			{
				return _COD_SERV_REITERACION;
			}
			set
			{
				_COD_SERV_REITERACION = value;
			}
		}
		public int COD_DIETA
		{
			get
			{
				return _COD_DIETA;
			}
			set
			{
				_COD_DIETA = value;
			}
		}
		public int COD_EMPRESA
		{
			get
			{
				return _COD_EMPRESA;
			}
			set
			{
				_COD_EMPRESA = value;
			}
		}
		public DateTime FECHA_DIETA
		{
			get
			{
				return _FECHA_DIETA;
			}
			set
			{
				_FECHA_DIETA = value;
			}
		}
		public int COD_DIETA_CONCEPTO
		{
			get
			{
				return _COD_DIETA_CONCEPTO;
			}
			set
			{
				_COD_DIETA_CONCEPTO = value;
			}
		}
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
		public decimal CANTIDAD
		{
			get
			{
				return _CANTIDAD;
			}
			set
			{
				_CANTIDAD = value;
			}
		}
		public decimal PRECIO_UNITARIO
		{
			get
			{
				return _PRECIO_UNITARIO;
			}
			set
			{
				_PRECIO_UNITARIO = value;
			}
		}
		public decimal IMPORTE
		{
			get
			{
				return _IMPORTE;
			}
			set
			{
				_IMPORTE = value;
			}
		}
		public int NUM_LIQUIDACION
		{
			get
			{
				return _NUM_LIQUIDACION;
			}
			set
			{
				_NUM_LIQUIDACION = value;
			}
		}
		public string NOTAS
		{
			get
			{
				return _NOTAS;
			}
			set
			{
				_NOTAS = value;
			}
		}
		public bool PENDIENTE_VALIDAR
		{
			get
			{
				return _PENDIENTE_VALIDAR;
			}
			set
			{
				_PENDIENTE_VALIDAR = value;
			}
		}
		public string ESTADO_CHILE
		{
			get
			{
				return _ESTADO_CHILE;
			}
			set
			{
				_ESTADO_CHILE = value;
			}
		}
		/// <summary>
		/// Constructor
		/// </summary>
		public ServReiteracionDieta()
		{
			Init();
		}
		/// <summary>
		/// Inicializar valores
		/// </summary>
		private void Init()
		{
			// Starts every field at the value the write methods treat as empty. An untouched
			// object therefore inserts a NULL date, concept, driver and settlement number, and
			// gets an automatic COD_DIETA.
			COD_SERV_REITERACION = 0;
			COD_DIETA = 0;
			COD_EMPRESA = 0;
			FECHA_DIETA = DateTime.MinValue;
			COD_DIETA_CONCEPTO = 0;
			COD_CONDUCTOR = 0;
			CANTIDAD = 0;
			PRECIO_UNITARIO = 0M;
			IMPORTE = 0M;
			NUM_LIQUIDACION = 0;
			NOTAS = string.Empty;
			PENDIENTE_VALIDAR = false;
			ESTADO_CHILE = string.Empty;
		}
		/// <summary>
		///  Crea el registro en la base de datos.
		/// </summary>
		/// <returns>Filas afectadas</returns>
		public int Insert()
		{
			int iRegistrosActualizados;
			ListaParamsProc oListaParams = new ListaParamsProc();
			string sComandoSQL;
			sComandoSQL = "INSERT INTO "+
			"	SERV_REITERACION_DIETA( "+
			"		ID_COMPANY, "+
			"		COD_SERV_REITERACION, "+
			"		COD_DIETA, "+
			"		COD_EMPRESA, "+
			"		FECHA_DIETA, "+
			"		COD_DIETA_CONCEPTO, "+
			"		COD_CONDUCTOR, "+
			"		CANTIDAD, "+
			"		PRECIO_UNITARIO, "+
			"		IMPORTE, "+
			"		NUM_LIQUIDACION, "+
			"		NOTAS, "+
			"		PENDIENTE_VALIDAR, "+
			"		ESTADO_CHILE "+
			"	) VALUES " + 
			"	( "+
			"		@ID_COMPANY, "+
			"		@COD_SERV_REITERACION, "+
			"		@COD_DIETA, "+
			"		@COD_EMPRESA, "+
			"		@FECHA_DIETA, "+
			"		@COD_DIETA_CONCEPTO, "+
			"		@COD_CONDUCTOR, "+
			"		@CANTIDAD, "+
			"		@PRECIO_UNITARIO, "+
			"		@IMPORTE, "+
			"		@NUM_LIQUIDACION, "+
			"		@NOTAS, "+
			"		@PENDIENTE_VALIDAR, "+
			"		@ESTADO_CHILE "+
			"	); ";
			// A code of zero or less asks for a new one: whatever RecuperaId returns for this
			// reiteration, plus one, so 4 gives 5. The lookup object is handed the same TRANS. The
			// new code is stored on the object before binding, so it is both written and kept for
			// a later Update or Delete of the inserted row.
			if (COD_DIETA <= 0)
			{
				ConsultaServReiteracionDieta oConsultaServReiteracionDieta = new ConsultaServReiteracionDieta();
				oConsultaServReiteracionDieta.TRANS = TRANS;
				COD_DIETA = oConsultaServReiteracionDieta.RecuperaId(COD_SERV_REITERACION) + 1;
			}
			// ID_COMPANY comes from Globals.ID_COMPANY, since this class has no company property
			// of its own.
			oListaParams.Add("ID_COMPANY", SqlDbType.Int,Globals.ID_COMPANY);
			oListaParams.Add("COD_SERV_REITERACION", SqlDbType.Int,COD_SERV_REITERACION);
			oListaParams.Add("COD_DIETA", SqlDbType.Int,COD_DIETA);
			oListaParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
			// SQL Date keeps only the day, so any time part of FECHA_DIETA is not stored.
			if (FECHA_DIETA == DateTime.MinValue) oListaParams.Add("FECHA_DIETA", SqlDbType.Date,DBNull.Value); 
			else oListaParams.Add("FECHA_DIETA", SqlDbType.Date,FECHA_DIETA);
			// Only exactly 0 becomes NULL; a negative concept, driver or settlement number is
			// written as given.
			if (COD_DIETA_CONCEPTO == 0) oListaParams.Add("COD_DIETA_CONCEPTO", SqlDbType.Int,DBNull.Value); 
			else oListaParams.Add("COD_DIETA_CONCEPTO", SqlDbType.Int,COD_DIETA_CONCEPTO);
			if (COD_CONDUCTOR == 0) oListaParams.Add("COD_CONDUCTOR", SqlDbType.Int,DBNull.Value); 
			else oListaParams.Add("COD_CONDUCTOR", SqlDbType.Int,COD_CONDUCTOR);
			oListaParams.Add("CANTIDAD", SqlDbType.Decimal,CANTIDAD);
			oListaParams.Add("PRECIO_UNITARIO", SqlDbType.Decimal,PRECIO_UNITARIO);
			oListaParams.Add("IMPORTE", SqlDbType.Decimal,IMPORTE);
			if (NUM_LIQUIDACION == 0) oListaParams.Add("NUM_LIQUIDACION", SqlDbType.Int,DBNull.Value); 
			else oListaParams.Add("NUM_LIQUIDACION", SqlDbType.Int,NUM_LIQUIDACION);
			oListaParams.Add("NOTAS", SqlDbType.VarChar,NOTAS);
			oListaParams.Add("PENDIENTE_VALIDAR", SqlDbType.Bit,PENDIENTE_VALIDAR);
			oListaParams.Add("ESTADO_CHILE", SqlDbType.NVarChar,ESTADO_CHILE);
			// Returns the affected count from EjecutarComandoSQL. Errors are not caught here.
			iRegistrosActualizados=InterfaceSQL.EjecutarComandoSQL(sComandoSQL, oListaParams,TRANS);
			return iRegistrosActualizados;
		}
		/// <summary>
		/// actualiza el registro en la base de datos pero no actualiza el código
		/// </summary>
		/// <returns>Filas afectadas</returns>
		public int Update()
		{
			int iRegistrosActualizados;
			ListaParamsProc oListaParams = new ListaParamsProc();
			string sComandoSQL;
			// All four key columns are both set and matched on the same parameters. Changing
			// COD_EMPRESA or COD_DIETA on a loaded object therefore makes the WHERE miss its
			// stored row: a row loaded with COD_EMPRESA 2 and then set to 3 updates nothing and
			// returns 0.
			sComandoSQL = "UPDATE "+
			"	SERV_REITERACION_DIETA SET "+
			"	ID_COMPANY = @ID_COMPANY, "+
			"	COD_SERV_REITERACION = @COD_SERV_REITERACION, "+
			"	COD_DIETA = @COD_DIETA, "+
			"	COD_EMPRESA = @COD_EMPRESA, "+
			"	FECHA_DIETA = @FECHA_DIETA, "+
			"	COD_DIETA_CONCEPTO = @COD_DIETA_CONCEPTO, "+
			"	COD_CONDUCTOR = @COD_CONDUCTOR, "+
			"	CANTIDAD = @CANTIDAD, "+
			"	PRECIO_UNITARIO = @PRECIO_UNITARIO, "+
			"	IMPORTE = @IMPORTE, "+
			"	NUM_LIQUIDACION = @NUM_LIQUIDACION, "+
			"	NOTAS = @NOTAS, "+
			"	PENDIENTE_VALIDAR = @PENDIENTE_VALIDAR, "+
			"	ESTADO_CHILE = @ESTADO_CHILE WHERE "+
			"	ID_COMPANY = @ID_COMPANY " +
			"	AND COD_SERV_REITERACION = @COD_SERV_REITERACION " +
			"	AND COD_DIETA = @COD_DIETA " +
			"	AND COD_EMPRESA = @COD_EMPRESA; ";
			oListaParams.Add("ID_COMPANY", SqlDbType.Int,Globals.ID_COMPANY);
			oListaParams.Add("COD_SERV_REITERACION", SqlDbType.Int,COD_SERV_REITERACION);
			// Update never generates a code, so a COD_DIETA of 0 matches only a stored row whose
			// code is 0.
			oListaParams.Add("COD_DIETA", SqlDbType.Int,COD_DIETA);
			oListaParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
			if (FECHA_DIETA == DateTime.MinValue) oListaParams.Add("FECHA_DIETA", SqlDbType.Date,DBNull.Value); 
			else oListaParams.Add("FECHA_DIETA", SqlDbType.Date,FECHA_DIETA);
			if (COD_DIETA_CONCEPTO == 0) oListaParams.Add("COD_DIETA_CONCEPTO", SqlDbType.Int,DBNull.Value); 
			else oListaParams.Add("COD_DIETA_CONCEPTO", SqlDbType.Int,COD_DIETA_CONCEPTO);
			if (COD_CONDUCTOR == 0) oListaParams.Add("COD_CONDUCTOR", SqlDbType.Int,DBNull.Value); 
			else oListaParams.Add("COD_CONDUCTOR", SqlDbType.Int,COD_CONDUCTOR);
			oListaParams.Add("CANTIDAD", SqlDbType.Decimal,CANTIDAD);
			oListaParams.Add("PRECIO_UNITARIO", SqlDbType.Decimal,PRECIO_UNITARIO);
			oListaParams.Add("IMPORTE", SqlDbType.Decimal,IMPORTE);
			if (NUM_LIQUIDACION == 0) oListaParams.Add("NUM_LIQUIDACION", SqlDbType.Int,DBNull.Value); 
			else oListaParams.Add("NUM_LIQUIDACION", SqlDbType.Int,NUM_LIQUIDACION);
			oListaParams.Add("NOTAS", SqlDbType.VarChar,NOTAS);
			oListaParams.Add("PENDIENTE_VALIDAR", SqlDbType.Bit,PENDIENTE_VALIDAR);
			oListaParams.Add("ESTADO_CHILE", SqlDbType.NVarChar,ESTADO_CHILE);
			iRegistrosActualizados=InterfaceSQL.EjecutarComandoSQL(sComandoSQL, oListaParams,TRANS);
			return iRegistrosActualizados;
		}
		/// <summary>
		/// Elimina registro de la base de datos.
		/// </summary>
		/// <returns>Filas afectadas</returns>
		public int Delete()
		{
			int iRegistrosActualizados;
			ListaParamsProc oListaParams = new ListaParamsProc();
			string sComandoSQL;
			// Needs the full key, COD_EMPRESA included. Rows of the same reiteration with another
			// company code are left alone.
			sComandoSQL = "DELETE FROM "+
			"	SERV_REITERACION_DIETA WHERE "+
			"	ID_COMPANY = @ID_COMPANY " +
			"	AND COD_SERV_REITERACION = @COD_SERV_REITERACION " +
			"	AND COD_DIETA = @COD_DIETA " +
			"	AND COD_EMPRESA = @COD_EMPRESA; ";
			oListaParams.Add("ID_COMPANY", SqlDbType.Int,Globals.ID_COMPANY);
			oListaParams.Add("COD_SERV_REITERACION", SqlDbType.Int,COD_SERV_REITERACION);
			oListaParams.Add("COD_DIETA", SqlDbType.Int,COD_DIETA);
			oListaParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
			iRegistrosActualizados=InterfaceSQL.EjecutarComandoSQL(sComandoSQL, oListaParams,TRANS);
			return iRegistrosActualizados;
		}
		/// <summary>
		/// Transfiere los datos del DataRow a los atributos de la clase
		/// </summary>
		/// <param name="dr">DataRow con los datos</param>
		public void LlenaDatos(DataRow dr)
		{
			// Each column is copied only when the row's table has it and the value is not empty. A
			// NULL therefore keeps the current value, which is a sentinel only on a fresh object,
			// and an empty NOTAS or ESTADO_CHILE also keeps the old text. An ID_COMPANY column in
			// the row is ignored.
			if (dr.Table.Columns.IndexOf("COD_SERV_REITERACION") != -1)
				if (dr["COD_SERV_REITERACION"].ToString().Length>0)
					COD_SERV_REITERACION=Convert.ToInt32(dr["COD_SERV_REITERACION"]);
			if (dr.Table.Columns.IndexOf("COD_DIETA") != -1)
				if (dr["COD_DIETA"].ToString().Length>0)
					COD_DIETA=Convert.ToInt32(dr["COD_DIETA"]);
			if (dr.Table.Columns.IndexOf("COD_EMPRESA") != -1)
				if (dr["COD_EMPRESA"].ToString().Length>0)
					COD_EMPRESA=Convert.ToInt32(dr["COD_EMPRESA"]);
			if (dr.Table.Columns.IndexOf("FECHA_DIETA") != -1)
				if (dr["FECHA_DIETA"].ToString().Length>0)
					FECHA_DIETA= Convert.ToDateTime(dr["FECHA_DIETA"]);
			if (dr.Table.Columns.IndexOf("COD_DIETA_CONCEPTO") != -1)
				if (dr["COD_DIETA_CONCEPTO"].ToString().Length>0)
					COD_DIETA_CONCEPTO=Convert.ToInt32(dr["COD_DIETA_CONCEPTO"]);
			if (dr.Table.Columns.IndexOf("COD_CONDUCTOR") != -1)
				if (dr["COD_CONDUCTOR"].ToString().Length>0)
					COD_CONDUCTOR=Convert.ToInt32(dr["COD_CONDUCTOR"]);
			if (dr.Table.Columns.IndexOf("CANTIDAD") != -1)
				if (dr["CANTIDAD"].ToString().Length>0)
					CANTIDAD=Convert.ToDecimal(dr["CANTIDAD"]);
			if (dr.Table.Columns.IndexOf("PRECIO_UNITARIO") != -1)
				if (dr["PRECIO_UNITARIO"].ToString().Length>0)
					PRECIO_UNITARIO=Convert.ToDecimal(dr["PRECIO_UNITARIO"]);
			if (dr.Table.Columns.IndexOf("IMPORTE") != -1)
				if (dr["IMPORTE"].ToString().Length>0)
					IMPORTE=Convert.ToDecimal(dr["IMPORTE"]);
			if (dr.Table.Columns.IndexOf("NUM_LIQUIDACION") != -1)
				if (dr["NUM_LIQUIDACION"].ToString().Length>0)
					NUM_LIQUIDACION=Convert.ToInt32(dr["NUM_LIQUIDACION"]);
			if (dr.Table.Columns.IndexOf("NOTAS") != -1)
				if (dr["NOTAS"].ToString().Length>0)
					NOTAS=Convert.ToString(dr["NOTAS"]);
			// Convert.ToBoolean accepts a bool, a number (nonzero is true) or the text True or
			// False; other text throws.
			if (dr.Table.Columns.IndexOf("PENDIENTE_VALIDAR") != -1)
				if (dr["PENDIENTE_VALIDAR"].ToString().Length>0)
					PENDIENTE_VALIDAR=Convert.ToBoolean(dr["PENDIENTE_VALIDAR"]);
			if (dr.Table.Columns.IndexOf("ESTADO_CHILE") != -1)
				if (dr["ESTADO_CHILE"].ToString().Length>0)
					ESTADO_CHILE=Convert.ToString(dr["ESTADO_CHILE"]);
		}
	}
}
