/*
 * In-memory copy of one FACTURA_CABECERA_ACTIVIDAD row, with insert, update, delete, a
 * last-modification stamp, JSON export and loading from a DataRow. Fields start at the Init
 * defaults, and the write methods treat DateTime.MinValue dates and a creator user of zero or less
 * as database NULL. Insert first asks ConsultaFacturaCabeceraActividad, under the same TRANS, for
 * the invoice's highest activity number and takes the next one, then stamps creator and creation
 * time. Update rewrites the descriptive columns, while UpdateModificacion writes only the
 * modification user and time. All writes key on Globals.ID_COMPANY plus invoice code, company
 * code, series and activity number.
 */
using System;
using System.Data;
using Newtonsoft.Json.Linq;


namespace Capa_Negocio
{
    public class FacturaCabeceraActividad : ObjetoTransaccional
    {
        #region Declaraciones
        //Variable de control de errores que puede ser utilizada 
        //por los metodos de esta clase
        private string _sOrigenError;

        //Atributos
        private int _ID_COMPANY;
        private string _COD_FACTURA;
        private int _COD_EMPRESA;
        private string _SERIE;
        /// <summary>
        /// Part of the row key; Insert replaces any value set beforehand with the next number for
        /// the invoice.
        /// </summary>
        private int _COD_ACTIVIDAD;
        private string _DESCRIPCION;
        private string _COD_ACTIVIDAD_TIPO;
        /// <summary>
        /// DateTime.MinValue here means no notice date and is sent to the database as NULL by
        /// Insert and Update.
        /// </summary>
        private DateTime _FECHA_HORA_AVISO;
        private string _NOTAS;
        private bool _REALIZADA;
        /// <summary>
        /// A value of zero or less is written as NULL by Insert.
        /// </summary>
        private int _COD_USUARIO_CREACION;
        private DateTime _FECHA_CREACION;
        private int _COD_USUARIO_ULTIMA_MODIFICACION;
        private DateTime _FECHA_ULTIMA_MODIFICACION;
        #endregion
        #region "Propiedades"
        /// <summary>
        /// Filled only by LlenaDatos; Insert, Update, Delete and UpdateModificacion send
        /// Globals.ID_COMPANY instead, and SerializarJson leaves it out, so setting this property
        /// changes nothing in the database.
        /// </summary>
        public int ID_COMPANY
        {
            get
            {
                return _ID_COMPANY;
            }
            set
            {
                _ID_COMPANY = value;
            }
        }
        public string COD_FACTURA
        {
            get
            {
                return _COD_FACTURA;
            }
            set
            {
                _COD_FACTURA = value;
            }
        }
        public int COD_EMPRESA
        {
            get
            {
                return _COD_EMPRESA;
            }
            set
            {
                _COD_EMPRESA = value;
            }
        }
        public string SERIE
        {
            get
            {
                return _SERIE;
            }
            set
            {
                _SERIE = value;
            }
        }
        public int COD_ACTIVIDAD
        {
            get
            {
                return _COD_ACTIVIDAD;
            }
            set
            {
                _COD_ACTIVIDAD = value;
            }
        }
        public string DESCRIPCION
        {
            get
            {
                return _DESCRIPCION;
            }
            set
            {
                _DESCRIPCION = value;
            }
        }
        public string COD_ACTIVIDAD_TIPO
        {
            get
            {
                return _COD_ACTIVIDAD_TIPO;
            }
            set
            {
                _COD_ACTIVIDAD_TIPO = value;
            }
        }
        public DateTime FECHA_HORA_AVISO
        {
            get
            {
                return _FECHA_HORA_AVISO;
            }
            set
            {
                _FECHA_HORA_AVISO = value;
            }
        }
        public string NOTAS
        {
            get
            {
                return _NOTAS;
            }
            set
            {
                _NOTAS = value;
            }
        }
        public bool REALIZADA
        {
            get
            {
                return _REALIZADA;
            }
            set
            {
                _REALIZADA = value;
            }
        }
        public int COD_USUARIO_CREACION
        {
            get
            {
                return _COD_USUARIO_CREACION;
            }
            set
            {
                _COD_USUARIO_CREACION = value;
            }
        }
        public DateTime FECHA_CREACION
        {
            get
            {
                return _FECHA_CREACION;
            }
            set
            {
                _FECHA_CREACION = value;
            }
        }
        public int COD_USUARIO_ULTIMA_MODIFICACION
        {
            get
            {
                return _COD_USUARIO_ULTIMA_MODIFICACION;
            }
            set
            {
                _COD_USUARIO_ULTIMA_MODIFICACION = value;
            }
        }
        public DateTime FECHA_ULTIMA_MODIFICACION
        {
            get
            {
                return _FECHA_ULTIMA_MODIFICACION;
            }
            set
            {
                _FECHA_ULTIMA_MODIFICACION = value;
            }
        }

