/*
 * Reads the SENTENCIAS_SQL table of scheduled SQL statements and works out which ones a given
 * server has not yet run. ConsultaGrid and ConsultaFicha return raw DataTables, and CargarGrid and
 * CargarFicha map their rows to SentenciasSql through LlenaDatos. Existe tests an ID, and
 * RecuperaId returns the highest ID, which SentenciasSql.Insert uses to number new rows.
 * SentenciasSqlPendientes checks LOGS_SENTENCIAS_SQL and the server's creation date to list
 * pending statements. Every query runs on Globals.sqlConnAuth with a null transaction, and errors
 * are rethrown with the full type name prefixed to the message.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio.Administracion
{
    public class ConsultaSentenciasSql
    {
        #region Atributos de la clase
        String _sOrigenError;
        #endregion
        //**********************************************************************************
        #region Construccion de la clase
        public ConsultaSentenciasSql()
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
                // Capped at 500 rows, newest first; ID DESC fixes the order of statements that
                // share the same FECHA_EJECUCION.
                sQuery = "SELECT TOP 500 * FROM SENTENCIAS_SQL ORDER BY FECHA_EJECUCION DESC, ID DESC;";
                dtConsulta = InterfaceSQL.EjecutarConsultaSQL(sQuery, oParam, null, Globals.sqlConnAuth );
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(_sOrigenError + ex.Message.ToString());
            }
            return dtConsulta;
        }
        public System.Data.DataTable ConsultaFicha(Int32 ID)
        {
            ListaParamsProc oParam = new ListaParamsProc();
            System.Data.DataTable dtConsulta;
            try
            {
                oParam.Add("ID", SqlDbType.Int, ID);

                String sQuery;
                sQuery = "SELECT * FROM SENTENCIAS_SQL WHERE ID=@ID;";
                dtConsulta = InterfaceSQL.EjecutarConsultaSQL(sQuery, oParam, null, Globals.sqlConnAuth );
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(_sOrigenError + ex.Message.ToString());
            }
            return dtConsulta;
        }
        public List<SentenciasSql> CargarGrid()
        {
            SentenciasSql oSentenciasSql;
            System.Data.DataTable dtConsulta = ConsultaGrid();
            List<SentenciasSql> ColeccionSentenciasSql = new List<SentenciasSql>();
            foreach (System.Data.DataRow drDetalle in dtConsulta.Rows)
            {
                oSentenciasSql = new SentenciasSql();
                oSentenciasSql.LlenaDatos(drDetalle);
                ColeccionSentenciasSql.Add(oSentenciasSql);
            }
            return ColeccionSentenciasSql;
        }
        public SentenciasSql CargarFicha(Int32 ID)
        {
            SentenciasSql oSentenciasSql = new SentenciasSql();
            System.Data.DataTable dtConsulta = ConsultaFicha(ID);
            // With no match the caller gets a fresh SentenciasSql whose ID stays 0, with an empty
            // SENTENCIA and DateTime.MinValue.
            foreach (System.Data.DataRow drDetalle in dtConsulta.Rows)
            {
                oSentenciasSql.LlenaDatos(drDetalle);
            }
            return oSentenciasSql;
        }
        public bool Existe(Int32 ID)
        {
            String sQuery;
            System.Data.DataTable dtConsulta;
            ListaParamsProc oParam = new ListaParamsProc();

            sQuery = "SELECT ID FROM SENTENCIAS_SQL WHERE ID=@ID;";
            oParam.Add("ID", SqlDbType.Int, ID);
            try
            {
                dtConsulta = InterfaceSQL.EjecutarConsultaSQL(sQuery, oParam, null, Globals.sqlConnAuth);
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(_sOrigenError + ex.Message.ToString());
            }
            if (dtConsulta.Rows.Count == 0)
                return false;
            else
                return true;
        }
        public Int32 RecuperaId()
        {
            String sQuery;
            System.Data.DataTable dtConsulta;
            ListaParamsProc oParam = new ListaParamsProc();

            // MAX over an empty table still returns one row holding NULL, whose ToString is empty,
            // so 0 is returned and the first Insert gets ID 1. With MAX 41 it returns 41, and
            // Insert then uses 42.
            sQuery = "SELECT MAX(ID) AS MAX_REG FROM SENTENCIAS_SQL;";
            try
            {
                dtConsulta = InterfaceSQL.EjecutarConsultaSQL(sQuery, oParam, null, Globals.sqlConnAuth);
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(_sOrigenError + ex.Message.ToString());
            }
            foreach (System.Data.DataRow rdyRow in dtConsulta.Rows)
            {
                string sResultado = rdyRow["MAX_REG"].ToString();
                //con los parches de servicios no viene cargada la tabla...
                if (sResultado == string.Empty)
                    return 0;
                else
                    return Convert.ToInt32(sResultado);
            }
            // Reached only when the result has no rows at all.
            return 0;
        }
        public DataTable SentenciasSqlPendientes(Int32 ID_SERVIDOR)
        {
            // The server's creation date is loaded first because it is the lower bound of the
            // pending window below.
            Servidor oServidor = new ConsultaServidor().CargarFicha(ID_SERVIDOR);

            ListaParamsProc oParam = new ListaParamsProc();
            DataTable dtConsulta;
            oParam.Add("FECHA_CREACION", SqlDbType.DateTime, oServidor.FECHA_CREACION);
            try 
            {
                oParam.Add("ID_SERVIDOR", SqlDbType.Int, ID_SERVIDOR);
                // A statement is pending when this server has no log row for it and its
                // FECHA_EJECUCION lies between the server's creation and now. A statement
                // scheduled before the server existed, or still in the future, is left out.
                // Results are oldest first, so EjecutarActualizacionesBD applies them in scheduled
                // order.
                String sQuery = "SELECT * FROM SENTENCIAS_SQL " +
                                "  WHERE ID NOT IN (SELECT ID_SENTENCIA_SQL FROM LOGS_SENTENCIAS_SQL WHERE ID_SERVIDOR=@ID_SERVIDOR) AND FECHA_EJECUCION <= GETDATE() AND FECHA_EJECUCION >= @FECHA_CREACION " +
                                "  ORDER BY FECHA_EJECUCION ASC;";

                dtConsulta = InterfaceSQL.EjecutarConsultaSQL(sQuery, oParam, null, Globals.sqlConnAuth );
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(_sOrigenError + ex.Message.ToString());
            }
            return dtConsulta;
        }
        #endregion
    }
}
