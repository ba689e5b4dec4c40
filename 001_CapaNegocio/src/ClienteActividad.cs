/*
 * Maps one row of CLIENTE_ACTIVIDAD to an object and writes it back with parameterized SQL. A
 * caller fills the properties, either directly or from a DataRow through LlenaDatos, sets the
 * inherited TRANS, and then calls Insert, Update or Delete. Each statement runs through
 * InterfaceSQL on that TRANS. Insert asks ConsultaClienteActividad, on the same transaction, for
 * the client's highest activity code and takes the next one. Audit columns are filled from Globals
 * and the clock rather than from the properties: creation data in Insert, and modification data
 * only in the separate UpdateModificacion. SerializarJson turns the editable fields, plus an
 * optional participant table, into a JObject.
 */
using System.Data;
using System;
using Newtonsoft.Json.Linq;

namespace Capa_Negocio
{
    /// <summary>
    /// Every WHERE clause below identifies a row by ID_COMPANY, COD_CLIENTE and COD_ACTIVIDAD
    /// together.
    /// </summary>
    public class ClienteActividad : ObjetoTransaccional
    {
        
        #region Variables Locales

        string _sOrigenError;
        /// <summary>
        /// Starts as Globals.ID_COMPANY. The SQL methods bind Globals.ID_COMPANY directly, so
        /// changing this property does not change which company's row is written or matched.
        /// </summary>
        int _ID_COMPANY;
        int _COD_CLIENTE;
        /// <summary>
        /// Assigned by Insert. Update, UpdateModificacion and Delete need it to already match a
        /// stored row.
        /// </summary>
        int _COD_ACTIVIDAD;
        string _DESCRIPCION;
        string _COD_ACTIVIDAD_TIPO;
        /// <summary>
        /// DateTime.MinValue means no reminder is set. Insert and Update send it to the database as
        /// NULL.
        /// </summary>
        DateTime _FECHA_HORA_AVISO;
        string _NOTAS;
        bool _REALIZADA;
        /// <summary>
        /// This and the other three audit fields are filled only by LlenaDatos. Insert and
        /// UpdateModificacion take the user from Globals.LoggedUserID and the time from
        /// DateTime.Now instead of reading them.
        /// </summary>
        int _COD_USUARIO_CREACION;
        DateTime _FECHA_CREACION;
        int _COD_USUARIO_ULTIMA_MODIFICACION;
        DateTime _FECHA_ULTIMA_MODIFICACION;               

        #endregion

        #region Propiedades

        public int ID_COMPANY
        {
            set { this._ID_COMPANY = value; }
            get { return this._ID_COMPANY; }
        }

        public int COD_CLIENTE
        {
            set { this._COD_CLIENTE = value; }
            get { return this._COD_CLIENTE; }
        }

        public int COD_ACTIVIDAD
        {
            set { this._COD_ACTIVIDAD = value; }
            get { return this._COD_ACTIVIDAD; }
        }

        public string DESCRIPCION
        {
            set { this._DESCRIPCION = value; }
            get { return this._DESCRIPCION; }
        }

        public string COD_ACTIVIDAD_TIPO
        {
            set { this._COD_ACTIVIDAD_TIPO = value; }
            get { return this._COD_ACTIVIDAD_TIPO; }
        }

        public DateTime FECHA_HORA_AVISO
        {
            set { this._FECHA_HORA_AVISO = value; }
            get { return this._FECHA_HORA_AVISO; }
        }

        public string NOTAS
        {
            set { this._NOTAS = value; }
            get { return this._NOTAS; }
        }

        public bool REALIZADA
        {
            set { this._REALIZADA = value; }
            get { return this._REALIZADA; }
        }       

        public int COD_USUARIO_CREACION
        {
            set { this._COD_USUARIO_CREACION = value; }
            get { return this._COD_USUARIO_CREACION; }
        }