        #endregion
        #region "Constructores de clase"

        //Constructor
        public FacturaCabeceraActividad()
        {
            Init();
        }

        //Inicializar variables de clase
        private void Init()
        {
            // These defaults are the sentinels the write methods test, e.g. a date left at
            // DateTime.MinValue becomes NULL and COD_USUARIO_CREACION left at 0 becomes NULL.
            _ID_COMPANY = 0;
            _COD_FACTURA = string.Empty;
            _COD_EMPRESA = 0;
            _SERIE = string.Empty;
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
        #region "Metodos"
        public int Insert()
        {
            //Genera el codigo de la nueva actividad
            ConsultaFacturaCabeceraActividad Consulta = new ConsultaFacturaCabeceraActividad();
            // Shares this object's transaction so the MAX lookup runs under the same TRANS as the
            // INSERT that follows.
            Consulta.TRANS = TRANS;
            // Example: an invoice holding activities 1, 2 and 3 gives RecuperaId 3, so this row
            // becomes 4; an invoice with none gives 0, so this row becomes 1.
            COD_ACTIVIDAD = Consulta.RecuperaId(COD_FACTURA, COD_EMPRESA, SERIE) + 1;

            // If Globals.LoggedUserID is zero or less, the creator parameter below is sent as
            // NULL.
            COD_USUARIO_CREACION = Globals.LoggedUserID;
            FECHA_CREACION = DateTime.Now;

            string strSQL = "";

            //Crear la  lista de parametros 
            ListaParamsProc _lParameters = new ListaParamsProc();
            //Crear la sentencia SQL
            strSQL += "INSERT INTO FACTURA_CABECERA_ACTIVIDAD(ID_COMPANY, COD_FACTURA, COD_EMPRESA, SERIE, COD_ACTIVIDAD, DESCRIPCION, COD_ACTIVIDAD_TIPO, FECHA_HORA_AVISO, NOTAS, REALIZADA, COD_USUARIO_CREACION, FECHA_CREACION) ";
            // The last-modification columns are not in this column list, so a new row leaves them
            // to the database.
            strSQL += "VALUES(@ID_COMPANY, @COD_FACTURA, @COD_EMPRESA, @SERIE, @COD_ACTIVIDAD, @DESCRIPCION, @COD_ACTIVIDAD_TIPO, @FECHA_HORA_AVISO, @NOTAS, @REALIZADA, @COD_USUARIO_CREACION, @FECHA_CREACION);";
            _lParameters.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            _lParameters.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
            _lParameters.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            _lParameters.Add("SERIE", SqlDbType.VarChar, SERIE);
            _lParameters.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);
            _lParameters.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            _lParameters.Add("COD_ACTIVIDAD_TIPO", SqlDbType.VarChar, COD_ACTIVIDAD_TIPO);
            // The MinValue sentinel turns into DBNull so an unset notice date is stored as NULL
            // rather than as the earliest .NET date.
            if (FECHA_HORA_AVISO == DateTime.MinValue) _lParameters.Add("FECHA_HORA_AVISO", SqlDbType.DateTime, DBNull.Value); else _lParameters.Add("FECHA_HORA_AVISO", SqlDbType.DateTime, FECHA_HORA_AVISO);
            _lParameters.Add("NOTAS", SqlDbType.VarChar, NOTAS);
            _lParameters.Add("REALIZADA", SqlDbType.Bit, REALIZADA);
            // The creator must be positive to be stored; otherwise NULL is written.
            if (COD_USUARIO_CREACION > 0) _lParameters.Add("COD_USUARIO_CREACION", SqlDbType.Int, COD_USUARIO_CREACION); else _lParameters.Add("COD_USUARIO_CREACION", SqlDbType.Int, DBNull.Value);
            if (FECHA_CREACION == DateTime.MinValue) _lParameters.Add("FECHA_CREACION", SqlDbType.DateTime, DBNull.Value); else _lParameters.Add("FECHA_CREACION", SqlDbType.DateTime, FECHA_CREACION);

            //Ejecutar la SQL y guardar el resultado
            //El resultado son las filas afectadas, si hay algun error se generara una excepcion
            int iFilasAfectadas = InterfaceSQL.EjecutarComandoSQL(strSQL.ToString(), _lParameters, TRANS);

            // A return of 1 means the row was added.
            return iFilasAfectadas;
        }
        public int Update()
        {
            string strSQL = "";

            //Crear la  lista de parametros 
            ListaParamsProc _lParameters = new ListaParamsProc();
            //Crear la sentencia SQL

            COD_USUARIO_ULTIMA_MODIFICACION = Globals.LoggedUserID;
            // Both modification values are recorded on the object only; the statement below leaves
            // these columns out, and UpdateModificacion is the method that writes them.
            FECHA_ULTIMA_MODIFICACION = DateTime.Now;

            // SET and WHERE use the same key parameters, so the key columns are rewritten with
            // their current values and a row cannot be moved to another key; when no row matches,
            // the result is 0.
            strSQL += "UPDATE FACTURA_CABECERA_ACTIVIDAD SET ID_COMPANY=@ID_COMPANY, COD_FACTURA=@COD_FACTURA, COD_EMPRESA=@COD_EMPRESA, SERIE=@SERIE, COD_ACTIVIDAD=@COD_ACTIVIDAD, DESCRIPCION=@DESCRIPCION, COD_ACTIVIDAD_TIPO=@COD_ACTIVIDAD_TIPO, FECHA_HORA_AVISO=@FECHA_HORA_AVISO, NOTAS=@NOTAS, REALIZADA=@REALIZADA WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE AND COD_ACTIVIDAD=@COD_ACTIVIDAD;";
            _lParameters.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            _lParameters.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
            _lParameters.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            _lParameters.Add("SERIE", SqlDbType.VarChar, SERIE);
            _lParameters.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);
            _lParameters.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            _lParameters.Add("COD_ACTIVIDAD_TIPO", SqlDbType.VarChar, COD_ACTIVIDAD_TIPO);
            // The same MinValue-to-NULL rule as Insert; creation user and date are neither sent
            // nor changed.
            if (FECHA_HORA_AVISO == DateTime.MinValue) _lParameters.Add("FECHA_HORA_AVISO", SqlDbType.DateTime, DBNull.Value); else _lParameters.Add("FECHA_HORA_AVISO", SqlDbType.DateTime, FECHA_HORA_AVISO);
            _lParameters.Add("NOTAS", SqlDbType.VarChar, NOTAS);
            _lParameters.Add("REALIZADA", SqlDbType.Bit, REALIZADA);

