/*
 * Holds one SERV_RUTA_ACTIVIDAD row, an activity attached to a route, and moves it between memory,
 * the database and JSON. Init fills defaults, taking the company from Globals.ID_COMPANY and using
 * DateTime.MinValue as the "no date" value. LlenaDatos overwrites properties from a DataRow.
 * Insert, Update and Delete send parameterized SQL through InterfaceSQL on the TRANS transaction
 * inherited from ObjetoTransaccional. Insert numbers the activity itself by asking
 * ConsultaServRutaActividad for the current highest code on the route.
 */
using System;
using System.Data;
using Newtonsoft.Json.Linq;

namespace Capa_Negocio
{
	/// <summary>
	/// Objeto de negocio de la tabla SERV_RUTA_ACTIVIDAD
	/// </summary>
	public class ServRutaActividad : ObjetoTransaccional
	{
		#region Atributos Privados 

		private string _sOrigenError;
		private int _ID_COMPANY;
		private int _COD_SERV_RUTA;
		private int _COD_ACTIVIDAD;
		private string _DESCRIPCION;
		private string _COD_ACTIVIDAD_TIPO;
		/// <summary>
		/// DateTime.MinValue here means no reminder is set. Insert and Update store it as NULL.
		/// </summary>
		private System.DateTime _FECHA_HORA_AVISO;
		private string _NOTAS;
		private bool _REALIZADA;
		private int _COD_USUARIO_CREACION;
		private System.DateTime _FECHA_CREACION;
		private int _COD_USUARIO_ULTIMA_MODIFICACION;
		private System.DateTime _FECHA_ULTIMA_MODIFICACION;

		#endregion

		#region Properties Publicas

		/// <summary>
		/// Gets or Sets ID_COMPANY
		/// </summary>
		public int ID_COMPANY
		{
			get { return _ID_COMPANY; }
			set { _ID_COMPANY = value; }
		}
		
		/// <summary>
		/// Gets or Sets COD_SERV_RUTA
		/// </summary>
		public int COD_SERV_RUTA
		{
			get { return _COD_SERV_RUTA; }
			set { _COD_SERV_RUTA = value; }
		}
		
		/// <summary>
		/// Gets or Sets COD_ACTIVIDAD
		/// </summary>
		public int COD_ACTIVIDAD
		{
			get { return _COD_ACTIVIDAD; }
			set { _COD_ACTIVIDAD = value; }
		}
		
		/// <summary>
		/// Gets or Sets DESCRIPCION
		/// </summary>
		public string DESCRIPCION
		{
			get { return _DESCRIPCION; }
			set { _DESCRIPCION = value; }
		}
		
		/// <summary>
		/// Gets or Sets COD_ACTIVIDAD_TIPO
		/// </summary>
		public string COD_ACTIVIDAD_TIPO
		{
			get { return _COD_ACTIVIDAD_TIPO; }
			set { _COD_ACTIVIDAD_TIPO = value; }
		}
		
		/// <summary>
		/// Gets or Sets FECHA_HORA_AVISO
		/// </summary>
		public System.DateTime FECHA_HORA_AVISO
		{
			get { return _FECHA_HORA_AVISO; }
			set { _FECHA_HORA_AVISO = value; }
		}
		
		/// <summary>
		/// Gets or Sets NOTAS
		/// </summary>
		public string NOTAS
		{
			get { return _NOTAS; }
			set { _NOTAS = value; }
		}
		
		/// <summary>
		/// Gets or Sets REALIZADA
		/// </summary>
		public bool REALIZADA
		{
			get { return _REALIZADA; }
			set { _REALIZADA = value; }
		}
		
		/// <summary>
		/// Gets or Sets COD_USUARIO_CREACION
		/// </summary>
		public int COD_USUARIO_CREACION
		{
			get { return _COD_USUARIO_CREACION; }
			set { _COD_USUARIO_CREACION = value; }
		}
		
		/// <summary>
		/// Gets or Sets FECHA_CREACION
		/// </summary>
		public System.DateTime FECHA_CREACION
		{
			get { return _FECHA_CREACION; }
			set { _FECHA_CREACION = value; }
		}
		
		/// <summary>
		/// Gets or Sets COD_USUARIO_ULTIMA_MODIFICACION
		/// </summary>
		public int COD_USUARIO_ULTIMA_MODIFICACION
		{
			get { return _COD_USUARIO_ULTIMA_MODIFICACION; }
			set { _COD_USUARIO_ULTIMA_MODIFICACION = value; }
		}
		