        public DateTime FECHA_CREACION
        {
            set { this._FECHA_CREACION = value; }
            get { return this._FECHA_CREACION; }
        }

        public int COD_USUARIO_ULTIMA_MODIFICACION
        {
            set { this._COD_USUARIO_ULTIMA_MODIFICACION = value; }
            get { return this._COD_USUARIO_ULTIMA_MODIFICACION; }
        }

        public DateTime FECHA_ULTIMA_MODIFICACION
        {
            set { this._FECHA_ULTIMA_MODIFICACION = value; }
            get { return this._FECHA_ULTIMA_MODIFICACION; }
        }

        
        #endregion

        #region Constructores       

        public ClienteActividad()
        {
            Init();
        }

        /// <summary>
        /// Resets every field to its empty value: zero codes, empty strings, false, and
        /// DateTime.MinValue dates. LlenaDatos relies on these defaults staying in place when a
        /// column is NULL.
        /// </summary>
        void Init()
        {
            //Inicializacion de datos

            _ID_COMPANY = Globals.ID_COMPANY;
            _COD_CLIENTE = 0;
            _COD_ACTIVIDAD = 0;
            _DESCRIPCION = String.Empty;
            _COD_ACTIVIDAD_TIPO = String.Empty;
            _FECHA_HORA_AVISO = DateTime.MinValue;
            _NOTAS = String.Empty;
            _REALIZADA = false;
            _COD_USUARIO_CREACION = 0;
            _FECHA_CREACION = DateTime.MinValue;
            _COD_USUARIO_ULTIMA_MODIFICACION = 0;
            _FECHA_ULTIMA_MODIFICACION = DateTime.MinValue;           
        }

        #endregion

        #region Operaciones de Mantenimiento

        /// <summary>
        /// Requires COD_CLIENTE and TRANS to be set beforehand. Any COD_ACTIVIDAD set earlier is
        /// replaced. After the call the property holds the inserted code, so callers can use it for
        /// dependent rows or for UpdateModificacion. Returns whatever EjecutarComandoSQL gives
        /// back.
        /// </summary>
        public int Insert()
        {
            string sSQL;
            int iResultado;
            ListaParamsProc listaParams = new ListaParamsProc();

            ConsultaClienteActividad consulta = new ConsultaClienteActividad();
            // Sharing TRANS makes the MAX lookup and the INSERT run on the same transaction.
            consulta.TRANS = TRANS;
            // Example: if the client's highest COD_ACTIVIDAD is 4, the new row gets 5. A client
            // with no activities gets 0 + 1 = 1.
            this.COD_ACTIVIDAD = consulta.RecuperaId(this.COD_CLIENTE) + 1;           

            sSQL = " INSERT INTO CLIENTE_ACTIVIDAD(ID_COMPANY, COD_CLIENTE, COD_ACTIVIDAD, DESCRIPCION, COD_ACTIVIDAD_TIPO, FECHA_HORA_AVISO," +
               " NOTAS, REALIZADA, COD_USUARIO_CREACION, FECHA_CREACION) " +
               " VALUES(@ID_COMPANY, @COD_CLIENTE, @COD_ACTIVIDAD, @DESCRIPCION, @COD_ACTIVIDAD_TIPO, @FECHA_HORA_AVISO," +
               "  @NOTAS, @REALIZADA, @COD_USUARIO_CREACION, @FECHA_CREACION);";

            // The company comes from Globals, not from the ID_COMPANY property.
            listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParams.Add("COD_CLIENTE", SqlDbType.Int, this.COD_CLIENTE);
            listaParams.Add("COD_ACTIVIDAD", SqlDbType.Int, this.COD_ACTIVIDAD);
            listaParams.Add("DESCRIPCION", SqlDbType.VarChar, this.DESCRIPCION);
            listaParams.Add("COD_ACTIVIDAD_TIPO", SqlDbType.VarChar, this.COD_ACTIVIDAD_TIPO);
            // MinValue is the not-set marker from Init. It is stored as NULL rather than as year
            // 1, which a SQL DATETIME column cannot hold.
            if (this.FECHA_HORA_AVISO == DateTime.MinValue)
                listaParams.Add("FECHA_HORA_AVISO", SqlDbType.DateTime, DBNull.Value);
            else
                listaParams.Add("FECHA_HORA_AVISO", SqlDbType.DateTime, this.FECHA_HORA_AVISO);
            listaParams.Add("NOTAS", SqlDbType.VarChar, this.NOTAS);
            listaParams.Add("REALIZADA", SqlDbType.Bit, this.REALIZADA);
            // Creation user and time are stamped here. The COD_USUARIO_CREACION and FECHA_CREACION
            // properties are not read.
            listaParams.Add("COD_USUARIO_CREACION", SqlDbType.Int, Globals.LoggedUserID);
            listaParams.Add("FECHA_CREACION", SqlDbType.DateTime, DateTime.Now);

            iResultado = InterfaceSQL.EjecutarComandoSQL(sSQL, listaParams, TRANS);
            return iResultado;
        }

