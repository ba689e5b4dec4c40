/*
 * Holds one CLIENTE_PLACA row, with a client code, a COD_PLACA, a description and a default flag,
 * and writes it through InterfaceSQL with parameterized statements. Insert assigns the next
 * COD_PLACA itself from ConsultaClientePlaca.RecuperaId, so the caller sets only the client, the
 * description and the flag. EstablecerPlacaPorDefecto clears the flag on all of the client's rows
 * before setting it on the row that matches this object. Statements take the company from
 * Globals.ID_COMPANY, not from the ID_COMPANY property.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class ClientePlaca
    {
        #region Variables

        string _sOrigenError;
        private int _ID_COMPANY;
        int _COD_CLIENTE;
        int _COD_PLACA;
        string _DESCRIPCION;
        bool _POR_DEFECTO;
        #endregion

        #region Propiedades

        public int ID_COMPANY
        {
            get { return _ID_COMPANY; }
            set { _ID_COMPANY = value; }
        }

        public int COD_CLIENTE
        {
            get { return _COD_CLIENTE; }
            set { _COD_CLIENTE = value; }
        }

        public int COD_PLACA
        {
            get { return _COD_PLACA; }
            set { _COD_PLACA = value; }
        }

        public string DESCRIPCION
        {
            get { return _DESCRIPCION; }
            set { _DESCRIPCION = value; }
        }

        public bool POR_DEFECTO
        {
            get { return _POR_DEFECTO; }
            set { _POR_DEFECTO = value; }
        }
        #endregion

        #region Constructor

        public ClientePlaca()
        {

            Init();
        }

        #endregion

        #region Funciones

        /// <summary>
        /// Codes start at -1 here, not 0 as in ClienteFestivo, so an object that CargarFicha found
        /// no row for carries -1 in COD_CLIENTE and COD_PLACA. ID_COMPANY keeps the int default of
        /// 0.
        /// </summary>
        private void Init()
        {
            _COD_CLIENTE = -1;
            _COD_PLACA = -1;
            _DESCRIPCION = string.Empty;
            _sOrigenError = this.GetType().ToString();
            POR_DEFECTO = false;
        }

        public int Insert()
        {
            string sSQL;
            int iRetorno;
            ListaParamsProc Lp = new ListaParamsProc();
            // Example: if the highest COD_PLACA in the company is 7, the new row gets 8. With no
            // rows, RecuperaId returns 0 and the first row gets 1. Numbering is per company, not
            // per client, and the chosen value is stored in COD_PLACA before the insert, so the
            // caller can read it afterwards.
            COD_PLACA = new ConsultaClientePlaca().RecuperaId() + 1;

            sSQL = "INSERT INTO CLIENTE_PLACA (ID_COMPANY, COD_CLIENTE, COD_PLACA, DESCRIPCION, POR_DEFECTO) VALUES (@ID_COMPANY, @COD_CLIENTE, @COD_PLACA, @DESCRIPCION, @POR_DEFECTO)";

            Lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Lp.Add("COD_CLIENTE", SqlDbType.Int, COD_CLIENTE);
            Lp.Add("COD_PLACA", SqlDbType.Int, COD_PLACA);
            Lp.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            // The flag is written as given, and the client's other rows are left untouched.
            // EstablecerPlacaPorDefecto is the method that resets them.
            Lp.Add("POR_DEFECTO", SqlDbType.Bit, POR_DEFECTO);

            iRetorno = InterfaceSQL.EjecutarComandoSQL(sSQL, Lp);

            return iRetorno;
        }

        public int Update()
        {
            string sSQL;
            int iRetorno;

            ListaParamsProc Lp = new ListaParamsProc();

            sSQL = "UPDATE CLIENTE_PLACA SET DESCRIPCION=@DESCRIPCION, POR_DEFECTO=@POR_DEFECTO WHERE ID_COMPANY=@ID_COMPANY AND COD_CLIENTE=@COD_CLIENTE AND COD_PLACA=@COD_PLACA;";

            Lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Lp.Add("COD_CLIENTE", SqlDbType.Int, COD_CLIENTE);
            Lp.Add("COD_PLACA", SqlDbType.Int, COD_PLACA);
            Lp.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            Lp.Add("POR_DEFECTO", SqlDbType.Bit, POR_DEFECTO);

            iRetorno = InterfaceSQL.EjecutarComandoSQL(sSQL, Lp);

            return iRetorno;
        }

        public int Delete()
        {
            string sSQL;
            int iRetorno;

            ListaParamsProc Lp = new ListaParamsProc();

            sSQL = "DELETE FROM CLIENTE_PLACA WHERE ID_COMPANY=@ID_COMPANY AND COD_CLIENTE=@COD_CLIENTE AND COD_PLACA=@COD_PLACA;";

            Lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Lp.Add("COD_CLIENTE", SqlDbType.Int, COD_CLIENTE);
            Lp.Add("COD_PLACA", SqlDbType.Int, COD_PLACA);

            iRetorno = InterfaceSQL.EjecutarComandoSQL(sSQL, Lp);

            return iRetorno;
        }

        public void LlenaDatos(DataRow dr)
        {            
            // COD_CLIENTE and COD_PLACA are read without a guard, so both columns must be present
            // and non-null. The description and the flag keep their current values when missing or
            // null.
            COD_CLIENTE = Convert.ToInt32(dr["COD_CLIENTE"]);                      
            COD_PLACA = Convert.ToInt32(dr["COD_PLACA"]);
            
            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
                if (dr["DESCRIPCION"].ToString().Length > 0)
                    DESCRIPCION = dr["DESCRIPCION"].ToString(); 

            if (dr.Table.Columns.IndexOf("POR_DEFECTO") != -1)
                if (dr["POR_DEFECTO"].ToString().Length > 0)
                    POR_DEFECTO = Convert.ToBoolean(dr["POR_DEFECTO"]);
        }

        /// <summary>
        /// Runs two separate statements that share one parameter list. The first sets POR_DEFECTO
        /// to 0 on every row of the client, and the second sets it to 1 on the row with this
        /// COD_PLACA. A negative result from either step returns false. If only the second step
        /// fails, the client is left with no flagged row.
        /// </summary>
        public bool EstablecerPlacaPorDefecto()
        {
            string sSQL;
            int iRetorno;
            ListaParamsProc Lp = new ListaParamsProc();

            sSQL = "UPDATE CLIENTE_PLACA SET POR_DEFECTO=0 WHERE ID_COMPANY=@ID_COMPANY AND COD_CLIENTE=@COD_CLIENTE;";

            Lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Lp.Add("COD_CLIENTE", SqlDbType.Int, COD_CLIENTE);
            Lp.Add("COD_PLACA", SqlDbType.Int, COD_PLACA);

            iRetorno = InterfaceSQL.EjecutarComandoSQL(sSQL, Lp);

            if (iRetorno < 0)
                return false;
            else
            {
                sSQL = "UPDATE CLIENTE_PLACA SET POR_DEFECTO=1 WHERE ID_COMPANY=@ID_COMPANY AND COD_CLIENTE=@COD_CLIENTE AND COD_PLACA=@COD_PLACA; ";

                iRetorno = InterfaceSQL.EjecutarComandoSQL(sSQL, Lp);

                if (iRetorno < 0)
                    return false;
                else
                    return true;
            }           
        }

        #endregion

    }
}
