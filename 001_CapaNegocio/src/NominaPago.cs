/*
 * Holds one NOMINA_PAGO payment line of a payroll: company, payroll and payment codes, date,
 * amount, paid flag, payment method and account. Insert, Update and Delete write it, scoped to
 * Globals.ID_COMPANY plus the three codes. LlenaDatos loads it from a DataRow, as
 * ConsultaNominaPago.CargarFicha does. Defaults mean "not set": DateTime.MinValue for FECHA and 0
 * for COD_FORMA_PAGO and COD_CUENTA are sent to the database as NULL. LlenaDatos skips NULL cells,
 * so those defaults come back unchanged after a save and reload.
 */
namespace Capa_Negocio
{
	using System;
	using System.Data;

	public class NominaPago
	{
		#region PARAMETROS

		private int _COD_EMPRESA;
		private int _COD_NOMINA;
		private int _COD_NOMINA_PAGO;
		private DateTime _FECHA;
		/// <summary>
		/// Sent as SqlDbType.Decimal; 0 from Init is written as a real 0, not NULL.
		/// </summary>
		private decimal _IMPORTE;
		private bool _PAGADO;
		/// <summary>
		/// 0 means no payment method and is written as NULL.
		/// </summary>
		private int _COD_FORMA_PAGO;
		/// <summary>
		/// 0 means no account and is written as NULL, like COD_FORMA_PAGO.
		/// </summary>
		private int _COD_CUENTA;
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

		public int COD_NOMINA
		{
			get
			{
				return _COD_NOMINA;
			}
			set
			{
				_COD_NOMINA = value;
			}
		}

		public int COD_NOMINA_PAGO
		{
			get
			{
				return _COD_NOMINA_PAGO;
			}
			set
			{
				_COD_NOMINA_PAGO = value;
			}
		}