        /// <summary>
        /// Rewrites the editable columns of the row matched by company, client and activity. The
        /// SET assigns the key columns the same values they are matched on, so keys never change
        /// here. Creation and modification columns are left untouched; UpdateModificacion stamps
        /// the latter.
        /// </summary>
        public int Update()
        {
            string sSQL;
            int iResultado;
            ListaParamsProc listaParams = new ListaParamsProc();

            sSQL = " UPDATE CLIENTE_ACTIVIDAD SET ID_COMPANY=@ID_COMPANY, COD_CLIENTE=@COD_CLIENTE, COD_ACTIVIDAD=@COD_ACTIVIDAD, DESCRIPCION=@DESCRIPCION," +
    " COD_ACTIVIDAD_TIPO=@COD_ACTIVIDAD_TIPO, FECHA_HORA_AVISO=@FECHA_HORA_AVISO, NOTAS=@NOTAS, REALIZADA=@REALIZADA" +
    " WHERE ID_COMPANY=@ID_COMPANY AND COD_CLIENTE=@COD_CLIENTE AND COD_ACTIVIDAD=@COD_ACTIVIDAD;";

            listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParams.Add("COD_CLIENTE", SqlDbType.Int, this.COD_CLIENTE);
            listaParams.Add("COD_ACTIVIDAD", SqlDbType.Int, this.COD_ACTIVIDAD);
            listaParams.Add("DESCRIPCION", SqlDbType.VarChar, this.DESCRIPCION);
            listaParams.Add("COD_ACTIVIDAD_TIPO", SqlDbType.VarChar, this.COD_ACTIVIDAD_TIPO);
            // Uses the same NULL mapping as Insert, so setting the reminder back to MinValue
            // clears it in the database.
            if (this.FECHA_HORA_AVISO == DateTime.MinValue)
                listaParams.Add("FECHA_HORA_AVISO", SqlDbType.DateTime, DBNull.Value);
            else
                listaParams.Add("FECHA_HORA_AVISO", SqlDbType.DateTime, this.FECHA_HORA_AVISO);
            listaParams.Add("NOTAS", SqlDbType.VarChar, this.NOTAS);
            listaParams.Add("REALIZADA", SqlDbType.Bit, this.REALIZADA);                       

            iResultado = InterfaceSQL.EjecutarComandoSQL(sSQL, listaParams, TRANS);
            return iResultado;
        }

