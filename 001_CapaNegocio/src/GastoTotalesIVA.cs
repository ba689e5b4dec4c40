/*
 * Holds one GASTO_TOTALES_IVA row in memory: the base and tax amount of an expense for one VAT
 * code, keyed by COD_GASTO, COD_EMPRESA and COD_IVA. The object is filled through its properties
 * or from a DataRow with LlenaDatos. Insert, Update and Delete then bind its values and return the
 * count from InterfaceSQL.EjecutarComandoSQL. The company written or matched is always
 * Globals.ID_COMPANY. No exception is caught here, so database failures propagate unchanged.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    public class GastoTotalesIVA
    {

        private string _sOrigenError;

        private int _ID_COMPANY;
        private int _COD_GASTO;
        private int _COD_EMPRESA;
        /// <summary>
        /// Part of the key; one expense can hold one row per VAT code.
        /// </summary>
        private int _COD_IVA;
        private decimal _IMPORTE_BASE;
        private decimal _IMPORTE_IVA;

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

        public GastoTotalesIVA()
        {
            Init();
        }

        #region Private Metods
        /// <summary>
        /// Sets every key and amount to zero before any data is loaded.
        /// </summary>
        private void Init()
        {
            _ID_COMPANY = 0;
            _COD_GASTO = 0;
            _COD_EMPRESA = 0;
            _COD_IVA = 0;
            _IMPORTE_BASE = 0;
            _IMPORTE_IVA = 0;
        }


        #endregion

        #region Public Methods
        public int Insert()
        {
            string sql;
            int iRegs;
            ListaParamsProc parameters = new ListaParamsProc();

            // The ID_COMPANY property is ignored here; the inserted company is Globals.ID_COMPANY.
            sql = "INSERT INTO GASTO_TOTALES_IVA(ID_COMPANY, COD_GASTO, COD_EMPRESA, COD_IVA, IMPORTE_BASE, IMPORTE_IVA) VALUES(@ID_COMPANY, @COD_GASTO, @COD_EMPRESA, @COD_IVA, @IMPORTE_BASE, @IMPORTE_IVA);";

            parameters.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parameters.Add("COD_GASTO", SqlDbType.Int, COD_GASTO);
            parameters.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            parameters.Add("COD_IVA", SqlDbType.Int, COD_IVA);
            parameters.Add("IMPORTE_BASE", SqlDbType.Decimal, IMPORTE_BASE);
            parameters.Add("IMPORTE_IVA", SqlDbType.Decimal, IMPORTE_IVA);

            iRegs = InterfaceSQL.EjecutarComandoSQL(sql, parameters);

            return iRegs;
        }

        public int Update()
        {
            string sql;
            int iRegs;
            ListaParamsProc parameters = new ListaParamsProc();

            // The WHERE uses all four key parts, and SET rewrites them with identical values, so
            // only IMPORTE_BASE and IMPORTE_IVA can change. A missing row yields 0 affected rows.
            sql = "UPDATE GASTO_TOTALES_IVA SET ID_COMPANY=@ID_COMPANY, COD_GASTO=@COD_GASTO, COD_EMPRESA=@COD_EMPRESA, COD_IVA=@COD_IVA, IMPORTE_BASE=@IMPORTE_BASE, IMPORTE_IVA=@IMPORTE_IVA "
                + "WHERE ID_COMPANY=@ID_COMPANY AND COD_GASTO=@COD_GASTO AND COD_EMPRESA=@COD_EMPRESA AND COD_IVA=@COD_IVA;";

            parameters.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parameters.Add("COD_GASTO", SqlDbType.Int, COD_GASTO);
            parameters.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            parameters.Add("COD_IVA", SqlDbType.Int, COD_IVA);
            parameters.Add("IMPORTE_BASE", SqlDbType.Decimal, IMPORTE_BASE);
            parameters.Add("IMPORTE_IVA", SqlDbType.Decimal, IMPORTE_IVA);

            iRegs = InterfaceSQL.EjecutarComandoSQL(sql, parameters);

            return iRegs;
        }

        public int Delete()
        {
            string sql;
            int iRegs;
            ListaParamsProc parameters = new ListaParamsProc();

            // Deletes a single VAT line, leaving the other rates of the same expense in place.
            sql = "DELETE FROM GASTO_TOTALES_IVA WHERE ID_COMPANY=@ID_COMPANY AND COD_GASTO=@COD_GASTO AND COD_EMPRESA=@COD_EMPRESA AND COD_IVA=@COD_IVA;";

            parameters.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parameters.Add("COD_GASTO", SqlDbType.Int, COD_GASTO);
            parameters.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            parameters.Add("COD_IVA", SqlDbType.Int, COD_IVA);

            iRegs = InterfaceSQL.EjecutarComandoSQL(sql, parameters);

            return iRegs;
        }

        /// <summary>
        /// Each column is read only if the row's table has it and its text form is not empty.
        /// Missing or NULL columns therefore leave the current value in place, zero for a fresh
        /// object. An IMPORTE_IVA of 21.00 becomes the decimal 21.00 through Convert.ToDecimal.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1)
                if (dr["ID_COMPANY"].ToString().Length > 0) ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);
            if (dr.Table.Columns.IndexOf("COD_GASTO") != -1)
                if (dr["COD_GASTO"].ToString().Length > 0) COD_GASTO = Convert.ToInt32(dr["COD_GASTO"]);
            if (dr.Table.Columns.IndexOf("COD_EMPRESA") != -1)
                if (dr["COD_EMPRESA"].ToString().Length > 0) COD_EMPRESA = Convert.ToInt32(dr["COD_EMPRESA"]);
            if (dr.Table.Columns.IndexOf("COD_IVA") != -1)
                if (dr["COD_IVA"].ToString().Length > 0) COD_IVA = Convert.ToInt32(dr["COD_IVA"]);
            if (dr.Table.Columns.IndexOf("IMPORTE_BASE") != -1)
                if (dr["IMPORTE_BASE"].ToString().Length > 0) IMPORTE_BASE = Convert.ToDecimal(dr["IMPORTE_BASE"]);
            if (dr.Table.Columns.IndexOf("IMPORTE_IVA") != -1)
                if (dr["IMPORTE_IVA"].ToString().Length > 0) IMPORTE_IVA = Convert.ToDecimal(dr["IMPORTE_IVA"]);
        }
        #endregion

    }
}
