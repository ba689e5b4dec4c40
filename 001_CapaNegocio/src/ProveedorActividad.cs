/*
 * Holds one PROVEEDOR_ACTIVIDAD row in memory and writes it back. Properties mirror the columns,
 * LlenaDatos fills them from a DataRow, and Insert, Update and Delete issue parameterized commands
 * through InterfaceSQL on the object's TRANS. UpdateModificacion stamps the audit columns
 * separately. Insert numbers the activity by asking ConsultaProveedorActividad for the supplier's
 * highest code in the same transaction, so COD_PROVEEDOR must be set first. DateTime.MinValue
 * stands for "no date" and is written as NULL, and SerializarJson turns the activity, an optional
 * participant table and a GUID string into a JObject.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// Tabla: PROVEEDOR_ACTIVIDAD
    /// </summary>
    public class ProveedorActividad : ObjetoTransaccional
    {
        #region Atributos

        private string _sOrigenError;

        /// <summary>
        /// Defaults to Globals.ID_COMPANY in Init. Update filters on this property, while Insert,
        /// Delete and UpdateModificacion use Globals.ID_COMPANY directly.
        /// </summary>
        private int _ID_COMPANY;
        private int _COD_PROVEEDOR;
        private int _COD_ACTIVIDAD;
        private string _DESCRIPCION;
        private string _COD_ACTIVIDAD_TIPO;
        /// <summary>
        /// DateTime.MinValue means no reminder is set. Insert and Update turn it into a database
        /// NULL, and LlenaDatos leaves it at that value when the column is NULL.
        /// </summary>
        private DateTime _FECHA_HORA_AVISO;
        private string _NOTAS;
        private bool _REALIZADA;

        /// <summary>
        /// These four audit values are filled only by LlenaDatos. Insert writes the creation user
        /// and time from Globals.LoggedUserID and DateTime.Now instead of these properties, and
        /// Update leaves the audit columns untouched.
        /// </summary>
        private int _COD_USUARIO_CREACION;
        private DateTime _FECHA_CREACION;
        private int _COD_USUARIO_ULTIMA_MODIFICACION;
        private DateTime _FECHA_ULTIMA_MODIFICACION;

        #endregion Atributos

        #region Propiedades

        public int ID_COMPANY { get { return _ID_COMPANY; } set { _ID_COMPANY = value; } }
        public int COD_PROVEEDOR { get { return _COD_PROVEEDOR; } set { _COD_PROVEEDOR = value; } }
        public int COD_ACTIVIDAD { get { return _COD_ACTIVIDAD; } set { _COD_ACTIVIDAD = value; } }
        public string DESCRIPCION { get { return _DESCRIPCION; } set { _DESCRIPCION = value; } }
        public string COD_ACTIVIDAD_TIPO { get { return _COD_ACTIVIDAD_TIPO; } set { _COD_ACTIVIDAD_TIPO = value; } }
        public DateTime FECHA_HORA_AVISO { get { return _FECHA_HORA_AVISO; } set { _FECHA_HORA_AVISO = value; } }
        public string NOTAS { get { return _NOTAS; } set { _NOTAS = value; } }
        public bool REALIZADA { get { return _REALIZADA; } set { _REALIZADA = value; } }

        public int COD_USUARIO_CREACION { get { return _COD_USUARIO_CREACION; } set { _COD_USUARIO_CREACION = value; } }
        public DateTime FECHA_CREACION { get { return _FECHA_CREACION; } set { _FECHA_CREACION = value; } }
        public int COD_USUARIO_ULTIMA_MODIFICACION { get { return _COD_USUARIO_ULTIMA_MODIFICACION; } set { _COD_USUARIO_ULTIMA_MODIFICACION = value; } }
        public DateTime FECHA_ULTIMA_MODIFICACION { get { return _FECHA_ULTIMA_MODIFICACION; } set { _FECHA_ULTIMA_MODIFICACION = value; } }

        #endregion Propiedades

        #region Constructor

        public ProveedorActividad()
        {
            Init();
        }

        #endregion Constructor

        #region Metodos

        /// <summary>
        /// Resets every field to the "empty" value that Insert, Update and LlenaDatos rely on: zero
        /// codes, empty strings, false and DateTime.MinValue.
        /// </summary>
        private void Init()
        {
            _ID_COMPANY = Globals.ID_COMPANY;
            _COD_PROVEEDOR = 0;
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

        /// <summary>
        /// Returns the number of rows inserted. Any COD_ACTIVIDAD already set is overwritten with
        /// the supplier's highest code plus one, e.g. a supplier with no activities gives 0 + 1 =
        /// 1.
        /// </summary>
        public int Insert()
        {
            string strComandoSql;
            int iCantRegistros;

            ListaParamsProc lParms = new ListaParamsProc();

            ConsultaProveedorActividad cProv = new ConsultaProveedorActividad();
            // The lookup shares this object's TRANS so it reads inside the same transaction as the
            // insert that follows.
            cProv.TRANS = TRANS;
            COD_ACTIVIDAD = cProv.RecuperaId(COD_PROVEEDOR) + 1;

            strComandoSql = "INSERT INTO PROVEEDOR_ACTIVIDAD(ID_COMPANY, COD_PROVEEDOR, COD_ACTIVIDAD, DESCRIPCION, COD_ACTIVIDAD_TIPO, FECHA_HORA_AVISO, NOTAS, REALIZADA, COD_USUARIO_CREACION, FECHA_CREACION) VALUES(@ID_COMPANY, @COD_PROVEEDOR, @COD_ACTIVIDAD, @DESCRIPCION, @COD_ACTIVIDAD_TIPO, @FECHA_HORA_AVISO, @NOTAS, @REALIZADA, @COD_USUARIO_CREACION, @FECHA_CREACION);";

            lParms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParms.Add("COD_PROVEEDOR", SqlDbType.Int, COD_PROVEEDOR);
            lParms.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);
            lParms.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            lParms.Add("COD_ACTIVIDAD_TIPO", SqlDbType.VarChar, COD_ACTIVIDAD_TIPO);
            // MinValue is the in-memory marker for "no date"; it is sent as DBNull so the column
            // stores NULL rather than that date.
            if (FECHA_HORA_AVISO == DateTime.MinValue)
                lParms.Add("FECHA_HORA_AVISO", SqlDbType.DateTime, DBNull.Value);
            else
                lParms.Add("FECHA_HORA_AVISO", SqlDbType.DateTime, FECHA_HORA_AVISO);
            lParms.Add("NOTAS", SqlDbType.VarChar, NOTAS);
            lParms.Add("REALIZADA", SqlDbType.Bit, REALIZADA);
            // The creation audit comes from the logged-in user and the current local time, not
            // from COD_USUARIO_CREACION or FECHA_CREACION.
            lParms.Add("COD_USUARIO_CREACION", SqlDbType.Int, Globals.LoggedUserID);
            lParms.Add("FECHA_CREACION", SqlDbType.DateTime, DateTime.Now);

            iCantRegistros = InterfaceSQL.EjecutarComandoSQL(strComandoSql, lParms, TRANS);
            return iCantRegistros;
        }

        /// <summary>
        /// Rewrites the descriptive columns of the row matched by ID_COMPANY, COD_PROVEEDOR and
        /// COD_ACTIVIDAD, and returns the affected count (0 if no row matches). The key columns are
        /// set from the same parameters used in the WHERE clause, so they keep their values. Audit
        /// columns are left to UpdateModificacion.
        /// </summary>
        public int Update()
        {
            string strComandoSql;
            int iCantRegistros;

            ListaParamsProc lParms = new ListaParamsProc();

            strComandoSql = "UPDATE PROVEEDOR_ACTIVIDAD SET ID_COMPANY=@ID_COMPANY, COD_PROVEEDOR=@COD_PROVEEDOR, COD_ACTIVIDAD=@COD_ACTIVIDAD, DESCRIPCION=@DESCRIPCION, COD_ACTIVIDAD_TIPO=@COD_ACTIVIDAD_TIPO, FECHA_HORA_AVISO=@FECHA_HORA_AVISO, NOTAS=@NOTAS, REALIZADA=@REALIZADA WHERE ID_COMPANY=@ID_COMPANY AND COD_PROVEEDOR=@COD_PROVEEDOR AND COD_ACTIVIDAD=@COD_ACTIVIDAD;";

            lParms.Add("ID_COMPANY", SqlDbType.Int, ID_COMPANY);
            lParms.Add("COD_PROVEEDOR", SqlDbType.Int, COD_PROVEEDOR);
            lParms.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);
            lParms.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            lParms.Add("COD_ACTIVIDAD_TIPO", SqlDbType.VarChar, COD_ACTIVIDAD_TIPO);
            if (FECHA_HORA_AVISO == DateTime.MinValue)
                lParms.Add("FECHA_HORA_AVISO", SqlDbType.DateTime, DBNull.Value);
            else
                lParms.Add("FECHA_HORA_AVISO", SqlDbType.DateTime, FECHA_HORA_AVISO);
            lParms.Add("NOTAS", SqlDbType.VarChar, NOTAS);
            lParms.Add("REALIZADA", SqlDbType.Bit, REALIZADA);

            iCantRegistros = InterfaceSQL.EjecutarComandoSQL(strComandoSql, lParms, TRANS);
            return iCantRegistros;
        }

        /// <summary>
        /// Deletes by the three-part key and returns the affected count, which is 0 when the row
        /// does not exist.
        /// </summary>
        public int Delete()
        {
            string strComandoSql;
            int iCantRegistros;

            ListaParamsProc lParms = new ListaParamsProc();

            strComandoSql = "DELETE FROM PROVEEDOR_ACTIVIDAD WHERE ID_COMPANY=@ID_COMPANY AND COD_PROVEEDOR=@COD_PROVEEDOR AND COD_ACTIVIDAD=@COD_ACTIVIDAD;";

            lParms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParms.Add("COD_PROVEEDOR", SqlDbType.Int, COD_PROVEEDOR);
            lParms.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);

            iCantRegistros = InterfaceSQL.EjecutarComandoSQL(strComandoSql, lParms, TRANS);
            return iCantRegistros;
        }

        /// <summary>
        /// Copies only columns that exist in the row's table and have non-empty text, so a partial
        /// row, such as one from ConsultaGrid, can be loaded. A DBNull converts to an empty string,
        /// so it and an empty string both leave the property's current value. The extra
        /// COD_DOCUMENTO column from ConsultaGrid is ignored because no property matches it.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1)
                if (dr["ID_COMPANY"].ToString().Length > 0)
                    ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);

            if (dr.Table.Columns.IndexOf("COD_PROVEEDOR") != -1)
                if (dr["COD_PROVEEDOR"].ToString().Length > 0)
                    COD_PROVEEDOR = Convert.ToInt32(dr["COD_PROVEEDOR"]);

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

        /// <summary>
        /// Adds the activity fields first, then PARTICIPANTES only when dtParticipantes is not
        /// null, then ID_GUID. FECHA_HORA_AVISO is written as a date even when it holds
        /// DateTime.MinValue.
        /// </summary>
        public JObject SerializarJson(DataTable dtParticipantes, string IdGuid)
        {
            JObject _json = new JObject();

            _json.Add("COD_PROVEEDOR", COD_PROVEEDOR);
            _json.Add("COD_ACTIVIDAD", COD_ACTIVIDAD);
            _json.Add("DESCRIPCION", DESCRIPCION);
            _json.Add("COD_ACTIVIDAD_TIPO", COD_ACTIVIDAD_TIPO);
            _json.Add("FECHA_HORA_AVISO", FECHA_HORA_AVISO);
            _json.Add("NOTAS", NOTAS);
            _json.Add("REALIZADA", REALIZADA);

            if (dtParticipantes != null)
            {
                JArray PARTICIPANTES = new JArray();

                // Each row must carry COD_USUARIO and PARTICIPANTE values convertible to int.
                // Convert.ToInt32 throws on DBNull, so a single NULL aborts the whole
                // serialization.
                foreach (DataRow drTmp in dtParticipantes.Rows)
                {
                    JObject detalle = new JObject();

                    detalle.Add("COD_USUARIO", Convert.ToInt32(drTmp["COD_USUARIO"]));
                    detalle.Add("PARTICIPANTE", Convert.ToInt32(drTmp["PARTICIPANTE"]));

                    PARTICIPANTES.Add(detalle);
                }

                _json.Add("PARTICIPANTES", PARTICIPANTES);
            }

            _json.Add("ID_GUID", IdGuid);

            return _json;
        }

        /// <summary>
        /// Stamps COD_USUARIO_ULTIMA_MODIFICACION and FECHA_ULTIMA_MODIFICACION with the logged-in
        /// user and current time, which Update does not touch. Returns the affected row count.
        /// </summary>
        public int UpdateModificacion()
        {
            string strComandoSql = "UPDATE PROVEEDOR_ACTIVIDAD SET COD_USUARIO_ULTIMA_MODIFICACION=@COD_USUARIO_ULTIMA_MODIFICACION,FECHA_ULTIMA_MODIFICACION=@FECHA_ULTIMA_MODIFICACION "
                                 + " WHERE ID_COMPANY=@ID_COMPANY AND COD_PROVEEDOR=@COD_PROVEEDOR AND COD_ACTIVIDAD=@COD_ACTIVIDAD";

            ListaParamsProc lParms = new ListaParamsProc();
            lParms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParms.Add("COD_PROVEEDOR", SqlDbType.Int, COD_PROVEEDOR);
            lParms.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);
            lParms.Add("COD_USUARIO_ULTIMA_MODIFICACION", SqlDbType.Int, Globals.LoggedUserID);
            lParms.Add("FECHA_ULTIMA_MODIFICACION", SqlDbType.DateTime, DateTime.Now);

            return InterfaceSQL.EjecutarComandoSQL(strComandoSql, lParms, TRANS);
        }

        #endregion Metodos
    }
}
