/*
 * Holds one withholding total of an invoice and writes it to FACTURA_CABECERA_TOTALES_RETENCIONES.
 * A row is keyed by company, COD_FACTURA, COD_EMPRESA, SERIE and COD_RETENCION. Insert, Update and
 * Delete each build parameterised SQL from the current property values and hand it to
 * InterfaceSQL.EjecutarComandoSQL, returning that call's result as is. LlenaDatos works the other
 * way, filling the properties from a DataRow. The company in every statement comes from
 * Globals.ID_COMPANY, and no method here catches exceptions.
 */
using System;
using System.Data;


namespace Capa_Negocio
{
    public class FacturaCabeceraTotalesRetenciones
    {
        private string _sOrigenError;
        /// <summary>
        /// Set to 0 by Init and exposed as a property, but none of the SQL methods or LlenaDatos
        /// read or write it. Changing it therefore does not change which company a statement
        /// affects.
        /// </summary>
        private int _ID_COMPANY;
		private string _COD_FACTURA;
		private int _COD_EMPRESA;
		private string _SERIE;
		private int _COD_RETENCION;
		private decimal _TOTAL_IMPORTE;
		private decimal _TOTAL_RETENCION;
		/// <summary>
		/// Sent as a SQL bit by Insert and Update, and read back through Convert.ToBoolean in
		/// LlenaDatos.
		/// </summary>
		private bool _AUTORETENCION;
        
        public int ID_COMPANY { get { return _ID_COMPANY; } set { _ID_COMPANY = value; } }

