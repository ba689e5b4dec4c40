/*
 * Holds one payment of an invoice and writes it to FACTURA_CABECERA_PRO_PAGO, keyed by company,
 * COD_FACTURA, COD_EMPRESA, SERIE and ID_PAGO. Init gives the data fields defaults, LlenaDatos
 * fills them from whichever columns a DataRow carries, and Insert, Update and Delete send
 * parameterised commands through InterfaceSQL.EjecutarComandoSQL. Insert numbers the payment
 * itself from ConsultaFacturaCabeceraProPago.RecuperaId. Update and Delete act on the ID_PAGO
 * already held, so the object must be loaded or given its key before either is called. All three
 * commands bind the company from Globals.ID_COMPANY, not from the ID_COMPANY property.
 */
using System;

namespace Capa_Negocio
{
    public class FacturaCabeceraProPago
    {
        private string _sOrigenError;
	    
		/// <summary>
		/// Key fields come first; ID_PAGO numbers the payments within one invoice key.
		/// </summary>
		private int _ID_COMPANY;
	    private string _COD_FACTURA;
	    private int _COD_EMPRESA;
	    private string _SERIE;
	    private int _ID_PAGO;
	    private int _COD_FORMA_PAGO;
	    private System.DateTime _FECHA;
	    private decimal _IMPORTE;
	    private string _EFECTIVO;
	    private string _NOTAS;
        
        public int ID_COMPANY
        {
            get { return _ID_COMPANY; }
            set { _ID_COMPANY = value; }
        }
        public string COD_FACTURA
        {
            get { return _COD_FACTURA; }
            set { _COD_FACTURA = value; }
        }
        public int COD_EMPRESA
        {
            get { return _COD_EMPRESA; }
            set { _COD_EMPRESA = value; }
        }
        public string SERIE
        {
            get { return _SERIE; }
            set { _SERIE = value; }
        }
        public int ID_PAGO
        {
            get { return _ID_PAGO; }
            set { _ID_PAGO = value; }
        }
        public int COD_FORMA_PAGO
        {
            get { return _COD_FORMA_PAGO; }
            set { _COD_FORMA_PAGO = value; }
        }
        public System.DateTime FECHA
        {
            get { return _FECHA; }
            set { _FECHA = value; }
        }
        public decimal IMPORTE
        {
            get { return _IMPORTE; }
            set { _IMPORTE = value; }
        }
        public string EFECTIVO
        {
            get { return _EFECTIVO; }
            set { _EFECTIVO = value; }
        }
        public string NOTAS
        {
            get { return _NOTAS; }
            set { _NOTAS = value; }
        }

