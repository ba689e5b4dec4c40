/*
 * Holds the header totals of one invoice as read from FACTURA_CABECERA_TOTALES_PRO. It has no
 * write methods, so its values come only from LlenaDatos or from setting the properties directly.
 */
using System;
using System.Data;


namespace Capa_Negocio
{
    public class FacturaCabeceraTotalesPro
    {
        private string _sOrigenError;
		private string _COD_FACTURA;
		private int _COD_EMPRESA;
		private string _SERIE;
		private decimal _TOTAL_BASE;
		private decimal _TOTAL_IVA;
		private decimal _TOTAL;
		private decimal _TOTAL_IMPORTE;
        
        public string COD_FACTURA { get { return _COD_FACTURA; } set { _COD_FACTURA = value; } }
		public int COD_EMPRESA { get { return _COD_EMPRESA; } set { _COD_EMPRESA = value; } }
		public string SERIE { get { return _SERIE; } set { _SERIE = value; } }
		public decimal TOTAL_BASE { get { return _TOTAL_BASE; } set { _TOTAL_BASE = value; } }
		public decimal TOTAL_IVA { get { return _TOTAL_IVA; } set { _TOTAL_IVA = value; } }
		public decimal TOTAL { get { return _TOTAL; } set { _TOTAL = value; } }
		public decimal TOTAL_IMPORTE { get { return _TOTAL_IMPORTE; } set { _TOTAL_IMPORTE = value; } }
        // Constructor
        public FacturaCabeceraTotalesPro()
        {
            Init();
        }
        // Inicializar
        private void Init()
        {
			// These blank defaults are what CargarFicha returns when no row matches the invoice
			// key.
			_COD_FACTURA = string.Empty;
			_COD_EMPRESA = 0;
			_SERIE = string.Empty;
			_TOTAL_BASE = 0;
			_TOTAL_IVA = 0;
			_TOTAL = 0;
			_TOTAL_IMPORTE = 0;
        }
        
        // Cargar mediante Fila (manteniendo compatibilidad reversa)
        public void LlenaDatos(DataRow dr)
        {

			if (dr.Table.Columns.IndexOf("COD_FACTURA") != -1) if (dr["COD_FACTURA"].ToString().Length > 0) COD_FACTURA = Convert.ToString(dr["COD_FACTURA"]);
			if (dr.Table.Columns.IndexOf("COD_EMPRESA") != -1) if (dr["COD_EMPRESA"].ToString().Length > 0) COD_EMPRESA = Convert.ToInt32(dr["COD_EMPRESA"]);
			if (dr.Table.Columns.IndexOf("SERIE") != -1) if (dr["SERIE"].ToString().Length > 0) SERIE = Convert.ToString(dr["SERIE"]);
			if (dr.Table.Columns.IndexOf("TOTAL_BASE") != -1) if (dr["TOTAL_BASE"].ToString().Length > 0) TOTAL_BASE = Convert.ToDecimal(dr["TOTAL_BASE"]);
			if (dr.Table.Columns.IndexOf("TOTAL_IVA") != -1) if (dr["TOTAL_IVA"].ToString().Length > 0) TOTAL_IVA = Convert.ToDecimal(dr["TOTAL_IVA"]);
			if (dr.Table.Columns.IndexOf("TOTAL") != -1) if (dr["TOTAL"].ToString().Length > 0) TOTAL = Convert.ToDecimal(dr["TOTAL"]);
			if (dr.Table.Columns.IndexOf("TOTAL_IMPORTE") != -1) if (dr["TOTAL_IMPORTE"].ToString().Length > 0) TOTAL_IMPORTE = Convert.ToDecimal(dr["TOTAL_IMPORTE"]);
        }

    }
}
