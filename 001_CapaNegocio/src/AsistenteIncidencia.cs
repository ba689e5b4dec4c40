/*
 * Maps one ASISTENTE_INCIDENCIA row to an object and writes it back. The properties hold the
 * column values, and LlenaDatos copies them in from a DataRow. Insert, Update and Delete build
 * parameterized SQL from the properties and run it through InterfaceSQL.EjecutarComandoSQL. Every
 * statement is filtered by Globals.ID_COMPANY, and a row is identified by COD_ASISTENTE together
 * with COD_ASISTENTE_INCIDENCIA. Insert asks ConsultaAsistenteIncidencia.RecuperaId for the
 * assistant's highest incidence number and uses the next one. DateTime.MinValue in a date property
 * and 0 in COD_INCIDENCIA_TIPO stand for an absent value and are written as SQL NULL.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// Clase que contiene toda la lógica de negocio de ASISTENTE_INCIDENCIA
    /// </summary>
    public class AsistenteIncidencia
    {
        private string _sOrigenError = "";

        /// <summary>
        /// COD_ASISTENTE_INCIDENCIA
        /// </summary>
        private int _COD_ASISTENTE_INCIDENCIA;
        /// <summary>
        /// COD_ASISTENTE_INCIDENCIA
        /// </summary>
        public int COD_ASISTENTE_INCIDENCIA
        {
            get { return _COD_ASISTENTE_INCIDENCIA; }
            set { _COD_ASISTENTE_INCIDENCIA = value; }
        }
        /// <summary>
        /// COD_ASISTENTE
        /// </summary>
        private int _COD_ASISTENTE;
        /// <summary>
        /// COD_ASISTENTE
        /// </summary>
        public int COD_ASISTENTE
        {
            get { return _COD_ASISTENTE; }
            set { _COD_ASISTENTE = value; }
        }
        /// <summary>
        /// FECHA
        /// </summary>
        private DateTime _FECHA;
        /// <summary>
        /// FECHA
        /// </summary>
        public DateTime FECHA
        {
            // Sent as SqlDbType.Date, so any time of day on this value is dropped when saved.
            // HORA_INI and HORA_FIN, by contrast, are sent as SqlDbType.DateTime and keep their
            // time.
            get { return _FECHA; }
            set { _FECHA = value; }
        }
        /// <summary>
        /// HORA_INI
        /// </summary>
        private DateTime _HORA_INI;
        /// <summary>
        /// HORA_INI
        /// </summary>
        public DateTime HORA_INI
        {
            get { return _HORA_INI; }
            set { _HORA_INI = value; }
        }
        /// <summary>
        /// FECHA_HASTA
        /// </summary>
        private DateTime _FECHA_HASTA;
        /// <summary>
        /// FECHA_HASTA
        /// </summary>
        public DateTime FECHA_HASTA
        {
            get { return _FECHA_HASTA; }
            set { _FECHA_HASTA = value; }
        }
        /// <summary>
        /// HORA_FIN
        /// </summary>
        private DateTime _HORA_FIN;
        /// <summary>
        /// HORA_FIN
        /// </summary>
        public DateTime HORA_FIN
        {
            get { return _HORA_FIN; }
            set { _HORA_FIN = value; }
        }
        /// <summary>
        /// OBSERVACIONES
        /// </summary>
        private string _OBSERVACIONES;
        /// <summary>
        /// OBSERVACIONES
        /// </summary>
        public string OBSERVACIONES
        {
            get { return _OBSERVACIONES; }
            set { _OBSERVACIONES = value; }
        }
        /// <summary>
        /// AFECTA_DIETARIO
        /// </summary>
        private string _AFECTA_DIETARIO;
        /// <summary>
        /// AFECTA_DIETARIO
        /// </summary>
        public string AFECTA_DIETARIO
        {
            get { return _AFECTA_DIETARIO; }
            set { _AFECTA_DIETARIO = value; }
        }
        /// <summary>
        /// COD_INCIDENCIA_TIPO
        /// </summary>
        private int _COD_INCIDENCIA_TIPO;
        /// <summary>
        /// COD_INCIDENCIA_TIPO
        /// </summary>
        public int COD_INCIDENCIA_TIPO
        {
            // 0 means no type. Insert and Update send NULL instead, and LlenaDatos leaves the
            // property at 0 when the column is NULL.
            get { return _COD_INCIDENCIA_TIPO; }
            set { _COD_INCIDENCIA_TIPO = value; }
        }
        /// <summary>
        /// Constructor de la clase AsistenteIncidencia
        /// </summary>
        public AsistenteIncidencia()
        {
            Init();
        }
        /// <summary>
        /// Inicializa las propiedades de la clase
        /// </summary>
        private void Init()
        {
            // The DateTime.MinValue and 0 set here are the sentinels that Insert and Update turn
            // into NULL, so a new object saves with empty dates and no type unless the caller sets
            // them. Strings start empty rather than null and are saved as empty strings.
            // COD_ASISTENTE_INCIDENCIA is not set here and keeps the int default 0.
            COD_ASISTENTE = 0;
            FECHA = DateTime.MinValue;
            HORA_INI = DateTime.MinValue;
            FECHA_HASTA = DateTime.MinValue;
            HORA_FIN = DateTime.MinValue;
            OBSERVACIONES = string.Empty;
            AFECTA_DIETARIO = string.Empty;
            COD_INCIDENCIA_TIPO = 0;
        }
        /// <summary>
        /// Ejecuta un inset en la tabla AsistenteIncidencia
        /// </summary>
        public int Insert()
        {
            string sSQL;
            int iResult;
            ListaParamsProc lParams = new ListaParamsProc();

            sSQL = "INSERT INTO ASISTENTE_INCIDENCIA(ID_COMPANY, COD_ASISTENTE, COD_ASISTENTE_INCIDENCIA, FECHA, HORA_INI, FECHA_HASTA, HORA_FIN, OBSERVACIONES, AFECTA_DIETARIO, COD_INCIDENCIA_TIPO) " +
                        "VALUES(@ID_COMPANY, @COD_ASISTENTE, @COD_ASISTENTE_INCIDENCIA, @FECHA, @HORA_INI, @FECHA_HASTA, @HORA_FIN, @OBSERVACIONES, @AFECTA_DIETARIO, @COD_INCIDENCIA_TIPO);";

            // The company comes from the global setting, not from this object, so the row is saved
            // under whatever company is current at the time of the call.
            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("COD_ASISTENTE", SqlDbType.Int, COD_ASISTENTE);

            ConsultaAsistenteIncidencia objConsultaAsistenteIncidencia = new ConsultaAsistenteIncidencia();
            // The new incidence number is one more than the highest existing number for this
            // assistant in this company, so numbering runs separately for each assistant. With
            // numbers 1, 2 and 5 present the new row gets 6; with none, RecuperaId returns 0 and
            // the row gets 1. The value is only placed in the parameter and is not written back to
            // COD_ASISTENTE_INCIDENCIA, so Update or Delete on this same instance uses whatever
            // the property held before.
            lParams.Add("COD_ASISTENTE_INCIDENCIA", SqlDbType.Int, objConsultaAsistenteIncidencia.RecuperaId(this.COD_ASISTENTE) + 1);
            // MinValue is the no-date sentinel from Init, and sending DBNull stores NULL instead
            // of year 0001.
            if (this.FECHA == DateTime.MinValue)
                lParams.Add("FECHA", SqlDbType.Date, DBNull.Value);
            else
                lParams.Add("FECHA", SqlDbType.Date, FECHA);
            // The SQL Server datetime type starts in 1753, so MinValue could not be sent as a real
            // value here.
            if (this.HORA_INI == DateTime.MinValue)
                lParams.Add("HORA_INI", SqlDbType.DateTime, DBNull.Value);
            else
                lParams.Add("HORA_INI", SqlDbType.DateTime, HORA_INI);
            if (this.FECHA_HASTA == DateTime.MinValue)
                lParams.Add("FECHA_HASTA", SqlDbType.Date, DBNull.Value);
            else
                lParams.Add("FECHA_HASTA", SqlDbType.Date, FECHA_HASTA);
            if (this.HORA_FIN == DateTime.MinValue)
                lParams.Add("HORA_FIN", SqlDbType.DateTime, DBNull.Value);
            else
                lParams.Add("HORA_FIN", SqlDbType.DateTime, HORA_FIN);
            // Strings go through unchanged, so an empty OBSERVACIONES is stored as an empty
            // string, not NULL.
            lParams.Add("OBSERVACIONES", SqlDbType.VarChar, this.OBSERVACIONES);
            lParams.Add("AFECTA_DIETARIO", SqlDbType.VarChar, this.AFECTA_DIETARIO);
            if (this.COD_INCIDENCIA_TIPO == 0)
                lParams.Add("COD_INCIDENCIA_TIPO", SqlDbType.Int, DBNull.Value);
            else
                lParams.Add("COD_INCIDENCIA_TIPO", SqlDbType.Int, this.COD_INCIDENCIA_TIPO);

            // Insert returns whatever EjecutarComandoSQL reports, unchanged.
            iResult = InterfaceSQL.EjecutarComandoSQL(sSQL, lParams);

            return iResult;
        }
        /// <summary>
        /// Ejecuta un update en la tabla AsistenteIncidencia
        /// </summary>
        public int Update()
        {
            string sSQL;
            int iResult;
            ListaParamsProc lParams = new ListaParamsProc();

            // COD_ASISTENTE appears in both SET and WHERE with the same parameter, so the
            // assignment never changes it, and Update cannot move an incidence to another
            // assistant. Only the row matching company, assistant and COD_ASISTENTE_INCIDENCIA is
            // touched, so the object must carry the key it was loaded with.
            sSQL = "UPDATE ASISTENTE_INCIDENCIA SET COD_ASISTENTE=@COD_ASISTENTE, FECHA=@FECHA, HORA_INI=@HORA_INI, FECHA_HASTA=@FECHA_HASTA, HORA_FIN=@HORA_FIN, OBSERVACIONES=@OBSERVACIONES, AFECTA_DIETARIO=@AFECTA_DIETARIO, COD_INCIDENCIA_TIPO=@COD_INCIDENCIA_TIPO " +
                        "WHERE ID_COMPANY=@ID_COMPANY AND COD_ASISTENTE=@COD_ASISTENTE AND COD_ASISTENTE_INCIDENCIA=@COD_ASISTENTE_INCIDENCIA;";

            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // Unlike Insert, the key is taken from the property, so it must already hold an
            // existing incidence number, for example one set by LlenaDatos.
            lParams.Add("COD_ASISTENTE_INCIDENCIA", SqlDbType.Int, this.COD_ASISTENTE_INCIDENCIA);
            lParams.Add("COD_ASISTENTE", SqlDbType.Int, this.COD_ASISTENTE);
            // Every column in SET is overwritten, using the same NULL mapping as Insert. A date
            // left at MinValue, or a type left at 0, therefore clears that column in the stored
            // row.
            if (this.FECHA == DateTime.MinValue)
                lParams.Add("FECHA", SqlDbType.Date, DBNull.Value);
            else
                lParams.Add("FECHA", SqlDbType.Date, FECHA);
            if (this.HORA_INI == DateTime.MinValue)
                lParams.Add("HORA_INI", SqlDbType.DateTime, DBNull.Value);
            else
                lParams.Add("HORA_INI", SqlDbType.DateTime, HORA_INI);
            if (this.FECHA_HASTA == DateTime.MinValue)
                lParams.Add("FECHA_HASTA", SqlDbType.Date, DBNull.Value);
            else
                lParams.Add("FECHA_HASTA", SqlDbType.Date, FECHA_HASTA);
            if (this.HORA_FIN == DateTime.MinValue)
                lParams.Add("HORA_FIN", SqlDbType.DateTime, DBNull.Value);
            else
                lParams.Add("HORA_FIN", SqlDbType.DateTime, HORA_FIN);
            lParams.Add("OBSERVACIONES", SqlDbType.VarChar, this.OBSERVACIONES);
            lParams.Add("AFECTA_DIETARIO", SqlDbType.VarChar, this.AFECTA_DIETARIO);
            if (this.COD_INCIDENCIA_TIPO == 0)
                lParams.Add("COD_INCIDENCIA_TIPO", SqlDbType.Int, DBNull.Value);
            else
                lParams.Add("COD_INCIDENCIA_TIPO", SqlDbType.Int, this.COD_INCIDENCIA_TIPO);

            iResult = InterfaceSQL.EjecutarComandoSQL(sSQL, lParams);

            return iResult;
        }
        /// <summary>
        /// Ejecuta un delete en la tabla AsistenteIncidencia
        /// </summary>
        public int Delete()
        {
            string sSQL;
            int iResult;
            ListaParamsProc lParams = new ListaParamsProc();

            // Removes only the row that matches all three key parts held by this object.
            sSQL = "DELETE FROM ASISTENTE_INCIDENCIA WHERE ID_COMPANY=@ID_COMPANY AND COD_ASISTENTE=@COD_ASISTENTE AND COD_ASISTENTE_INCIDENCIA=@COD_ASISTENTE_INCIDENCIA;";

            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("COD_ASISTENTE", SqlDbType.Int, this.COD_ASISTENTE);
            lParams.Add("COD_ASISTENTE_INCIDENCIA", SqlDbType.Int, this.COD_ASISTENTE_INCIDENCIA);

            iResult = InterfaceSQL.EjecutarComandoSQL(sSQL, lParams);

            return iResult;
        }
        /// <summary>
        /// Llena las propiedades de la tabla AsistenteIncidencia
        /// </summary>
        /// <param name="dr"></param>
        public void LlenaDatos(DataRow dr)
        {
            // COD_ASISTENTE and COD_ASISTENTE_INCIDENCIA are read before any column check, which
            // makes them required. A row that lacks either column, or holds NULL in it, makes the
            // indexer or Convert.ToInt32 throw. The guarded reads of the same two columns just
            // below repeat the assignment.
            this.COD_ASISTENTE = Convert.ToInt32(dr["COD_ASISTENTE"]);
            this.COD_ASISTENTE_INCIDENCIA = Convert.ToInt32(dr["COD_ASISTENTE_INCIDENCIA"]);
            if (dr.Table.Columns.IndexOf("COD_ASISTENTE") != -1)
                if (dr["COD_ASISTENTE"].ToString().Length > 0)
                    this.COD_ASISTENTE = Convert.ToInt32(dr["COD_ASISTENTE"]);
            if (dr.Table.Columns.IndexOf("COD_ASISTENTE_INCIDENCIA") != -1)
                if (dr["COD_ASISTENTE_INCIDENCIA"].ToString().Length > 0)
                    this.COD_ASISTENTE_INCIDENCIA = Convert.ToInt32(dr["COD_ASISTENTE_INCIDENCIA"]);
            // Each remaining column is optional. A missing column is skipped by the IndexOf check.
            // NULL, whose ToString is empty, leaves the property at its current value, normally
            // the Init default. For example, FECHA_HASTA stored as NULL keeps DateTime.MinValue,
            // which a later Update writes back as NULL.
            if (dr.Table.Columns.IndexOf("FECHA") != -1)
                if (dr["FECHA"].ToString().Length > 0)
                    this.FECHA = Convert.ToDateTime(dr["FECHA"]);
            if (dr.Table.Columns.IndexOf("HORA_INI") != -1)
                if (dr["HORA_INI"].ToString().Length > 0)
                    this.HORA_INI = Convert.ToDateTime(dr["HORA_INI"]);
            if (dr.Table.Columns.IndexOf("FECHA_HASTA") != -1)
                if (dr["FECHA_HASTA"].ToString().Length > 0)
                    this.FECHA_HASTA = Convert.ToDateTime(dr["FECHA_HASTA"]);
            if (dr.Table.Columns.IndexOf("HORA_FIN") != -1)
                if (dr["HORA_FIN"].ToString().Length > 0)
                    this.HORA_FIN = Convert.ToDateTime(dr["HORA_FIN"]);
            // For text, the length check also skips empty strings; the property then keeps its
            // previous value, which is empty after Init.
            if (dr.Table.Columns.IndexOf("OBSERVACIONES") != -1)
                if (dr["OBSERVACIONES"].ToString().Length > 0)
                    this.OBSERVACIONES = Convert.ToString(dr["OBSERVACIONES"]);
            if (dr.Table.Columns.IndexOf("AFECTA_DIETARIO") != -1)
                if (dr["AFECTA_DIETARIO"].ToString().Length > 0)
                    this.AFECTA_DIETARIO = Convert.ToString(dr["AFECTA_DIETARIO"]);
            if (dr.Table.Columns.IndexOf("COD_INCIDENCIA_TIPO") != -1)
                if (dr["COD_INCIDENCIA_TIPO"].ToString().Length > 0)
                    this.COD_INCIDENCIA_TIPO = Convert.ToInt32(dr["COD_INCIDENCIA_TIPO"]);
        }
    }
}