        public FacturaCabeceraProPago()
        {
            Init();
        }
        /// <summary>
        /// The defaults also mark "not set": Insert and Update turn a FECHA of DateTime.MinValue
        /// into NULL, and LlenaDatos leaves these values in place when it meets a NULL column.
        /// </summary>
        private void Init()
        {
			_ID_COMPANY = Globals.ID_COMPANY;
		    _COD_FACTURA =string.Empty;
		    _COD_EMPRESA = 0;
		    _SERIE =string.Empty;
		    _ID_PAGO = 0;
		    _COD_FORMA_PAGO = 0;
		    _FECHA = DateTime.MinValue ;
		    _IMPORTE = 0;
		    _EFECTIVO =string.Empty;
		    _NOTAS =string.Empty;
        }
 		/// <summary>
 		/// Returns whatever EjecutarComandoSQL returns for the INSERT; no transaction argument is
 		/// passed, unlike the queries in ConsultaFacturaCabeceraPro.
 		/// </summary>
 		public int Insert()
        {
            string sql;
            int retorno;
            Capa_Negocio.ListaParamsProc parms = new Capa_Negocio.ListaParamsProc();
            sql = "INSERT INTO FACTURA_CABECERA_PRO_PAGO(ID_COMPANY, COD_FACTURA, COD_EMPRESA, SERIE, ID_PAGO, COD_FORMA_PAGO, FECHA, IMPORTE, EFECTIVO, NOTAS) VALUES(@ID_COMPANY, @COD_FACTURA, @COD_EMPRESA, @SERIE, @ID_PAGO, @COD_FORMA_PAGO, @FECHA, @IMPORTE, @EFECTIVO, @NOTAS);";
            parms.Add("ID_COMPANY", System.Data.SqlDbType.Int, Capa_Negocio.Globals.ID_COMPANY);
            parms.Add("COD_FACTURA", System.Data.SqlDbType.VarChar, COD_FACTURA);
            parms.Add("COD_EMPRESA", System.Data.SqlDbType.Int, COD_EMPRESA);
            parms.Add("SERIE", System.Data.SqlDbType.VarChar, SERIE);
            // The payment number is one more than what RecuperaId reports for this invoice key, so
            // a report of 2 gives the new row 3. The value is stored back in ID_PAGO, replacing
            // anything the caller set, so the same object can then be used for Update or Delete.
            ID_PAGO = new ConsultaFacturaCabeceraProPago().RecuperaId(COD_FACTURA, COD_EMPRESA, SERIE) + 1;
            parms.Add("ID_PAGO", System.Data.SqlDbType.Int, ID_PAGO);
            parms.Add("COD_FORMA_PAGO", System.Data.SqlDbType.Int, COD_FORMA_PAGO);
            // MinValue means no date and is sent as DBNull, so the column stores NULL. Reading
            // that row back leaves FECHA at MinValue, because LlenaDatos skips empty values.
            if (FECHA == System.DateTime.MinValue)
                parms.Add("FECHA", System.Data.SqlDbType.Date, System.DBNull.Value);
            else
                parms.Add("FECHA", System.Data.SqlDbType.Date, FECHA);
            parms.Add("IMPORTE", System.Data.SqlDbType.Decimal, IMPORTE);
            parms.Add("EFECTIVO", System.Data.SqlDbType.VarChar, EFECTIVO);
            parms.Add("NOTAS", System.Data.SqlDbType.VarChar, NOTAS);
            
            retorno = Capa_Negocio.InterfaceSQL.EjecutarComandoSQL(sql, parms);
            return retorno;
        }
        /// <summary>
        /// Rewrites every column of the row matched by the key fields. The key columns appear in
        /// both SET and WHERE with the same parameters, so they are written back unchanged and a
        /// payment cannot be moved to another invoice or ID this way.
        /// </summary>
        public int Update()
        {
            string sql;
            int retorno;
            Capa_Negocio.ListaParamsProc parms = new Capa_Negocio.ListaParamsProc();
            sql = "UPDATE FACTURA_CABECERA_PRO_PAGO SET ID_COMPANY=@ID_COMPANY, COD_FACTURA=@COD_FACTURA, COD_EMPRESA=@COD_EMPRESA, SERIE=@SERIE, ID_PAGO=@ID_PAGO, COD_FORMA_PAGO=@COD_FORMA_PAGO, FECHA=@FECHA, IMPORTE=@IMPORTE, EFECTIVO=@EFECTIVO, NOTAS=@NOTAS WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE AND ID_PAGO=@ID_PAGO;";
            parms.Add("ID_COMPANY", System.Data.SqlDbType.Int, Capa_Negocio.Globals.ID_COMPANY);
            parms.Add("COD_FACTURA", System.Data.SqlDbType.VarChar, COD_FACTURA);
            parms.Add("COD_EMPRESA", System.Data.SqlDbType.Int, COD_EMPRESA);
            parms.Add("SERIE", System.Data.SqlDbType.VarChar, SERIE);
            parms.Add("ID_PAGO", System.Data.SqlDbType.Int, ID_PAGO);
            parms.Add("COD_FORMA_PAGO", System.Data.SqlDbType.Int, COD_FORMA_PAGO);
            if (FECHA == System.DateTime.MinValue)
                parms.Add("FECHA", System.Data.SqlDbType.Date, System.DBNull.Value);
            else
                parms.Add("FECHA", System.Data.SqlDbType.Date, FECHA);
            parms.Add("IMPORTE", System.Data.SqlDbType.Decimal, IMPORTE);
            parms.Add("EFECTIVO", System.Data.SqlDbType.VarChar, EFECTIVO);
            parms.Add("NOTAS", System.Data.SqlDbType.VarChar, NOTAS);
            
            retorno = Capa_Negocio.InterfaceSQL.EjecutarComandoSQL(sql, parms);
            return retorno;
        }
        /// <summary>
        /// Removes the one payment matched by the full key, ID_PAGO included; an ID_PAGO left at 0
        /// matches only a row numbered 0.
        /// </summary>
        public int Delete()
        {
            string sql;
            int retorno;
            Capa_Negocio.ListaParamsProc parms = new Capa_Negocio.ListaParamsProc();
            sql = "DELETE FROM FACTURA_CABECERA_PRO_PAGO WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE AND ID_PAGO=@ID_PAGO;";
            parms.Add("ID_COMPANY", System.Data.SqlDbType.Int, Capa_Negocio.Globals.ID_COMPANY);
            parms.Add("COD_FACTURA", System.Data.SqlDbType.VarChar, COD_FACTURA);
            parms.Add("COD_EMPRESA", System.Data.SqlDbType.Int, COD_EMPRESA);
            parms.Add("SERIE", System.Data.SqlDbType.VarChar, SERIE);
            parms.Add("ID_PAGO", System.Data.SqlDbType.Int, ID_PAGO);
            
            retorno = Capa_Negocio.InterfaceSQL.EjecutarComandoSQL(sql, parms);
            return retorno;
        }
        
