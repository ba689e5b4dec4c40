/*
 * Holds one per-VAT-code total line of an invoice and writes it to
 * FACTURA_CABECERA_TOTALES_IVA_PRO. A row is keyed by the company from Globals.ID_COMPANY plus
 * COD_FACTURA, COD_EMPRESA, SERIE and COD_IVA. Insert, Update and Delete each build parameterised
 * SQL from the current property values, run it through InterfaceSQL.EjecutarComandoSQL and return
 * that call's result as is. LlenaDatos fills the properties from a DataRow, such as the rows
 * returned by ConsultaFacturaCabeceraTotalesIvaPro. None of these methods catch exceptions, so
 * database errors reach the caller as thrown.
 */
using System;
using System.Data;


namespace Capa_Negocio
{
    public class FacturaCabeceraTotalesIvaPro
    {
        private string _sOrigenError;
		private string _COD_FACTURA;
		private int _COD_EMPRESA;
		private string _SERIE;
		private int _COD_IVA;
		private decimal _IMPORTE_BASE;
		private decimal _IMPORTE_IVA;
        
        public string COD_FACTURA { get { return _COD_FACTURA; } set { _COD_FACTURA = value; } }
		public int COD_EMPRESA { get { return _COD_EMPRESA; } set { _COD_EMPRESA = value; } }
		public string SERIE { get { return _SERIE; } set { _SERIE = value; } }
		public int COD_IVA { get { return _COD_IVA; } set { _COD_IVA = value; } }
		public decimal IMPORTE_BASE { get { return _IMPORTE_BASE; } set { _IMPORTE_BASE = value; } }
		public decimal IMPORTE_IVA { get { return _IMPORTE_IVA; } set { _IMPORTE_IVA = value; } }
        // Constructor
        public FacturaCabeceraTotalesIvaPro()
        {
            Init();
        }
        // Inicializar
        private void Init()
        {
			// Starts from empty strings and zeros, so an object that no query row filled, or a
			// field whose column was absent, reads as blank instead of null.
			_COD_FACTURA = string.Empty;
			_COD_EMPRESA = 0;
			_SERIE = string.Empty;
			_COD_IVA = 0;
			_IMPORTE_BASE = 0;
			_IMPORTE_IVA = 0;
        }
        // Insert
        public int Insert()
        {
            string sSQL = string.Empty;
            int iRdo;

            ListaParamsProc lParams = new ListaParamsProc();
            sSQL = "INSERT INTO FACTURA_CABECERA_TOTALES_IVA_PRO(";
			sSQL += "ID_COMPANY, COD_FACTURA, COD_EMPRESA, SERIE, COD_IVA, IMPORTE_BASE, IMPORTE_IVA";
			sSQL += ") VALUES(";
			sSQL += "@ID_COMPANY, @COD_FACTURA, @COD_EMPRESA, @SERIE, @COD_IVA, @IMPORTE_BASE, @IMPORTE_IVA";
			sSQL += ");"; 	
			
			lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lParams.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
			lParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
			lParams.Add("SERIE", SqlDbType.VarChar, SERIE);
			lParams.Add("COD_IVA", SqlDbType.Int, COD_IVA);
			lParams.Add("IMPORTE_BASE", SqlDbType.Decimal, IMPORTE_BASE);
			lParams.Add("IMPORTE_IVA", SqlDbType.Decimal, IMPORTE_IVA);
			
			
            iRdo = InterfaceSQL.EjecutarComandoSQL(sSQL, lParams);
            return iRdo;
        }
        // Update
        public int Update()
        {
            string sSQL = string.Empty;
            int iRdo;

            ListaParamsProc lParams = new ListaParamsProc();
            // The SET list rewrites the key columns with the same values the WHERE clause matches
            // on, so in effect only IMPORTE_BASE and IMPORTE_IVA change. Moving a line to another
            // invoice or VAT code therefore takes a Delete followed by an Insert with the new key
            // values.
            sSQL = "UPDATE FACTURA_CABECERA_TOTALES_IVA_PRO SET ID_COMPANY=@ID_COMPANY";
			sSQL += ", COD_FACTURA=@COD_FACTURA, COD_EMPRESA=@COD_EMPRESA, SERIE=@SERIE, COD_IVA=@COD_IVA, IMPORTE_BASE=@IMPORTE_BASE, IMPORTE_IVA=@IMPORTE_IVA";
			sSQL += " WHERE ID_COMPANY=@ID_COMPANY";
			sSQL += " AND COD_FACTURA=@COD_FACTURA";
			sSQL += " AND COD_EMPRESA=@COD_EMPRESA";
			sSQL += " AND SERIE=@SERIE";
			sSQL += " AND COD_IVA=@COD_IVA;";

			lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lParams.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
			lParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
			lParams.Add("SERIE", SqlDbType.VarChar, SERIE);
			lParams.Add("COD_IVA", SqlDbType.Int, COD_IVA);
			lParams.Add("IMPORTE_BASE", SqlDbType.Decimal, IMPORTE_BASE);
			lParams.Add("IMPORTE_IVA", SqlDbType.Decimal, IMPORTE_IVA);

			
			
            iRdo = InterfaceSQL.EjecutarComandoSQL(sSQL, lParams);
            return iRdo;
        }
        // Delete
        public int Delete()
        {
            string sSQL = string.Empty;
            int iRdo;

            ListaParamsProc lParams = new ListaParamsProc();
            // Matches on the key alone; the two amounts play no part in choosing the row to
            // remove.
            sSQL = "DELETE FROM FACTURA_CABECERA_TOTALES_IVA_PRO";
			sSQL += " WHERE ID_COMPANY=@ID_COMPANY";
			sSQL += " AND COD_FACTURA=@COD_FACTURA";
			sSQL += " AND COD_EMPRESA=@COD_EMPRESA";
			sSQL += " AND SERIE=@SERIE";
			sSQL += " AND COD_IVA=@COD_IVA;"; 
			
			lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lParams.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
			lParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
			lParams.Add("SERIE", SqlDbType.VarChar, SERIE);
			lParams.Add("COD_IVA", SqlDbType.Int, COD_IVA);
		 	
			
            iRdo = InterfaceSQL.EjecutarComandoSQL(sSQL, lParams);
            return iRdo;
        }
        // Cargar mediante Fila (manteniendo compatibilidad reversa)
        public void LlenaDatos(DataRow dr)
        {

			if (dr.Table.Columns.IndexOf("COD_FACTURA") != -1) if (dr["COD_FACTURA"].ToString().Length > 0) COD_FACTURA = Convert.ToString(dr["COD_FACTURA"]);
			if (dr.Table.Columns.IndexOf("COD_EMPRESA") != -1) if (dr["COD_EMPRESA"].ToString().Length > 0) COD_EMPRESA = Convert.ToInt32(dr["COD_EMPRESA"]);
			if (dr.Table.Columns.IndexOf("SERIE") != -1) if (dr["SERIE"].ToString().Length > 0) SERIE = Convert.ToString(dr["SERIE"]);
			if (dr.Table.Columns.IndexOf("COD_IVA") != -1) if (dr["COD_IVA"].ToString().Length > 0) COD_IVA = Convert.ToInt32(dr["COD_IVA"]);
			if (dr.Table.Columns.IndexOf("IMPORTE_BASE") != -1) if (dr["IMPORTE_BASE"].ToString().Length > 0) IMPORTE_BASE = Convert.ToDecimal(dr["IMPORTE_BASE"]);
			if (dr.Table.Columns.IndexOf("IMPORTE_IVA") != -1) if (dr["IMPORTE_IVA"].ToString().Length > 0) IMPORTE_IVA = Convert.ToDecimal(dr["IMPORTE_IVA"]);
        }

    }
}
