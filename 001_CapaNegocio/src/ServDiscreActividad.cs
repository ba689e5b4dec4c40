/*
 * Holds one SERV_DISCRE_ACTIVIDAD row in memory and writes it back. Insert, Update and Delete run
 * on the inherited TRANS, while UpdateModificacion stamps the last-modification user and time
 * through a call that passes no TRANS. LlenaDatos fills the fields from a DataRow, as
 * ConsultaServDiscreActividad.CargarFicha does, and SerializarJson turns the editable fields plus
 * an optional participant table into a JObject. DateTime.MinValue marks an absent notice date:
 * Init starts with it and both write commands send it as database NULL. In every command the
 * company comes from Globals.ID_COMPANY, not from the ID_COMPANY property.
 */
using System;
using System.Data;
using Newtonsoft.Json.Linq;



namespace Capa_Negocio
{
    public class ServDiscreActividad : ObjetoTransaccional
    {
		private string _sOrigenError;

		/// <summary>
		/// The fields mirror the table's columns one to one. No command reads the four audit
		/// fields: Insert and UpdateModificacion take the user and time from Globals.LoggedUserID
		/// and DateTime.Now instead.
		/// </summary>
		private int _ID_COMPANY;
		private int _COD_SERV_DISCRE;
		private string _SERIE_FACT;
		private int _COD_ACTIVIDAD;
		private string _DESCRIPCION;
		private string _COD_ACTIVIDAD_TIPO;
		private DateTime _FECHA_HORA_AVISO;
		private string _NOTAS;
		private bool _REALIZADA;
		private int _COD_USUARIO_CREACION;
		private DateTime _FECHA_CREACION;
		private int _COD_USUARIO_ULTIMA_MODIFICACION;
		private DateTime _FECHA_ULTIMA_MODIFICACION;


        public int ID_COMPANY
		{
			get { return _ID_COMPANY; }
			set { _ID_COMPANY = value; }
		}

		public int COD_SERV_DISCRE
		{
			get { return _COD_SERV_DISCRE; }
			set { _COD_SERV_DISCRE = value; }
		}

		public string SERIE_FACT
		{
			get { return _SERIE_FACT; }
			set { _SERIE_FACT = value; }
		}

		public int COD_ACTIVIDAD
		{
			get { return _COD_ACTIVIDAD; }
			set { _COD_ACTIVIDAD = value; }
		}

		public string DESCRIPCION
		{
			get { return _DESCRIPCION; }
			set { _DESCRIPCION = value; }
		}

		public string COD_ACTIVIDAD_TIPO
		{
			get { return _COD_ACTIVIDAD_TIPO; }
			set { _COD_ACTIVIDAD_TIPO = value; }
		}

		public DateTime FECHA_HORA_AVISO
		{
			get { return _FECHA_HORA_AVISO; }
			set { _FECHA_HORA_AVISO = value; }
		}

		public string NOTAS
		{
			get { return _NOTAS; }
			set { _NOTAS = value; }
		}

