/*
 * Represents one diet settlement (number, company code, driver, date, period start and end,
 * amount) and saves it to DIETA_LIQUIDACION inside the transaction held in the inherited TRANS.
 * Rows are matched by company, COD_EMPRESA and NUM_LIQUIDACION, so COD_EMPRESA must be set before
 * Insert, which numbers new settlements per COD_EMPRESA. DateTime.MinValue marks a NULL date in
 * memory both ways: Insert and Update send NULL for it, and LlenaDatos leaves it untouched when
 * the column is NULL. Delete detaches linked diet lines before removing the settlement, and opens
 * its own transaction when TRANS is null.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    public class DietaLiquidacion:ObjetoTransaccional
    {
        #region Atributos

		private int  _NUM_LIQUIDACION;
        private int  _COD_EMPRESA;
        private int  _COD_CONDUCTOR;
        private DateTime  _FECHA;
        private DateTime  _PERIODO_1;
        private DateTime  _PERIODO_2;
        private decimal  _IMPORTE;

        #endregion

        #region Propiedades
        public int NUM_LIQUIDACION
        {
            get { return _NUM_LIQUIDACION; }
            set { _NUM_LIQUIDACION = value; }
        }

        public int COD_EMPRESA
        {
            get { return _COD_EMPRESA; }
            set { _COD_EMPRESA = value; }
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

        public DateTime PERIODO_1
        {
            get { return _PERIODO_1; }
            set { _PERIODO_1 = value; }
        }

        public DateTime PERIODO_2
        {
            get { return _PERIODO_2; }
            set { _PERIODO_2 = value; }
        }

        public decimal IMPORTE
        {
            get { return _IMPORTE; }
            set { _IMPORTE = value; }
        }

        #endregion

        #region Constructores
        public DietaLiquidacion()
        {
            Init();
        }
        #endregion

        #region Metodos
        /// <summary>
        /// Both defaults matter below: NUM_LIQUIDACION 0 makes Insert pick a number, and MinValue
        /// dates are saved as NULL.
        /// </summary>
        private void Init()
        {
            _NUM_LIQUIDACION = 0;
            _COD_EMPRESA = 0;
            _COD_CONDUCTOR = 0;
            _FECHA = DateTime.MinValue;
            _PERIODO_1 = DateTime.MinValue;
            _PERIODO_2 = DateTime.MinValue;
            _IMPORTE = 0;
        }
        #endregion

        #region Metodos Acceso Datos

        public int Insert()
        {
            int iRegistrosModificados;
        
            ListaParamsProc ListaParametros = new ListaParamsProc();
			string sComando = "INSERT INTO " +
									"DIETA_LIQUIDACION " +        
									"( " +
										"ID_COMPANY, " +
										"NUM_LIQUIDACION, "+

										"COD_EMPRESA, "+
										"COD_CONDUCTOR, "+
										"FECHA, "+
										"PERIODO_1, "+
										"PERIODO_2, "+
										"IMPORTE "+
									") " +
									"VALUES " +
									"( " +
										"@ID_COMPANY, " +
										"@NUM_LIQUIDACION, " +

										"@COD_EMPRESA, "+
										"@COD_CONDUCTOR, "+
										"@FECHA, "+
										"@PERIODO_1, "+
										"@PERIODO_2, "+
										"@IMPORTE "+
									"); ";


			// A zero number means none is assigned yet. The next one is
			// ConsultaDietaLiquidacion.RecuperaId for this COD_EMPRESA plus one, so 7 gives 8. The
			// number is written back to the property, so after Insert the caller holds the stored
			// key.
			if (NUM_LIQUIDACION == 0)
			{
				ConsultaDietaLiquidacion cn = new ConsultaDietaLiquidacion();
				// Hands this object's transaction to the lookup, so the lookup can run inside the
				// same transaction as the insert.
				cn.TRANS = this.TRANS;
				NUM_LIQUIDACION = cn.RecuperaId(this.COD_EMPRESA) + 1;
			}

			ListaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			ListaParametros.Add("NUM_LIQUIDACION",SqlDbType.Int, NUM_LIQUIDACION);

			ListaParametros.Add("COD_EMPRESA",SqlDbType.Int, COD_EMPRESA);
			ListaParametros.Add("COD_CONDUCTOR",SqlDbType.Int, COD_CONDUCTOR);
			// MinValue means no date was set and is sent as DBNull, so the column stores NULL;
			// both period dates follow the same rule.
			if(FECHA == DateTime.MinValue)
				ListaParametros.Add("FECHA",SqlDbType.Date, DBNull.Value);
			else
				ListaParametros.Add("FECHA",SqlDbType.Date, FECHA);
			if(PERIODO_1 == DateTime.MinValue)
				ListaParametros.Add("PERIODO_1",SqlDbType.Date, DBNull.Value);
			else
				ListaParametros.Add("PERIODO_1",SqlDbType.Date, PERIODO_1);
			if(PERIODO_2 == DateTime.MinValue)
				ListaParametros.Add("PERIODO_2",SqlDbType.Date, DBNull.Value);
			else
				ListaParametros.Add("PERIODO_2",SqlDbType.Date, PERIODO_2);
			ListaParametros.Add("IMPORTE",SqlDbType.Decimal, IMPORTE);
            
            // Runs on TRANS; unlike Delete, Insert opens no transaction of its own when TRANS is
            // null.
            iRegistrosModificados = InterfaceSQL.EjecutarComandoSQL(sComando, ListaParametros, TRANS); 

            return iRegistrosModificados;
        }

        /// <summary>
        /// Matches on company, NUM_LIQUIDACION and COD_EMPRESA. The SET assigns those two from the
        /// same parameters, so they stay unchanged and only driver, dates and amount change.
        /// COD_REMESA = COD_REMESA leaves that column as it is. No match updates 0 rows.
        /// </summary>
        public int Update()
        {
            int iRegistrosModificados;
            
            ListaParamsProc ListaParametros = new ListaParamsProc();
			string sComando = "UPDATE " +
									"DIETA_LIQUIDACION " +
								"SET " +
									"NUM_LIQUIDACION = @NUM_LIQUIDACION, "+
									"COD_EMPRESA = @COD_EMPRESA, "+
									"COD_CONDUCTOR = @COD_CONDUCTOR, "+
									"FECHA = @FECHA, "+
									"PERIODO_1 = @PERIODO_1, "+
									"PERIODO_2 = @PERIODO_2, "+
									"IMPORTE = @IMPORTE, "+
									"COD_REMESA = COD_REMESA " +
								"WHERE " +
									"ID_COMPANY = @ID_COMPANY " +
									"AND NUM_LIQUIDACION = @NUM_LIQUIDACION "+
									"AND COD_EMPRESA = @COD_EMPRESA; ";


			ListaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			ListaParametros.Add("NUM_LIQUIDACION",SqlDbType.Int, NUM_LIQUIDACION);

			ListaParametros.Add("COD_EMPRESA",SqlDbType.Int, COD_EMPRESA);
			ListaParametros.Add("COD_CONDUCTOR",SqlDbType.Int, COD_CONDUCTOR);
			if(FECHA == DateTime.MinValue)
				ListaParametros.Add("FECHA",SqlDbType.Date, DBNull.Value);
			else
				ListaParametros.Add("FECHA",SqlDbType.Date, FECHA);
			if(PERIODO_1 == DateTime.MinValue)
				ListaParametros.Add("PERIODO_1",SqlDbType.Date, DBNull.Value);
			else
				ListaParametros.Add("PERIODO_1",SqlDbType.Date, PERIODO_1);
			if(PERIODO_2 == DateTime.MinValue)
				ListaParametros.Add("PERIODO_2",SqlDbType.Date, DBNull.Value);
			else
				ListaParametros.Add("PERIODO_2",SqlDbType.Date, PERIODO_2);
			ListaParametros.Add("IMPORTE",SqlDbType.Decimal, IMPORTE);
            
            iRegistrosModificados = InterfaceSQL.EjecutarComandoSQL(sComando, ListaParametros, TRANS);

            return iRegistrosModificados;
        }

        /// <summary>
        /// Uses the caller's TRANS when it is set and otherwise opens its own transaction, which
        /// this method then commits or rolls back. With a caller's transaction, nothing is
        /// committed or rolled back here, and the caller decides.
        /// </summary>
        public int Delete()
        {
            string sComando;
            int iRegistrosModificados;

            SqlTransaction trans;
            if (TRANS == null)
                trans = InterfaceSQL.AbrirTransaccion();
            else
                trans = TRANS;

            // The same three parameters serve all four statements, so the list is built once.
            ListaParamsProc ListaParametros = new ListaParamsProc();
            ListaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParametros.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            ListaParametros.Add("NUM_LIQUIDACION", SqlDbType.Int, NUM_LIQUIDACION);

            // Clears this settlement's number from every matching line in DIETA, SERV_DISCRE_DIETA
            // and SERV_REITERACION_DIETA for the company, and only then deletes the settlement
            // row. This leaves no line pointing at a settlement that no longer exists.
            sComando = "UPDATE DIETA " +
                       "SET NUM_LIQUIDACION=NULL " +
                       "WHERE ID_COMPANY=@ID_COMPANY AND " +
                       "COD_EMPRESA=@COD_EMPRESA AND " +
                       "NUM_LIQUIDACION=@NUM_LIQUIDACION;";
            iRegistrosModificados = InterfaceSQL.EjecutarComandoSQL(sComando, ListaParametros, trans);
            // A result of -1 counts as failure: an owned transaction is rolled back, undoing the
            // earlier steps, and -1 is returned.
            if (iRegistrosModificados == -1)
            {
                if (TRANS == null)
                    trans.Rollback();
                return -1;
            }

            sComando = "UPDATE SERV_DISCRE_DIETA " +
                       "SET NUM_LIQUIDACION=NULL " +
                       "WHERE ID_COMPANY=@ID_COMPANY AND " +
                       "COD_EMPRESA=@COD_EMPRESA AND " +
                       "NUM_LIQUIDACION=@NUM_LIQUIDACION;";
            iRegistrosModificados = InterfaceSQL.EjecutarComandoSQL(sComando, ListaParametros, trans);
            if (iRegistrosModificados == -1)
            {
                if (TRANS == null)
                    trans.Rollback();
                return -1;
            }

            sComando = "UPDATE SERV_REITERACION_DIETA " +
                       "SET NUM_LIQUIDACION=NULL " +
                       "WHERE ID_COMPANY=@ID_COMPANY AND " +
                       "COD_EMPRESA=@COD_EMPRESA AND " +
                       "NUM_LIQUIDACION=@NUM_LIQUIDACION;";
            iRegistrosModificados = InterfaceSQL.EjecutarComandoSQL(sComando, ListaParametros, trans);
            if (iRegistrosModificados == -1)
            {
                if (TRANS == null)
                    trans.Rollback();
                return -1;
            }

            sComando = "DELETE FROM DIETA_LIQUIDACION WHERE ID_COMPANY = @ID_COMPANY " +
					   "AND NUM_LIQUIDACION=@NUM_LIQUIDACION"+
					   " AND COD_EMPRESA=@COD_EMPRESA;";
            
            iRegistrosModificados = InterfaceSQL.EjecutarComandoSQL(sComando, ListaParametros, trans);

            if (iRegistrosModificados == -1)
            {
                if (TRANS == null)
                    trans.Rollback();
                return -1;
            }

            // Returns 1 once all four statements have run without -1, even if no settlement row
            // matched and 0 rows were deleted.
            if (TRANS == null)
                trans.Commit();
            return 1;
        }
        /// <summary>
        /// NUM_LIQUIDACION must be a column of the row, because it is read without the presence
        /// check. Other columns are copied only when present and non-empty. A NULL date prints as
        /// an empty string, so a NULL PERIODO_2 keeps MinValue and a later Update writes NULL back.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            NUM_LIQUIDACION = Convert.ToInt32(dr["NUM_LIQUIDACION"]);
			if(dr.Table.Columns.IndexOf("NUM_LIQUIDACION") != -1)
            	if(dr["NUM_LIQUIDACION"].ToString().Length > 0) 
					NUM_LIQUIDACION = Convert.ToInt32(dr["NUM_LIQUIDACION"]);
				if(dr.Table.Columns.IndexOf("COD_EMPRESA") != -1)
            	if(dr["COD_EMPRESA"].ToString().Length > 0) 
					COD_EMPRESA = Convert.ToInt32(dr["COD_EMPRESA"]);
				if(dr.Table.Columns.IndexOf("COD_CONDUCTOR") != -1)
            	if(dr["COD_CONDUCTOR"].ToString().Length > 0) 
					COD_CONDUCTOR = Convert.ToInt32(dr["COD_CONDUCTOR"]);
					if(dr.Table.Columns.IndexOf("FECHA") != -1)
                	if(dr["FECHA"].ToString().Length > 0) 
						FECHA = Convert.ToDateTime(dr["FECHA"]);
				if(dr.Table.Columns.IndexOf("PERIODO_1") != -1)
                	if(dr["PERIODO_1"].ToString().Length > 0) 
						PERIODO_1 = Convert.ToDateTime(dr["PERIODO_1"]);
				if(dr.Table.Columns.IndexOf("PERIODO_2") != -1)
                	if(dr["PERIODO_2"].ToString().Length > 0) 
						PERIODO_2 = Convert.ToDateTime(dr["PERIODO_2"]);
				if(dr.Table.Columns.IndexOf("IMPORTE") != -1)
            	if(dr["IMPORTE"].ToString().Length > 0) 
					IMPORTE = Convert.ToDecimal(dr["IMPORTE"]);
		}


        #endregion
    }
}
