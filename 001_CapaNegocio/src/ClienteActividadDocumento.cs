/*
 * Maps a row of CLIENTE_ACTIVIDAD_DOCUMENTO, a document tied to one client activity, and writes it
 * with parameterized SQL through InterfaceSQL on the inherited TRANS. Callers set COD_CLIENTE and
 * COD_ACTIVIDAD (or load a DataRow with LlenaDatos), assign TRANS, and then call Insert, Update or
 * Delete. Insert asks ConsultaClienteActividadDocumento, on the same transaction, for a value for
 * that client and activity, and uses it plus one as the new COD_DOCUMENTO. Rows are matched on
 * company, client, activity and document code, and the company is always bound from Globals.
 */
using System.Data;
using System;

namespace Capa_Negocio
{
    public class ClienteActividadDocumento : ObjetoTransaccional
    {

        #region Variables Locales

        string _sOrigenError;
        /// <summary>
        /// Starts as Globals.ID_COMPANY. The SQL here binds Globals.ID_COMPANY directly, so this
        /// property only reflects what was initialized or loaded.
        /// </summary>
        int _ID_COMPANY;
        int _COD_CLIENTE;
        /// <summary>
        /// Together with COD_CLIENTE, this selects the activity the document belongs to. It must be
        /// set before Insert because it feeds the document numbering.
        /// </summary>
        int _COD_ACTIVIDAD;
        /// <summary>
        /// Assigned by Insert. Update and Delete need it to already identify the stored row.
        /// </summary>
        int _COD_DOCUMENTO;
        string _DESCRIPCION;
        string _NOMBRE;
        int _COD_CATEGORIA;
        string _AUTOR;
        /// <summary>
        /// DateTime.MinValue marks an empty date and is written as NULL.
        /// </summary>
        DateTime _FECHA;
        string _NOTAS;
        string _CLAVES;
        /// <summary>
        /// Stored and read as plain text. Nothing in this class creates or checks it.
        /// </summary>
        string _ID_GUID;    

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

        public int COD_DOCUMENTO
        {
            set { this._COD_DOCUMENTO = value; }
            get { return this._COD_DOCUMENTO; }
        }

        public string DESCRIPCION
        {
            set { this._DESCRIPCION = value; }
            get { return this._DESCRIPCION; }
        }

        public string NOMBRE
        {
            set { this._NOMBRE = value; }
            get { return this._NOMBRE; }
        }

        public int COD_CATEGORIA
        {
            set { this._COD_CATEGORIA = value; }
            get { return this._COD_CATEGORIA; }
        }

        public string AUTOR
        {
            set { this._AUTOR = value; }
            get { return this._AUTOR; }
        }

        public DateTime FECHA
        {
            set { this._FECHA = value; }
            get { return this._FECHA; }
        }

        public string NOTAS
        {
            set { this._NOTAS = value; }
            get { return this._NOTAS; }
        }

        public string CLAVES
        {
            set { this._CLAVES = value; }
            get { return this._CLAVES; }
        }

        public string ID_GUID
        {
            set { this._ID_GUID = value; }
            get { return this._ID_GUID; }
        }

        #endregion

        #region Constructores

        public ClienteActividadDocumento()
        {
            Init();
        }

        /// <summary>
        /// Resets to zero codes, empty strings and a MinValue date. LlenaDatos keeps these values
        /// for NULL or empty columns.
        /// </summary>
        void Init()
        {
            //Inicializacion de datos

            _ID_COMPANY = Globals.ID_COMPANY;
            _COD_CLIENTE = 0;
            _COD_ACTIVIDAD = 0;
            _COD_DOCUMENTO = 0;
            _DESCRIPCION = String.Empty;
            _NOMBRE = String.Empty;
            _COD_CATEGORIA = 0;
            _AUTOR = String.Empty;
            _FECHA = DateTime.MinValue;
            _NOTAS = String.Empty;
            _CLAVES = String.Empty;
            _ID_GUID = String.Empty;
        }

        #endregion

        #region Operaciones de Mantenimiento

