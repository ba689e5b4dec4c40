/*
 * Reads the LOGS_SENTENCIAS_SQL table, which holds one row per server and SQL statement with the
 * run date and status, and turns its rows into LogsSentenciasSql objects. ConsultaGrid and
 * ConsultaFicha return raw DataTables. CargarGrid and CargarFicha call them and fill objects
 * through LlenaDatos, while Existe only counts matching rows. Every query goes through
 * InterfaceSQL.EjecutarConsultaSQL on Globals.sqlConnAuth with the TRANS member, which is not
 * declared in this class, so reads can share a transaction already set on the object. Any failure
 * is rethrown as a plain Exception whose message is the full type name followed directly by the
 * original message.
 */
using System;
using System.Collections.Generic;
using System.Data;

/// <summary>
/// LogsSentenciasSql - Equivale a la tabla LOGS_SENTENCIAS_SQL
/// </summary>
namespace Capa_Negocio.Administracion
{
    public class ConsultaLogsSentenciasSql : ObjetoTransaccional
    {
        #region Atributos de la clase
        /// <summary>
        /// Full type name, set once in Init and used as the prefix of every rethrown error message.
        /// </summary>
        String _sOrigenError;
        #endregion
        //**********************************************************************************
        #region Construccion de la clase
        public ConsultaLogsSentenciasSql()
        {
            Init();
        }
        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }
        #endregion
        //**********************************************************************************
        #region Metodos de la clase
        public System.Data.DataTable ConsultaGrid()
        {
            ListaParamsProc oParam = new ListaParamsProc();
            System.Data.DataTable dtConsulta;
            try
            {
                String sQuery;
                sQuery = "SELECT * FROM LOGS_SENTENCIAS_SQL;";
                dtConsulta = InterfaceSQL.EjecutarConsultaSQL(sQuery, oParam, TRANS, Globals.sqlConnAuth );
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(_sOrigenError + ex.Message.ToString());
            }
            return dtConsulta;
        }
        public System.Data.DataTable ConsultaGrid(Int32 ID_SENTENCIA_SQL)
        {
            ListaParamsProc oParam = new ListaParamsProc();
            System.Data.DataTable dtConsulta;

            oParam.Add("ID_SENTENCIA_SQL", SqlDbType.Int, ID_SENTENCIA_SQL);

            try
            {
                // The query is driven from SERVIDORES, so every server yields a row even if it has
                // no log for this statement; for such a server DESCRIPCION is filled and
                // FECHA_EJECUCION and ESTATUS come back null. The statement filter sits in the ON
                // clause rather than in WHERE, which is what keeps those unmatched servers in the
                // result.
                String sQuery = "SELECT S.DESCRIPCION, L.FECHA_EJECUCION,  L.ESTATUS FROM SERVIDORES S LEFT JOIN LOGS_SENTENCIAS_SQL L ON (S.ID=L.ID_SERVIDOR AND L.ID_SENTENCIA_SQL=@ID_SENTENCIA_SQL);";

                dtConsulta = InterfaceSQL.EjecutarConsultaSQL(sQuery, oParam, TRANS, Globals.sqlConnAuth);
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(_sOrigenError + ex.Message.ToString());
            }
            return dtConsulta;
        }
        public System.Data.DataTable ConsultaFicha(Int32 ID_SERVIDOR, Int32 ID_SENTENCIA_SQL)
        {
            ListaParamsProc oParam = new ListaParamsProc();
            System.Data.DataTable dtConsulta;
            try
            {
                oParam.Add("ID_SERVIDOR", SqlDbType.Int, ID_SERVIDOR);
                oParam.Add("ID_SENTENCIA_SQL", SqlDbType.Int, ID_SENTENCIA_SQL);

                String sQuery;
                sQuery = "SELECT * FROM LOGS_SENTENCIAS_SQL WHERE ID_SERVIDOR=@ID_SERVIDOR AND ID_SENTENCIA_SQL=@ID_SENTENCIA_SQL;";
                dtConsulta = InterfaceSQL.EjecutarConsultaSQL(sQuery, oParam, TRANS, Globals.sqlConnAuth);
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(_sOrigenError + ex.Message.ToString());
            }
            return dtConsulta;
        }
        public List<LogsSentenciasSql> CargarGrid()
        {
            LogsSentenciasSql oLogsSentenciasSql;
            System.Data.DataTable dtConsulta = ConsultaGrid();
            List<LogsSentenciasSql> ColeccionLogsSentenciasSql = new List<LogsSentenciasSql>();
            // One object per row; an empty table gives an empty list, not null.
            foreach (System.Data.DataRow drDetalle in dtConsulta.Rows)
            {
                oLogsSentenciasSql = new LogsSentenciasSql();
                oLogsSentenciasSql.LlenaDatos(drDetalle);
                ColeccionLogsSentenciasSql.Add(oLogsSentenciasSql);
            }
            return ColeccionLogsSentenciasSql;
        }
        public LogsSentenciasSql CargarFicha(Int32 ID_SERVIDOR, Int32 ID_SENTENCIA_SQL)
        {
            LogsSentenciasSql oLogsSentenciasSql = new LogsSentenciasSql();
            System.Data.DataTable dtConsulta = ConsultaFicha(ID_SERVIDOR, ID_SENTENCIA_SQL);
            // Each row overwrites the same object, so with several matches the last row's values
            // win; with no match the caller gets a newly constructed, unfilled LogsSentenciasSql.
            foreach (System.Data.DataRow drDetalle in dtConsulta.Rows)
            {
                oLogsSentenciasSql.LlenaDatos(drDetalle);
            }
            return oLogsSentenciasSql;
        }
        public bool Existe(Int32 ID_SERVIDOR, Int32 ID_SENTENCIA_SQL)
        {
            String sQuery;
            System.Data.DataTable dtConsulta;
            ListaParamsProc oParam = new ListaParamsProc();

            sQuery = "SELECT ID_SERVIDOR FROM LOGS_SENTENCIAS_SQL WHERE ID_SERVIDOR=@ID_SERVIDOR AND ID_SENTENCIA_SQL=@ID_SENTENCIA_SQL;";
            oParam.Add("ID_SERVIDOR", SqlDbType.Int, ID_SERVIDOR);
            oParam.Add("ID_SENTENCIA_SQL", SqlDbType.Int, ID_SENTENCIA_SQL);
            try
            {
                dtConsulta = InterfaceSQL.EjecutarConsultaSQL(sQuery, oParam, TRANS, Globals.sqlConnAuth);
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(_sOrigenError + ex.Message.ToString());
            }
            // Any returned row counts as existing; the selected value itself is not read.
            if (dtConsulta.Rows.Count == 0)
                return false;
            else
                return true;
        }
        #endregion
    }
}
