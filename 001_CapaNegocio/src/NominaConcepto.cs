/*
 * Holds one NOMINA_CONCEPTO row in memory and writes it back with Insert, Update and Delete,
 * always under Globals.ID_COMPANY. A COD_NOMINA_CONCEPTO of 0 stands for a database NULL in every
 * command. Update and Delete add an explicit IS NULL branch so that such rows can still be found.
 * LlenaDatos fills the properties from any DataRow, skipping missing or null columns. None of the
 * commands passes a transaction.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class NominaConcepto
    {
        private int _COD_EMPRESA;
        private int _COD_NOMINA;
        private int _COD_NOMINA_CONCEPTO;
        private decimal _IMPORTE;

        public int COD_EMPRESA
        {
            get { return _COD_EMPRESA; }
            set { _COD_EMPRESA = value; }
        }
        public int COD_NOMINA
        {
            get { return _COD_NOMINA; }
            set { _COD_NOMINA = value; }
        }
        public int COD_NOMINA_CONCEPTO
        {
            get { return _COD_NOMINA_CONCEPTO; }
            set { _COD_NOMINA_CONCEPTO = value; }
        }
        public decimal IMPORTE
        {
            get { return _IMPORTE; }
            set { _IMPORTE = value; }
        }

        public NominaConcepto()
        {
            Init();
        }

        /// <summary>
        /// All codes start at 0. Written before any code is set, this object stores a null concept
        /// code.
        /// </summary>
        private void Init()
        {
            _COD_EMPRESA = 0;
            _COD_NOMINA = 0;
            _COD_NOMINA_CONCEPTO = 0;
            _IMPORTE = 0m;
        }

        /// <summary>
        /// Returns whatever EjecutarComandoSQL returns, unchanged. No concept code is generated
        /// here.
        /// </summary>
        public int Insert()
        {
            string strSQL;
            int intRetorno;
            ListaParamsProc parametrosSQL = new ListaParamsProc();

            strSQL = "INSERT INTO NOMINA_CONCEPTO(ID_COMPANY, COD_EMPRESA, COD_NOMINA, COD_NOMINA_CONCEPTO, IMPORTE) ";
            strSQL += "VALUES(@ID_COMPANY, @COD_EMPRESA, @COD_NOMINA, @COD_NOMINA_CONCEPTO, @IMPORTE);";
            parametrosSQL.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametrosSQL.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            parametrosSQL.Add("COD_NOMINA", SqlDbType.Int, COD_NOMINA);
            // A concept code of 0 is sent as DBNull, so the stored column is NULL, not 0.
            if (COD_NOMINA_CONCEPTO != 0)
                parametrosSQL.Add("COD_NOMINA_CONCEPTO", SqlDbType.Int, COD_NOMINA_CONCEPTO);
            else
                parametrosSQL.Add("COD_NOMINA_CONCEPTO", SqlDbType.Int, DBNull.Value);
            parametrosSQL.Add("IMPORTE", SqlDbType.Decimal, IMPORTE);

            intRetorno = InterfaceSQL.EjecutarComandoSQL(strSQL, parametrosSQL);

            return intRetorno;
        }

        /// <summary>
        /// The SET list reuses the WHERE parameters for the key columns, so those columns are
        /// rewritten with their current values and only IMPORTE can change. The keys cannot be
        /// changed through this method.
        /// </summary>
        public int Update()
        {
            string strSQL;
            int intRetorno;
            ListaParamsProc parametrosSQL = new ListaParamsProc();

            strSQL = "UPDATE NOMINA_CONCEPTO SET ";
            strSQL += "ID_COMPANY=@ID_COMPANY, COD_EMPRESA=@COD_EMPRESA, COD_NOMINA=@COD_NOMINA, COD_NOMINA_CONCEPTO=@COD_NOMINA_CONCEPTO, IMPORTE=@IMPORTE ";
            // In SQL, NULL = NULL is not true, so the IS NULL pair is what lets a code of 0 (sent
            // as NULL) match rows whose code is null. For example, with code 0 only rows with a
            // null code are updated; with code 5 only rows coded 5 are updated.
            strSQL += "WHERE ID_COMPANY=@ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA AND COD_NOMINA=@COD_NOMINA AND (COD_NOMINA_CONCEPTO=@COD_NOMINA_CONCEPTO OR (COD_NOMINA_CONCEPTO IS NULL AND @COD_NOMINA_CONCEPTO IS NULL));";
            parametrosSQL.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametrosSQL.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            parametrosSQL.Add("COD_NOMINA", SqlDbType.Int, COD_NOMINA);
            if (COD_NOMINA_CONCEPTO != 0)
                parametrosSQL.Add("COD_NOMINA_CONCEPTO", SqlDbType.Int, COD_NOMINA_CONCEPTO);
            else
                parametrosSQL.Add("COD_NOMINA_CONCEPTO", SqlDbType.Int, DBNull.Value);
            parametrosSQL.Add("IMPORTE", SqlDbType.Decimal, IMPORTE);

            intRetorno = InterfaceSQL.EjecutarComandoSQL(strSQL, parametrosSQL);

            return intRetorno;
        }

        /// <summary>
        /// Uses the same null-aware match as Update, so a code of 0 deletes the rows with a null
        /// concept code for this empresa and nomina.
        /// </summary>
        public int Delete()
        {
            string strSQL;
            int intRetorno;
            ListaParamsProc parametrosSQL = new ListaParamsProc();

            strSQL = "DELETE FROM NOMINA_CONCEPTO ";
            strSQL += "WHERE ID_COMPANY=@ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA AND COD_NOMINA=@COD_NOMINA AND (COD_NOMINA_CONCEPTO=@COD_NOMINA_CONCEPTO OR (COD_NOMINA_CONCEPTO IS NULL AND @COD_NOMINA_CONCEPTO IS NULL));";
            parametrosSQL.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametrosSQL.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            parametrosSQL.Add("COD_NOMINA", SqlDbType.Int, COD_NOMINA);
            if (COD_NOMINA_CONCEPTO != 0)
                parametrosSQL.Add("COD_NOMINA_CONCEPTO", SqlDbType.Int, COD_NOMINA_CONCEPTO);
            else
                parametrosSQL.Add("COD_NOMINA_CONCEPTO", SqlDbType.Int, DBNull.Value);

            intRetorno = InterfaceSQL.EjecutarComandoSQL(strSQL, parametrosSQL);

            return intRetorno;
        }

        /// <summary>
        /// Each property is set only when its column exists and its text is non-empty. DBNull's
        /// ToString is empty, so nulls leave the current value in place. For example, a
        /// ConsultaGrid row with a null IMPORTE leaves IMPORTE at 0 on a new object. That grid has
        /// no COD_EMPRESA or COD_NOMINA columns, so those two properties stay untouched.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("COD_EMPRESA") != -1)
                if (dr["COD_EMPRESA"].ToString().Length > 0)
                    COD_EMPRESA = Convert.ToInt32(dr["COD_EMPRESA"]);

            if (dr.Table.Columns.IndexOf("COD_NOMINA") != -1)
                if (dr["COD_NOMINA"].ToString().Length > 0)
                    COD_NOMINA = Convert.ToInt32(dr["COD_NOMINA"]);

            if (dr.Table.Columns.IndexOf("COD_NOMINA_CONCEPTO") != -1)
                if (dr["COD_NOMINA_CONCEPTO"].ToString().Length > 0)
                    COD_NOMINA_CONCEPTO = Convert.ToInt32(dr["COD_NOMINA_CONCEPTO"]);

            if (dr.Table.Columns.IndexOf("IMPORTE") != -1)
                if (dr["IMPORTE"].ToString().Length > 0)
                    IMPORTE = Convert.ToDecimal(dr["IMPORTE"]);
        }
    }
}
