/*
 * Holds one SERVICIO_TIPO record and writes it with parameterized statements scoped to
 * Globals.ID_COMPANY. A record has a string code, description, colour, accounting account, a
 * default flag and a driver-visibility flag. This class does not derive from ObjetoTransaccional,
 * so Insert, Update and Delete call EjecutarComandoSQL without a transaction argument. LlenaDatos
 * fills the properties from a DataRow. ServicioTipoPorDefecto moves the company's default flag to
 * this record inside a transaction it opens itself.
 */
using System;
using System.Data;
using System.Data.SqlClient;


namespace Capa_Negocio
{
    public class ServicioTipo
    {
        #region #region ATRIBUTOS

        private String _sOrigenError;

        private string _COD_SERVICIO_TIPO;
        private string _DESCRIPCION;
        private string _COLOR;
        private Boolean _POR_DEFECTO;
        private bool _VISIBLE_DRIVER;
        private string _CUENTA_CONTABLE;
        #endregion

        public string COD_SERVICIO_TIPO { get => _COD_SERVICIO_TIPO; set => _COD_SERVICIO_TIPO = value; }
        public string DESCRIPCION { get => _DESCRIPCION; set => _DESCRIPCION = value; }
        public string COLOR { get => _COLOR; set => _COLOR = value; }
        public bool POR_DEFECTO { get => _POR_DEFECTO; set => _POR_DEFECTO = value; }
        public bool VISIBLE_DRIVER { get => _VISIBLE_DRIVER; set => _VISIBLE_DRIVER = value; }
        public string CUENTA_CONTABLE { get => _CUENTA_CONTABLE; set => _CUENTA_CONTABLE = value; }


        #region #region CONSTRUCTOR

        public ServicioTipo()
        {
            Init();
        }

        #endregion

        #region METODOS

        /// <summary>
        /// Strings start empty and both flags start off, so nothing is marked default until set
        /// explicitly.
        /// </summary>
        private void Init()
        {
            _COD_SERVICIO_TIPO = string.Empty;
            _DESCRIPCION = string.Empty;
            _COLOR = string.Empty;
            _POR_DEFECTO = false;
            _VISIBLE_DRIVER = false;
            _CUENTA_CONTABLE = string.Empty;
        }

        /// <summary>
        /// The caller must set COD_SERVICIO_TIPO first. POR_DEFECTO is written as given, so
        /// inserting with it true does not clear the flag on other rows; ServicioTipoPorDefecto is
        /// the method that does that.
        /// </summary>
        public Int32 Insert()
        {


            string _query;
            Int32 iRes;

            ListaParamsProc _params = new ListaParamsProc();


            _query = "INSERT INTO SERVICIO_TIPO (ID_COMPANY, COD_SERVICIO_TIPO, DESCRIPCION, COLOR, "
                + "CUENTA_CONTABLE, POR_DEFECTO, VISIBLE_DRIVER)"
                + "VALUES (@ID_COMPANY, @COD_SERVICIO_TIPO, @DESCRIPCION, @COLOR, @CUENTA_CONTABLE, "
                + "@POR_DEFECTO, @VISIBLE_DRIVER)";

            _params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            _params.Add("COD_SERVICIO_TIPO", SqlDbType.VarChar, COD_SERVICIO_TIPO);
            _params.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            _params.Add("COLOR", SqlDbType.VarChar, COLOR);
            // CUENTA_CONTABLE is bound as NVarChar, while the other text fields use VarChar.
            _params.Add("CUENTA_CONTABLE", SqlDbType.NVarChar, CUENTA_CONTABLE);
            _params.Add("POR_DEFECTO", SqlDbType.Bit, POR_DEFECTO);
            _params.Add("VISIBLE_DRIVER", SqlDbType.Bit, VISIBLE_DRIVER);

            iRes = InterfaceSQL.EjecutarComandoSQL(_query, _params);
            return iRes;
        }

        public Int32 Update()
        {
            string _query;
            Int32 iRes;

            ListaParamsProc _params = new ListaParamsProc();

            _params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            // The code appears only in the WHERE clause, so changing COD_SERVICIO_TIPO on the
            // object makes Update target a different row rather than rename this one.
            _query = "UPDATE SERVICIO_TIPO SET DESCRIPCION=@DESCRIPCION, COLOR=@COLOR, CUENTA_CONTABLE=@CUENTA_CONTABLE,"
                + " POR_DEFECTO=@POR_DEFECTO, VISIBLE_DRIVER=@VISIBLE_DRIVER WHERE ID_COMPANY = @ID_COMPANY AND COD_SERVICIO_TIPO=@COD_SERVICIO_TIPO;";

            _params.Add("COD_SERVICIO_TIPO", SqlDbType.VarChar, COD_SERVICIO_TIPO);
            _params.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            _params.Add("COLOR", SqlDbType.VarChar, COLOR);
            _params.Add("CUENTA_CONTABLE", SqlDbType.NVarChar, CUENTA_CONTABLE);
            _params.Add("POR_DEFECTO", SqlDbType.Bit, POR_DEFECTO);
            _params.Add("VISIBLE_DRIVER", SqlDbType.Bit, VISIBLE_DRIVER);

            iRes = InterfaceSQL.EjecutarComandoSQL(_query, _params);
            return iRes;
        }

