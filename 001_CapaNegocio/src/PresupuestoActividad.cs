/*
 * Represents one activity row of the PRESUPUESTO_ACTIVIDAD table, keyed by company,
 * COD_PRESUPUESTO and COD_ACTIVIDAD, and maps it to SQL statements and JSON. Callers set the
 * properties directly or load them from a DataRow with LlenaDatos, then call Insert, Update,
 * UpdateModificacion or Delete, each of which builds a parameter list and runs one statement
 * through InterfaceSQL.EjecutarComandoSQL. The company and the acting user are read from Globals
 * at call time, not from the object. Update and UpdateModificacion are separate statements, so a
 * caller that wants the edit stamped must call both.
 */
using System;
using System.Data;
using System.Windows.Forms;



using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

using Microsoft.Win32;
using Newtonsoft.Json.Linq;



namespace Capa_Negocio
{
    /// <summary>
    /// In-memory copy of one activity; the constructor runs Init so every field starts from a known
    /// default before properties or LlenaDatos overwrite it.
    /// </summary>
    public class PresupuestoActividad
    {
        /// <summary>
        /// The getter always returns Globals.ID_COMPANY and the setter ignores the assigned value,
        /// so the company cannot be changed per object.
        /// </summary>
        public int ID_COMPANY
        {

            get { return Globals.ID_COMPANY; }
            set { _ID_COMPANY = Globals.ID_COMPANY; }
        }

        public int COD_PRESUPUESTO
        {

            get { return _COD_PRESUPUESTO; }
            set { _COD_PRESUPUESTO = value; }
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

        private string _sOrigenError;

        private int _ID_COMPANY;
        private int _COD_PRESUPUESTO;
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


        public PresupuestoActividad() {
            Init();
        }

        /// <summary>
        /// DateTime.MinValue is the "no date" marker that Insert and Update turn into SQL NULL, and
        /// -1 marks user codes that were never loaded.
        /// </summary>
        private void Init()
        {
            _ID_COMPANY = Globals.ID_COMPANY;
            _COD_PRESUPUESTO = 0;
            _COD_ACTIVIDAD = 0;
            _DESCRIPCION = string.Empty;
            _COD_ACTIVIDAD_TIPO = string.Empty;
            _FECHA_HORA_AVISO = DateTime.MinValue;
            _NOTAS = string.Empty;
            _REALIZADA = false;

            _COD_USUARIO_CREACION = -1;
            _FECHA_CREACION = DateTime.MinValue;
            _COD_USUARIO_ULTIMA_MODIFICACION = -1;
            _FECHA_ULTIMA_MODIFICACION = DateTime.MinValue;
        }

        // El INSERT
        public int Insert()
        {
            string sConsultaSQL;
            int nResultado;
            ListaParamsProc oLista = new ListaParamsProc();
            ConsultaPresupuestoActividad oConsulta = new ConsultaPresupuestoActividad();
            

            // The activity number is one more than what RecuperaId returns for this budget, and
            // any COD_ACTIVIDAD set earlier is overwritten; for example, a result of 4 gives the
            // new row COD_ACTIVIDAD 5, which stays on the object for later calls.
            COD_ACTIVIDAD=oConsulta.RecuperaId(COD_PRESUPUESTO) + 1;
            

            // The modification columns are not listed, so a new row gets whatever the table
            // supplies for them.
            sConsultaSQL = @"INSERT INTO PRESUPUESTO_ACTIVIDAD(ID_COMPANY, COD_PRESUPUESTO, COD_ACTIVIDAD, DESCRIPCION, COD_ACTIVIDAD_TIPO, FECHA_HORA_AVISO, NOTAS, REALIZADA, COD_USUARIO_CREACION, FECHA_CREACION) VALUES(@ID_COMPANY, @COD_PRESUPUESTO, @COD_ACTIVIDAD, @DESCRIPCION, @COD_ACTIVIDAD_TIPO, @FECHA_HORA_AVISO, @NOTAS, @REALIZADA, @COD_USUARIO_CREACION, @FECHA_CREACION);";
            oLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oLista.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);
            oLista.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);
            oLista.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            oLista.Add("COD_ACTIVIDAD_TIPO", SqlDbType.VarChar, COD_ACTIVIDAD_TIPO);
            // An unset notice time is written as NULL rather than as year 1, which a SQL DATETIME
            // column could not hold.
            if (FECHA_HORA_AVISO == DateTime.MinValue) { oLista.Add("FECHA_HORA_AVISO", SqlDbType.DateTime, DBNull.Value); }
            else { oLista.Add("FECHA_HORA_AVISO", SqlDbType.DateTime, FECHA_HORA_AVISO); }
            oLista.Add("NOTAS", SqlDbType.VarChar, NOTAS);
            oLista.Add("REALIZADA", SqlDbType.Bit, REALIZADA);

