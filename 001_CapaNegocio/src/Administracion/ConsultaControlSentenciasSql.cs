using System;
using System.Data;
using System.Collections.Generic;

namespace Capa_Negocio.Administracion
{
    /// <summary>
    /// CONSULTA DE LA TABLA [CONTROL_SENTENCIAS_SQL] EN LA BASE DE DATOS
    /// ADMINISTRACIÓN VIRTUAL OFFICE
    /// </summary>
    public class ConsultaControlSentenciasSql
    {
        /// <summary>
        /// Holds the type name put in front of rethrown messages.
        /// </summary>
        private string _sOrigenError;

        /// <summary>
        /// CONSTRUCTOR DEL OBJETO
        /// </summary>
        public ConsultaControlSentenciasSql()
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
        /// CONSULTA LA [CONTROL_SENTENCIAS_SQL] DE LA BASE DE DATOS Y LLENA LOS OBJETOS
        /// </summary>
        /// <returns> UN DATATABLE DE TODAS LAS [CONTROL_SENTENCIAS_SQL]s</returns>
        public DataTable ConsultaGrid()
        {
            DataTable dt;
            ListaParamsProc lstParams = new ListaParamsProc();
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            try
            {
                // Returns every row of the table with no filtering.
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM CONTROL_SENTENCIAS_SQL;", lstParams, null, Globals.sqlConnAuth, true);
            }
            catch (Exception ex)
            {
                // The original message is kept with the class name in front of it.
                throw (new Exception(_sOrigenError + ex.Message));
            }

            return dt;
        }
        /// <summary>
        /// CONSULTA LA FICHA DE LA [CONTROL_SENTENCIAS_SQL]
        /// </summary>
        /// <param name="ID_SERVIDOR"> ES EL ID [CONTROL_SENTENCIAS_SQL] CONSULTADA</param>
        /// <returns> UN DATATABLE DE LA FICHA DEL [CONTROL_SENTENCIAS_SQL] CONSULTADA </returns>
        public DataTable ConsultaFicha(int ID_SERVIDOR)
        {
            DataTable dt;
            ListaParamsProc lstParams = new ListaParamsProc();

            try
            {
                lstParams.Add("ID_SERVIDOR", SqlDbType.Int, ID_SERVIDOR);
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM CONTROL_SENTENCIAS_SQL WHERE ID_SERVIDOR=@ID_SERVIDOR;", lstParams, null, Globals.sqlConnAuth, true);
            }
            catch (Exception ex)
            {
                throw (new Exception(_sOrigenError + ex.Message));
            }

            return dt;
        }

        /// <summary>
        /// CARGA  LA LISTA DE OBJETOS [CONTROL_SENTENCIAS_SQL]
        /// </summary>
        /// <returns> UNA LISTA DE OBJETOS [CONTROL_SENTENCIAS_SQL]</returns>
        public List<ControlSentenciasSql> CargarGrid()
        {
            ControlSentenciasSql oControlSentenciasSql;
            List<ControlSentenciasSql> lstControlSentenciasSql = new List<ControlSentenciasSql>();


            // One object per row. An empty table yields an empty list.
            foreach (DataRow dr in this.ConsultaGrid().Rows)
            {
                oControlSentenciasSql = new ControlSentenciasSql();
                oControlSentenciasSql.LlenaDatos(dr);
                lstControlSentenciasSql.Add(oControlSentenciasSql);
            }

            return lstControlSentenciasSql;
        }
        /// <summary>
        /// CARGA EL OBJETO [CONTROL_SENTENCIAS_SQL]
        /// </summary>
        /// <param name="ID_SERVIDOR"> ES EL ID [CONTROL_SENTENCIAS_SQL] CONSULTADA</param>
        /// <returns> UN OBJETO [CONTROL_SENTENCIAS_SQL] DE ACUERDO CON EL ID CONSULTADO</returns>
        public ControlSentenciasSql CargarFicha(int ID_SERVIDOR)
        {
            // An unknown server gives ID_SERVIDOR 0 and an empty MAC.
            ControlSentenciasSql oControlSentenciasSql = new ControlSentenciasSql();

            // Insert allows several rows per server. When that happens, the last row read
            // overwrites the earlier ones.
            foreach (DataRow dr in this.ConsultaFicha(ID_SERVIDOR).Rows)
            {
                oControlSentenciasSql.LlenaDatos(dr);
            }

            return oControlSentenciasSql;
        }
        /// <summary>
        /// CONSULTA SI EXISTE UNA [CONTROL_SENTENCIAS_SQL]
        /// </summary>
        /// <param name="ID_SERVIDOR"> ES EL ID [CONTROL_SENTENCIAS_SQL] CONSULTADA</param>
        /// <returns> VERDADERO SI EXISTE</returns>

        public bool Existe(int ID_SERVIDOR)
        {
            // True when the server has at least one row.
            string sQuery;
            DataTable dt;
            ListaParamsProc lstParams = new ListaParamsProc();

            sQuery = "SELECT ID_SERVIDOR FROM CONTROL_SENTENCIAS_SQL WHERE ID_SERVIDOR=@ID_SERVIDOR;";
            lstParams.Add("ID_SERVIDOR", SqlDbType.Int, ID_SERVIDOR);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sQuery, lstParams, null, Globals.sqlConnAuth, true);
            }
            catch (Exception ex)
            {
                throw (new Exception(_sOrigenError + ex.Message));
            }

            if (dt.Rows.Count == 0) return false;
            else return true;
        }
    }
}
