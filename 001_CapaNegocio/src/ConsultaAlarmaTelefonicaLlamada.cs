/*
 * Reads ALARMA_TELEFONICA_LLAMADA in two ways: by its five-column key, or through two report
 * queries. ConsultaVolcanoAlarm lists a company's rows in a time range together with a CONDUCTOR
 * name. ConsultaUsoWelvatiaAlarm counts rows per company. CargarFicha loads through ConsultaFicha
 * and AlarmaTelefonicaLlamada.LlenaDatos. ConsultaGrid, ConsultaFicha and Existe wrap query errors
 * with the class name, while the two report methods let them propagate unchanged.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    /// <summary>
    /// Queries over ALARMA_TELEFONICA_LLAMADA. Every method except ConsultaUsoWelvatiaAlarm is
    /// limited to Globals.ID_COMPANY.
    /// </summary>
    public class ConsultaAlarmaTelefonicaLlamada
    {
        private string _sOrigenError;

        //CONSTRUCTORES
        public ConsultaAlarmaTelefonicaLlamada()
        {
            Init();
        }

        //MÉTODOS PRIVADOS
        private void Init()
        {
            // Type name used as the prefix of error messages, with no separator before the
            // original text.
            _sOrigenError = this.GetType().ToString();
        }

        //MÉTODOS PÚBLICOS
        public DataTable ConsultaGrid()
        {
            DataTable table;
            ListaParamsProc sp = new ListaParamsProc();
            sp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            try
            {
                table = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM ALARMA_TELEFONICA_LLAMADA WHERE ID_COMPANY=@ID_COMPANY", sp);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            return table;
        }
        public DataTable ConsultaFicha(DateTime FECHA_HORA_ALARMA, int COD_CONDUCTOR, DateTime FECHA_HORA_LLAMADA, int COD_CONDUCTOR_LLAMADA)
        {
            DataTable table;
            ListaParamsProc sp = new ListaParamsProc();
            try
            {
                sp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                sp.Add("FECHA_HORA_ALARMA", SqlDbType.DateTime, FECHA_HORA_ALARMA);
                sp.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
                sp.Add("FECHA_HORA_LLAMADA", SqlDbType.DateTime, FECHA_HORA_LLAMADA);
                sp.Add("COD_CONDUCTOR_LLAMADA", SqlDbType.Int, COD_CONDUCTOR_LLAMADA);

                table = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM ALARMA_TELEFONICA_LLAMADA WHERE ID_COMPANY=@ID_COMPANY AND FECHA_HORA_ALARMA=@FECHA_HORA_ALARMA AND COD_CONDUCTOR=@COD_CONDUCTOR AND FECHA_HORA_LLAMADA=@FECHA_HORA_LLAMADA AND COD_CONDUCTOR_LLAMADA=@COD_CONDUCTOR_LLAMADA;", sp);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }
            return table;
        }
        /// <summary>
        /// With no matching row the result keeps its defaults (0 and MinValue); with more than one,
        /// the last row's values win.
        /// </summary>
        public AlarmaTelefonicaLlamada CargarFicha(DateTime FECHA_HORA_ALARMA, int COD_CONDUCTOR, DateTime FECHA_HORA_LLAMADA, int COD_CONDUCTOR_LLAMADA)
        {
            AlarmaTelefonicaLlamada AlarmaTelefonicaLlamada = new AlarmaTelefonicaLlamada();
            foreach (DataRow dr in this.ConsultaFicha(FECHA_HORA_ALARMA, COD_CONDUCTOR, FECHA_HORA_LLAMADA, COD_CONDUCTOR_LLAMADA).Rows)
            {
                AlarmaTelefonicaLlamada.LlenaDatos(dr);
            }
            return AlarmaTelefonicaLlamada;
        }
        /// <summary>
        /// Returns true if the five-column key finds at least one row.
        /// </summary>
        public Boolean Existe(DateTime FECHA_HORA_ALARMA, int COD_CONDUCTOR, DateTime FECHA_HORA_LLAMADA, int COD_CONDUCTOR_LLAMADA)
        {
            string sComandoSQL;
            DataTable table;

            ListaParamsProc sp = new ListaParamsProc();

            sComandoSQL = "SELECT ID_COMPANY FROM ALARMA_TELEFONICA_LLAMADA WHERE ID_COMPANY=@ID_COMPANY AND FECHA_HORA_ALARMA=@FECHA_HORA_ALARMA AND COD_CONDUCTOR=@COD_CONDUCTOR AND FECHA_HORA_LLAMADA=@FECHA_HORA_LLAMADA AND COD_CONDUCTOR_LLAMADA=@COD_CONDUCTOR_LLAMADA;";

            sp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            sp.Add("FECHA_HORA_ALARMA", SqlDbType.DateTime, FECHA_HORA_ALARMA);
            sp.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
            sp.Add("FECHA_HORA_LLAMADA", SqlDbType.DateTime, FECHA_HORA_LLAMADA);
            sp.Add("COD_CONDUCTOR_LLAMADA", SqlDbType.Int, COD_CONDUCTOR_LLAMADA);

            try
            {
                table = InterfaceSQL.EjecutarConsultaSQL(sComandoSQL, sp);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }
            if (table.Rows.Count == 0) return false;
            else return true;
        }

        // Consulta para obtener los registros de la tabla ALARMA_TELEFONICA y ALARMA_TELEFONICA_LLAMADA por COMPANY
        public DataTable ConsultaVolcanoAlarm(DateTime FechaIni, DateTime FechaFin)
        {
            // Joins each LLAMADA row to its ALARMA_TELEFONICA row on company, COD_CONDUCTOR and
            // FECHA_HORA_ALARMA. It then joins to CONDUCTOR on COD_CONDUCTOR_LLAMADA, so CONDUCTOR
            // is the NOMBRE for COD_CONDUCTOR_LLAMADA, not for the alarm's COD_CONDUCTOR. The
            // inner joins drop rows with no parent or no matching CONDUCTOR. Both range bounds are
            // inclusive, so a FechaFin at midnight leaves out rows later that same day.
            string sComandoSQL ="SELECT " +
                "CAST(ATL.FECHA_HORA_LLAMADA AS DATE) AS FECHA, " +
                "CAST(ATL.FECHA_HORA_LLAMADA AS TIME) AS HORA, " +
                "C.NOMBRE AS CONDUCTOR, ATL.TELEFONO, " +
                "ATL.ROL " +
                "FROM ALARMA_TELEFONICA AT " +
                "JOIN ALARMA_TELEFONICA_LLAMADA ATL ON (AT.ID_COMPANY=ATL.ID_COMPANY AND AT.COD_CONDUCTOR=ATL.COD_CONDUCTOR AND AT.FECHA_HORA_ALARMA=ATL.FECHA_HORA_ALARMA) " +
                "JOIN CONDUCTOR C ON (ATL.ID_COMPANY=C.ID_COMPANY AND ATL.COD_CONDUCTOR_LLAMADA=C.COD_CONDUCTOR) " +
                "WHERE AT.ID_COMPANY = @ID_COMPANY AND ATL.FECHA_HORA_LLAMADA >= @FECHA_INI AND ATL.FECHA_HORA_LLAMADA <= @FECHA_FIN " +
                "ORDER BY FECHA ASC, HORA ASC, CONDUCTOR ASC";

            ListaParamsProc sp = new ListaParamsProc();
            sp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            sp.Add("FECHA_INI", SqlDbType.DateTime, FechaIni);
            sp.Add("FECHA_FIN", SqlDbType.DateTime, FechaFin);
            // There is no try/catch here, so errors from InterfaceSQL reach the caller as thrown.
            return InterfaceSQL.EjecutarConsultaSQL(sComandoSQL, sp);
        }

        //CONSULTA PARA SABER EL USO DEL VOLCANO ALARM
        public DataTable ConsultaUsoWelvatiaAlarm(DateTime FechaHoraIni, DateTime FechaHoraFin, int numLlamadasBaseAlarm)
        {
            // HAVING is strict. With numLlamadasBaseAlarm = 10, a company with exactly 10 rows in
            // the range is left out and one with 11 is listed. BETWEEN includes both FechaHoraIni
            // and FechaHoraFin.
            string sComandoSQL =
                "SELECT ATL.ID_COMPANY, COUNT(*) AS NUM_LLAMADAS " +
                "FROM ALARMA_TELEFONICA_LLAMADA ATL " +
                "WHERE ATL.FECHA_HORA_LLAMADA BETWEEN @FECHA_INI AND @FECHA_FIN " +
                "GROUP BY ATL.ID_COMPANY " +
                "HAVING COUNT(*) > @NUM_LLAMADAS_BASE";

            ListaParamsProc sp = new ListaParamsProc();
            sp.Add("FECHA_INI", SqlDbType.DateTime, FechaHoraIni);
            sp.Add("FECHA_FIN", SqlDbType.DateTime, FechaHoraFin);
            sp.Add("NUM_LLAMADAS_BASE", SqlDbType.Int, numLlamadasBaseAlarm);

            // Runs through EjecutarConsultaSQLAllDatabases instead of EjecutarConsultaSQL, and
            // binds no ID_COMPANY parameter.
            return InterfaceSQL.EjecutarConsultaSQLAllDatabases(sComandoSQL, sp);
        }

    }
}
