/*
 * Holds one DIETA row for the current Globals.ID_COMPANY and writes it back through InterfaceSQL,
 * passing the TRANS inherited from ObjetoTransaccional to each command. LlenaDatos fills the
 * fields from a DataRow, and Insert, Update and Delete then act on the row keyed by COD_DIETA. On
 * the way out, DateTime.MinValue, a zero NUM_LIQUIDACION and an empty USUARIO_IMPRESION_CHILE
 * become NULL. LlenaDatos skips NULL columns, so the markers set by Init survive a round trip.
 * Insert and Duplicar take new keys as ConsultaDieta.RecuperaId plus one, and two further methods
 * start bulk generation through stored procedures.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace Capa_Negocio
{
    public class Dieta : ObjetoTransaccional
    {
        /// <summary>
        /// Backing fields mirror the DIETA columns of the same names. ID_COMPANY is not stored
        /// here; each command takes it from Globals.ID_COMPANY.
        /// </summary>
        private int _COD_DIETA;
        private int _COD_EMPRESA;
        private DateTime _FECHA_DIETA;
        private int _COD_CONDUCTOR;
        private int _COD_DIETA_CONCEPTO;
        private decimal _CANTIDAD;
        private decimal _PRECIO_UNITARIO;
        private decimal _IMPORTE;
        private int _NUM_LIQUIDACION;
        private string _NOTAS;
        private string _ESTADO_CHILE; //CampoCHILE
        private string _USUARIO_IMPRESION_CHILE; //CampoCHILE
        private DateTime _FECHA_HORA_IMPRESION_CHILE; //CampoCHILE
        private bool _PENDIENTE_VALIDAR;

        public int COD_DIETA
        {
            get { return this._COD_DIETA; }
            set { this._COD_DIETA = value; }
        }

        public int COD_EMPRESA
        {
            get { return this._COD_EMPRESA; }
            set { this._COD_EMPRESA = value; }
        }

        public DateTime FECHA_DIETA
        {
            get { return this._FECHA_DIETA; }
            set { this._FECHA_DIETA = value; }
        }

        public int COD_CONDUCTOR
        {
            get { return this._COD_CONDUCTOR; }
            set { this._COD_CONDUCTOR = value; }
        }

        public int COD_DIETA_CONCEPTO
        {
            get { return this._COD_DIETA_CONCEPTO; }
            set { this._COD_DIETA_CONCEPTO = value; }
        }

        public decimal CANTIDAD
        {
            get { return this._CANTIDAD; }
            set { this._CANTIDAD = value; }
        }

        public decimal PRECIO_UNITARIO
        {
            get { return this._PRECIO_UNITARIO; }
            set { this._PRECIO_UNITARIO = value; }
        }

        public decimal IMPORTE
        {
            get { return this._IMPORTE; }
            set { this._IMPORTE = value; }
        }

        public int NUM_LIQUIDACION
        {
            get { return this._NUM_LIQUIDACION; }
            set { this._NUM_LIQUIDACION = value; }
        }

        public string NOTAS
        {
            get { return this._NOTAS; }
            set { this._NOTAS = value; }
        }

        public string ESTADO_CHILE
        {
            get { return this._ESTADO_CHILE; }
            set { this._ESTADO_CHILE = value; }
        }

        public string USUARIO_IMPRESION_CHILE
        {
            get { return this._USUARIO_IMPRESION_CHILE; }
            set { this._USUARIO_IMPRESION_CHILE = value; }
        }

        public DateTime FECHA_HORA_IMPRESION_CHILE
        {
            get { return this._FECHA_HORA_IMPRESION_CHILE; }
            set { this._FECHA_HORA_IMPRESION_CHILE = value; }
        }

        public bool PENDIENTE_VALIDAR
        {
            get { return this._PENDIENTE_VALIDAR; }
            set { this._PENDIENTE_VALIDAR = value; }
        }



        public Dieta()
        {
            Init();
        }

        /// <summary>
        /// Resets every field to 0, DateTime.MinValue, an empty string or false. Insert and Update
        /// store the MinValue dates, the zero NUM_LIQUIDACION and the empty USUARIO_IMPRESION_CHILE
        /// as NULL. COD_EMPRESA and the other zeros are sent as 0.
        /// </summary>
        private void Init()
        {
            this.COD_DIETA = 0;
            this.COD_EMPRESA = 0;
            this.FECHA_DIETA = DateTime.MinValue;
            this.COD_CONDUCTOR = 0;
            this.COD_DIETA_CONCEPTO = 0;
            this.CANTIDAD = 0;
            this.PRECIO_UNITARIO = 0;
            this.IMPORTE =  0;
            this.NUM_LIQUIDACION = 0;
            this.NOTAS = string.Empty;
            this.ESTADO_CHILE = string.Empty;
            this.USUARIO_IMPRESION_CHILE = string.Empty;
            this.FECHA_HORA_IMPRESION_CHILE = DateTime.MinValue;
            this.PENDIENTE_VALIDAR = false;
        }



        /// <summary>
        /// Returns what EjecutarComandoSQL reports. A COD_DIETA of zero or less is replaced before
        /// the insert, so afterwards the object holds the assigned key. A positive COD_DIETA is
        /// inserted as given.
        /// </summary>
        public int Insert()
        {
            int iResultado;

            ListaParamsProc lParams = new ListaParamsProc();

            string sSQL =
                "INSERT INTO \n" +
                "	DIETA( \n" +
                "		ID_COMPANY, \n" +
                "		COD_DIETA, \n" +
                "		COD_EMPRESA, \n" +
                "		FECHA_DIETA, \n" +
                "		COD_CONDUCTOR, \n" +
                "		COD_DIETA_CONCEPTO, \n" +
                "		CANTIDAD, \n" +
                "		PRECIO_UNITARIO, \n" +
                "		IMPORTE, \n" +
                "		NUM_LIQUIDACION, \n" +
                "		NOTAS, \n" +
                "		ESTADO_CHILE, \n" +
                "		USUARIO_IMPRESION_CHILE, \n" +
                "		FECHA_HORA_IMPRESION_CHILE, \n" +
                "		PENDIENTE_VALIDAR \n" +
                "	) VALUES \n" +
                "	( \n" +
                "		@ID_COMPANY, \n" +
                "		@COD_DIETA, \n" +
                "		@COD_EMPRESA, \n" +
                "		@FECHA_DIETA, \n" +
                "		@COD_CONDUCTOR, \n" +
                "		@COD_DIETA_CONCEPTO, \n" +
                "		@CANTIDAD, \n" +
                "		@PRECIO_UNITARIO, \n" +
                "		@IMPORTE, \n" +
                "		@NUM_LIQUIDACION, \n" +
                "		@NOTAS, \n" +
                "		@ESTADO_CHILE, \n" +
                "		@USUARIO_IMPRESION_CHILE, \n" +
                "		@FECHA_HORA_IMPRESION_CHILE, \n" +
                "		@PENDIENTE_VALIDAR \n" +
                "	); ";

            if (this.COD_DIETA <= 0)
            {
                ConsultaDieta consulta = new ConsultaDieta();
                // The key lookup runs on the same TRANS as the insert that follows. Example: if
                // RecuperaId returns 41, the new row gets COD_DIETA 42.
                consulta.TRANS = this.TRANS;

                COD_DIETA = consulta.RecuperaId() + 1;
            }

            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            lParams.Add("COD_DIETA", SqlDbType.Int, COD_DIETA);

            // DateTime.MinValue is the unset marker from Init, so the date is stored as NULL.
            if (FECHA_DIETA == DateTime.MinValue)
                lParams.Add("FECHA_DIETA", SqlDbType.Date, System.DBNull.Value);
            else
                lParams.Add("FECHA_DIETA", SqlDbType.Date, FECHA_DIETA);

            lParams.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
            lParams.Add("COD_DIETA_CONCEPTO", SqlDbType.Int, COD_DIETA_CONCEPTO);
            lParams.Add("CANTIDAD", SqlDbType.Decimal, CANTIDAD);
            lParams.Add("PRECIO_UNITARIO", SqlDbType.Decimal, PRECIO_UNITARIO);
            lParams.Add("IMPORTE", SqlDbType.Decimal, IMPORTE);

            // Zero is stored as NULL rather than 0. Delete refuses rows whose stored
            // NUM_LIQUIDACION reads back above zero.
            if (NUM_LIQUIDACION == 0)
                lParams.Add("NUM_LIQUIDACION", SqlDbType.Int, System.DBNull.Value);
            else
                lParams.Add("NUM_LIQUIDACION", SqlDbType.Int, NUM_LIQUIDACION);

            // NOTAS is sent as VarChar while the other text columns use NVarChar. An empty
            // ESTADO_CHILE is stored as an empty string, not as NULL.
            lParams.Add("NOTAS", SqlDbType.VarChar, NOTAS);
            lParams.Add("ESTADO_CHILE", SqlDbType.NVarChar, ESTADO_CHILE);

            // Only an exactly empty string maps to NULL here.
            if (USUARIO_IMPRESION_CHILE == string.Empty)
                lParams.Add("USUARIO_IMPRESION_CHILE", SqlDbType.NVarChar, System.DBNull.Value);
            else
                lParams.Add("USUARIO_IMPRESION_CHILE", SqlDbType.NVarChar, USUARIO_IMPRESION_CHILE);

            if (FECHA_HORA_IMPRESION_CHILE == DateTime.MinValue)
                lParams.Add("FECHA_HORA_IMPRESION_CHILE", SqlDbType.DateTime, System.DBNull.Value);
            else
                lParams.Add("FECHA_HORA_IMPRESION_CHILE", SqlDbType.DateTime, FECHA_HORA_IMPRESION_CHILE);

            lParams.Add("PENDIENTE_VALIDAR", SqlDbType.Bit, PENDIENTE_VALIDAR);

            iResultado = InterfaceSQL.EjecutarComandoSQL(sSQL, lParams, TRANS);

            return iResultado;
        }



        /// <summary>
        /// Overwrites every non-key column of the row matching Globals.ID_COMPANY and COD_DIETA,
        /// with the same NULL mappings as Insert. No key is generated, so COD_DIETA must already be
        /// set. The return value comes straight from EjecutarComandoSQL.
        /// </summary>
        public int Update()
        {
            int iResultado;
            ListaParamsProc lParams = new ListaParamsProc();

            string sSQL =
                "UPDATE \n" +
                "	DIETA SET \n" +
                "	COD_EMPRESA = @COD_EMPRESA, \n" +
                "	FECHA_DIETA = @FECHA_DIETA, \n" +
                "	COD_CONDUCTOR = @COD_CONDUCTOR, \n" +
                "	COD_DIETA_CONCEPTO = @COD_DIETA_CONCEPTO, \n" +
                "	CANTIDAD = @CANTIDAD, \n" +
                "	PRECIO_UNITARIO = @PRECIO_UNITARIO, \n" +
                "	IMPORTE = @IMPORTE, \n" +
                "	NUM_LIQUIDACION = @NUM_LIQUIDACION, \n" +
                "	NOTAS = @NOTAS, \n" +
                "	ESTADO_CHILE = @ESTADO_CHILE, \n" +
                "	USUARIO_IMPRESION_CHILE = @USUARIO_IMPRESION_CHILE, \n" +
                "	FECHA_HORA_IMPRESION_CHILE = @FECHA_HORA_IMPRESION_CHILE, \n" +
                "	PENDIENTE_VALIDAR = @PENDIENTE_VALIDAR WHERE \n" +
                "	ID_COMPANY = @ID_COMPANY \n" +
                "	AND COD_DIETA = @COD_DIETA; ";

            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("COD_DIETA", SqlDbType.Int, COD_DIETA);
            lParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);

            if (FECHA_DIETA == DateTime.MinValue)
                lParams.Add("FECHA_DIETA", SqlDbType.Date, System.DBNull.Value);
            else
                lParams.Add("FECHA_DIETA", SqlDbType.Date, FECHA_DIETA);


            lParams.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
            lParams.Add("COD_DIETA_CONCEPTO", SqlDbType.Int, COD_DIETA_CONCEPTO);
            lParams.Add("CANTIDAD", SqlDbType.Decimal, CANTIDAD);
            lParams.Add("PRECIO_UNITARIO", SqlDbType.Decimal, PRECIO_UNITARIO);
            lParams.Add("IMPORTE", SqlDbType.Decimal, IMPORTE);

            if (NUM_LIQUIDACION == 0)
                lParams.Add("NUM_LIQUIDACION", SqlDbType.Int, System.DBNull.Value);
            else
                lParams.Add("NUM_LIQUIDACION", SqlDbType.Int, NUM_LIQUIDACION);

            lParams.Add("NOTAS", SqlDbType.VarChar, NOTAS);
            lParams.Add("ESTADO_CHILE", SqlDbType.NVarChar, ESTADO_CHILE);

            if (USUARIO_IMPRESION_CHILE == string.Empty)
                lParams.Add("USUARIO_IMPRESION_CHILE", SqlDbType.NVarChar, System.DBNull.Value);
            else
                lParams.Add("USUARIO_IMPRESION_CHILE", SqlDbType.NVarChar, USUARIO_IMPRESION_CHILE);

            if (FECHA_HORA_IMPRESION_CHILE == DateTime.MinValue)
                lParams.Add("FECHA_HORA_IMPRESION_CHILE", SqlDbType.DateTime, System.DBNull.Value);
            else
                lParams.Add("FECHA_HORA_IMPRESION_CHILE", SqlDbType.DateTime, FECHA_HORA_IMPRESION_CHILE);

            lParams.Add("PENDIENTE_VALIDAR", SqlDbType.Bit, PENDIENTE_VALIDAR);

            iResultado = InterfaceSQL.EjecutarComandoSQL(sSQL, lParams, TRANS);

            return iResultado;
        }

        /// <summary>
        /// Returns -1 and issues no DELETE when the stored record already has a positive
        /// NUM_LIQUIDACION. The check reloads the row through ConsultaDieta.CargarFicha on the same
        /// TRANS instead of using this object's field. Otherwise it returns the DELETE's result.
        /// </summary>
        public int Delete()
        {
            ConsultaDieta consulta_dieta = new ConsultaDieta();

            consulta_dieta.TRANS = this.TRANS;

            if (consulta_dieta.CargarFicha(COD_DIETA).NUM_LIQUIDACION > 0)
                return -1;
            
            int iResultado;
            ListaParamsProc lParams = new ListaParamsProc();

            string sSQL =
                "DELETE FROM \n" +
                "	DIETA WHERE \n" +
                "	ID_COMPANY = @ID_COMPANY \n" +
                "	AND COD_DIETA = @COD_DIETA; ";

            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("COD_DIETA", SqlDbType.Int, COD_DIETA);

            iResultado = InterfaceSQL.EjecutarComandoSQL(sSQL, lParams, TRANS);

            return iResultado;
        }



        /// <summary>
        /// Sets a field only when the row's table has that column and its value is non-empty as
        /// text. DBNull gives an empty string, so NULL columns, and also empty strings, keep the
        /// current field value. A row from a partial SELECT fills only the columns it carries.
        /// Values go through Convert, so a value of the wrong type throws.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("COD_DIETA") != -1)
                if (dr["COD_DIETA"].ToString().Length > 0) COD_DIETA = Convert.ToInt32(dr["COD_DIETA"]);

            if (dr.Table.Columns.IndexOf("COD_EMPRESA") != -1)
                if (dr["COD_EMPRESA"].ToString().Length > 0) COD_EMPRESA = Convert.ToInt32(dr["COD_EMPRESA"]);

            if (dr.Table.Columns.IndexOf("FECHA_DIETA") != -1)
                if (dr["FECHA_DIETA"].ToString().Length > 0) FECHA_DIETA = Convert.ToDateTime(dr["FECHA_DIETA"]);

            if (dr.Table.Columns.IndexOf("COD_CONDUCTOR") != -1)
                if (dr["COD_CONDUCTOR"].ToString().Length > 0) COD_CONDUCTOR = Convert.ToInt32(dr["COD_CONDUCTOR"]);

            if (dr.Table.Columns.IndexOf("COD_DIETA_CONCEPTO") != -1)
                if (dr["COD_DIETA_CONCEPTO"].ToString().Length > 0) COD_DIETA_CONCEPTO = Convert.ToInt32(dr["COD_DIETA_CONCEPTO"]);

            if (dr.Table.Columns.IndexOf("CANTIDAD") != -1)
                if (dr["CANTIDAD"].ToString().Length > 0) CANTIDAD = Convert.ToDecimal(dr["CANTIDAD"]);

            if (dr.Table.Columns.IndexOf("PRECIO_UNITARIO") != -1)
                if (dr["PRECIO_UNITARIO"].ToString().Length > 0) PRECIO_UNITARIO = Convert.ToDecimal(dr["PRECIO_UNITARIO"]);

            if (dr.Table.Columns.IndexOf("IMPORTE") != -1)
                if (dr["IMPORTE"].ToString().Length > 0) IMPORTE = Convert.ToDecimal(dr["IMPORTE"]);

            if (dr.Table.Columns.IndexOf("NUM_LIQUIDACION") != -1)
                if (dr["NUM_LIQUIDACION"].ToString().Length > 0) NUM_LIQUIDACION = Convert.ToInt32(dr["NUM_LIQUIDACION"]);

            if (dr.Table.Columns.IndexOf("NOTAS") != -1)
                if (dr["NOTAS"].ToString().Length > 0) NOTAS = Convert.ToString(dr["NOTAS"]);

            if (dr.Table.Columns.IndexOf("ESTADO_CHILE") != -1)
                if (dr["ESTADO_CHILE"].ToString().Length > 0) ESTADO_CHILE = Convert.ToString(dr["ESTADO_CHILE"]);

            if (dr.Table.Columns.IndexOf("USUARIO_IMPRESION_CHILE") != -1)
                if (dr["USUARIO_IMPRESION_CHILE"].ToString().Length > 0) USUARIO_IMPRESION_CHILE = Convert.ToString(dr["USUARIO_IMPRESION_CHILE"]);

            if (dr.Table.Columns.IndexOf("FECHA_HORA_IMPRESION_CHILE") != -1)
                if (dr["FECHA_HORA_IMPRESION_CHILE"].ToString().Length > 0) FECHA_HORA_IMPRESION_CHILE = Convert.ToDateTime(dr["FECHA_HORA_IMPRESION_CHILE"]);

            if (dr.Table.Columns.IndexOf("PENDIENTE_VALIDAR") != -1)
                if (dr["PENDIENTE_VALIDAR"].ToString().Length > 0) PENDIENTE_VALIDAR = Convert.ToBoolean(dr["PENDIENTE_VALIDAR"]);
        }



        /// <summary>
        /// Copies the row for this object's COD_DIETA into a new row with the next key and returns
        /// that key, or -1 when the insert reports -1. NUM_LIQUIDACION, ESTADO_CHILE,
        /// USUARIO_IMPRESION_CHILE, FECHA_HORA_IMPRESION_CHILE and PENDIENTE_VALIDAR are not in the
        /// copied column list. This object's own fields are not changed.
        /// </summary>
        public int Duplicar()
        {
            SqlTransaction _trans;

            // With no outer transaction the method opens its own and finishes it. With one, it
            // joins it and leaves commit or rollback to the caller.
            if (this.TRANS == null)
                _trans = InterfaceSQL.AbrirTransaccion();
            else
                _trans = this.TRANS;

            ConsultaDieta consulta = new ConsultaDieta();

            consulta.TRANS = _trans;

            // The key is read inside the same transaction as the insert. Example: a highest
            // COD_DIETA of 41 gives key 42.
            int key = consulta.RecuperaId() + 1;

            int iResultado;
            ListaParamsProc lParams = new ListaParamsProc();

            string sSQL =
                "INSERT INTO \n" +
                "	DIETA( \n" +
                "		ID_COMPANY, \n" +
                "		COD_DIETA, \n" +
                "		COD_EMPRESA, \n" +
                "		FECHA_DIETA, \n" +
                "		COD_CONDUCTOR, \n" +
                "		COD_DIETA_CONCEPTO, \n" +
                "		CANTIDAD, \n" +
                "		PRECIO_UNITARIO, \n" +
                "		IMPORTE, \n" +
                "		NOTAS \n" +
                "	) SELECT \n" +
                "	@ID_COMPANY, \n" +
                "	@COD_DIETA_NEW, \n" +
                "	COD_EMPRESA, \n" +
                "	FECHA_DIETA, \n" +
                "	COD_CONDUCTOR, \n" +
                "	COD_DIETA_CONCEPTO, \n" +
                "	CANTIDAD, \n" +
                "	PRECIO_UNITARIO, \n" +
                "	IMPORTE, \n" +
                "	NOTAS FROM \n" +
                "	DIETA WHERE \n" +
                "	ID_COMPANY = @ID_COMPANY \n" +
                "	AND COD_DIETA = @COD_DIETA_OLD ";

            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("COD_DIETA_NEW", SqlDbType.Int, key);
            lParams.Add("COD_DIETA_OLD", SqlDbType.Int, COD_DIETA);

            iResultado = InterfaceSQL.EjecutarComandoSQL(sSQL, lParams, _trans);

            // Only -1 counts as failure. Any other count, including 0 when no source row matched,
            // is committed when the transaction is this method's own, and the new key is returned.
            if (iResultado == -1)
            {
                if (TRANS == null)
                    _trans.Rollback();
                return -1;
            }

            if (this.TRANS == null)
                _trans.Commit();

            return key;
        }

        /// <summary>
        /// Runs STORED_ASIGNACION_MASIVA_DIETAS for the date range and Globals.Empresa_Activa in a
        /// transaction it always opens itself, whatever TRANS holds. The procedure reports through
        /// the one-character output parameter. "S" commits and returns true; any other value, NULL
        /// included since it converts to an empty string, rolls back and returns false.
        /// </summary>
        public bool GenerarDietas_TarifaDieta(DateTime FechaIni, DateTime FechaFin)
        {
            List<SqlParameter> _LstParams = new List<SqlParameter>();
            InterfaceSQL.AnadirParametro(_LstParams, "@ID_COMPANY", SqlDbType.Int, null, Globals.ID_COMPANY);
            InterfaceSQL.AnadirParametro(_LstParams, "@FECHA_INI", SqlDbType.Date, null, FechaIni);
            InterfaceSQL.AnadirParametro(_LstParams, "@FECHA_FIN", SqlDbType.Date, null, FechaFin);
            InterfaceSQL.AnadirParametro(_LstParams, "@COD_EMPRESA_LOGEADA", SqlDbType.Int, null, Globals.Empresa_Activa);

            SqlParameter param = new SqlParameter("@PROCESO_CORRECTO",SqlDbType.VarChar, 1);
            param.Direction = ParameterDirection.Output;
            _LstParams.Add(param);

            SqlTransaction TRANSACCION = InterfaceSQL.AbrirTransaccion();

            List<SqlParameter> lstresultado = InterfaceSQL.LlamarStoredProcedure("STORED_ASIGNACION_MASIVA_DIETAS", _LstParams, Globals.sqlConn, TRANSACCION);

            // The flag is taken from the last entry of the returned list, which is where
            // @PROCESO_CORRECTO was appended.
            SqlParameter retorno = lstresultado[lstresultado.Count - 1];
            string Bit = Convert.ToString(lstresultado[lstresultado.Count - 1].Value);
            if (Bit == "S")
            {
                InterfaceSQL.CommitTransaccion(TRANSACCION); return true;
            }
            else
            {
                InterfaceSQL.RollbackTransaccion(TRANSACCION); return false;
            }
        }

        public bool GenerarDietas_Sierra( DateTime Dia, int CodEmpresa, string CodsConductores)
        {
            List<SqlParameter> _LstParams = new List<SqlParameter>();
            InterfaceSQL.AnadirParametro(_LstParams, "@ID_COMPANY", SqlDbType.Int, null, Globals.ID_COMPANY);
            InterfaceSQL.AnadirParametro(_LstParams, "@DIA", SqlDbType.Date, null, Dia);
            InterfaceSQL.AnadirParametro(_LstParams, "@COD_EMPRESA", SqlDbType.Int, default(int?), CodEmpresa);
            InterfaceSQL.AnadirParametro(_LstParams, "@CODS_CONDUCTORES", SqlDbType.NVarChar, default(int?), CodsConductores);

            SqlParameter param = new SqlParameter("@RETORNO", SqlDbType.Bit, 1);
            param.Direction = ParameterDirection.Output;
            _LstParams.Add(param);

            List<SqlParameter> lstresultado = InterfaceSQL.LlamarStoredProcedure("STORED_DIETAS_SEGUN_PAX", _LstParams, Globals.sqlConn);
            // The bit is read from the last returned entry, where @RETORNO was appended. True
            // returns true; false returns false.
            bool retorno = Convert.ToBoolean(lstresultado[lstresultado.Count - 1].Value);
            if (retorno)
                return true;

            return false;
        }
    }
}
