using System;
using System.Data;

namespace Capa_Negocio.Administracion
{
    /// <summary>
    /// OBJETO TRANSACCIONAL PARA LA TABLA CONTROL_SENTENCIAS_SQL
    /// </summary>
    public class ControlSentenciasSql
    {
        private string _sOrigenError;
        private int _ID_SERVIDOR;
        private string _MAC;

        public int ID_SERVIDOR { get => _ID_SERVIDOR; set => _ID_SERVIDOR = value; }
        public string MAC { get => _MAC; set => _MAC = value; }

        /// <summary>
        /// CONSTRUCTOR DEL OBJETO
        /// </summary>
        public ControlSentenciasSql()
        {
            Init();
        }

        /// <summary>
        /// DECLARA E INICIALIZA LAS VARIABLES
        /// </summary>
        private void Init()
        {
            // A new object means server 0 with no MAC until the caller sets both.
            _ID_SERVIDOR = 0;
            _MAC = string.Empty;
        }

        /// <summary>
        /// INSERTA UN REGISTRO EN LA TABLA CONTROL_SENTENCIAS_SQL
        /// </summary>
        /// <returns></returns>
        public int Insert()
        {
            string sQuery;
            int iRes;
            ListaParamsProc lstParams = new ListaParamsProc();

            // No existence check is made, so calling this twice for one server stores two rows.
            sQuery = "INSERT INTO CONTROL_SENTENCIAS_SQL(ID_SERVIDOR, MAC) VALUES(@ID_SERVIDOR, @MAC);";

            lstParams.Add("ID_SERVIDOR", SqlDbType.Int, this.ID_SERVIDOR);
            lstParams.Add("MAC", SqlDbType.VarChar, this.MAC);

            // Runs with a null transaction, so the insert commits on its own.
            iRes = InterfaceSQL.EjecutarComandoSQL(sQuery, lstParams, Globals.sqlConnAuth, false, null);
            return iRes;
        }

        /// <summary>
        /// ACTUALIZA UN REGISTRO EN LA TABLA CONTROL_SENTENCIAS_SQL
        /// </summary>
        /// <returns></returns>
        public int Update()
        {
            string sQuery;
            int iRes;
            ListaParamsProc lstParams = new ListaParamsProc();

            // Keyed on ID_SERVIDOR, so only MAC really changes. Every row with that server ID is
            // rewritten.
            sQuery = "UPDATE CONTROL_SENTENCIAS_SQL SET ID_SERVIDOR=@ID_SERVIDOR, MAC=@MAC WHERE ID_SERVIDOR=@ID_SERVIDOR;";

            lstParams.Add("ID_SERVIDOR", SqlDbType.Int, this.ID_SERVIDOR);
            lstParams.Add("MAC", SqlDbType.VarChar, this.MAC);

            iRes = InterfaceSQL.EjecutarComandoSQL(sQuery, lstParams, Globals.sqlConnAuth, false, null);
            return iRes;
        }

        /// <summary>
        /// ELIMINA UN REISTRO EN LA TABLA CONTROL_SENTENCIAS_SQL
        /// </summary>
        /// <returns></returns>
        public int Delete()
        {
            string sQuery;
            int iRes;
            ListaParamsProc lstParams = new ListaParamsProc();

            // Removes every row for the server, not just one.
            sQuery = "DELETE FROM CONTROL_SENTENCIAS_SQL WHERE ID_SERVIDOR=@ID_SERVIDOR;";

            lstParams.Add("ID_SERVIDOR", SqlDbType.Int, this.ID_SERVIDOR);

            iRes = InterfaceSQL.EjecutarComandoSQL(sQuery, lstParams, Globals.sqlConnAuth, false, null);
            return iRes;
        }

        /// <summary>
        /// LLENA LOS DATOS DE UN OBJETO [CONTROL_SENTENCIAS_SQL] CONSULTADA
        /// </summary>
        /// <param name="dr">EL DataRow DEL CONSULTADO</param>
        public void LlenaDatos(DataRow dr)
        {
            // A column missing from the row, or holding NULL or empty text, leaves the property
            // unchanged. This lets partial SELECTs fill only what they return.
            if (dr.Table.Columns.IndexOf("ID_SERVIDOR") != -1 && dr["ID_SERVIDOR"].ToString().Length > 0)
                ID_SERVIDOR = Convert.ToInt32(dr["ID_SERVIDOR"]);
            if (dr.Table.Columns.IndexOf("MAC") != -1 && dr["MAC"].ToString().Length > 0)
                MAC = Convert.ToString(dr["MAC"]);
        }
    }
}