        /// <summary>
        /// Needs COD_CLIENTE, COD_ACTIVIDAD and TRANS set beforehand. Any COD_DOCUMENTO set earlier
        /// is replaced, and afterwards the property holds the inserted code. Returns whatever
        /// EjecutarComandoSQL gives back.
        /// </summary>
        public int Insert()
        {
            string sSQL;
            int iResultado;
            ListaParamsProc listaParams = new ListaParamsProc();

            ConsultaClienteActividadDocumento consulta = new ConsultaClienteActividadDocumento();
            // Sharing TRANS makes the numbering lookup and the INSERT run on the same transaction.
            consulta.TRANS = TRANS;
            // Example: if RecuperaId returns 2 for this client and activity, the document gets
            // code 3; if it returns 0, the document gets 1.
            this.COD_DOCUMENTO = consulta.RecuperaId(this.COD_CLIENTE, this.COD_ACTIVIDAD) + 1;

            sSQL = "INSERT INTO CLIENTE_ACTIVIDAD_DOCUMENTO(ID_COMPANY, COD_CLIENTE, COD_ACTIVIDAD, COD_DOCUMENTO, DESCRIPCION," +
                " NOMBRE, COD_CATEGORIA, AUTOR, FECHA, NOTAS, CLAVES, ID_GUID) " +
                " VALUES(@ID_COMPANY, @COD_CLIENTE, @COD_ACTIVIDAD, @COD_DOCUMENTO, @DESCRIPCION," +
                " @NOMBRE, @COD_CATEGORIA, @AUTOR, @FECHA, @NOTAS, @CLAVES, @ID_GUID);";

            // The company comes from Globals, not from the ID_COMPANY property.
            listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParams.Add("COD_CLIENTE", SqlDbType.Int, this.COD_CLIENTE);
            listaParams.Add("COD_ACTIVIDAD", SqlDbType.Int, this.COD_ACTIVIDAD);
            listaParams.Add("COD_DOCUMENTO", SqlDbType.Int, this.COD_DOCUMENTO);
            listaParams.Add("DESCRIPCION", SqlDbType.VarChar, this.DESCRIPCION);
            listaParams.Add("NOMBRE", SqlDbType.VarChar, this.NOMBRE);
            listaParams.Add("COD_CATEGORIA", SqlDbType.Int, this.COD_CATEGORIA);
            listaParams.Add("AUTOR", SqlDbType.VarChar, this.AUTOR);
            // SqlDbType.Date keeps only the calendar day. MinValue becomes NULL instead of a date
            // outside SQL's range.
            if (this.FECHA == DateTime.MinValue)
                listaParams.Add("FECHA", SqlDbType.Date, DBNull.Value);
            else
                listaParams.Add("FECHA", SqlDbType.Date, this.FECHA);
            listaParams.Add("NOTAS", SqlDbType.VarChar, this.NOTAS);
            listaParams.Add("CLAVES", SqlDbType.VarChar, this.CLAVES);
            listaParams.Add("ID_GUID", SqlDbType.VarChar, this.ID_GUID);

            iResultado = InterfaceSQL.EjecutarComandoSQL(sSQL, listaParams, TRANS);
            return iResultado;
        }

        /// <summary>
        /// Rewrites every non-key column of the row matched by the four key columns. The SET
        /// assigns the keys their own values, so a document cannot be moved to another activity or
        /// client this way. No audit columns are written for documents here.
        /// </summary>
        public int Update()
        {
            string sSQL;
            int iResultado;
            ListaParamsProc listaParams = new ListaParamsProc();

            sSQL = " UPDATE CLIENTE_ACTIVIDAD_DOCUMENTO SET ID_COMPANY=@ID_COMPANY, COD_CLIENTE=@COD_CLIENTE, COD_ACTIVIDAD=@COD_ACTIVIDAD, COD_DOCUMENTO=@COD_DOCUMENTO," +
    " DESCRIPCION=@DESCRIPCION, NOMBRE=@NOMBRE, COD_CATEGORIA=@COD_CATEGORIA, AUTOR=@AUTOR, FECHA=@FECHA, NOTAS=@NOTAS, CLAVES=@CLAVES," +
    " ID_GUID=@ID_GUID" +
    " WHERE ID_COMPANY=@ID_COMPANY AND COD_CLIENTE=@COD_CLIENTE AND COD_ACTIVIDAD=@COD_ACTIVIDAD AND COD_DOCUMENTO=@COD_DOCUMENTO;";

            listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParams.Add("COD_CLIENTE", SqlDbType.Int, this.COD_CLIENTE);
            listaParams.Add("COD_ACTIVIDAD", SqlDbType.Int, this.COD_ACTIVIDAD);
            listaParams.Add("COD_DOCUMENTO", SqlDbType.Int, this.COD_DOCUMENTO);
            listaParams.Add("DESCRIPCION", SqlDbType.VarChar, this.DESCRIPCION);
            listaParams.Add("NOMBRE", SqlDbType.VarChar, this.NOMBRE);
            listaParams.Add("COD_CATEGORIA", SqlDbType.Int, this.COD_CATEGORIA);
            listaParams.Add("AUTOR", SqlDbType.VarChar, this.AUTOR);
            // Uses the same NULL mapping as Insert, so setting FECHA back to MinValue erases the
            // stored date.
            if (this.FECHA == DateTime.MinValue)
                listaParams.Add("FECHA", SqlDbType.Date, DBNull.Value);
            else
                listaParams.Add("FECHA", SqlDbType.Date, this.FECHA);
            listaParams.Add("NOTAS", SqlDbType.VarChar, this.NOTAS);
            listaParams.Add("CLAVES", SqlDbType.VarChar, this.CLAVES);
            listaParams.Add("ID_GUID", SqlDbType.VarChar, this.ID_GUID);            

            iResultado = InterfaceSQL.EjecutarComandoSQL(sSQL, listaParams, TRANS);
            return iResultado;
        }