		/// <summary>
		/// Gets or Sets FECHA_ULTIMA_MODIFICACION
		/// </summary>
		public System.DateTime FECHA_ULTIMA_MODIFICACION
		{
			get { return _FECHA_ULTIMA_MODIFICACION; }
			set { _FECHA_ULTIMA_MODIFICACION = value; }
		}
		
		#endregion
		
		#region Constructor

		/// <summary>
		/// Default Constructor
		/// </summary>
		public ServRutaActividad()
		{
			Init();
		}
		
		#endregion

		#region Methods Privados

		/// <summary>
		/// Inicializa los datos del objeto
		/// </summary>
		private void Init()
		{
			// Each date starts at DateTime.MinValue, and the database methods and LlenaDatos rely
			// on that value as "not set".
			_ID_COMPANY = Globals.ID_COMPANY;
			_COD_SERV_RUTA = 0;
			_COD_ACTIVIDAD = 0;
			_DESCRIPCION = string.Empty;
			_COD_ACTIVIDAD_TIPO = string.Empty;
			_FECHA_HORA_AVISO = DateTime.MinValue;
			_NOTAS = string.Empty;
			_REALIZADA = false;
			_COD_USUARIO_CREACION = 0;
			_FECHA_CREACION = DateTime.MinValue;
			_COD_USUARIO_ULTIMA_MODIFICACION = 0;
			_FECHA_ULTIMA_MODIFICACION = DateTime.MinValue;
		}
		#endregion
		
		#region Methods Publicos

		/// <summary>
		/// Add a new object
		/// </summary>
		public int Insert()
		{
            // Inserts this object as a new activity. It first assigns COD_ACTIVIDAD, so after the
            // call the object holds the code it was saved under. The return value is whatever
            // EjecutarComandoSQL returns.
            string sSQL;
			int iResultado;
			ListaParamsProc lstParams = new ListaParamsProc();
            ConsultaServRutaActividad cSRActividad = new ConsultaServRutaActividad();

            // The lookup object shares this object's TRANS, so the highest-code query runs on the
            // same transaction as the insert that follows.
            cSRActividad.TRANS = TRANS;
            // Next code is the route's current highest plus one. For example, if RecuperaId
            // returns 4, this activity is saved as 5.
            COD_ACTIVIDAD = cSRActividad.RecuperaId(COD_SERV_RUTA) + 1;
            sSQL = "INSERT INTO SERV_RUTA_ACTIVIDAD(ID_COMPANY, COD_SERV_RUTA, COD_ACTIVIDAD, DESCRIPCION, COD_ACTIVIDAD_TIPO, FECHA_HORA_AVISO, NOTAS, REALIZADA, COD_USUARIO_CREACION, FECHA_CREACION) VALUES(@ID_COMPANY, @COD_SERV_RUTA, @COD_ACTIVIDAD, @DESCRIPCION, @COD_ACTIVIDAD_TIPO, @FECHA_HORA_AVISO, @NOTAS, @REALIZADA, @COD_USUARIO_CREACION, @FECHA_CREACION);";
            // The company comes from Globals, not from the ID_COMPANY property, so a changed
            // property value is ignored when saving.
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);
            lstParams.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);
            lstParams.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
			lstParams.Add("COD_ACTIVIDAD_TIPO", SqlDbType.VarChar, COD_ACTIVIDAD_TIPO);
            // Converts the MinValue sentinel to DBNull so an unset reminder is written as NULL
            // rather than as a year-1 date.
            if (FECHA_HORA_AVISO == DateTime.MinValue)
                lstParams.Add("FECHA_HORA_AVISO", SqlDbType.DateTime, DBNull.Value);
            else
                lstParams.Add("FECHA_HORA_AVISO", SqlDbType.DateTime, FECHA_HORA_AVISO);
            lstParams.Add("NOTAS", SqlDbType.VarChar, NOTAS);
            lstParams.Add("REALIZADA", SqlDbType.Bit, REALIZADA);
            // The creation columns come from the logged-in user and the current local time. The
            // COD_USUARIO_CREACION and FECHA_CREACION properties are not used.
            lstParams.Add("COD_USUARIO_CREACION", SqlDbType.Int, Globals.LoggedUserID);
            lstParams.Add("FECHA_CREACION", SqlDbType.DateTime, DateTime.Now);

