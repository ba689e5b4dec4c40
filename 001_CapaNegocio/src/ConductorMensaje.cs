/*
 * Persists driver messages in CONDUCTOR_MENSAJE, keyed by company, driver and ID_MENSA, each with
 * a text, a LEIDO value kept as text and the moment it was read. Insert takes its ID_MENSA from
 * ConsultaConductorMensaje.RecuperaId plus one. Update and Delete rely on the ID_MENSA already
 * held, normally loaded by LlenaDatos from a query row. A date left at DateTime.MinValue is
 * written as NULL; FECHA_ALTA is sent as Date and loses its time part, while FECHA_HORA_LEIDO is
 * sent as DateTime and keeps it.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class ConductorMensaje
    {

        string _sOrigenError;
        private int _COD_CONDUCTOR;
        private int _ID_MENSA;
        private DateTime _FECHA_ALTA;
        private string _TEXTO;
        /// <summary>
        /// The code sets no fixed range of values; it is sent as VarChar, and an empty string is
        /// stored as empty text rather than NULL.
        /// </summary>
        private string _LEIDO;
        private DateTime _FECHA_HORA_LEIDO;
        public int COD_CONDUCTOR
        {
            get { return _COD_CONDUCTOR; }
            set { _COD_CONDUCTOR = value; }
        }
        public int ID_MENSA
        {
            get { return _ID_MENSA; }
            set { _ID_MENSA = value; }
        }
        public DateTime FECHA_ALTA
        {
            get { return _FECHA_ALTA; }
            set { _FECHA_ALTA = value; }
        }
        public string TEXTO
        {
            get { return _TEXTO; }
            set { _TEXTO = value; }
        }
        public string LEIDO
        {
            get { return _LEIDO; }
            set { _LEIDO = value; }
        }
        public DateTime FECHA_HORA_LEIDO
        {
            get { return _FECHA_HORA_LEIDO; }
            set { _FECHA_HORA_LEIDO = value; }
        }

        public ConductorMensaje()
        {
            Init();
        }
        /// <summary>
        /// The backing fields are assigned directly; LlenaDatos keeps these values for any column
        /// it skips.
        /// </summary>
        private void Init()
        {
            _COD_CONDUCTOR = 0;
            _ID_MENSA = 0;
            _FECHA_ALTA = DateTime.MinValue;
            _TEXTO = string.Empty;
            _LEIDO = string.Empty;
            _FECHA_HORA_LEIDO = DateTime.MinValue;
        }

        public int Insert()
        {
            string sSql;
            int nResultado;

            ListaParamsProc lParam = new ListaParamsProc();
            sSql = "INSERT INTO CONDUCTOR_MENSAJE" +
                         "(ID_COMPANY, COD_CONDUCTOR, ID_MENSA, FECHA_ALTA, TEXTO, LEIDO, FECHA_HORA_LEIDO) " +
                         "VALUES(@ID_COMPANY, @COD_CONDUCTOR, @ID_MENSA, @FECHA_ALTA, @TEXTO, @LEIDO, @FECHA_HORA_LEIDO);";
            lParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParam.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
            // The new key is whatever RecuperaId returns plus one. The call passes no driver,
            // unlike the material insert, which passes COD_CONDUCTOR. The object's own ID_MENSA is
            // neither used nor updated.
            lParam.Add("ID_MENSA", SqlDbType.Int, new ConsultaConductorMensaje().RecuperaId() +1);
            if (FECHA_ALTA == DateTime.MinValue)
                lParam.Add("FECHA_ALTA", SqlDbType.Date, DBNull.Value);
            else
                lParam.Add("FECHA_ALTA", SqlDbType.Date, FECHA_ALTA);
            lParam.Add("TEXTO", SqlDbType.VarChar, TEXTO);
            lParam.Add("LEIDO", SqlDbType.VarChar, LEIDO);
            // DateTime rather than Date is used here, so the time of reading is kept along with
            // the day.
            if (FECHA_HORA_LEIDO == DateTime.MinValue)
                lParam.Add("FECHA_HORA_LEIDO", SqlDbType.DateTime, DBNull.Value);
            else
                lParam.Add("FECHA_HORA_LEIDO", SqlDbType.DateTime, FECHA_HORA_LEIDO);

            nResultado = InterfaceSQL.EjecutarComandoSQL(sSql, lParam);
            return nResultado;
        }
        /// <summary>
        /// ID_MENSA and COD_CONDUCTOR are set to the same values they are matched on, so only
        /// FECHA_ALTA, TEXTO, LEIDO and FECHA_HORA_LEIDO can change. All four are overwritten, and
        /// a date left at MinValue clears the stored one, so load the object fully before calling
        /// this.
        /// </summary>
        public int Update()
        {
            string sSql;
            int nResultado;

            ListaParamsProc lParam = new ListaParamsProc();
            sSql = "UPDATE CONDUCTOR_MENSAJE SET COD_CONDUCTOR=@COD_CONDUCTOR, ID_MENSA=@ID_MENSA, FECHA_ALTA=@FECHA_ALTA, " +
                         "TEXTO=@TEXTO, LEIDO=@LEIDO, FECHA_HORA_LEIDO=@FECHA_HORA_LEIDO " +
                   "WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR AND ID_MENSA=@ID_MENSA;";

            lParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParam.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
            lParam.Add("ID_MENSA", SqlDbType.Int, ID_MENSA);
            if (FECHA_ALTA == DateTime.MinValue)
                lParam.Add("FECHA_ALTA", SqlDbType.Date, DBNull.Value);
            else
                lParam.Add("FECHA_ALTA", SqlDbType.Date, FECHA_ALTA);
            lParam.Add("TEXTO", SqlDbType.VarChar, TEXTO);
            lParam.Add("LEIDO", SqlDbType.VarChar, LEIDO);
            if (FECHA_HORA_LEIDO == DateTime.MinValue)
                lParam.Add("FECHA_HORA_LEIDO", SqlDbType.DateTime, DBNull.Value);
            else
                lParam.Add("FECHA_HORA_LEIDO", SqlDbType.DateTime, FECHA_HORA_LEIDO);

            nResultado = InterfaceSQL.EjecutarComandoSQL(sSql, lParam);
            return nResultado;
        }

        /// <summary>
        /// Removes the one message row named by company, driver and ID_MENSA.
        /// </summary>
        public int Delete()
        {
            string sSql;
            int nResultado;

            ListaParamsProc lParam = new ListaParamsProc();

            sSql = "DELETE FROM CONDUCTOR_MENSAJE " +
                   "WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR AND ID_MENSA=@ID_MENSA;";

            lParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParam.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
            lParam.Add("ID_MENSA", SqlDbType.Int, ID_MENSA);

            nResultado = InterfaceSQL.EjecutarComandoSQL(sSql, lParam);
            return nResultado;
        }
        /// <summary>
        /// Every column is optional: each is copied only when present and non-empty, so an absent
        /// or NULL column leaves the Init default, or a value from an earlier row, in place.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
        
            if (dr.Table.Columns.IndexOf("COD_CONDUCTOR") != -1)
                if (dr["COD_CONDUCTOR"].ToString().Length > 0)
                    COD_CONDUCTOR = Convert.ToInt32(dr["COD_CONDUCTOR"]);

            if (dr.Table.Columns.IndexOf("ID_MENSA") != -1)
                if (dr["ID_MENSA"].ToString().Length > 0)
                    ID_MENSA = Convert.ToInt32(dr["ID_MENSA"]);

            if (dr.Table.Columns.IndexOf("FECHA_ALTA") != -1)
                if (dr["FECHA_ALTA"].ToString().Length > 0)
                    FECHA_ALTA = Convert.ToDateTime(dr["FECHA_ALTA"]);

            if (dr.Table.Columns.IndexOf("TEXTO") != -1)
                if (dr["TEXTO"].ToString().Length > 0)
                    TEXTO = Convert.ToString(dr["TEXTO"]);

            if (dr.Table.Columns.IndexOf("LEIDO") != -1)
                if (dr["LEIDO"].ToString().Length > 0)
                    LEIDO = Convert.ToString(dr["LEIDO"]);

            if (dr.Table.Columns.IndexOf("FECHA_HORA_LEIDO") != -1)
                if (dr["FECHA_HORA_LEIDO"].ToString().Length > 0)
                    FECHA_HORA_LEIDO = Convert.ToDateTime(dr["FECHA_HORA_LEIDO"]);
            
        }
    }
}
