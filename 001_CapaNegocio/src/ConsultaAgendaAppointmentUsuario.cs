/*
 * Read-side queries for appointment participants in AGENDA_APPOINTMENT_USUARIO, each filtered by
 * Globals.ID_COMPANY. ConsultaGrid and ConsultaFicha return raw tables. CargarFicha and Existe
 * build on the single-row query. ConsultaUsuariosEnEvento lists company users marked by whether
 * they take part in a given appointment. ConsultaTimerAvisos finds the logged user's due alerts
 * using a separate connection built from Globals.tmpconnstring.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Capa_Negocio
{
    public class ConsultaAgendaAppointmentUsuario
    {
        #region Atributos
        private string _sOrigenError;
        #endregion

        #region Constructores
        public ConsultaAgendaAppointmentUsuario()
        {
            Init();
        }
        #endregion

        #region Métodos

        private void Init()
        {
            _sOrigenError = GetType().ToString();
        }

        #region Consultas SQL

        /// <summary>
        /// Returns every participant row of one appointment in the session company.
        /// </summary>
        public DataTable ConsultaGrid(int CodAgendaAppointment)
        {
            DataTable dt;
            ListaParamsProc oItems = new ListaParamsProc();
            oItems.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            oItems.Add("COD_AGENDA_APPOINTMENT", System.Data.SqlDbType.Int, CodAgendaAppointment);
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM AGENDA_APPOINTMENT_USUARIO WHERE ID_COMPANY=@ID_COMPANY AND COD_AGENDA_APPOINTMENT=@COD_AGENDA_APPOINTMENT", oItems);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dt;
        }

        public DataTable ConsultaFicha(int COD_AGENDA_APPOINTMENT, int COD_USUARIO)
        {
            DataTable dt;
            ListaParamsProc oItems = new ListaParamsProc();

            try
            {
                oItems.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                oItems.Add("COD_AGENDA_APPOINTMENT", SqlDbType.Int, COD_AGENDA_APPOINTMENT);
                oItems.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO);
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM AGENDA_APPOINTMENT_USUARIO WHERE ID_COMPANY=@ID_COMPANY AND COD_AGENDA_APPOINTMENT=@COD_AGENDA_APPOINTMENT AND COD_USUARIO=@COD_USUARIO" + ";", oItems);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dt;
        }

        #endregion 

        #region Metodos


        /// <summary>
        /// Returns a filled object, or an Init-default one (codes 0, no alert date) when no link
        /// exists.
        /// </summary>
        public AgendaAppointmentUsuario CargarFicha(int COD_AGENDA_APPOINTMENT, int COD_USUARIO)
        {
            AgendaAppointmentUsuario oAgendaAppointmentUsuario = new AgendaAppointmentUsuario();

            DataTable dt = ConsultaFicha(COD_AGENDA_APPOINTMENT, COD_USUARIO);

            foreach (DataRow dr in dt.Rows)
            {
                oAgendaAppointmentUsuario.LlenaDatos(dr);
            }

            return oAgendaAppointmentUsuario;
        }

        /// <summary>
        /// True when the appointment-user link exists for the session company.
        /// </summary>
        public bool Existe(int COD_AGENDA_APPOINTMENT, int COD_USUARIO)
        {
            string sSQL;
            DataTable dt;
            ListaParamsProc oItems = new ListaParamsProc();
            sSQL = @"SELECT ID_COMPANY FROM AGENDA_APPOINTMENT_USUARIO WHERE ID_COMPANY=@ID_COMPANY AND COD_AGENDA_APPOINTMENT=@COD_AGENDA_APPOINTMENT AND COD_USUARIO=@COD_USUARIO;";

            oItems.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oItems.Add("COD_AGENDA_APPOINTMENT", SqlDbType.Int, COD_AGENDA_APPOINTMENT); 
            oItems.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO); 
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, oItems);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            if(dt.Rows.Count == 0) return false; else return true;
        }

        
        
        /// <summary>
        /// Lists all company users, each with PARTICIPANTE set to their code when they are linked
        /// to the given appointment and NULL otherwise. The appointment filter sits in the LEFT
        /// JOIN condition, not in WHERE, so non-participants are kept rather than dropped. Users
        /// whose name matches the fixed LIKE pattern are left out, and the list is sorted by name.
        /// </summary>
        public DataTable ConsultaUsuariosEnEvento(int CodAgendaAppointment)
        {
            const string strSQL = @"SELECT U.COD_USUARIO, U.NOMBRE, A.COD_USUARIO AS PARTICIPANTE, A.FECHA_AVISO, A.FECHA_AVISO_FIJA FROM USUARIO U LEFT JOIN AGENDA_APPOINTMENT_USUARIO A ON (U.ID_COMPANY=A.ID_COMPANY AND U.COD_USUARIO=A.COD_USUARIO AND A.COD_AGENDA_APPOINTMENT=@COD_AGENDA_APPOINTMENT) WHERE U.ID_COMPANY = @ID_COMPANY AND U.NOMBRE NOT LIKE '%VOLCANO%' ORDER BY U.NOMBRE ASC";
            ListaParamsProc parms = new ListaParamsProc();
            parms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parms.Add("COD_AGENDA_APPOINTMENT", SqlDbType.Int, CodAgendaAppointment);
            return InterfaceSQL.EjecutarConsultaSQL(strSQL, parms);
        }
        
        /// <summary>
        /// Returns the codes of the logged user's appointment links whose alert date is at or
        /// before the current local time. A NULL alert date never matches. Links with past alerts
        /// keep matching on every call until their alert date is changed or the link is removed.
        /// </summary>
        public DataTable ConsultaTimerAvisos()
        {
            string strSQL = "SELECT \tCOD_AGENDA_APPOINTMENT FROM \tAGENDA_APPOINTMENT_USUARIO U WHERE \tU.ID_COMPANY = @ID_COMPANY \tAND U.FECHA_AVISO <= @AHORA \tAND U.COD_USUARIO = @COD_USUARIO ";
            ListaParamsProc parms = new ListaParamsProc();
            parms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parms.Add("AHORA", SqlDbType.DateTime, DateTime.Now);
            parms.Add("COD_USUARIO", SqlDbType.Int, Globals.LoggedUserID);
            
            // The query runs on a connection made from Globals.tmpconnstring, passed as the fourth
            // argument, rather than the one InterfaceSQL would otherwise use.
            SqlConnection conn = new SqlConnection(Globals.tmpconnstring);
            
            return InterfaceSQL.EjecutarConsultaSQL(strSQL, parms, null, conn);
        }

        #endregion

        #endregion
    }
}
