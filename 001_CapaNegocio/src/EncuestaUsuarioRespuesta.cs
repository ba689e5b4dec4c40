/*
 * Maps one survey response of the current company to the ENCUESTA_USUARIO_RESPUESTA table, keyed
 * by Globals.ID_COMPANY, COD_ENCUESTA and COD_ENCUESTA_RESPUESTA. The object carries a transaction
 * in TRANS inherited from ObjetoTransaccional, and Insert, Update and Delete all run their
 * commands on it. Insert obtains the next response number from ConsultaEncuestaUsuarioRespuesta on
 * that same transaction before writing. DateTime.MinValue in FECHA_HORA_ACCESO marks an access not
 * yet recorded; it is written as NULL, and a NULL read back by LlenaDatos leaves the field at the
 * value it already had.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    /// <summary>
    /// TRANS must be set by the caller before Insert, Update or Delete, since all three pass it to
    /// InterfaceSQL and Insert also hands it to the id lookup.
    /// </summary>
    public class EncuestaUsuarioRespuesta : ObjetoTransaccional
    {
        //ATRIBUTOS PRIVADOS
        private int _COD_ENCUESTA;
        private int _COD_ENCUESTA_RESPUESTA;
        private DateTime _FECHA_HORA;
        /// <summary>
        /// DateTime.MinValue here means no access is recorded; Insert and Update turn it into NULL
        /// in the table.
        /// </summary>
        private DateTime _FECHA_HORA_ACCESO;
        private string _TIPO_SERVICIO;
        private int _COD_SERVICIO;
        private string _SERIE_FACT;
        private string _EMAIL;
        private string _OBSERVACIONES;

        //ATRIBUTOS PUBLICOS
        public int COD_ENCUESTA
        {
            get
            {
                return _COD_ENCUESTA;
            }
            set
            {
                _COD_ENCUESTA = value;
            }
        }
        public int COD_ENCUESTA_RESPUESTA
        {
            get
            {
                return _COD_ENCUESTA_RESPUESTA;
            }
            set
            {
                _COD_ENCUESTA_RESPUESTA = value;
            }
        }
        public DateTime FECHA_HORA
        {
            get
            {
                return _FECHA_HORA;
            }
            set
            {
                _FECHA_HORA = value;
            }
        }
        public DateTime FECHA_HORA_ACCESO
        {
            get
            {
                return _FECHA_HORA_ACCESO;
            }
            set
            {
                _FECHA_HORA_ACCESO = value;
            }
        }
        public string TIPO_SERVICIO
        {
            get
            {
                return _TIPO_SERVICIO;
            }
            set
            {
                _TIPO_SERVICIO = value;
            }
        }
        public int COD_SERVICIO
        {
            get
            {
                return _COD_SERVICIO;
            }
            set
            {
                _COD_SERVICIO = value;
            }
        }
        public string SERIE_FACT
        {
            get
            {
                return _SERIE_FACT;
            }
            set
            {
                _SERIE_FACT = value;
            }
        }
        public string EMAIL
        {
            get
            {
                return _EMAIL;
            }
            set
            {
                _EMAIL = value;
            }
        }
        public string OBSERVACIONES
        {
            get
            {
                return _OBSERVACIONES;
            }
            set
            {
                _OBSERVACIONES = value;
            }
        }

        public EncuestaUsuarioRespuesta()
        {
            Init();
        }

        /// <summary>
        /// Both dates start at DateTime.MinValue, so a new response has no access date until one is
        /// assigned.
        /// </summary>
        private void Init()
        {
            COD_ENCUESTA = 0;
            COD_ENCUESTA_RESPUESTA = 0;
            FECHA_HORA = DateTime.MinValue;
            FECHA_HORA_ACCESO = DateTime.MinValue;
            TIPO_SERVICIO = String.Empty;
            COD_SERVICIO = 0;
            SERIE_FACT = String.Empty;
            EMAIL = String.Empty;
            OBSERVACIONES = String.Empty;
        }

        public int Insert()
        {
            string SQL;
            int resultado;
            ListaParamsProc ListaProc = new ListaParamsProc();
            // The lookup gets this object's TRANS, so reading the last number and inserting the
            // new row share one transaction.
            ConsultaEncuestaUsuarioRespuesta oConsulta = new ConsultaEncuestaUsuarioRespuesta();
            oConsulta.TRANS = TRANS;
            // The new number is the value RecuperaId returns plus one; e.g. a return of 41 gives
            // COD_ENCUESTA_RESPUESTA 42, overwriting any value set before the call.
            COD_ENCUESTA_RESPUESTA = oConsulta.RecuperaId() + 1;
            // All nine fields are written together with the company; the computed
            // COD_ENCUESTA_RESPUESTA becomes part of the key used later by Update and Delete.
            SQL = "INSERT INTO ENCUESTA_USUARIO_RESPUESTA (ID_COMPANY, COD_ENCUESTA, COD_ENCUESTA_RESPUESTA, FECHA_HORA, FECHA_HORA_ACCESO, " +
                    "TIPO_SERVICIO, COD_SERVICIO, SERIE_FACT, EMAIL, OBSERVACIONES ) " +
                    "VALUES (@ID_COMPANY, @COD_ENCUESTA, @COD_ENCUESTA_RESPUESTA, @FECHA_HORA, @FECHA_HORA_ACCESO, @TIPO_SERVICIO, @COD_SERVICIO, " +
                    "@SERIE_FACT, @EMAIL, @OBSERVACIONES )";

            ListaProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaProc.Add("COD_ENCUESTA", SqlDbType.Int, COD_ENCUESTA);
            ListaProc.Add("COD_ENCUESTA_RESPUESTA", SqlDbType.Int, COD_ENCUESTA_RESPUESTA);
            // FECHA_HORA has no MinValue-to-NULL mapping and is sent exactly as held.
            ListaProc.Add("FECHA_HORA", SqlDbType.DateTime, FECHA_HORA);
            // DateTime.MinValue stands for "no access recorded" and is stored as NULL. Other
            // values go as SqlDbType.DateTime, which keeps the date and the time of day.
            if (FECHA_HORA_ACCESO == DateTime.MinValue)
                ListaProc.Add("FECHA_HORA_ACCESO", SqlDbType.Date, DBNull.Value);
            else
                ListaProc.Add("FECHA_HORA_ACCESO", SqlDbType.DateTime, FECHA_HORA_ACCESO);
            ListaProc.Add("TIPO_SERVICIO", SqlDbType.NVarChar, TIPO_SERVICIO);
            ListaProc.Add("COD_SERVICIO", SqlDbType.Int, COD_SERVICIO);
            ListaProc.Add("SERIE_FACT", SqlDbType.NVarChar, SERIE_FACT);
            ListaProc.Add("EMAIL", SqlDbType.NVarChar, EMAIL);
            ListaProc.Add("OBSERVACIONES", SqlDbType.NVarChar, OBSERVACIONES);
            // The transaction is passed along, so the insert is committed or rolled back with the
            // rest of the caller's work on TRANS.
            resultado = InterfaceSQL.EjecutarComandoSQL(SQL, ListaProc, TRANS);
            return resultado;
        }

        public int Update()
        {
            string SQL;
            int resultado;
            ListaParamsProc ListaProc = new ListaParamsProc();

            // The key columns are set and matched from the same parameters, so they never change;
            // only the other fields are rewritten.
            SQL = "UPDATE ENCUESTA_USUARIO_RESPUESTA SET COD_ENCUESTA = @COD_ENCUESTA, COD_ENCUESTA_RESPUESTA = @COD_ENCUESTA_RESPUESTA, FECHA_HORA = @FECHA_HORA, FECHA_HORA_ACCESO = @FECHA_HORA_ACCESO, " +
                    "TIPO_SERVICIO = @TIPO_SERVICIO, COD_SERVICIO = @COD_SERVICIO, SERIE_FACT = @SERIE_FACT, EMAIL = @EMAIL, OBSERVACIONES = @OBSERVACIONES " +
                    "WHERE ID_COMPANY = @ID_COMPANY AND COD_ENCUESTA = @COD_ENCUESTA AND COD_ENCUESTA_RESPUESTA = @COD_ENCUESTA_RESPUESTA";

            ListaProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaProc.Add("COD_ENCUESTA", SqlDbType.Int, COD_ENCUESTA);
            ListaProc.Add("COD_ENCUESTA_RESPUESTA", SqlDbType.Int, COD_ENCUESTA_RESPUESTA);
            ListaProc.Add("FECHA_HORA", SqlDbType.DateTime, FECHA_HORA);
            // The same rule as in Insert: DateTime.MinValue goes as NULL, any other value as
            // SqlDbType.DateTime.
            if (FECHA_HORA_ACCESO == DateTime.MinValue)
                ListaProc.Add("FECHA_HORA_ACCESO", SqlDbType.Date, DBNull.Value);
            else
                ListaProc.Add("FECHA_HORA_ACCESO", SqlDbType.DateTime, FECHA_HORA_ACCESO);
            ListaProc.Add("TIPO_SERVICIO", SqlDbType.NVarChar, TIPO_SERVICIO);
            ListaProc.Add("COD_SERVICIO", SqlDbType.Int, COD_SERVICIO);
            ListaProc.Add("SERIE_FACT", SqlDbType.NVarChar, SERIE_FACT);
            ListaProc.Add("EMAIL", SqlDbType.NVarChar, EMAIL);
            ListaProc.Add("OBSERVACIONES", SqlDbType.NVarChar, OBSERVACIONES);
            resultado = InterfaceSQL.EjecutarComandoSQL(SQL, ListaProc, TRANS);
            return resultado;
        }

        public int Delete()
        {
            string SQL;
            int resultado;
            ListaParamsProc ListaProc = new ListaParamsProc();

            // Removes only the row matching all three key columns; with no match
            // EjecutarComandoSQL runs without deleting anything.
            SQL = "DELETE FROM ENCUESTA_USUARIO_RESPUESTA WHERE ID_COMPANY = @ID_COMPANY AND COD_ENCUESTA = @COD_ENCUESTA AND COD_ENCUESTA_RESPUESTA = @COD_ENCUESTA_RESPUESTA";

            ListaProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaProc.Add("COD_ENCUESTA", SqlDbType.Int, COD_ENCUESTA);
            ListaProc.Add("COD_ENCUESTA_RESPUESTA", SqlDbType.Int, COD_ENCUESTA_RESPUESTA);
            resultado = InterfaceSQL.EjecutarComandoSQL(SQL, ListaProc, TRANS);
            return resultado;
        }

        /// <summary>
        /// A missing column or a NULL value keeps the field's current value, because
        /// DBNull.ToString() is empty; e.g. a NULL FECHA_HORA_ACCESO on a new object leaves
        /// DateTime.MinValue, which Update writes back as NULL.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("COD_ENCUESTA") != -1)
                if (dr["COD_ENCUESTA"].ToString().Length > 0)
                    COD_ENCUESTA = Convert.ToInt32(dr["COD_ENCUESTA"]);

            if (dr.Table.Columns.IndexOf("COD_ENCUESTA_RESPUESTA") != -1)
                if (dr["COD_ENCUESTA_RESPUESTA"].ToString().Length > 0)
                    COD_ENCUESTA_RESPUESTA = Convert.ToInt32(dr["COD_ENCUESTA_RESPUESTA"]);

            if (dr.Table.Columns.IndexOf("FECHA_HORA") != -1)
                if (dr["FECHA_HORA"].ToString().Length > 0)
                    FECHA_HORA = Convert.ToDateTime(dr["FECHA_HORA"]);

            // Convert.ToDateTime takes the stored value as is; only non-NULL access dates replace
            // the field.
            if (dr.Table.Columns.IndexOf("FECHA_HORA_ACCESO") != -1)
                if (dr["FECHA_HORA_ACCESO"].ToString().Length > 0)
                    FECHA_HORA_ACCESO = Convert.ToDateTime(dr["FECHA_HORA_ACCESO"]);

            if (dr.Table.Columns.IndexOf("TIPO_SERVICIO") != -1)
                if (dr["TIPO_SERVICIO"].ToString().Length > 0)
                    TIPO_SERVICIO = Convert.ToString(dr["TIPO_SERVICIO"]);

            if (dr.Table.Columns.IndexOf("COD_SERVICIO") != -1)
                if (dr["COD_SERVICIO"].ToString().Length > 0)
                    COD_SERVICIO = Convert.ToInt32(dr["COD_SERVICIO"]);

            if (dr.Table.Columns.IndexOf("SERIE_FACT") != -1)
                if (dr["SERIE_FACT"].ToString().Length > 0)
                    SERIE_FACT = Convert.ToString(dr["SERIE_FACT"]);

            if (dr.Table.Columns.IndexOf("EMAIL") != -1)
                if (dr["EMAIL"].ToString().Length > 0)
                    EMAIL = Convert.ToString(dr["EMAIL"]);

            if (dr.Table.Columns.IndexOf("OBSERVACIONES") != -1)
                if (dr["OBSERVACIONES"].ToString().Length > 0)
                    OBSERVACIONES = Convert.ToString(dr["OBSERVACIONES"]);
        }
    }
}
