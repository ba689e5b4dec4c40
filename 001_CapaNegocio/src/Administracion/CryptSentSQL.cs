/*
 * Holds one row of CRYPT_SENT_SQL, a SQL statement kept encrypted with Globals.CryptPass, and runs
 * it on each server that still needs it. Insert and Update encrypt SENTENCIA before writing, and
 * ConsultaCryptSentSQL decrypts it when reading, so a loaded object holds plain text.
 * EjecutarActualizacionesBD loads the statement and walks the server list. It skips servers
 * already logged or created after the statement's date, runs the statement on the rest, and
 * records an OK row in LOG_CRYPT_SENT_SQL for each success. Insert, Update and Delete pass the
 * inherited TRANS to the database.
 */
using System;
using System.Data;
using System.Net;
using System.Data.SqlClient;

namespace Capa_Negocio.Administracion
{
    /// <summary>
    /// OBJETO TRANSACCIONAL PARA LA TABLA CRYPT_SENT_SQL
    /// </summary>
    public class CryptSentSQL:ObjetoTransaccional
    {
        private string _sOrigenError;
        private int _ID;
        private string _SENTENCIA;
        /// <summary>
        /// DateTime.MinValue means no date: Insert and Update write it as NULL, and a row loaded
        /// with a NULL date keeps MinValue.
        /// </summary>
        private DateTime _FECHA_EJECUCION;

        public int ID { get => _ID; set => _ID = value; }
        public string SENTENCIA { get => _SENTENCIA; set => _SENTENCIA = value; }
        public DateTime FECHA_EJECUCION { get => _FECHA_EJECUCION; set => _FECHA_EJECUCION = value; }

        /// <summary>
        /// CONSTRUCTOR DEL OBJETO
        /// </summary>
        public CryptSentSQL()
        {
            Init();
        }

        /// <summary>
        /// DECLARA E INICIALIZA LAS VARIABLES
        /// </summary>
        private void Init()
        {
            _ID = 0;
            _SENTENCIA = string.Empty;
            _FECHA_EJECUCION = DateTime.MinValue;
        }

        /// <summary>
        /// INSERTA UN REGISTRO EN LA TABLA CRYPT_SENT_SQL
        /// </summary>
        /// <returns></returns>
        public int Insert()
        {
            string sQuery;
            int iRes;
            ListaParamsProc lstParams = new ListaParamsProc();

            sQuery = "INSERT INTO CRYPT_SENT_SQL(ID, SENTENCIA, FECHA_EJECUCION) VALUES(@ID, @SENTENCIA, @FECHA_EJECUCION);";

            // The lookup shares this object's TRANS, so the MAX(ID) read runs inside the same
            // transaction as the insert.
            ConsultaCryptSentSQL oConsultaCryptSentSQL = new ConsultaCryptSentSQL();
            oConsultaCryptSentSQL.TRANS = this.TRANS;
            // The new ID is the current maximum plus one and is written back to this.ID for the
            // caller. For example, a highest ID of 41 gives 42, and an empty table (MAX is NULL,
            // read as 0) gives 1.
            this.ID = oConsultaCryptSentSQL.RecuperaId() + 1;

            lstParams.Add("ID", SqlDbType.Int, this.ID);
            // Only the encrypted text is stored; reading it back needs the same Globals.CryptPass.
            lstParams.Add("SENTENCIA", SqlDbType.VarChar, Crypt.Encrypt(this.SENTENCIA, Globals.CryptPass));
            if (this.FECHA_EJECUCION == DateTime.MinValue)
                lstParams.Add("FECHA_EJECUCION", SqlDbType.DateTime, DBNull.Value);
            else
                lstParams.Add("FECHA_EJECUCION", SqlDbType.DateTime, this.FECHA_EJECUCION);

            iRes = InterfaceSQL.EjecutarComandoSQL(sQuery, lstParams, Globals.sqlConnAuth, true, this.TRANS);
            return iRes;
        }

