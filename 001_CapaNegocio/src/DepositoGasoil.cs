/*
 * Maps rows of the DEPOSITO_GASOIL table to objects and back, through parameterized SQL sent to
 * InterfaceSQL. DepositoGasoil holds one row and writes it with Insert, Update and Delete.
 * ConsultaDepositoGasoil reads rows into DataTables, and CargarGrid and CargarFicha turn each
 * DataRow into a DepositoGasoil through LlenaDatos. Every statement in the file is restricted to
 * the company in Globals.ID_COMPANY. Because of that, a row's key is the pair of that global value
 * and COD_DEPOSITO_GASOIL.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;
using System.Data;

namespace Capa_Negocio
{
    ////////////////////////////////////////////////////////////////////////////
    //
    // DepositoGasoil
    //
    ////////////////////////////////////////////////////////////////////////////
    public class DepositoGasoil
    {

        #region Propiedades privadas

        string _sOrigenError;

        /// <summary>
        /// Filled by LlenaDatos from a row, but Insert, Update and Delete ignore it and bind
        /// Globals.ID_COMPANY instead.
        /// </summary>
        private int _ID_COMPANY;
        private int _COD_DEPOSITO_GASOIL;
        private string _DESCRIPCION;

        #endregion

        #region "Propiedades"

        public int ID_COMPANY
        {
            get
            {
                return this._ID_COMPANY;
            }
            set
            {
                this._ID_COMPANY = value;
            }
        }

        public int COD_DEPOSITO_GASOIL
        {
            get
            {
                return this._COD_DEPOSITO_GASOIL;
            }
            set
            {
                this._COD_DEPOSITO_GASOIL = value;
            }
        }

        public string DESCRIPCION
        {
            get
            {
                return this._DESCRIPCION;
            }
            set
            {
                this._DESCRIPCION = value;
            }
        }

        #endregion

        #region "Constructores"

        /// <summary>
        /// Init sets the defaults that LlenaDatos leaves in place for absent or empty columns.
        /// </summary>
        public DepositoGasoil()
        {
            Init();
        }

        #endregion

        #region "Metodos privados"

        private void Init()
        {
            _ID_COMPANY = 0;
            _COD_DEPOSITO_GASOIL = 0;
            _DESCRIPCION = String.Empty;
        }

        #endregion

        #region "Metodos publicos"

        /// <summary>
        /// Returns whatever InterfaceSQL.EjecutarComandoSQL returns for the statement.
        /// COD_DEPOSITO_GASOIL is written as given, so the caller must set it before calling.
        /// </summary>
        public int Insert()
        {
            String sComandoSQL;
            Int32 iRetorno;
            ListaParamsProc parametros = new ListaParamsProc();

            sComandoSQL = "INSERT INTO DEPOSITO_GASOIL(ID_COMPANY, COD_DEPOSITO_GASOIL, DESCRIPCION) VALUES(@ID_COMPANY" +
                                                                                        ", @COD_DEPOSITO_GASOIL" +
                                                                                        ", @DESCRIPCION" +
                                                                                        ");";

            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_DEPOSITO_GASOIL", SqlDbType.Int, this.COD_DEPOSITO_GASOIL);
            parametros.Add("DESCRIPCION", SqlDbType.VarChar, this.DESCRIPCION);

            iRetorno = InterfaceSQL.EjecutarComandoSQL(sComandoSQL, parametros);

            return iRetorno;
        }

        /// <summary>
        /// Only DESCRIPCION is changed. The row is located by Globals.ID_COMPANY and this object's
        /// COD_DEPOSITO_GASOIL.
        /// </summary>
        public int Update()
        {
            String sComandoSQL;
            Int32 iRetorno;
            ListaParamsProc parametros = new ListaParamsProc();

            sComandoSQL = "UPDATE DEPOSITO_GASOIL SET DESCRIPCION=@DESCRIPCION WHERE ID_COMPANY=@ID_COMPANY AND COD_DEPOSITO_GASOIL=@COD_DEPOSITO_GASOIL;";

            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_DEPOSITO_GASOIL", SqlDbType.Int, this.COD_DEPOSITO_GASOIL);
            parametros.Add("DESCRIPCION", SqlDbType.VarChar, this.DESCRIPCION);

            iRetorno = InterfaceSQL.EjecutarComandoSQL(sComandoSQL, parametros);

            return iRetorno;
        }

        /// <summary>
        /// Removes the row keyed by Globals.ID_COMPANY and COD_DEPOSITO_GASOIL. DESCRIPCION plays
        /// no part.
        /// </summary>
        public int Delete()
        {
            String sComandoSQL;
            Int32 iRetorno;
            ListaParamsProc parametros = new ListaParamsProc();

            sComandoSQL = "DELETE FROM DEPOSITO_GASOIL WHERE ID_COMPANY=@ID_COMPANY AND COD_DEPOSITO_GASOIL=@COD_DEPOSITO_GASOIL;";

            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_DEPOSITO_GASOIL", SqlDbType.Int, this.COD_DEPOSITO_GASOIL);

            iRetorno = InterfaceSQL.EjecutarComandoSQL(sComandoSQL, parametros);

            return iRetorno;
        }

        /// <summary>
        /// A column that is missing from the row's table is skipped. A value whose text is empty,
        /// which includes DBNull, is also skipped, so the property keeps its prior value. For
        /// example, a NULL DESCRIPCION on a new object stays String.Empty.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1)
                if (dr["ID_COMPANY"].ToString().Length > 0) ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);
            if (dr.Table.Columns.IndexOf("COD_DEPOSITO_GASOIL") != -1)
                if (dr["COD_DEPOSITO_GASOIL"].ToString().Length > 0) COD_DEPOSITO_GASOIL = Convert.ToInt32(dr["COD_DEPOSITO_GASOIL"]);
            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
                if (dr["DESCRIPCION"].ToString().Length > 0) DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
        }

        #endregion

    }


    ////////////////////////////////////////////////////////////////////////////
    //
    // ConsultaDepositoGasoil
    //
    ////////////////////////////////////////////////////////////////////////////

    public class ConsultaDepositoGasoil
    {

        #region "Atributos privados"

        /// <summary>
        /// Holds the runtime type name, set in Init. Each catch puts it in front of the caught
        /// message so the rethrown text names this class.
        /// </summary>
        string _sOrigenError;

        #endregion

        #region "Constructores"

        public ConsultaDepositoGasoil()
        {
            Init();
        }

        #endregion

        #region "Metodos privados"

        private void Init()
        {
            _sOrigenError = GetType().ToString();
        }

        #endregion

        #region "Metodos publicos"

        /// <summary>
        /// Returns every DEPOSITO_GASOIL column for the current company. A failure is rethrown as a
        /// new Exception whose message is the type name followed by the original message.
        /// </summary>
        public DataTable ConsultaGrid()
        {
            String sComandoSQL;
            DataTable dt;
            ListaParamsProc parametros = new ListaParamsProc();

            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            sComandoSQL = "SELECT * FROM DEPOSITO_GASOIL WHERE ID_COMPANY=@ID_COMPANY";

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sComandoSQL, parametros);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            return dt;
        }

        /// <summary>
        /// The result has zero rows when the code does not exist for the current company.
        /// </summary>
        public DataTable ConsultaFicha(Int32 COD_DEPOSITO_GASOIL)
        {
            String sComandoSQL;
            DataTable dt;
            ListaParamsProc parametros = new ListaParamsProc();

            try
            {
                parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                parametros.Add("COD_DEPOSITO_GASOIL", SqlDbType.Int, COD_DEPOSITO_GASOIL);

                sComandoSQL = "SELECT * FROM DEPOSITO_GASOIL WHERE ID_COMPANY=@ID_COMPANY AND COD_DEPOSITO_GASOIL=@COD_DEPOSITO_GASOIL;";

                dt = InterfaceSQL.EjecutarConsultaSQL(sComandoSQL, parametros);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            return dt;
        }

        /// <summary>
        /// Each row produces its own new DepositoGasoil, so values never carry over between rows.
        /// An empty table gives an empty list.
        /// </summary>
        public List<DepositoGasoil> CargarGrid()
        {
            DepositoGasoil regDepositoGasoil;
            List<DepositoGasoil> lstDepositoGasoil = new List<DepositoGasoil>();

            foreach (DataRow dr in ConsultaGrid().Rows)
            {
                regDepositoGasoil = new DepositoGasoil();

                regDepositoGasoil.LlenaDatos(dr);

                lstDepositoGasoil.Add(regDepositoGasoil);
            }
            return lstDepositoGasoil;
        }

        /// <summary>
        /// One object is reused across rows. If nothing is found, it comes back with Init defaults:
        /// code 0 and an empty description.
        /// </summary>
        public DepositoGasoil CargarFicha(Int32 COD_DEPOSITO_GASOIL)
        {
            DepositoGasoil regDepositoGasoil = new DepositoGasoil();

            foreach (DataRow dr in ConsultaFicha(COD_DEPOSITO_GASOIL).Rows)
            {
                regDepositoGasoil.LlenaDatos(dr);
            }
            return regDepositoGasoil;
        }

        /// <summary>
        /// Only COD_DEPOSITO_GASOIL is selected, because the test is just whether at least one row
        /// comes back.
        /// </summary>
        public bool Existe(Int32 COD_DEPOSITO_GASOIL)
        {
            String sComandoSQL;
            DataTable dt;

            ListaParamsProc parametros = new ListaParamsProc();

            sComandoSQL = "SELECT COD_DEPOSITO_GASOIL FROM DEPOSITO_GASOIL WHERE ID_COMPANY=@ID_COMPANY AND COD_DEPOSITO_GASOIL=@COD_DEPOSITO_GASOIL;";

            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_DEPOSITO_GASOIL", SqlDbType.Int, COD_DEPOSITO_GASOIL);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sComandoSQL, parametros);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            if (dt.Rows.Count == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Returns the highest COD_DEPOSITO_GASOIL for the current company. For stored codes 1, 3
        /// and 5 the result is 5.
        /// </summary>
        public Int32 RecuperaId()
        {
            String sComandoSQL, tmp;
            DataTable dt;

            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            sComandoSQL = "SELECT MAX(COD_DEPOSITO_GASOIL) AS MAX_REG FROM DEPOSITO_GASOIL WHERE ID_COMPANY=@ID_COMPANY;";

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sComandoSQL, parametros);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            // MAX with no matching rows yields one row holding NULL, whose text is empty, so 0 is
            // returned. The loop returns on the first row, and the final return is reached only if
            // the table has no rows.
            foreach (DataRow dr in dt.Rows)
            {
                tmp = dr["MAX_REG"].ToString();
                if (tmp == String.Empty)
                    return 0;
                else
                    return Convert.ToInt32(tmp);
            }

            return 0;
        }


        #endregion

    }

}