        /// <summary>
        /// Stamps only the modifying user and the current time on the row identified by COD_CLIENTE
        /// and COD_ACTIVIDAD. For a new row it has to run after Insert, because COD_ACTIVIDAD is
        /// assigned there. If the keys match no row, the UPDATE changes nothing.
        /// </summary>
        public int UpdateModificacion()
        {
            string SQL = @"UPDATE CLIENTE_ACTIVIDAD SET COD_USUARIO_ULTIMA_MODIFICACION=@COD_USUARIO_ULTIMA_MODIFICACION,
			                                            FECHA_ULTIMA_MODIFICACION=@FECHA_ULTIMA_MODIFICACION
			                                            WHERE ID_COMPANY=@ID_COMPANY AND COD_CLIENTE=@COD_CLIENTE AND COD_ACTIVIDAD=@COD_ACTIVIDAD";

            ListaParamsProc listaParams = new ListaParamsProc();
            listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParams.Add("COD_CLIENTE", SqlDbType.Int, this.COD_CLIENTE);
            listaParams.Add("COD_ACTIVIDAD", SqlDbType.Int, this.COD_ACTIVIDAD);
            listaParams.Add("COD_USUARIO_ULTIMA_MODIFICACION", SqlDbType.Int, Globals.LoggedUserID);
            listaParams.Add("FECHA_ULTIMA_MODIFICACION", SqlDbType.DateTime, DateTime.Now);

            return InterfaceSQL.EjecutarComandoSQL(SQL, listaParams, TRANS);
        }

        /// <summary>
        /// Removes the row keyed by company, client and activity. No other property is used.
        /// </summary>
        public int Delete()
        {
            string sSQL;
            int iResultado;
            ListaParamsProc listaParams = new ListaParamsProc();

            sSQL = " DELETE FROM CLIENTE_ACTIVIDAD WHERE ID_COMPANY=@ID_COMPANY AND COD_CLIENTE=@COD_CLIENTE AND COD_ACTIVIDAD=@COD_ACTIVIDAD;";

            listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParams.Add("COD_CLIENTE", SqlDbType.Int, this.COD_CLIENTE);
            listaParams.Add("COD_ACTIVIDAD", SqlDbType.Int, this.COD_ACTIVIDAD);

            iResultado = InterfaceSQL.EjecutarComandoSQL(sSQL, listaParams, TRANS);
            return iResultado;
        }