        /// <summary>
        /// ACTUALIZA UN REGISTRO EN LA TABLA CRYPT_SENT_SQL
        /// </summary>
        /// <returns></returns>
        public int Update()
        {
            string sQuery;
            int iRes;
            ListaParamsProc lstParams = new ListaParamsProc();

            // ID is both set and matched by one parameter, so the key stays as it was and only
            // SENTENCIA and FECHA_EJECUCION are rewritten.
            sQuery = "UPDATE CRYPT_SENT_SQL SET ID=@ID, SENTENCIA=@SENTENCIA, FECHA_EJECUCION=@FECHA_EJECUCION WHERE ID=@ID;";

            lstParams.Add("ID", SqlDbType.Int, this.ID);
            lstParams.Add("SENTENCIA", SqlDbType.VarChar, Crypt.Encrypt(this.SENTENCIA, Globals.CryptPass));
            if (this.FECHA_EJECUCION == DateTime.MinValue)
                lstParams.Add("FECHA_EJECUCION", SqlDbType.DateTime, DBNull.Value);
            else
                lstParams.Add("FECHA_EJECUCION", SqlDbType.DateTime, this.FECHA_EJECUCION);

            iRes = InterfaceSQL.EjecutarComandoSQL(sQuery, lstParams, Globals.sqlConnAuth, true, this.TRANS);
            return iRes;
        }

        /// <summary>
        /// ELIMINA UN REISTRO EN LA TABLA CRYPT_SENT_SQL
        /// </summary>
        /// <returns></returns>
        public int Delete()
        {
            string sQuery;
            int iRes;
            ListaParamsProc lstParams = new ListaParamsProc();

            sQuery = "DELETE FROM CRYPT_SENT_SQL WHERE ID=@ID;";

            lstParams.Add("ID", SqlDbType.Int, this.ID);

            iRes = InterfaceSQL.EjecutarComandoSQL(sQuery, lstParams, Globals.sqlConnAuth, true, this.TRANS);
            return iRes;
        }

        /// <summary>
        /// LLENA LOS DATOS DE UN OBJETO [CRYPT_SENT_SQL] CONSULTADA
        /// </summary>
        /// <param name="dr">EL DataRow DEL CONSULTADO</param>
        public void LlenaDatos(DataRow dr)
        {
            // A column is copied only when it exists and is non-empty as text. A NULL becomes an
            // empty string and is skipped, so the field keeps its previous value.
            if (dr.Table.Columns.IndexOf("ID") != -1 && dr["ID"].ToString().Length > 0)
                ID = Convert.ToInt32(dr["ID"]);
            if (dr.Table.Columns.IndexOf("SENTENCIA") != -1 && dr["SENTENCIA"].ToString().Length > 0)
                SENTENCIA = Convert.ToString(dr["SENTENCIA"]);
            if (dr.Table.Columns.IndexOf("FECHA_EJECUCION") != -1 && dr["FECHA_EJECUCION"].ToString().Length > 0)
                FECHA_EJECUCION = Convert.ToDateTime(dr["FECHA_EJECUCION"]);
        }
        