        public string COD_FACTURA { get { return _COD_FACTURA; } set { _COD_FACTURA = value; } }
		public int COD_EMPRESA { get { return _COD_EMPRESA; } set { _COD_EMPRESA = value; } }
		public string SERIE { get { return _SERIE; } set { _SERIE = value; } }
		public int COD_RETENCION { get { return _COD_RETENCION; } set { _COD_RETENCION = value; } }
		public decimal TOTAL_IMPORTE { get { return _TOTAL_IMPORTE; } set { _TOTAL_IMPORTE = value; } }
		public decimal TOTAL_RETENCION { get { return _TOTAL_RETENCION; } set { _TOTAL_RETENCION = value; } }
		public bool AUTORETENCION { get { return _AUTORETENCION; } set { _AUTORETENCION = value; } }
        // Constructor
        public FacturaCabeceraTotalesRetenciones()
        {
            Init();
        }
        // Inicializar
        private void Init()
        {
            // Every field starts blank, zero or false, so a record filled from a row that lacks
            // some columns keeps these defaults for those fields.
            _ID_COMPANY = 0;
			_COD_FACTURA = string.Empty;
			_COD_EMPRESA = 0;
			_SERIE = string.Empty;
			_COD_RETENCION = 0;
			_TOTAL_IMPORTE = 0;
			_TOTAL_RETENCION = 0;
			_AUTORETENCION = false;	
        }
        // Insert
        public int Insert()
        {
            string sSQL = string.Empty;
            int iRdo;

            ListaParamsProc lParams = new ListaParamsProc();
            // The new row's company is Globals.ID_COMPANY, not the ID_COMPANY property; all other
            // values come straight from the current properties.
            sSQL = "INSERT INTO FACTURA_CABECERA_TOTALES_RETENCIONES(";
			sSQL += "ID_COMPANY, COD_FACTURA, COD_EMPRESA, SERIE, COD_RETENCION, TOTAL_IMPORTE, TOTAL_RETENCION, AUTORETENCION";
			sSQL += ") VALUES(";
			sSQL += "@ID_COMPANY, @COD_FACTURA, @COD_EMPRESA, @SERIE, @COD_RETENCION, @TOTAL_IMPORTE, @TOTAL_RETENCION, @AUTORETENCION";
			sSQL += ");"; 	
			
			lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lParams.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
			lParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
			lParams.Add("SERIE", SqlDbType.VarChar, SERIE);
			lParams.Add("COD_RETENCION", SqlDbType.Int, COD_RETENCION);
			lParams.Add("TOTAL_IMPORTE", SqlDbType.Decimal, TOTAL_IMPORTE);
			lParams.Add("TOTAL_RETENCION", SqlDbType.Decimal, TOTAL_RETENCION);
			lParams.Add("AUTORETENCION", SqlDbType.Bit, AUTORETENCION);
			
			
            iRdo = InterfaceSQL.EjecutarComandoSQL(sSQL, lParams);
            return iRdo;
        }
        // Update
        public int Update()
        {
            string sSQL = string.Empty;
            int iRdo;

            ListaParamsProc lParams = new ListaParamsProc();
            // The key columns appear in both SET and WHERE with the same parameters, so only
            // TOTAL_IMPORTE, TOTAL_RETENCION and AUTORETENCION actually change. When no row
            // matches the key, nothing is updated and no error is raised by the statement itself.
            sSQL = "UPDATE FACTURA_CABECERA_TOTALES_RETENCIONES SET ID_COMPANY=@ID_COMPANY";
			sSQL += ", COD_FACTURA=@COD_FACTURA, COD_EMPRESA=@COD_EMPRESA, SERIE=@SERIE, COD_RETENCION=@COD_RETENCION, TOTAL_IMPORTE=@TOTAL_IMPORTE, TOTAL_RETENCION=@TOTAL_RETENCION, AUTORETENCION=@AUTORETENCION";
			sSQL += " WHERE ID_COMPANY=@ID_COMPANY";
			sSQL += " AND COD_FACTURA=@COD_FACTURA";
			sSQL += " AND COD_EMPRESA=@COD_EMPRESA";
			sSQL += " AND SERIE=@SERIE";
			sSQL += " AND COD_RETENCION=@COD_RETENCION;";

			lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lParams.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
			lParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
			lParams.Add("SERIE", SqlDbType.VarChar, SERIE);
			lParams.Add("COD_RETENCION", SqlDbType.Int, COD_RETENCION);
			lParams.Add("TOTAL_IMPORTE", SqlDbType.Decimal, TOTAL_IMPORTE);
			lParams.Add("TOTAL_RETENCION", SqlDbType.Decimal, TOTAL_RETENCION);
			lParams.Add("AUTORETENCION", SqlDbType.Bit, AUTORETENCION);

			
			
            iRdo = InterfaceSQL.EjecutarComandoSQL(sSQL, lParams);
            return iRdo;
        }
        // Delete
        public int Delete()
        {
            string sSQL = string.Empty;
            int iRdo;

            ListaParamsProc lParams = new ListaParamsProc();
            // Deletes by key only; the amounts and AUTORETENCION are not part of the WHERE clause,
            // so any current values of those properties are ignored.
            sSQL = "DELETE FROM FACTURA_CABECERA_TOTALES_RETENCIONES";
			sSQL += " WHERE ID_COMPANY=@ID_COMPANY";
			sSQL += " AND COD_FACTURA=@COD_FACTURA";
			sSQL += " AND COD_EMPRESA=@COD_EMPRESA";
			sSQL += " AND SERIE=@SERIE";
			sSQL += " AND COD_RETENCION=@COD_RETENCION;"; 
			
			lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lParams.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
			lParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
			lParams.Add("SERIE", SqlDbType.VarChar, SERIE);
			lParams.Add("COD_RETENCION", SqlDbType.Int, COD_RETENCION);
		 	
			
            iRdo = InterfaceSQL.EjecutarComandoSQL(sSQL, lParams);
            return iRdo;
        }
        // Cargar mediante Fila (manteniendo compatibilidad reversa)
        public void LlenaDatos(DataRow dr)
        {

			// Copies each column that is present and non-empty; ID_COMPANY is not read, so it
			// keeps its prior value. Missing columns and DBNull values leave fields untouched, and
			// nothing is cleared before copying.
			if (dr.Table.Columns.IndexOf("COD_FACTURA") != -1) if (dr["COD_FACTURA"].ToString().Length > 0) COD_FACTURA = Convert.ToString(dr["COD_FACTURA"]);
			if (dr.Table.Columns.IndexOf("COD_EMPRESA") != -1) if (dr["COD_EMPRESA"].ToString().Length > 0) COD_EMPRESA = Convert.ToInt32(dr["COD_EMPRESA"]);
			if (dr.Table.Columns.IndexOf("SERIE") != -1) if (dr["SERIE"].ToString().Length > 0) SERIE = Convert.ToString(dr["SERIE"]);
			if (dr.Table.Columns.IndexOf("COD_RETENCION") != -1) if (dr["COD_RETENCION"].ToString().Length > 0) COD_RETENCION = Convert.ToInt32(dr["COD_RETENCION"]);
			if (dr.Table.Columns.IndexOf("TOTAL_IMPORTE") != -1) if (dr["TOTAL_IMPORTE"].ToString().Length > 0) TOTAL_IMPORTE = Convert.ToDecimal(dr["TOTAL_IMPORTE"]);
			if (dr.Table.Columns.IndexOf("TOTAL_RETENCION") != -1) if (dr["TOTAL_RETENCION"].ToString().Length > 0) TOTAL_RETENCION = Convert.ToDecimal(dr["TOTAL_RETENCION"]);
			// Convert.ToBoolean accepts a bool value such as a SQL bit column yields, so a stored
			// bit 1 sets the flag to true.
			if (dr.Table.Columns.IndexOf("AUTORETENCION") != -1) if (dr["AUTORETENCION"].ToString().Length > 0) AUTORETENCION = Convert.ToBoolean(dr["AUTORETENCION"]);
        }

    }
}