		public bool REALIZADA
		{
			get { return _REALIZADA; }
			set { _REALIZADA = value; }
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


        #region Constructor
		public ServDiscreActividad()
		{
            Init();
		}
		/// <summary>
		/// Sets every field to an empty value so that a lookup finding nothing yields a predictable
		/// object. ID_COMPANY defaults to the current company, numbers to 0, strings to empty and
		/// dates to DateTime.MinValue.
		/// </summary>
		private void Init()
		{
			_ID_COMPANY = Globals.ID_COMPANY;
			_COD_SERV_DISCRE = 0;
			_SERIE_FACT = string.Empty;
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

        #region DMLs Ficha
        /// <summary>
        /// Numbers the new activity as the series' current maximum plus one and stores that number
        /// in COD_ACTIVIDAD, so after the call the object holds its own key. A series with no
        /// activities gets 1. Returns the count reported by InterfaceSQL.EjecutarComandoSQL.
        /// </summary>
        public int Insert()
		{
			string document_name;
			int iRowsAffected;
			ListaParamsProc lp = new ListaParamsProc();

            // The lookup gets this object's TRANS so that the maximum is read inside the same
            // transaction as the insert, counting rows that transaction has already added.
            ConsultaServDiscreActividad consulta = new ConsultaServDiscreActividad();
            consulta.TRANS = TRANS;
            COD_ACTIVIDAD = consulta.RecuperaId(COD_SERV_DISCRE, SERIE_FACT) + 1;

            document_name = "INSERT INTO SERV_DISCRE_ACTIVIDAD(ID_COMPANY, COD_SERV_DISCRE, SERIE_FACT, COD_ACTIVIDAD, " +
			    "DESCRIPCION, COD_ACTIVIDAD_TIPO, FECHA_HORA_AVISO, NOTAS, REALIZADA, COD_USUARIO_CREACION, FECHA_CREACION) " +
			    "VALUES(@ID_COMPANY, @COD_SERV_DISCRE, @SERIE_FACT, @COD_ACTIVIDAD, @DESCRIPCION, @COD_ACTIVIDAD_TIPO, @FECHA_HORA_AVISO, @NOTAS, @REALIZADA, @COD_USUARIO_CREACION, @FECHA_CREACION);";

			lp.Add("ID_COMPANY",                     SqlDbType.Int,      Globals.ID_COMPANY);
			lp.Add("COD_SERV_DISCRE",                SqlDbType.Int,      COD_SERV_DISCRE);
			lp.Add("SERIE_FACT",                     SqlDbType.VarChar,  SERIE_FACT);
			lp.Add("COD_ACTIVIDAD",                  SqlDbType.Int,      COD_ACTIVIDAD);
			lp.Add("DESCRIPCION",                    SqlDbType.VarChar,  DESCRIPCION);
			lp.Add("COD_ACTIVIDAD_TIPO",             SqlDbType.VarChar,  COD_ACTIVIDAD_TIPO);
            // MinValue means no notice date was set, so the column is written as NULL rather than
            // as that date.
            if (FECHA_HORA_AVISO == DateTime.MinValue)
                lp.Add("FECHA_HORA_AVISO",               SqlDbType.DateTime, DBNull.Value);
            else
            lp.Add("FECHA_HORA_AVISO",               SqlDbType.DateTime, FECHA_HORA_AVISO);
            lp.Add("NOTAS",                          SqlDbType.VarChar,  NOTAS);
			lp.Add("REALIZADA",                      SqlDbType.Bit,      REALIZADA);
			// The creator is the logged-in user and the creation time is the clock at insert,
			// whatever COD_USUARIO_CREACION and FECHA_CREACION hold.
			lp.Add("COD_USUARIO_CREACION",           SqlDbType.Int,      Globals.LoggedUserID);
			lp.Add("FECHA_CREACION",                 SqlDbType.DateTime, DateTime.Now);
 
            iRowsAffected = InterfaceSQL.EjecutarComandoSQL(document_name, lp, TRANS);

			return iRowsAffected;
		}

		/// <summary>
		/// Rewrites the editable columns of the row matched by the object's four key values. The
		/// key columns are set to the same values they are matched on, so the key itself cannot
		/// change here. Audit columns are untouched; UpdateModificacion writes the modification
		/// pair separately.
		/// </summary>
		public int Update()
		{
			string document_name;
			int iRowsAffected;
			ListaParamsProc lp = new ListaParamsProc();

			document_name = "UPDATE SERV_DISCRE_ACTIVIDAD SET ID_COMPANY=@ID_COMPANY, COD_SERV_DISCRE=@COD_SERV_DISCRE, SERIE_FACT=@SERIE_FACT, COD_ACTIVIDAD=@COD_ACTIVIDAD, DESCRIPCION=@DESCRIPCION, COD_ACTIVIDAD_TIPO=@COD_ACTIVIDAD_TIPO, FECHA_HORA_AVISO=@FECHA_HORA_AVISO, NOTAS=@NOTAS, REALIZADA=@REALIZADA WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_DISCRE=@COD_SERV_DISCRE AND SERIE_FACT=@SERIE_FACT AND COD_ACTIVIDAD=@COD_ACTIVIDAD;";

			lp.Add("ID_COMPANY",                     SqlDbType.Int,      Globals.ID_COMPANY);
			lp.Add("COD_SERV_DISCRE",                SqlDbType.Int,      COD_SERV_DISCRE);
			lp.Add("SERIE_FACT",                     SqlDbType.VarChar,  SERIE_FACT);
			lp.Add("COD_ACTIVIDAD",                  SqlDbType.Int,      COD_ACTIVIDAD);
			lp.Add("DESCRIPCION",                    SqlDbType.VarChar,  DESCRIPCION);
			lp.Add("COD_ACTIVIDAD_TIPO",             SqlDbType.VarChar,  COD_ACTIVIDAD_TIPO);
            if (FECHA_HORA_AVISO == DateTime.MinValue)
                lp.Add("FECHA_HORA_AVISO", SqlDbType.DateTime, DBNull.Value);
            else
                lp.Add("FECHA_HORA_AVISO", SqlDbType.DateTime, FECHA_HORA_AVISO);
            lp.Add("NOTAS",                          SqlDbType.VarChar,  NOTAS);
			lp.Add("REALIZADA",                      SqlDbType.Bit,      REALIZADA);

			iRowsAffected = InterfaceSQL.EjecutarComandoSQL(document_name, lp, TRANS);

			return iRowsAffected;
		}

		/// <summary>
		/// Stamps the logged-in user and the current time as last modifier on the row matched by
		/// the key. It is called with no TRANS argument, unlike the other three commands.
		/// </summary>
		public int UpdateModificacion()
		{
			string consulta = "UPDATE SERV_DISCRE_ACTIVIDAD SET " +
				"COD_USUARIO_ULTIMA_MODIFICACION=@COD_USUARIO_ULTIMA_MODIFICACION," +
				"FECHA_ULTIMA_MODIFICACION=@FECHA_ULTIMA_MODIFICACION  " +
				"WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_DISCRE=@COD_SERV_DISCRE AND SERIE_FACT=@SERIE_FACT AND COD_ACTIVIDAD=@COD_ACTIVIDAD";

			ListaParamsProc lp = new ListaParamsProc();
			lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lp.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
			lp.Add("SERIE_FACT", SqlDbType.NVarChar, SERIE_FACT);
			lp.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);
			lp.Add("COD_USUARIO_ULTIMA_MODIFICACION", SqlDbType.Int, Globals.LoggedUserID);
			lp.Add("FECHA_ULTIMA_MODIFICACION", SqlDbType.DateTime, DateTime.Now);

			return InterfaceSQL.EjecutarComandoSQL(consulta, lp);
		}

		/// <summary>
		/// Builds the JSON form of the activity: the key and editable fields, a PARTICIPANTES array
		/// only when dtParticipantes is not null, and ID_GUID last. FECHA_HORA_AVISO is written
		/// even when it is DateTime.MinValue, unlike the database commands, which turn that value
		/// into NULL.
		/// </summary>
		public JObject SerializarJson(DataTable dtParticipantes, string IdGuid)
		{
			JObject joFicha = new JObject();
			joFicha.Add("COD_SERV_DISCRE", COD_SERV_DISCRE);
			joFicha.Add("SERIE_FACT", SERIE_FACT);
			joFicha.Add("COD_ACTIVIDAD", COD_ACTIVIDAD);
			joFicha.Add("DESCRIPCION", DESCRIPCION);
			joFicha.Add("COD_ACTIVIDAD_TIPO", COD_ACTIVIDAD_TIPO);
			joFicha.Add("FECHA_HORA_AVISO", FECHA_HORA_AVISO);
			joFicha.Add("NOTAS", NOTAS);
			joFicha.Add("REALIZADA", REALIZADA);

            if (dtParticipantes != null)
            {
                JArray jaParticipantes = new JArray();
                foreach (DataRow drParticipante in dtParticipantes.Rows)
                {
                    JObject joParticipante = new JObject();
                    // Both columns must exist in each participant row and hold numeric values; a
                    // DBNull in either makes Convert.ToInt32 throw.
                    joParticipante.Add("COD_USUARIO", Convert.ToInt32(drParticipante["COD_USUARIO"]));
                    joParticipante.Add("PARTICIPANTE", Convert.ToInt32(drParticipante["PARTICIPANTE"]));

                    jaParticipantes.Add(joParticipante);
                }
                joFicha.Add("PARTICIPANTES", jaParticipantes);
            }

			joFicha.Add("ID_GUID", IdGuid);
			return joFicha;

		}

		/// <summary>
		/// Removes the row matched by the four key values and returns what
		/// InterfaceSQL.EjecutarComandoSQL reports as rows affected.
		/// </summary>
		public int Delete()
		{
			string document_name;
			int iRowsAffected;
			ListaParamsProc lp = new ListaParamsProc();

			document_name = "DELETE FROM SERV_DISCRE_ACTIVIDAD WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_DISCRE=@COD_SERV_DISCRE AND SERIE_FACT=@SERIE_FACT AND COD_ACTIVIDAD=@COD_ACTIVIDAD;";

			lp.Add("ID_COMPANY",                     SqlDbType.Int,      Globals.ID_COMPANY);
			lp.Add("COD_SERV_DISCRE",                SqlDbType.Int,      COD_SERV_DISCRE);
			lp.Add("SERIE_FACT",                     SqlDbType.VarChar,  SERIE_FACT);
			lp.Add("COD_ACTIVIDAD",                  SqlDbType.Int,      COD_ACTIVIDAD);

			iRowsAffected = InterfaceSQL.EjecutarComandoSQL(document_name, lp, TRANS);

			return iRowsAffected;
		}
		#endregion

		/// <summary>
		/// Copies each known column that is present in the row's table and non-empty into its
		/// property, leaving other fields as they were. DBNull.ToString() is empty, so a NULL
		/// column keeps the earlier value. For example, a NULL FECHA_HORA_AVISO leaves
		/// DateTime.MinValue from Init, which later write commands send back as NULL. When called
		/// for several rows, as in CargarFicha, the last row's values win column by column.
		/// </summary>
		public void LlenaDatos(DataRow dr)
		{
			if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1)
				if (dr["ID_COMPANY"].ToString().Length > 0)
					ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);