        /// <summary>
        /// Returns true when no execution failed during this call, including when every server is
        /// skipped or the server list is empty.
        /// </summary>
        public bool EjecutarActualizacionesBD(int Id)
        {
            ConsultaCryptSentSQL oConsultaCryptSentSQL = new ConsultaCryptSentSQL();
            // This comes through ConsultaCryptSentSQL, so SENTENCIA is already decrypted. If no
            // row matches Id, the defaults stay, and the MinValue date makes the check below skip
            // every server.
            CryptSentSQL oNuevaSentenciaEjecutar = oConsultaCryptSentSQL.CargarFicha(Id);

            ConsultaServidor oConsultaServidor = new ConsultaServidor();
            DataTable dt_servidoresColaSQL = oConsultaServidor.ConsultaServidoresColasSQL();

            ConsultaLogCryptSentSQL oConsultaLogCryptSentSQL = new ConsultaLogCryptSentSQL();
            // The log query starts from SERVIDORES with a LEFT JOIN. It yields one row per server,
            // with ID_SERVIDOR NULL where the server has no log entry for this statement.
            DataTable dt_logsSentenciaEjecutadas = oConsultaLogCryptSentSQL.ConsultaGrid(Id);
            bool bEstadoEjecucionSentenciasCorrecto = true; //SE PONE FALSE SI EN ALGUN SERVIDOR FALLA LA SENTENCIA
            foreach (DataRow dr_servidor in dt_servidoresColaSQL.Rows)
            {
                int iServidorActual = Convert.ToInt32(dr_servidor["ID"]);
                // Only servers with a log row match, whatever their ESTADO. For a server with no
                // entry, the NULL ID_SERVIDOR matches nothing and execution goes on.
                DataRow[] drSentenciaEjecutadaEnServidor = dt_logsSentenciaEjecutadas.Select(string.Format("ID_SERVIDOR = {0}", iServidorActual));
                if (drSentenciaEjecutadaEnServidor.Length > 0) //si es mayor que 0 se ejecuto la sentencia en ese servidor
                    continue;
                
                //CONTROL PARA NO EJECUTAR LA SENTENCIA CUANDO EL SERVIDOR SE CREO DESPUES DE LA SENTENCIA
                if (oNuevaSentenciaEjecutar.FECHA_EJECUCION < Convert.ToDateTime(dr_servidor["FECHA_CREACION"]))
                {
                    // Reached when the statement is dated before the server's FECHA_CREACION. An
                    // undated statement (MinValue) is earlier than any creation date, so it is
                    // skipped everywhere.
                    continue;
                }

                //EJECUTO LA NUEVA SENTENCIA
                SqlConnection sqlConn_servidor = new SqlConnection(Crypt.Decrypt(Convert.ToString(dr_servidor["CAD_CONN"]), Globals.CryptPass));  //generar conexion a servidor
                //DE MOMENTO ES UN SENCILLO UPDATE NO NECESITAN SER TRANSACCIONALES
                int iEjecucionCorrecta = InterfaceSQL.EjecutarComandoSQL(oNuevaSentenciaEjecutar.SENTENCIA, null, sqlConn_servidor, true, null);
                // Only -1 counts as failure; any other result, including zero affected rows, is
                // logged as success.
                if (iEjecucionCorrecta != -1)
                {
                    LogCryptSentSQL oNuevoLog = new LogCryptSentSQL();
                    oNuevoLog.ID_CRYPT_SENT_SQL = Id;
                    oNuevoLog.ID_SERVIDOR = iServidorActual;
                    oNuevoLog.ESTADO = "OK";
                    oNuevoLog.FECHA_EJECUCION = DateTime.Now;
                    oNuevoLog.Insert();
                }
                else
                {
                    //SE HA PRODUCIDO UN ERROR AL EJECUTAR LA NUEVA SENTENCIA
                    string sUrl = Globals.UrlBaseVirtualOffice + "/app/tools/fallo_bd_update.php?ID=" + Id.ToString() + "&ID_COMPANY="+Convert.ToString(Globals.ID_COMPANY)+"&MAC="+Globals.MaquinaMac+"&NOMBRE_PC="+Globals.MaquinaNombrePC;
                    // Sends a GET request with Id, Globals.ID_COMPANY, MAC and PC name. No log row
                    // is written, so this server stays pending for a later call. If the request
                    // throws, the remaining servers are not processed.
                    new WebClient().DownloadString(sUrl);
                    bEstadoEjecucionSentenciasCorrecto = false;
                }

            }

            return bEstadoEjecucionSentenciasCorrecto;
        }
    }
}