            //Ejecutar la SQL y guardar el resultado
            //El resultado son las filas afectadas, si hay algun error se generara una excepcion
            int iFilasAfectadas = InterfaceSQL.EjecutarComandoSQL(strSQL.ToString(), _lParameters, TRANS);

            // Number of rows changed: 0 when the key is not found.
            return iFilasAfectadas;
        }

        /// <summary>
        /// Actualiza los datos de ultima modificacion
        /// </summary>
        public int UpdateModificacion()
        {
            string strSQL = "";
            //Crear la sentencia SQL

            strSQL += "UPDATE FACTURA_CABECERA_ACTIVIDAD SET COD_USUARIO_ULTIMA_MODIFICACION=@COD_USUARIO_ULTIMA_MODIFICACION,FECHA_ULTIMA_MODIFICACION=@FECHA_ULTIMA_MODIFICACION " +
                      " WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE AND COD_ACTIVIDAD=@COD_ACTIVIDAD";
            //Crear la  lista de parametros 
            ListaParamsProc _lParameters = new ListaParamsProc();
            _lParameters.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            _lParameters.Add("COD_FACTURA", SqlDbType.NVarChar, this.COD_FACTURA);
            _lParameters.Add("COD_EMPRESA", SqlDbType.Int, this.COD_EMPRESA);
            _lParameters.Add("SERIE", SqlDbType.NVarChar, this.SERIE);
            _lParameters.Add("COD_ACTIVIDAD", SqlDbType.Int, this.COD_ACTIVIDAD);
            _lParameters.Add("COD_USUARIO_ULTIMA_MODIFICACION", SqlDbType.Int, Globals.LoggedUserID);
            _lParameters.Add("FECHA_ULTIMA_MODIFICACION", SqlDbType.DateTime, DateTime.Now);

            // Writes Globals.LoggedUserID and the current time directly, without reading or
            // updating this object's modification fields, and this two-argument call passes no
            // TRANS.
            return InterfaceSQL.EjecutarComandoSQL(strSQL.ToString(), _lParameters);
        }