        public Int32 Delete()
        {
            Int32 iRes;
            string _query;
            ListaParamsProc _params = new ListaParamsProc();

            _query = "DELETE FROM SERVICIO_TIPO WHERE ID_COMPANY = @ID_COMPANY AND COD_SERVICIO_TIPO=@COD_SERVICIO_TIPO;";

            _params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            _params.Add("COD_SERVICIO_TIPO", SqlDbType.VarChar, COD_SERVICIO_TIPO);

            iRes = InterfaceSQL.EjecutarComandoSQL(_query, _params);
            return iRes;
        }


        public void LlenaDatos(DataRow dr)
        {
            // The code is read with ToString, so a NULL code becomes an empty string instead of
            // throwing.
            COD_SERVICIO_TIPO = dr["COD_SERVICIO_TIPO"].ToString();

            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
                if (dr["DESCRIPCION"].ToString().Length > 0)
                    DESCRIPCION = dr["DESCRIPCION"].ToString();

            if (dr.Table.Columns.IndexOf("COLOR") != -1)
                if (dr["COLOR"].ToString().Length > 0)
                    COLOR = Convert.ToString(dr["COLOR"]);

            // Each optional column is loaded only when it is present and non-empty. A NULL bit
            // reads as empty and leaves the flag at its current value.
            if (dr.Table.Columns.IndexOf("POR_DEFECTO") != -1)
                if (dr["POR_DEFECTO"].ToString().Length > 0)
                    POR_DEFECTO = Convert.ToBoolean(dr["POR_DEFECTO"]);

            if (dr.Table.Columns.IndexOf("VISIBLE_DRIVER") != -1)
                if (dr["VISIBLE_DRIVER"].ToString().Length > 0)
                    VISIBLE_DRIVER = Convert.ToBoolean(dr["VISIBLE_DRIVER"]);

            if (dr.Table.Columns.IndexOf("CUENTA_CONTABLE") != -1)
                if (dr["CUENTA_CONTABLE"].ToString().Length > 0)
                    CUENTA_CONTABLE = dr["CUENTA_CONTABLE"].ToString();
        }

        /// <summary>
        /// Makes this record the company's only default by first clearing POR_DEFECTO on every row,
        /// then setting it on this code, both in one transaction. For example, if A is the default
        /// and this is B, the first update clears A and the second sets B and returns 1, so the
        /// transaction commits. If B does not exist, the second call returns something other than 1
        /// and the transaction rolls back, so A stays the default.
        /// </summary>
        public bool ServicioTipoPorDefecto()
        {
            bool bRes = true;
            ListaParamsProc _params = new ListaParamsProc();
            string sQuery = "";
            _params.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            // One parameter list serves both statements; the first statement never references
            // @COD_SERVICIO_TIPO.
            _params.Add("COD_SERVICIO_TIPO", System.Data.SqlDbType.NVarChar, COD_SERVICIO_TIPO);

            SqlTransaction trans = InterfaceSQL.AbrirTransaccion();
            int result = -1;
            // Poner todos los tipos de servicio a false
            sQuery = "UPDATE SERVICIO_TIPO SET POR_DEFECTO = 0 WHERE ID_COMPANY=@ID_COMPANY ";
            // ejecutar sql
            result = InterfaceSQL.EjecutarComandoSQL(sQuery, _params, trans);
            // Only a negative result from the clearing step counts as failure; zero is accepted.
            if (result < 0)
                bRes = false;

            //Poner el tipo de servicio actual a defecto
            sQuery = "UPDATE SERVICIO_TIPO SET POR_DEFECTO = 1 WHERE ID_COMPANY=@ID_COMPANY AND COD_SERVICIO_TIPO=@COD_SERVICIO_TIPO ";
            result = InterfaceSQL.EjecutarComandoSQL(sQuery, _params, trans);
            // Setting the flag must return exactly 1; any other value rolls back both steps.
            if (result != 1)
                bRes = false;

            if (bRes)
                InterfaceSQL.CommitTransaccion(trans);
            else
                InterfaceSQL.RollbackTransaccion(trans);

            return bRes;
        }
        #endregion
    }
}