        /// <summary>
        /// Removes only the row matched by all four keys. The activity row in CLIENTE_ACTIVIDAD is
        /// not touched.
        /// </summary>
        public int Delete()
        {
            string sSQL;
            int iResultado;
            ListaParamsProc listaParams = new ListaParamsProc();

            sSQL = " DELETE FROM CLIENTE_ACTIVIDAD_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY AND COD_CLIENTE=@COD_CLIENTE AND COD_ACTIVIDAD=@COD_ACTIVIDAD AND COD_DOCUMENTO=@COD_DOCUMENTO;";

            listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParams.Add("COD_CLIENTE", SqlDbType.Int, this.COD_CLIENTE);
            listaParams.Add("COD_ACTIVIDAD", SqlDbType.Int, this.COD_ACTIVIDAD);
            listaParams.Add("COD_DOCUMENTO", SqlDbType.Int, this.COD_DOCUMENTO);

            iResultado = InterfaceSQL.EjecutarComandoSQL(sSQL, listaParams, TRANS);
            return iResultado;
        }

        /// <summary>
        /// Follows the same rule as ClienteActividad.LlenaDatos: a property changes only when its
        /// column exists and its text is non-empty. NULL columns therefore keep the Init defaults
        /// or earlier values, and a narrower result set fills just the columns it has.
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
            if (dr.Table.Columns.IndexOf("COD_DOCUMENTO") != -1)
            {
                if (dr["COD_DOCUMENTO"].ToString().Length > 0)
                    COD_DOCUMENTO = Convert.ToInt32(dr["COD_DOCUMENTO"]);
            }
            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
            {
                if (dr["DESCRIPCION"].ToString().Length > 0)
                    DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
            }
            if (dr.Table.Columns.IndexOf("NOMBRE") != -1)
            {
                if (dr["NOMBRE"].ToString().Length > 0)
                    NOMBRE = Convert.ToString(dr["NOMBRE"]);
            }
            if (dr.Table.Columns.IndexOf("COD_CATEGORIA") != -1)
            {
                if (dr["COD_CATEGORIA"].ToString().Length > 0)
                    COD_CATEGORIA = Convert.ToInt32(dr["COD_CATEGORIA"]);
            }
            if (dr.Table.Columns.IndexOf("AUTOR") != -1)
            {
                if (dr["AUTOR"].ToString().Length > 0)
                    AUTOR = Convert.ToString(dr["AUTOR"]);
            }
            // A NULL date leaves FECHA at MinValue, which a later Update writes back as NULL.
            if (dr.Table.Columns.IndexOf("FECHA") != -1)
            {
                if (dr["FECHA"].ToString().Length > 0)
                    FECHA = Convert.ToDateTime(dr["FECHA"]);
            }
            if (dr.Table.Columns.IndexOf("NOTAS") != -1)
            {
                if (dr["NOTAS"].ToString().Length > 0)
                    NOTAS = Convert.ToString(dr["NOTAS"]);
            }
            if (dr.Table.Columns.IndexOf("CLAVES") != -1)
            {
                if (dr["CLAVES"].ToString().Length > 0)
                    CLAVES = Convert.ToString(dr["CLAVES"]);
            }
            if (dr.Table.Columns.IndexOf("ID_GUID") != -1)
            {
                if (dr["ID_GUID"].ToString().Length > 0)
                    ID_GUID = Convert.ToString(dr["ID_GUID"]);
            }           
        }
        #endregion
    }
}
