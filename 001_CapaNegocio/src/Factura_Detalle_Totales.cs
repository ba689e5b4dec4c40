/*
 * Maps rows of the FACTURA_DETALLE_TOTALES table to objects and back, each row identified by
 * ID_COMPANY, COD_FACTURA, COD_EMPRESA, SERIE, COD_SERVICIO and TIPO. FacturaDetalleTotales holds
 * one row's values and writes them with parameterized INSERT, UPDATE and DELETE statements.
 * ConsultaFacturaDetalleTotales runs the SELECT queries and turns each returned DataRow into a
 * FacturaDetalleTotales through its LlenaDatos method. Both classes read the ID_COMPANY filter
 * from Globals.ID_COMPANY at call time. Both pass the TRANS value inherited from
 * ObjetoTransaccional to InterfaceSQL, so every statement runs under whatever TRANS holds when it
 * is called.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace Capa_Negocio
{
    /// <summary>
    /// One FACTURA_DETALLE_TOTALES row; COD_FACTURA, COD_EMPRESA, SERIE, COD_SERVICIO and TIPO must
    /// be set before Update or Delete, because together with Globals.ID_COMPANY they make up the
    /// WHERE clause.
    /// </summary>
    public class FacturaDetalleTotales : ObjetoTransaccional
    {
        private string _sOrigenError;
        private Int32 _ID_COMPANY;
		private string _COD_FACTURA;
		private Int32 _COD_EMPRESA;
		private string _SERIE;
		private Int32 _COD_SERVICIO;
		private string _TIPO;
		private Decimal _TOTAL_BASE;
		private Decimal _TOTAL_IVA;
		private Decimal _TOTAL;
		private Decimal _TOTAL_IMPORTE;
        /// <summary>
        /// LlenaDatos fills this property, but Insert, Update and Delete send Globals.ID_COMPANY
        /// instead, so the value set here never reaches the database.
        /// </summary>
        public Int32 ID_COMPANY { get { return this._ID_COMPANY; } set { this._ID_COMPANY = value; } }
		public string COD_FACTURA { get { return this._COD_FACTURA; } set { this._COD_FACTURA = value; } }
		public Int32 COD_EMPRESA { get { return this._COD_EMPRESA; } set { this._COD_EMPRESA = value; } }
		public string SERIE { get { return this._SERIE; } set { this._SERIE = value; } }
		public Int32 COD_SERVICIO { get { return this._COD_SERVICIO; } set { this._COD_SERVICIO = value; } }
		public string TIPO { get { return this._TIPO; } set { this._TIPO = value; } }
		public Decimal TOTAL_BASE { get { return this._TOTAL_BASE; } set { this._TOTAL_BASE = value; } }
		public Decimal TOTAL_IVA { get { return this._TOTAL_IVA; } set { this._TOTAL_IVA = value; } }
		public Decimal TOTAL { get { return this._TOTAL; } set { this._TOTAL = value; } }
		public Decimal TOTAL_IMPORTE { get { return this._TOTAL_IMPORTE; } set { this._TOTAL_IMPORTE = value; } }
        public FacturaDetalleTotales()
        {
            Init();
        }
        /// <summary>
        /// Zeros and empty strings give a new object no null strings; LlenaDatos keeps these
        /// defaults for any column that is missing or null.
        /// </summary>
        private void Init()
        {
            this._ID_COMPANY = 0;
			this._COD_FACTURA = string.Empty;
			this._COD_EMPRESA = 0;
			this._SERIE = string.Empty;
			this._COD_SERVICIO = 0;
			this._TIPO = string.Empty;
			this._TOTAL_BASE = 0;
			this._TOTAL_IVA = 0;
			this._TOTAL = 0;
			this._TOTAL_IMPORTE = 0;
        }

        public Int32 Insert()
        {
            string strSql;
            Int32 iResultado;
            ListaParamsProc lstParams = new ListaParamsProc();
            // All ten columns are inserted, key and totals alike; the result is whatever
            // EjecutarComandoSQL returns, and its exceptions pass through unwrapped, unlike those
            // in the query class.
            strSql = @"INSERT INTO FACTURA_DETALLE_TOTALES(ID_COMPANY, COD_FACTURA, COD_EMPRESA, SERIE, COD_SERVICIO, TIPO, TOTAL_BASE, TOTAL_IVA, TOTAL, TOTAL_IMPORTE) VALUES
            (@ID_COMPANY, @COD_FACTURA, @COD_EMPRESA, @SERIE, @COD_SERVICIO, @TIPO, @TOTAL_BASE, @TOTAL_IVA, @TOTAL, @TOTAL_IMPORTE);";
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lstParams.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
			lstParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
			lstParams.Add("SERIE", SqlDbType.VarChar, SERIE);
			lstParams.Add("COD_SERVICIO", SqlDbType.Int, COD_SERVICIO);
			lstParams.Add("TIPO", SqlDbType.VarChar, TIPO);
			lstParams.Add("TOTAL_BASE", SqlDbType.Decimal, TOTAL_BASE);
			lstParams.Add("TOTAL_IVA", SqlDbType.Decimal, TOTAL_IVA);
			lstParams.Add("TOTAL", SqlDbType.Decimal, TOTAL);
			lstParams.Add("TOTAL_IMPORTE", SqlDbType.Decimal, TOTAL_IMPORTE);
            iResultado = InterfaceSQL.EjecutarComandoSQL(strSql, lstParams, TRANS);
            return iResultado;
        }
        public Int32 Update()
        {
            string strSql;
            Int32 iResultado;
            ListaParamsProc lstParams = new ListaParamsProc();
            // The SET list writes the six key columns back with the same parameters used in the
            // WHERE clause, so in effect only TOTAL_BASE, TOTAL_IVA, TOTAL and TOTAL_IMPORTE
            // change; a row cannot be moved to another key this way, and if no row matches nothing
            // is changed.
            strSql = @"UPDATE FACTURA_DETALLE_TOTALES SET ID_COMPANY=@ID_COMPANY, COD_FACTURA=@COD_FACTURA, COD_EMPRESA=@COD_EMPRESA, SERIE=@SERIE, COD_SERVICIO=@COD_SERVICIO, TIPO=@TIPO, TOTAL_BASE=@TOTAL_BASE, TOTAL_IVA=@TOTAL_IVA, TOTAL=@TOTAL, TOTAL_IMPORTE=@TOTAL_IMPORTE
            WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE AND COD_SERVICIO=@COD_SERVICIO AND TIPO=@TIPO;";
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lstParams.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
			lstParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
			lstParams.Add("SERIE", SqlDbType.VarChar, SERIE);
			lstParams.Add("COD_SERVICIO", SqlDbType.Int, COD_SERVICIO);
			lstParams.Add("TIPO", SqlDbType.VarChar, TIPO);
			lstParams.Add("TOTAL_BASE", SqlDbType.Decimal, TOTAL_BASE);
			lstParams.Add("TOTAL_IVA", SqlDbType.Decimal, TOTAL_IVA);
			lstParams.Add("TOTAL", SqlDbType.Decimal, TOTAL);
			lstParams.Add("TOTAL_IMPORTE", SqlDbType.Decimal, TOTAL_IMPORTE);
            iResultado = InterfaceSQL.EjecutarComandoSQL(strSql, lstParams, TRANS);
            return iResultado;
        }
        public Int32 Delete()
        {
            string strSql;
            Int32 iResultado;
            ListaParamsProc lstParams = new ListaParamsProc();
            // Only the six key values are sent, so the totals properties play no part in which row
            // is removed.
            strSql = "DELETE FROM FACTURA_DETALLE_TOTALES WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE AND COD_SERVICIO=@COD_SERVICIO AND TIPO=@TIPO;";
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lstParams.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
			lstParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
			lstParams.Add("SERIE", SqlDbType.VarChar, SERIE);
			lstParams.Add("COD_SERVICIO", SqlDbType.Int, COD_SERVICIO);
			lstParams.Add("TIPO", SqlDbType.VarChar, TIPO);
            iResultado = InterfaceSQL.EjecutarComandoSQL(strSql, lstParams, TRANS);
            return iResultado;
        }

        /// <summary>
        /// Copies a DataRow into the properties one column at a time. A column missing from the
        /// row's table is skipped, so a SELECT of a few columns fills only those. A DBNull value
        /// turns into an empty string and is skipped as well, which leaves the earlier value in
        /// place, such as the Init default of 0. A non-empty value that cannot be converted, such
        /// as text in TOTAL, throws from Convert.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1) { if (dr["ID_COMPANY"].ToString().Length > 0) ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]); }
			if (dr.Table.Columns.IndexOf("COD_FACTURA") != -1) { if (dr["COD_FACTURA"].ToString().Length > 0) COD_FACTURA = Convert.ToString(dr["COD_FACTURA"]); }
			if (dr.Table.Columns.IndexOf("COD_EMPRESA") != -1) { if (dr["COD_EMPRESA"].ToString().Length > 0) COD_EMPRESA = Convert.ToInt32(dr["COD_EMPRESA"]); }
			if (dr.Table.Columns.IndexOf("SERIE") != -1) { if (dr["SERIE"].ToString().Length > 0) SERIE = Convert.ToString(dr["SERIE"]); }
			if (dr.Table.Columns.IndexOf("COD_SERVICIO") != -1) { if (dr["COD_SERVICIO"].ToString().Length > 0) COD_SERVICIO = Convert.ToInt32(dr["COD_SERVICIO"]); }
			if (dr.Table.Columns.IndexOf("TIPO") != -1) { if (dr["TIPO"].ToString().Length > 0) TIPO = Convert.ToString(dr["TIPO"]); }
			if (dr.Table.Columns.IndexOf("TOTAL_BASE") != -1) { if (dr["TOTAL_BASE"].ToString().Length > 0) TOTAL_BASE = Convert.ToDecimal(dr["TOTAL_BASE"]); }
			if (dr.Table.Columns.IndexOf("TOTAL_IVA") != -1) { if (dr["TOTAL_IVA"].ToString().Length > 0) TOTAL_IVA = Convert.ToDecimal(dr["TOTAL_IVA"]); }
			if (dr.Table.Columns.IndexOf("TOTAL") != -1) { if (dr["TOTAL"].ToString().Length > 0) TOTAL = Convert.ToDecimal(dr["TOTAL"]); }
			if (dr.Table.Columns.IndexOf("TOTAL_IMPORTE") != -1) { if (dr["TOTAL_IMPORTE"].ToString().Length > 0) TOTAL_IMPORTE = Convert.ToDecimal(dr["TOTAL_IMPORTE"]); }
        }
    }

    /// <summary>
    /// Read side for FACTURA_DETALLE_TOTALES. Each query that fails throws a new Exception whose
    /// message is _sOrigenError followed directly by the original message, with no inner exception
    /// attached.
    /// </summary>
    public class ConsultaFacturaDetalleTotales : ObjetoTransaccional
    {
        private string _sOrigenError;
        public ConsultaFacturaDetalleTotales()
        {
            Init();
        }
        private void Init()
        {
            // The full type name, Capa_Negocio.ConsultaFacturaDetalleTotales, becomes the prefix
            // of rethrown error messages.
            _sOrigenError = this.GetType().ToString();
        }

        /// <summary>
        /// Returns every row for one COD_FACTURA, COD_EMPRESA and SERIE under the current
        /// Globals.ID_COMPANY, which means all COD_SERVICIO and TIPO combinations of that group.
        /// </summary>
        public DataTable ConsultaGrid(string CodFactura, int CodEmpresa, string Serie)
        {
            DataTable dtResultado;
            ListaParamsProc lstParams = new ListaParamsProc();
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("COD_FACTURA", SqlDbType.NVarChar, CodFactura);
			lstParams.Add("COD_EMPRESA", SqlDbType.Int, CodEmpresa);
			lstParams.Add("SERIE", SqlDbType.NVarChar, Serie);
            try
            {
                dtResultado = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM FACTURA_DETALLE_TOTALES WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE", lstParams, TRANS);
            }
            catch (Exception ex)
            {
                throw new System.Exception(_sOrigenError + ex.Message);
            }
            return dtResultado;
        }
        /// <summary>
        /// Filters on the full key, so it returns at most the rows that share all six values; the
        /// parameters are added inside the try block, so a failure there also gets the message
        /// prefix.
        /// </summary>
        public DataTable ConsultaFicha(string COD_FACTURA, Int32 COD_EMPRESA, string SERIE, Int32 COD_SERVICIO, string TIPO)
        {
            DataTable dtResultado;
            ListaParamsProc lstParams = new ListaParamsProc();
            try
            {
                lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
				lstParams.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
				lstParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
				lstParams.Add("SERIE", SqlDbType.VarChar, SERIE);
				lstParams.Add("COD_SERVICIO", SqlDbType.Int, COD_SERVICIO);
				lstParams.Add("TIPO", SqlDbType.VarChar, TIPO);
                dtResultado = InterfaceSQL.EjecutarConsultaSQL(@"SELECT * FROM FACTURA_DETALLE_TOTALES WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE AND COD_SERVICIO=@COD_SERVICIO AND TIPO=@TIPO;", lstParams, TRANS);
            }
            catch (Exception ex)
            {
                throw new System.Exception(_sOrigenError + ex.Message);
            }
            return dtResultado;
        }
        /// <summary>
        /// When no row matches, the returned object still holds the Init defaults, so a caller can
        /// only tell it from a real all-zero row by calling Existe. When several rows come back,
        /// each call to LlenaDatos overwrites the last, so the final row's non-null values win.
        /// </summary>
        public FacturaDetalleTotales CargarFicha(string COD_FACTURA, Int32 COD_EMPRESA, string SERIE, Int32 COD_SERVICIO, string TIPO)
        {
            FacturaDetalleTotales _FacturaDetalleTotales = new FacturaDetalleTotales();
            foreach (DataRow dr in ConsultaFicha(COD_FACTURA, COD_EMPRESA, SERIE, COD_SERVICIO, TIPO).Rows)
            {
                _FacturaDetalleTotales.LlenaDatos(dr);
            }
            return _FacturaDetalleTotales;
        }
        /// <summary>
        /// Builds a new object for each row, in the order the query returns them, since there is no
        /// ORDER BY; the list is empty when nothing matches.
        /// </summary>
        public List<FacturaDetalleTotales> CargarGrid(string CodFactura, int CodEmpresa, string Serie)
        {
            FacturaDetalleTotales _FacturaDetalleTotales;
            List<FacturaDetalleTotales> Lista = new List<FacturaDetalleTotales>();
            foreach (DataRow dr in ConsultaGrid(CodFactura, CodEmpresa, Serie).Rows)
            {
                _FacturaDetalleTotales = new FacturaDetalleTotales();
                _FacturaDetalleTotales.LlenaDatos(dr);
                Lista.Add(_FacturaDetalleTotales);
            }
            return Lista;
        }
        /// <summary>
        /// Fetches only ID_COMPANY for the full key and returns true as soon as at least one row
        /// comes back.
        /// </summary>
        public bool Existe(string COD_FACTURA, Int32 COD_EMPRESA, string SERIE, Int32 COD_SERVICIO, string TIPO)
        {
            string strSQL;
            DataTable dtResultado;
            ListaParamsProc lstParams = new ListaParamsProc();
            strSQL = @"SELECT ID_COMPANY FROM FACTURA_DETALLE_TOTALES WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE AND COD_SERVICIO=@COD_SERVICIO AND TIPO=@TIPO;";
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lstParams.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
			lstParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
			lstParams.Add("SERIE", SqlDbType.VarChar, SERIE);
			lstParams.Add("COD_SERVICIO", SqlDbType.Int, COD_SERVICIO);
			lstParams.Add("TIPO", SqlDbType.VarChar, TIPO);
            try
            {
                dtResultado = InterfaceSQL.EjecutarConsultaSQL(strSQL, lstParams, TRANS);
            }
            catch (Exception ex)
            {
                throw new System.Exception(_sOrigenError + ex.Message);
            }
            if (dtResultado.Rows.Count == 0) return false;
            else return true;
        }

        /// <summary>
        /// MAX(ID_COMPANY) filtered on ID_COMPANY = Globals.ID_COMPANY can only be that same value
        /// or NULL. With Globals.ID_COMPANY set to 5 and any row stored, the result is 5. With no
        /// rows the result is NULL, ToString gives an empty string, and the method returns 0.
        /// </summary>
        public int RecuperaId()
        {
            string strSQL;
            DataTable dtResultado;
            ListaParamsProc lstParams = new ListaParamsProc();
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            strSQL = "SELECT MAX(ID_COMPANY) AS MAX_REG FROM FACTURA_DETALLE_TOTALES WHERE ID_COMPANY=@ID_COMPANY";
            try
            {
                dtResultado = InterfaceSQL.EjecutarConsultaSQL(strSQL, lstParams, TRANS);
            }
            catch (Exception ex)
            {
                throw new System.Exception(_sOrigenError + ex.Message);
            }
            // The aggregate query yields one row, so the loop returns on its first pass; the final
            // return covers only an empty table.
            foreach (DataRow dr in dtResultado.Rows)
            {
                string maxReg = dr["MAX_REG"].ToString();
                if (maxReg == String.Empty) return 0;
                return Convert.ToInt32(maxReg);
            }
            return 0;
        }
    }
}
