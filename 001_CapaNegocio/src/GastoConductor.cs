/*
 * Represents one GASTO_CONDUCTOR row: an IMPORTE linked to a COD_GASTO, COD_EMPRESA and
 * COD_CONDUCTOR under Globals.ID_COMPANY, written with parameterised SQL. Every command is passed
 * the TRANS inherited from ObjetoTransaccional, so a caller that sets TRANS first can group these
 * writes with others. Nothing here commits or rolls back that transaction. LlenaDatos fills the
 * object from a DataRow and leaves absent or null columns at their current values.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// TRANS comes from ObjetoTransaccional and is handed unchanged to every command below. Set it
    /// before calling Insert, Update or Delete when the write belongs to a transaction.
    /// </summary>
    public class GastoConductor : ObjetoTransaccional
    {
        #region Variables y Propiedades

        private int _COD_GASTO;
        private int _COD_EMPRESA;
        private int _COD_CONDUCTOR;
        private decimal _IMPORTE;

        public int COD_GASTO
        {
            get
            {
                return _COD_GASTO;
            }

            set
            {
                _COD_GASTO = value;
            }
        }
        public int COD_EMPRESA
        {
            get
            {
                return _COD_EMPRESA;
            }

            set
            {
                _COD_EMPRESA = value;
            }
        }
        public int COD_CONDUCTOR
        {
            get
            {
                return _COD_CONDUCTOR;
            }

            set
            {
                _COD_CONDUCTOR = value;
            }
        }
        public decimal IMPORTE
        {
            get
            {
                return _IMPORTE;
            }

            set
            {
                _IMPORTE = value;
            }
        }

        #endregion

        #region Constructor
        public GastoConductor()
        {
            Init();
        }
        /// <summary>
        /// Public, so a caller can reset a reused instance to all-zero values. LlenaDatos leaves
        /// these zeros in place for any column it skips.
        /// </summary>
        public void Init()
        {

            _COD_GASTO = 0;
            _COD_EMPRESA = 0;
            _COD_CONDUCTOR = 0;
            _IMPORTE = 0;
        }
        #endregion

        #region CRUD GASTO_CONDUCTOR
        /// <summary>
        /// Inserts the company and all four properties, and passes back the value from
        /// EjecutarComandoSQL unchanged.
        /// </summary>
        public int Insert()
        {
            int rc = 0;
            string sComando;

            sComando = "INSERT INTO GASTO_CONDUCTOR (ID_COMPANY, COD_GASTO, COD_EMPRESA, COD_CONDUCTOR, IMPORTE) VALUES (@ID_COMPANY, @COD_GASTO, @COD_EMPRESA, @COD_CONDUCTOR, @IMPORTE);";

            ConsultaGastoConductor oCG = new ConsultaGastoConductor();
            oCG.TRANS = this.TRANS;

            ListaParamsProc MiListaParam = new ListaParamsProc();
            MiListaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            MiListaParam.Add("COD_GASTO", SqlDbType.Int, COD_GASTO);
            MiListaParam.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            MiListaParam.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
            MiListaParam.Add("IMPORTE", SqlDbType.Decimal, IMPORTE);
            rc = InterfaceSQL.EjecutarComandoSQL(sComando, MiListaParam, this.TRANS);

            return rc;
        }

        /// <summary>
        /// The WHERE matches the same three codes the SET writes, so those codes only select the
        /// row and IMPORTE is the one value that can change. For example, with codes 5, 2 and 9 and
        /// IMPORTE 40.50, only that row's amount becomes 40.50.
        /// </summary>
        public int Update()
        {
            int rc = 0;
            string sComando;

            sComando = "UPDATE GASTO_CONDUCTOR SET COD_GASTO = @COD_GASTO , COD_EMPRESA = @COD_EMPRESA , COD_CONDUCTOR = @COD_CONDUCTOR , IMPORTE = @IMPORTE WHERE ID_COMPANY = @ID_COMPANY AND COD_GASTO = @COD_GASTO AND COD_EMPRESA = @COD_EMPRESA AND COD_CONDUCTOR = @COD_CONDUCTOR;";

            ListaParamsProc MiListaParam = new ListaParamsProc();
            MiListaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            MiListaParam.Add("COD_GASTO", SqlDbType.Int, COD_GASTO);
            MiListaParam.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            MiListaParam.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
            MiListaParam.Add("IMPORTE", SqlDbType.Decimal, IMPORTE);

            rc = InterfaceSQL.EjecutarComandoSQL(sComando, MiListaParam, this.TRANS);

            return rc;
        }
        /// <summary>
        /// Deletes by ID_COMPANY plus COD_GASTO, COD_EMPRESA and COD_CONDUCTOR; IMPORTE is not
        /// used.
        /// </summary>
        public int Delete()
        {
            int rc = 0;
            string sComando;

            sComando = "DELETE FROM GASTO_CONDUCTOR WHERE ID_COMPANY = @ID_COMPANY AND COD_GASTO = @COD_GASTO AND COD_EMPRESA = @COD_EMPRESA AND COD_CONDUCTOR = @COD_CONDUCTOR;";

            ListaParamsProc MiListaParam = new ListaParamsProc();
            MiListaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            MiListaParam.Add("COD_GASTO", SqlDbType.Int, COD_GASTO);
            MiListaParam.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            MiListaParam.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);

            rc = InterfaceSQL.EjecutarComandoSQL(sComando, MiListaParam, this.TRANS);
            return rc;
        }
        #endregion
        /// <summary>
        /// Same rule as GastoConcepto.LlenaDatos: a column is copied only when present and
        /// non-empty, so DBNull keeps the current value. IMPORTE is converted to decimal.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {

            if (dr.Table.Columns.IndexOf("COD_GASTO") != -1)
                if (dr["COD_GASTO"].ToString().Length > 0)
                    COD_GASTO = Convert.ToInt32(dr["COD_GASTO"]);

            if (dr.Table.Columns.IndexOf("COD_EMPRESA") != -1)
                if (dr["COD_EMPRESA"].ToString().Length > 0)
                    COD_EMPRESA = Convert.ToInt32(dr["COD_EMPRESA"]);

            if (dr.Table.Columns.IndexOf("COD_CONDUCTOR") != -1)
                if (dr["COD_CONDUCTOR"].ToString().Length > 0)
                    COD_CONDUCTOR = Convert.ToInt32(dr["COD_CONDUCTOR"]);

            if (dr.Table.Columns.IndexOf("IMPORTE") != -1)
                if (dr["IMPORTE"].ToString().Length > 0)
                    IMPORTE = Convert.ToDecimal(dr["IMPORTE"]);
        }
    }
}
