/*
 * Holds one SENTENCIAS_SQL row, writes it back, and applies pending statements for this server.
 * Insert, Update and Delete send parameterized commands through InterfaceSQL.EjecutarComandoSQL on
 * Globals.sqlConnAuth and map a DateTime.MinValue FECHA_EJECUCION to NULL, while LlenaDatos fills
 * fields from any DataRow that has some of the columns. EjecutarActualizacionesBD reads the
 * pending list for Globals.ServerID and guards the run with a ControlSentenciasSql row. It
 * executes each statement in a transaction on Globals.sqlConn, logs each success in a second
 * transaction on Globals.sqlConnAuth, and then commits or rolls back both together.
 */
using System;
using System.Data;
using System.Net;
using System.Data.SqlClient;

/// <summary>
/// SentenciasSql - Equivale a la tabla SENTENCIAS_SQL
/// </summary>
namespace Capa_Negocio.Administracion
{
    public class SentenciasSql
    {
        #region Atributos de la clase
        String _sOrigenError;
        Int32 _ID;
        String _SENTENCIA;
        DateTime _FECHA_EJECUCION;
        #endregion
        //**********************************************************************************
        #region Get y Set de los atributos de la clase
        public Int32 ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        public String SENTENCIA
        {
            get { return _SENTENCIA; }
            set { _SENTENCIA = value; }
        }
        public DateTime FECHA_EJECUCION
        {
            get { return _FECHA_EJECUCION; }
            set { _FECHA_EJECUCION = value; }
        }
        #endregion
        //**********************************************************************************
        #region Construccion de la clase
        public SentenciasSql()
        {
            Init();
        }
        private void Init()
        {
            _ID = 0;
            _SENTENCIA = string.Empty;
            // MinValue means "no date": Insert and Update send it as NULL, and LlenaDatos leaves
            // it in place when the column is NULL.
            _FECHA_EJECUCION = DateTime.MinValue;
        }
        #endregion
        //**********************************************************************************
        #region Metodos de la clase
        public int Insert()
        {
            String sQuery;
            int iNumReig;
            ListaParamsProc oParam = new ListaParamsProc();

            sQuery = "INSERT INTO SENTENCIAS_SQL(ID, SENTENCIA, FECHA_EJECUCION) VALUES(@ID, @SENTENCIA, @FECHA_EJECUCION);";
            // The new key is MAX(ID)+1, read just before the insert and stored in this object's
            // ID, so after the call ID holds the key that was used.
            ID = new ConsultaSentenciasSql().RecuperaId() + 1;
            oParam.Add("ID", SqlDbType.Int, ID);
            oParam.Add("SENTENCIA", SqlDbType.VarChar, SENTENCIA);
            if (FECHA_EJECUCION.Equals(DateTime.MinValue))
                oParam.Add("FECHA_EJECUCION", SqlDbType.DateTime, System.DBNull.Value);
            else
                oParam.Add("FECHA_EJECUCION", SqlDbType.DateTime, FECHA_EJECUCION);

            //Ejecutamos el query
            iNumReig = InterfaceSQL.EjecutarComandoSQL(sQuery, oParam, Globals.sqlConnAuth);

            return iNumReig;
        }
        public int Update()
        {
            String sQuery;
            int iNumReig;
            ListaParamsProc oParam = new ListaParamsProc();

            sQuery = "UPDATE SENTENCIAS_SQL SET ID=@ID, SENTENCIA=@SENTENCIA, FECHA_EJECUCION=@FECHA_EJECUCION WHERE ID=@ID;";

            oParam.Add("ID", SqlDbType.Int, ID);
            oParam.Add("SENTENCIA", SqlDbType.VarChar, SENTENCIA);
            if (FECHA_EJECUCION.Equals(DateTime.MinValue))
                oParam.Add("FECHA_EJECUCION", SqlDbType.DateTime, System.DBNull.Value);
            else
                oParam.Add("FECHA_EJECUCION", SqlDbType.DateTime, FECHA_EJECUCION);

            //Ejecutamos el query
            iNumReig = InterfaceSQL.EjecutarComandoSQL(sQuery, oParam, Globals.sqlConnAuth);

            return iNumReig;
        }
        public int Delete()
        {
            String sQuery;
            int iNumReig;
            ListaParamsProc oParam = new ListaParamsProc();

            sQuery = "DELETE FROM SENTENCIAS_SQL WHERE ID=@ID;";

            oParam.Add("ID", SqlDbType.Int, ID);
            
            //Ejecutamos el query
            iNumReig = InterfaceSQL.EjecutarComandoSQL(sQuery, oParam, Globals.sqlConnAuth);

            return iNumReig;
        }
        public void LlenaDatos(DataRow dr)
        {
            // Columns missing from the row's table are skipped, and so is a DBNull or empty value,
            // whose ToString is empty. Those fields keep their current values instead of being
            // reset.
            if (dr.Table.Columns.IndexOf("ID") != -1)
            {
                if (dr["ID"].ToString().Length > 0) ID = Convert.ToInt32(dr["ID"]);
            }
            if (dr.Table.Columns.IndexOf("SENTENCIA") != -1)
            {
                if (dr["SENTENCIA"].ToString().Length > 0) SENTENCIA = Convert.ToString(dr["SENTENCIA"]);
            }
            if (dr.Table.Columns.IndexOf("FECHA_EJECUCION") != -1)
            {
                if (dr["FECHA_EJECUCION"].ToString().Length > 0) FECHA_EJECUCION = Convert.ToDateTime(dr["FECHA_EJECUCION"]);
            }
        }
        public void EjecutarActualizacionesBD()
        {
            // When Globals.ServerID equals 9999 the method returns at once and no statement is
            // read or run.
            if (Globals.ServerID == 9999)
                return;

            Int32 ID_SERVIDOR = Globals.ServerID;
            ConsultaSentenciasSql oConsultaSentenciasSql = new ConsultaSentenciasSql();
            DataTable dtDatos = oConsultaSentenciasSql.SentenciasSqlPendientes(ID_SERVIDOR);

            if (dtDatos.Rows.Count <= 0)
                return;

            ControlSentenciasSql oControlSentenciasSql = new ControlSentenciasSql();
            ConsultaControlSentenciasSql oConsultaControlSentenciasSql = new ConsultaControlSentenciasSql();
            oControlSentenciasSql.ID_SERVIDOR = ID_SERVIDOR;
            oControlSentenciasSql.MAC = Globals.MaquinaMac;
            // The control row guards the run. It is inserted before the statements and deleted
            // after the commit or rollback, and while it exists for this server any call reaching
            // this check skips the whole block.
            if (!oConsultaControlSentenciasSql.Existe(ID_SERVIDOR))
            {
                int iNumReig = oControlSentenciasSql.Insert();

                ListaParamsProc oParam = new ListaParamsProc();
                //Iniciamos la transaccion sql
                SqlTransaction TRANSACTION = InterfaceSQL.AbrirTransaccion(Globals.sqlConn);
                SqlTransaction TRANS = InterfaceSQL.AbrirTransaccion(Globals.sqlConnAuth);
                bool esCorrecto = true;
                //Iteramos por todas las sentencias sql pendientes...
                int iRow = 0;
                int ID_SENTENCIA_SQL = 0;
                // The loop stops at the first failure, so ID_SENTENCIA_SQL then holds the ID of
                // the statement whose run or log failed, which the report below sends. With three
                // pending rows and a failure on the second, iRow ends at 2 and the third statement
                // never runs.
                while (iRow < dtDatos.Rows.Count && esCorrecto == true)
                {
                    String SENTENCIA = Convert.ToString(dtDatos.Rows[iRow]["SENTENCIA"]);
                    ID_SENTENCIA_SQL = Convert.ToInt32(dtDatos.Rows[iRow]["ID"]);
                    //A ejecutar la sentencia...
                    int iRegistrosAfectados = InterfaceSQL.EjecutarComandoSQL(SENTENCIA, oParam, Globals.sqlConn, false, TRANSACTION);
                    //A insertar el log correspondiente...
                    if (iRegistrosAfectados == -1)
                        esCorrecto = false;
                    else
                    {
                        LogsSentenciasSql oLogsSentenciasSql = new LogsSentenciasSql();
                        // The log object is given TRANS, the transaction on Globals.sqlConnAuth
                        // that is committed or rolled back together with the statements.
                        oLogsSentenciasSql.TRANS = TRANS;
                        oLogsSentenciasSql.ID_SENTENCIA_SQL = ID_SENTENCIA_SQL;
                        oLogsSentenciasSql.ESTATUS = "OK";
                        oLogsSentenciasSql.ID_SERVIDOR = ID_SERVIDOR;
                        oLogsSentenciasSql.FECHA_EJECUCION = DateTime.Now;
                        int iNumReigLog = oLogsSentenciasSql.Insert();
                        //Fin insert log de sentencia...
                        if (iNumReigLog == -1)
                            esCorrecto = false;
                    }
                    iRow++;
                }

                if (esCorrecto)
                {
                    InterfaceSQL.CommitTransaccion(TRANSACTION);
                    InterfaceSQL.CommitTransaccion(TRANS);
                }
                else
                {
                    //En caso de fallar: se notifica la sentencia que fallo para ese servidor.
                    String sUrl = Globals.UrlBaseVirtualOffice + "/app/tools/fallo_bd_update.php?ID=" + ID_SENTENCIA_SQL.ToString() + "&ID_COMPANY=" + Convert.ToString(Globals.ID_COMPANY) + "&MAC=" + Globals.MaquinaMac + "&NOMBRE_PC=" + Globals.MaquinaNombrePC;
                    WebClient wbDescargar = new WebClient();
                    // The report is sent before the rollback. A failed web call does not stop the
                    // rollbacks or the removal of the control row.
                    try
                    {
                        String sResult = wbDescargar.DownloadString(@sUrl);
                    }
                    catch (WebException)
                    {
                    }
                    //Si falló la sentencia se quita el control de registro:
                    InterfaceSQL.RollbackTransaccion(TRANSACTION);
                    InterfaceSQL.RollbackTransaccion(TRANS);
                }

                // The control row is removed after either outcome, which lets the next call pass
                // the guard.
                int iRegsAfectados = oControlSentenciasSql.Delete();
            }

        }
        #endregion
    }
}
