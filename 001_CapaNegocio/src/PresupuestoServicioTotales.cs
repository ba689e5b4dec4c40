/*
 * Holds one row of budget-service totals, keyed by budget and service codes, with base, VAT, total
 * and import amounts as decimals. Instances start at zero and are filled from a DataRow by
 * LlenaDatos, which the query classes call once per row they read.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class PresupuestoServicioTotales : ObjetoTransaccional
    {
        private string _sOrigenError;

        private int _COD_PRESUPUESTO;
        private int _COD_SERVICIO;
        private decimal _TOTAL_BASE;
        private decimal _TOTAL_IVA;
        private decimal _TOTAL;
        private decimal _TOTAL_IMPORTE;



        public int COD_PRESUPUESTO
        {
            get { return _COD_PRESUPUESTO; }
            set { _COD_PRESUPUESTO = value; }
        }
        public int COD_SERVICIO
        {
            get { return _COD_SERVICIO; }
            set { _COD_SERVICIO = value; }
        }
        public decimal TOTAL_BASE
        {
            get { return _TOTAL_BASE; }
            set { _TOTAL_BASE = value; }
        }
        public decimal TOTAL_IVA
        {
            get { return _TOTAL_IVA; }
            set { _TOTAL_IVA = value; }
        }
        public decimal TOTAL
        {
            get { return _TOTAL; }
            set { _TOTAL = value; }
        }
        public decimal TOTAL_IMPORTE
        {
            get { return _TOTAL_IMPORTE; }
            set { _TOTAL_IMPORTE = value; }
        }

        public PresupuestoServicioTotales()
        {
            Init();
        }
        /// <summary>
        /// Zeroing every field means an object that never receives a row, or receives one lacking
        /// some columns, reports 0 for those fields.
        /// </summary>
        private void Init()
        {
            _COD_PRESUPUESTO = 0;
            _COD_SERVICIO = 0;
            _TOTAL_BASE = 0;
            _TOTAL_IVA = 0;
            _TOTAL = 0;
            _TOTAL_IMPORTE = 0;
        }

        /// <summary>
        /// Copies only columns present in the row's table and only values whose text is non-empty,
        /// so DBNull and absent columns leave the current value. Calling it again with a later row
        /// overwrites just the fields that row carries, e.g. a row with only TOTAL_BASE and TOTAL
        /// sets those two and keeps the rest.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (!(dr.Table.Columns.IndexOf("COD_PRESUPUESTO") == -1))
                if (dr["COD_PRESUPUESTO"].ToString().Length > 0)
                    COD_PRESUPUESTO = Convert.ToInt32(dr["COD_PRESUPUESTO"]);
            if (!(dr.Table.Columns.IndexOf("COD_SERVICIO") == -1))
                if (dr["COD_SERVICIO"].ToString().Length > 0)
                    COD_SERVICIO = Convert.ToInt32(dr["COD_SERVICIO"]);
            if (!(dr.Table.Columns.IndexOf("TOTAL_BASE") == -1))
                if (dr["TOTAL_BASE"].ToString().Length > 0)
                    TOTAL_BASE = Convert.ToDecimal(dr["TOTAL_BASE"]);
            if (!(dr.Table.Columns.IndexOf("TOTAL_IVA") == -1))
                if (dr["TOTAL_IVA"].ToString().Length > 0)
                    TOTAL_IVA = Convert.ToDecimal(dr["TOTAL_IVA"]);
            if (!(dr.Table.Columns.IndexOf("TOTAL") == -1))
                if (dr["TOTAL"].ToString().Length > 0)
                    TOTAL = Convert.ToDecimal(dr["TOTAL"]);
            if (!(dr.Table.Columns.IndexOf("TOTAL_IMPORTE") == -1))
                if (dr["TOTAL_IMPORTE"].ToString().Length > 0)
                    TOTAL_IMPORTE = Convert.ToDecimal(dr["TOTAL_IMPORTE"]);
        }
    }
}
