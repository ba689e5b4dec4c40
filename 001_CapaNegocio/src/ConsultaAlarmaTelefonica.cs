/*
 * Reads ALARMA_TELEFONICA rows of the current company (Globals.ID_COMPANY) as DataTables, and can
 * load a single row into an AlarmaTelefonica through ConsultaFicha and LlenaDatos. Every query
 * failure in this class is rethrown as a new Exception whose message starts with the class name.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    public class ConsultaAlarmaTelefonica
    {
        private string _sOrigenError;

        //CONSTRUCTORES
        public ConsultaAlarmaTelefonica()
        {
            Init();
        }

        //MÉTODOS PRIVADOS
        private void Init()
        {
            // Full type name, for example Capa_Negocio.ConsultaAlarmaTelefonica. It is put in
            // front of error messages with no separator.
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
                table = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM ALARMA_TELEFONICA WHERE ID_COMPANY=@ID_COMPANY", sp);
            }
            catch (Exception e)
            {
                // Only the original message text is carried into the new exception.
                throw new Exception(_sOrigenError + e.Message);
            }

            return table;
        }
        public DataTable ConsultaFicha(DateTime FECHA_HORA_ALARMA, int COD_CONDUCTOR)
        {
            DataTable table;
            ListaParamsProc sp = new ListaParamsProc();
            try
            {
                sp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                sp.Add("FECHA_HORA_ALARMA", SqlDbType.DateTime, FECHA_HORA_ALARMA);
                sp.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);

                table = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM ALARMA_TELEFONICA WHERE ID_COMPANY=@ID_COMPANY AND FECHA_HORA_ALARMA=@FECHA_HORA_ALARMA AND COD_CONDUCTOR=@COD_CONDUCTOR;", sp);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }
            return table;
        }
        /// <summary>
        /// Returns a new AlarmaTelefonica filled from each matching row in turn. With no row it
        /// keeps Init's defaults (0 and MinValue), and with several rows the last one wins.
        /// FECHA_HORA_ALARMA_PK stays MinValue, so set it before calling Update or Delete on the
        /// result.
        /// </summary>
        public AlarmaTelefonica CargarFicha(DateTime FECHA_HORA_ALARMA, int COD_CONDUCTOR)
        {
            AlarmaTelefonica AlarmaTelefonica = new AlarmaTelefonica();
            foreach (DataRow dr in this.ConsultaFicha(FECHA_HORA_ALARMA, COD_CONDUCTOR).Rows)
            {
                AlarmaTelefonica.LlenaDatos(dr);
            }
            return AlarmaTelefonica;
        }
        /// <summary>
        /// Returns true when at least one row has this key. Only ID_COMPANY is selected, because
        /// only the row count is used.
        /// </summary>
        public Boolean Existe(DateTime FECHA_HORA_ALARMA, int COD_CONDUCTOR)
        {
            string sComandoSQL;
            DataTable table;

            ListaParamsProc sp = new ListaParamsProc();

            sComandoSQL = "SELECT ID_COMPANY FROM ALARMA_TELEFONICA WHERE ID_COMPANY=@ID_COMPANY AND FECHA_HORA_ALARMA=@FECHA_HORA_ALARMA AND COD_CONDUCTOR=@COD_CONDUCTOR;";

            sp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            sp.Add("FECHA_HORA_ALARMA", SqlDbType.DateTime, FECHA_HORA_ALARMA);
            sp.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);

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
    }
}
