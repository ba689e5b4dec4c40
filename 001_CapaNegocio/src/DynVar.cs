/*
 * Holds one DYNVAR key/value pair and writes it through InterfaceSQL.EjecutarComandoSQL, passing
 * Globals.sqlConnAuth, false and the inherited TRANS. It sends no ID_COMPANY, so Insert, Update
 * and Delete address rows by CLAVE alone. LlenaDatos fills CLAVE and VALOR from a row, as
 * ConsultaDynVar does for each result.
 */
using System.Data;

namespace Capa_Negocio
{
    public class DynVar : ObjetoTransaccional
    {
        #region Attributes

        private string _sOrigenError;
        private string _CLAVE;
        private string _VALOR;
        #endregion




        #region Fields, Properties
        public string CLAVE
        {
            get { return _CLAVE; }
            set { _CLAVE = value; }
        }

        public string VALOR
        {
            get { return _VALOR; }
            set { _VALOR = value; }
        }

        #endregion

        #region Constructors

        public DynVar()
        {
            Init();
        }

        private void Init()
        {
            CLAVE = string.Empty;
            VALOR = string.Empty;
        }
        #endregion

        #region Methods


        public int Insert()
        {
            string sQuery = null;
            int iRetorno;

            ListaParamsProc Parametros = new ListaParamsProc();
            // Only CLAVE and VALOR are written. Other DYNVAR columns, such as the ID_COMPANY that
            // ConsultaDynVar.ConsultaGrid filters on, get whatever the table supplies.
            sQuery = "INSERT INTO DYNVAR(CLAVE, VALOR) VALUES(@CLAVE, @VALOR);";
            Parametros.Add("CLAVE", SqlDbType.VarChar, CLAVE);
            Parametros.Add("VALOR", SqlDbType.VarChar, VALOR);

            iRetorno = InterfaceSQL.EjecutarComandoSQL(sQuery, Parametros, Globals.sqlConnAuth, false, TRANS);

            return iRetorno;
        }


        public int Update()
        {
            string sQuery = null;
            int iRetorno;
            ListaParamsProc Parametros = new ListaParamsProc();

            // CLAVE is both set and matched, so it cannot be renamed this way. Only VALOR changes,
            // on every row with this key.
            sQuery = "UPDATE DYNVAR SET CLAVE=@CLAVE, VALOR=@VALOR WHERE CLAVE=@CLAVE;";
            Parametros.Add("CLAVE", SqlDbType.VarChar, CLAVE);
            Parametros.Add("VALOR", SqlDbType.VarChar, VALOR);


            iRetorno = InterfaceSQL.EjecutarComandoSQL(sQuery, Parametros, Globals.sqlConnAuth, false, TRANS);
            return iRetorno;
        }


        public int Delete()
        {
            string sQuery = null;
            int iRetorno;
            ListaParamsProc Parametros = new ListaParamsProc();

            // Removes every row with this key, whatever its company.
            sQuery = "DELETE FROM DYNVAR WHERE CLAVE=@CLAVE;";
            Parametros.Add("CLAVE", SqlDbType.VarChar, CLAVE);


            iRetorno = InterfaceSQL.EjecutarComandoSQL(sQuery, Parametros, Globals.sqlConnAuth, false, TRANS);
            return iRetorno;
        }


        public void LlenaDatos(DataRow dr)
        {
            // A missing column or a NULL or empty value keeps the current property, which is an
            // empty string from Init.
            if (dr.Table.Columns.IndexOf("CLAVE") != -1)
            { if (dr["CLAVE"].ToString().Length > 0) CLAVE = System.Convert.ToString(dr["CLAVE"]); }
            if (dr.Table.Columns.IndexOf("VALOR") != -1)
            { if (dr["VALOR"].ToString().Length > 0) VALOR = System.Convert.ToString(dr["VALOR"]); }
        }
        #endregion

    }
}