			if (dr.Table.Columns.IndexOf("COD_SERV_DISCRE") != -1)
				if (dr["COD_SERV_DISCRE"].ToString().Length > 0)
					COD_SERV_DISCRE = Convert.ToInt32(dr["COD_SERV_DISCRE"]);

			if (dr.Table.Columns.IndexOf("SERIE_FACT") != -1)
				if (dr["SERIE_FACT"].ToString().Length > 0)
					SERIE_FACT = Convert.ToString(dr["SERIE_FACT"]);

			if (dr.Table.Columns.IndexOf("COD_ACTIVIDAD") != -1)
				if (dr["COD_ACTIVIDAD"].ToString().Length > 0)
					COD_ACTIVIDAD = Convert.ToInt32(dr["COD_ACTIVIDAD"]);

			if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
				if (dr["DESCRIPCION"].ToString().Length > 0)
					DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);

			if (dr.Table.Columns.IndexOf("COD_ACTIVIDAD_TIPO") != -1)
				if (dr["COD_ACTIVIDAD_TIPO"].ToString().Length > 0)
					COD_ACTIVIDAD_TIPO = Convert.ToString(dr["COD_ACTIVIDAD_TIPO"]);

			if (dr.Table.Columns.IndexOf("FECHA_HORA_AVISO") != -1)
				if (dr["FECHA_HORA_AVISO"].ToString().Length > 0)
					FECHA_HORA_AVISO = Convert.ToDateTime(dr["FECHA_HORA_AVISO"]);

