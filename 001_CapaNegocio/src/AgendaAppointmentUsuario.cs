/*
 * Holds one link between an agenda appointment and a user, together with an alert date and a
 * fixed-alert flag, and reads and writes it in AGENDA_APPOINTMENT_USUARIO. Rows are identified by
 * company, appointment code and user code. The company is always taken from Globals.ID_COMPANY in
 * the SQL. Objects are filled by the caller or by LlenaDatos, then saved with Insert, Update or
 * Delete. DeleteParticipantes clears every link of one appointment at once, typically before links
 * are inserted again.
 */
using System;
using System.Data;
using System.Windows.Forms;
namespace Capa_Negocio
{
    public class AgendaAppointmentUsuario
    {
        #region Atributos
        
        private string _sOrigenError;
		private int _ID_COMPANY;
		private int _COD_AGENDA_APPOINTMENT;
		private int _COD_USUARIO;
		/// <summary>
		/// MinValue means no alert date and is written as NULL.
		/// </summary>
		private DateTime _FECHA_AVISO;
		private bool _FECHA_AVISO_FIJA;
        
        #endregion
        
        #region Propiedades
        
        public int ID_COMPANY
        {
            get { return _ID_COMPANY; }
            set { _ID_COMPANY = value; }
        }
	
        public int COD_AGENDA_APPOINTMENT
        {
            get { return _COD_AGENDA_APPOINTMENT; }
            set { _COD_AGENDA_APPOINTMENT = value; }
        }
	
        public int COD_USUARIO
        {
            get { return _COD_USUARIO; }
            set { _COD_USUARIO = value; }
        }
	
        public DateTime FECHA_AVISO
        {
            get { return _FECHA_AVISO; }
            set { _FECHA_AVISO = value; }
        }
	
        public bool FECHA_AVISO_FIJA
        {
            get { return _FECHA_AVISO_FIJA; }
            set { _FECHA_AVISO_FIJA = value; }
        }
	
        #endregion

        #region Constructores
        
        public AgendaAppointmentUsuario()
        {
            Init();
        }

        #endregion

        #region Metodos

        /// <summary>
        /// Resets all fields so that an unsaved link has zero codes, no alert date and a non-fixed
        /// alert.
        /// </summary>
        private void Init()
        {
            _ID_COMPANY=0;
		    _COD_AGENDA_APPOINTMENT=0;
		    _COD_USUARIO=0;
		    _FECHA_AVISO=DateTime.MinValue;
		    _FECHA_AVISO_FIJA=false;
        }
        
        #region ABM 

        /// <summary>
        /// Adds the link for COD_AGENDA_APPOINTMENT and COD_USUARIO under the session company and
        /// returns the InterfaceSQL result. A second insert with the same three keys is not checked
        /// here; Existe can be used beforehand.
        /// </summary>
        public int Insert()
        {
            string sSQL;
            int iRetorno;

            ListaParamsProc oItems = new ListaParamsProc();

            sSQL = @"INSERT INTO AGENDA_APPOINTMENT_USUARIO(ID_COMPANY, COD_AGENDA_APPOINTMENT, COD_USUARIO, FECHA_AVISO, FECHA_AVISO_FIJA) VALUES(@ID_COMPANY, @COD_AGENDA_APPOINTMENT, @COD_USUARIO, @FECHA_AVISO, @FECHA_AVISO_FIJA);";
            
            oItems.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oItems.Add("COD_AGENDA_APPOINTMENT", SqlDbType.Int, COD_AGENDA_APPOINTMENT); 
            oItems.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO); 
            // An unset alert date becomes NULL in the table, and ConsultaTimerAvisos's `<=` test
            // never matches a NULL alert date.
            if(FECHA_AVISO == DateTime.MinValue) oItems.Add("FECHA_AVISO", SqlDbType.DateTime, DBNull.Value); else oItems.Add("FECHA_AVISO", SqlDbType.DateTime, FECHA_AVISO); 
            // The flag is sent as a SQL bit, matching Convert.ToBoolean in LlenaDatos when read
            // back.
            oItems.Add("FECHA_AVISO_FIJA", SqlDbType.Bit, FECHA_AVISO_FIJA); 
       
            iRetorno = InterfaceSQL.EjecutarComandoSQL(sSQL, oItems);
            return iRetorno;
        }

