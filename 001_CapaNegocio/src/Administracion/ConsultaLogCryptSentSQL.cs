using System;
using System.Data;

namespace Capa_Negocio.Administracion
{
    /// <summary>
    /// CONSULTA DE LA TABLA [LOG_CRYPT_SENT_SQL] EN LA BASE DE DATOS
    /// </summary>
    public class ConsultaLogCryptSentSQL:ObjetoTransaccional
    {
        private string _sOrigenError;

        /// <summary>
        /// CONSTRUCTOR DEL OBJETO
        /// </summary>
        public ConsultaLogCryptSentSQL()
        {
            Init();
        }
        /// <summary>
        /// DECLARACION E INICIALIZACIÓN DE LAS VARIABLES LOCALES
        /// </summary>
        private void Init()
        {
            //VARIABLES LOCALES
            _sOrigenError = this.GetType().ToString();
        }
        /// <summary>
        /// CONSULTA LA [LOG_CRYPT_SENT_SQL] DE LA BASE DE DATOS Y LLENA LOS OBJETOS
        /// </summary>
        /// <returns> UN DATATABLE DE TODAS LAS [LOG_CRYPT_SENT_SQL]s</returns>
        public DataTable ConsultaGrid(int IdSentencia)
        {
            // Returns one row per server, with log columns NULL where the statement has no log
            // yet. The statement filter sits in the ON clause. Moving it to WHERE would drop every
            // unlogged server.
            DataTable dt;
            ListaParamsProc lstParams = new ListaParamsProc();
            lstParams.Add("ID_CRYPT_SENT_SQL", SqlDbType.Int, IdSentencia);
            try
            {
                string sQuery = "SELECT S.DESCRIPCION, L.FECHA_EJECUCION,  L.ESTADO, L.ID_SERVIDOR FROM SERVIDORES S LEFT JOIN LOG_CRYPT_SENT_SQL L ON (S.ID=L.ID_SERVIDOR AND L.ID_CRYPT_SENT_SQL=@ID_CRYPT_SENT_SQL);";
                // Runs under this.TRANS when one is set.
                dt = InterfaceSQL.EjecutarConsultaSQL(sQuery, lstParams, TRANS, Globals.sqlConnAuth);
            }
            catch (Exception ex)
            {
                throw (new Exception(_sOrigenError + ex.Message));
            }

            return dt;
        }
        /// <summary>
        /// CONSULTA LA FICHA DE LA [LOG_CRYPT_SENT_SQL]
        /// </summary>
        /// <param name="ID_SERVIDOR"> ES EL ID DEL SERVIDOR CONSULTADO</param>
        /// <param name="ID_CRYPT_SENT_SQL"> ES EL ID DE LA SENTENCIA CONSULTADA</param>
        /// <returns> UN DATATABLE DE LA FICHA DEL [LOG_CRYPT_SENT_SQL] CONSULTADA </returns>
        public DataTable ConsultaFicha(int ID_SERVIDOR, int ID_CRYPT_SENT_SQL)
        {
            DataTable dt;
            ListaParamsProc lstParams = new ListaParamsProc();

            try
            {
                lstParams.Add("ID_SERVIDOR", SqlDbType.Int, ID_SERVIDOR);
                lstParams.Add("ID_CRYPT_SENT_SQL", SqlDbType.Int, ID_CRYPT_SENT_SQL);
                // Both IDs must match, since log rows are identified by that pair.
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM LOG_CRYPT_SENT_SQL WHERE ID_SERVIDOR=@ID_SERVIDOR AND ID_CRYPT_SENT_SQL=@ID_CRYPT_SENT_SQL;", lstParams, TRANS, Globals.sqlConnAuth);
            }
            catch (Exception ex)
            {
                throw (new Exception(_sOrigenError + ex.Message));
            }

            return dt;
        }

        /// <summary>
        /// CARGA EL OBJETO [LOG_CRYPT_SENT_SQL]
        /// </summary>
        /// <param name="ID_SERVIDOR"> ES EL ID DEL SERVIDOR CONSULTADO</param>
        /// <param name="ID_CRYPT_SENT_SQL"> ES EL ID DE LA SENTENCIA CONSULTADA</param>
        /// <returns> UN OBJETO [LOG_CRYPT_SENT_SQL] DE ACUERDO CON LOS ID CONSULTADOS</returns>
        public LogCryptSentSQL CargarFicha(int ID_SERVIDOR, int ID_CRYPT_SENT_SQL)
        {
            // An unmatched pair returns zero IDs, empty texts and MinValue as the date.
            LogCryptSentSQL oLogCryptSentSQL = new LogCryptSentSQL();

            foreach (DataRow dr in this.ConsultaFicha(ID_SERVIDOR, ID_CRYPT_SENT_SQL).Rows)
            {
                oLogCryptSentSQL.LlenaDatos(dr);
            }

            return oLogCryptSentSQL;
        }

    }
}
