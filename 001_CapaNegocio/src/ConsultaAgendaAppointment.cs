/*
 * Read-side queries for agenda appointments, all filtered by Globals.ID_COMPANY and run through
 * InterfaceSQL.EjecutarConsultaSQL. The Consulta methods return raw DataTables. CargarGrid and
 * CargarFicha turn those tables into AgendaAppointment objects via LlenaDatos. RecuperaId supplies
 * the current maximum code that AgendaAppointment.Insert adds one to. ConsultaAgenda selects the
 * appointments visible to the logged user within a date range. Most methods rethrow database
 * errors as a plain Exception whose message is prefixed with this class's type name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    public class ConsultaAgendaAppointment
    {
        #region Atributos

        private string _sOrigenError;

        #endregion

        #region Constructores
        public ConsultaAgendaAppointment()
        {
            Init();
        }
        #endregion

        #region Métodos
        
        private void Init()
        {
            // The full type name becomes the prefix of every rethrown error message, so the source
            // of a failure shows in the text.
            _sOrigenError = GetType().ToString();
        }

        #region Consultas SQL

        /// <summary>
        /// Returns all columns of every appointment belonging to the session company, unfiltered
        /// and in no guaranteed order.
        /// </summary>
        public DataTable ConsultaGrid()
        {
            DataTable dt;
            ListaParamsProc oItems = new ListaParamsProc();
            oItems.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM AGENDA_APPOINTMENT WHERE ID_COMPANY=@ID_COMPANY", oItems);
            }
            catch (Exception ex)
            {
                // Only the message text is kept; the new exception does not carry the original
                // one.
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dt;
        }

        /// <summary>
        /// Returns zero or one rows for the given code within the session company.
        /// </summary>
        public DataTable ConsultaFicha(int COD_AGENDA_APPOINTMENT)
        {
            DataTable dt;
            ListaParamsProc oItems = new ListaParamsProc();

            try
            {
                oItems.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                oItems.Add("COD_AGENDA_APPOINTMENT", SqlDbType.Int, COD_AGENDA_APPOINTMENT);
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM AGENDA_APPOINTMENT WHERE ID_COMPANY=@ID_COMPANY" + " AND COD_AGENDA_APPOINTMENT=@COD_AGENDA_APPOINTMENT" + ";", oItems);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dt;
        }

        #endregion 

        #region Metodos

        public List<AgendaAppointment> CargarGrid()
        {
            AgendaAppointment oTmpEti;
            List<AgendaAppointment> colAgendaAppointment = new List<AgendaAppointment>();

            DataTable dt = ConsultaGrid();
            foreach (DataRow dr in dt.Rows)
            {
                oTmpEti = new AgendaAppointment();
                oTmpEti.LlenaDatos(dr);
                colAgendaAppointment.Add(oTmpEti);
            }

            return colAgendaAppointment;
        }

        /// <summary>
        /// Always returns an object. With no matching row it keeps the Init defaults: code 0, empty
        /// strings, MinValue dates, and the session user as creator.
        /// </summary>
        public AgendaAppointment CargarFicha(int COD_AGENDA_APPOINTMENT)
        {
            AgendaAppointment oAgendaAppointment = new AgendaAppointment();

            DataTable dt = ConsultaFicha(COD_AGENDA_APPOINTMENT);

            foreach (DataRow dr in dt.Rows)
            {
                oAgendaAppointment.LlenaDatos(dr);
            }

            return oAgendaAppointment;
        }

        public bool Existe(int COD_AGENDA_APPOINTMENT)
        {
            string sSQL;
            DataTable dt;
            ListaParamsProc oItems = new ListaParamsProc();
            sSQL = @"SELECT ID_COMPANY FROM AGENDA_APPOINTMENT WHERE ID_COMPANY=@ID_COMPANY AND COD_AGENDA_APPOINTMENT=@COD_AGENDA_APPOINTMENT;";

            oItems.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oItems.Add("COD_AGENDA_APPOINTMENT", SqlDbType.Int, COD_AGENDA_APPOINTMENT); 
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, oItems);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            // Any returned row counts as existing.
            if(dt.Rows.Count == 0) return false; else return true;
        }

        /// <summary>
        /// Returns the highest appointment code for the session company, or 0 when there is none.
        /// </summary>
        public Int32 RecuperaId()
        {
            string sSQL;
            DataTable dt;
            ListaParamsProc oItems = new ListaParamsProc();
    
            oItems.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            sSQL = @"SELECT MAX(COD_AGENDA_APPOINTMENT) AS MAX_REG FROM AGENDA_APPOINTMENT WHERE ID_COMPANY=@ID_COMPANY";
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, oItems);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            foreach (DataRow dr in dt.Rows)
            {
                string var = dr["MAX_REG"].ToString();
                // MAX over an empty set yields NULL, which reaches here as DBNull and prints as an
                // empty string. That is mapped to 0 so the first insert gets code 1.
                if (var == String.Empty) return 0;
                else
                return Convert.ToInt32(var);
            }
            return 0;
        }
        /// <summary>
        /// Returns appointments that overlap the range [FechaIni, FechaFin] and have at least one
        /// participant row. Only those where the logged user participates are included, or, when
        /// VerTodos is true, also those the user created. For example, a 1–7 window includes an
        /// event from day 6 to day 9, because its end is at or after day 1 and its start is at or
        /// before day 7.
        /// </summary>
        public DataTable ConsultaAgenda(DateTime FechaIni, DateTime FechaFin, Boolean VerTodos)
        {
            // DISTINCT removes the duplicates the inner join produces when an appointment has
            // several participant rows. Because the join is inner, an appointment with no
            // participant rows is never returned, even to its creator.
            string strSQL = @"SELECT DISTINCT A.COD_AGENDA_APPOINTMENT, A.ASUNTO, A.FECHA_INI, A.FECHA_FIN, A.DESCRIPCION, A.COLOR FROM AGENDA_APPOINTMENT A JOIN AGENDA_APPOINTMENT_USUARIO U ON (A.ID_COMPANY=U.ID_COMPANY AND A.COD_AGENDA_APPOINTMENT=U.COD_AGENDA_APPOINTMENT) WHERE A.ID_COMPANY = @ID_COMPANY AND A.FECHA_FIN >= @FECHA_INI AND A.FECHA_INI <= @FECHA_FIN AND (U.COD_USUARIO=@COD_USUARIO {VER_TODOS})";
            // The placeholder sits inside the parentheses so the added OR widens only the user
            // condition, not the company or date filters.
            if(VerTodos)
                strSQL = strSQL.Replace("{VER_TODOS}", "OR A.COD_USUARIO_CREACION=@COD_USUARIO ");
            else
                strSQL = strSQL.Replace("{VER_TODOS}", string.Empty);
            

            // This method has no try/catch, so its errors reach the caller unwrapped.
            ListaParamsProc parms = new ListaParamsProc();
            parms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parms.Add("FECHA_INI", SqlDbType.DateTime, FechaIni);
            parms.Add("FECHA_FIN", SqlDbType.DateTime, FechaFin);
            parms.Add("COD_USUARIO", SqlDbType.Int, Globals.LoggedUserID);
            return InterfaceSQL.EjecutarConsultaSQL(strSQL, parms);
        }
        #endregion

        #endregion



    }


}
