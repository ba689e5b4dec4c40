/*
 * Represents one GESTOR_EMPRESA link row, identified by Globals.ID_COMPANY, COD_GESTOR and
 * COD_EMPRESA, and writes it through InterfaceSQL. It derives from ObjetoTransaccional and passes
 * the inherited TRANS to every command. LlenaDatos loads the two codes from a DataRow, and the
 * write methods read them back from the properties, so they must be set or loaded before writing.
 */
namespace Capa_Negocio
{
    using System;
    using System.Data;

    public class GestorEmpresa : ObjetoTransaccional
    {
        private int  _COD_GESTOR;
        private int  _COD_EMPRESA;

        public  int  COD_GESTOR
        {
            get { return _COD_GESTOR; }
            set { _COD_GESTOR = value; }
        }
        public  int  COD_EMPRESA
        {
            get { return _COD_EMPRESA; }
            set { _COD_EMPRESA = value; }
        }
    
        public GestorEmpresa()
        {
            Init();
        }

        private void Init()
        {
            // Both codes start at 0 until assigned or loaded from a row.
            this.COD_GESTOR = 0;
            this.COD_EMPRESA = 0;

        }

        public int Insert()
        {
            int result;
            ListaParamsProc lpp = new ListaParamsProc();
            string strSQLComplemento =
              "INSERT INTO " +
            "	GESTOR_EMPRESA (ID_COMPANY, COD_GESTOR, COD_EMPRESA) VALUES " +
            "	(@ID_COMPANY, @COD_GESTOR, @COD_EMPRESA); ";
            // The company comes from Globals, not from this object, so a link is always written
            // for the current company.
            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("COD_GESTOR", SqlDbType.Int, this.COD_GESTOR);
            lpp.Add("COD_EMPRESA", SqlDbType.Int, this.COD_EMPRESA);

            // Returns whatever EjecutarComandoSQL reports for the statement run with the inherited
            // TRANS.
            result = InterfaceSQL.EjecutarComandoSQL(strSQLComplemento, lpp, TRANS);
            return result;
        }

        public int Update()
        {
            int result;
            ListaParamsProc lpp = new ListaParamsProc();
            string strSQLComplemento =
              "UPDATE " +
            "	GESTOR_EMPRESA SET " +
            "	COD_GESTOR = @COD_GESTOR, " +
            "	COD_EMPRESA = @COD_EMPRESA WHERE " +
            "	ID_COMPANY = @ID_COMPANY " +
            "	AND COD_GESTOR = @COD_GESTOR " +
            "	AND COD_EMPRESA = @COD_EMPRESA; ";
            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("COD_GESTOR", SqlDbType.Int, this.COD_GESTOR);
            lpp.Add("COD_EMPRESA", SqlDbType.Int, this.COD_EMPRESA);

            result = InterfaceSQL.EjecutarComandoSQL(strSQLComplemento, lpp, TRANS);
            return result;
        }

        public int Delete()
        {
            int result;
            ListaParamsProc lpp = new ListaParamsProc();
            // Removes every row matching all three keys, with the codes taken from the current
            // property values.
            string strSQLComplemento =
              "DELETE FROM " +
            "	GESTOR_EMPRESA WHERE " +
            "	ID_COMPANY = @ID_COMPANY " +
            "	AND COD_GESTOR = @COD_GESTOR " +
            "	AND COD_EMPRESA = @COD_EMPRESA; ";
            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("COD_GESTOR", SqlDbType.Int, this.COD_GESTOR);
            lpp.Add("COD_EMPRESA", SqlDbType.Int, this.COD_EMPRESA);

            result = InterfaceSQL.EjecutarComandoSQL(strSQLComplemento, lpp, TRANS);
            return result;
        }

        public void LlenaDatos(DataRow dr)
        {
            // Presence is checked first so rows lacking a column still load. DBNull.ToString is
            // empty, so a NULL leaves the current value, e.g. a NULL COD_EMPRESA keeps 0.
            if (dr.Table.Columns.IndexOf("COD_GESTOR") != -1)
                if (dr["COD_GESTOR"].ToString().Length > 0)
                    COD_GESTOR = Convert.ToInt32(dr["COD_GESTOR"]);

            if (dr.Table.Columns.IndexOf("COD_EMPRESA") != -1)
                if (dr["COD_EMPRESA"].ToString().Length > 0)
                    COD_EMPRESA = Convert.ToInt32(dr["COD_EMPRESA"]);

        }
    }

}