        /// <summary>
        /// Copies each column present in the row's table into the matching property. A missing
        /// column, a DB NULL (whose ToString is empty) or an empty string leaves the current value,
        /// so a NULL FECHA_HORA_AVISO stays DateTime.MinValue after Init. This lets partial result
        /// sets, such as the joined grid query, fill only what they carry. A non-empty value that
        /// does not convert to the property's type throws.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1)
            {
                if (dr["ID_COMPANY"].ToString().Length > 0)
                    ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);
            }
            if (dr.Table.Columns.IndexOf("COD_CLIENTE") != -1)
            {
                if (dr["COD_CLIENTE"].ToString().Length > 0)
                    COD_CLIENTE = Convert.ToInt32(dr["COD_CLIENTE"]);
            }
            if (dr.Table.Columns.IndexOf("COD_ACTIVIDAD") != -1)
            {
                if (dr["COD_ACTIVIDAD"].ToString().Length > 0)
                    COD_ACTIVIDAD = Convert.ToInt32(dr["COD_ACTIVIDAD"]);
            }
            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
            {
                if (dr["DESCRIPCION"].ToString().Length > 0)
                    DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
            }
            if (dr.Table.Columns.IndexOf("COD_ACTIVIDAD_TIPO") != -1)
            {
                if (dr["COD_ACTIVIDAD_TIPO"].ToString().Length > 0)
                    COD_ACTIVIDAD_TIPO = Convert.ToString(dr["COD_ACTIVIDAD_TIPO"]);
            }
            if (dr.Table.Columns.IndexOf("FECHA_HORA_AVISO") != -1)
            {
                if (dr["FECHA_HORA_AVISO"].ToString().Length > 0)
                    FECHA_HORA_AVISO = Convert.ToDateTime(dr["FECHA_HORA_AVISO"]);
            }
            if (dr.Table.Columns.IndexOf("NOTAS") != -1)
            {
                if (dr["NOTAS"].ToString().Length > 0)
                    NOTAS = Convert.ToString(dr["NOTAS"]);
            }
            if (dr.Table.Columns.IndexOf("REALIZADA") != -1)
            {
                if (dr["REALIZADA"].ToString().Length > 0)
                    REALIZADA = Convert.ToBoolean(dr["REALIZADA"]);
            }            
            if (dr.Table.Columns.IndexOf("COD_USUARIO_CREACION") != -1)
            {
                if (dr["COD_USUARIO_CREACION"].ToString().Length > 0)
                    COD_USUARIO_CREACION = Convert.ToInt32(dr["COD_USUARIO_CREACION"]);
            }
            if (dr.Table.Columns.IndexOf("FECHA_CREACION") != -1)
            {
                if (dr["FECHA_CREACION"].ToString().Length > 0)
                    FECHA_CREACION = Convert.ToDateTime(dr["FECHA_CREACION"]);
            }
            if (dr.Table.Columns.IndexOf("COD_USUARIO_ULTIMA_MODIFICACION") != -1)
            {
                if (dr["COD_USUARIO_ULTIMA_MODIFICACION"].ToString().Length > 0)
                    COD_USUARIO_ULTIMA_MODIFICACION = Convert.ToInt32(dr["COD_USUARIO_ULTIMA_MODIFICACION"]);
            }
            if (dr.Table.Columns.IndexOf("FECHA_ULTIMA_MODIFICACION") != -1)
            {
                if (dr["FECHA_ULTIMA_MODIFICACION"].ToString().Length > 0)
                    FECHA_ULTIMA_MODIFICACION = Convert.ToDateTime(dr["FECHA_ULTIMA_MODIFICACION"]);
            }           
        }

        /// <summary>
        /// Builds a JObject from the seven editable fields, with no company or audit data, then
        /// adds an optional PARTICIPANTES array and ID_GUID. FECHA_HORA_AVISO is added as the
        /// DateTime itself, so an unset reminder appears as DateTime.MinValue rather than null.
        /// </summary>
        public JObject SerializarJson(DataTable dtParticipantes, string IdGuid)
        {
            JObject JSon = new JObject();
            JSon.Add("COD_CLIENTE", COD_CLIENTE);
            JSon.Add("COD_ACTIVIDAD", COD_ACTIVIDAD);
            JSon.Add("DESCRIPCION", DESCRIPCION);
            JSon.Add("COD_ACTIVIDAD_TIPO", COD_ACTIVIDAD_TIPO);
            JSon.Add("FECHA_HORA_AVISO", FECHA_HORA_AVISO);
            JSon.Add("NOTAS", NOTAS);
            JSon.Add("REALIZADA", REALIZADA);

            // A null table leaves out the PARTICIPANTES key entirely. An empty table produces an
            // empty array.
            if (dtParticipantes != null)
            {
                JArray ArrParticipantes = new JArray();

                foreach (DataRow dr in dtParticipantes.Rows)
                {
                    JObject JSonAlumnoAsignatura = new JObject();
                    // Each row must have COD_USUARIO and PARTICIPANTE columns holding values
                    // convertible to int. A DB NULL in either makes Convert.ToInt32 throw.
                    JSonAlumnoAsignatura.Add("COD_USUARIO", Convert.ToInt32(dr["COD_USUARIO"]));
                    JSonAlumnoAsignatura.Add("PARTICIPANTE", Convert.ToInt32(dr["PARTICIPANTE"]));
                    ArrParticipantes.Add(JSonAlumnoAsignatura);
                }
                JSon.Add("PARTICIPANTES", ArrParticipantes);
            }
            // Added last, after the optional array, whatever value the caller passes.
            JSon.Add("ID_GUID", IdGuid);
            
            return JSon;
        }

        #endregion             

    }
}
