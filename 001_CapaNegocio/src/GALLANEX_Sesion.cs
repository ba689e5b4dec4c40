using System;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    /// <summary>
    /// Holds one row of GALLANEX_SESION. The company is not a property: every statement reads
    /// Globals.ID_COMPANY at the moment it runs, so changing that global between loading and saving
    /// sends the row to a different company.
    /// </summary>
    public class GALLANEX_Sesion
    {
        #region Variables privadas
        private string _sOrigenError;
        private int _COD_USUARIO;
        private DateTime _TIME;
        private string _MAC;
        private string _NOMBRE_PC;
        private string _SERIAL_HD;
        #endregion

        #region Constructores

        public GALLANEX_Sesion()
        {
            Init();
        }
        #endregion

        #region Métodos

        #region Métodos privados

        /// <summary>
        /// These defaults carry meaning. DateTime.MinValue means "no time": Insert and Update send
        /// it as a database NULL, and LlenaDatos leaves it in place when the column is NULL. The
        /// strings start empty, not null.
        /// </summary>
        private void Init()
        {
            //--Establecemos los valores por defecto
            _COD_USUARIO = 0;
            _TIME = DateTime.MinValue;
            _MAC = String.Empty;
            _NOMBRE_PC = String.Empty;
            _SERIAL_HD = String.Empty;
        }

        #endregion

        #region Métodos públicos

        //--------------------------------------------------------------------------
        public int Insert()
        //--------------------------------------------------------------------------
        {
            //--Declaramos las variables locales
            string sSQL;
            // Adds this object's fields as a new row for the current company and returns the row
            // count reported by InterfaceSQL.EjecutarComandoSQL. Nothing here checks for an
            // existing row for the same user; ConsultaGALLANEX_Sesion.Existe answers that.
            int iRowsAffected;
            //Declara la lista de parámetros
            ListaParamsProc lParams = new ListaParamsProc();
            //--Sentencia de inserción
            sSQL = "INSERT INTO GALLANEX_SESION" +
            "(ID_COMPANY, COD_USUARIO, TIME, MAC, NOMBRE_PC, SERIAL_HD) " +
            "VALUES" +
            "(@ID_COMPANY, @COD_USUARIO, @TIME, @MAC, @NOMBRE_PC, @SERIAL_HD);";
            //--Fijamos los parámetros
            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO);
            // DateTime.MinValue is year 1, which is below the SQL Server datetime range that
            // starts in 1753. Sending it as NULL keeps the value inside that range.
            if (TIME == DateTime.MinValue)
                lParams.Add("TIME", SqlDbType.DateTime, DBNull.Value);
            else
                lParams.Add("TIME", SqlDbType.DateTime, TIME);
            lParams.Add("MAC", SqlDbType.VarChar, MAC);
            lParams.Add("NOMBRE_PC", SqlDbType.VarChar, NOMBRE_PC);
            lParams.Add("SERIAL_HD", SqlDbType.VarChar, SERIAL_HD);
            //--Ejecutamos la sentencia de inserción
            iRowsAffected = InterfaceSQL.EjecutarComandoSQL(sSQL, lParams);
            //--Devolvemos el resultado de la ejecución de la sentencia
            return iRowsAffected;
        }
        //--------------------------------------------------------------------------

        //--------------------------------------------------------------------------
        public int Update()
        //--------------------------------------------------------------------------
        {
            //--Declaramos las variables locales
            string sSQL;
            // Finds the row by company and user code. COD_USUARIO also appears in the SET list,
            // but it gets the same value as in the WHERE clause, so a session can never move to
            // another user. Returns 0 when no row matches.
            int iRowsAffected;
            //Declara la lista de parámetros
            ListaParamsProc lParams = new ListaParamsProc();
            
            //--Sentencia de actualización
            sSQL = "UPDATE GALLANEX_SESION SET " +
             " COD_USUARIO=@COD_USUARIO, TIME=@TIME, MAC=@MAC, NOMBRE_PC=@NOMBRE_PC, SERIAL_HD=@SERIAL_HD" +
            " WHERE ID_COMPANY=@ID_COMPANY AND COD_USUARIO=@COD_USUARIO;";

            //--Fijamos los parámetros
            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO);
            // This is the same NULL rule as in Insert. Keep both in step so a row read back by
            // LlenaDatos round-trips unchanged.
            if (TIME == DateTime.MinValue)
                lParams.Add("TIME", SqlDbType.DateTime, DBNull.Value);
            else
                lParams.Add("TIME", SqlDbType.DateTime, TIME);
            lParams.Add("MAC", SqlDbType.VarChar, MAC);
            lParams.Add("NOMBRE_PC", SqlDbType.VarChar, NOMBRE_PC);
            lParams.Add("SERIAL_HD", SqlDbType.VarChar, SERIAL_HD);
            //--Ejecutamos la sentencia de actualización
            iRowsAffected = InterfaceSQL.EjecutarComandoSQL(sSQL, lParams);
            //--Devolvemos el resultado de la ejecución de la sentencia
            return iRowsAffected;
        }

        // mantengo registro de quien entra y quien sale:

        public int InsertAuth(int IdCompany, DateTime FechaHora, String Usuario, String Tipo)
        //--------------------------------------------------------------------------
        {
            //--Declaramos las variables locales
            string sSQL;
            // Writes one login/logout audit entry to LOG_OV. Unlike the other statements, the
            // company comes from the IdCompany argument, the statement runs on
            // Globals.sqlConnAuth, and INFO stores Globals.Version.
            int iRowsAffected;
            //Declara la lista de parámetros
            ListaParamsProc lParams = new ListaParamsProc();
            //--Sentencia de inserción
            sSQL = "INSERT INTO LOG_OV(ID_COMPANY, FECHA_HORA, USUARIO, TIPO, INFO) " +
            "VALUES" +
            "(@ID_COMPANY, @FECHA_HORA, @USUARIO, @TIPO, @INFO);";
       
            
            //--Fijamos los parámetros
            lParams.Add("ID_COMPANY", SqlDbType.Int, IdCompany);
            // FechaHora is sent as given, with no DateTime.MinValue check, so callers must pass a
            // real time.
            lParams.Add("FECHA_HORA", SqlDbType.DateTime, FechaHora);
            lParams.Add("USUARIO", SqlDbType.NVarChar, Usuario);
            lParams.Add("TIPO", SqlDbType.NVarChar, Tipo);
            lParams.Add("INFO", SqlDbType.NVarChar, Globals.Version);

            ////--Ejecutamos la sentencia de inserción

            try
            {
                // Any exception is caught and turned into -1, so a failed audit write never
                // reaches the caller. Callers that care must test for -1.
                iRowsAffected = InterfaceSQL.EjecutarComandoSQL(sSQL, lParams,Globals.sqlConnAuth,false);
               
            }
            catch (Exception)
            {
                iRowsAffected = -1;
            }

            //--Devolvemos el resultado de la ejecución de la sentencia
            return iRowsAffected;
        }
        //--------------------------------------------------------------------------

        //--------------------------------------------------------------------------
        public int Delete()
        //--------------------------------------------------------------------------
        {
            //--Declaramos las variables locales
            string sSQL;
            // Removes the session rows for COD_USUARIO in the current company only. Returns 0 if
            // there are none.
            int iRowsAffected;
            //Declara la lista de parámetros
            ListaParamsProc lParams = new ListaParamsProc();

            //--Sentencia de borrado
            sSQL = "DELETE FROM GALLANEX_SESION WHERE ID_COMPANY=@ID_COMPANY AND COD_USUARIO=@COD_USUARIO;";

            //--Fijamos los parámetros
            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO);
            
            //--Ejecutamos la sentencia de borrado
            iRowsAffected = InterfaceSQL.EjecutarComandoSQL(sSQL, lParams);
            //--Devolvemos el resultado de la ejecución de la sentencia
            return iRowsAffected;
        }
        //--------------------------------------------------------------------------

        //--------------------------------------------------------------------------
        public void LlenaDatos(DataRow dr)
        //--------------------------------------------------------------------------
        {
            #region Verificar si los campos existen para no arrojar un error

            // A field is copied only when its column exists in the row's table and its text is
            // non-empty. DBNull.ToString() is empty, so a NULL column keeps the current value,
            // either the Init default or one set earlier. This lets the method take rows from
            // partial SELECTs.
            if (dr.Table.Columns.IndexOf("COD_USUARIO") != -1)
                if (dr["COD_USUARIO"].ToString().Length > 0)
                    COD_USUARIO = Convert.ToInt32(dr["COD_USUARIO"]);
            if (dr.Table.Columns.IndexOf("TIME") != -1)
                if (dr["TIME"].ToString().Length > 0)
                    TIME = Convert.ToDateTime(dr["time"]);
            if (dr.Table.Columns.IndexOf("MAC") != -1)
                if (dr["MAC"].ToString().Length > 0)
                    MAC = Convert.ToString(dr["MAC"]);
            if (dr.Table.Columns.IndexOf("NOMBRE_PC") != -1)
                if (dr["NOMBRE_PC"].ToString().Length > 0)
                    NOMBRE_PC = Convert.ToString(dr["NOMBRE_PC"]);
            if (dr.Table.Columns.IndexOf("SERIAL_HD") != -1)
                if (dr["SERIAL_HD"].ToString().Length > 0)
                    SERIAL_HD = Convert.ToString(dr["SERIAL_HD"]);
         
            #endregion
        }
        //--------------------------------------------------------------------------

        #endregion

        #endregion

        #region Propiedades públicas

        //--------------------------------------------------------------------------
        public int COD_USUARIO
        //--------------------------------------------------------------------------
        {
            get { return _COD_USUARIO; }
            set { _COD_USUARIO = value; }
        }
        //--------------------------------------------------------------------------
        //--------------------------------------------------------------------------
        public DateTime TIME
        //--------------------------------------------------------------------------
        {
            get { return _TIME; }
            set { _TIME = value; }
        }
        //--------------------------------------------------------------------------
        //--------------------------------------------------------------------------
        public string MAC
        //--------------------------------------------------------------------------
        {
            get { return _MAC; }
            set { _MAC = value; }
        }
        //--------------------------------------------------------------------------
        //--------------------------------------------------------------------------
        public string NOMBRE_PC
        //--------------------------------------------------------------------------
        {
            get { return _NOMBRE_PC; }
            set { _NOMBRE_PC = value; }
        }
        //--------------------------------------------------------------------------
        //--------------------------------------------------------------------------
        public string SERIAL_HD
        //--------------------------------------------------------------------------
        {
            get { return _SERIAL_HD; }
            set { _SERIAL_HD = value; }
        }
        //--------------------------------------------------------------------------


        #endregion
    }
}
