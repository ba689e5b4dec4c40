/*
 * Holds one notification of an enruta and writes it to ENRUTA_NOTIFICACIONES, always under the
 * company in Globals.ID_COMPANY. A caller fills the properties, directly or from a query row via
 * LlenaDatos, then calls Insert, Update or Delete. Each of these runs a single parameterised
 * command with no transaction and returns the value of EjecutarComandoSQL. DateTime.MinValue marks
 * an unset publication date: Init starts both dates there, the writers store it as NULL, and
 * LlenaDatos leaves a NULL column at MinValue, so an empty date survives a round trip.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class EnRutaNotificaciones
    {
        #region "Atributos"
        private int _COD_ENRUTA;
        private int _COD_NOTIFICACION;
        private string _TIPO;
        private string _NOTIFICACION;
        private DateTime _FECHA_INI_PUBLICACION;
        private DateTime _FECHA_FIN_PUBLICACION;
        #endregion
        #region "Propiedades"

        public int COD_ENRUTA
        {
            get { return _COD_ENRUTA; }
            set { _COD_ENRUTA = value; }
        }

        public int COD_NOTIFICACION
        {
            get { return _COD_NOTIFICACION; }
            set { _COD_NOTIFICACION = value; }
        }

        public string TIPO
        {
            get { return _TIPO; }
            set { _TIPO = value; }
        }

        public string NOTIFICACION
        {
            get { return _NOTIFICACION; }
            set { _NOTIFICACION = value; }
        }

        public DateTime FECHA_INI_PUBLICACION
        {
            get { return _FECHA_INI_PUBLICACION; }
            set { _FECHA_INI_PUBLICACION = value; }
        }

        public DateTime FECHA_FIN_PUBLICACION
        {
            get { return _FECHA_FIN_PUBLICACION; }
            set { _FECHA_FIN_PUBLICACION = value; }
        }


        #endregion
        #region "Constructor"
        public EnRutaNotificaciones()
        {
            Init();
        }
        #endregion
        #region "Metodos"
        /// <summary>
        /// Resets every property to its empty value. The constructor relies on this, so a fresh
        /// object has zero codes, empty strings and MinValue dates.
        /// </summary>
        private void Init()
        {
            COD_ENRUTA = 0;
            COD_NOTIFICACION = 0;
            TIPO = String.Empty;
            NOTIFICACION = String.Empty;
            FECHA_INI_PUBLICACION = DateTime.MinValue;
            FECHA_FIN_PUBLICACION = DateTime.MinValue;
        }

        /// <summary>
        /// Inserts a new notification under COD_ENRUTA and ignores the COD_NOTIFICACION property.
        /// The stored code is one more than what ConsultaEnRutaNotificaciones.RecuperaId returns
        /// for this enruta. That computed code is not written back to the property, so a later
        /// Update or Delete on this same object still uses the old value.
        /// </summary>
        public int Insert()
        {
            ListaParamsProc i = new ListaParamsProc();
            i.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            i.Add("COD_ENRUTA", SqlDbType.Int, COD_ENRUTA);
            i.Add("COD_NOTIFICACION", SqlDbType.Int, new ConsultaEnRutaNotificaciones().RecuperaId(COD_ENRUTA)+1);
            i.Add("TIPO", SqlDbType.NVarChar, TIPO);
            i.Add("NOTIFICACION", SqlDbType.NVarChar, NOTIFICACION);
            // MinValue becomes DBNull.Value, so the column is stored as NULL rather than as a
            // year-one date, which SQL Server's datetime type cannot hold.
            if (FECHA_INI_PUBLICACION == DateTime.MinValue)
                i.Add("FECHA_INI_PUBLICACION", SqlDbType.DateTime, DBNull.Value);
            else
                i.Add("FECHA_INI_PUBLICACION", SqlDbType.DateTime, FECHA_INI_PUBLICACION);
            if (FECHA_FIN_PUBLICACION == DateTime.MinValue)
                i.Add("FECHA_FIN_PUBLICACION", SqlDbType.DateTime, DBNull.Value);
            else
                i.Add("FECHA_FIN_PUBLICACION", SqlDbType.DateTime, FECHA_FIN_PUBLICACION);

            string sSQL = "INSERT INTO ENRUTA_NOTIFICACIONES " +
                          "            (ID_COMPANY," +
                          "             COD_ENRUTA," +
                          "             COD_NOTIFICACION," +
                          "             TIPO," +
                          "             NOTIFICACION," +
                          "             FECHA_INI_PUBLICACION," +
                          "             FECHA_FIN_PUBLICACION) " +
                          "       VALUES" +
                          "            (@ID_COMPANY," +
                          "             @COD_ENRUTA," +
                          "             @COD_NOTIFICACION," +
                          "             @TIPO," +
                          "             @NOTIFICACION," +
                          "             @FECHA_INI_PUBLICACION," +
                          "             @FECHA_FIN_PUBLICACION) ";
            return InterfaceSQL.EjecutarComandoSQL(sSQL, i);
        }

        /// <summary>
        /// Updates the row found by company, COD_ENRUTA and COD_NOTIFICACION. Both codes also
        /// appear in the SET list with the same values used in WHERE, so they stay as they were;
        /// only TIPO, NOTIFICACION and the two dates actually change.
        /// </summary>
        public int Update()
        {
            ListaParamsProc i = new ListaParamsProc();
            i.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            i.Add("COD_ENRUTA", SqlDbType.Int, COD_ENRUTA);
            i.Add("COD_NOTIFICACION", SqlDbType.Int, COD_NOTIFICACION);
            i.Add("TIPO", SqlDbType.NVarChar, TIPO);
            i.Add("NOTIFICACION", SqlDbType.NVarChar, NOTIFICACION);
            // Uses the same NULL mapping as Insert, so clearing a date on the object clears it in
            // the row.
            if (FECHA_INI_PUBLICACION == DateTime.MinValue)
                i.Add("FECHA_INI_PUBLICACION", SqlDbType.DateTime, DBNull.Value);
            else
                i.Add("FECHA_INI_PUBLICACION", SqlDbType.DateTime, FECHA_INI_PUBLICACION);
            if (FECHA_FIN_PUBLICACION == DateTime.MinValue)
                i.Add("FECHA_FIN_PUBLICACION", SqlDbType.DateTime, DBNull.Value);
            else
                i.Add("FECHA_FIN_PUBLICACION", SqlDbType.DateTime, FECHA_FIN_PUBLICACION);

            string sSQL = "UPDATE ENRUTA_NOTIFICACIONES " +
                          "   SET COD_ENRUTA=@COD_ENRUTA, " +
                          "   COD_NOTIFICACION=@COD_NOTIFICACION," +
                          "       TIPO=@TIPO," +
                          "       NOTIFICACION=@NOTIFICACION," +
                          "       FECHA_INI_PUBLICACION=@FECHA_INI_PUBLICACION," +
                          "       FECHA_FIN_PUBLICACION=@FECHA_FIN_PUBLICACION " +
                          " WHERE ID_COMPANY=@ID_COMPANY" +
                          "   AND COD_ENRUTA=@COD_ENRUTA" +
                          "   AND COD_NOTIFICACION=@COD_NOTIFICACION " ;
            return InterfaceSQL.EjecutarComandoSQL(sSQL, i);
        }

        /// <summary>
        /// Deletes the one notification identified by company, COD_ENRUTA and COD_NOTIFICACION.
        /// Rows linking it to routes in ENRUTA_NOTIFICACIONES_RUTAS are not touched here.
        /// </summary>
        public int Delete()
        {
            ListaParamsProc i = new ListaParamsProc();
            i.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            i.Add("COD_ENRUTA", SqlDbType.Int, COD_ENRUTA);
            i.Add("COD_NOTIFICACION", SqlDbType.Int, COD_NOTIFICACION);
            string sSQL = "DELETE FROM ENRUTA_NOTIFICACIONES " +
                          " WHERE ID_COMPANY=@ID_COMPANY" +
                          "   AND COD_ENRUTA=@COD_ENRUTA" +
                          "   AND COD_NOTIFICACION=@COD_NOTIFICACION ";
            return InterfaceSQL.EjecutarComandoSQL(sSQL, i);
        }

        /// <summary>
        /// Copies each column present in the row into its property. A column missing from the
        /// table, or one whose value prints as an empty string (such as DBNull), leaves the
        /// property unchanged; for example, a row with FECHA_FIN_PUBLICACION NULL keeps MinValue
        /// from Init. An empty TIPO or NOTIFICACION string is also skipped, keeping whatever value
        /// the property already held.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("COD_ENRUTA") != -1)
                if (dr["COD_ENRUTA"].ToString().Length > 0)
                    COD_ENRUTA = Convert.ToInt32(dr["COD_ENRUTA"]);

            if (dr.Table.Columns.IndexOf("COD_NOTIFICACION") != -1)
                if (dr["COD_NOTIFICACION"].ToString().Length > 0)
                    COD_NOTIFICACION = Convert.ToInt32(dr["COD_NOTIFICACION"]);

            if (dr.Table.Columns.IndexOf("TIPO") != -1)
                if (dr["TIPO"].ToString().Length > 0)
                    TIPO = Convert.ToString(dr["TIPO"]);

            if (dr.Table.Columns.IndexOf("NOTIFICACION") != -1)
                if (dr["NOTIFICACION"].ToString().Length > 0)
                    NOTIFICACION = Convert.ToString(dr["NOTIFICACION"]);

            if (dr.Table.Columns.IndexOf("FECHA_INI_PUBLICACION") != -1)
                if (dr["FECHA_INI_PUBLICACION"].ToString().Length > 0)
                    FECHA_INI_PUBLICACION = Convert.ToDateTime(dr["FECHA_INI_PUBLICACION"]);

            if (dr.Table.Columns.IndexOf("FECHA_FIN_PUBLICACION") != -1)
                if (dr["FECHA_FIN_PUBLICACION"].ToString().Length > 0)
                    FECHA_FIN_PUBLICACION = Convert.ToDateTime(dr["FECHA_FIN_PUBLICACION"]);
        }
        #endregion
    }
}
