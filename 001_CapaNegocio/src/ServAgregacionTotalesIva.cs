/*
 * Holds one aggregation's base and VAT amounts for a single COD_IVA, with setters for each value,
 * and fills them from a DataRow through LlenaDatos.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
	public class ServAgregacionTotalesIva
	{
		private String _sOrigenError;
		private Int32 _ID_COMPANY;
		private Int32 _COD_SERV_AGREGACION;
		private Int32 _COD_IVA;
		private Decimal _IMPORTE_BASE;
		private Decimal _IMPORTE_IVA;

		public Int32 ID_COMPANY { get { return _ID_COMPANY; } set { _ID_COMPANY=value; } }
		public Int32 COD_SERV_AGREGACION { get { return _COD_SERV_AGREGACION; } set { _COD_SERV_AGREGACION=value; } }
		public Int32 COD_IVA { get { return _COD_IVA; } set { _COD_IVA=value; } }
		public Decimal IMPORTE_BASE { get { return _IMPORTE_BASE; } set { _IMPORTE_BASE=value; } }
		public Decimal IMPORTE_IVA { get { return _IMPORTE_IVA; } set { _IMPORTE_IVA=value; } }


		public ServAgregacionTotalesIva()
		{
			Init();
		}
		/// <summary>
		/// Unlike ServAgregacionImporte, COD_IVA starts at 0 here rather than -1.
		/// </summary>
		private void Init()
		{
			_ID_COMPANY=0;
			_COD_SERV_AGREGACION=0;
			_COD_IVA=0;
			_IMPORTE_BASE=0.00M;
			_IMPORTE_IVA=0.00M;
		}

		/// <summary>
		/// A column is copied only if the table has it and its value is non-empty as text, so
		/// DBNull leaves the default. A NULL IMPORTE_IVA keeps 0.00 while IMPORTE_BASE is still
		/// read.
		/// </summary>
		public void LlenaDatos(DataRow dr)
		{
			if (dr.Table.Columns.IndexOf("ID_COMPANY")!=-1)
				if (dr["ID_COMPANY"].ToString().Length > 0)
					ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);

			if (dr.Table.Columns.IndexOf("COD_SERV_AGREGACION")!=-1)
				if (dr["COD_SERV_AGREGACION"].ToString().Length > 0)
					COD_SERV_AGREGACION = Convert.ToInt32(dr["COD_SERV_AGREGACION"]);

			if (dr.Table.Columns.IndexOf("COD_IVA")!=-1)
				if (dr["COD_IVA"].ToString().Length > 0)
					COD_IVA = Convert.ToInt32(dr["COD_IVA"]);

			if (dr.Table.Columns.IndexOf("IMPORTE_BASE")!=-1)
				if (dr["IMPORTE_BASE"].ToString().Length > 0)
					IMPORTE_BASE = Convert.ToDecimal(dr["IMPORTE_BASE"]);

			if (dr.Table.Columns.IndexOf("IMPORTE_IVA")!=-1)
				if (dr["IMPORTE_IVA"].ToString().Length > 0)
					IMPORTE_IVA = Convert.ToDecimal(dr["IMPORTE_IVA"]);
		}
	}
}