            iResultado = InterfaceSQL.EjecutarComandoSQL(sSQL, lstParams, TRANS);
			return iResultado;
		}
		
		/// <summary>
		/// Update an existing object
		/// </summary>
		public int Update()
		{
			// Rewrites the editable columns of the row identified by company, route and activity
			// code, all taken from this object. The creation columns are left alone.
			string sSQL;
			int iResultado;
			ListaParamsProc lstParams = new ListaParamsProc();
            // The key columns also appear in SET, but they receive the same values used in WHERE,
            // so they never change.
            sSQL = "UPDATE SERV_RUTA_ACTIVIDAD SET ID_COMPANY=@ID_COMPANY, COD_SERV_RUTA=@COD_SERV_RUTA, COD_ACTIVIDAD=@COD_ACTIVIDAD, DESCRIPCION=@DESCRIPCION, COD_ACTIVIDAD_TIPO=@COD_ACTIVIDAD_TIPO, FECHA_HORA_AVISO=@FECHA_HORA_AVISO, NOTAS=@NOTAS, REALIZADA=@REALIZADA, COD_USUARIO_ULTIMA_MODIFICACION=@COD_USUARIO_ULTIMA_MODIFICACION, FECHA_ULTIMA_MODIFICACION=@FECHA_ULTIMA_MODIFICACION WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA AND COD_ACTIVIDAD=@COD_ACTIVIDAD;";
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);
            lstParams.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);
            lstParams.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
			lstParams.Add("COD_ACTIVIDAD_TIPO", SqlDbType.VarChar, COD_ACTIVIDAD_TIPO);
            if (FECHA_HORA_AVISO == DateTime.MinValue)
                lstParams.Add("FECHA_HORA_AVISO", SqlDbType.DateTime, DBNull.Value);
            else
                lstParams.Add("FECHA_HORA_AVISO", SqlDbType.DateTime, FECHA_HORA_AVISO);
            lstParams.Add("NOTAS", SqlDbType.VarChar, NOTAS);
            lstParams.Add("REALIZADA", SqlDbType.Bit, REALIZADA);
            // The modification audit columns are stamped with the logged-in user and the current
            // time, regardless of the object's own properties.
            lstParams.Add("COD_USUARIO_ULTIMA_MODIFICACION", SqlDbType.Int, Globals.LoggedUserID);
            lstParams.Add("FECHA_ULTIMA_MODIFICACION", SqlDbType.DateTime, DateTime.Now);

            iResultado = InterfaceSQL.EjecutarComandoSQL(sSQL, lstParams, TRANS);
			return iResultado;
		}

        /// <summary>
        /// Stamps only the last-modified user and time on this activity's row, leaving every other
        /// column unchanged.
        /// </summary>
        public int UpdateModificacion()
        {
            string sSQL = "UPDATE SERV_RUTA_ACTIVIDAD SET COD_USUARIO_ULTIMA_MODIFICACION=@COD_USUARIO_ULTIMA_MODIFICACION,FECHA_ULTIMA_MODIFICACION=@FECHA_ULTIMA_MODIFICACION " +
                            " WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA AND COD_ACTIVIDAD=@COD_ACTIVIDAD";

            ListaParamsProc lstParams = new ListaParamsProc();
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);
            lstParams.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);
            lstParams.Add("COD_USUARIO_ULTIMA_MODIFICACION", SqlDbType.Int, Globals.LoggedUserID);
            lstParams.Add("FECHA_ULTIMA_MODIFICACION", SqlDbType.DateTime, DateTime.Now);

            // This call passes no TRANS argument, unlike Insert, Update and Delete.
            return InterfaceSQL.EjecutarComandoSQL(sSQL, lstParams);
        }
        /// <summary>
        /// Builds a JSON object from the key and editable fields. FECHA_HORA_AVISO is written even
        /// when it holds MinValue. Audit fields and ID_COMPANY are not included.
        /// </summary>
        public JObject SerializarJson(DataTable dtParticipantes, string IdGuid)
        {
            JObject objJson = new JObject();
            objJson.Add("COD_SERV_RUTA", COD_SERV_RUTA);
            objJson.Add("COD_ACTIVIDAD", COD_ACTIVIDAD);
            objJson.Add("DESCRIPCION", DESCRIPCION);
            objJson.Add("COD_ACTIVIDAD_TIPO", COD_ACTIVIDAD_TIPO);
            objJson.Add("FECHA_HORA_AVISO", FECHA_HORA_AVISO);
            objJson.Add("NOTAS", NOTAS);
            objJson.Add("REALIZADA", REALIZADA);

            // The PARTICIPANTES array is added only when a table is passed. Each of its rows must
            // hold COD_USUARIO and PARTICIPANTE values convertible to int.
            if(dtParticipantes != null)
            {
                JArray arrParticipantes = new JArray();
                foreach(DataRow dr in dtParticipantes.Rows)
                {
                    JObject objPart = new JObject();
                    objPart.Add("COD_USUARIO", Convert.ToInt32(dr["COD_USUARIO"]));
                    objPart.Add("PARTICIPANTE", Convert.ToInt32(dr["PARTICIPANTE"]));
                    arrParticipantes.Add(objPart);
                }
                objJson.Add("PARTICIPANTES", arrParticipantes);
            }
            // ID_GUID is always added, after the optional participant list.
            objJson.Add("ID_GUID", IdGuid);
            return objJson;
        }

        /// <summary>
        /// Delete an existing object.  This deletes the current instance of the object
        /// using the primary key values of the current instance.
        /// </summary>
        public int Delete()
        {
            // Deletes the row matching this object's route and activity code within the current
            // company, on TRANS.
            string sSQL;
            int iResultado;
            ListaParamsProc lstParams = new ListaParamsProc();

            sSQL = "DELETE FROM SERV_RUTA_ACTIVIDAD WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA AND COD_ACTIVIDAD=@COD_ACTIVIDAD;";
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);
            lstParams.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);

            iResultado = InterfaceSQL.EjecutarComandoSQL(sSQL, lstParams, TRANS);
            return iResultado;
        }

        /// <summary>
        /// LLena Datos
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            // Each property is set only if its column exists in the row and its value's text is
            // non-empty. A DBNull converts to an empty string, so NULL columns keep the current
            // value, as do empty strings. ID_COMPANY is never read and keeps the value set by
            // Init.
            if (dr.Table.Columns.IndexOf("COD_SERV_RUTA") != -1) if (dr["COD_SERV_RUTA"].ToString().Length > 0) COD_SERV_RUTA = Convert.ToInt32(dr["COD_SERV_RUTA"]);
            if (dr.Table.Columns.IndexOf("COD_ACTIVIDAD") != -1) if (dr["COD_ACTIVIDAD"].ToString().Length > 0) COD_ACTIVIDAD = Convert.ToInt32(dr["COD_ACTIVIDAD"]);
            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1) if (dr["DESCRIPCION"].ToString().Length > 0) DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
			if (dr.Table.Columns.IndexOf("COD_ACTIVIDAD_TIPO") != -1) if(dr["COD_ACTIVIDAD_TIPO"].ToString().Length > 0) COD_ACTIVIDAD_TIPO = Convert.ToString(dr["COD_ACTIVIDAD_TIPO"]);
				if (dr.Table.Columns.IndexOf("FECHA_HORA_AVISO") != -1) if(dr["FECHA_HORA_AVISO"].ToString().Length > 0) FECHA_HORA_AVISO = Convert.ToDateTime(dr["FECHA_HORA_AVISO"]);
				if (dr.Table.Columns.IndexOf("NOTAS") != -1) if(dr["NOTAS"].ToString().Length > 0) NOTAS = Convert.ToString(dr["NOTAS"]);
				if (dr.Table.Columns.IndexOf("REALIZADA") != -1) if(dr["REALIZADA"].ToString().Length > 0) REALIZADA = Convert.ToBoolean(dr["REALIZADA"]);
				if (dr.Table.Columns.IndexOf("COD_USUARIO_CREACION") != -1) if(dr["COD_USUARIO_CREACION"].ToString().Length > 0) COD_USUARIO_CREACION = Convert.ToInt32(dr["COD_USUARIO_CREACION"]);
				if (dr.Table.Columns.IndexOf("FECHA_CREACION") != -1) if(dr["FECHA_CREACION"].ToString().Length > 0) FECHA_CREACION = Convert.ToDateTime(dr["FECHA_CREACION"]);
				if (dr.Table.Columns.IndexOf("COD_USUARIO_ULTIMA_MODIFICACION") != -1) if(dr["COD_USUARIO_ULTIMA_MODIFICACION"].ToString().Length > 0) COD_USUARIO_ULTIMA_MODIFICACION = Convert.ToInt32(dr["COD_USUARIO_ULTIMA_MODIFICACION"]);
				if (dr.Table.Columns.IndexOf("FECHA_ULTIMA_MODIFICACION") != -1) if(dr["FECHA_ULTIMA_MODIFICACION"].ToString().Length > 0) FECHA_ULTIMA_MODIFICACION = Convert.ToDateTime(dr["FECHA_ULTIMA_MODIFICACION"]);
        }
        #endregion

    }
}