        /// <summary>
        /// Rewrites only the alert date and flag of the existing link. The key columns in SET reuse
        /// the WHERE parameters, so the identifying values stay the same.
        /// </summary>
        public int Update()
        {
            string sSQL;
            int iRetorno;

            ListaParamsProc oItems = new ListaParamsProc();

            sSQL = @"UPDATE AGENDA_APPOINTMENT_USUARIO SET ID_COMPANY=@ID_COMPANY, COD_AGENDA_APPOINTMENT=@COD_AGENDA_APPOINTMENT, COD_USUARIO=@COD_USUARIO, FECHA_AVISO=@FECHA_AVISO, FECHA_AVISO_FIJA=@FECHA_AVISO_FIJA WHERE ID_COMPANY=@ID_COMPANY AND COD_AGENDA_APPOINTMENT=@COD_AGENDA_APPOINTMENT AND COD_USUARIO=@COD_USUARIO" + ";";

            oItems.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oItems.Add("COD_AGENDA_APPOINTMENT", SqlDbType.Int, COD_AGENDA_APPOINTMENT); 
            oItems.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO); 
            if(FECHA_AVISO == DateTime.MinValue) oItems.Add("FECHA_AVISO", SqlDbType.DateTime, DBNull.Value); else oItems.Add("FECHA_AVISO", SqlDbType.DateTime, FECHA_AVISO); 
            oItems.Add("FECHA_AVISO_FIJA", SqlDbType.Bit, FECHA_AVISO_FIJA); 
        

            iRetorno = InterfaceSQL.EjecutarComandoSQL(sSQL, oItems);
            return iRetorno;
        }

        /// <summary>
        /// Deletes a single link, identified by this object's appointment and user codes within the
        /// session company.
        /// </summary>
        public int Delete()
        {
            string sSQL;
            int iRetorno;

            ListaParamsProc oItems = new ListaParamsProc();

            sSQL = "DELETE FROM AGENDA_APPOINTMENT_USUARIO WHERE ID_COMPANY=@ID_COMPANY AND COD_AGENDA_APPOINTMENT=@COD_AGENDA_APPOINTMENT AND COD_USUARIO=@COD_USUARIO" + ";";

            oItems.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oItems.Add("COD_AGENDA_APPOINTMENT", SqlDbType.Int, COD_AGENDA_APPOINTMENT); 
            oItems.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO); 
        
            iRetorno = InterfaceSQL.EjecutarComandoSQL(sSQL, oItems);

            return iRetorno;
        }

        #endregion

        /// <summary>
        /// Fills properties from the row's present, non-empty columns. Missing or NULL columns
        /// leave the Init defaults in place, so a NULL alert date stays MinValue.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1) if (dr["ID_COMPANY"].ToString().Length > 0) ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);
			if (dr.Table.Columns.IndexOf("COD_AGENDA_APPOINTMENT") != -1) if (dr["COD_AGENDA_APPOINTMENT"].ToString().Length > 0) COD_AGENDA_APPOINTMENT = Convert.ToInt32(dr["COD_AGENDA_APPOINTMENT"]);
			if (dr.Table.Columns.IndexOf("COD_USUARIO") != -1) if (dr["COD_USUARIO"].ToString().Length > 0) COD_USUARIO = Convert.ToInt32(dr["COD_USUARIO"]);
			if (dr.Table.Columns.IndexOf("FECHA_AVISO") != -1) if (dr["FECHA_AVISO"].ToString().Length > 0) FECHA_AVISO = Convert.ToDateTime(dr["FECHA_AVISO"]);
			if (dr.Table.Columns.IndexOf("FECHA_AVISO_FIJA") != -1) if (dr["FECHA_AVISO_FIJA"].ToString().Length > 0) FECHA_AVISO_FIJA =Convert.ToBoolean(dr["FECHA_AVISO_FIJA"]);

        }
        
        /// <summary>
        /// Removes every participant of the given appointment for the session company, ignoring
        /// this instance's own COD_AGENDA_APPOINTMENT and COD_USUARIO. It returns the InterfaceSQL
        /// result.
        /// </summary>
        public int DeleteParticipantes(int CodAgendaAppointment)
        {
            string strSQL = "DELETE FROM AGENDA_APPOINTMENT_USUARIO WHERE ID_COMPANY=@ID_COMPANY AND COD_AGENDA_APPOINTMENT=@COD_AGENDA_APPOINTMENT";
            ListaParamsProc parms = new ListaParamsProc();
            parms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parms.Add("COD_AGENDA_APPOINTMENT", SqlDbType.Int, CodAgendaAppointment);
            return InterfaceSQL.EjecutarComandoSQL(strSQL, parms);
        }


        #endregion

    }
}
