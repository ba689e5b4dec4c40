using System;
using System.Data;

namespace Capa_Negocio.Administracion
{
    /// <summary>
    /// CONSULTA DE LA TABLA [CRYPT_SENT_SQL] EN LA BASE DE DATOS
    /// </summary>
    public class ConsultaCryptSentSQL:ObjetoTransaccional
    {
        private string _sOrigenError;

        /// <summary>
        /// CONSTRUCTOR DEL OBJETO
        /// </summary>
        public ConsultaCryptSentSQL()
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
        /// CONSULTA LA [CRYPT_SENT_SQL] DE LA BASE DE DATOS Y LLENA LOS OBJETOS
        /// </summary>
        /// <returns> UN DATATABLE DE TODAS LAS [CRYPT_SENT_SQL]s</returns>
        public DataTable ConsultaGrid()
        {
            DataTable dt;
            ListaParamsProc lstParams = new ListaParamsProc();

            try
            {
                // Returns at most 50000 rows, newest date first, with ties ordered by ID. NULL
                // dates sort last under DESC.
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT TOP 50000 * FROM CRYPT_SENT_SQL ORDER BY FECHA_EJECUCION DESC, ID ASC", lstParams, this.TRANS, Globals.sqlConnAuth);
            }
            catch (Exception ex)
            {
                throw (new Exception(_sOrigenError + ex.Message));
            }

            foreach(DataRow dr in dt.Rows)
            {
                // Decrypts in place so callers see plain text. This runs outside the try, so its
                // errors get no class-name prefix.
                dr["SENTENCIA"] = Crypt.Decrypt(Convert.ToString(dr["SENTENCIA"]), Globals.CryptPass);
            }

            return dt;
        }
        /// <summary>
        /// CONSULTA LA FICHA DE LA [CRYPT_SENT_SQL]
        /// </summary>
        /// <param name="ID"> ES EL ID [CRYPT_SENT_SQL] CONSULTADA</param>
        /// <returns> UN DATATABLE DE LA FICHA DEL [CRYPT_SENT_SQL] CONSULTADA </returns>
        public DataTable ConsultaFicha(int ID)
        {
            DataTable dt;
            ListaParamsProc lstParams = new ListaParamsProc();

            try
            {
                lstParams.Add("ID", SqlDbType.Int, ID);
                // Uses this.TRANS so an open transaction sees its own uncommitted rows.
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM CRYPT_SENT_SQL WHERE ID=@ID;", lstParams, this.TRANS, Globals.sqlConnAuth);

                // Decryption sits inside the try, so its errors are prefixed like query errors.
                foreach (DataRow dr in dt.Rows)
                {
                    dr["SENTENCIA"] = Crypt.Decrypt(Convert.ToString(dr["SENTENCIA"]), Globals.CryptPass);
                }

            }
            catch (Exception ex)
            {
                throw (new Exception(_sOrigenError + ex.Message));
            }

            return dt;
        }

        /// <summary>
        /// CARGA EL OBJETO [CRYPT_SENT_SQL]
        /// </summary>
        /// <param name="ID"> ES EL ID [CRYPT_SENT_SQL] CONSULTADA</param>
        /// <returns> UN OBJETO [CRYPT_SENT_SQL] DE ACUERDO CON EL ID CONSULTADO</returns>
        public CryptSentSQL CargarFicha(int ID)
        {
            // An unknown ID returns ID 0, empty SENTENCIA and MinValue as the date.
            CryptSentSQL oCryptSentSQL = new CryptSentSQL();

            foreach (DataRow dr in this.ConsultaFicha(ID).Rows)
            {
                oCryptSentSQL.LlenaDatos(dr);
            }

            return oCryptSentSQL;
        }

        /// <summary>
        /// OBTIENE EL REGISTRO MAXIMO (ID) DE CRYPT_SENT_SQL
        /// </summary>
        /// <returns>EL ULTIMO ID DE CRYPT_SENT_SQL</returns>
        public int RecuperaId()
        {
            string sQuery;
            DataTable dt;
            ListaParamsProc lstParams = new ListaParamsProc();

            sQuery = "SELECT MAX(ID) AS MAX_REG FROM CRYPT_SENT_SQL";

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sQuery, lstParams, TRANS, Globals.sqlConnAuth);
            }
            catch (Exception ex)
            {
                throw (new Exception(_sOrigenError + ex.Message));
            }

            foreach (DataRow dr in dt.Rows)
            {
                string strTmp = dr["MAX_REG"].ToString();
                if (strTmp == string.Empty)
                    return 0;
                else
                    return Convert.ToInt32(strTmp);
            }
            return 0;
        }
    }
}