            // The creation user and time come from the session and the clock, so
            // COD_USUARIO_CREACION and FECHA_CREACION on the object are neither used nor updated
            // here.
            oLista.Add("COD_USUARIO_CREACION", SqlDbType.Int, Globals.LoggedUserID );
            oLista.Add("FECHA_CREACION", SqlDbType.DateTime, DateTime.Now);
            // The result of EjecutarComandoSQL is returned unchanged to the caller.
            nResultado = InterfaceSQL.EjecutarComandoSQL(sConsultaSQL, oLista);


            return nResultado;
        }

        // El UPDATE
        public int Update()
        {
            string sConsultaSQL;
            int nResultado;
            ListaParamsProc oLista = new ListaParamsProc();

            // The key columns are set to the same values used in the WHERE clause, so in effect
            // only the descriptive columns and REALIZADA change; the creation and modification
            // columns are left as they were.
            sConsultaSQL = @"UPDATE PRESUPUESTO_ACTIVIDAD SET ID_COMPANY=@ID_COMPANY, COD_PRESUPUESTO=@COD_PRESUPUESTO, COD_ACTIVIDAD=@COD_ACTIVIDAD, DESCRIPCION=@DESCRIPCION, COD_ACTIVIDAD_TIPO=@COD_ACTIVIDAD_TIPO, FECHA_HORA_AVISO=@FECHA_HORA_AVISO, NOTAS=@NOTAS, REALIZADA=@REALIZADA WHERE ID_COMPANY=@ID_COMPANY AND COD_PRESUPUESTO=@COD_PRESUPUESTO AND COD_ACTIVIDAD=@COD_ACTIVIDAD;";
            oLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oLista.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);
            oLista.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);
            oLista.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            oLista.Add("COD_ACTIVIDAD_TIPO", SqlDbType.VarChar, COD_ACTIVIDAD_TIPO);
            // Same MinValue-to-NULL rule as Insert, so clearing FECHA_HORA_AVISO back to MinValue
            // clears the stored value.
            if (FECHA_HORA_AVISO == DateTime.MinValue) { oLista.Add("FECHA_HORA_AVISO", SqlDbType.DateTime, DBNull.Value); }
            else { oLista.Add("FECHA_HORA_AVISO", SqlDbType.DateTime, FECHA_HORA_AVISO); }
            oLista.Add("NOTAS", SqlDbType.VarChar, NOTAS);
            oLista.Add("REALIZADA", SqlDbType.Bit, REALIZADA);

            nResultado = InterfaceSQL.EjecutarComandoSQL(sConsultaSQL, oLista);

            return nResultado;
        }

        /// <summary>
        /// Writes only the last-modifier stamp for the row identified by the current key
        /// properties, using the session user and current time rather than the object's own audit
        /// properties.
        /// </summary>
        public int UpdateModificacion()
        {
            string sConsultaSQL = @"UPDATE PRESUPUESTO_ACTIVIDAD SET COD_USUARIO_ULTIMA_MODIFICACION=@COD_USUARIO_ULTIMA_MODIFICACION,FECHA_ULTIMA_MODIFICACION=@FECHA_ULTIMA_MODIFICACION  WHERE ID_COMPANY=@ID_COMPANY AND COD_PRESUPUESTO=@COD_PRESUPUESTO AND COD_ACTIVIDAD=@COD_ACTIVIDAD";

            ListaParamsProc oLista = new ListaParamsProc();
            oLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oLista.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);
            oLista.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);

            oLista.Add("COD_USUARIO_ULTIMA_MODIFICACION", SqlDbType.Int, Globals.LoggedUserID);
            oLista.Add("FECHA_ULTIMA_MODIFICACION", SqlDbType.DateTime, DateTime.Now);

            return InterfaceSQL.EjecutarComandoSQL(sConsultaSQL, oLista);
        }

        /// <summary>
        /// FECHA_HORA_AVISO is added as is, so an unset time appears as DateTime.MinValue instead
        /// of null, unlike the SQL methods; ID_COMPANY and the audit fields are not included.
        /// </summary>
        public JObject SerializarJson(DataTable dtParticipantes, string IdGuid)
        {
            JObject oJson;
            oJson = new JObject();
            oJson.Add("COD_PRESUPUESTO", COD_PRESUPUESTO);
            oJson.Add("COD_ACTIVIDAD", COD_ACTIVIDAD);
            oJson.Add("DESCRIPCION", DESCRIPCION);
            oJson.Add("COD_ACTIVIDAD_TIPO", COD_ACTIVIDAD_TIPO);
            oJson.Add("FECHA_HORA_AVISO", FECHA_HORA_AVISO);
            oJson.Add("NOTAS", NOTAS);
            oJson.Add("REALIZADA", REALIZADA);

            // PARTICIPANTES is added only when a table is passed; a table with no rows still
            // yields an empty array.
            if (dtParticipantes != null)
            {
                JArray oArray = new JArray();
                foreach (DataRow dr in dtParticipantes.Rows)
                {
                    JObject oJsonArray = new JObject();
                    // Each row must have COD_USUARIO and PARTICIPANTE columns convertible to int;
                    // a DBNull value makes Convert.ToInt32 throw and aborts the whole
                    // serialization.
                    oJsonArray.Add("COD_USUARIO", Convert.ToInt32(dr["COD_USUARIO"]));
                    oJsonArray.Add("PARTICIPANTE", Convert.ToInt32(dr["PARTICIPANTE"]));
                    oArray.Add(oJsonArray);
                }
                oJson.Add("PARTICIPANTES", oArray);
            }

            // ID_GUID is added after the optional array, so it is present even when
            // dtParticipantes is null.
            oJson.Add("ID_GUID", IdGuid);

            return oJson;
        }

        // El DELETE
        public int Delete()
        {
            string sConsultaSQL;
            int nResultado;
            ListaParamsProc oLista = new ListaParamsProc();

            // Removes only the row whose company, budget and activity all match, so COD_ACTIVIDAD
            // must already be loaded or set.
            sConsultaSQL = @"DELETE FROM PRESUPUESTO_ACTIVIDAD WHERE ID_COMPANY=@ID_COMPANY AND COD_PRESUPUESTO=@COD_PRESUPUESTO AND COD_ACTIVIDAD=@COD_ACTIVIDAD;";
            oLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oLista.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);
            oLista.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);

            nResultado = InterfaceSQL.EjecutarComandoSQL(sConsultaSQL, oLista);

            return nResultado;
        }

        /// <summary>
        /// A column missing from the row, or a value whose text is empty (DBNull converts to an
        /// empty string), leaves the property unchanged, so Init defaults or earlier values
        /// survive; for example, a NULL FECHA_HORA_AVISO keeps MinValue and a later Update writes
        /// NULL again.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("COD_PRESUPUESTO") != -1)
            { if (dr["COD_PRESUPUESTO"].ToString().Length > 0) COD_PRESUPUESTO = Convert.ToInt32(dr["COD_PRESUPUESTO"]); }
            if (dr.Table.Columns.IndexOf("COD_ACTIVIDAD") != -1)
            { if (dr["COD_ACTIVIDAD"].ToString().Length > 0) COD_ACTIVIDAD = Convert.ToInt32(dr["COD_ACTIVIDAD"]); }
            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
            { if (dr["DESCRIPCION"].ToString().Length > 0) DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]); }
            if (dr.Table.Columns.IndexOf("COD_ACTIVIDAD_TIPO") != -1)
            { if (dr["COD_ACTIVIDAD_TIPO"].ToString().Length > 0) COD_ACTIVIDAD_TIPO = Convert.ToString(dr["COD_ACTIVIDAD_TIPO"]); }
            if (dr.Table.Columns.IndexOf("FECHA_HORA_AVISO") != -1)
            { if (dr["FECHA_HORA_AVISO"].ToString().Length > 0) FECHA_HORA_AVISO = Convert.ToDateTime(dr["FECHA_HORA_AVISO"]); }
            if (dr.Table.Columns.IndexOf("NOTAS") != -1)
            { if (dr["NOTAS"].ToString().Length > 0) NOTAS = Convert.ToString(dr["NOTAS"]); }
            if (dr.Table.Columns.IndexOf("REALIZADA") != -1)
            { if (dr["REALIZADA"].ToString().Length > 0) REALIZADA = Convert.ToBoolean(dr["REALIZADA"]); }
            // The audit fields are only read in here; Insert, Update and UpdateModificacion never
            // send these property values back to the database.
            if (dr.Table.Columns.IndexOf("COD_USUARIO_CREACION") != -1)
            { if (dr["COD_USUARIO_CREACION"].ToString().Length > 0) COD_USUARIO_CREACION = Convert.ToInt32(dr["COD_USUARIO_CREACION"]); }
            if (dr.Table.Columns.IndexOf("FECHA_CREACION") != -1)
            { if (dr["FECHA_CREACION"].ToString().Length > 0) FECHA_CREACION = Convert.ToDateTime(dr["FECHA_CREACION"]); }
            if (dr.Table.Columns.IndexOf("COD_USUARIO_ULTIMA_MODIFICACION") != -1)
            { if (dr["COD_USUARIO_ULTIMA_MODIFICACION"].ToString().Length > 0) COD_USUARIO_ULTIMA_MODIFICACION = Convert.ToInt32(dr["COD_USUARIO_ULTIMA_MODIFICACION"]); }
            if (dr.Table.Columns.IndexOf("FECHA_ULTIMA_MODIFICACION") != -1)
            { if (dr["FECHA_ULTIMA_MODIFICACION"].ToString().Length > 0) FECHA_ULTIMA_MODIFICACION = Convert.ToDateTime(dr["FECHA_ULTIMA_MODIFICACION"]); }
        }
    }

 }
