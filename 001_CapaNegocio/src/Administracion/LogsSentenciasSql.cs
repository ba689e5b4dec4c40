/*
 * Maps one row of LOGS_SENTENCIAS_SQL to an object that can insert, update and delete that row and
 * be filled from a DataRow. The row is keyed by the pair ID_SERVIDOR and ID_SENTENCIA_SQL. Each
 * write method joins the transaction held in the inherited TRANS. When TRANS is null, the method
 * instead opens its own transaction on Globals.sqlConnAuth and commits or rolls it back based on
 * the command's result. A DateTime.MinValue execution date stands for "no date" and is written as
 * SQL NULL.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio.Administracion
{
    public class LogsSentenciasSql : ObjetoTransaccional
    {
        #region Atributos
        string _sOrigenError;
        private int _ID_SERVIDOR;
        private int _ID_SENTENCIA_SQL;
        private string _ESTATUS;
        private string _MENSAJE;
        private DateTime _FECHA_EJECUCION;


        public int ID_SERVIDOR { get => _ID_SERVIDOR; set => _ID_SERVIDOR = value; }
        public int ID_SENTENCIA_SQL { get => _ID_SENTENCIA_SQL; set => _ID_SENTENCIA_SQL = value; }
        public DateTime FECHA_EJECUCION { get => _FECHA_EJECUCION; set => _FECHA_EJECUCION = value; }
        public string ESTATUS { get => _ESTATUS; set => _ESTATUS = value; }
        public string MENSAJE { get => _MENSAJE; set => _MENSAJE = value; }


        #endregion

        #region Constructores
        /// <summary>
        /// Constructor
        /// </summary>
        public LogsSentenciasSql()
        {
            Init();
        }

        //Inicializa los atributos
        private void Init()
        {
            // These are the defaults that LlenaDatos leaves in place for absent or empty columns.
            // FECHA_EJECUCION starts at DateTime.MinValue, which the write methods send as NULL.
            _ID_SERVIDOR = 0;
            _ID_SENTENCIA_SQL = 0;
            _FECHA_EJECUCION = DateTime.MinValue;
            _ESTATUS = string.Empty;
            _MENSAJE = string.Empty;
        }
        #endregion

        #region Operaciones
        public int Insert()
        {
            string SqlQ;
            int retorno;
            SqlTransaction sTran;


            // With no outer TRANS, this method opens its own transaction and must finish it. When
            // TRANS is set, the caller keeps the commit or rollback.
            if (TRANS == null)
                sTran = InterfaceSQL.AbrirTransaccion(Globals.sqlConnAuth);
            else
                sTran = TRANS;

            ListaParamsProc Parametros = new ListaParamsProc();

            SqlQ = "INSERT INTO LOGS_SENTENCIAS_SQL(ID_SERVIDOR, ID_SENTENCIA_SQL, FECHA_EJECUCION, ESTATUS, MENSAJE) VALUES(@ID_SERVIDOR, @ID_SENTENCIA_SQL, @FECHA_EJECUCION, @ESTATUS, @MENSAJE);";



            Parametros.Add("ID_SERVIDOR", SqlDbType.Int, ID_SERVIDOR);
            Parametros.Add("ID_SENTENCIA_SQL", SqlDbType.Int, ID_SENTENCIA_SQL);

            // DateTime.MinValue is the unset marker, so an object fresh from Init inserts
            // FECHA_EJECUCION as NULL rather than as year 1.
            if (FECHA_EJECUCION == DateTime.MinValue)
                Parametros.Add("FECHA_EJECUCION", SqlDbType.DateTime, DBNull.Value);
            else
                Parametros.Add("FECHA_EJECUCION", SqlDbType.DateTime, FECHA_EJECUCION);

            Parametros.Add("ESTATUS", SqlDbType.VarChar, ESTATUS);
            Parametros.Add("MENSAJE", SqlDbType.VarChar, MENSAJE);

            // The connection argument is passed even when joining TRANS, and the value returned
            // here drives the commit or rollback decision below.
            retorno = InterfaceSQL.EjecutarComandoSQL(SqlQ, Parametros, Globals.sqlConnAuth, false, sTran);


            // A return of -1 is treated as failure. Only a transaction opened by this method is
            // rolled back or committed here; an outer TRANS is left to its owner.
            if (retorno == -1)
            {
                if (TRANS == null)
                    sTran.Rollback();
            }
            else
            {
                if (TRANS == null)
                    sTran.Commit();
            }

            return retorno;
        }


        public int Update()
        {
            string SqlQ;
            int retorno;
            SqlTransaction sTran;


            if (TRANS == null)
                sTran = InterfaceSQL.AbrirTransaccion(Globals.sqlConnAuth);
            else
                sTran = TRANS;

            ListaParamsProc Parametros = new ListaParamsProc();

            // The WHERE clause uses the same two key values that SET writes back, so Update cannot
            // change the key pair. In effect only FECHA_EJECUCION, ESTATUS and MENSAJE change.
            SqlQ = "UPDATE LOGS_SENTENCIAS_SQL SET ID_SERVIDOR=@ID_SERVIDOR, ID_SENTENCIA_SQL=@ID_SENTENCIA_SQL, FECHA_EJECUCION=@FECHA_EJECUCION, ESTATUS=@ESTATUS, MENSAJE=@MENSAJE WHERE ID_SERVIDOR=@ID_SERVIDOR AND ID_SENTENCIA_SQL=@ID_SENTENCIA_SQL;";


            Parametros.Add("ID_SERVIDOR", SqlDbType.Int, ID_SERVIDOR);
            Parametros.Add("ID_SENTENCIA_SQL", SqlDbType.Int, ID_SENTENCIA_SQL);

            if (FECHA_EJECUCION == DateTime.MinValue)
                Parametros.Add("FECHA_EJECUCION", SqlDbType.DateTime, DBNull.Value);
            else
                Parametros.Add("FECHA_EJECUCION", SqlDbType.DateTime, FECHA_EJECUCION);

            Parametros.Add("ESTATUS", SqlDbType.VarChar, ESTATUS);
            Parametros.Add("MENSAJE", SqlDbType.VarChar, MENSAJE);

            retorno = InterfaceSQL.EjecutarComandoSQL(SqlQ, Parametros, Globals.sqlConnAuth, false, sTran);


            if (retorno == -1)
            {
                if (TRANS == null)
                    sTran.Rollback();
            }
            else
            {
                if (TRANS == null)
                    sTran.Commit();
            }

            return retorno;
        }


        public int Delete()
        {
            #region Variables
            string SqlQ;
            int retorno;
            SqlTransaction sTran;

            if (TRANS == null)
                sTran = InterfaceSQL.AbrirTransaccion(Globals.sqlConnAuth);
            else
                sTran = TRANS;

            ListaParamsProc Parametros = new ListaParamsProc();
            #endregion

            #region Query
            // Only the key pair is used, and the other properties are ignored by Delete.
            SqlQ = "DELETE FROM LOGS_SENTENCIAS_SQL WHERE ID_SERVIDOR=@ID_SERVIDOR AND ID_SENTENCIA_SQL=@ID_SENTENCIA_SQL;";

            //Parametros
            Parametros.Add("ID_SERVIDOR", SqlDbType.Int, ID_SERVIDOR);
            Parametros.Add("ID_SENTENCIA_SQL", SqlDbType.Int, ID_SENTENCIA_SQL);

            //Ejecuta el query
            retorno = InterfaceSQL.EjecutarComandoSQL(SqlQ, Parametros, Globals.sqlConnAuth, false, sTran);

            #endregion

            #region Transacción
            // Same ownership rule as Insert: commit or rollback happens here only when this method
            // opened the transaction.
            if (retorno == -1)
            {
                if (TRANS == null)
                    sTran.Rollback();
            }
            else
            {
                if (TRANS == null)
                    sTran.Commit();
            }
            #endregion
            return retorno;
        }


        /// <summary>
        /// Copies only columns that exist in the row's table and whose value prints as non-empty.
        /// DBNull prints as an empty string, so NULL columns leave the current property value
        /// unchanged, which on a new object means the Init defaults. An empty ESTATUS or MENSAJE is
        /// skipped the same way.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("ID_SERVIDOR") != -1)
                if (dr["ID_SERVIDOR"].ToString().Length > 0)
                    ID_SERVIDOR = Convert.ToInt32(dr["ID_SERVIDOR"]);
            if (dr.Table.Columns.IndexOf("ID_SENTENCIA_SQL") != -1)
                if (dr["ID_SENTENCIA_SQL"].ToString().Length > 0)
                    ID_SENTENCIA_SQL = Convert.ToInt32(dr["ID_SENTENCIA_SQL"]);
            if (dr.Table.Columns.IndexOf("FECHA_EJECUCION") != -1)
                if (dr["FECHA_EJECUCION"].ToString().Length > 0)
                    FECHA_EJECUCION = Convert.ToDateTime(dr["FECHA_EJECUCION"]);
            if (dr.Table.Columns.IndexOf("ESTATUS") != -1)
                if (dr["ESTATUS"].ToString().Length > 0)
                    ESTATUS = Convert.ToString(dr["ESTATUS"]);
            if (dr.Table.Columns.IndexOf("MENSAJE") != -1)
                if (dr["MENSAJE"].ToString().Length > 0)
                    MENSAJE = Convert.ToString(dr["MENSAJE"]);
        }
        #endregion
    }
}
