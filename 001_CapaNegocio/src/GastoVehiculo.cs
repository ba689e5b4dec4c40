/*
 * Keeps the amount of an expense assigned to one vehicle, as a GASTO_VEHICULO row keyed by
 * company, COD_GASTO, COD_EMPRESA and COD_VEHICULO. The class derives from ObjetoTransaccional.
 * Insert, Update and Delete pass the inherited TRANS to InterfaceSQL.EjecutarComandoSQL, so a
 * caller can run several vehicle lines inside one shared transaction. The caller should set TRANS
 * before calling them, then commit or roll back once all lines are written. The company key always
 * comes from Globals.ID_COMPANY.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    public class GastoVehiculo : ObjetoTransaccional
    {

        /// <summary>
        /// The class has no company field; the company is read from Globals at each command.
        /// </summary>
        private int _COD_GASTO;
        private int _COD_EMPRESA;
        private int _COD_VEHICULO;
        private decimal _IMPORTE;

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

        public int COD_VEHICULO
        {
            get { return _COD_VEHICULO; }
            set { _COD_VEHICULO = value; }
        }

        public decimal IMPORTE
        {
            get { return _IMPORTE; }
            set { _IMPORTE = value; }
        }

        public GastoVehiculo()
        {
            Init();
        }

        #region Public Methods
        /// <summary>
        /// Public, so a caller can reset an object to zeros and reuse it for the next vehicle line.
        /// </summary>
        public void Init()
        {
            _COD_GASTO = 0;
            _COD_EMPRESA = 0;
            _COD_VEHICULO = 0;
            _IMPORTE = 0;
        }

        public int Insert()
        {
            string sql;
            int iRegs;
            ListaParamsProc parameters = new ListaParamsProc();

            // ID_COMPANY is not a property of this class; Globals supplies it.
            sql = "INSERT INTO GASTO_VEHICULO (ID_COMPANY, COD_GASTO, COD_EMPRESA, COD_VEHICULO, IMPORTE) VALUES (@ID_COMPANY, @COD_GASTO, @COD_EMPRESA, @COD_VEHICULO, @IMPORTE);";

            ConsultaGastoVehiculo cons = new ConsultaGastoVehiculo();
            cons.TRANS = this.TRANS;

            parameters.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parameters.Add("COD_GASTO", SqlDbType.Int, COD_GASTO);
            parameters.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            parameters.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
            parameters.Add("IMPORTE", SqlDbType.Decimal, IMPORTE);


            // Passing TRANS makes the insert part of the caller's transaction, so a later rollback
            // undoes it together with the other writes.
            iRegs = InterfaceSQL.EjecutarComandoSQL(sql, parameters, TRANS);

            return iRegs;
        }

        public int Update()
        {
            string sql;
            int iRegs;
            ListaParamsProc parameters = new ListaParamsProc();

            // The WHERE matches all four key parts, and SET repeats them unchanged, so in effect
            // only IMPORTE is rewritten. Zero is returned when no such vehicle line exists.
            sql = "UPDATE GASTO_VEHICULO SET COD_GASTO = @COD_GASTO , COD_EMPRESA = @COD_EMPRESA , COD_VEHICULO = @COD_VEHICULO , IMPORTE = @IMPORTE WHERE ID_COMPANY = @ID_COMPANY AND COD_GASTO = @COD_GASTO AND COD_EMPRESA = @COD_EMPRESA AND COD_VEHICULO = @COD_VEHICULO;";

            parameters.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parameters.Add("COD_GASTO", SqlDbType.Int, COD_GASTO);
            parameters.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            parameters.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
            parameters.Add("IMPORTE", SqlDbType.Decimal, IMPORTE);


            iRegs = InterfaceSQL.EjecutarComandoSQL(sql, parameters, TRANS);

            return iRegs;
        }

        public int Delete()
        {
            string sql;
            int iRegs;
            ListaParamsProc parameters = new ListaParamsProc();

            // The delete runs in the same TRANS, so it can be rolled back along with the rest of
            // the caller's work.
            sql = "DELETE FROM GASTO_VEHICULO WHERE ID_COMPANY = @ID_COMPANY AND COD_GASTO = @COD_GASTO AND COD_EMPRESA = @COD_EMPRESA AND COD_VEHICULO = @COD_VEHICULO;";


            parameters.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parameters.Add("COD_GASTO", SqlDbType.Int, COD_GASTO);
            parameters.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            parameters.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);


            iRegs = InterfaceSQL.EjecutarComandoSQL(sql, parameters, TRANS);

            return iRegs;
        }

        /// <summary>
        /// ID_COMPANY is not read, since nothing here stores it. A column that is absent or NULL
        /// leaves its property unchanged, so IMPORTE stays 0 on a fresh object if the row lacks it.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {

            if (dr.Table.Columns.IndexOf("COD_GASTO") != -1)
                if (dr["COD_GASTO"].ToString().Length > 0) COD_GASTO = Convert.ToInt32(dr["COD_GASTO"]);
            if (dr.Table.Columns.IndexOf("COD_EMPRESA") != -1)
                if (dr["COD_EMPRESA"].ToString().Length > 0) COD_EMPRESA = Convert.ToInt32(dr["COD_EMPRESA"]);
            if (dr.Table.Columns.IndexOf("COD_VEHICULO") != -1)
                if (dr["COD_VEHICULO"].ToString().Length > 0) COD_VEHICULO = Convert.ToInt32(dr["COD_VEHICULO"]);
            if (dr.Table.Columns.IndexOf("IMPORTE") != -1)
                if (dr["IMPORTE"].ToString().Length > 0) IMPORTE = Convert.ToDecimal(dr["IMPORTE"]);
        }
        #endregion

    }
}
