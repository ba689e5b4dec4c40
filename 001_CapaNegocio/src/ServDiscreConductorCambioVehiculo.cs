/*
 * Stores and reads rows of SERV_DISCRE_CONDUCTOR_CAMBIO_VEHICULO, whose key in every WHERE clause
 * is ID_COMPANY, COD_SERV_DISCRE and SERIE_FACT. ServDiscreConductorCambioVehiculo holds one row's
 * values, writes them with parameterized INSERT, UPDATE and DELETE statements through
 * InterfaceSQL.EjecutarComandoSQL, and fills itself from a DataRow with LlenaDatos.
 * ConsultaServDiscreConductorCambioVehiculo runs SELECTs filtered by Globals.ID_COMPANY and turns
 * the resulting rows into entity objects by calling LlenaDatos on each. None of these calls passes
 * a transaction object to InterfaceSQL.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// Holds the seven column values of one row; the three key columns decide which row Update and
    /// Delete touch.
    /// </summary>
    public class ServDiscreConductorCambioVehiculo
    {
        #region Declaración de Variables Privadas

        private string _sOrigenError;

        /// <summary>
        /// Init fills this from Globals.ID_COMPANY, but Insert, Update and Delete send
        /// Globals.ID_COMPANY directly, so changing this property does not change which company a
        /// write uses.
        /// </summary>
        private int _ID_COMPANY;
        private int _COD_SERV_DISCRE;
        private string _SERIE_FACT;
        private int _COD_CONDUCTOR;
        private int _COD_VEHICULO_OLD;
        private int _COD_VEHICULO_NEW;
        private string _MOTIVO;
        #endregion

        #region Declaración de Propiedades Publicas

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

        public int COD_CONDUCTOR
        {
            get { return _COD_CONDUCTOR; }
            set { _COD_CONDUCTOR = value; }
        }

        public int COD_VEHICULO_OLD
        {
            get { return _COD_VEHICULO_OLD; }
            set { _COD_VEHICULO_OLD = value; }
        }

        public int COD_VEHICULO_NEW
        {
            get { return _COD_VEHICULO_NEW; }
            set { _COD_VEHICULO_NEW = value; }
        }

        public string MOTIVO
        {
            get { return _MOTIVO; }
            set { _MOTIVO = value; }
        }
        #endregion

        #region Constructor de Clase

        /// <summary>
        /// Init runs here, so a new object already has the current company and zero or empty values
        /// for every other column.
        /// </summary>
        public ServDiscreConductorCambioVehiculo()
        {
            Init();
        }
        #endregion

        #region Metodos Privados

        private void Init()
        {
            // Globals.ID_COMPANY is read once, when the object is built; a later change to Globals
            // is not reflected in this field, although it is in the writes.
            _ID_COMPANY = Globals.ID_COMPANY;
            _COD_SERV_DISCRE = 0;
            _SERIE_FACT = String.Empty;
            _COD_CONDUCTOR = 0;
            _COD_VEHICULO_OLD = 0;
            _COD_VEHICULO_NEW = 0;
            _MOTIVO = String.Empty;
        }

        #endregion

        #region Metodos Publicos

        /// <summary>
        /// Sends all seven columns as named parameters and returns whatever
        /// InterfaceSQL.EjecutarComandoSQL returns, without checking it.
        /// </summary>
        public int Insert()
        {
            string strSQLInsert;
            int iResultado;
            ListaParamsProc lstParametros = new ListaParamsProc();
            strSQLInsert = "INSERT INTO SERV_DISCRE_CONDUCTOR_CAMBIO_VEHICULO(ID_COMPANY, COD_SERV_DISCRE, SERIE_FACT, COD_CONDUCTOR, COD_VEHICULO_OLD, COD_VEHICULO_NEW, MOTIVO) VALUES(@ID_COMPANY, @COD_SERV_DISCRE, @SERIE_FACT, @COD_CONDUCTOR, @COD_VEHICULO_OLD, @COD_VEHICULO_NEW, @MOTIVO);";

            lstParametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            lstParametros.Add("COD_SERV_DISCRE", System.Data.SqlDbType.Int, COD_SERV_DISCRE);
            // Init sets SERIE_FACT and MOTIVO to String.Empty, so an object whose strings were
            // never set writes empty strings, not NULL.
            lstParametros.Add("SERIE_FACT", System.Data.SqlDbType.VarChar, SERIE_FACT);
            lstParametros.Add("COD_CONDUCTOR", System.Data.SqlDbType.Int, COD_CONDUCTOR);
            lstParametros.Add("COD_VEHICULO_OLD", System.Data.SqlDbType.Int, COD_VEHICULO_OLD);
            lstParametros.Add("COD_VEHICULO_NEW", System.Data.SqlDbType.Int, COD_VEHICULO_NEW);
            lstParametros.Add("MOTIVO", System.Data.SqlDbType.VarChar, MOTIVO);

            iResultado = InterfaceSQL.EjecutarComandoSQL(strSQLInsert, lstParametros);
            return iResultado;
        }

        /// <summary>
        /// The key columns appear in both SET and WHERE with the same parameters, so they are
        /// written back to their own values; only COD_CONDUCTOR, the two vehicle codes and MOTIVO
        /// can actually change. To move a row to another key, delete it and insert it again.
        /// </summary>
        public int Update()
        {
            string strSQLInsert;
            int iResultado;
            ListaParamsProc lstParametros = new ListaParamsProc();
            strSQLInsert = "UPDATE SERV_DISCRE_CONDUCTOR_CAMBIO_VEHICULO SET ID_COMPANY=@ID_COMPANY, COD_SERV_DISCRE=@COD_SERV_DISCRE, SERIE_FACT=@SERIE_FACT, COD_CONDUCTOR=@COD_CONDUCTOR, COD_VEHICULO_OLD=@COD_VEHICULO_OLD, COD_VEHICULO_NEW=@COD_VEHICULO_NEW, MOTIVO=@MOTIVO WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_DISCRE=@COD_SERV_DISCRE AND SERIE_FACT=@SERIE_FACT;";

            lstParametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            lstParametros.Add("COD_SERV_DISCRE", System.Data.SqlDbType.Int, COD_SERV_DISCRE);
            lstParametros.Add("SERIE_FACT", System.Data.SqlDbType.VarChar, SERIE_FACT);
            lstParametros.Add("COD_CONDUCTOR", System.Data.SqlDbType.Int, COD_CONDUCTOR);
            lstParametros.Add("COD_VEHICULO_OLD", System.Data.SqlDbType.Int, COD_VEHICULO_OLD);
            lstParametros.Add("COD_VEHICULO_NEW", System.Data.SqlDbType.Int, COD_VEHICULO_NEW);
            lstParametros.Add("MOTIVO", System.Data.SqlDbType.VarChar, MOTIVO);

            iResultado = InterfaceSQL.EjecutarComandoSQL(strSQLInsert, lstParametros);
            return iResultado;
        }

        /// <summary>
        /// Only the three key values are sent, so the other properties may hold anything when
        /// deleting.
        /// </summary>
        public int Delete()
        {
            string strSQLInsert;
            int iResultado;
            ListaParamsProc lstParametros = new ListaParamsProc();
            strSQLInsert = "DELETE FROM SERV_DISCRE_CONDUCTOR_CAMBIO_VEHICULO WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_DISCRE=@COD_SERV_DISCRE AND SERIE_FACT=@SERIE_FACT;";

            lstParametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            lstParametros.Add("COD_SERV_DISCRE", System.Data.SqlDbType.Int, COD_SERV_DISCRE);
            lstParametros.Add("SERIE_FACT", System.Data.SqlDbType.VarChar, SERIE_FACT);

            iResultado = InterfaceSQL.EjecutarComandoSQL(strSQLInsert, lstParametros);
            return iResultado;
        }

        /// <summary>
        /// Copies a column only if the row's table has that column and its value's string form is
        /// not empty. DBNull converts to an empty string, so a NULL column leaves the property as
        /// it was; for example a row with MOTIVO NULL leaves MOTIVO at String.Empty from Init.
        /// Convert.ToInt32 throws if a code column holds text that is not a number.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            // Here the row's ID_COMPANY replaces the Globals value set by Init.
            if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1) if (dr["ID_COMPANY"].ToString().Length > 0) ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);
            if (dr.Table.Columns.IndexOf("COD_SERV_DISCRE") != -1) if (dr["COD_SERV_DISCRE"].ToString().Length > 0) COD_SERV_DISCRE = Convert.ToInt32(dr["COD_SERV_DISCRE"]);
            if (dr.Table.Columns.IndexOf("SERIE_FACT") != -1) if (dr["SERIE_FACT"].ToString().Length > 0) SERIE_FACT = Convert.ToString(dr["SERIE_FACT"]);
            if (dr.Table.Columns.IndexOf("COD_CONDUCTOR") != -1) if (dr["COD_CONDUCTOR"].ToString().Length > 0) COD_CONDUCTOR = Convert.ToInt32(dr["COD_CONDUCTOR"]);
            if (dr.Table.Columns.IndexOf("COD_VEHICULO_OLD") != -1) if (dr["COD_VEHICULO_OLD"].ToString().Length > 0) COD_VEHICULO_OLD = Convert.ToInt32(dr["COD_VEHICULO_OLD"]);
            if (dr.Table.Columns.IndexOf("COD_VEHICULO_NEW") != -1) if (dr["COD_VEHICULO_NEW"].ToString().Length > 0) COD_VEHICULO_NEW = Convert.ToInt32(dr["COD_VEHICULO_NEW"]);
            if (dr.Table.Columns.IndexOf("MOTIVO") != -1) if (dr["MOTIVO"].ToString().Length > 0) MOTIVO = Convert.ToString(dr["MOTIVO"]);
        }
        #endregion
    }

    /// <summary>
    /// Read-side counterpart of ServDiscreConductorCambioVehiculo; every query is limited to
    /// Globals.ID_COMPANY.
    /// </summary>
    public class ConsultaServDiscreConductorCambioVehiculo
    {
        #region Declaración de Variables Privadas

        private string _sOrigenError;

        #endregion

        #region Constructor de Clase

        public ConsultaServDiscreConductorCambioVehiculo()
        {
            Init();
        }
        #endregion

        #region Metodos Privados

        private void Init()
        {
            // The full type name is prefixed, with no separator, to the message of each exception
            // rethrown below; only the message text is carried into the new exception.
            _sOrigenError = this.GetType().ToString();
        }
        #endregion

        #region Métodos Públicos

        /// <summary>
        /// Returns every row of the current company as a DataTable with all columns.
        /// </summary>
        public System.Data.DataTable ConsultaGrid()
        {
            string strSQLInsert;
            System.Data.DataTable tblRes;
            ListaParamsProc lstParametros = new ListaParamsProc();

            lstParametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);

            try
            {
                strSQLInsert = "SELECT * FROM SERV_DISCRE_CONDUCTOR_CAMBIO_VEHICULO WHERE ID_COMPANY=@ID_COMPANY";
                tblRes = InterfaceSQL.EjecutarConsultaSQL(strSQLInsert, lstParametros);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            return tblRes;
        }

        /// <summary>
        /// Returns the rows matching the full key; the table is empty when none match.
        /// </summary>
        public System.Data.DataTable ConsultaFicha(int COD_SERV_DISCRE, string SERIE_FACT)
        {
            string strSQLCadena;
            System.Data.DataTable tblRes;

            ListaParamsProc lstParametros = new ListaParamsProc();
            try
            {
                lstParametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
                lstParametros.Add("COD_SERV_DISCRE", System.Data.SqlDbType.Int, COD_SERV_DISCRE);
                lstParametros.Add("SERIE_FACT", System.Data.SqlDbType.VarChar, SERIE_FACT);

                strSQLCadena = "SELECT * FROM SERV_DISCRE_CONDUCTOR_CAMBIO_VEHICULO WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_DISCRE=@COD_SERV_DISCRE AND SERIE_FACT=@SERIE_FACT;";
                tblRes = InterfaceSQL.EjecutarConsultaSQL(strSQLCadena, lstParametros);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            return tblRes;
        }

        /// <summary>
        /// Builds one entity per row of ConsultaGrid; the list is empty when the company has no
        /// rows.
        /// </summary>
        public List<ServDiscreConductorCambioVehiculo> CargarGrid()
        {
            ServDiscreConductorCambioVehiculo Fila;
            List<ServDiscreConductorCambioVehiculo> lstFilas = new List<ServDiscreConductorCambioVehiculo>();

            foreach (System.Data.DataRow dr in ConsultaGrid().Rows)
            {
                Fila = new ServDiscreConductorCambioVehiculo();
                Fila.LlenaDatos(dr);
                lstFilas.Add(Fila);
            }
            return lstFilas;
        }

        /// <summary>
        /// Always returns an object: if no row matches, it keeps the defaults from Init, with
        /// COD_SERV_DISCRE 0 and SERIE_FACT empty. If several rows matched, later rows overwrite
        /// the non-empty columns of earlier ones.
        /// </summary>
        public ServDiscreConductorCambioVehiculo CargarFicha(int COD_SERV_DISCRE, string SERIE_FACT)
        {
            ServDiscreConductorCambioVehiculo Fila = new ServDiscreConductorCambioVehiculo();

            foreach (System.Data.DataRow dr in ConsultaFicha(COD_SERV_DISCRE, SERIE_FACT).Rows)
            {
                Fila.LlenaDatos(dr);
            }
            return Fila;
        }

        /// <summary>
        /// True when at least one row has this key for the current company; query errors are
        /// rethrown with the type name prefixed.
        /// </summary>
        public Boolean Existe(int COD_SERV_DISCRE, string SERIE_FACT)
        {
            String SQLQuery;
            DataTable tblResultado;
            ListaParamsProc lstParametros = new ListaParamsProc();

            SQLQuery = "SELECT ID_COMPANY FROM SERV_DISCRE_CONDUCTOR_CAMBIO_VEHICULO WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_DISCRE=@COD_SERV_DISCRE AND SERIE_FACT=@SERIE_FACT;";

            lstParametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            lstParametros.Add("COD_SERV_DISCRE", System.Data.SqlDbType.Int, COD_SERV_DISCRE);
            lstParametros.Add("SERIE_FACT", System.Data.SqlDbType.VarChar, SERIE_FACT);
            try
            {
                tblResultado = InterfaceSQL.EjecutarConsultaSQL(SQLQuery, lstParametros);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }
            if (tblResultado.Rows.Count == 0) return false;
            return true;
        }

        public int RecuperaId()
        {
            string strSQLCadena;
            DataTable tblResultado;
            ListaParamsProc lstParametros = new ListaParamsProc();

            lstParametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);

            strSQLCadena = "SELECT MAX(ID_COMPANY) AS MAX_REG FROM SERV_DISCRE_CONDUCTOR_CAMBIO_VEHICULO WHERE ID_COMPANY=@ID_COMPANY";

            try
            {
                tblResultado = InterfaceSQL.EjecutarConsultaSQL(strSQLCadena, lstParametros);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            // An aggregate without GROUP BY gives exactly one row, so the loop returns on its
            // first pass; a NULL maximum converts to an empty string and gives 0.
            foreach (DataRow dr in tblResultado.Rows)
            {
                string StMaximo = dr["MAX_REG"].ToString();
                if (StMaximo == string.Empty) return 0;
                return Convert.ToInt32(StMaximo);
            }
            return 0;

        }

        #endregion
    }
}