        /// <summary>
        /// Método para el serializado de un objeto de la clase en JSON
        /// </summary>
        public JObject SerializarJson(DataTable dtParticipantes, string IdGuid)
        {
            // Builds the object in a fixed key order; ID_COMPANY and the creation and modification
            // fields are not included, and FECHA_HORA_AVISO is added as a date even when it holds
            // DateTime.MinValue.
            JObject jActividad = new JObject();

            jActividad.Add("COD_FACTURA", COD_FACTURA);
            jActividad.Add("COD_EMPRESA", COD_EMPRESA);
            jActividad.Add("SERIE", SERIE);
            jActividad.Add("COD_ACTIVIDAD", COD_ACTIVIDAD);
            jActividad.Add("DESCRIPCION", DESCRIPCION);
            jActividad.Add("COD_ACTIVIDAD_TIPO", COD_ACTIVIDAD_TIPO);
            jActividad.Add("FECHA_HORA_AVISO", FECHA_HORA_AVISO);
            jActividad.Add("NOTAS", NOTAS);
            jActividad.Add("REALIZADA", REALIZADA);

            // A null table omits the PARTICIPANTES key entirely, while an empty table produces an
            // empty array.
            if (dtParticipantes != null)
            {
                JArray jParticipantes = new JArray();

                foreach (DataRow drParticipante in dtParticipantes.Rows)
                {
                    JObject jParticipante = new JObject();
                    // Each participant row must have COD_USUARIO and PARTICIPANTE values
                    // convertible to int, or serialization stops with an exception.
                    jParticipante.Add("COD_USUARIO", Convert.ToInt32(drParticipante["COD_USUARIO"]));
                    jParticipante.Add("PARTICIPANTE", Convert.ToInt32(drParticipante["PARTICIPANTE"]));

                    jParticipantes.Add(jParticipante);
                }

                jActividad.Add("PARTICIPANTES", jParticipantes);
            }

            // ID_GUID is always added last, after any participants, whatever value is passed.
            jActividad.Add("ID_GUID", IdGuid);

            return jActividad;
        }

        /// <summary>
        /// Removes only the row matching all five key values and returns how many rows went, so 0
        /// means it was not found.
        /// </summary>
        public int Delete()
        {
            string strSQL = "";

            //Crear la  lista de parametros 
            ListaParamsProc _lParameters = new ListaParamsProc();
            //Crear la sentencia SQL
            strSQL += "DELETE FROM FACTURA_CABECERA_ACTIVIDAD WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE AND COD_ACTIVIDAD=@COD_ACTIVIDAD;";
            _lParameters.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            _lParameters.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
            _lParameters.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            _lParameters.Add("SERIE", SqlDbType.VarChar, SERIE);
            _lParameters.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);

            //Ejecutar la SQL y guardar el resultado
            //El resultado son las filas afectadas, si hay algun error se generara una excepcion
            int iFilasAfectadas = InterfaceSQL.EjecutarComandoSQL(strSQL.ToString(), _lParameters, TRANS);

