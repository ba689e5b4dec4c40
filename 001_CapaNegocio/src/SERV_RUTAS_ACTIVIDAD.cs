/*
 * Reads and writes the activities of a route service, each activity's documents and each
 * activity's users in three SQL tables, always limited to the company in Globals.ID_COMPANY. The
 * Consulta classes run SELECTs and return a DataTable, a bool or a next-key value, and their
 * CargarFicha methods copy result rows into entity objects through LlenaDatos. The entity classes
 * hold one row in their properties and write it back with INSERT, UPDATE or DELETE, filtering on
 * that row's key codes. Every call passes the TRANS value inherited from ObjetoTransaccional, so
 * the work of several objects can share one transaction. Inserting a document takes its code from
 * the query class's RecuperaId, run under the same TRANS.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// Read-only queries over SERV_RUTA_ACTIVIDAD; assign TRANS before calling if the reads must
    /// see the caller's transaction.
    /// </summary>
    public class ConsultaServRutaActividad : ObjetoTransaccional
    {

        //origen del error
        private string _sOrigenError;

        public ConsultaServRutaActividad()
        {
            Init();
        }

        private void Init()
        {
            // The full type name is placed before the message of every exception rethrown by this
            // class, so the class that raised the error shows up in it.
            _sOrigenError = GetType().ToString();
        }

        /// <summary>
        /// Rows from the LEFT JOIN below: an activity with three documents appears three times,
        /// once per document, and an activity with no documents appears once with COD_DOCUMENTO set
        /// to DBNull.
        /// </summary>
        public DataTable ConsultaGrid(int CodServRuta)
        {

            DataTable dtDatos;
            ListaParamsProc prms = new ListaParamsProc();
            prms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            prms.Add("COD_SERV_RUTA",SqlDbType.Int, CodServRuta);

            // All three key columns are joined, so documents are matched only to their own
            // activity within the same company and route service.
            string sSQL = @"SELECT PA.*, PAD.COD_DOCUMENTO FROM SERV_RUTA_ACTIVIDAD PA
                            LEFT JOIN SERV_RUTA_ACTIVIDAD_DOCUMENTO PAD ON(PA.ID_COMPANY= PAD.ID_COMPANY AND PA.COD_SERV_RUTA= PAD.COD_SERV_RUTA AND PA.COD_ACTIVIDAD= PAD.COD_ACTIVIDAD)
                            WHERE PA.ID_COMPANY = @ID_COMPANY AND PA.COD_SERV_RUTA = @COD_SERV_RUTA";

            try
            {
                dtDatos = InterfaceSQL.EjecutarConsultaSQL(sSQL,prms,TRANS);
            }
            catch (Exception ex)
            {
                // Only the message is carried into the new exception; the exception type of the
                // original failure is not kept.
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dtDatos;
        }

        /// <summary>
        /// At most the activity that matches the company, route service and activity codes; an
        /// empty table means no such activity.
        /// </summary>
        public DataTable ConsultaFicha(int COD_SERV_RUTA, int COD_ACTIVIDAD)
        {

            DataTable dtDatos;
            ListaParamsProc prms = new ListaParamsProc();
            try
            {
                prms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                prms.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);
                prms.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);

                dtDatos = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SERV_RUTA_ACTIVIDAD WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA AND COD_ACTIVIDAD=@COD_ACTIVIDAD;", prms,TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dtDatos;
        }

        /// <summary>
        /// If several rows come back, the last one wins. If none come back, the new object is
        /// returned with whatever defaults its own constructor sets, so check Existe when absence
        /// matters.
        /// </summary>
        public ServRutaActividad CargarFicha(int COD_SERV_RUTA, int COD_ACTIVIDAD)
        {
            var objRegistro = new ServRutaActividad();
            foreach (DataRow dr in ConsultaFicha(COD_SERV_RUTA, COD_ACTIVIDAD).Rows)
            {
                objRegistro.LlenaDatos(dr);
            }
            return objRegistro;
        }

        /// <summary>
        /// Returns true when the lookup yields at least one row for the company, route service and
        /// activity.
        /// </summary>
        public bool Existe(int COD_SERV_RUTA, int COD_ACTIVIDAD)
        {
            string sSQL;
            DataTable dtDatos;
            ListaParamsProc prms = new ListaParamsProc();
            sSQL = "SELECT ID_COMPANY FROM SERV_RUTA_ACTIVIDAD WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA AND COD_ACTIVIDAD=@COD_ACTIVIDAD;";
            prms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            prms.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);
            prms.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);

            try
            {
                dtDatos = InterfaceSQL.EjecutarConsultaSQL(sSQL, prms, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            if (dtDatos.Rows.Count == 0) return false; else return true;
        }

        /// <summary>
        /// Highest COD_ACTIVIDAD already used in the route service, or 0 when it has none. For
        /// example, codes 1, 2 and 5 give 5, and the next free code is 6.
        /// </summary>
        public int RecuperaId(int CodServRuta)
        {
            string sSQL;
            DataTable dtDatos;
            ListaParamsProc prms = new ListaParamsProc();

            prms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            prms.Add("COD_SERV_RUTA", SqlDbType.Int, CodServRuta);
            // With no matching rows, MAX still returns one row, but its value is NULL.
            sSQL = "SELECT MAX(COD_ACTIVIDAD) AS MAX_REG FROM SERV_RUTA_ACTIVIDAD WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA";
            try
            {
                dtDatos = InterfaceSQL.EjecutarConsultaSQL(sSQL, prms, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            foreach (DataRow dr in dtDatos.Rows)
            {
                var Maximo = dr["MAX_REG"].ToString();
                // A NULL MAX_REG is DBNull, whose ToString() is empty, so an empty route service
                // gives 0 instead of a conversion error.
                if (Maximo == string.Empty) return 0;
                return Convert.ToInt32(Maximo);
            }
            // Reached only if the query returns no rows at all; the MAX query above normally
            // returns one row.
            return 0;
        }
    }

    /// <summary>
    /// One row of SERV_RUTA_ACTIVIDAD_DOCUMENTO held in properties, with Insert, Update and Delete
    /// that write it under the inherited TRANS.
    /// </summary>
    public class ServRutaActividadDocumento : ObjetoTransaccional
    {

        //origen del error
        private string _sOrigenError;

        //atributos
        private int _ID_COMPANY;
        /// <summary>
        /// These three codes, with the company, are the WHERE key that Update and Delete use.
        /// COD_SERV_RUTA and COD_ACTIVIDAD must be set before Insert, which picks COD_DOCUMENTO
        /// itself.
        /// </summary>
        private int _COD_SERV_RUTA;
        private int _COD_ACTIVIDAD;
        private int _COD_DOCUMENTO;
        private string _DESCRIPCION;
        private string _NOMBRE;
        private int _COD_CATEGORIA;
        private string _AUTOR;
        /// <summary>
        /// DateTime.MinValue here means there is no date: Insert and Update write NULL for it, and
        /// LlenaDatos leaves it in place when the column is NULL.
        /// </summary>
        private DateTime _FECHA;
        private string _NOTAS;
        private string _CLAVES;
        private string _ID_GUID;

        //campos
        public int ID_COMPANY { get => _ID_COMPANY; set => _ID_COMPANY = value; }

        public int COD_SERV_RUTA { get => _COD_SERV_RUTA; set => _COD_SERV_RUTA = value; }

        public int COD_ACTIVIDAD { get => _COD_ACTIVIDAD; set => _COD_ACTIVIDAD = value; }

        public int COD_DOCUMENTO { get => _COD_DOCUMENTO; set => _COD_DOCUMENTO = value; }

        public string DESCRIPCION { get => _DESCRIPCION; set => _DESCRIPCION = value; }

        public string NOMBRE { get => _NOMBRE; set => _NOMBRE = value; }

        public int COD_CATEGORIA { get => _COD_CATEGORIA; set => _COD_CATEGORIA = value; }

        public string AUTOR { get => _AUTOR; set => _AUTOR = value; }

        public DateTime FECHA { get =>  _FECHA; set => _FECHA = value; }

        public string NOTAS { get => _NOTAS; set => _NOTAS = value; }

        public string CLAVES { get => _CLAVES; set => _CLAVES = value; }

        public string ID_GUID { get => _ID_GUID; set => _ID_GUID = value; }

        public ServRutaActividadDocumento()
        {
            Init();
        }

        private void Init()
        {
            // The property starts as the global company. Insert, Update and Delete read
            // Globals.ID_COMPANY directly, so changing this property does not change which
            // company's rows are written.
            _ID_COMPANY = Globals.ID_COMPANY;
            _COD_SERV_RUTA = 0;
            _COD_ACTIVIDAD = 0;
            _COD_DOCUMENTO = 0;
            _DESCRIPCION = string.Empty;
            _NOMBRE = string.Empty;
            _COD_CATEGORIA = 0;
            _AUTOR = string.Empty;
            _FECHA = DateTime.MinValue;
            _NOTAS = string.Empty;
            _CLAVES = string.Empty;
            _ID_GUID = string.Empty;
        }

        /// <summary>
        /// Returns what EjecutarComandoSQL returns for the INSERT. Any COD_DOCUMENTO set earlier is
        /// overwritten by the next free code.
        /// </summary>
        public int Insert()
        {
            string sSQL;
            int iRetVal;
            ListaParamsProc prms = new ListaParamsProc();
            ConsultaServRutaActividadDocumento objRegistro = new ConsultaServRutaActividadDocumento();
            // The lookup shares this object's TRANS, so the MAX query runs in the same transaction
            // context as the INSERT that follows.
            objRegistro.TRANS = TRANS;
            // Next code within the activity: an empty activity gives 0 + 1 = 1, and existing codes
            // 1 and 4 give 5. The value is kept in the property, so the caller can read the new
            // key after Insert.
            COD_DOCUMENTO = objRegistro.RecuperaId(COD_SERV_RUTA, COD_ACTIVIDAD) + 1;
            sSQL = "INSERT INTO SERV_RUTA_ACTIVIDAD_DOCUMENTO(ID_COMPANY, COD_SERV_RUTA, COD_ACTIVIDAD, COD_DOCUMENTO, DESCRIPCION, NOMBRE, COD_CATEGORIA, AUTOR, FECHA, NOTAS, CLAVES, ID_GUID) VALUES(@ID_COMPANY, @COD_SERV_RUTA, @COD_ACTIVIDAD, @COD_DOCUMENTO, @DESCRIPCION, @NOMBRE, @COD_CATEGORIA, @AUTOR, @FECHA, @NOTAS, @CLAVES, @ID_GUID);";
            prms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            prms.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);
            prms.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);
            prms.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);
            prms.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            prms.Add("NOMBRE", SqlDbType.VarChar, NOMBRE);
            prms.Add("COD_CATEGORIA", SqlDbType.Int, COD_CATEGORIA);
            prms.Add("AUTOR", SqlDbType.VarChar, AUTOR);
            // A date left at its Init default is stored as SQL NULL, not as year 1.
            if (FECHA == DateTime.MinValue)
                prms.Add("FECHA", SqlDbType.Date, DBNull.Value);
            else
                prms.Add("FECHA", SqlDbType.Date, FECHA);

            prms.Add("NOTAS", SqlDbType.VarChar, NOTAS);
            prms.Add("CLAVES", SqlDbType.VarChar, CLAVES);
            prms.Add("ID_GUID", SqlDbType.VarChar, ID_GUID);

            iRetVal = InterfaceSQL.EjecutarComandoSQL(sSQL, prms, TRANS);
            return iRetVal;
        }

        public int Update()
        {
            string sSQL;
            int iRetVal;
            ListaParamsProc prms = new ListaParamsProc();
            // The key columns appear in both SET and WHERE with the same parameters, so the key is
            // only rewritten to its own value. Only the descriptive columns really change, and a
            // key that matches no row updates nothing.
            sSQL = "UPDATE SERV_RUTA_ACTIVIDAD_DOCUMENTO SET ID_COMPANY=@ID_COMPANY, COD_SERV_RUTA=@COD_SERV_RUTA, COD_ACTIVIDAD=@COD_ACTIVIDAD, COD_DOCUMENTO=@COD_DOCUMENTO, DESCRIPCION=@DESCRIPCION, NOMBRE=@NOMBRE, COD_CATEGORIA=@COD_CATEGORIA, AUTOR=@AUTOR, FECHA=@FECHA, NOTAS=@NOTAS, CLAVES=@CLAVES, ID_GUID=@ID_GUID WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA AND COD_ACTIVIDAD=@COD_ACTIVIDAD AND COD_DOCUMENTO=@COD_DOCUMENTO;";
            prms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            prms.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);
            prms.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);
            prms.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);
            prms.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            prms.Add("NOMBRE", SqlDbType.VarChar, NOMBRE);
            prms.Add("COD_CATEGORIA", SqlDbType.Int, COD_CATEGORIA);
            prms.Add("AUTOR", SqlDbType.VarChar, AUTOR);
            if (FECHA == DateTime.MinValue)
                prms.Add("FECHA", SqlDbType.Date, DBNull.Value);
            else
                prms.Add("FECHA", SqlDbType.Date, FECHA);

            prms.Add("NOTAS", SqlDbType.VarChar, NOTAS);
            prms.Add("CLAVES", SqlDbType.VarChar, CLAVES);
            prms.Add("ID_GUID", SqlDbType.VarChar, ID_GUID);

            iRetVal = InterfaceSQL.EjecutarComandoSQL(sSQL, prms, TRANS);
            return iRetVal;
        }

        /// <summary>
        /// Removes the single document named by the four key values now in the properties; the
        /// other documents of the activity are left alone.
        /// </summary>
        public int Delete()
        {
            string sSQL;
            int iRetVal;
            ListaParamsProc prms = new ListaParamsProc();
            sSQL = "DELETE FROM SERV_RUTA_ACTIVIDAD_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA AND COD_ACTIVIDAD=@COD_ACTIVIDAD AND COD_DOCUMENTO=@COD_DOCUMENTO;";
            prms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            prms.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);
            prms.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);
            prms.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);
            iRetVal = InterfaceSQL.EjecutarComandoSQL(sSQL, prms, TRANS);
            return iRetVal;
        }

        /// <summary>
        /// Copies the columns a DataRow has onto the properties, skipping absent columns and empty
        /// values. ID_COMPANY is not read, so it keeps its Init value, Globals.ID_COMPANY.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            // Each column is applied only if it exists in the table and its text is non-empty.
            // DBNull gives an empty string, so NULL columns keep the current value rather than
            // failing in Convert.
            if (dr.Table.Columns.IndexOf("COD_SERV_RUTA") != -1)
                if (dr["COD_SERV_RUTA"].ToString().Length > 0)
                    COD_SERV_RUTA = Convert.ToInt32(dr["COD_SERV_RUTA"]);
            if (dr.Table.Columns.IndexOf("COD_ACTIVIDAD") != -1)
                if (dr["COD_ACTIVIDAD"].ToString().Length > 0)
                    COD_ACTIVIDAD = Convert.ToInt32(dr["COD_ACTIVIDAD"]);
            if (dr.Table.Columns.IndexOf("COD_DOCUMENTO") != -1)
                if (dr["COD_DOCUMENTO"].ToString().Length > 0)
                    COD_DOCUMENTO = Convert.ToInt32(dr["COD_DOCUMENTO"]);
            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
                if (dr["DESCRIPCION"].ToString().Length > 0)
                    DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
            if (dr.Table.Columns.IndexOf("NOMBRE") != -1)
                if (dr["NOMBRE"].ToString().Length > 0)
                    NOMBRE = Convert.ToString(dr["NOMBRE"]);
            if (dr.Table.Columns.IndexOf("COD_CATEGORIA") != -1)
                if (dr["COD_CATEGORIA"].ToString().Length > 0)
                    COD_CATEGORIA = Convert.ToInt32(dr["COD_CATEGORIA"]);
            if (dr.Table.Columns.IndexOf("AUTOR") != -1)
                if (dr["AUTOR"].ToString().Length > 0)
                    AUTOR = Convert.ToString(dr["AUTOR"]);
            // A NULL FECHA keeps DateTime.MinValue, so loading and then saving the row writes NULL
            // again.
            if (dr.Table.Columns.IndexOf("FECHA") != -1)
                if (dr["FECHA"].ToString().Length > 0)
                    FECHA = Convert.ToDateTime(dr["FECHA"]);
            if (dr.Table.Columns.IndexOf("NOTAS") != -1)
                if (dr["NOTAS"].ToString().Length > 0)
                    NOTAS = Convert.ToString(dr["NOTAS"]);
            if (dr.Table.Columns.IndexOf("CLAVES") != -1)
                if (dr["CLAVES"].ToString().Length > 0)
                    CLAVES = Convert.ToString(dr["CLAVES"]);
            if (dr.Table.Columns.IndexOf("ID_GUID") != -1)
                if (dr["ID_GUID"].ToString().Length > 0)
                    ID_GUID = Convert.ToString(dr["ID_GUID"]);
        }
    }

    /// <summary>
    /// Read-only queries over SERV_RUTA_ACTIVIDAD_DOCUMENTO, keyed by company, route service,
    /// activity and document code. Set TRANS before use when the reads must see the caller's
    /// transaction.
    /// </summary>
    public class ConsultaServRutaActividadDocumento : ObjetoTransaccional
    {

        //origen del error
        private string _sOrigenError;

        public ConsultaServRutaActividadDocumento()
        {
            Init();
        }

        private void Init()
        {
            _sOrigenError = GetType().ToString();
        }

        /// <summary>
        /// Every document of one activity, selected by all columns; an empty table means the
        /// activity has no documents.
        /// </summary>
        public DataTable ConsultaGrid(int CodServRuta, int CodActividad)
        {

            DataTable dtDatos;
            ListaParamsProc prms = new ListaParamsProc();
            prms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            prms.Add("COD_SERV_RUTA", SqlDbType.Int, CodServRuta);
            prms.Add("COD_ACTIVIDAD", SqlDbType.Int, CodActividad);

            try
            {
                dtDatos = InterfaceSQL.EjecutarConsultaSQL(@"SELECT * FROM SERV_RUTA_ACTIVIDAD_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA AND COD_ACTIVIDAD=@COD_ACTIVIDAD", prms, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dtDatos;
        }

        /// <summary>
        /// The single document that matches all four key values, or an empty table when there is
        /// none.
        /// </summary>
        public DataTable ConsultaFicha(int COD_SERV_RUTA, int COD_ACTIVIDAD, int COD_DOCUMENTO)
        {

            DataTable dtDatos;
            ListaParamsProc prms = new ListaParamsProc();
            try
            {
                prms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                prms.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);
                prms.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);
                prms.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);
                dtDatos = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SERV_RUTA_ACTIVIDAD_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA AND COD_ACTIVIDAD=@COD_ACTIVIDAD AND COD_DOCUMENTO=@COD_DOCUMENTO;", prms, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dtDatos;
        }

        /// <summary>
        /// Result rows are copied into a new entity with its LlenaDatos. With no row, the entity
        /// keeps its Init defaults, for example COD_DOCUMENTO 0 and FECHA DateTime.MinValue.
        /// </summary>
        public ServRutaActividadDocumento CargarFicha(int COD_SERV_RUTA, int COD_ACTIVIDAD, int COD_DOCUMENTO)
        {
            var objRegistro = new ServRutaActividadDocumento();
            foreach (DataRow dr in ConsultaFicha(COD_SERV_RUTA, COD_ACTIVIDAD, COD_DOCUMENTO).Rows)
            {
                objRegistro.LlenaDatos(dr);
            }
            return objRegistro;
        }

        /// <summary>
        /// Returns true when at least one row matches the four-part key.
        /// </summary>
        public bool Existe(int COD_SERV_RUTA, int COD_ACTIVIDAD, int COD_DOCUMENTO)
        {
            string sSQL;
            DataTable dtDatos;
            ListaParamsProc prms = new ListaParamsProc();
            sSQL = "SELECT ID_COMPANY FROM SERV_RUTA_ACTIVIDAD_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA AND COD_ACTIVIDAD=@COD_ACTIVIDAD AND COD_DOCUMENTO=@COD_DOCUMENTO;";
            prms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            prms.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);
            prms.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);
            prms.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);
            try
            {
                dtDatos = InterfaceSQL.EjecutarConsultaSQL(sSQL, prms, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            if (dtDatos.Rows.Count == 0) return false; else return true;
        }

        /// <summary>
        /// Highest document code in one activity, or 0 when it has no documents. Insert adds 1 to
        /// this value to get the new code.
        /// </summary>
        public int RecuperaId(int CodServRuta, int CodActividad)
        {
            string sSQL;
            DataTable dtDatos;
            ListaParamsProc prms = new ListaParamsProc();
            prms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            prms.Add("COD_SERV_RUTA", SqlDbType.Int, CodServRuta);
            prms.Add("COD_ACTIVIDAD", SqlDbType.Int, CodActividad);
            sSQL = "SELECT MAX(COD_DOCUMENTO) AS MAX_REG FROM SERV_RUTA_ACTIVIDAD_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA AND COD_ACTIVIDAD=@COD_ACTIVIDAD";
            try
            {
                dtDatos = InterfaceSQL.EjecutarConsultaSQL(sSQL, prms, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            foreach (DataRow dr in dtDatos.Rows)
            {
                var Maximo = dr["MAX_REG"].ToString();
                // An activity with no documents makes MAX return NULL; DBNull.ToString() is empty,
                // so the method returns 0.
                if (Maximo == string.Empty) return 0;
                return Convert.ToInt32(Maximo);
            }
            return 0;
        }
    }

    /// <summary>
    /// One row of SERV_RUTA_ACTIVIDAD_USUARIO linking a user code to an activity. All four columns
    /// form the key used by Update and Delete.
    /// </summary>
    public class ServRutaActividadUsuario : ObjetoTransaccional
    {

        //origen del error
        private string _sOrigenError;

        //atributos
        private int _ID_COMPANY;
        private int _COD_SERV_RUTA;
        private int _COD_ACTIVIDAD;
        private int _COD_USUARIO;

        //campos
        public int ID_COMPANY { get => _ID_COMPANY; set => _ID_COMPANY = value; }

        public int COD_SERV_RUTA { get => _COD_SERV_RUTA; set => _COD_SERV_RUTA = value; }

        public int COD_ACTIVIDAD { get => _COD_ACTIVIDAD; set => _COD_ACTIVIDAD = value; }

        public int COD_USUARIO { get => _COD_USUARIO; set => _COD_USUARIO = value; }

        public ServRutaActividadUsuario()
        {
            Init();
        }

        private void Init()
        {
            // As in the document class, the statements below use Globals.ID_COMPANY, not this
            // property.
            _ID_COMPANY = Globals.ID_COMPANY;
            _COD_SERV_RUTA = 0;
            _COD_ACTIVIDAD = 0;
            _COD_USUARIO = 0;
        }

        /// <summary>
        /// Adds the link for the current route service, activity and user codes; the codes must be
        /// set beforehand, since Init leaves them at 0.
        /// </summary>
        public int Insert()
        {
            string sSQL;
            int iRetVal;
            ListaParamsProc prms = new ListaParamsProc();
            sSQL = "INSERT INTO SERV_RUTA_ACTIVIDAD_USUARIO(ID_COMPANY, COD_SERV_RUTA, COD_ACTIVIDAD, COD_USUARIO) VALUES(@ID_COMPANY, @COD_SERV_RUTA, @COD_ACTIVIDAD, @COD_USUARIO);";
            prms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            prms.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);
            prms.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);
            prms.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO);

            iRetVal = InterfaceSQL.EjecutarComandoSQL(sSQL, prms, TRANS);
            return iRetVal;
        }

        public int Update()
        {
            string sSQL;
            int iRetVal;
            ListaParamsProc prms = new ListaParamsProc();
            // Every column is also in the WHERE clause with the same parameter, so a matching row
            // gets back the values it already holds.
            sSQL = "UPDATE SERV_RUTA_ACTIVIDAD_USUARIO SET ID_COMPANY=@ID_COMPANY, COD_SERV_RUTA=@COD_SERV_RUTA, COD_ACTIVIDAD=@COD_ACTIVIDAD, COD_USUARIO=@COD_USUARIO WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA AND COD_ACTIVIDAD=@COD_ACTIVIDAD AND COD_USUARIO=@COD_USUARIO;";
            prms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            prms.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);
            prms.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);
            prms.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO);
            iRetVal = InterfaceSQL.EjecutarComandoSQL(sSQL, prms, TRANS);
            return iRetVal;
        }

        public int Delete()
        {
            string sSQL;
            int iRetVal;
            ListaParamsProc prms = new ListaParamsProc();
            sSQL = "DELETE FROM SERV_RUTA_ACTIVIDAD_USUARIO WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA AND COD_ACTIVIDAD=@COD_ACTIVIDAD AND COD_USUARIO=@COD_USUARIO;";
            prms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            prms.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);
            prms.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);
            prms.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO);
            iRetVal = InterfaceSQL.EjecutarComandoSQL(sSQL, prms, TRANS);
            return iRetVal;
        }

        /// <summary>
        /// Removes every user link of the activity in COD_SERV_RUTA and COD_ACTIVIDAD, whatever
        /// COD_USUARIO holds. The return value is what EjecutarComandoSQL returns for the whole
        /// DELETE.
        /// </summary>
        public int DeleteAllUsuarios()
        {
            string sSQL;
            int iRetVal;
            ListaParamsProc prms = new ListaParamsProc();
            sSQL = "DELETE FROM SERV_RUTA_ACTIVIDAD_USUARIO WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA AND COD_ACTIVIDAD=@COD_ACTIVIDAD;";
            prms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            prms.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);
            prms.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);
            iRetVal = InterfaceSQL.EjecutarComandoSQL(sSQL, prms, TRANS);
            return iRetVal;
        }

        /// <summary>
        /// Same skip-if-absent-or-empty rule as the document class, but ID_COMPANY is also read
        /// from the row, so a loaded row can carry a company other than the global one.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1)
                if (dr["ID_COMPANY"].ToString().Length > 0)
                    ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);
            if (dr.Table.Columns.IndexOf("COD_SERV_RUTA") != -1)
                if (dr["COD_SERV_RUTA"].ToString().Length > 0)
                    COD_SERV_RUTA = Convert.ToInt32(dr["COD_SERV_RUTA"]);
            if (dr.Table.Columns.IndexOf("COD_ACTIVIDAD") != -1)
                if (dr["COD_ACTIVIDAD"].ToString().Length > 0)
                    COD_ACTIVIDAD = Convert.ToInt32(dr["COD_ACTIVIDAD"]);
            if (dr.Table.Columns.IndexOf("COD_USUARIO") != -1)
                if (dr["COD_USUARIO"].ToString().Length > 0)
                    COD_USUARIO = Convert.ToInt32(dr["COD_USUARIO"]);
        }
    }
}
