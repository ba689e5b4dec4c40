/*
 * Carries the stored totals of one service aggregation (base, VAT, total and TOTAL_IMPORTE) as
 * read from SERV_AGREGACION_TOTALES. It computes nothing and is filled only by LlenaDatos or the
 * setters.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
	public class ServAgregacionTotales
	{
		private String _sOrigenError;
		private Int32 _ID_COMPANY;
		private Int32 _COD_SERV_AGREGACION;
		private Decimal _TOTAL_BASE;
		private Decimal _TOTAL_IVA;
		private Decimal _TOTAL;
		private Decimal _TOTAL_IMPORTE;

		public Int32 ID_COMPANY { get { return _ID_COMPANY; } set { _ID_COMPANY=value; } }
		public Int32 COD_SERV_AGREGACION { get { return _COD_SERV_AGREGACION; } set { _COD_SERV_AGREGACION=value; } }
		public Decimal TOTAL_BASE { get { return _TOTAL_BASE; } set { _TOTAL_BASE=value; } }
		public Decimal TOTAL_IVA { get { return _TOTAL_IVA; } set { _TOTAL_IVA=value; } }
		public Decimal TOTAL { get { return _TOTAL; } set { _TOTAL=value; } }
		public Decimal TOTAL_IMPORTE { get { return _TOTAL_IMPORTE; } set { _TOTAL_IMPORTE=value; } }


		public ServAgregacionTotales()
		{
			Init();
		}
		/// <summary>
		/// Every amount starts at 0.00, which is what CargarFicha returns when no totals row
		/// exists.
		/// </summary>
		private void Init()
		{
			_ID_COMPANY=0;
			_COD_SERV_AGREGACION=0;
			_TOTAL_BASE=0.00M;
			_TOTAL_IVA=0.00M;
			_TOTAL=0.00M;
			_TOTAL_IMPORTE=0.00M;
		}

		/// <summary>
		/// Copies a column only when it exists in the row's table and is non-empty as text, so NULL
		/// or absent columns keep their current value. For instance, a row with TOTAL_IVA NULL and
		/// TOTAL 121.00 sets TOTAL and leaves TOTAL_IVA at 0.00.
		/// </summary>
		public void LlenaDatos(DataRow dr)
		{
			if (dr.Table.Columns.IndexOf("ID_COMPANY")!=-1)
				if (dr["ID_COMPANY"].ToString().Length > 0)
					ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);

			if (dr.Table.Columns.IndexOf("COD_SERV_AGREGACION")!=-1)
				if (dr["COD_SERV_AGREGACION"].ToString().Length > 0)
					COD_SERV_AGREGACION = Convert.ToInt32(dr["COD_SERV_AGREGACION"]);

			if (dr.Table.Columns.IndexOf("TOTAL_BASE")!=-1)
				if (dr["TOTAL_BASE"].ToString().Length > 0)
					TOTAL_BASE = Convert.ToDecimal(dr["TOTAL_BASE"]);

			if (dr.Table.Columns.IndexOf("TOTAL_IVA")!=-1)
				if (dr["TOTAL_IVA"].ToString().Length > 0)
					TOTAL_IVA = Convert.ToDecimal(dr["TOTAL_IVA"]);

			if (dr.Table.Columns.IndexOf("TOTAL")!=-1)
				if (dr["TOTAL"].ToString().Length > 0)
					TOTAL = Convert.ToDecimal(dr["TOTAL"]);

			if (dr.Table.Columns.IndexOf("TOTAL_IMPORTE")!=-1)
				if (dr["TOTAL_IMPORTE"].ToString().Length > 0)
					TOTAL_IMPORTE = Convert.ToDecimal(dr["TOTAL_IMPORTE"]);

		}
	}
}