            return iFilasAfectadas;
        }

        #endregion

        #region "Lectura de variables"
        //Lectura de las variables de retorno
        public void LlenaDatos(DataRow dr)
        {
            // Each property is set only when its column exists in the row's table and its text is
            // not empty; a NULL column converts to an empty string, so NULLs and missing columns
            // leave the current value, e.g. the Existe result would set only ID_COMPANY.
            if ((dr.Table.Columns.IndexOf("ID_COMPANY") != -1)) { if (dr["ID_COMPANY"].ToString().Length > 0) ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]); }
            if ((dr.Table.Columns.IndexOf("COD_FACTURA") != -1)) { if (dr["COD_FACTURA"].ToString().Length > 0) COD_FACTURA = Convert.ToString(dr["COD_FACTURA"]); }
            if ((dr.Table.Columns.IndexOf("COD_EMPRESA") != -1)) { if (dr["COD_EMPRESA"].ToString().Length > 0) COD_EMPRESA = Convert.ToInt32(dr["COD_EMPRESA"]); }
            if ((dr.Table.Columns.IndexOf("SERIE") != -1)) { if (dr["SERIE"].ToString().Length > 0) SERIE = Convert.ToString(dr["SERIE"]); }
            if ((dr.Table.Columns.IndexOf("COD_ACTIVIDAD") != -1)) { if (dr["COD_ACTIVIDAD"].ToString().Length > 0) COD_ACTIVIDAD = Convert.ToInt32(dr["COD_ACTIVIDAD"]); }
            if ((dr.Table.Columns.IndexOf("DESCRIPCION") != -1)) { if (dr["DESCRIPCION"].ToString().Length > 0) DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]); }
            if ((dr.Table.Columns.IndexOf("COD_ACTIVIDAD_TIPO") != -1)) { if (dr["COD_ACTIVIDAD_TIPO"].ToString().Length > 0) COD_ACTIVIDAD_TIPO = Convert.ToString(dr["COD_ACTIVIDAD_TIPO"]); }
            if ((dr.Table.Columns.IndexOf("FECHA_HORA_AVISO") != -1)) { if (dr["FECHA_HORA_AVISO"].ToString().Length > 0) FECHA_HORA_AVISO = Convert.ToDateTime(dr["FECHA_HORA_AVISO"]); }
            if ((dr.Table.Columns.IndexOf("NOTAS") != -1)) { if (dr["NOTAS"].ToString().Length > 0) NOTAS = Convert.ToString(dr["NOTAS"]); }
            // Converts the stored flag with Convert.ToBoolean; an empty value keeps the previous
            // REALIZADA, false after Init.
            if ((dr.Table.Columns.IndexOf("REALIZADA") != -1)) { if (dr["REALIZADA"].ToString().Length > 0) REALIZADA = Convert.ToBoolean(dr["REALIZADA"]); }
            if ((dr.Table.Columns.IndexOf("COD_USUARIO_CREACION") != -1)) { if (dr["COD_USUARIO_CREACION"].ToString().Length > 0) COD_USUARIO_CREACION = Convert.ToInt32(dr["COD_USUARIO_CREACION"]); }
            if ((dr.Table.Columns.IndexOf("FECHA_CREACION") != -1)) { if (dr["FECHA_CREACION"].ToString().Length > 0) FECHA_CREACION = Convert.ToDateTime(dr["FECHA_CREACION"]); }
            if ((dr.Table.Columns.IndexOf("COD_USUARIO_ULTIMA_MODIFICACION") != -1)) { if (dr["COD_USUARIO_ULTIMA_MODIFICACION"].ToString().Length > 0) COD_USUARIO_ULTIMA_MODIFICACION = Convert.ToInt32(dr["COD_USUARIO_ULTIMA_MODIFICACION"]); }
            if ((dr.Table.Columns.IndexOf("FECHA_ULTIMA_MODIFICACION") != -1)) { if (dr["FECHA_ULTIMA_MODIFICACION"].ToString().Length > 0) FECHA_ULTIMA_MODIFICACION = Convert.ToDateTime(dr["FECHA_ULTIMA_MODIFICACION"]); }
        }
        #endregion
    }
}
