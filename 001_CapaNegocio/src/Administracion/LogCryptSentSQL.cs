/*
 * Holds one LOG_CRYPT_SENT_SQL row, the outcome of running one encrypted statement on one server,
 * and moves it to and from the table. A row is identified by the pair ID_SERVIDOR and
 * ID_CRYPT_SENT_SQL, which both the Update and Delete filters use. Every command runs on
 * Globals.sqlConnAuth with the inherited TRANS. CryptSentSQL.EjecutarActualizacionesBD inserts
 * these rows after a successful run, and a row's presence is what marks the statement as done on
 * that server.
 */
using System;
using System.Data;

namespace Capa_Negocio.Administracion
{
    /// <summary>
    /// OBJETO TRANSACCIONAL PARA LA TABLA LOG_CRYPT_SENT_SQL
    /// </summary>
    public class LogCryptSentSQL:ObjetoTransaccional
    {
        private string _sOrigenError;
        /// <summary>
        /// Together with _ID_CRYPT_SENT_SQL this forms the row's key. Neither is generated here, so
        /// both must be set before Insert, Update or Delete.
        /// </summary>
        private int _ID_SERVIDOR;
        private int _ID_CRYPT_SENT_SQL;
        /// <summary>
        /// CryptSentSQL writes "OK" here after a successful run.
        /// </summary>
        private string _ESTADO;
        private string _MENSAJE;
        /// <summary>
        /// MinValue stands for no date and is written as NULL.
        /// </summary>
        private DateTime _FECHA_EJECUCION;

        public int ID_SERVIDOR { get => _ID_SERVIDOR; set => _ID_SERVIDOR = value; }
        public int ID_CRYPT_SENT_SQL { get => _ID_CRYPT_SENT_SQL; set => _ID_CRYPT_SENT_SQL = value; }
        public string ESTADO { get => _ESTADO; set => _ESTADO = value; }
        public string MENSAJE { get => _MENSAJE; set => _MENSAJE = value; }
        public DateTime FECHA_EJECUCION { get => _FECHA_EJECUCION; set => _FECHA_EJECUCION = value; }

        /// <summary>
        /// CONSTRUCTOR DEL OBJETO
        /// </summary>
        public LogCryptSentSQL()
        {
            Init();
        }

        /// <summary>
        /// DECLARA E INICIALIZA LAS VARIABLES
        /// </summary>
        private void Init()
        {
            // These defaults remain for any column that LlenaDatos finds missing or NULL.
            _ID_SERVIDOR = 0;
            _ID_CRYPT_SENT_SQL = 0;
            _ESTADO = string.Empty;
            _MENSAJE = string.Empty;
            _FECHA_EJECUCION = DateTime.MinValue;
        }

        /// <summary>
        /// INSERTA UN REGISTRO EN LA TABLA LOG_CRYPT_SENT_SQL
        /// </summary>
        /// <returns></returns>
        public int Insert()
        {
            string sQuery;
            int iRes;
            ListaParamsProc lstParams = new ListaParamsProc();

            sQuery = "INSERT INTO LOG_CRYPT_SENT_SQL(ID_SERVIDOR, ID_CRYPT_SENT_SQL, ESTADO, MENSAJE, FECHA_EJECUCION) VALUES(@ID_SERVIDOR, @ID_CRYPT_SENT_SQL, @ESTADO, @MENSAJE, @FECHA_EJECUCION);";

            lstParams.Add("ID_SERVIDOR", SqlDbType.Int, this.ID_SERVIDOR);
            lstParams.Add("ID_CRYPT_SENT_SQL", SqlDbType.Int, this.ID_CRYPT_SENT_SQL);
            lstParams.Add("ESTADO", SqlDbType.VarChar, this.ESTADO);
            lstParams.Add("MENSAJE", SqlDbType.VarChar, this.MENSAJE);
            // MinValue is mapped to DBNull, so an unset time is stored as NULL rather than as the
            // minimum .NET date.
            if (this.FECHA_EJECUCION == DateTime.MinValue)
                lstParams.Add("FECHA_EJECUCION", SqlDbType.DateTime, DBNull.Value);
            else
                lstParams.Add("FECHA_EJECUCION", SqlDbType.DateTime, this.FECHA_EJECUCION);

            iRes = InterfaceSQL.EjecutarComandoSQL(sQuery, lstParams, Globals.sqlConnAuth, true, this.TRANS);
            return iRes;
        }

