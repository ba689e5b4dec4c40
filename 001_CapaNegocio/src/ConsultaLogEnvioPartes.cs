/*
 * Reads the LOG_ENVIO_PARTES table for the current company (Globals.ID_COMPANY); its rows are
 * identified by FECHA, TIPO and CODIGO. Each query runs through InterfaceSQL.EjecutarConsultaSQL
 * with typed parameters, and any failure is rethrown with this type's name in front of the
 * message. CargarFicha turns the matching row into a LogEnvioPartes by calling its LlenaDatos.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaLogEnvioPartes
    {
        private string _sOrigenError;

        public ConsultaLogEnvioPartes()
        {
            Init();
        }

        private void Init()
        {
            _sOrigenError = GetType().ToString();
        }

        public DataTable ConsultaGrid()
        {
            DataTable dtbCursor;
            ListaParamsProc parameters = new ListaParamsProc();
            parameters.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            try
            {
                dtbCursor = InterfaceSQL.EjecutarConsultaSQL(@"SELECT * FROM LOG_ENVIO_PARTES WHERE ID_COMPANY=@ID_COMPANY", parameters);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dtbCursor;
        }

        public DataTable ConsultaFicha(DateTime FECHA, string TIPO, int CODIGO)
        {
            DataTable dtbCursor;
            ListaParamsProc parameters = new ListaParamsProc();
            try
            {
                parameters.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                parameters.Add("FECHA", SqlDbType.Date, FECHA);
                parameters.Add("TIPO", SqlDbType.VarChar, TIPO);
                parameters.Add("CODIGO", SqlDbType.Int, CODIGO);
                // Matches the whole key. FECHA is sent as a Date parameter, which carries no time
                // of day.
                dtbCursor = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM LOG_ENVIO_PARTES WHERE ID_COMPANY=@ID_COMPANY AND FECHA=@FECHA AND TIPO=@TIPO AND CODIGO=@CODIGO;", parameters);
            }
            catch (Exception ex)
            {
                throw new Exception(this._sOrigenError + ex.Message);
            }
            return dtbCursor;

        }

        /// <summary>
        /// With no matching row, the returned object keeps its Init defaults (CODIGO 0, FECHA
        /// DateTime.MinValue) rather than being null; if several rows matched, the last one read
        /// would win.
        /// </summary>
        public LogEnvioPartes CargarFicha(DateTime FECHA, string TIPO, int CODIGO)
        {
            LogEnvioPartes oLogEnvioPartes = new LogEnvioPartes();
            foreach (DataRow dr in ConsultaFicha(FECHA, TIPO, CODIGO).Rows)
            {
                oLogEnvioPartes.LlenaDatos(dr);
            }
            return oLogEnvioPartes;
        }

        public bool Existe(DateTime FECHA, string TIPO, int CODIGO)
        {
            string sql;
            System.Data.DataTable oData;
            ListaParamsProc parameters = new ListaParamsProc();
            sql = "SELECT ID_COMPANY FROM LOG_ENVIO_PARTES WHERE ID_COMPANY=@ID_COMPANY AND FECHA=@FECHA AND TIPO=@TIPO AND CODIGO=@CODIGO;"; 
            parameters.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parameters.Add("FECHA", SqlDbType.Date, FECHA);
            parameters.Add("TIPO", SqlDbType.VarChar, TIPO);
            parameters.Add("CODIGO", SqlDbType.Int, CODIGO);
            try
            {
                oData = InterfaceSQL.EjecutarConsultaSQL(sql, parameters);
            }
            catch (Exception ex)
            {
                throw new Exception(this._sOrigenError + ex.Message);
            }
            // Returns true when at least one row has this company, date, type and code.
            if (oData.Rows.Count == 0)
                return false;
            else
                return true;
        }

        public int RecuperaId()
        {
            string sql;
            DataTable oDatos;
            ListaParamsProc parameters = new ListaParamsProc();
            parameters.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            // Returns the highest ID_COMPANY in LOG_ENVIO_PARTES for the current company. That is
            // the company's own id when it has log rows, and 0 otherwise.
            sql = "SELECT MAX(ID_COMPANY) AS MAX_REG FROM LOG_ENVIO_PARTES WHERE ID_COMPANY=@ID_COMPANY";
            try
            {
                oDatos = InterfaceSQL.EjecutarConsultaSQL(sql, parameters);
            }
            catch (Exception ex)
            {
                throw new Exception(this._sOrigenError + ex.Message);
            }
            foreach (DataRow dr in oDatos.Rows)
            {
                string result = dr["MAX_REG"].ToString();
                // With no rows, MAX returns NULL, which reads as an empty string, so the method
                // yields 0.
                if (result == string.Empty) return 0;
                else return Convert.ToInt32(result);
            }
            return 0;
        }
    }
}
