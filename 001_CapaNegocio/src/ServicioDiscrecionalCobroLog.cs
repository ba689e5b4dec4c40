/*
 * Carries one log entry for a charge, made up of COD_SERV_DISCRE, SERIE_FACT and ID_COBRO plus the
 * user and machine details, and writes it to SERV_DISCRE_COBRO_LOG. After construction, a caller
 * sets the properties and calls Insert, which hands the statement and the TRANS value to
 * InterfaceSQL. LlenaDatos works in the other direction and fills the properties from a DataRow.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    /// <summary>
    /// Inherits from ObjetoTransaccional; Insert passes TRANS, which this class does not declare,
    /// to the SQL call.
    /// </summary>
    public class ServicioDiscrecionalCobroLog : ObjetoTransaccional
    {
        private Int32 _COD_SERV_DISCRE;
        private String _SERIE_FACT;
        private Int32 _ID_COBRO;
        private Int32 _LOG_COD_USUARIO;
        private String _LOG_USUARIO;
        private DateTime _LOG_FECHA_HORA_UTC;
        private String _LOG_MAC_EQUIPO;
        private String _LOG_NOMBRE_EQUIPO;

        public Int32 COD_SERV_DISCRE
        {
            get { return _COD_SERV_DISCRE; }
            set { _COD_SERV_DISCRE = value; }
        }

        public String SERIE_FACT
        {
            get { return _SERIE_FACT; }
            set { _SERIE_FACT = value; }
        }

        public Int32 ID_COBRO
        {
            get { return _ID_COBRO; }
            set { _ID_COBRO = value; }
        }

        public Int32 LOG_COD_USUARIO
        {
            get { return _LOG_COD_USUARIO; }
            set { _LOG_COD_USUARIO = value; }
        }

        public String LOG_USUARIO
        {
            get { return _LOG_USUARIO; }
            set { _LOG_USUARIO = value; }
        }

        public DateTime LOG_FECHA_HORA_UTC
        {
            get { return _LOG_FECHA_HORA_UTC; }
            set { _LOG_FECHA_HORA_UTC = value; }
        }

        public String LOG_MAC_EQUIPO
        {
            get { return _LOG_MAC_EQUIPO; }
            set { _LOG_MAC_EQUIPO = value; }
        }

        public String LOG_NOMBRE_EQUIPO
        {
            get { return _LOG_NOMBRE_EQUIPO; }
            set { _LOG_NOMBRE_EQUIPO = value; }
        }

        public ServicioDiscrecionalCobroLog()
        {
            Init();
        }

        /// <summary>
        /// Sets zeros, String.Empty and DateTime.MinValue, so Insert sends no null string parameter
        /// unless a caller assigns null.
        /// </summary>
        private void Init()
        {
            _COD_SERV_DISCRE = 0;
            _SERIE_FACT = String.Empty;
            _ID_COBRO = 0;
            _LOG_COD_USUARIO = 0;
            _LOG_USUARIO = String.Empty;
            _LOG_FECHA_HORA_UTC = DateTime.MinValue;
            _LOG_MAC_EQUIPO = String.Empty;
            _LOG_NOMBRE_EQUIPO = String.Empty;
        }

        /// <summary>
        /// Builds a parameterized INSERT with nine columns but only eight parameters.
        /// LOG_FECHA_HORA_UTC comes from GETUTCDATE() on the database server, so the
        /// LOG_FECHA_HORA_UTC property is never written, and the stored time is the server's UTC
        /// clock when the statement runs. The method returns whatever
        /// InterfaceSQL.EjecutarComandoSQL returns.
        /// </summary>
        public Int32 Insert()
        {
            Int32 resultado;
            ListaParamsProc lp = new ListaParamsProc();
            String strQuery = "INSERT INTO SERV_DISCRE_COBRO_LOG (" +
                                                                    " ID_COMPANY, " +
                                                                    " COD_SERV_DISCRE, " +
                                                                    " SERIE_FACT, " +
                                                                    " ID_COBRO, " +
                                                                    " LOG_COD_USUARIO, " +
                                                                    " LOG_USUARIO, " +
                                                                    " LOG_FECHA_HORA_UTC, " +
                                                                    " LOG_MAC_EQUIPO, " +
                                                                    " LOG_NOMBRE_EQUIPO) " +
                                "VALUES (" +
                                            " @ID_COMPANY, " +
                                            " @COD_SERV_DISCRE, " +
                                            " @SERIE_FACT, " +
                                            " @ID_COBRO, " +
                                            " @LOG_COD_USUARIO, " +
                                            " @LOG_USUARIO, " +
                                            " GETUTCDATE(), " +
                                            " @LOG_MAC_EQUIPO, " +
                                            " @LOG_NOMBRE_EQUIPO);";

            // ID_COMPANY comes from Globals.ID_COMPANY and not from a property, so the row is
            // stamped with that global value as it stands when Insert runs.
            lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lp.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
            lp.Add("SERIE_FACT", SqlDbType.NVarChar, SERIE_FACT);
            lp.Add("ID_COBRO", SqlDbType.Int, ID_COBRO);
            lp.Add("LOG_COD_USUARIO", SqlDbType.Int, LOG_COD_USUARIO);
            lp.Add("LOG_USUARIO", SqlDbType.NVarChar, LOG_USUARIO);
            lp.Add("LOG_MAC_EQUIPO", SqlDbType.NVarChar, LOG_MAC_EQUIPO);
            lp.Add("LOG_NOMBRE_EQUIPO", SqlDbType.NVarChar, LOG_NOMBRE_EQUIPO);
            resultado = InterfaceSQL.EjecutarComandoSQL(strQuery, lp, TRANS);
            return resultado;
        }

        /// <summary>
        /// Fills the properties under the same rule: a missing column or a DBNull value leaves the
        /// property as it was.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("COD_SERV_DISCRE") != -1)
                if (dr["COD_SERV_DISCRE"].ToString().Length > 0)
                    COD_SERV_DISCRE = Convert.ToInt32(dr["COD_SERV_DISCRE"]);
            if (dr.Table.Columns.IndexOf("SERIE_FACT") != -1)
                if (dr["SERIE_FACT"].ToString().Length > 0)
                    SERIE_FACT = Convert.ToString(dr["SERIE_FACT"]);
            // Example: an ID_COBRO of 3 gives "3" and is stored as 3, and the text "3" converts
            // the same way. Text such as "3a" makes Convert.ToInt32 throw, and the columns after
            // it are not loaded.
            if (dr.Table.Columns.IndexOf("ID_COBRO") != -1)
                if (dr["ID_COBRO"].ToString().Length > 0)
                    ID_COBRO = Convert.ToInt32(dr["ID_COBRO"]);
            if (dr.Table.Columns.IndexOf("LOG_COD_USUARIO") != -1)
                if (dr["LOG_COD_USUARIO"].ToString().Length > 0)
                    LOG_COD_USUARIO = Convert.ToInt32(dr["LOG_COD_USUARIO"]);
            if (dr.Table.Columns.IndexOf("LOG_USUARIO") != -1)
                if (dr["LOG_USUARIO"].ToString().Length > 0)
                    LOG_USUARIO = Convert.ToString(dr["LOG_USUARIO"]);
            // The date is read from a column named LOG_FECHA_HORA. A result set must expose that
            // name, for example through an alias, for LOG_FECHA_HORA_UTC to be filled; otherwise
            // the property keeps its prior value.
            if (dr.Table.Columns.IndexOf("LOG_FECHA_HORA") != -1)
                if (dr["LOG_FECHA_HORA"].ToString().Length > 0)
                    LOG_FECHA_HORA_UTC = Convert.ToDateTime(dr["LOG_FECHA_HORA"]);
            if (dr.Table.Columns.IndexOf("LOG_MAC_EQUIPO") != -1)
                if (dr["LOG_MAC_EQUIPO"].ToString().Length > 0)
                    LOG_MAC_EQUIPO = Convert.ToString(dr["LOG_MAC_EQUIPO"]);
            if (dr.Table.Columns.IndexOf("LOG_NOMBRE_EQUIPO") != -1)
                if (dr["LOG_NOMBRE_EQUIPO"].ToString().Length > 0)
                    LOG_NOMBRE_EQUIPO = Convert.ToString(dr["LOG_NOMBRE_EQUIPO"]);
        }
    }
}