			if (dr.Table.Columns.IndexOf("NOTAS") != -1)
				if (dr["NOTAS"].ToString().Length > 0)
					NOTAS = Convert.ToString(dr["NOTAS"]);

			if (dr.Table.Columns.IndexOf("REALIZADA") != -1)
				if (dr["REALIZADA"].ToString().Length > 0)
					REALIZADA = Convert.ToBoolean(dr["REALIZADA"]);

			if (dr.Table.Columns.IndexOf("COD_USUARIO_CREACION") != -1)
				if (dr["COD_USUARIO_CREACION"].ToString().Length > 0)
					COD_USUARIO_CREACION = Convert.ToInt32(dr["COD_USUARIO_CREACION"]);

			if (dr.Table.Columns.IndexOf("FECHA_CREACION") != -1)
				if (dr["FECHA_CREACION"].ToString().Length > 0)
					FECHA_CREACION = Convert.ToDateTime(dr["FECHA_CREACION"]);

			if (dr.Table.Columns.IndexOf("COD_USUARIO_ULTIMA_MODIFICACION") != -1)
				if (dr["COD_USUARIO_ULTIMA_MODIFICACION"].ToString().Length > 0)
					COD_USUARIO_ULTIMA_MODIFICACION = Convert.ToInt32(dr["COD_USUARIO_ULTIMA_MODIFICACION"]);

			if (dr.Table.Columns.IndexOf("FECHA_ULTIMA_MODIFICACION") != -1)
				if (dr["FECHA_ULTIMA_MODIFICACION"].ToString().Length > 0)
					FECHA_ULTIMA_MODIFICACION = Convert.ToDateTime(dr["FECHA_ULTIMA_MODIFICACION"]);

		}
    }
}