        /// <summary>
        /// ACTUALIZA UN REGISTRO EN LA TABLA LOG_CRYPT_SENT_SQL
        /// </summary>
        /// <returns></returns>
        public int Update()
        {
            string sQuery;
            int iRes;
            ListaParamsProc lstParams = new ListaParamsProc();

            // The key columns are set and matched by the same parameters, so they cannot change.
            // Only ESTADO, MENSAJE and FECHA_EJECUCION are rewritten, and nothing is updated when
            // no row matches the pair.
            sQuery = "UPDATE LOG_CRYPT_SENT_SQL SET ID_SERVIDOR=@ID_SERVIDOR, ID_CRYPT_SENT_SQL=@ID_CRYPT_SENT_SQL, ESTADO=@ESTADO, MENSAJE=@MENSAJE, FECHA_EJECUCION=@FECHA_EJECUCION WHERE ID_SERVIDOR=@ID_SERVIDOR AND ID_CRYPT_SENT_SQL=@ID_CRYPT_SENT_SQL;";

            lstParams.Add("ID_SERVIDOR", SqlDbType.Int, this.ID_SERVIDOR);
            lstParams.Add("ID_CRYPT_SENT_SQL", SqlDbType.Int, this.ID_CRYPT_SENT_SQL);
            lstParams.Add("ESTADO", SqlDbType.VarChar, this.ESTADO);
            lstParams.Add("MENSAJE", SqlDbType.VarChar, this.MENSAJE);
            if (this.FECHA_EJECUCION == DateTime.MinValue)
                lstParams.Add("FECHA_EJECUCION", SqlDbType.DateTime, DBNull.Value);
            else
                lstParams.Add("FECHA_EJECUCION", SqlDbType.DateTime, this.FECHA_EJECUCION);

            iRes = InterfaceSQL.EjecutarComandoSQL(sQuery, lstParams, Globals.sqlConnAuth, true, this.TRANS);
            return iRes;
        }

        /// <summary>
        /// ELIMINA UN REISTRO EN LA TABLA LOG_CRYPT_SENT_SQL
        /// </summary>
        /// <returns></returns>
        public int Delete()
        {
            string sQuery;
            int iRes;
            ListaParamsProc lstParams = new ListaParamsProc();

            // Removes only this server and statement pair. Once it is gone,
            // EjecutarActualizacionesBD treats the server as pending again for that statement.
            sQuery = "DELETE FROM LOG_CRYPT_SENT_SQL WHERE ID_SERVIDOR=@ID_SERVIDOR AND ID_CRYPT_SENT_SQL=@ID_CRYPT_SENT_SQL;";

            lstParams.Add("ID_SERVIDOR", SqlDbType.Int, this.ID_SERVIDOR);
            lstParams.Add("ID_CRYPT_SENT_SQL", SqlDbType.Int, this.ID_CRYPT_SENT_SQL);

            iRes = InterfaceSQL.EjecutarComandoSQL(sQuery, lstParams, Globals.sqlConnAuth, true, this.TRANS);
            return iRes;
        }

        /// <summary>
        /// LLENA LOS DATOS DE UN OBJETO [LOG_CRYPT_SENT_SQL] CONSULTADA
        /// </summary>
        /// <param name="dr">EL DataRow DEL CONSULTADO</param>
        public void LlenaDatos(DataRow dr)
        {
            // Copies a column only when it exists and is non-empty as text; a NULL becomes an
            // empty string and is skipped, keeping the previous value. Rows from
            // ConsultaLogCryptSentSQL.ConsultaGrid carry only DESCRIPCION, FECHA_EJECUCION, ESTADO
            // and ID_SERVIDOR, so they leave ID_CRYPT_SENT_SQL and MENSAJE unchanged.
            if (dr.Table.Columns.IndexOf("ID_SERVIDOR") != -1 && dr["ID_SERVIDOR"].ToString().Length > 0)
                ID_SERVIDOR = Convert.ToInt32(dr["ID_SERVIDOR"]);
            if (dr.Table.Columns.IndexOf("ID_CRYPT_SENT_SQL") != -1 && dr["ID_CRYPT_SENT_SQL"].ToString().Length > 0)
                ID_CRYPT_SENT_SQL = Convert.ToInt32(dr["ID_CRYPT_SENT_SQL"]);
            if (dr.Table.Columns.IndexOf("ESTADO") != -1 && dr["ESTADO"].ToString().Length > 0)
                ESTADO = Convert.ToString(dr["ESTADO"]);
            if (dr.Table.Columns.IndexOf("MENSAJE") != -1 && dr["MENSAJE"].ToString().Length > 0)
                MENSAJE = Convert.ToString(dr["MENSAJE"]);
            if (dr.Table.Columns.IndexOf("FECHA_EJECUCION") != -1 && dr["FECHA_EJECUCION"].ToString().Length > 0)
                FECHA_EJECUCION = Convert.ToDateTime(dr["FECHA_EJECUCION"]);
        }
    }
}
