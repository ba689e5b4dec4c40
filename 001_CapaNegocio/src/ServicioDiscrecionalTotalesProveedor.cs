/*
 * Holds the totals of one SERV_DISCRE_TOTALES_PROVEEDOR row, keyed by company, COD_SERV_DISCRE and
 * SERIE_FACT, and fills itself from a DataRow through LlenaDatos. It has no write methods, so
 * instances come from ConsultaServicioDiscrecionalTotalesProveedor, whose SELECT * supplies every
 * column.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class ServicioDiscrecionalTotalesProveedor
    {
        string _sOrigenError;

        int _ID_COMPANY;
        int _COD_SERV_DISCRE;
        string _SERIE_FACT;
        decimal _TOTAL_BASE;
        decimal _TOTAL_IVA;
        decimal _TOTAL;
        decimal _TOTAL_IMPORTE;

        public int ID_COMPANY { get { return _ID_COMPANY; } set { _ID_COMPANY = value; } }
        public int COD_SERV_DISCRE { get { return _COD_SERV_DISCRE; } set { _COD_SERV_DISCRE = value; } }
        public string SERIE_FACT { get { return _SERIE_FACT; } set { _SERIE_FACT = value; } }
        public decimal TOTAL_BASE { get { return _TOTAL_BASE; } set { _TOTAL_BASE = value; } }
        public decimal TOTAL_IVA { get { return _TOTAL_IVA; } set { _TOTAL_IVA = value; } }
        public decimal TOTAL { get { return _TOTAL; } set { _TOTAL = value; } }
        public decimal TOTAL_IMPORTE { get { return _TOTAL_IMPORTE; } set { _TOTAL_IMPORTE = value; } }

        public ServicioDiscrecionalTotalesProveedor()
        {
            Init();
        }

        /// <summary>
        /// These zero and empty defaults stay visible whenever LlenaDatos skips a column, e.g. a
        /// null TOTAL_IVA leaves TOTAL_IVA at 0.
        /// </summary>
        private void Init()
        {
            _ID_COMPANY = 0;
            _COD_SERV_DISCRE = 0;
            _SERIE_FACT = string.Empty;
            _TOTAL_BASE = 0;
            _TOTAL_IVA = 0;
            _TOTAL = 0;
            _TOTAL_IMPORTE = 0;
        }

        /// <summary>
        /// Each property is set only when its column exists and is non-null. Repeated calls on one
        /// object, as CargarFicha makes for several rows, overwrite only the columns that carry
        /// values.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1) if (dr["ID_COMPANY"].ToString().Length > 0) ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);
            if (dr.Table.Columns.IndexOf("COD_SERV_DISCRE") != -1) if (dr["COD_SERV_DISCRE"].ToString().Length > 0) COD_SERV_DISCRE = Convert.ToInt32(dr["COD_SERV_DISCRE"]);
            if (dr.Table.Columns.IndexOf("SERIE_FACT") != -1) if (dr["SERIE_FACT"].ToString().Length > 0) SERIE_FACT = Convert.ToString(dr["SERIE_FACT"]);
            if (dr.Table.Columns.IndexOf("TOTAL_BASE") != -1) if (dr["TOTAL_BASE"].ToString().Length > 0) TOTAL_BASE = Convert.ToDecimal(dr["TOTAL_BASE"]);
            if (dr.Table.Columns.IndexOf("TOTAL_IVA") != -1) if (dr["TOTAL_IVA"].ToString().Length > 0) TOTAL_IVA = Convert.ToDecimal(dr["TOTAL_IVA"]);
            // TOTAL and TOTAL_IMPORTE are separate columns, each looked up by its full name, so
            // neither fills the other.
            if (dr.Table.Columns.IndexOf("TOTAL") != -1) if (dr["TOTAL"].ToString().Length > 0) TOTAL = Convert.ToDecimal(dr["TOTAL"]);
            if (dr.Table.Columns.IndexOf("TOTAL_IMPORTE") != -1) if (dr["TOTAL_IMPORTE"].ToString().Length > 0) TOTAL_IMPORTE = Convert.ToDecimal(dr["TOTAL_IMPORTE"]);
        }
    }
}
