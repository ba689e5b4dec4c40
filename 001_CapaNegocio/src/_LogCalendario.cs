/*
 * Writes application log entries to LOG_CALENDARIO for the current company. Log takes the highest
 * existing ID_LOG from RecuperaId and adds one. It then appends Globals.Version to the message and
 * inserts the entry with the level text, the current time and the logged-in user from Globals. It
 * runs without a transaction and ignores the result of the insert.
 */
using System;
using System.Data;
using System.Net.Sockets;

namespace Capa_Negocio
{
    public static class _LogCalendario
    {
        /// <summary>
        /// INFO and ERROR share their values with Info and Error, so they are handled by the same
        /// switch cases.
        /// </summary>
        public enum TIPO
        {
            Info = 0,
            Warning = 1,
            Error = 2,
            Debug = 3,
            INFO = Info,
            ERROR = Error,
        }

        public static void Log(TIPO Tipo, string Mensaje)
        {
            int _Id = RecuperaId() + 1;

            Mensaje += " | Versión: " + Globals.Version;
            ListaParamsProc _lstParams = new ListaParamsProc();
            string _sql = "INSERT INTO LOG_CALENDARIO(ID_COMPANY,ID_LOG,FECHA_HORA,TIPO,MENSAJE,COD_USUARIO,NOMBRE_USUARIO) " +
                "VALUES(@ID_COMPANY,@ID_LOG,@FECHA_HORA,@TIPO,@MENSAJE,@COD_USUARIO,@NOMBRE_USUARIO) ";

            // Stores the level as upper-case text. An enum value outside the four declared ones,
            // for example (TIPO)7, adds no TIPO parameter.
            switch (Tipo)
            {
                case TIPO.Info:
                    _lstParams.Add("TIPO", SqlDbType.NVarChar, "INFO");
                    break;
                case TIPO.Warning:
                    _lstParams.Add("TIPO", SqlDbType.NVarChar, "WARNING");
                    break;
                case TIPO.Error:
                    _lstParams.Add("TIPO", SqlDbType.NVarChar, "ERROR");
                    break;
                case TIPO.Debug:
                    _lstParams.Add("TIPO", SqlDbType.NVarChar, "DEBUG");
                    break;
            }
            _lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            _lstParams.Add("ID_LOG", SqlDbType.Int, _Id);
            _lstParams.Add("FECHA_HORA", SqlDbType.DateTime, DateTime.Now);
            _lstParams.Add("MENSAJE", SqlDbType.NVarChar, Mensaje);
            _lstParams.Add("COD_USUARIO", SqlDbType.Int, Globals.LoggedUserID);
            _lstParams.Add("NOMBRE_USUARIO", SqlDbType.NVarChar, Globals.LoggedUserName);
            InterfaceSQL.EjecutarComandoSQL(_sql, _lstParams);
        }

        /// <summary>
        /// Returns the company's highest ID_LOG; for example, 41 leads Log to use 42. A query error
        /// is swallowed and leaves the empty DataTable, and both that and a NULL maximum return 0,
        /// so Log then uses ID_LOG 1.
        /// </summary>
        public static int RecuperaId()
        {
            string _sql = "SELECT MAX(ID_LOG) FROM LOG_CALENDARIO WHERE ID_COMPANY=@ID_COMPANY";
            ListaParamsProc _lstParams = new ListaParamsProc();
            _lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            DataTable _dt = new DataTable();
            try
            {
                _dt = InterfaceSQL.EjecutarConsultaSQL(_sql, _lstParams);
            }
            catch (Exception)
            {

            }
            if (_dt.Rows.Count == 0) return 0;
            else if (_dt.Rows[0][0] == DBNull.Value) return 0;
            else return Convert.ToInt32(_dt.Rows[0][0]);
        }

    }
}
