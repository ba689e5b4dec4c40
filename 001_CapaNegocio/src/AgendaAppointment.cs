/*
 * Holds one agenda appointment row and writes it to the AGENDA_APPOINTMENT table with
 * parameterized SQL run through InterfaceSQL. An instance starts from the Init defaults. Its
 * properties are then set by the caller or by LlenaDatos from a DataRow. Insert, Update or Delete
 * then sends it to the database, keyed by Globals.ID_COMPANY rather than the ID_COMPANY property.
 * Insert asks ConsultaAgendaAppointment for the next code. Update reloads the stored row through
 * the same class and compares ToString results to decide whether to stamp the last-modification
 * columns. DateTime.MinValue and a zero user code mean "no value" and are written as NULL.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    public class AgendaAppointment
    {
        #region Atributos
        
        private string _sOrigenError;
		private int _ID_COMPANY;
		private int _COD_AGENDA_APPOINTMENT;
		private string _ASUNTO;
		private string _DESCRIPCION;
		/// <summary>
		/// DateTime.MinValue here means the start date is unset; Insert and Update send it as NULL,
		/// and LlenaDatos leaves it at MinValue when the column is NULL.
		/// </summary>
		private DateTime _FECHA_INI;
		private DateTime _FECHA_FIN;
		private int _COD_USUARIO_CREACION;
		private DateTime _FECHA_CREACION;
		private string _COLOR;
		/// <summary>
		/// Zero means no modifying user yet; Insert writes zero as NULL.
		/// </summary>
		private int _COD_USUARIO_ULTIMA_MODIFICACION;
		private DateTime _FECHA_ULTIMA_MODIFICACION;
        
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
	
        public string ASUNTO
        {
            get { return _ASUNTO; }
            set { _ASUNTO = value; }
        }
	
        public string DESCRIPCION
        {
            get { return _DESCRIPCION; }
            set { _DESCRIPCION = value; }
        }
	
        public DateTime FECHA_INI
        {
            get { return _FECHA_INI; }
            set { _FECHA_INI = value; }
        }
	
        public DateTime FECHA_FIN
        {
            get { return _FECHA_FIN; }
            set { _FECHA_FIN = value; }
        }
	
        public int COD_USUARIO_CREACION
        {
            get { return _COD_USUARIO_CREACION; }
            set { _COD_USUARIO_CREACION = value; }
        }
	
        public DateTime FECHA_CREACION
        {
            get { return _FECHA_CREACION; }
            set { _FECHA_CREACION = value; }
        }
	
        public string COLOR
        {
            get { return _COLOR; }
            set { _COLOR = value; }
        }
	
        public int COD_USUARIO_ULTIMA_MODIFICACION
        {
            get { return _COD_USUARIO_ULTIMA_MODIFICACION; }
            set { _COD_USUARIO_ULTIMA_MODIFICACION = value; }
        }
	
        public DateTime FECHA_ULTIMA_MODIFICACION
        {
            get { return _FECHA_ULTIMA_MODIFICACION; }
            set { _FECHA_ULTIMA_MODIFICACION = value; }
        }
	
        #endregion

        #region Constructores
        
        public AgendaAppointment()
        {
            Init();
        }

        #endregion

        #region Metodos

        /// <summary>
        /// Gives every field a defined starting value. An object built without LlenaDatos, or
        /// filled from an empty result, still has non-null strings and MinValue dates, which the
        /// SQL methods rely on to choose NULL.
        /// </summary>
        private void Init()
        {
            _ID_COMPANY=0;
		    _COD_AGENDA_APPOINTMENT=0;
		    _ASUNTO=string.Empty;
		    _DESCRIPCION=string.Empty;
		    _FECHA_INI=DateTime.MinValue;
		    _FECHA_FIN=DateTime.MinValue;
		    // The creator defaults to the current session user and the creation time to the moment
		    // of construction. Insert ignores both properties and writes fresh values of its own.
		    _COD_USUARIO_CREACION=Globals.LoggedUserID;
		    _FECHA_CREACION=DateTime.Now;
		    _COLOR=string.Empty;
		    _COD_USUARIO_ULTIMA_MODIFICACION=0;
		    _FECHA_ULTIMA_MODIFICACION=DateTime.MinValue;
        }
        
        #region ABM 

        /// <summary>
        /// Assigns a new code and inserts the row, returning whatever
        /// InterfaceSQL.EjecutarComandoSQL reports. The creator and creation time are taken from
        /// the session and the clock at the moment of the call, not from the properties.
        /// </summary>
        public int Insert()
        {
            string sSQL;
            int iRetorno;

            ListaParamsProc oItems = new ListaParamsProc();

            sSQL = @"INSERT INTO AGENDA_APPOINTMENT(ID_COMPANY, COD_AGENDA_APPOINTMENT, ASUNTO, DESCRIPCION, FECHA_INI, FECHA_FIN, COD_USUARIO_CREACION, FECHA_CREACION, COLOR, COD_USUARIO_ULTIMA_MODIFICACION, FECHA_ULTIMA_MODIFICACION) VALUES(@ID_COMPANY, @COD_AGENDA_APPOINTMENT, @ASUNTO, @DESCRIPCION, @FECHA_INI, @FECHA_FIN, @COD_USUARIO_CREACION, @FECHA_CREACION, @COLOR, @COD_USUARIO_ULTIMA_MODIFICACION, @FECHA_ULTIMA_MODIFICACION);";

            // The code is the company's current maximum plus one. For example, if the highest
            // stored code is 7, the new row gets 8. For a company with no appointments, RecuperaId
            // returns 0 and the first code is 1. The property is overwritten, so the caller can
            // read the assigned code after the call.
            COD_AGENDA_APPOINTMENT = new ConsultaAgendaAppointment().RecuperaId() + 1;

            // The company always comes from Globals.ID_COMPANY, so the ID_COMPANY property has no
            // effect on what is written.
            oItems.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oItems.Add("COD_AGENDA_APPOINTMENT", SqlDbType.Int, COD_AGENDA_APPOINTMENT);
            oItems.Add("ASUNTO", SqlDbType.VarChar, ASUNTO);
            oItems.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            // Unset dates (MinValue) are stored as NULL instead of year 1, which
            // SqlDbType.DateTime cannot hold anyway.
            if(FECHA_INI == DateTime.MinValue) oItems.Add("FECHA_INI", SqlDbType.DateTime, DBNull.Value); else oItems.Add("FECHA_INI", SqlDbType.DateTime, FECHA_INI);
            if(FECHA_FIN == DateTime.MinValue) oItems.Add("FECHA_FIN", SqlDbType.DateTime, DBNull.Value); else oItems.Add("FECHA_FIN", SqlDbType.DateTime, FECHA_FIN);
            oItems.Add("COD_USUARIO_CREACION", SqlDbType.Int, Globals.LoggedUserID);
            oItems.Add("FECHA_CREACION", SqlDbType.DateTime, DateTime.Now);
            oItems.Add("COLOR", SqlDbType.VarChar, COLOR);
            // A zero modifying user and a MinValue modification date both become NULL, so a fresh
            // insert normally carries no last-modification data.
            if (COD_USUARIO_ULTIMA_MODIFICACION == 0) oItems.Add("COD_USUARIO_ULTIMA_MODIFICACION", SqlDbType.Int, DBNull.Value); else oItems.Add("COD_USUARIO_ULTIMA_MODIFICACION", SqlDbType.Int, COD_USUARIO_ULTIMA_MODIFICACION);
            if(FECHA_ULTIMA_MODIFICACION == DateTime.MinValue) oItems.Add("FECHA_ULTIMA_MODIFICACION", SqlDbType.DateTime, DBNull.Value); else oItems.Add("FECHA_ULTIMA_MODIFICACION", SqlDbType.DateTime, FECHA_ULTIMA_MODIFICACION); 
       
            iRetorno = InterfaceSQL.EjecutarComandoSQL(sSQL, oItems);
            return iRetorno;
        }

        /// <summary>
        /// Writes the editable columns back to the row matched by company and code. The creator and
        /// creation columns are never touched. The audit columns are only set when a compared field
        /// differs from the stored row.
        /// </summary>
        public int Update()
        {
            string sSQL;
            int iRetorno;

            ListaParamsProc oItems = new ListaParamsProc();

            bool _pCambioOtroCampo = false;
            // Reads the current database version before writing. If no row matches, CargarFicha
            // returns an Init-default object, whose ToString will normally differ and so trigger
            // the audit stamp.
            var old = new ConsultaAgendaAppointment().CargarFicha(COD_AGENDA_APPOINTMENT);
            // The comparison covers only the fields in ToString: subject, description, both dates
            // and colour. Saving with no change to these leaves the last-modification user and
            // date as they were.
            if (this.ToString() != old.ToString()) _pCambioOtroCampo = true;

            // ID_COMPANY and COD_AGENDA_APPOINTMENT appear in SET but receive the same parameter
            // values used in WHERE, so the row's key does not change.
            sSQL = @"UPDATE AGENDA_APPOINTMENT SET ID_COMPANY=@ID_COMPANY, COD_AGENDA_APPOINTMENT=@COD_AGENDA_APPOINTMENT, ASUNTO=@ASUNTO, DESCRIPCION=@DESCRIPCION, FECHA_INI=@FECHA_INI, FECHA_FIN=@FECHA_FIN, COLOR=@COLOR";
            if (_pCambioOtroCampo == true)
            {
                sSQL += ", COD_USUARIO_ULTIMA_MODIFICACION=@COD_USUARIO_ULTIMA_MODIFICACION, FECHA_ULTIMA_MODIFICACION=@FECHA_ULTIMA_MODIFICACION";
                oItems.Add("COD_USUARIO_ULTIMA_MODIFICACION", SqlDbType.Int, Globals.LoggedUserID);
                oItems.Add("FECHA_ULTIMA_MODIFICACION", SqlDbType.DateTime, DateTime.Now);
            }
            // The WHERE clause is appended after the optional audit columns so that it always ends
            // the statement.
            sSQL += " WHERE ID_COMPANY=@ID_COMPANY AND COD_AGENDA_APPOINTMENT=@COD_AGENDA_APPOINTMENT" + ";";

            oItems.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oItems.Add("COD_AGENDA_APPOINTMENT", SqlDbType.Int, COD_AGENDA_APPOINTMENT);
            oItems.Add("ASUNTO", SqlDbType.VarChar, ASUNTO);
            oItems.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            if(FECHA_INI == DateTime.MinValue) oItems.Add("FECHA_INI", SqlDbType.DateTime, DBNull.Value); else oItems.Add("FECHA_INI", SqlDbType.DateTime, FECHA_INI); 
            if(FECHA_FIN == DateTime.MinValue) oItems.Add("FECHA_FIN", SqlDbType.DateTime, DBNull.Value); else oItems.Add("FECHA_FIN", SqlDbType.DateTime, FECHA_FIN); 
            oItems.Add("COLOR", SqlDbType.VarChar, COLOR); 
        

            iRetorno = InterfaceSQL.EjecutarComandoSQL(sSQL, oItems);
            return iRetorno;
        }

        /// <summary>
        /// Removes only the appointment row itself, keyed by the session company and this object's
        /// code. Participant rows in AGENDA_APPOINTMENT_USUARIO are cleared separately through
        /// AgendaAppointmentUsuario.DeleteParticipantes.
        /// </summary>
        public int Delete()
        {
            string sSQL;
            int iRetorno;

            ListaParamsProc oItems = new ListaParamsProc();

            sSQL = "DELETE FROM AGENDA_APPOINTMENT WHERE ID_COMPANY=@ID_COMPANY AND COD_AGENDA_APPOINTMENT=@COD_AGENDA_APPOINTMENT" + ";";

            oItems.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oItems.Add("COD_AGENDA_APPOINTMENT", SqlDbType.Int, COD_AGENDA_APPOINTMENT); 
        
            iRetorno = InterfaceSQL.EjecutarComandoSQL(sSQL, oItems);

            return iRetorno;
        }

        #endregion

        /// <summary>
        /// Copies matching columns from a row into the properties. A column that is absent from the
        /// table, or whose value prints as empty (DBNull or an empty string), is skipped, so the
        /// property keeps its current value. For example, a NULL FECHA_FIN stays at MinValue.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1) if (dr["ID_COMPANY"].ToString().Length > 0) ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);
			if (dr.Table.Columns.IndexOf("COD_AGENDA_APPOINTMENT") != -1) if (dr["COD_AGENDA_APPOINTMENT"].ToString().Length > 0) COD_AGENDA_APPOINTMENT = Convert.ToInt32(dr["COD_AGENDA_APPOINTMENT"]);
			if (dr.Table.Columns.IndexOf("ASUNTO") != -1) if (dr["ASUNTO"].ToString().Length > 0) ASUNTO = Convert.ToString(dr["ASUNTO"]);
			if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1) if (dr["DESCRIPCION"].ToString().Length > 0) DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
			if (dr.Table.Columns.IndexOf("FECHA_INI") != -1) if (dr["FECHA_INI"].ToString().Length > 0) FECHA_INI = Convert.ToDateTime(dr["FECHA_INI"]);
			if (dr.Table.Columns.IndexOf("FECHA_FIN") != -1) if (dr["FECHA_FIN"].ToString().Length > 0) FECHA_FIN = Convert.ToDateTime(dr["FECHA_FIN"]);
			if (dr.Table.Columns.IndexOf("COD_USUARIO_CREACION") != -1) if(dr["COD_USUARIO_CREACION"].ToString().Length > 0) COD_USUARIO_CREACION = Convert.ToInt32(dr["COD_USUARIO_CREACION"]);
			if (dr.Table.Columns.IndexOf("FECHA_CREACION") != -1) if (dr["FECHA_CREACION"].ToString().Length > 0) FECHA_CREACION = Convert.ToDateTime(dr["FECHA_CREACION"]);
			if (dr.Table.Columns.IndexOf("COLOR") != -1) if (dr["COLOR"].ToString().Length > 0) COLOR = Convert.ToString(dr["COLOR"]);
			if (dr.Table.Columns.IndexOf("COD_USUARIO_ULTIMA_MODIFICACION") != -1) if(dr["COD_USUARIO_ULTIMA_MODIFICACION"].ToString().Length > 0) COD_USUARIO_ULTIMA_MODIFICACION = Convert.ToInt32(dr["COD_USUARIO_ULTIMA_MODIFICACION"]);
			if (dr.Table.Columns.IndexOf("FECHA_ULTIMA_MODIFICACION") != -1) if (dr["FECHA_ULTIMA_MODIFICACION"].ToString().Length > 0) FECHA_ULTIMA_MODIFICACION = Convert.ToDateTime(dr["FECHA_ULTIMA_MODIFICACION"]);
        }
        /// <summary>
        /// Builds the fingerprint Update compares against the stored row. It concatenates subject,
        /// description, both dates in the current culture's format, and colour. The ID, audit and
        /// creator fields are deliberately absent, so they never mark a record as changed.
        /// </summary>
        public override string ToString()
        {
            return ASUNTO + DESCRIPCION + FECHA_INI.ToString() + FECHA_FIN.ToString() + COLOR.ToString();
        }
        #endregion
    }
}