		public DateTime FECHA
		{
			get
			{
				return _FECHA;
			}
			set
			{
				_FECHA = value;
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

		public bool PAGADO
		{
			get
			{
				return _PAGADO;
			}
			set
			{
				_PAGADO = value;
			}
		}

		public int COD_FORMA_PAGO
		{
			get
			{
				return _COD_FORMA_PAGO;
			}
			set
			{
				_COD_FORMA_PAGO = value;
			}
		}

		public int COD_CUENTA
		{
			get
			{
				return _COD_CUENTA;
			}
			set
			{
				_COD_CUENTA = value;
			}
		}


		#endregion

		#region INICIO

		public NominaPago()
		{
			Init();
		}

		private void Init()
		{
			_COD_EMPRESA = 0;
			_COD_NOMINA = 0;
			_COD_NOMINA_PAGO = 0;
			// MinValue is the "no date" marker that the writes send as NULL.
			_FECHA = DateTime.MinValue;
			_IMPORTE = 0;
			_PAGADO = false;
			_COD_FORMA_PAGO = 0;
			_COD_CUENTA = 0;
		}

		#endregion

		#region FUNCIONES PUBLICAS

		public int Insert()
		{
			// COD_NOMINA_PAGO is inserted as it stands, 0 if never set; nothing here picks the
			// next code. ConsultaNominaPago.RecuperaId reports the highest existing code for the
			// payroll.
			var sSQL = "INSERT INTO NOMINA_PAGO(ID_COMPANY, COD_EMPRESA, COD_NOMINA, COD_NOMINA_PAGO, FECHA, IMPORTE, PAGADO, COD_FORMA_PAGO, COD_CUENTA) VALUES(@ID_COMPANY, @COD_EMPRESA, @COD_NOMINA, @COD_NOMINA_PAGO, @FECHA, @IMPORTE, @PAGADO, @COD_FORMA_PAGO, @COD_CUENTA);";
			var listaParams = new ListaParamsProc();
			listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			listaParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
			listaParams.Add("COD_NOMINA", SqlDbType.Int, COD_NOMINA);
			listaParams.Add("COD_NOMINA_PAGO", SqlDbType.Int, COD_NOMINA_PAGO);
			// An unset date is stored as NULL, not as the MinValue timestamp.
			if(FECHA == DateTime.MinValue)
				listaParams.Add("FECHA", SqlDbType.DateTime, DBNull.Value);
			else
				listaParams.Add("FECHA", SqlDbType.DateTime, FECHA);
			listaParams.Add("IMPORTE", SqlDbType.Decimal, IMPORTE);
			// The bool is sent as SqlDbType.Bit, so false and true are stored as 0 and 1.
			listaParams.Add("PAGADO", SqlDbType.Bit, PAGADO);
			// A payment with COD_FORMA_PAGO 3 stores 3, while 0 stores NULL. On reload the NULL
			// cell is skipped, so the property is 0 again.
			if(COD_FORMA_PAGO != 0)
				listaParams.Add("COD_FORMA_PAGO", SqlDbType.Int, COD_FORMA_PAGO);
			else
				listaParams.Add("COD_FORMA_PAGO", SqlDbType.Int, DBNull.Value);
			if(COD_CUENTA != 0)
				listaParams.Add("COD_CUENTA", SqlDbType.Int, COD_CUENTA);
			else
				listaParams.Add("COD_CUENTA", SqlDbType.Int, DBNull.Value);
			var registrosAfectados = InterfaceSQL.EjecutarComandoSQL(sSQL, listaParams);
			return registrosAfectados;
		}

		public int Update()
		{
			// The four key columns are assigned the same values the WHERE matches, so only FECHA,
			// IMPORTE, PAGADO, COD_FORMA_PAGO and COD_CUENTA really change. Altering a key on the
			// object points the update at a different row.
			var sSQL = "UPDATE NOMINA_PAGO SET ID_COMPANY=@ID_COMPANY, COD_EMPRESA=@COD_EMPRESA, COD_NOMINA=@COD_NOMINA, COD_NOMINA_PAGO=@COD_NOMINA_PAGO, FECHA=@FECHA, IMPORTE=@IMPORTE, PAGADO=@PAGADO, COD_FORMA_PAGO=@COD_FORMA_PAGO, COD_CUENTA=@COD_CUENTA WHERE ID_COMPANY=@ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA AND COD_NOMINA=@COD_NOMINA AND COD_NOMINA_PAGO=@COD_NOMINA_PAGO;";
			var listaParams = new ListaParamsProc();
			listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			listaParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
			listaParams.Add("COD_NOMINA", SqlDbType.Int, COD_NOMINA);
			listaParams.Add("COD_NOMINA_PAGO", SqlDbType.Int, COD_NOMINA_PAGO);
			if(FECHA == DateTime.MinValue)
				listaParams.Add("FECHA", SqlDbType.DateTime, DBNull.Value);
			else
				listaParams.Add("FECHA", SqlDbType.DateTime, FECHA);
			listaParams.Add("IMPORTE", SqlDbType.Decimal, IMPORTE);
			listaParams.Add("PAGADO", SqlDbType.Bit, PAGADO);
			// Same 0-to-NULL mapping as Insert, so clearing a method by setting 0 writes NULL.
			if(COD_FORMA_PAGO != 0)
				listaParams.Add("COD_FORMA_PAGO", SqlDbType.Int, COD_FORMA_PAGO);
			else
				listaParams.Add("COD_FORMA_PAGO", SqlDbType.Int, DBNull.Value);
			if(COD_CUENTA != 0)
				listaParams.Add("COD_CUENTA", SqlDbType.Int, COD_CUENTA);
			else
				listaParams.Add("COD_CUENTA", SqlDbType.Int, DBNull.Value);
			var registrosAfectados = InterfaceSQL.EjecutarComandoSQL(sSQL, listaParams);
			return registrosAfectados;
		}

		public int Delete()
		{
			// Removes only the single payment that matches all four key values; the result is 0
			// when none matched.
			var sSQL = "DELETE FROM NOMINA_PAGO WHERE ID_COMPANY=@ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA AND COD_NOMINA=@COD_NOMINA AND COD_NOMINA_PAGO=@COD_NOMINA_PAGO;";
			var listaParams = new ListaParamsProc();
			listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			listaParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
			listaParams.Add("COD_NOMINA", SqlDbType.Int, COD_NOMINA);
			listaParams.Add("COD_NOMINA_PAGO", SqlDbType.Int, COD_NOMINA_PAGO);
			var registrosAfectados = InterfaceSQL.EjecutarComandoSQL(sSQL, listaParams);
			return registrosAfectados;
		}

		public void LlenaDatos(DataRow dr)
		{
			// Each field is assigned only when the column exists and the cell's text is non-empty.
			// A DBNull cell converts to an empty string, so it leaves the current value in place
			// instead of failing the conversion.
			if(dr.Table.Columns.IndexOf("COD_EMPRESA") != -1)
				if(dr["COD_EMPRESA"].ToString().Length > 0) COD_EMPRESA = Convert.ToInt32(dr["COD_EMPRESA"]);
			if(dr.Table.Columns.IndexOf("COD_NOMINA") != -1)
				if(dr["COD_NOMINA"].ToString().Length > 0) COD_NOMINA = Convert.ToInt32(dr["COD_NOMINA"]);
			if(dr.Table.Columns.IndexOf("COD_NOMINA_PAGO") != -1)
				if(dr["COD_NOMINA_PAGO"].ToString().Length > 0) COD_NOMINA_PAGO = Convert.ToInt32(dr["COD_NOMINA_PAGO"]);
			if(dr.Table.Columns.IndexOf("FECHA") != -1)
				if(dr["FECHA"].ToString().Length > 0) FECHA = Convert.ToDateTime(dr["FECHA"]);
			if(dr.Table.Columns.IndexOf("IMPORTE") != -1)
				if(dr["IMPORTE"].ToString().Length > 0) IMPORTE = Convert.ToDecimal(dr["IMPORTE"]);
			// A bit column arrives as a bool, which Convert.ToBoolean passes through unchanged.
			if(dr.Table.Columns.IndexOf("PAGADO") != -1)
				if(dr["PAGADO"].ToString().Length > 0) PAGADO = Convert.ToBoolean(dr["PAGADO"]);
			if(dr.Table.Columns.IndexOf("COD_FORMA_PAGO") != -1)
				if(dr["COD_FORMA_PAGO"].ToString().Length > 0) COD_FORMA_PAGO = Convert.ToInt32(dr["COD_FORMA_PAGO"]);
			// A NULL account is skipped, so COD_CUENTA keeps 0 or whatever value was loaded
			// before.
			if(dr.Table.Columns.IndexOf("COD_CUENTA") != -1)
				if(dr["COD_CUENTA"].ToString().Length > 0) COD_CUENTA = Convert.ToInt32(dr["COD_CUENTA"]);
		}

		#endregion
	}
}