        /// <summary>
        /// Copies each known column that the row's table has into its property. A missing column,
        /// or a value that prints as an empty string (as DBNull does), leaves the current value, so
        /// a partial SELECT or NULL columns keep the Init defaults. A value that Convert cannot
        /// parse throws.
        /// </summary>
        public void LlenaDatos(System.Data.DataRow dr)
        {
            if ((dr.Table.Columns.IndexOf("ID_COMPANY") != -1))
                if (dr["ID_COMPANY"].ToString().Length > 0)
                    {
                        this.ID_COMPANY = System.Convert.ToInt32(dr["ID_COMPANY"]);
                    }
            if ((dr.Table.Columns.IndexOf("COD_FACTURA") != -1))
                if (dr["COD_FACTURA"].ToString().Length > 0)
                    {
                        this.COD_FACTURA = System.Convert.ToString(dr["COD_FACTURA"]);
                    }
            if ((dr.Table.Columns.IndexOf("COD_EMPRESA") != -1))
                if (dr["COD_EMPRESA"].ToString().Length > 0)
                    {
                        this.COD_EMPRESA = System.Convert.ToInt32(dr["COD_EMPRESA"]);
                    }
            if ((dr.Table.Columns.IndexOf("SERIE") != -1))
                if (dr["SERIE"].ToString().Length > 0)
                    {
                        this.SERIE = System.Convert.ToString(dr["SERIE"]);
                    }
            if ((dr.Table.Columns.IndexOf("ID_PAGO") != -1))
                if (dr["ID_PAGO"].ToString().Length > 0)
                    {
                        this.ID_PAGO = System.Convert.ToInt32(dr["ID_PAGO"]);
                    }
            if ((dr.Table.Columns.IndexOf("COD_FORMA_PAGO") != -1))
                if (dr["COD_FORMA_PAGO"].ToString().Length > 0)
                    {
                        this.COD_FORMA_PAGO = System.Convert.ToInt32(dr["COD_FORMA_PAGO"]);
                    }
            if ((dr.Table.Columns.IndexOf("FECHA") != -1))
                if (dr["FECHA"].ToString().Length > 0)
                    {
                        this.FECHA = System.Convert.ToDateTime(dr["FECHA"]);
                    }
            if ((dr.Table.Columns.IndexOf("IMPORTE") != -1))
                if (dr["IMPORTE"].ToString().Length > 0)
                    {
                        this.IMPORTE = System.Convert.ToDecimal(dr["IMPORTE"]);
                    }
            if ((dr.Table.Columns.IndexOf("EFECTIVO") != -1))
                if (dr["EFECTIVO"].ToString().Length > 0)
                    {
                        this.EFECTIVO = System.Convert.ToString(dr["EFECTIVO"]);
                    }
            if ((dr.Table.Columns.IndexOf("NOTAS") != -1))
                if (dr["NOTAS"].ToString().Length > 0)
                    {
                        this.NOTAS = System.Convert.ToString(dr["NOTAS"]);
                    }
        }
    }
}
