/*
 * Models one GASTO_IMPORTE line and writes it back to the database. The properties mirror the
 * table columns, LlenaDatos loads them from a query row, and Insert, Update and Delete send
 * parameterised SQL through InterfaceSQL with the inherited TRANS. Insert first asks
 * ConsultaGastoImporte, using the same TRANS, for the current highest COD_CONCEPTO and numbers the
 * new line one above it. Default values stand in for NULL in both directions: COD_IVA -1 is
 * written as NULL, and a NULL read back leaves -1 in place. Every statement takes the company from
 * Globals.ID_COMPANY, so LlenaDatos fills the ID_COMPANY property but no statement writes it.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class GastoImporte : ObjetoTransaccional
    {
        #region Variables privadas
        private string _sOrigenError;
        private int _ID_COMPANY;
        private int _COD_GASTO;
        private int _COD_EMPRESA;
        private int _COD_CONCEPTO;
        private string _CONCEPTO;
        private decimal _IMPORTE;
        private int _COD_IVA;
        private string _TIPO_CONCEPTO;
        private int _COD_GASTO_CONCEPTO;
        #endregion

        #region Propiedades Publicas			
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

        public int COD_CONCEPTO
        {
            get { return _COD_CONCEPTO; }
            set { _COD_CONCEPTO = value; }
        }

        public string CONCEPTO
        {
            get { return _CONCEPTO; }
            set { _CONCEPTO = value; }
        }

        public decimal IMPORTE
        {
            get { return _IMPORTE; }
            set { _IMPORTE = value; }
        }

        public int COD_IVA
        {
            get { return _COD_IVA; }
            set { _COD_IVA = value; }
        }

        public string TIPO_CONCEPTO
        {
            get { return _TIPO_CONCEPTO; }
            set { _TIPO_CONCEPTO = value; }
        }

        public int COD_GASTO_CONCEPTO
        {
            get { return _COD_GASTO_CONCEPTO; }
            set { _COD_GASTO_CONCEPTO = value; }
        }
        #endregion

        public GastoImporte()
        {
            Init();
        }

        private void Init()
        {
            _ID_COMPANY = 0;
            _COD_GASTO = 0;
            _COD_EMPRESA = 0;
            _COD_CONCEPTO = 0;
            _CONCEPTO = string.Empty;
            _IMPORTE = 0;
            // A value of -1 means no IVA, and Insert and Update send NULL for it.
            _COD_IVA = -1;
            _TIPO_CONCEPTO = string.Empty;
            _COD_GASTO_CONCEPTO = 0;
        }

        public int Insert()
        {
            string sSQL;
            int iResult;
            ListaParamsProc lista = new ListaParamsProc();
            ConsultaGastoImporte consLinea = new ConsultaGastoImporte();
            // Handing over TRANS makes the MAX lookup run with the same TRANS as the INSERT that
            // follows.
            consLinea.TRANS = TRANS;
            COD_CONCEPTO = consLinea.RecuperaId(COD_EMPRESA, COD_GASTO) + 1;

            sSQL = "INSERT INTO GASTO_IMPORTE(ID_COMPANY, COD_GASTO, COD_EMPRESA, COD_CONCEPTO, CONCEPTO, IMPORTE, COD_IVA, TIPO_CONCEPTO, COD_GASTO_CONCEPTO) " +
                "VALUES(@ID_COMPANY, @COD_GASTO, @COD_EMPRESA, @COD_CONCEPTO, @CONCEPTO, @IMPORTE, @COD_IVA, @TIPO_CONCEPTO, @COD_GASTO_CONCEPTO);";

            lista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lista.Add("COD_GASTO", SqlDbType.Int, COD_GASTO);
            lista.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            lista.Add("COD_CONCEPTO", SqlDbType.Int, COD_CONCEPTO);
            lista.Add("CONCEPTO", SqlDbType.VarChar, CONCEPTO);
            lista.Add("IMPORTE", SqlDbType.Decimal, IMPORTE);
            // Turns the -1 default into NULL. Any other value, including 0, is stored as it is.
            if (COD_IVA == -1) lista.Add("COD_IVA", SqlDbType.Int, DBNull.Value); else lista.Add("COD_IVA", SqlDbType.Int, COD_IVA);
            lista.Add("TIPO_CONCEPTO", SqlDbType.NVarChar, TIPO_CONCEPTO);
            lista.Add("COD_GASTO_CONCEPTO", SqlDbType.Int, COD_GASTO_CONCEPTO);

            iResult = InterfaceSQL.EjecutarComandoSQL(sSQL, lista, TRANS);
            return iResult;
        }

        /// <summary>
        /// The key columns appear in both SET and WHERE with the same parameters, so they are
        /// rewritten with their own values. Only CONCEPTO, IMPORTE, COD_IVA, TIPO_CONCEPTO and
        /// COD_GASTO_CONCEPTO can change here. A line cannot be moved to a different key through
        /// this method.
        /// </summary>
        public int Update()
        {
            string sSQL;
            int iResult;
            ListaParamsProc lista = new ListaParamsProc();

            sSQL = "UPDATE GASTO_IMPORTE SET ID_COMPANY=@ID_COMPANY, COD_GASTO=@COD_GASTO, COD_EMPRESA=@COD_EMPRESA, COD_CONCEPTO=@COD_CONCEPTO, CONCEPTO=@CONCEPTO, IMPORTE=@IMPORTE, COD_IVA=@COD_IVA, TIPO_CONCEPTO=@TIPO_CONCEPTO, COD_GASTO_CONCEPTO=@COD_GASTO_CONCEPTO " +
                "WHERE ID_COMPANY=@ID_COMPANY AND COD_GASTO=@COD_GASTO AND COD_EMPRESA=@COD_EMPRESA AND COD_CONCEPTO=@COD_CONCEPTO;";

            lista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lista.Add("COD_GASTO", SqlDbType.Int, COD_GASTO);
            lista.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            lista.Add("COD_CONCEPTO", SqlDbType.Int, COD_CONCEPTO);
            lista.Add("CONCEPTO", SqlDbType.VarChar, CONCEPTO);
            lista.Add("IMPORTE", SqlDbType.Decimal, IMPORTE);
            if (COD_IVA == -1) lista.Add("COD_IVA", SqlDbType.Int, DBNull.Value); else lista.Add("COD_IVA", SqlDbType.Int, COD_IVA);
            lista.Add("TIPO_CONCEPTO", SqlDbType.NVarChar, TIPO_CONCEPTO);
            lista.Add("COD_GASTO_CONCEPTO", SqlDbType.Int, COD_GASTO_CONCEPTO);

            iResult = InterfaceSQL.EjecutarComandoSQL(sSQL, lista, TRANS);
            return iResult;
        }

        /// <summary>
        /// Removes only the line that matches all four key values. COD_CONCEPTO must already be set
        /// on the object, for example by CargarFicha or CargarGrid.
        /// </summary>
        public int Delete()
        {
            string sSQL;
            int iResult;
            ListaParamsProc lista = new ListaParamsProc();

            sSQL = "DELETE FROM GASTO_IMPORTE WHERE ID_COMPANY=@ID_COMPANY AND COD_GASTO=@COD_GASTO AND COD_EMPRESA=@COD_EMPRESA AND COD_CONCEPTO=@COD_CONCEPTO;";

            lista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lista.Add("COD_GASTO", SqlDbType.Int, COD_GASTO);
            lista.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            lista.Add("COD_CONCEPTO", SqlDbType.Int, COD_CONCEPTO);

            iResult = InterfaceSQL.EjecutarComandoSQL(sSQL, lista, TRANS);
            return iResult;
        }

        /// <summary>
        /// Each column is copied only when the row's table has it (IndexOf returns -1 otherwise)
        /// and its text is not empty. DBNull.ToString() is empty, so NULL columns and empty strings
        /// leave the current value in place. This lets partial result sets such as ConsultaGrid's
        /// be loaded. It also keeps COD_IVA at -1 when the database holds NULL, so a later Update
        /// writes NULL back.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1) if (dr["ID_COMPANY"].ToString().Length > 0) ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);
            if (dr.Table.Columns.IndexOf("COD_GASTO") != -1) if (dr["COD_GASTO"].ToString().Length > 0) COD_GASTO = Convert.ToInt32(dr["COD_GASTO"]);
            if (dr.Table.Columns.IndexOf("COD_EMPRESA") != -1) if (dr["COD_EMPRESA"].ToString().Length > 0) COD_EMPRESA = Convert.ToInt32(dr["COD_EMPRESA"]);
            if (dr.Table.Columns.IndexOf("COD_CONCEPTO") != -1) if (dr["COD_CONCEPTO"].ToString().Length > 0) COD_CONCEPTO = Convert.ToInt32(dr["COD_CONCEPTO"]);
            if (dr.Table.Columns.IndexOf("CONCEPTO") != -1) if (dr["CONCEPTO"].ToString().Length > 0) CONCEPTO = Convert.ToString(dr["CONCEPTO"]);
            if (dr.Table.Columns.IndexOf("IMPORTE") != -1) if (dr["IMPORTE"].ToString().Length > 0) IMPORTE = Convert.ToDecimal(dr["IMPORTE"]);
            if (dr.Table.Columns.IndexOf("COD_IVA") != -1) if (dr["COD_IVA"].ToString().Length > 0) COD_IVA = Convert.ToInt32(dr["COD_IVA"]);
            if (dr.Table.Columns.IndexOf("TIPO_CONCEPTO") != -1) if (dr["TIPO_CONCEPTO"].ToString().Length > 0) TIPO_CONCEPTO = Convert.ToString(dr["TIPO_CONCEPTO"]);
            if (dr.Table.Columns.IndexOf("COD_GASTO_CONCEPTO") != -1) if (dr["COD_GASTO_CONCEPTO"].ToString().Length > 0) COD_GASTO_CONCEPTO = Convert.ToInt32(dr["COD_GASTO_CONCEPTO"]);
        }

        /// <summary>
        /// Sets the same COD_GASTO_CONCEPTO on every line of this gasto for this empresa, not just
        /// on this line, because COD_CONCEPTO is not in the WHERE clause. Only COD_GASTO,
        /// COD_EMPRESA and COD_GASTO_CONCEPTO need to be set before calling it.
        /// </summary>
        public int UpdateGastoDiferentesConceptos()
        {

            string sSQL;
            int iResult;
            ListaParamsProc lista = new ListaParamsProc();
            sSQL = "UPDATE GASTO_IMPORTE SET COD_GASTO_CONCEPTO = @COD_GASTO_CONCEPTO " +
                   "WHERE ID_COMPANY = @ID_COMPANY AND COD_GASTO = @COD_GASTO AND COD_EMPRESA = @COD_EMPRESA";

            lista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lista.Add("COD_GASTO", SqlDbType.Int, COD_GASTO);
            lista.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            lista.Add("COD_GASTO_CONCEPTO", SqlDbType.Int, COD_GASTO_CONCEPTO);

            iResult = InterfaceSQL.EjecutarComandoSQL(sSQL, lista, TRANS);
            return iResult;
        }
    }
}
