/*
 * Holds one CLIENTE_REFERENCIA row, made of a client code, a reference code and a description, and
 * writes it with parameterized INSERT, UPDATE and DELETE statements run through
 * InterfaceSQL.EjecutarComandoSQL. Each method returns the int result of that call unchanged.
 * Insert picks its own COD_REFERENCIA from ConsultaClienteReferencia.RecuperaId plus one. Update
 * and Delete match on company, client and reference code, and the company is always taken from
 * Globals.ID_COMPANY. LlenaDatos fills the object from a DataRow.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class ClienteReferencia
    {
        #region Variables

        string _sOrigenError;
        int _COD_CLIENTE;
        int _COD_REFERENCIA;
        string _DESCRIPCION;
        #endregion

        #region Propiedades

        public int COD_CLIENTE
        {
            get { return _COD_CLIENTE; }
            set { _COD_CLIENTE = value; }
        }

        public int COD_REFERENCIA
        {
            get { return _COD_REFERENCIA; }
            set { _COD_REFERENCIA = value; }
        }

        public string DESCRIPCION
        {
            get { return _DESCRIPCION; }
            set { _DESCRIPCION = value; }
        }
        #endregion

        #region Constructor

        public ClienteReferencia()
        {

            Init();
        }

        #endregion

        #region Funciones

        /// <summary>
        /// Codes start at -1 and the description is empty, so these are the values seen on an
        /// object no row has been loaded into.
        /// </summary>
        private void Init()
        {
            _COD_CLIENTE = -1;
            _COD_REFERENCIA = -1;
            _DESCRIPCION = string.Empty;
            _sOrigenError = this.GetType().ToString();
        }

        public int Insert()
        {
            string sSQL;
            int iRetorno;
            ListaParamsProc Lp = new ListaParamsProc();
            // The new code is the value RecuperaId returns plus one. It is assigned to the
            // property before the parameters are built, so the caller can read it after Insert.
            COD_REFERENCIA = new ConsultaClienteReferencia().RecuperaId() + 1;
            
            sSQL = "INSERT INTO CLIENTE_REFERENCIA (ID_COMPANY, COD_CLIENTE, COD_REFERENCIA, DESCRIPCION) VALUES (@ID_COMPANY, @COD_CLIENTE, @COD_REFERENCIA, @DESCRIPCION)";

            Lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Lp.Add("COD_CLIENTE", SqlDbType.Int, COD_CLIENTE);
            Lp.Add("COD_REFERENCIA", SqlDbType.Int, COD_REFERENCIA);
            Lp.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);

            iRetorno = InterfaceSQL.EjecutarComandoSQL(sSQL, Lp);

            return iRetorno;
        }

        public int Update()
        {
            string sSQL;
            int iRetorno;

            ListaParamsProc Lp = new ListaParamsProc();

            // Only DESCRIPCION changes. The client and reference codes form the match key and
            // cannot be altered through Update.
            sSQL = "UPDATE CLIENTE_REFERENCIA SET DESCRIPCION=@DESCRIPCION WHERE ID_COMPANY=@ID_COMPANY AND COD_CLIENTE=@COD_CLIENTE AND COD_REFERENCIA=@COD_REFERENCIA;";

            Lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Lp.Add("COD_CLIENTE", SqlDbType.Int, COD_CLIENTE);
            Lp.Add("COD_REFERENCIA", SqlDbType.Int, COD_REFERENCIA);
            Lp.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);

            iRetorno = InterfaceSQL.EjecutarComandoSQL(sSQL, Lp);

            return iRetorno;
        }

        public int Delete()
        {
            string sSQL;
            int iRetorno;

            ListaParamsProc Lp = new ListaParamsProc();

            sSQL = "DELETE FROM CLIENTE_REFERENCIA WHERE ID_COMPANY=@ID_COMPANY AND COD_CLIENTE=@COD_CLIENTE AND COD_REFERENCIA=@COD_REFERENCIA;";

            Lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Lp.Add("COD_CLIENTE", SqlDbType.Int, COD_CLIENTE);
            Lp.Add("COD_REFERENCIA", SqlDbType.Int, COD_REFERENCIA);

            iRetorno = InterfaceSQL.EjecutarComandoSQL(sSQL, Lp);

            return iRetorno;
        }

        public void LlenaDatos(DataRow dr)
        {            
            // Both codes are read with no column or null check, so the row must contain them.
            // DESCRIPCION keeps its current value when the column is absent or empty.
            COD_CLIENTE = Convert.ToInt32(dr["COD_CLIENTE"]);                      
            COD_REFERENCIA = Convert.ToInt32(dr["COD_REFERENCIA"]);
            
            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
                if (dr["DESCRIPCION"].ToString().Length > 0)
                    DESCRIPCION = dr["DESCRIPCION"].ToString();           
        }

        #endregion

    }
}
