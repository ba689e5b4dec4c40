/*
 * Holds one activity row of an expense as an in-memory record and writes it back to
 * GASTO_ACTIVIDAD. A record is filled from a DataRow through LlenaDatos, as
 * ConsultaGastoActividad.CargarFicha does, or by setting properties. It is then saved with Insert,
 * Update, UpdateModificacion or Delete, each of which runs one parameterized statement through
 * InterfaceSQL and returns that call's result. Every statement takes ID_COMPANY from Globals
 * rather than from the object, and finds rows by company, COD_GASTO, COD_EMPRESA and
 * COD_ACTIVIDAD. SerializarJson turns the same fields plus a participant table into a JObject.
 */
using System;
using System.Data;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Capa_Negocio
{
    public class GastoActividad : ObjetoTransaccional
    {
        string _sOrigenError;

        #region Atributos
        private int _ID_COMPANY;
        private int _COD_GASTO;
        private int _COD_EMPRESA;
        private int _COD_ACTIVIDAD;
        private string _DESCRIPCION;
        private string _COD_ACTIVIDAD_TIPO;
        /// <summary>
        /// DateTime.MinValue here means no reminder date, and Insert and Update send it as NULL.
        /// </summary>
        private DateTime _FECHA_HORA_AVISO;
        private string _NOTAS;
        private bool _REALIZADA;
        private int _COD_USUARIO_CREACION;
        private DateTime _FECHA_CREACION;
        private int _COD_USUARIO_ULTIMA_MODIFICACION;
        private DateTime _FECHA_ULTIMA_MODIFICACION;
        #endregion

        #region getters y setters
        /// <summary>
        /// LlenaDatos loads this value, but the SQL statements and SerializarJson never read it;
        /// they use Globals.ID_COMPANY instead.
        /// </summary>
        public int ID_COMPANY
        {
            get { return _ID_COMPANY; }
            set { _ID_COMPANY = value; }
        }

        public int COD_GASTO
        {
            get { return _COD_GASTO; }
            set { _COD_GASTO = value; }
        }

        public int COD_EMPRESA
        {
            get { return _COD_EMPRESA; }
            set { _COD_EMPRESA = value; }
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
        #endregion

        #region constructor y destructor
        public GastoActividad()
        {
            Init();
        }
        #endregion

        #region Inicializar
        //Se inicializan las variables de clase
        private void Init()
        {
            // The company comes from Globals when the object is built. Dates start at
            // DateTime.MinValue, the value Insert and Update treat as no date. LlenaDatos
            // overwrites these defaults only for columns that are present and not null.
            _ID_COMPANY = Globals.ID_COMPANY;
            _COD_GASTO = 0;
            _COD_EMPRESA = 0;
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

        #region Insert
        /// <summary>
        /// Assigns the next activity code, inserts the record and returns the result of
        /// EjecutarComandoSQL. The creation user and time come from Globals.LoggedUserID and
        /// DateTime.Now, so the COD_USUARIO_CREACION and FECHA_CREACION properties are not written,
        /// and the object's own copies of them stay unchanged.
        /// </summary>
        public int Insert()
        {
            int nResColumnasAfectadas;
            ListaParamsProc Parametros = new ListaParamsProc();
            ConsultaGastoActividad oActividad = new ConsultaGastoActividad();
            // Gives the lookup this object's transaction, so RecuperaId runs its SELECT on the
            // same TRANS the caller set.
            oActividad.TRANS = TRANS;

            //Se recupera el id de la última actividad sumado +1.
            COD_ACTIVIDAD = oActividad.RecuperaId(COD_GASTO, COD_EMPRESA) + 1;


            // COD_ACTIVIDAD was overwritten above with the highest existing code plus one, e.g. 1
            // for an expense with no activities, or 6 when the highest is 5. Any value the caller
            // set is discarded, and the new code stays on the object for later Update,
            // UpdateModificacion or Delete calls.
            string sSql = "INSERT INTO GASTO_ACTIVIDAD(ID_COMPANY, COD_GASTO, COD_EMPRESA, COD_ACTIVIDAD, DESCRIPCION, COD_ACTIVIDAD_TIPO, FECHA_HORA_AVISO, " +
                                                        "NOTAS, REALIZADA, COD_USUARIO_CREACION, FECHA_CREACION) VALUES" +
                                      "(@ID_COMPANY, @COD_GASTO, @COD_EMPRESA, @COD_ACTIVIDAD, @DESCRIPCION, @COD_ACTIVIDAD_TIPO, @FECHA_HORA_AVISO, " +
                                        "@NOTAS, @REALIZADA, @COD_USUARIO_CREACION, @FECHA_CREACION);";

            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("COD_GASTO", SqlDbType.Int, COD_GASTO);
            Parametros.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            Parametros.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);
            Parametros.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            Parametros.Add("COD_ACTIVIDAD_TIPO", SqlDbType.VarChar, COD_ACTIVIDAD_TIPO);

            // The MinValue sentinel becomes a database NULL instead of a real date.
            if (FECHA_HORA_AVISO == DateTime.MinValue)
                Parametros.Add("FECHA_HORA_AVISO", SqlDbType.DateTime, System.DBNull.Value);
            else
                Parametros.Add("FECHA_HORA_AVISO", SqlDbType.DateTime, FECHA_HORA_AVISO);

            Parametros.Add("NOTAS", SqlDbType.VarChar, NOTAS);
            Parametros.Add("REALIZADA", SqlDbType.Bit, REALIZADA);
            Parametros.Add("COD_USUARIO_CREACION", SqlDbType.Int, Globals.LoggedUserID);
            Parametros.Add("FECHA_CREACION", SqlDbType.DateTime, DateTime.Now);

            nResColumnasAfectadas = InterfaceSQL.EjecutarComandoSQL(sSql, Parametros);

            return nResColumnasAfectadas;
        }

        #endregion

        #region Update
        /// <summary>
        /// Rewrites the editable columns of the row that matches the object's key. The key columns
        /// also appear in SET, but they get the same parameters as the WHERE, so they keep their
        /// values and a row can never be moved to another key this way. Creation and
        /// last-modification columns are left alone; only UpdateModificacion writes the
        /// modification stamp.
        /// </summary>
        public int Update()
        {
            int nResColumnasAfectadas;
            ListaParamsProc Parametros = new ListaParamsProc();

            string sSql = "UPDATE GASTO_ACTIVIDAD SET ID_COMPANY=@ID_COMPANY, COD_GASTO=@COD_GASTO, COD_EMPRESA=@COD_EMPRESA, COD_ACTIVIDAD=@COD_ACTIVIDAD, " +
                                                    "DESCRIPCION=@DESCRIPCION, COD_ACTIVIDAD_TIPO=@COD_ACTIVIDAD_TIPO, " +
                                                    "FECHA_HORA_AVISO=@FECHA_HORA_AVISO, NOTAS=@NOTAS, REALIZADA=@REALIZADA " +
                                        "WHERE ID_COMPANY=@ID_COMPANY AND COD_GASTO=@COD_GASTO AND COD_EMPRESA=@COD_EMPRESA AND COD_ACTIVIDAD=@COD_ACTIVIDAD;";

            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("COD_GASTO", SqlDbType.Int, COD_GASTO);
            Parametros.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            Parametros.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);
            Parametros.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            Parametros.Add("COD_ACTIVIDAD_TIPO", SqlDbType.VarChar, COD_ACTIVIDAD_TIPO);

            if (FECHA_HORA_AVISO == DateTime.MinValue)
                Parametros.Add("FECHA_HORA_AVISO", SqlDbType.DateTime, System.DBNull.Value);
            else
                Parametros.Add("FECHA_HORA_AVISO", SqlDbType.DateTime, FECHA_HORA_AVISO);

            Parametros.Add("NOTAS", SqlDbType.VarChar, NOTAS);
            Parametros.Add("REALIZADA", SqlDbType.Bit, REALIZADA);

            nResColumnasAfectadas = InterfaceSQL.EjecutarComandoSQL(sSql, Parametros);

            return nResColumnasAfectadas;
        }

        #endregion

        #region UpdateModificacion
        //Este metodo modifica el usuario y la fecha de la última modificación
        public int UpdateModificacion()
        {
            int nResColumnasAfectadas;

            // Stamps the row with Globals.LoggedUserID and the current time. The object's
            // COD_USUARIO_ULTIMA_MODIFICACION and FECHA_ULTIMA_MODIFICACION properties are neither
            // read nor updated, so the row must be reloaded to see the new values.
            string sSql = "UPDATE GASTO_ACTIVIDAD SET COD_USUARIO_ULTIMA_MODIFICACION=@COD_USUARIO_ULTIMA_MODIFICACION," +
                                                    "FECHA_ULTIMA_MODIFICACION=@FECHA_ULTIMA_MODIFICACION  " +
                                        "WHERE ID_COMPANY=@ID_COMPANY AND COD_GASTO=@COD_GASTO AND COD_EMPRESA=@COD_EMPRESA AND COD_ACTIVIDAD=@COD_ACTIVIDAD";

            ListaParamsProc Parametros = new ListaParamsProc();

            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("COD_GASTO", SqlDbType.Int, COD_GASTO);
            Parametros.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            Parametros.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);
            Parametros.Add("COD_USUARIO_ULTIMA_MODIFICACION", SqlDbType.Int, Globals.LoggedUserID);
            Parametros.Add("FECHA_ULTIMA_MODIFICACION", SqlDbType.DateTime, DateTime.Now);

            nResColumnasAfectadas = InterfaceSQL.EjecutarComandoSQL(sSql, Parametros);

            return nResColumnasAfectadas;
        }
        #endregion

        #region JSON
        /// <summary>
        /// Builds a JObject with the editable fields, an optional PARTICIPANTES array and ID_GUID;
        /// ID_COMPANY and the audit fields are left out. FECHA_HORA_AVISO is written as its
        /// DateTime even when it is MinValue, unlike Insert and Update, which send NULL.
        /// </summary>
        public JObject SerializarJson(DataTable dtParticipantes, string IdGuid)
        {
            JObject jsonParams = new JObject();

            jsonParams.Add("COD_GASTO", COD_GASTO);
            jsonParams.Add("COD_EMPRESA", COD_EMPRESA);
            jsonParams.Add("COD_ACTIVIDAD", COD_ACTIVIDAD);
            jsonParams.Add("DESCRIPCION", DESCRIPCION);
            jsonParams.Add("COD_ACTIVIDAD_TIPO", COD_ACTIVIDAD_TIPO);
            jsonParams.Add("FECHA_HORA_AVISO", FECHA_HORA_AVISO);
            jsonParams.Add("NOTAS", NOTAS);
            jsonParams.Add("REALIZADA", REALIZADA);

            // A null table leaves PARTICIPANTES out entirely, while an empty table gives an empty
            // array.
            if (dtParticipantes != null)
            {
                JArray participantes = new JArray();
                foreach (DataRow dr in dtParticipantes.Rows)
                {
                    JObject jsonRdoP = new JObject();
                    // Each row needs COD_USUARIO and PARTICIPANTE columns that convert to Int32; a
                    // DBNull value makes Convert.ToInt32 throw InvalidCastException.
                    jsonRdoP.Add("COD_USUARIO", Convert.ToInt32(dr["COD_USUARIO"]));
                    jsonRdoP.Add("PARTICIPANTE", Convert.ToInt32(dr["PARTICIPANTE"]));
                    participantes.Add(jsonRdoP);
                }
                jsonParams.Add("PARTICIPANTES", participantes);
            }

            jsonParams.Add("ID_GUID", IdGuid);

            return jsonParams;
        }
        #endregion

        #region Delete
        /// <summary>
        /// Deletes the row that matches the full four-part key; this statement does not touch rows
        /// in GASTO_ACTIVIDAD_DOCUMENTO.
        /// </summary>
        public int Delete()
        {
            int nResColumnasAfectadas;
            ListaParamsProc Parametros = new ListaParamsProc();

            string sSql = "DELETE FROM GASTO_ACTIVIDAD WHERE ID_COMPANY=@ID_COMPANY AND COD_GASTO=@COD_GASTO AND COD_EMPRESA=@COD_EMPRESA AND COD_ACTIVIDAD=@COD_ACTIVIDAD;";

            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("COD_GASTO", SqlDbType.Int, COD_GASTO);
            Parametros.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            Parametros.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);

            nResColumnasAfectadas = InterfaceSQL.EjecutarComandoSQL(sSql, Parametros);

            return nResColumnasAfectadas;
        }
        #endregion

        #region LlenaDatos
        /// <summary>
        /// Copies each known column into its property only if the column exists in the row's table
        /// and its string form is not empty. DBNull prints as an empty string, so NULLs and empty
        /// strings leave the current value, usually an Init default, in place. Extra columns such
        /// as COD_DOCUMENTO from ConsultaGrid are ignored, so rows from partial or joined queries
        /// can be loaded.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1)
                if (dr["ID_COMPANY"].ToString().Length > 0)
                    ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);

            if (dr.Table.Columns.IndexOf("COD_GASTO") != -1)
                if (dr["COD_GASTO"].ToString().Length > 0)
                    COD_GASTO = Convert.ToInt32(dr["COD_GASTO"]);

            if (dr.Table.Columns.IndexOf("COD_EMPRESA") != -1)
                if (dr["COD_EMPRESA"].ToString().Length > 0)
                    COD_EMPRESA = Convert.ToInt32(dr["COD_EMPRESA"]);

            if (dr.Table.Columns.IndexOf("COD_ACTIVIDAD") != -1)
                if (dr["COD_ACTIVIDAD"].ToString().Length > 0)
                    COD_ACTIVIDAD = Convert.ToInt32(dr["COD_ACTIVIDAD"]);

            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
                if (dr["DESCRIPCION"].ToString().Length > 0)
                    DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);

            if (dr.Table.Columns.IndexOf("COD_ACTIVIDAD_TIPO") != -1)
                if (dr["COD_ACTIVIDAD_TIPO"].ToString().Length > 0)
                    COD_ACTIVIDAD_TIPO = Convert.ToString(dr["COD_ACTIVIDAD_TIPO"]);

            // A NULL reminder in the database leaves this at MinValue, which a later Update writes
            // back as NULL.
            if (dr.Table.Columns.IndexOf("FECHA_HORA_AVISO") != -1)
                if (dr["FECHA_HORA_AVISO"].ToString().Length > 0)
                    FECHA_HORA_AVISO = Convert.ToDateTime(dr["FECHA_HORA_AVISO"]);

            if (dr.Table.Columns.IndexOf("NOTAS") != -1)
                if (dr["NOTAS"].ToString().Length > 0)
                    NOTAS = Convert.ToString(dr["NOTAS"]);

            // Convert.ToBoolean accepts the bool that a bit column yields.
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
        #endregion
    }
}
