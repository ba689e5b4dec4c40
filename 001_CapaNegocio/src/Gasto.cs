/*
 * Holds one row of the GASTO table in memory and writes it back with parameterised SQL, keyed by
 * the global ID_COMPANY, COD_EMPRESA and COD_GASTO. The constructor fills defaults through Init,
 * LlenaDatos copies values in from a DataRow, and Insert, Update and Delete send the object's
 * state through InterfaceSQL using the TRANS value the class inherits. Before writing, zero codes,
 * DateTime.MinValue dates and some empty strings are turned into NULL, so those values mean "not
 * set". ContabilizarGastos and Duplicar act on stored rows rather than on this object's fields,
 * apart from Duplicar reading COD_EMPRESA and COD_GASTO. Insert must run before Duplicar, Update
 * or Delete can find the row, because Insert is what assigns COD_GASTO.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace Capa_Negocio
{
	public class Gasto : ObjetoTransaccional
	{
	//Atributos
		private int _COD_GASTO;
		/// <summary>
		/// Part of the row key together with COD_GASTO and the global ID_COMPANY; Init leaves it at
		/// the int default of 0, so callers set it before Insert, which also uses it to compute the
		/// next COD_GASTO.
		/// </summary>
		private int _COD_EMPRESA;
		private string _DESCRIPCION;
		private int _COD_GASTO_CONCEPTO;
		private int _COD_PROVEEDOR;
		private DateTime _FACTURA_FECHA;
		private string _FACTURA_NUM;
		/// <summary>
		/// Stored as a text flag; Init sets "N", and the value is written unchanged, never
		/// converted to NULL.
		/// </summary>
		private string _PAGADO;
		private string _NOTAS;
		private int _COD_TALLER_ORDEN_TRABAJO;
		private DateTime _FECHA_FIN_GARANTIA;
		/// <summary>
		/// A value of 0 is written as NULL by Insert and Update.
		/// </summary>
		private int _COD_SERV_DISCRE;
		private string _SERIE_FACT;
		private string _TIPO_GASTO;
		private string _COD_FACTURA_PRO;
		private DateTime _FECHA_GASTO;
		/// <summary>
		/// Written as a SQL bit, so false is stored as 0, not NULL.
		/// </summary>
		private bool _FECHA_FIN_GARANTIA_ACTIVA;
		private bool _PAGADO_CONDUCTOR;
		/// <summary>
		/// Sent as SqlDbType.DateTime, so unlike FACTURA_FECHA or FECHA_GASTO the time of day is
		/// kept; DateTime.MinValue is written as NULL.
		/// </summary>
		private DateTime _FECHA_LIQUIDADO_CONDUCTOR;
		private int _COD_CONDUCTOR;
		/// <summary>
		/// Text flag that ContabilizarGastos sets to 'S' in bulk; Init starts it at "N".
		/// </summary>
		private string _CONTABILIZADO;
		private int _COD_USUARIO_TRASPASO;
		private DateTime _FECHA_TRASPASO;
		/// <summary>
		/// ContabilizarGastos only touches rows where this column is 1; Init sets true, so new
		/// expenses qualify unless a caller clears it.
		/// </summary>
		private bool _TRASPASABLE_CONTABILIDAD;
		/// <summary>
		/// Sent as NVarChar while most other text columns go as VarChar; an empty string is written
		/// as is, not as NULL.
		/// </summary>
		private string _APLICA;


	//Propiedades
		public int COD_GASTO
		{
			get{ return _COD_GASTO; }
			set{ _COD_GASTO = value; }
		}
		public int COD_EMPRESA
		{
			get{ return _COD_EMPRESA; }
			set{ _COD_EMPRESA = value; }
		}
		public string DESCRIPCION
		{
			get{ return _DESCRIPCION; }
			set{ _DESCRIPCION = value; }
		}
		public int COD_GASTO_CONCEPTO
		{
			get{ return _COD_GASTO_CONCEPTO; }
			set{ _COD_GASTO_CONCEPTO = value; }
		}
		public int COD_PROVEEDOR
		{
			get{ return _COD_PROVEEDOR; }
			set{ _COD_PROVEEDOR = value; }
		}
		public DateTime FACTURA_FECHA
		{
			get{ return _FACTURA_FECHA; }
			set{ _FACTURA_FECHA = value; }
		}
		public string FACTURA_NUM
		{
			get{ return _FACTURA_NUM; }
			set{ _FACTURA_NUM = value; }
		}
		public string PAGADO
		{
			get{ return _PAGADO; }
			set{ _PAGADO = value; }
		}
		public string NOTAS
		{
			get{ return _NOTAS; }
			set{ _NOTAS = value; }
		}
		public int COD_TALLER_ORDEN_TRABAJO
		{
			get{ return _COD_TALLER_ORDEN_TRABAJO; }
			set{ _COD_TALLER_ORDEN_TRABAJO = value; }
		}
		public DateTime FECHA_FIN_GARANTIA
		{
			get{ return _FECHA_FIN_GARANTIA; }
			set{ _FECHA_FIN_GARANTIA = value; }
		}
		public int COD_SERV_DISCRE
		{
			get{ return _COD_SERV_DISCRE; }
			set{ _COD_SERV_DISCRE = value; }
		}
		public string SERIE_FACT
		{
			get{ return _SERIE_FACT; }
			set{ _SERIE_FACT = value; }
		}
		public string TIPO_GASTO
		{
			get{ return _TIPO_GASTO; }
			set{ _TIPO_GASTO = value; }
		}
		public string COD_FACTURA_PRO
		{
			get{ return _COD_FACTURA_PRO; }
			set{ _COD_FACTURA_PRO = value; }
		}
		public DateTime FECHA_GASTO
		{
			get{ return _FECHA_GASTO; }
			set{ _FECHA_GASTO = value; }
		}
		public bool FECHA_FIN_GARANTIA_ACTIVA
		{
			get{ return _FECHA_FIN_GARANTIA_ACTIVA; }
			set{ _FECHA_FIN_GARANTIA_ACTIVA = value; }
		}
		public bool PAGADO_CONDUCTOR
		{
			get{ return _PAGADO_CONDUCTOR; }
			set{ _PAGADO_CONDUCTOR = value; }
		}
		public DateTime FECHA_LIQUIDADO_CONDUCTOR
		{
			get{ return _FECHA_LIQUIDADO_CONDUCTOR; }
			set{ _FECHA_LIQUIDADO_CONDUCTOR = value; }
		}
		/// <summary>
		/// Vehículo al que va el gasto entero (reparto de un gasto entre vehículos). Insert lo guarda
		/// en GASTO.COD_VEHICULO cuando no es 0.
		/// </summary>
		public int COD_VEHICULO { get; set; }
		public int COD_CONDUCTOR
		{
			get{ return _COD_CONDUCTOR; }
			set{ _COD_CONDUCTOR = value; }
		}
		public string CONTABILIZADO
		{
			get{ return _CONTABILIZADO; }
			set{ _CONTABILIZADO = value; }
		}
		public int COD_USUARIO_TRASPASO
		{
			get{ return _COD_USUARIO_TRASPASO; }
			set{ _COD_USUARIO_TRASPASO = value; }
		}
		public DateTime FECHA_TRASPASO
		{
			get{ return _FECHA_TRASPASO; }
			set{ _FECHA_TRASPASO = value; }
		}
		public bool TRASPASABLE_CONTABILIDAD
		{
			get{ return _TRASPASABLE_CONTABILIDAD; }
			set{ _TRASPASABLE_CONTABILIDAD = value; }
		}
		public string APLICA
		{
			get{ return _APLICA; }
			set{ _APLICA = value; }
		}


	//Constructor
		public Gasto(): base()
		{
			// Runs Init so every new object starts from the same defaults that Insert then maps to
			// NULL or flags.
			Init();
		}

	//Metodos y funciones
		private void Init()
		{
			// COD_GASTO starts at 0 because Insert overwrites it with a computed value anyway.
			_COD_GASTO = 0;
			_DESCRIPCION = string.Empty;
			_COD_GASTO_CONCEPTO = 0;
			_COD_PROVEEDOR = 0;
			// DateTime.MinValue marks "no date"; Insert and Update test for exactly this value and
			// send NULL, so any other default date would be stored as a real date.
			_FACTURA_FECHA = DateTime.MinValue;
			_FACTURA_NUM = string.Empty;
			// PAGADO and CONTABILIZADO start as "N", which keeps a new expense out of the "already
			// transferred" state that ContabilizarGastos looks for with CONTABILIZADO <> 'S'.
			_PAGADO = "N";
			_NOTAS = string.Empty;
			_COD_TALLER_ORDEN_TRABAJO = 0;
			_FECHA_FIN_GARANTIA = DateTime.MinValue;
			_SERIE_FACT = string.Empty;
			_TIPO_GASTO = string.Empty;
			_COD_FACTURA_PRO = string.Empty;
			_FECHA_GASTO = DateTime.MinValue;

			_FECHA_FIN_GARANTIA_ACTIVA = false;
			_PAGADO_CONDUCTOR = false;
			_FECHA_LIQUIDADO_CONDUCTOR = DateTime.MinValue;
			_COD_CONDUCTOR = 0;
			_CONTABILIZADO = "N";
			_COD_USUARIO_TRASPASO = 0;
			_FECHA_TRASPASO = DateTime.MinValue;
			// True by default, so a freshly inserted expense is picked up by the next
			// ContabilizarGastos run.
			_TRASPASABLE_CONTABILIDAD = true;
			_APLICA = string.Empty;
		}

		/// <summary>
		/// Returns the affected-row count from the INSERT alone; the optional vehicle UPDATE that
		/// follows does not change the returned value.
		/// </summary>
		public int Insert()
		{
			int r;
			ListaParamsProc lParams = new ListaParamsProc();
			string str =	"INSERT INTO " +
					"	GASTO( " +
					"		ID_COMPANY, " +
					"		COD_GASTO, " +
					"		COD_EMPRESA, " +
					"		DESCRIPCION, " +
					"		COD_GASTO_CONCEPTO, " +
					"		COD_PROVEEDOR, " +
					"		FACTURA_FECHA, " +
					"		FACTURA_NUM, " +
					"		PAGADO, " +
					"		NOTAS, " +
					"		COD_TALLER_ORDEN_TRABAJO, " +
					"		FECHA_FIN_GARANTIA, " +
					"		COD_SERV_DISCRE, " +
					"		SERIE_FACT, " +
					"		TIPO_GASTO, " +
					"		COD_FACTURA_PRO, " +
					"		FECHA_GASTO, " +
					"		FECHA_FIN_GARANTIA_ACTIVA, " +
					"		PAGADO_CONDUCTOR, " +
					"		FECHA_LIQUIDADO_CONDUCTOR, " +
					"		COD_CONDUCTOR, " +
					"		CONTABILIZADO, " +
					"		COD_USUARIO_TRASPASO, " +
					"		FECHA_TRASPASO, " +
					"		TRASPASABLE_CONTABILIDAD, " +
					"		APLICA " +
					"	) VALUES " +
					"	( " +
					"		@ID_COMPANY, " +
					"		@COD_GASTO, " +
					"		@COD_EMPRESA, " +
					"		@DESCRIPCION, " +
					"		@COD_GASTO_CONCEPTO, " +
					"		@COD_PROVEEDOR, " +
					"		@FACTURA_FECHA, " +
					"		@FACTURA_NUM, " +
					"		@PAGADO, " +
					"		@NOTAS, " +
					"		@COD_TALLER_ORDEN_TRABAJO, " +
					"		@FECHA_FIN_GARANTIA, " +
					"		@COD_SERV_DISCRE, " +
					"		@SERIE_FACT, " +
					"		@TIPO_GASTO, " +
					"		@COD_FACTURA_PRO, " +
					"		@FECHA_GASTO, " +
					"		@FECHA_FIN_GARANTIA_ACTIVA, " +
					"		@PAGADO_CONDUCTOR, " +
					"		@FECHA_LIQUIDADO_CONDUCTOR, " +
					"		@COD_CONDUCTOR, " +
					"		@CONTABILIZADO, " +
					"		@COD_USUARIO_TRASPASO, " +
					"		@FECHA_TRASPASO, " +
					"		@TRASPASABLE_CONTABILIDAD, " +
					"		@APLICA " +
					"	); ";

			// The lookup object is given this object's TRANS before RecuperaId runs, so the id
			// lookup and the insert use the same TRANS value.
			ConsultaGasto c = new ConsultaGasto();
			c.TRANS = TRANS;
			// The new code is the RecuperaId result plus one for this COD_EMPRESA; for example, if
			// RecuperaId returns 41 the row is inserted with COD_GASTO 42. This must happen before
			// the parameters are built, since the COD_GASTO parameter reads the property.
			this.COD_GASTO = c.RecuperaId(this.COD_EMPRESA) + 1;
			lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lParams.Add("COD_GASTO", SqlDbType.Int, this.COD_GASTO);
			lParams.Add("COD_EMPRESA", SqlDbType.Int, this.COD_EMPRESA);
			lParams.Add("DESCRIPCION", SqlDbType.VarChar, this.DESCRIPCION);
			// From here, zero codes, MinValue dates and empty SERIE_FACT or COD_FACTURA_PRO become
			// DBNull. For example, an object with only COD_EMPRESA 3 and COD_PROVEEDOR 7 set
			// stores NULL concept, 7 as supplier, NULL dates and PAGADO 'N'.
			if(this.COD_GASTO_CONCEPTO == 0)
				lParams.Add("COD_GASTO_CONCEPTO", SqlDbType.Int, DBNull.Value);
			else
				lParams.Add("COD_GASTO_CONCEPTO", SqlDbType.Int, this.COD_GASTO_CONCEPTO);
			if(this.COD_PROVEEDOR == 0)
				lParams.Add("COD_PROVEEDOR", SqlDbType.Int, DBNull.Value);
			else
				lParams.Add("COD_PROVEEDOR", SqlDbType.Int, this.COD_PROVEEDOR);
			if(this.FACTURA_FECHA == DateTime.MinValue)
				lParams.Add("FACTURA_FECHA", SqlDbType.Date, DBNull.Value);
			else
				lParams.Add("FACTURA_FECHA", SqlDbType.Date, this.FACTURA_FECHA);
			// FACTURA_NUM, PAGADO, NOTAS and TIPO_GASTO have no empty-to-NULL mapping, so an empty
			// string is stored as an empty string.
			lParams.Add("FACTURA_NUM", SqlDbType.VarChar, this.FACTURA_NUM);
			lParams.Add("PAGADO", SqlDbType.VarChar, this.PAGADO);
			lParams.Add("NOTAS", SqlDbType.VarChar, this.NOTAS);
			if(this.COD_TALLER_ORDEN_TRABAJO == 0)
				lParams.Add("COD_TALLER_ORDEN_TRABAJO", SqlDbType.Int, DBNull.Value);
			else
				lParams.Add("COD_TALLER_ORDEN_TRABAJO", SqlDbType.Int, this.COD_TALLER_ORDEN_TRABAJO);
			if(this.FECHA_FIN_GARANTIA == DateTime.MinValue)
				lParams.Add("FECHA_FIN_GARANTIA", SqlDbType.Date, DBNull.Value);
			else
				lParams.Add("FECHA_FIN_GARANTIA", SqlDbType.Date, this.FECHA_FIN_GARANTIA);
			if(this.COD_SERV_DISCRE == 0)
				lParams.Add("COD_SERV_DISCRE", SqlDbType.Int, DBNull.Value);
			else
				lParams.Add("COD_SERV_DISCRE", SqlDbType.Int, this.COD_SERV_DISCRE);
			// Compared with string.Empty only, so the NULL mapping applies to an empty string and
			// not to a string of spaces.
			if(this.SERIE_FACT == string.Empty)
				lParams.Add("SERIE_FACT", SqlDbType.VarChar, DBNull.Value);
			else
				lParams.Add("SERIE_FACT", SqlDbType.VarChar, this.SERIE_FACT);
			lParams.Add("TIPO_GASTO", SqlDbType.VarChar, this.TIPO_GASTO);
			if(this.COD_FACTURA_PRO == string.Empty)
				lParams.Add("COD_FACTURA_PRO", SqlDbType.VarChar, DBNull.Value);
			else
				lParams.Add("COD_FACTURA_PRO", SqlDbType.VarChar, this.COD_FACTURA_PRO);
			if(this.FECHA_GASTO == DateTime.MinValue)
				lParams.Add("FECHA_GASTO", SqlDbType.Date, DBNull.Value);
			else
				lParams.Add("FECHA_GASTO", SqlDbType.Date, this.FECHA_GASTO);
			// Boolean flags are sent directly as bits; there is no "not set" state for them.
			lParams.Add("FECHA_FIN_GARANTIA_ACTIVA", SqlDbType.Bit, this.FECHA_FIN_GARANTIA_ACTIVA);
			lParams.Add("PAGADO_CONDUCTOR", SqlDbType.Bit, this.PAGADO_CONDUCTOR);
			if(this.FECHA_LIQUIDADO_CONDUCTOR == DateTime.MinValue)
				lParams.Add("FECHA_LIQUIDADO_CONDUCTOR", SqlDbType.DateTime, DBNull.Value);
			else
				lParams.Add("FECHA_LIQUIDADO_CONDUCTOR", SqlDbType.DateTime, this.FECHA_LIQUIDADO_CONDUCTOR);
			if(this.COD_CONDUCTOR == 0)
				lParams.Add("COD_CONDUCTOR", SqlDbType.Int, DBNull.Value);
			else
				lParams.Add("COD_CONDUCTOR", SqlDbType.Int, this.COD_CONDUCTOR);
			lParams.Add("CONTABILIZADO", SqlDbType.VarChar, this.CONTABILIZADO);
			if(this.FECHA_TRASPASO == DateTime.MinValue)
				lParams.Add("FECHA_TRASPASO", SqlDbType.DateTime, DBNull.Value);
			else
				lParams.Add("FECHA_TRASPASO", SqlDbType.DateTime, this.FECHA_TRASPASO);
			// Here only an exact 0 becomes NULL; Update instead sends NULL for any value that is
			// not above zero.
			if(this.COD_USUARIO_TRASPASO == 0)
				lParams.Add("COD_USUARIO_TRASPASO", SqlDbType.Int, DBNull.Value);
			else
				lParams.Add("COD_USUARIO_TRASPASO", SqlDbType.Int, this.COD_USUARIO_TRASPASO);
			lParams.Add("TRASPASABLE_CONTABILIDAD", SqlDbType.Bit, this.TRASPASABLE_CONTABILIDAD);
			lParams.Add("APLICA", SqlDbType.NVarChar, this.APLICA);


			// The column list in the SQL text and the parameter names must match one for one; a
			// parameter added without its placeholder, or the reverse, makes the command fail.
			r = InterfaceSQL.EjecutarComandoSQL(str, lParams, TRANS);
			// The vehicle is written by a separate UPDATE only when the INSERT reported exactly
			// one row and a vehicle code was given, using the same key and TRANS as the insert.
			if (r == 1 && this.COD_VEHICULO != 0)
			{
				ListaParamsProc lVehiculo = new ListaParamsProc();
				lVehiculo.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
				lVehiculo.Add("COD_GASTO", SqlDbType.Int, this.COD_GASTO);
				lVehiculo.Add("COD_EMPRESA", SqlDbType.Int, this.COD_EMPRESA);
				lVehiculo.Add("COD_VEHICULO", SqlDbType.Int, this.COD_VEHICULO);
				InterfaceSQL.EjecutarComandoSQL("UPDATE GASTO SET COD_VEHICULO = @COD_VEHICULO WHERE ID_COMPANY = @ID_COMPANY AND COD_GASTO = @COD_GASTO AND COD_EMPRESA = @COD_EMPRESA;", lVehiculo, TRANS);
			}
			return r;
		}
		/// <summary>
		/// Rewrites every column except COD_VEHICULO for the row matching the three-part key and
		/// returns the affected-row count, so 0 means no row had that key.
		/// </summary>
		public int Update()
		{
			int r;
			ListaParamsProc lParams = new ListaParamsProc();
			// COD_FACTURA_PRO is in this SET list and is sent as NULL when empty, as in Insert.
			string str =	"UPDATE " +
					"	GASTO SET " +
					"	ID_COMPANY = @ID_COMPANY, " +
					"	COD_GASTO = @COD_GASTO, " +
					"	COD_EMPRESA = @COD_EMPRESA, " +
					"	DESCRIPCION = @DESCRIPCION, " +
					"	COD_GASTO_CONCEPTO = @COD_GASTO_CONCEPTO, " +
					"	COD_PROVEEDOR = @COD_PROVEEDOR, " +
					"	FACTURA_FECHA = @FACTURA_FECHA, " +
					"	FACTURA_NUM = @FACTURA_NUM, " +
					"	PAGADO = @PAGADO, " +
					"	NOTAS = @NOTAS, " +
					"	COD_TALLER_ORDEN_TRABAJO = @COD_TALLER_ORDEN_TRABAJO, " +
					"	FECHA_FIN_GARANTIA = @FECHA_FIN_GARANTIA, " +
					"	COD_SERV_DISCRE = @COD_SERV_DISCRE, " +
					"	SERIE_FACT = @SERIE_FACT, " +
					"	TIPO_GASTO = @TIPO_GASTO, " +
					"	COD_FACTURA_PRO = @COD_FACTURA_PRO, " +
					"	FECHA_GASTO = @FECHA_GASTO, " +
					"	FECHA_FIN_GARANTIA_ACTIVA = @FECHA_FIN_GARANTIA_ACTIVA, " +
					"	PAGADO_CONDUCTOR = @PAGADO_CONDUCTOR, " +
					"	FECHA_LIQUIDADO_CONDUCTOR = @FECHA_LIQUIDADO_CONDUCTOR, " +
					"	COD_CONDUCTOR = @COD_CONDUCTOR, " +
					"	CONTABILIZADO = @CONTABILIZADO, " +
					"	COD_USUARIO_TRASPASO = @COD_USUARIO_TRASPASO, " +
					"	FECHA_TRASPASO = @FECHA_TRASPASO, " +
					"	TRASPASABLE_CONTABILIDAD = @TRASPASABLE_CONTABILIDAD, " +
					"	APLICA = @APLICA " +
					"WHERE " +
					"	ID_COMPANY = @ID_COMPANY " +
					"	AND COD_GASTO = @COD_GASTO " +
					"	AND COD_EMPRESA = @COD_EMPRESA; ";

			// The key parameters serve both the SET list and the WHERE clause, so the key columns
			// are set to the values they are matched on and the row keeps its key.
			lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lParams.Add("COD_GASTO", SqlDbType.Int, this.COD_GASTO);
			lParams.Add("COD_EMPRESA", SqlDbType.Int, this.COD_EMPRESA);
			lParams.Add("DESCRIPCION", SqlDbType.VarChar, this.DESCRIPCION);
			if(this.COD_GASTO_CONCEPTO == 0)
				lParams.Add("COD_GASTO_CONCEPTO", SqlDbType.Int, DBNull.Value);
			else
				lParams.Add("COD_GASTO_CONCEPTO", SqlDbType.Int, this.COD_GASTO_CONCEPTO);
			if(this.COD_PROVEEDOR == 0)
				lParams.Add("COD_PROVEEDOR", SqlDbType.Int, DBNull.Value);
			else
				lParams.Add("COD_PROVEEDOR", SqlDbType.Int, this.COD_PROVEEDOR);
			if(this.FACTURA_FECHA == DateTime.MinValue)
				lParams.Add("FACTURA_FECHA", SqlDbType.Date, DBNull.Value);
			else
				lParams.Add("FACTURA_FECHA", SqlDbType.Date, this.FACTURA_FECHA);
			lParams.Add("FACTURA_NUM", SqlDbType.VarChar, this.FACTURA_NUM);
			lParams.Add("PAGADO", SqlDbType.VarChar, this.PAGADO);
			lParams.Add("NOTAS", SqlDbType.VarChar, this.NOTAS);
			if(this.COD_TALLER_ORDEN_TRABAJO == 0)
				lParams.Add("COD_TALLER_ORDEN_TRABAJO", SqlDbType.Int, DBNull.Value);
			else
				lParams.Add("COD_TALLER_ORDEN_TRABAJO", SqlDbType.Int, this.COD_TALLER_ORDEN_TRABAJO);
			if(this.FECHA_FIN_GARANTIA == DateTime.MinValue)
				lParams.Add("FECHA_FIN_GARANTIA", SqlDbType.Date, DBNull.Value);
			else
				lParams.Add("FECHA_FIN_GARANTIA", SqlDbType.Date, this.FECHA_FIN_GARANTIA);
			if(this.COD_SERV_DISCRE == 0)
				lParams.Add("COD_SERV_DISCRE", SqlDbType.Int, DBNull.Value);
			else
				lParams.Add("COD_SERV_DISCRE", SqlDbType.Int, this.COD_SERV_DISCRE);
			if(this.SERIE_FACT == string.Empty)
				lParams.Add("SERIE_FACT", SqlDbType.VarChar, DBNull.Value);
			else
				lParams.Add("SERIE_FACT", SqlDbType.VarChar, this.SERIE_FACT);
			lParams.Add("TIPO_GASTO", SqlDbType.VarChar, this.TIPO_GASTO);
			if(this.COD_FACTURA_PRO == string.Empty)
				lParams.Add("COD_FACTURA_PRO", SqlDbType.VarChar, DBNull.Value);
			else
				lParams.Add("COD_FACTURA_PRO", SqlDbType.VarChar, this.COD_FACTURA_PRO);
			if(this.FECHA_GASTO == DateTime.MinValue)
				lParams.Add("FECHA_GASTO", SqlDbType.Date, DBNull.Value);
			else
				lParams.Add("FECHA_GASTO", SqlDbType.Date, this.FECHA_GASTO);
			lParams.Add("FECHA_FIN_GARANTIA_ACTIVA", SqlDbType.Bit, this.FECHA_FIN_GARANTIA_ACTIVA);
			lParams.Add("PAGADO_CONDUCTOR", SqlDbType.Bit, this.PAGADO_CONDUCTOR);
			if(this.FECHA_LIQUIDADO_CONDUCTOR == DateTime.MinValue)
				lParams.Add("FECHA_LIQUIDADO_CONDUCTOR", SqlDbType.DateTime, DBNull.Value);
			else
				lParams.Add("FECHA_LIQUIDADO_CONDUCTOR", SqlDbType.DateTime, this.FECHA_LIQUIDADO_CONDUCTOR);
			if(this.COD_CONDUCTOR == 0)
				lParams.Add("COD_CONDUCTOR", SqlDbType.Int, DBNull.Value);
			else
				lParams.Add("COD_CONDUCTOR", SqlDbType.Int, this.COD_CONDUCTOR);
			// CONTABILIZADO is sent as NVarChar here and as VarChar in Insert; the stored text is
			// the same either way.
			lParams.Add("CONTABILIZADO", SqlDbType.NVarChar, this.CONTABILIZADO);
			// Any value of 0 or below, negatives included, is stored as NULL.
			if(this.COD_USUARIO_TRASPASO>0)
				lParams.Add("COD_USUARIO_TRASPASO", SqlDbType.Int, this.COD_USUARIO_TRASPASO);
			else
				lParams.Add("COD_USUARIO_TRASPASO", SqlDbType.Int, DBNull.Value);
			if(this.FECHA_TRASPASO == DateTime.MinValue)
				lParams.Add("FECHA_TRASPASO", SqlDbType.DateTime, DBNull.Value);
			else
				lParams.Add("FECHA_TRASPASO", SqlDbType.DateTime, this.FECHA_TRASPASO);
			lParams.Add("TRASPASABLE_CONTABILIDAD", SqlDbType.Bit, this.TRASPASABLE_CONTABILIDAD);
			lParams.Add("APLICA", SqlDbType.NVarChar, this.APLICA);


			r = InterfaceSQL.EjecutarComandoSQL(str, lParams, TRANS);
			return r;
		}
		/// <summary>
		/// Deletes by the same three-part key as Update and returns the affected-row count; with
		/// COD_GASTO still 0 from Init it only matches a row stored with code 0.
		/// </summary>
		public int Delete()
		{
			int r;
			ListaParamsProc lParams = new ListaParamsProc();
			string str =	"DELETE FROM " +
					"	GASTO " +
					"WHERE " +
					"	ID_COMPANY = @ID_COMPANY " +
					"	AND COD_GASTO = @COD_GASTO " +
					"	AND COD_EMPRESA = @COD_EMPRESA; ";

			lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lParams.Add("COD_GASTO", SqlDbType.Int, this.COD_GASTO);
			lParams.Add("COD_EMPRESA", SqlDbType.Int, this.COD_EMPRESA);

			r = InterfaceSQL.EjecutarComandoSQL(str, lParams, TRANS);
			return r;
		}
		/// <summary>
		/// Copies each column that exists in the row's table and whose text form is not empty into
		/// the matching property. DBNull.ToString() gives an empty string, so NULL columns and
		/// absent columns leave the current values, usually the Init defaults. Called on an object
		/// that already holds data, it can mix old and new values. A present column that Convert
		/// cannot parse throws.
		/// </summary>
		public void LlenaDatos(DataRow dr)
		{
			if(dr.Table.Columns.IndexOf("COD_GASTO") != -1)
				if(dr["COD_GASTO"].ToString().Length > 0)
					this.COD_GASTO = Convert.ToInt32(dr["COD_GASTO"]);

			if(dr.Table.Columns.IndexOf("COD_EMPRESA") != -1)
				if(dr["COD_EMPRESA"].ToString().Length > 0)
					this.COD_EMPRESA = Convert.ToInt32(dr["COD_EMPRESA"]);

			if(dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
				if(dr["DESCRIPCION"].ToString().Length > 0)
					this.DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);

			if(dr.Table.Columns.IndexOf("COD_GASTO_CONCEPTO") != -1)
				if(dr["COD_GASTO_CONCEPTO"].ToString().Length > 0)
					this.COD_GASTO_CONCEPTO = Convert.ToInt32(dr["COD_GASTO_CONCEPTO"]);

			if(dr.Table.Columns.IndexOf("COD_PROVEEDOR") != -1)
				if(dr["COD_PROVEEDOR"].ToString().Length > 0)
					this.COD_PROVEEDOR = Convert.ToInt32(dr["COD_PROVEEDOR"]);

			// COD_VEHICULO is read back here even though Update never writes it; only Insert
			// stores it.
			if(dr.Table.Columns.IndexOf("COD_VEHICULO") != -1)
				if(dr["COD_VEHICULO"].ToString().Length > 0)
					this.COD_VEHICULO = Convert.ToInt32(dr["COD_VEHICULO"]);

			// Dates come back as real values, and a NULL date stays DateTime.MinValue, which
			// Update turns back into NULL, so a load-then-save round trip keeps NULL dates NULL.
			if(dr.Table.Columns.IndexOf("FACTURA_FECHA") != -1)
				if(dr["FACTURA_FECHA"].ToString().Length > 0)
					this.FACTURA_FECHA = Convert.ToDateTime(dr["FACTURA_FECHA"]);

			if(dr.Table.Columns.IndexOf("FACTURA_NUM") != -1)
				if(dr["FACTURA_NUM"].ToString().Length > 0)
					this.FACTURA_NUM = Convert.ToString(dr["FACTURA_NUM"]);

			if(dr.Table.Columns.IndexOf("PAGADO") != -1)
				if(dr["PAGADO"].ToString().Length > 0)
					this.PAGADO = Convert.ToString(dr["PAGADO"]);

			if(dr.Table.Columns.IndexOf("NOTAS") != -1)
				if(dr["NOTAS"].ToString().Length > 0)
					this.NOTAS = Convert.ToString(dr["NOTAS"]);

			if(dr.Table.Columns.IndexOf("COD_TALLER_ORDEN_TRABAJO") != -1)
				if(dr["COD_TALLER_ORDEN_TRABAJO"].ToString().Length > 0)
					this.COD_TALLER_ORDEN_TRABAJO = Convert.ToInt32(dr["COD_TALLER_ORDEN_TRABAJO"]);

			if(dr.Table.Columns.IndexOf("FECHA_FIN_GARANTIA") != -1)
				if(dr["FECHA_FIN_GARANTIA"].ToString().Length > 0)
					this.FECHA_FIN_GARANTIA = Convert.ToDateTime(dr["FECHA_FIN_GARANTIA"]);

			if(dr.Table.Columns.IndexOf("COD_SERV_DISCRE") != -1)
				if(dr["COD_SERV_DISCRE"].ToString().Length > 0)
					this.COD_SERV_DISCRE = Convert.ToInt32(dr["COD_SERV_DISCRE"]);

			// An empty SERIE_FACT in the row leaves the Init value of string.Empty, which Insert
			// and Update map back to NULL.
			if(dr.Table.Columns.IndexOf("SERIE_FACT") != -1)
				if(dr["SERIE_FACT"].ToString().Length > 0)
					this.SERIE_FACT = Convert.ToString(dr["SERIE_FACT"]);

			if(dr.Table.Columns.IndexOf("TIPO_GASTO") != -1)
				if(dr["TIPO_GASTO"].ToString().Length > 0)
					this.TIPO_GASTO = Convert.ToString(dr["TIPO_GASTO"]);

			if(dr.Table.Columns.IndexOf("COD_FACTURA_PRO") != -1)
				if(dr["COD_FACTURA_PRO"].ToString().Length > 0)
					this.COD_FACTURA_PRO = Convert.ToString(dr["COD_FACTURA_PRO"]);

			if(dr.Table.Columns.IndexOf("FECHA_GASTO") != -1)
				if(dr["FECHA_GASTO"].ToString().Length > 0)
					this.FECHA_GASTO = Convert.ToDateTime(dr["FECHA_GASTO"]);

			if(dr.Table.Columns.IndexOf("FECHA_FIN_GARANTIA_ACTIVA") != -1)
				if(dr["FECHA_FIN_GARANTIA_ACTIVA"].ToString().Length > 0)
					this.FECHA_FIN_GARANTIA_ACTIVA = Convert.ToBoolean(dr["FECHA_FIN_GARANTIA_ACTIVA"]);

			if(dr.Table.Columns.IndexOf("PAGADO_CONDUCTOR") != -1)
				if(dr["PAGADO_CONDUCTOR"].ToString().Length > 0)
					this.PAGADO_CONDUCTOR = Convert.ToBoolean(dr["PAGADO_CONDUCTOR"]);

			if(dr.Table.Columns.IndexOf("FECHA_LIQUIDADO_CONDUCTOR") != -1)
				if(dr["FECHA_LIQUIDADO_CONDUCTOR"].ToString().Length > 0)
					this.FECHA_LIQUIDADO_CONDUCTOR = Convert.ToDateTime(dr["FECHA_LIQUIDADO_CONDUCTOR"]);

			if(dr.Table.Columns.IndexOf("COD_CONDUCTOR") != -1)
				if(dr["COD_CONDUCTOR"].ToString().Length > 0)
					this.COD_CONDUCTOR = Convert.ToInt32(dr["COD_CONDUCTOR"]);

			if(dr.Table.Columns.IndexOf("CONTABILIZADO") != -1)
				if(dr["CONTABILIZADO"].ToString().Length > 0)
					this.CONTABILIZADO = Convert.ToString(dr["CONTABILIZADO"]);

			if(dr.Table.Columns.IndexOf("COD_USUARIO_TRASPASO") != -1)
				if(dr["COD_USUARIO_TRASPASO"].ToString().Length > 0)
					this.COD_USUARIO_TRASPASO = Convert.ToInt32(dr["COD_USUARIO_TRASPASO"]);

			if(dr.Table.Columns.IndexOf("FECHA_TRASPASO") != -1)
				if(dr["FECHA_TRASPASO"].ToString().Length > 0)
					this.FECHA_TRASPASO = Convert.ToDateTime(dr["FECHA_TRASPASO"]);

			// Convert.ToBoolean accepts a bit column read as bool; a text column would need "True"
			// or "False" to parse.
			if(dr.Table.Columns.IndexOf("TRASPASABLE_CONTABILIDAD") != -1)
				if(dr["TRASPASABLE_CONTABILIDAD"].ToString().Length > 0)
					this.TRASPASABLE_CONTABILIDAD = Convert.ToBoolean(dr["TRASPASABLE_CONTABILIDAD"]);

			if(dr.Table.Columns.IndexOf("APLICA") != -1)
				if(dr["APLICA"].ToString().Length > 0)
					this.APLICA = Convert.ToString(dr["APLICA"]);

		}
		/// <summary>
		/// Marks matching GASTO rows of the current company as transferred, stamping the logged-in
		/// user and the current time. Only rows with TRASPASABLE_CONTABILIDAD = 1 are touched, and
		/// the optional filters narrow that set further. An empty dictionary updates every
		/// transferable row of the company, and a null dictionary throws at the first ContainsKey.
		/// The row count in r is not returned to the caller.
		/// </summary>
		public void ContabilizarGastos(Dictionary<string, object> Filtros)
		{
			int r;
			ListaParamsProc lParams = new ListaParamsProc();
			// {FILTROS} is a text placeholder replaced below by zero or more AND clauses; only
			// fixed SQL text goes into it, and the filter values travel as parameters.
			string str =	"UPDATE " +
					"	GASTO SET " +
					"	CONTABILIZADO = 'S', " +
					"	FECHA_TRASPASO = @FECHA_TRASPASO, " +
					"	COD_USUARIO_TRASPASO = @COD_USUARIO_TRASPASO WHERE " +
					"	ID_COMPANY = @ID_COMPANY " +
					"	AND TRASPASABLE_CONTABILIDAD = 1 {FILTROS} ";

			lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lParams.Add("COD_USUARIO_TRASPASO", SqlDbType.Int, Globals.LoggedUserID);
			// DateTime.Now is taken once, so every row updated in this call gets the same transfer
			// time.
			lParams.Add("FECHA_TRASPASO", SqlDbType.DateTime, DateTime.Now);

			string strFiltros = string.Empty;
			// FECHA_MIN and FECHA_MAX are inclusive bounds on FACTURA_FECHA; when either is given,
			// rows with a NULL invoice date fail the comparison and are left unchanged.
			if(Filtros.ContainsKey("FECHA_MIN"))
			{
				lParams.Add("FECHA_MIN", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_MIN"]));
				strFiltros += " AND FACTURA_FECHA >= @FECHA_MIN ";
			}
			if(Filtros.ContainsKey("FECHA_MAX"))
			{
				lParams.Add("FECHA_MAX", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_MAX"]));
				strFiltros += " AND FACTURA_FECHA <= @FECHA_MAX ";
			}
			if(Filtros.ContainsKey("COD_EMPRESA"))
			{
				lParams.Add("COD_EMPRESA", SqlDbType.Int, Convert.ToInt32(Filtros["COD_EMPRESA"]));
				strFiltros += " AND COD_EMPRESA=@COD_EMPRESA ";
			}

			// Only an explicit false adds the clause that skips rows already at 'S'; true or a
			// missing key leaves those rows in the update, so their transfer time and user are
			// overwritten. For example, with COD_EMPRESA 3 and BCONTABILIZADAS false, the WHERE
			// becomes company, transferable, COD_EMPRESA=@COD_EMPRESA and not yet 'S' or NULL.
			if(Filtros.ContainsKey("BCONTABILIZADAS"))
			{
				if(!Convert.ToBoolean(Filtros["BCONTABILIZADAS"]))
				{
					strFiltros += " AND (CONTABILIZADO <> 'S' OR CONTABILIZADO IS NULL) ";
				}
			}

			if(Filtros.ContainsKey("COD_PROVEEDOR"))
			{
				// Unlike the other filters, the supplier value is passed as given without Convert,
				// so its type is left to the parameter handling.
				lParams.Add("COD_PROVEEDOR", SqlDbType.Int, Filtros["COD_PROVEEDOR"]);
				strFiltros += " AND COD_PROVEEDOR=@COD_PROVEEDOR ";
			}

			str = str.Replace("{FILTROS}", strFiltros);
			// This call is made without TRANS, unlike the single-row methods above.
			r=InterfaceSQL.EjecutarComandoSQL(str, lParams);
		}

		/// <summary>
		/// Asks the STORED_DUPLICAR_GASTO procedure to copy the expense identified by this object's
		/// COD_EMPRESA and COD_GASTO, and returns the new code it reports. This object's fields are
		/// not changed.
		/// </summary>
		public int Duplicar()
		{
			SqlParameter lpcodempresa = new SqlParameter("@ID_COMPANY", SqlDbType.Int);
			lpcodempresa.Value = Globals.ID_COMPANY;
			SqlParameter lpcodempresa2 = new SqlParameter("@COD_EMPRESA", SqlDbType.Int);
			lpcodempresa2.Value = this.COD_EMPRESA;
			SqlParameter lpcodgastoOld = new SqlParameter("@COD_GASTO_OLD", SqlDbType.Int);
			lpcodgastoOld.Value = this.COD_GASTO;
			SqlParameter lpcodgastoNew = new SqlParameter("@COD_GASTO_NEW", SqlDbType.Int);
			// The new code comes back through this output parameter; it has no input value.
			lpcodgastoNew.Direction = ParameterDirection.Output;

			// @COD_GASTO_NEW must stay last in this list, because the return statement reads the
			// last parameter of the list that comes back.
			List <SqlParameter> lParams = new List <SqlParameter> ()
			{
				lpcodempresa,
				lpcodempresa2,
				lpcodgastoOld,
				lpcodgastoNew
			};
			// Uses Globals.sqlConn rather than TRANS, so the copy is not made through this
			// object's TRANS.
			List <SqlParameter> lst = InterfaceSQL.LlamarStoredProcedure ("STORED_DUPLICAR_GASTO", lParams, Globals.sqlConn);
			// Convert.ToInt32 on the output value throws if the procedure leaves it as DBNull.
			return Convert.ToInt32 (lst [lst.Count - 1].Value);
		}
	}
}
