/*
 * Maps rows of FACTURA_DETALLE_TOTALES_IVA to objects and back, each row identified by the same
 * six columns as FACTURA_DETALLE_TOTALES plus COD_IVA, and carrying IMPORTE_BASE and IMPORTE_IVA.
 * FacturaDetalleTotalesIva holds one row and writes it with parameterized INSERT, UPDATE and
 * DELETE statements. ConsultaFacturaDetalleTotalesIva reads rows into DataTables and turns them
 * into FacturaDetalleTotalesIva objects through LlenaDatos. Every statement takes the ID_COMPANY
 * filter from Globals.ID_COMPANY at call time. Every statement also passes the inherited TRANS
 * value to InterfaceSQL.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace Capa_Negocio
{
    /// <summary>
    /// One FACTURA_DETALLE_TOTALES_IVA row; its key is the seven columns ID_COMPANY through
    /// COD_IVA, and all but ID_COMPANY must be set before Update or Delete.
    /// </summary>
    public class FacturaDetalleTotalesIva : ObjetoTransaccional
    {
        private string _sOrigenError;
        private Int32 _ID_COMPANY;
		private string _COD_FACTURA;
		private Int32 _COD_EMPRESA;
		private string _SERIE;
		private Int32 _COD_SERVICIO;
		private string _TIPO;
		private Int32 _COD_IVA;
		private Decimal _IMPORTE_BASE;
		private Decimal _IMPORTE_IVA;
        /// <summary>
        /// Write methods ignore this property and use Globals.ID_COMPANY, so the company value set
        /// here is never written to the table.
        /// </summary>
        public Int32 ID_COMPANY { get { return this._ID_COMPANY; } set { this._ID_COMPANY = value; } }
		public string COD_FACTURA { get { return this._COD_FACTURA; } set { this._COD_FACTURA = value; } }
		public Int32 COD_EMPRESA { get { return this._COD_EMPRESA; } set { this._COD_EMPRESA = value; } }
		public string SERIE { get { return this._SERIE; } set { this._SERIE = value; } }
		public Int32 COD_SERVICIO { get { return this._COD_SERVICIO; } set { this._COD_SERVICIO = value; } }
		public string TIPO { get { return this._TIPO; } set { this._TIPO = value; } }
		public Int32 COD_IVA { get { return this._COD_IVA; } set { this._COD_IVA = value; } }
		public Decimal IMPORTE_BASE { get { return this._IMPORTE_BASE; } set { this._IMPORTE_BASE = value; } }
		public Decimal IMPORTE_IVA { get { return this._IMPORTE_IVA; } set { this._IMPORTE_IVA = value; } }
        public FacturaDetalleTotalesIva()
        {
            Init();
        }
        /// <summary>
        /// Gives a fresh object zeros and empty strings; CargarFicha returns exactly this state
        /// when no row matches.
        /// </summary>
        private void Init()
        {
            this._ID_COMPANY = 0;
			this._COD_FACTURA = string.Empty;
			this._COD_EMPRESA = 0;
			this._SERIE = string.Empty;
			this._COD_SERVICIO = 0;
			this._TIPO = string.Empty;
			this._COD_IVA = 0;
			this._IMPORTE_BASE = 0;
			this._IMPORTE_IVA = 0;
        }

        public Int32 Insert()
        {
            string strSql;
            Int32 iResultado;
            ListaParamsProc lstParams = new ListaParamsProc();
            // Inserts all nine columns; any exception from EjecutarComandoSQL reaches the caller
            // as it is, and the returned Int32 is passed through unchanged.
            strSql = @"INSERT INTO FACTURA_DETALLE_TOTALES_IVA(ID_COMPANY, COD_FACTURA, COD_EMPRESA, SERIE, COD_SERVICIO, TIPO, COD_IVA, IMPORTE_BASE, IMPORTE_IVA) VALUES
            (@ID_COMPANY, @COD_FACTURA, @COD_EMPRESA, @SERIE, @COD_SERVICIO, @TIPO, @COD_IVA, @IMPORTE_BASE, @IMPORTE_IVA);";
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lstParams.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
			lstParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
			lstParams.Add("SERIE", SqlDbType.VarChar, SERIE);
			lstParams.Add("COD_SERVICIO", SqlDbType.Int, COD_SERVICIO);
			lstParams.Add("TIPO", SqlDbType.VarChar, TIPO);
			lstParams.Add("COD_IVA", SqlDbType.Int, COD_IVA);
			lstParams.Add("IMPORTE_BASE", SqlDbType.Decimal, IMPORTE_BASE);
			lstParams.Add("IMPORTE_IVA", SqlDbType.Decimal, IMPORTE_IVA);
            iResultado = InterfaceSQL.EjecutarComandoSQL(strSql, lstParams, TRANS);
            return iResultado;
        }
        public Int32 Update()
        {
            string strSql;
            Int32 iResultado;
            ListaParamsProc lstParams = new ListaParamsProc();
            // The key columns in SET receive the same values the WHERE clause matches on, so only
            // IMPORTE_BASE and IMPORTE_IVA can actually change; changing COD_IVA on the object
            // makes Update aim at a different row, not rename the current one.
            strSql = @"UPDATE FACTURA_DETALLE_TOTALES_IVA SET ID_COMPANY=@ID_COMPANY, COD_FACTURA=@COD_FACTURA, COD_EMPRESA=@COD_EMPRESA, SERIE=@SERIE, COD_SERVICIO=@COD_SERVICIO, TIPO=@TIPO, COD_IVA=@COD_IVA, IMPORTE_BASE=@IMPORTE_BASE, IMPORTE_IVA=@IMPORTE_IVA
            WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE AND COD_SERVICIO=@COD_SERVICIO AND TIPO=@TIPO AND COD_IVA=@COD_IVA;";
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lstParams.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
			lstParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
			lstParams.Add("SERIE", SqlDbType.VarChar, SERIE);
			lstParams.Add("COD_SERVICIO", SqlDbType.Int, COD_SERVICIO);
			lstParams.Add("TIPO", SqlDbType.VarChar, TIPO);
			lstParams.Add("COD_IVA", SqlDbType.Int, COD_IVA);
			lstParams.Add("IMPORTE_BASE", SqlDbType.Decimal, IMPORTE_BASE);
			lstParams.Add("IMPORTE_IVA", SqlDbType.Decimal, IMPORTE_IVA);
            iResultado = InterfaceSQL.EjecutarComandoSQL(strSql, lstParams, TRANS);
            return iResultado;
        }
        public Int32 Delete()
        {
            string strSql;
            Int32 iResultado;
            ListaParamsProc lstParams = new ListaParamsProc();
            // Needs only the seven key values; IMPORTE_BASE and IMPORTE_IVA are not sent.
            strSql = "DELETE FROM FACTURA_DETALLE_TOTALES_IVA WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE AND COD_SERVICIO=@COD_SERVICIO AND TIPO=@TIPO AND COD_IVA=@COD_IVA;";
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lstParams.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
			lstParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
			lstParams.Add("SERIE", SqlDbType.VarChar, SERIE);
			lstParams.Add("COD_SERVICIO", SqlDbType.Int, COD_SERVICIO);
			lstParams.Add("TIPO", SqlDbType.VarChar, TIPO);
			lstParams.Add("COD_IVA", SqlDbType.Int, COD_IVA);
            iResultado = InterfaceSQL.EjecutarComandoSQL(strSql, lstParams, TRANS);
            return iResultado;
        }

        /// <summary>
        /// Fills only the properties whose column exists in the row's table and whose value is not
        /// null or empty; DBNull gives an empty ToString, so a null IMPORTE_IVA leaves the earlier
        /// value, for example 0 from Init. A column holding text that cannot be converted throws
        /// from Convert.ToInt32 or Convert.ToDecimal.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1) { if (dr["ID_COMPANY"].ToString().Length > 0) ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]); }
			if (dr.Table.Columns.IndexOf("COD_FACTURA") != -1) { if (dr["COD_FACTURA"].ToString().Length > 0) COD_FACTURA = Convert.ToString(dr["COD_FACTURA"]); }
			if (dr.Table.Columns.IndexOf("COD_EMPRESA") != -1) { if (dr["COD_EMPRESA"].ToString().Length > 0) COD_EMPRESA = Convert.ToInt32(dr["COD_EMPRESA"]); }
			if (dr.Table.Columns.IndexOf("SERIE") != -1) { if (dr["SERIE"].ToString().Length > 0) SERIE = Convert.ToString(dr["SERIE"]); }
			if (dr.Table.Columns.IndexOf("COD_SERVICIO") != -1) { if (dr["COD_SERVICIO"].ToString().Length > 0) COD_SERVICIO = Convert.ToInt32(dr["COD_SERVICIO"]); }
			if (dr.Table.Columns.IndexOf("TIPO") != -1) { if (dr["TIPO"].ToString().Length > 0) TIPO = Convert.ToString(dr["TIPO"]); }
			if (dr.Table.Columns.IndexOf("COD_IVA") != -1) { if (dr["COD_IVA"].ToString().Length > 0) COD_IVA = Convert.ToInt32(dr["COD_IVA"]); }
			if (dr.Table.Columns.IndexOf("IMPORTE_BASE") != -1) { if (dr["IMPORTE_BASE"].ToString().Length > 0) IMPORTE_BASE = Convert.ToDecimal(dr["IMPORTE_BASE"]); }
			if (dr.Table.Columns.IndexOf("IMPORTE_IVA") != -1) { if (dr["IMPORTE_IVA"].ToString().Length > 0) IMPORTE_IVA = Convert.ToDecimal(dr["IMPORTE_IVA"]); }
        }
    }

    /// <summary>
    /// Query side for FACTURA_DETALLE_TOTALES_IVA; failed queries are rethrown as a plain Exception
    /// whose message is the type name glued to the original message.
    /// </summary>
    public class ConsultaFacturaDetalleTotalesIva : ObjetoTransaccional
    {
        private string _sOrigenError;
        public ConsultaFacturaDetalleTotalesIva()
        {
            Init();
        }
        private void Init()
        {
            // GetType().ToString() gives the namespace-qualified name,
            // Capa_Negocio.ConsultaFacturaDetalleTotalesIva, which becomes the error prefix.
            _sOrigenError = this.GetType().ToString();
        }

        /// <summary>
        /// Takes no arguments and filters only on Globals.ID_COMPANY, so it returns every row of
        /// the current company across all invoices and COD_IVA values.
        /// </summary>
        public DataTable ConsultaGrid()
        {
            DataTable dtResultado;
            ListaParamsProc lstParams = new ListaParamsProc();
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            try
            {
                dtResultado = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM FACTURA_DETALLE_TOTALES_IVA WHERE ID_COMPANY=@ID_COMPANY", lstParams, TRANS);
            }
            catch (Exception ex)
            {
                throw new System.Exception(_sOrigenError + ex.Message);
            }
            return dtResultado;
        }
        /// <summary>
        /// A lookup on all seven key columns; an empty DataTable means no such row exists.
        /// </summary>
        public DataTable ConsultaFicha(string COD_FACTURA, Int32 COD_EMPRESA, string SERIE, Int32 COD_SERVICIO, string TIPO, Int32 COD_IVA)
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
				lstParams.Add("COD_IVA", SqlDbType.Int, COD_IVA);
                dtResultado = InterfaceSQL.EjecutarConsultaSQL(@"SELECT * FROM FACTURA_DETALLE_TOTALES_IVA WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE AND COD_SERVICIO=@COD_SERVICIO AND TIPO=@TIPO AND COD_IVA=@COD_IVA;", lstParams, TRANS);
            }
            catch (Exception ex)
            {
                throw new System.Exception(_sOrigenError + ex.Message);
            }
            return dtResultado;
        }
        /// <summary>
        /// Returns one new object per row of ConsultaGrid, which is the whole company's set, in the
        /// order the database returns them; an empty list means no rows.
        /// </summary>
        public List<FacturaDetalleTotalesIva> CargarGrid()
        {
            FacturaDetalleTotalesIva _FacturaDetalleTotalesIva;
            List<FacturaDetalleTotalesIva> Lista = new List<FacturaDetalleTotalesIva>();
            foreach (DataRow dr in ConsultaGrid().Rows)
            {
                _FacturaDetalleTotalesIva = new FacturaDetalleTotalesIva();
                _FacturaDetalleTotalesIva.LlenaDatos(dr);
                Lista.Add(_FacturaDetalleTotalesIva);
            }
            return Lista;
        }
        /// <summary>
        /// If nothing matches, the result is an object in its Init state, not null. If more than
        /// one row were returned, later rows would overwrite earlier ones column by column,
        /// skipping nulls.
        /// </summary>
        public FacturaDetalleTotalesIva CargarFicha(string COD_FACTURA, Int32 COD_EMPRESA, string SERIE, Int32 COD_SERVICIO, string TIPO, Int32 COD_IVA)
        {
            FacturaDetalleTotalesIva _FacturaDetalleTotalesIva = new FacturaDetalleTotalesIva();
            foreach (DataRow dr in ConsultaFicha(COD_FACTURA, COD_EMPRESA, SERIE, COD_SERVICIO, TIPO, COD_IVA).Rows)
            {
                _FacturaDetalleTotalesIva.LlenaDatos(dr);
            }
            return _FacturaDetalleTotalesIva;
        }
        /// <summary>
        /// Returns true when the seven-column key finds at least one row; the query fetches only
        /// ID_COMPANY because only the row count is used.
        /// </summary>
        public bool Existe(string COD_FACTURA, Int32 COD_EMPRESA, string SERIE, Int32 COD_SERVICIO, string TIPO, Int32 COD_IVA)
        {
            string strSQL;
            DataTable dtResultado;
            ListaParamsProc lstParams = new ListaParamsProc();
            strSQL = @"SELECT ID_COMPANY FROM FACTURA_DETALLE_TOTALES_IVA WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE AND COD_SERVICIO=@COD_SERVICIO AND TIPO=@TIPO AND COD_IVA=@COD_IVA;";
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lstParams.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
			lstParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
			lstParams.Add("SERIE", SqlDbType.VarChar, SERIE);
			lstParams.Add("COD_SERVICIO", SqlDbType.Int, COD_SERVICIO);
			lstParams.Add("TIPO", SqlDbType.VarChar, TIPO);
			lstParams.Add("COD_IVA", SqlDbType.Int, COD_IVA);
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
        /// Because the WHERE clause fixes ID_COMPANY to Globals.ID_COMPANY, MAX(ID_COMPANY) is
        /// either that value or NULL. For example, with Globals.ID_COMPANY = 2 and some rows
        /// present the result is 2, and with no rows it is 0, since NULL converts to an empty
        /// string.
        /// </summary>
        public int RecuperaId()
        {
            string strSQL;
            DataTable dtResultado;
            ListaParamsProc lstParams = new ListaParamsProc();
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            strSQL = "SELECT MAX(ID_COMPANY) AS MAX_REG FROM FACTURA_DETALLE_TOTALES_IVA WHERE ID_COMPANY=@ID_COMPANY";
            try
            {
                dtResultado = InterfaceSQL.EjecutarConsultaSQL(strSQL, lstParams, TRANS);
            }
            catch (Exception ex)
            {
                throw new System.Exception(_sOrigenError + ex.Message);
            }
            // An aggregate without GROUP BY returns exactly one row, so the loop ends on its first
            // pass; the trailing 0 applies only if the table came back empty.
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
