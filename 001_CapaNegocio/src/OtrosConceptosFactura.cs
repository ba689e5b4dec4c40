/*
 * Maps one row of OTROS_CONCEPTOS_FACTURA, keyed by company, series and code, to an object and
 * writes it back with parameterised SQL. Callers fill the properties directly or through
 * LlenaDatos, then call Insert, Update or Delete, which pass the transaction held in TRANS to
 * InterfaceSQL. The company is always taken from Globals.ID_COMPANY, never from the object.
 * Duplicar copies a stored row and its OTROS_CONCEPTOS_FACTURA_IMPORTE lines under a new code. The
 * remaining methods edit those lines, or a single column, by code without passing TRANS.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
	public class OtrosConceptosFactura:ObjetoTransaccional
	{
		public OtrosConceptosFactura() { Init(); }

		/// <summary>
		/// Zero, the empty string and DateTime.MinValue act as "not set". Insert stores FECHA,
		/// COD_CLIENTE, COD_TIPO_SERVICIO and ID_SERVICIO_DISCRE as NULL when they hold these
		/// values, and sends the other fields as they are.
		/// </summary>
		private void Init()
		{
			_COD_OTROS_CONCEPTOS=0;
			_SERIE_FACT=string.Empty;
			_FECHA=DateTime.MinValue;
			_COD_CLIENTE=0;
			_DESCRIPCION = string.Empty;
			_COD_FORMA_PAGO=0;
			_COD_FACTURA = string.Empty;
			_DESCRIPCION_AMPLIACION = string.Empty;
			_COD_TIPO_SERVICIO = string.Empty;
			_ID_SERVICIO_DISCRE = 0;
			_REFERENCIA = string.Empty;
			_ES_DESCUENTO = false;
			
		}

        private string _sOrigenError;


		//Atributos y propiedades de la clase
		private int _COD_OTROS_CONCEPTOS;
		public int COD_OTROS_CONCEPTOS
		{
			get { return _COD_OTROS_CONCEPTOS;}
			set { _COD_OTROS_CONCEPTOS = value; }
		}

		private string _SERIE_FACT;
		public string SERIE_FACT
		{
			get { return _SERIE_FACT;}
			set { _SERIE_FACT = value; }
		}

		private DateTime _FECHA;
		public DateTime FECHA
		{
			get { return _FECHA;}
			set { _FECHA = value; }
		}

		private int _COD_CLIENTE;
		public int COD_CLIENTE
		{
			get { return _COD_CLIENTE;}
			set { _COD_CLIENTE = value; }
		}

		private string _DESCRIPCION;
		public string DESCRIPCION
		{
			get { return _DESCRIPCION;}
			set { _DESCRIPCION = value; }
		}

		private int _COD_FORMA_PAGO;
		public int COD_FORMA_PAGO
		{
			get { return _COD_FORMA_PAGO;}
			set { _COD_FORMA_PAGO = value; }
		}

		private string _COD_FACTURA;
		public string COD_FACTURA
		{
			get { return _COD_FACTURA;}
			set { _COD_FACTURA = value; }
		}

		private string _DESCRIPCION_AMPLIACION;
		public string DESCRIPCION_AMPLIACION
		{
			get { return _DESCRIPCION_AMPLIACION;}
			set { _DESCRIPCION_AMPLIACION = value; }
		}

		private string _COD_TIPO_SERVICIO;
		public string COD_TIPO_SERVICIO
		{
			get { return _COD_TIPO_SERVICIO;}
			set { _COD_TIPO_SERVICIO = value; }
		}

		private int _ID_SERVICIO_DISCRE;
		public int ID_SERVICIO_DISCRE
		{
			get { return _ID_SERVICIO_DISCRE;}
			set { _ID_SERVICIO_DISCRE = value; }
		}

		private string _REFERENCIA;
		public string REFERENCIA
		{
			get { return _REFERENCIA;}
			set { _REFERENCIA = value; }
		}

		private bool _ES_DESCUENTO;
		public bool ES_DESCUENTO
		{
			get { return _ES_DESCUENTO;}
			set { _ES_DESCUENTO = value; }
		}

		/// <summary>
		/// Returns what EjecutarComandoSQL returns, and Duplicar treats -1 as failure.
		/// COD_OTROS_CONCEPTOS is overwritten before the statement runs, so it keeps the new value
		/// even when the insert fails.
		/// </summary>
		public int Insert()
		{
			string strQuery = string.Empty;
			int iOutPut = -1;
			ListaParamsProc lstParametros = new ListaParamsProc();
			ConsultaOtrosConceptosFactura ConsultaData = new ConsultaOtrosConceptosFactura();
			ConsultaData.TRANS = this.TRANS;
			// The new code is the highest code of this charge's series plus one, e.g. 41 gives 42.
			// Any code set before the call is replaced. The lookup shares this object's
			// transaction, so rows that transaction has already inserted are counted.
			this.COD_OTROS_CONCEPTOS = ConsultaData.RecuperaId(this.SERIE_FACT) + 1;
			strQuery = "INSERT INTO OTROS_CONCEPTOS_FACTURA(" +
				"ID_COMPANY, COD_OTROS_CONCEPTOS, SERIE_FACT, FECHA, COD_CLIENTE, " +
				"DESCRIPCION, COD_FORMA_PAGO, " +
				"COD_FACTURA, DESCRIPCION_AMPLIACION, COD_TIPO_SERVICIO, ID_SERVICIO_DISCRE, REFERENCIA, ES_DESCUENTO" +
				") VALUES(" +
				"@ID_COMPANY, @COD_OTROS_CONCEPTOS, @SERIE_FACT, @FECHA, @COD_CLIENTE, " +
				"@DESCRIPCION, @COD_FORMA_PAGO, " +
				"@COD_FACTURA, @DESCRIPCION_AMPLIACION, @COD_TIPO_SERVICIO, @ID_SERVICIO_DISCRE, @REFERENCIA, @ES_DESCUENTO);";

			lstParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lstParametros.Add("COD_OTROS_CONCEPTOS", SqlDbType.Int, COD_OTROS_CONCEPTOS);
			lstParametros.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
			// A FECHA still at DateTime.MinValue, as Init leaves it, is stored as NULL rather than
			// as that date.
			if(FECHA == DateTime.MinValue)
				lstParametros.Add("FECHA", SqlDbType.Date, DBNull.Value);
			else
                lstParametros.Add("FECHA", SqlDbType.Date, FECHA);
			// A zero client code means no client and becomes NULL.
			if(COD_CLIENTE == 0)
				lstParametros.Add("COD_CLIENTE", SqlDbType.Int, DBNull.Value);
			else
				lstParametros.Add("COD_CLIENTE", SqlDbType.Int, COD_CLIENTE);
			lstParametros.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
			lstParametros.Add("COD_FORMA_PAGO", SqlDbType.Int, COD_FORMA_PAGO);
			lstParametros.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
			lstParametros.Add("DESCRIPCION_AMPLIACION", SqlDbType.VarChar, DESCRIPCION_AMPLIACION);
			// Only the exact empty string is mapped to NULL here, so a null reference is not equal
			// to string.Empty and is passed on as it is.
			if(COD_TIPO_SERVICIO == string.Empty)
				lstParametros.Add("COD_TIPO_SERVICIO", SqlDbType.VarChar, DBNull.Value);
			else
				lstParametros.Add("COD_TIPO_SERVICIO", SqlDbType.VarChar, COD_TIPO_SERVICIO);
			if(ID_SERVICIO_DISCRE == 0)
				lstParametros.Add("ID_SERVICIO_DISCRE", SqlDbType.Int, DBNull.Value);
			else
				lstParametros.Add("ID_SERVICIO_DISCRE", SqlDbType.Int, ID_SERVICIO_DISCRE);
			lstParametros.Add("REFERENCIA", SqlDbType.NVarChar, REFERENCIA);
			lstParametros.Add("ES_DESCUENTO", SqlDbType.Int, ES_DESCUENTO);
            
			iOutPut = InterfaceSQL.EjecutarComandoSQL(strQuery, lstParametros, TRANS);
			return iOutPut;
        }

        /// <summary>
        /// Finds the row by company, COD_OTROS_CONCEPTOS and SERIE_FACT, so both key properties
        /// must hold the stored values. Writing them again in the SET list leaves them unchanged,
        /// and the company is not part of the SET list at all.
        /// </summary>
        public int Update()
        {
            string strQuery = string.Empty;
            int iOutPut = -1;
            ListaParamsProc lstParametros = new ListaParamsProc();


            strQuery = "UPDATE OTROS_CONCEPTOS_FACTURA SET " +
               "COD_OTROS_CONCEPTOS=@COD_OTROS_CONCEPTOS, SERIE_FACT=@SERIE_FACT, FECHA=@FECHA, COD_CLIENTE=@COD_CLIENTE, " +
               "DESCRIPCION=@DESCRIPCION, COD_FORMA_PAGO=@COD_FORMA_PAGO, " +
               "COD_FACTURA=@COD_FACTURA, DESCRIPCION_AMPLIACION=@DESCRIPCION_AMPLIACION, COD_TIPO_SERVICIO=@COD_TIPO_SERVICIO, " +
               "ID_SERVICIO_DISCRE=@ID_SERVICIO_DISCRE, REFERENCIA=@REFERENCIA, ES_DESCUENTO=@ES_DESCUENTO " +
                "WHERE ID_COMPANY = @ID_COMPANY AND COD_OTROS_CONCEPTOS=@COD_OTROS_CONCEPTOS AND SERIE_FACT=@SERIE_FACT;";

			lstParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lstParametros.Add("COD_OTROS_CONCEPTOS", SqlDbType.Int, COD_OTROS_CONCEPTOS);
			lstParametros.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
			if(FECHA == DateTime.MinValue)
                lstParametros.Add("FECHA", SqlDbType.Date, DBNull.Value);
			else
                lstParametros.Add("FECHA", SqlDbType.Date, FECHA);
			// Unlike Insert, only FECHA is mapped to NULL here. A zero COD_CLIENTE or
			// ID_SERVICIO_DISCRE and an empty COD_TIPO_SERVICIO are written as 0 and empty text.
			lstParametros.Add("COD_CLIENTE", SqlDbType.Int, COD_CLIENTE);
			lstParametros.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
			lstParametros.Add("COD_FORMA_PAGO", SqlDbType.Int, COD_FORMA_PAGO);
			lstParametros.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
			lstParametros.Add("DESCRIPCION_AMPLIACION", SqlDbType.VarChar, DESCRIPCION_AMPLIACION);
			lstParametros.Add("COD_TIPO_SERVICIO", SqlDbType.VarChar, COD_TIPO_SERVICIO);
			lstParametros.Add("ID_SERVICIO_DISCRE", SqlDbType.Int, ID_SERVICIO_DISCRE);
			lstParametros.Add("REFERENCIA", SqlDbType.NVarChar, REFERENCIA);
			lstParametros.Add("ES_DESCUENTO", SqlDbType.Int, ES_DESCUENTO);
			
			iOutPut = InterfaceSQL.EjecutarComandoSQL(strQuery, lstParametros, TRANS);
			return iOutPut;       

		}

        /// <summary>
        /// A row whose COD_FACTURA holds any text, or is null, stays in place, and -1 is returned
        /// without touching the database. This statement removes only the header row, not its
        /// OTROS_CONCEPTOS_FACTURA_IMPORTE lines.
        /// </summary>
        public int Delete()
        {
			if (this.COD_FACTURA != string.Empty)
				return -1;

            string strQuery = string.Empty;
            int iOutPut = -1;
            ListaParamsProc lstParametros = new ListaParamsProc();

            strQuery = "DELETE FROM OTROS_CONCEPTOS_FACTURA WHERE ID_COMPANY = @ID_COMPANY AND COD_OTROS_CONCEPTOS=@COD_OTROS_CONCEPTOS AND SERIE_FACT=@SERIE_FACT;";


			lstParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lstParametros.Add("COD_OTROS_CONCEPTOS", SqlDbType.Int, COD_OTROS_CONCEPTOS);
			lstParametros.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
			

			iOutPut = InterfaceSQL.EjecutarComandoSQL(strQuery, lstParametros, TRANS);
			return iOutPut;        
		}
        /// <summary>
        /// Copies only the columns that exist in the row's table. A column that is absent, or whose
        /// value prints as empty text as DBNull does, leaves the property at its current value, so
        /// a reused object can keep data from an earlier row. For example, a row with FECHA NULL
        /// leaves FECHA at DateTime.MinValue after Init, and Insert then stores NULL again.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {

			if(dr.Table.Columns.IndexOf("COD_OTROS_CONCEPTOS") != -1)
				if (dr["COD_OTROS_CONCEPTOS"].ToString().Length > 0) 
					COD_OTROS_CONCEPTOS = Convert.ToInt32(dr["COD_OTROS_CONCEPTOS"]);
			if(dr.Table.Columns.IndexOf("SERIE_FACT") != -1)
				if (dr["SERIE_FACT"].ToString().Length > 0) 
					SERIE_FACT = Convert.ToString(dr["SERIE_FACT"]);
			if(dr.Table.Columns.IndexOf("FECHA") != -1)
				if (dr["FECHA"].ToString().Length > 0) 
					FECHA = Convert.ToDateTime(dr["FECHA"]);
			if(dr.Table.Columns.IndexOf("COD_CLIENTE") != -1)
				if (dr["COD_CLIENTE"].ToString().Length > 0) 
					COD_CLIENTE = Convert.ToInt32(dr["COD_CLIENTE"]);
			if(dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
				if (dr["DESCRIPCION"].ToString().Length > 0) 
					DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
			if(dr.Table.Columns.IndexOf("COD_FORMA_PAGO") != -1)
				if (dr["COD_FORMA_PAGO"].ToString().Length > 0) 
					COD_FORMA_PAGO = Convert.ToInt32(dr["COD_FORMA_PAGO"]);
			if(dr.Table.Columns.IndexOf("COD_FACTURA") != -1)
				if (dr["COD_FACTURA"].ToString().Length > 0) 
					COD_FACTURA = Convert.ToString(dr["COD_FACTURA"]);
			if(dr.Table.Columns.IndexOf("DESCRIPCION_AMPLIACION") != -1)
				if (dr["DESCRIPCION_AMPLIACION"].ToString().Length > 0) 
					DESCRIPCION_AMPLIACION = Convert.ToString(dr["DESCRIPCION_AMPLIACION"]);
			if(dr.Table.Columns.IndexOf("COD_TIPO_SERVICIO") != -1)
				if (dr["COD_TIPO_SERVICIO"].ToString().Length > 0) 
					COD_TIPO_SERVICIO = Convert.ToString(dr["COD_TIPO_SERVICIO"]);
			if(dr.Table.Columns.IndexOf("ID_SERVICIO_DISCRE") != -1)
				if (dr["ID_SERVICIO_DISCRE"].ToString().Length > 0) 
					ID_SERVICIO_DISCRE = Convert.ToInt32(dr["ID_SERVICIO_DISCRE"]);
			if(dr.Table.Columns.IndexOf("REFERENCIA") != -1)
				if (dr["REFERENCIA"].ToString().Length > 0) 
					REFERENCIA = Convert.ToString(dr["REFERENCIA"]);
			// Convert.ToBoolean accepts a bit or a numeric value, and any nonzero number gives
			// true.
			if(dr.Table.Columns.IndexOf("ES_DESCUENTO") != -1)
				if (dr["ES_DESCUENTO"].ToString().Length > 0) 
					ES_DESCUENTO = Convert.ToBoolean(dr["ES_DESCUENTO"]);

		}

		/// <summary>
		/// Copy that keeps the source row's date.
		/// </summary>
		public int Duplicar()
		{
			return Duplicar(DateTime.MinValue);
		}

		/// <summary>
		/// Uses TRANS when the caller holds one and otherwise opens its own transaction. It commits
		/// or rolls back only a transaction it opened itself, so with a caller's transaction both
		/// decisions stay with the caller. Returns the new code, or -1 when a step fails.
		/// </summary>
		public int Duplicar(DateTime Fecha)
		{
			System.Data.SqlClient.SqlTransaction TransL;
			if (this.TRANS == null)
				TransL = InterfaceSQL.AbrirTransaccion();
			else
				TransL = this.TRANS;

			ConsultaOtrosConceptosFactura ConsultaData = new ConsultaOtrosConceptosFactura();
			ConsultaData.TRANS = TransL;
			// The copy is built from the row as stored, not from this object's properties, so
			// unsaved changes made here are not duplicated.
			OtrosConceptosFactura ONew = ConsultaData.CargarFicha(this.COD_OTROS_CONCEPTOS, this.SERIE_FACT);
			// Insert recomputes the code by the same rule before writing, so this value is
			// replaced. Both lookups read the series maximum through TransL.
			ONew.COD_OTROS_CONCEPTOS = ConsultaData.RecuperaId(this.SERIE_FACT) + 1;
			// The copy starts with no COD_FACTURA, which also means Delete does not refuse to
			// remove it.
			ONew.COD_FACTURA = string.Empty;
			// DateTime.MinValue, as sent by the parameterless overload, keeps the source date.
			if (Fecha > DateTime.MinValue)
				ONew.FECHA = Fecha;
			// Insert must run on TransL so that its row and the amount lines below commit or roll
			// back together.
			ONew.TRANS = TransL;
			int ReturnVal = ONew.Insert();
			if (ReturnVal == -1)
			{
				if(this.TRANS == null)
					TransL.Rollback();
				return -1;
			}
			ListaParamsProc lstParametros = new ListaParamsProc();
			// Copies all amount lines of the source code in the same series under the new code
			// with a single INSERT ... SELECT. The values are read from the database, so company
			// and series come from the source lines themselves.
			string strQuery = "INSERT INTO OTROS_CONCEPTOS_FACTURA_IMPORTE " +
				"(ID_COMPANY, COD_OTROS_CONCEPTOS, SERIE_FACT, COD_CONCEPTO, CONCEPTO, IMPORTE, COD_IVA) " +
                "SELECT ID_COMPANY, @COD_OTROS_CONCEPTOS_NEW, SERIE_FACT, COD_CONCEPTO, CONCEPTO, IMPORTE, COD_IVA " +
				"FROM OTROS_CONCEPTOS_FACTURA_IMPORTE " +
				"WHERE ID_COMPANY=@ID_COMPANY AND COD_OTROS_CONCEPTOS=@COD_OTROS_CONCEPTOS_OLD AND SERIE_FACT=@SERIE_FACT;";
            lstParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lstParametros.Add("SERIE_FACT", SqlDbType.VarChar, this.SERIE_FACT);
			lstParametros.Add("COD_OTROS_CONCEPTOS_NEW", SqlDbType.Int, ONew.COD_OTROS_CONCEPTOS);
			lstParametros.Add("COD_OTROS_CONCEPTOS_OLD", SqlDbType.Int, this.COD_OTROS_CONCEPTOS);
			int ret = InterfaceSQL.EjecutarComandoSQL(strQuery, lstParametros, TransL);
			if (ret == -1)
			{
				if (this.TRANS == null)
					TransL.Rollback();
				return -1;
			}
			// When the caller's transaction is in use, nothing is committed here. Both inserts
			// stay pending until the caller commits.
			if (this.TRANS == null)
				TransL.Commit();
			
			return ONew.COD_OTROS_CONCEPTOS;
		}

        /// <summary>
        /// Removes the amount lines of the given code whose CONCEPTO contains DRIVER anywhere in
        /// the text. The filter has no SERIE_FACT, so lines with that code in every series of the
        /// company match. The call does not pass TRANS, and its result is discarded.
        /// </summary>
        public void DeleteConceptosDriver(int CodOtrosConceptos)
        {
            string strQuery = "DELETE FROM OTROS_CONCEPTOS_FACTURA_IMPORTE WHERE ID_COMPANY=@ID_COMPANY AND COD_OTROS_CONCEPTOS=@COD_OTROS_CONCEPTOS AND CONCEPTO LIKE '%DRIVER%'";
            ListaParamsProc lstParametros = new ListaParamsProc();
            lstParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lstParametros.Add("COD_OTROS_CONCEPTOS", SqlDbType.Int, CodOtrosConceptos);
			InterfaceSQL.EjecutarComandoSQL(strQuery, lstParametros);
		}
        /// <summary>
        /// Same pattern as DeleteConceptosDriver, for lines whose CONCEPTO contains LOCALIZA.
        /// </summary>
        public void DeleteConceptosLocaliza(int CodOtrosConceptos)
        {
            string strQuery = "DELETE FROM OTROS_CONCEPTOS_FACTURA_IMPORTE WHERE ID_COMPANY=@ID_COMPANY AND COD_OTROS_CONCEPTOS=@COD_OTROS_CONCEPTOS AND CONCEPTO LIKE '%LOCALIZA%'";
            ListaParamsProc lstParametros = new ListaParamsProc();
            lstParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lstParametros.Add("COD_OTROS_CONCEPTOS", SqlDbType.Int, CodOtrosConceptos);
			InterfaceSQL.EjecutarComandoSQL(strQuery, lstParametros);
		}
        /// <summary>
        /// Same pattern as DeleteConceptosDriver, for lines whose CONCEPTO contains ALARM.
        /// </summary>
        public void DeleteConceptosAlarm(int CodOtrosConceptos)
        {
            string strQuery = "DELETE FROM OTROS_CONCEPTOS_FACTURA_IMPORTE WHERE ID_COMPANY=@ID_COMPANY AND COD_OTROS_CONCEPTOS=@COD_OTROS_CONCEPTOS AND CONCEPTO LIKE '%ALARM%'";
            ListaParamsProc lstParametros = new ListaParamsProc();
            lstParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lstParametros.Add("COD_OTROS_CONCEPTOS", SqlDbType.Int, CodOtrosConceptos);
			InterfaceSQL.EjecutarComandoSQL(strQuery, lstParametros);
		}
        /// <summary>
        /// Same pattern as DeleteConceptosDriver, for lines whose CONCEPTO contains the phrase
        /// FOMENTO VTC, including the space.
        /// </summary>
        public void DeleteConceptosVtc(int codOtrosConceptos)
        {
            string strQuery = "DELETE FROM OTROS_CONCEPTOS_FACTURA_IMPORTE WHERE ID_COMPANY = @ID_COMPANY AND COD_OTROS_CONCEPTOS = @COD_OTROS_CONCEPTOS AND CONCEPTO LIKE '%FOMENTO VTC%'";
			ListaParamsProc lstParametros = new ListaParamsProc();
			lstParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lstParametros.Add("COD_OTROS_CONCEPTOS", SqlDbType.Int, codOtrosConceptos);
			InterfaceSQL.EjecutarComandoSQL(strQuery, lstParametros);
		}

        /// <summary>
        /// Changes only COD_TIPO_SERVICIO of one row, found by company, code and series, and
        /// returns EjecutarComandoSQL's result. It does not pass TRANS, and it sends the series and
        /// service type as NVarChar, whereas Insert and Update send these columns as VarChar.
        /// Unlike Insert, an empty CodServicioTipo is written as empty text, not NULL.
        /// </summary>
        public int EnlaceContable_ActualizarServicioTipo(int CodOtrosConceptos, string SerieFact, string CodServicioTipo)
		{
			string strQuery = "UPDATE OTROS_CONCEPTOS_FACTURA SET COD_TIPO_SERVICIO = @COD_TIPO_SERVICIO WHERE ID_COMPANY = @ID_COMPANY AND COD_OTROS_CONCEPTOS = @COD_OTROS_CONCEPTOS AND SERIE_FACT = @SERIE_FACT";
            ListaParamsProc lstParametros = new ListaParamsProc();
            lstParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lstParametros.Add("COD_OTROS_CONCEPTOS", SqlDbType.Int, CodOtrosConceptos);
			lstParametros.Add("SERIE_FACT", SqlDbType.NVarChar, SerieFact);
			lstParametros.Add("COD_TIPO_SERVICIO", SqlDbType.NVarChar, CodServicioTipo); 

			return InterfaceSQL.EjecutarComandoSQL(strQuery, lstParametros);
		}
    }
}
