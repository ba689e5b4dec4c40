/*
 * Holds one GASTO_TOTALES row in memory: base, VAT, total and total-amount figures for an expense,
 * keyed by COD_GASTO and COD_EMPRESA. A caller fills the properties, either by hand or from a
 * DataRow through LlenaDatos, then calls Insert, Update or Delete. Each of these binds the values
 * and runs InterfaceSQL.EjecutarComandoSQL, returning its count. The company key sent to the
 * database is always Globals.ID_COMPANY, not the ID_COMPANY property. These methods catch nothing,
 * so database errors reach the caller as thrown.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    public class GastoTotales
    {

        private string _sOrigenError;

        /// <summary>
        /// These three ints form the row key together with the company.
        /// </summary>
        private int _ID_COMPANY;
        private int _COD_GASTO;
        private int _COD_EMPRESA;

        private decimal _TOTAL_BASE;
        private decimal _TOTAL_IVA;
        private decimal _TOTAL;
        /// <summary>
        /// Stored in column TOTAL_IMPORTE but exposed as property TOTAL_IMPORTES.
        /// </summary>
        private decimal _TOTAL_IMPORTE;

        public int ID_COMPANY
        {
            get { return _ID_COMPANY; }
            set { _ID_COMPANY = value; }
        }

        public int COD_GASTO
        {
            get { return _COD_GASTO; }
            set { _COD_GASTO = value; }
        }

        public int COD_EMPRESA
        {
            get { return _COD_EMPRESA; }
            set { _COD_EMPRESA = value; }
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

        /// <summary>
        /// The plural name differs from the column; Insert, Update and LlenaDatos all map it to
        /// TOTAL_IMPORTE.
        /// </summary>
        public decimal TOTAL_IMPORTES
        {
            get { return _TOTAL_IMPORTE; }
            set { _TOTAL_IMPORTE = value; }
        }

        public GastoTotales()
        {
            Init();
        }

        #region Private Metods
        /// <summary>
        /// Zeroes every value, so a new object that is never filled inserts a row of zero keys and
        /// amounts.
        /// </summary>
        private void Init()
        {
            _ID_COMPANY = 0;
            _COD_GASTO = 0;
            _COD_EMPRESA = 0;

            _TOTAL_BASE = 0;
            _TOTAL_IVA = 0;
            _TOTAL = 0;
            _TOTAL_IMPORTE = 0;
        }


        #endregion

        #region Public Methods
        public int Insert()
        {
            string sql;
            int iRegs;
            ListaParamsProc parameters = new ListaParamsProc();

            // The values come from the properties, except ID_COMPANY, which is taken from Globals.
            sql = "INSERT INTO GASTO_TOTALES(ID_COMPANY, COD_GASTO, COD_EMPRESA, TOTAL_BASE, TOTAL_IVA, TOTAL, TOTAL_IMPORTE) VALUES(@ID_COMPANY, @COD_GASTO, @COD_EMPRESA, @TOTAL_BASE, @TOTAL_IVA, @TOTAL, @TOTAL_IMPORTE);";

            parameters.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parameters.Add("COD_GASTO", SqlDbType.Int, COD_GASTO);
            parameters.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            parameters.Add("TOTAL_BASE", SqlDbType.Decimal, TOTAL_BASE);
            parameters.Add("TOTAL_IVA", SqlDbType.Decimal, TOTAL_IVA);
            parameters.Add("TOTAL", SqlDbType.Decimal, TOTAL);
            parameters.Add("TOTAL_IMPORTE", SqlDbType.Decimal, TOTAL_IMPORTES);

            iRegs = InterfaceSQL.EjecutarComandoSQL(sql, parameters);

            return iRegs;
        }

        public int Update()
        {
            string sql;
            int iRegs;
            ListaParamsProc parameters = new ListaParamsProc();

            // The key columns in SET receive the same values the WHERE matches on, so only the
            // four amounts actually change. A key with no stored row updates nothing and returns
            // 0.
            sql = "UPDATE GASTO_TOTALES SET ID_COMPANY=@ID_COMPANY, COD_GASTO=@COD_GASTO, COD_EMPRESA=@COD_EMPRESA, TOTAL_BASE=@TOTAL_BASE, TOTAL_IVA=@TOTAL_IVA, TOTAL=@TOTAL, TOTAL_IMPORTE=@TOTAL_IMPORTE "
                + "WHERE ID_COMPANY=@ID_COMPANY AND COD_GASTO=@COD_GASTO AND COD_EMPRESA=@COD_EMPRESA;";

            parameters.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parameters.Add("COD_GASTO", SqlDbType.Int, COD_GASTO);
            parameters.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            parameters.Add("TOTAL_BASE", SqlDbType.Decimal, TOTAL_BASE);
            parameters.Add("TOTAL_IVA", SqlDbType.Decimal, TOTAL_IVA);
            parameters.Add("TOTAL", SqlDbType.Decimal, TOTAL);
            parameters.Add("TOTAL_IMPORTE", SqlDbType.Decimal, TOTAL_IMPORTES);

            iRegs = InterfaceSQL.EjecutarComandoSQL(sql, parameters);

            return iRegs;
        }

        public int Delete()
        {
            string sql;
            int iRegs;
            ListaParamsProc parameters = new ListaParamsProc();

            // Removes at most the rows matching company, COD_GASTO and COD_EMPRESA; the amount
            // properties play no part.
            sql = "DELETE FROM GASTO_TOTALES WHERE ID_COMPANY=@ID_COMPANY AND COD_GASTO=@COD_GASTO AND COD_EMPRESA=@COD_EMPRESA;";

            parameters.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parameters.Add("COD_GASTO", SqlDbType.Int, COD_GASTO);
            parameters.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);

            iRegs = InterfaceSQL.EjecutarComandoSQL(sql, parameters);

            return iRegs;
        }

        /// <summary>
        /// Copies only the columns the row's table contains, so a partial SELECT leaves the other
        /// properties as they were. A DBNull value gives "" from ToString and is skipped too. For
        /// example, a row with TOTAL_BASE 50 and TOTAL_IVA NULL sets TOTAL_BASE to 50 and keeps the
        /// previous TOTAL_IVA.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1)
                if (dr["ID_COMPANY"].ToString().Length > 0) ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);
            if (dr.Table.Columns.IndexOf("COD_GASTO") != -1)
                if (dr["COD_GASTO"].ToString().Length > 0) COD_GASTO = Convert.ToInt32(dr["COD_GASTO"]);
            if (dr.Table.Columns.IndexOf("COD_EMPRESA") != -1)
                if (dr["COD_EMPRESA"].ToString().Length > 0) COD_EMPRESA = Convert.ToInt32(dr["COD_EMPRESA"]);
            if (dr.Table.Columns.IndexOf("TOTAL_BASE") != -1)
                if (dr["TOTAL_BASE"].ToString().Length > 0) TOTAL_BASE = Convert.ToDecimal(dr["TOTAL_BASE"]);
            if (dr.Table.Columns.IndexOf("TOTAL_IVA") != -1)
                if (dr["TOTAL_IVA"].ToString().Length > 0) TOTAL_IVA = Convert.ToDecimal(dr["TOTAL_IVA"]);
            if (dr.Table.Columns.IndexOf("TOTAL") != -1)
                if (dr["TOTAL"].ToString().Length > 0) TOTAL = Convert.ToDecimal(dr["TOTAL"]);
            // The column TOTAL_IMPORTE feeds the property TOTAL_IMPORTES.
            if (dr.Table.Columns.IndexOf("TOTAL_IMPORTE") != -1)
                if (dr["TOTAL_IMPORTE"].ToString().Length > 0) TOTAL_IMPORTES = Convert.ToDecimal(dr["TOTAL_IMPORTE"]);
        }
        #endregion

    }
}
