/*
 * Holds one VAT line of a budget service's totals, keyed by budget, service and VAT code, with
 * base and tax amounts. Instances start at zero, and LlenaDatos copies whatever matching columns a
 * DataRow carries.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class PresupuestoServicioTotalesIVA : ObjetoTransaccional
    {
        private string _sOrigenError;


        private int _COD_PRESUPUESTO;
        private int _COD_SERVICIO;
        private int _COD_IVA;
        private decimal _IMPORTE_BASE;
        private decimal _IMPORTE_IVA;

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
        public int COD_IVA
        {
            get { return _COD_IVA; }
            set { _COD_IVA = value; }
        }
        public decimal IMPORTE_BASE
        {
            get { return _IMPORTE_BASE; }
            set { _IMPORTE_BASE = value; }
        }
        public decimal IMPORTE_IVA
        {
            get { return _IMPORTE_IVA; }
            set { _IMPORTE_IVA = value; }
        }

        public PresupuestoServicioTotalesIVA()
        {
            Init();
        }
        /// <summary>
        /// These zeros are what callers see for any field a row never supplied, such as the keys
        /// after a grid query that selects only amounts.
        /// </summary>
        private void Init()
        {

            _COD_PRESUPUESTO = 0;
            _COD_SERVICIO = 0;
            _COD_IVA = 0;
            _IMPORTE_BASE = 0;
            _IMPORTE_IVA = 0;
        }

        /// <summary>
        /// Skips columns missing from the row's table and values that print as empty, such as
        /// DBNull, leaving the field untouched; POR_IVA from the joined queries has no field here
        /// and is ignored. Values present must convert with Convert.ToInt32 or Convert.ToDecimal,
        /// or the conversion throws.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (!(dr.Table.Columns.IndexOf("COD_PRESUPUESTO") == -1))
                if (dr["COD_PRESUPUESTO"].ToString().Length > 0)
                    COD_PRESUPUESTO = Convert.ToInt32(dr["COD_PRESUPUESTO"]);
            if (!(dr.Table.Columns.IndexOf("COD_SERVICIO") == -1))
                if (dr["COD_SERVICIO"].ToString().Length > 0)
                    COD_SERVICIO = Convert.ToInt32(dr["COD_SERVICIO"]);
            if (!(dr.Table.Columns.IndexOf("COD_IVA") == -1))
                if (dr["COD_IVA"].ToString().Length > 0)
                    COD_IVA = Convert.ToInt32(dr["COD_IVA"]);
            if (!(dr.Table.Columns.IndexOf("IMPORTE_BASE") == -1))
                if (dr["IMPORTE_BASE"].ToString().Length > 0)
                    IMPORTE_BASE = Convert.ToDecimal(dr["IMPORTE_BASE"]);
            if (!(dr.Table.Columns.IndexOf("IMPORTE_IVA") == -1))
                if (dr["IMPORTE_IVA"].ToString().Length > 0)
                    IMPORTE_IVA = Convert.ToDecimal(dr["IMPORTE_IVA"]);
        }
    }
}
