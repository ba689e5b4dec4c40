/*
 * Keeps the list of users linked to a service activity in the SERV_DISCRE_ACTIVIDAD_USUARIO table,
 * one row per user. ServDiscreActividadUsuario writes single links, or deletes all links of one
 * activity, through InterfaceSQL with its inherited TRANS. ConsultaServDiscreActividadUsuario
 * reads single links, checks whether a link exists, and lists candidate users with a flag telling
 * whether each is already linked. Every statement binds the company from Globals.ID_COMPANY, and a
 * link is matched on COD_SERV_DISCRE, SERIE_FACT, COD_ACTIVIDAD and COD_USUARIO.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// One user-to-activity link. All four codes, together with the company, are the row's keys;
    /// there are no other data columns.
    /// </summary>
    public class ServDiscreActividadUsuario : ObjetoTransaccional
    {
        #region Variables Privadas
        string _sOrigenError;
        int _ID_COMPANY;
        int _COD_SERV_DISCRE;
        string _SERIE_FACT;
        int _COD_ACTIVIDAD;
        int _COD_USUARIO;
        #endregion

        #region Variables Públicas
        public int ID_COMPANY
        {
            get { return _ID_COMPANY; }
            set { _ID_COMPANY = value; }
        }

        public int COD_SERV_DISCRE
        {
            get { return _COD_SERV_DISCRE; }
            set { _COD_SERV_DISCRE = value; }
        }

        public string SERIE_FACT
        {
            get { return _SERIE_FACT; }
            set { _SERIE_FACT = value; }
        }

        public int COD_ACTIVIDAD
        {
            get { return _COD_ACTIVIDAD; }
            set { _COD_ACTIVIDAD = value; }
        }

        public int COD_USUARIO
        {
            get { return _COD_USUARIO; }
            set { _COD_USUARIO = value; }
        }
        #endregion

        #region Constructor - Destructor
        public ServDiscreActividadUsuario()
        {
            Init();
        }
        #endregion

        #region Metodos Privados
        /// <summary>
        /// Starts the object with the current company, zero codes and an empty series, so no field
        /// is null.
        /// </summary>
        private void Init()
        {
            _ID_COMPANY = Globals.ID_COMPANY;
            _COD_SERV_DISCRE = 0;
            _SERIE_FACT = string.Empty;
            _COD_ACTIVIDAD = 0;
            _COD_USUARIO = 0;
        }
        #endregion

        #region Metodos Públicos
        /// <summary>
        /// Inserts one link row from the current property values. The company comes from Globals,
        /// not from the ID_COMPANY property. No exception is caught here.
        /// </summary>
        public int Insert()
        {
            string sSQL;
            int iResult;
            ListaParamsProc lstParams = new ListaParamsProc();

            // Consulta SQL de inserción
            sSQL =
                "INSERT INTO SERV_DISCRE_ACTIVIDAD_USUARIO(" +
                "ID_COMPANY, " +
                "COD_SERV_DISCRE, " +
                "SERIE_FACT, " +
                "COD_ACTIVIDAD, " +
                "COD_USUARIO" +
                ") VALUES(" +
                "@ID_COMPANY, " +
                "@COD_SERV_DISCRE, " +
                "@SERIE_FACT, " +
                "@COD_ACTIVIDAD, " +
                "@COD_USUARIO" +
                ");";

            // Añadimos los parametros
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
            lstParams.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
            lstParams.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);
            lstParams.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO);

            // Ejecutamos la consulta
            iResult = InterfaceSQL.EjecutarComandoSQL(sSQL, lstParams, TRANS);

            return iResult;
        }

        /// <summary>
        /// Every SET column is also a WHERE condition bound to the same parameter, so the matched
        /// row is written back with the values it already has.
        /// </summary>
        public int Update()
        {
            string sSQL;
            int iResult;
            ListaParamsProc lstParams = new ListaParamsProc();

            // Consulta SQL de actualización
            sSQL =
                "UPDATE " +
                "SERV_DISCRE_ACTIVIDAD_USUARIO " +
                "SET " +
                "ID_COMPANY=@ID_COMPANY, " +
                "COD_SERV_DISCRE=@COD_SERV_DISCRE, " +
                "SERIE_FACT=@SERIE_FACT, " +
                "COD_ACTIVIDAD=@COD_ACTIVIDAD, " +
                "COD_USUARIO=@COD_USUARIO " +
                "WHERE " +
                "ID_COMPANY=@ID_COMPANY " +
                "AND COD_SERV_DISCRE=@COD_SERV_DISCRE " +
                "AND SERIE_FACT=@SERIE_FACT " +
                "AND COD_ACTIVIDAD=@COD_ACTIVIDAD " +
                "AND COD_USUARIO=@COD_USUARIO;";

            // Añadimos los parametros
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
            lstParams.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
            lstParams.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);
            lstParams.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO);

            // Ejecutamos la consulta
            iResult = InterfaceSQL.EjecutarComandoSQL(sSQL, lstParams, TRANS);

            return iResult;
        }

        /// <summary>
        /// Removes the one link matched by the four codes and the company.
        /// </summary>
        public int Delete()
        {
            string sSQL;
            int iResult;
            ListaParamsProc lstParams = new ListaParamsProc();

            // Consulta SQL de borrado
            sSQL =
                "DELETE FROM " +
                "SERV_DISCRE_ACTIVIDAD_USUARIO " +
                "WHERE " +
                "ID_COMPANY=@ID_COMPANY " +
                "AND COD_SERV_DISCRE=@COD_SERV_DISCRE " +
                "AND SERIE_FACT=@SERIE_FACT " +
                "AND COD_ACTIVIDAD=@COD_ACTIVIDAD " +
                "AND COD_USUARIO=@COD_USUARIO;";

            // Añadimos los parametros
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
            lstParams.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
            lstParams.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);
            lstParams.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO);

            // Ejecutamos la consulta
            iResult = InterfaceSQL.EjecutarComandoSQL(sSQL, lstParams, TRANS);

            return iResult;
        }

        /// <summary>
        /// Removes every user linked to the activity given by COD_SERV_DISCRE, SERIE_FACT and
        /// COD_ACTIVIDAD; COD_USUARIO is not used. If nothing is linked, no row is touched.
        /// </summary>
        public int DeleteAllUsuarios()
        {
            string sSQL;
            int iResult;
            ListaParamsProc lstParams = new ListaParamsProc();

            // Consulta SQL de borrado
            sSQL =
                "DELETE FROM " +
                "SERV_DISCRE_ACTIVIDAD_USUARIO " +
                "WHERE " +
                "ID_COMPANY=@ID_COMPANY " +
                "AND COD_SERV_DISCRE=@COD_SERV_DISCRE " +
                "AND SERIE_FACT=@SERIE_FACT " +
                "AND COD_ACTIVIDAD=@COD_ACTIVIDAD;";

            // Añadimos los parametros
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
            lstParams.Add("SERIE_FACT", SqlDbType.NVarChar, SERIE_FACT);
            lstParams.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);

            // Ejecutamos la consulta
            iResult = InterfaceSQL.EjecutarComandoSQL(sSQL, lstParams, TRANS);

            return iResult;
        }

        /// <summary>
        /// Copies the four codes from a DataRow, skipping columns that are missing or whose value
        /// is empty or NULL. ID_COMPANY is not read, so it keeps the Globals value set by Init.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("COD_SERV_DISCRE") != -1)
            {
                if (dr["COD_SERV_DISCRE"].ToString().Length > 0)
                    COD_SERV_DISCRE = Convert.ToInt32(dr["COD_SERV_DISCRE"]);
            }

            if (dr.Table.Columns.IndexOf("SERIE_FACT") != -1)
            {
                if (dr["SERIE_FACT"].ToString().Length > 0)
                    SERIE_FACT = Convert.ToString(dr["SERIE_FACT"]);
            }

            if (dr.Table.Columns.IndexOf("COD_ACTIVIDAD") != -1)
            {
                if (dr["COD_ACTIVIDAD"].ToString().Length > 0)
                    COD_ACTIVIDAD = Convert.ToInt32(dr["COD_ACTIVIDAD"]);
            }

            if (dr.Table.Columns.IndexOf("COD_USUARIO") != -1)
            {
                if (dr["COD_USUARIO"].ToString().Length > 0)
                    COD_USUARIO = Convert.ToInt32(dr["COD_USUARIO"]);
            }
        }
        #endregion
    }

    /// <summary>
    /// Read side for the link table: candidate list with participation flag, single-link load and
    /// existence check.
    /// </summary>
    public class ConsultaServDiscreActividadUsuario : ObjetoTransaccional
    {
        #region Variables Privadas
        string _sOrigenError;
        #endregion

        #region Constructor - Destructor
        public ConsultaServDiscreActividadUsuario()
        {
            Init();
        }
        #endregion

        #region Metodos Privados
        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }
        #endregion

        #region Metodos Públicos
        /// <summary>
        /// Lists users of the current company who hold a USUARIO_PERMISO row with COD_MANTENIMIENTO
        /// = 1. Each one carries PARTICIPANTE = 1 when linked to the given activity and 0
        /// otherwise. Errors are not wrapped here; they reach the caller as raised.
        /// </summary>
        public DataTable ConsultaGrid(
            int CodServDiscre,
            string SerieFact,
            int CodActividad)
        {
            ListaParamsProc lstParams = new ListaParamsProc();

            // Añadimos los parametros
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("COD_SERV_DISCRE", SqlDbType.Int, CodServDiscre);
            lstParams.Add("SERIE_FACT", SqlDbType.NVarChar, SerieFact);
            lstParams.Add("COD_ACTIVIDAD", SqlDbType.Int, CodActividad);

            // The activity filters sit inside the LEFT JOIN's ON clause, not in WHERE, so users
            // without a link still appear with NULL link columns. CASE turns that into 0. Moving
            // them to WHERE would drop every non-participant.
            string sSQL =
                "SELECT " +
                "\tU.COD_USUARIO, " +
                "\tU.NOMBRE, " +
                "\tCASE " +
                "\t\tWHEN PAU.COD_USUARIO IS NULL THEN 0 " +
                "\t\tELSE 1 " +
                "\tEND as PARTICIPANTE " +
                "FROM " +
                "\tUSUARIO U " +
                "\tLEFT JOIN SERV_DISCRE_ACTIVIDAD_USUARIO PAU ON ( " +
                "\t\tU.ID_COMPANY = PAU.ID_COMPANY " +
                "\t\tAND U.COD_USUARIO = PAU.COD_USUARIO " +
                "\t\tAND PAU.COD_SERV_DISCRE = @COD_SERV_DISCRE " +
                "\t\tAND PAU.SERIE_FACT = @SERIE_FACT " +
                "\t\tAND PAU.COD_ACTIVIDAD = @COD_ACTIVIDAD " +
                "\t) " +
                "\tJOIN USUARIO_PERMISO UP ON ( " +
                "\t\tU.ID_COMPANY = UP.ID_COMPANY " +
                "\t\tAND U.COD_USUARIO = UP.COD_USUARIO " +
                "\t) " +
                "WHERE " +
                "\tU.ID_COMPANY = @ID_COMPANY " +
                "\tAND UP.COD_MANTENIMIENTO = 1 ";

            // Unless the logged-in user's name contains SOPORTE in any case, the user whose login
            // is SOPORTE (compared in upper case) is removed from the list. Globals.LoggedUser
            // must not be null for ToUpper to succeed.
            if(!Globals.LoggedUser.ToUpper().Contains("SOPORTE"))
                sSQL = sSQL + " AND UPPER(U.USUARIO) <> 'SOPORTE' ";

            // Runs with this object's TRANS, so links written but not yet committed in the same
            // transaction are already reflected in PARTICIPANTE.
            return InterfaceSQL.EjecutarConsultaSQL(sSQL, lstParams, TRANS);
        }

        /// <summary>
        /// Fetches the link matching all four codes within TRANS. Errors come back with the type
        /// name prefixed to the message.
        /// </summary>
        public DataTable ConsultaFicha(int COD_SERV_DISCRE, string SERIE_FACT, int COD_ACTIVIDAD, int COD_USUARIO)
        {
            DataTable dtResult;
            ListaParamsProc lstParams = new ListaParamsProc();

            try
            {
                // Añadimos los parametros
                lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lstParams.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
                lstParams.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
                lstParams.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);
                lstParams.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO);

                dtResult = InterfaceSQL.EjecutarConsultaSQL(
                "SELECT * FROM " +
                "SERV_DISCRE_ACTIVIDAD_USUARIO " +
                "WHERE " +
                "ID_COMPANY=@ID_COMPANY " +
                "AND COD_SERV_DISCRE=@COD_SERV_DISCRE " +
                "AND SERIE_FACT=@SERIE_FACT " +
                "AND COD_ACTIVIDAD=@COD_ACTIVIDAD " +
                "AND COD_USUARIO=@COD_USUARIO;"
                , lstParams, TRANS);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            return dtResult;
        }

        /// <summary>
        /// Returns a link object filled from ConsultaFicha. When no row matches it keeps its Init
        /// defaults rather than being null.
        /// </summary>
        public ServDiscreActividadUsuario CargarFicha(int COD_SERV_DISCRE, string SERIE_FACT, int COD_ACTIVIDAD, int COD_USUARIO)
        {
            ServDiscreActividadUsuario objServDiscreActividadUsuario = new ServDiscreActividadUsuario();
            foreach (DataRow drDatosCarga in this.ConsultaFicha(COD_SERV_DISCRE, SERIE_FACT, COD_ACTIVIDAD, COD_USUARIO).Rows)
            {
                objServDiscreActividadUsuario.LlenaDatos(drDatosCarga);
            }
            return objServDiscreActividadUsuario;
        }

        /// <summary>
        /// True when the given link is present for the current company; only the row count of the
        /// result matters.
        /// </summary>
        public bool Existe(int COD_SERV_DISCRE, string SERIE_FACT, int COD_ACTIVIDAD, int COD_USUARIO)
        {
            string sSQL;
            DataTable dtResult;
            ListaParamsProc lstParams = new ListaParamsProc();

            // Consulta SQL de búsqueda
            sSQL =
                "SELECT ID_COMPANY " +
                "FROM SERV_DISCRE_ACTIVIDAD_USUARIO " +
                "WHERE " +
                "ID_COMPANY=@ID_COMPANY " +
                "AND COD_SERV_DISCRE=@COD_SERV_DISCRE " +
                "AND SERIE_FACT=@SERIE_FACT " +
                "AND COD_ACTIVIDAD=@COD_ACTIVIDAD " +
                "AND COD_USUARIO=@COD_USUARIO;";

            // Añadimos los parametros
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
            lstParams.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
            lstParams.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);
            lstParams.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO);

            // Ejecutamos la consulta
            try
            {
                dtResult = InterfaceSQL.EjecutarConsultaSQL(sSQL, lstParams, TRANS);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            if (dtResult.Rows.Count == 0) { return false; } else { return true; }
        }
        #endregion
    }
}
