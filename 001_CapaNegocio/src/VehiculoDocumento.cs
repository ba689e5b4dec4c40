/*
 * Maps rows of the VEHICULO_DOCUMENTO and VEHICULO_FOTO tables, limited to the current
 * Globals.ID_COMPANY, to entity objects and back. Each entity class holds one row's columns and
 * writes itself with parameterized INSERT, UPDATE and DELETE statements through InterfaceSQL. Each
 * query class runs the SELECTs and turns result rows into entities by calling that entity's
 * LlenaDatos on a new or default object. The database does not generate document codes:
 * VehiculoDocumento.Insert asks ConsultaVehiculoDocumento.RecuperaId for the vehicle's current
 * maximum and adds one. An unset date is DateTime.MinValue in memory and NULL in the table, and
 * LlenaDatos leaves NULL columns at the defaults that Init sets.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    #region VEHICULO_DOCUMENTO
    /// <summary> 
    /// Clase que representa un vehiculodocumento
    /// </summary>
    public class VehiculoDocumento : ObjetoTransaccional
    {
        #region Variables
        private string _sOrigenError;
        /// <summary>
        /// Together with the company, COD_VEHICULO and COD_DOCUMENTO form the key that Update and
        /// Delete match on. COD_DOCUMENTO is numbered per vehicle, because RecuperaId takes the
        /// maximum only within one vehicle.
        /// </summary>
        private int _COD_VEHICULO;
        private int _COD_DOCUMENTO;
        private string _DESCRIPCION;
        private string _NOMBRE;
        private int _COD_CATEGORIA;
        private string _AUTOR;
        /// <summary>
        /// DateTime.MinValue marks "no date". Insert and Update send NULL for it, and LlenaDatos
        /// leaves it in place when the column is NULL, so a missing date survives a
        /// load-then-update cycle.
        /// </summary>
        private DateTime _FECHA;
        private string _NOTAS;
        private string _CLAVES;
        private string _ID_GUID;
        private bool _VISIBLE_DRIVER;
        #endregion

        public int COD_VEHICULO
        {
            get { return this._COD_VEHICULO; }
            set { this._COD_VEHICULO = value; }
        }

        public int COD_DOCUMENTO
        {
            get { return this._COD_DOCUMENTO; }
            set { this._COD_DOCUMENTO = value; }
        }

        public string DESCRIPCION
        {
            get { return this._DESCRIPCION; }
            set { this._DESCRIPCION = value; }
        }

        public string NOMBRE
        {
            get { return this._NOMBRE; }
            set { this._NOMBRE = value; }
        }

        public int COD_CATEGORIA
        {
            get { return this._COD_CATEGORIA; }
            set { this._COD_CATEGORIA = value; }
        }

        public string AUTOR
        {
            get { return this._AUTOR; }
            set { this._AUTOR = value; }
        }

        public DateTime FECHA
        {
            get { return this._FECHA; }
            set { this._FECHA = value; }
        }

        public string NOTAS
        {
            get { return this._NOTAS; }
            set { this._NOTAS = value; }
        }

        public string CLAVES
        {
            get { return this._CLAVES; }
            set { this._CLAVES = value; }
        }

        public string ID_GUID
        {
            get { return this._ID_GUID; }
            set { this._ID_GUID = value; }
        }

        public bool VISIBLE_DRIVER
        {
            get { return this._VISIBLE_DRIVER; }
            set { this._VISIBLE_DRIVER = value; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public VehiculoDocumento()
        {
            Init();
        }

        /// <summary>
        /// Inicializa
        /// </summary>
        private void Init()
        {
            // Gives every field a defined default (zero codes, empty strings, the MinValue date,
            // false), so LlenaDatos can skip NULL or absent columns and still leave usable values.
            this._COD_VEHICULO = 0;
            this.COD_DOCUMENTO = 0;
            this._DESCRIPCION = string.Empty;
            this._NOMBRE = string.Empty;
            this._COD_CATEGORIA = 0;
            this._AUTOR = string.Empty;
            this._FECHA = DateTime.MinValue;
            this._NOTAS = string.Empty;
            this._CLAVES = string.Empty;
            this._ID_GUID = string.Empty;
            this._VISIBLE_DRIVER = false;
        }

        /// <summary>
        /// Inserta en la base de datos
        /// </summary>
        /// <returns></returns>
        public int Insert()
        {
            string sComando;
            int iRetorno;
            ListaParamsProc lParametros = new ListaParamsProc();
            // The query object takes this entity's TRANS, so the MAX lookup for the next document
            // code runs inside the same transaction as the INSERT that follows.
            ConsultaVehiculoDocumento of_VehiculoDocumento = new ConsultaVehiculoDocumento();
            of_VehiculoDocumento.TRANS = TRANS;

            sComando = @"INSERT INTO VEHICULO_DOCUMENTO
                        (ID_COMPANY, COD_VEHICULO, COD_DOCUMENTO, DESCRIPCION, NOMBRE, COD_CATEGORIA, AUTOR, FECHA, NOTAS, CLAVES, ID_GUID, VISIBLE_DRIVER)
                     VALUES(@ID_COMPANY, @COD_VEHICULO, @COD_DOCUMENTO, @DESCRIPCION, @NOMBRE, @COD_CATEGORIA, @AUTOR, @FECHA, @NOTAS, @CLAVES, @ID_GUID, @VISIBLE_DRIVER);";

            lParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParametros.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
            // The new code is the vehicle's current maximum plus one. With documents 1, 2 and 5
            // stored, RecuperaId returns 5 and the row gets 6. With none, the NULL maximum reads
            // as 0 and the row gets 1. If the lookup throws, RecuperaId returns -1 and the row
            // gets 0. The computed value is not copied into COD_DOCUMENTO, so the object keeps its
            // previous code after the insert.
            lParametros.Add("COD_DOCUMENTO", SqlDbType.Int, of_VehiculoDocumento.RecuperaId(COD_VEHICULO) + 1);
            lParametros.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            lParametros.Add("NOMBRE", SqlDbType.VarChar, NOMBRE);
            lParametros.Add("COD_CATEGORIA", SqlDbType.Int, COD_CATEGORIA);
            lParametros.Add("AUTOR", SqlDbType.VarChar, AUTOR);
            // MinValue is stored as NULL. Any other value is sent as SqlDbType.Date, so only the
            // date part reaches the column and the time of day is dropped.
            if (FECHA == DateTime.MinValue) lParametros.Add("FECHA", SqlDbType.Date, DBNull.Value); else lParametros.Add("FECHA", SqlDbType.Date, FECHA);
            lParametros.Add("NOTAS", SqlDbType.VarChar, NOTAS);
            lParametros.Add("CLAVES", SqlDbType.VarChar, CLAVES);
            lParametros.Add("ID_GUID", SqlDbType.VarChar, ID_GUID);
            lParametros.Add("VISIBLE_DRIVER", SqlDbType.Bit, VISIBLE_DRIVER);
            
            // Ejecutar la consulta SQL
            iRetorno = InterfaceSQL.EjecutarComandoSQL(sComando, lParametros, TRANS);

            // Returns whatever InterfaceSQL.EjecutarComandoSQL reports for the statement. Nothing
            // in this method inspects it.
            return iRetorno;
        }

        /// <summary>
        /// Modifica en la base de datos
        /// </summary>
        /// <returns></returns>
        public int Update()
        {
            string sComando;
            int iRetorno;
            ListaParamsProc lParametros = new ListaParamsProc();

            // The SET clause writes COD_VEHICULO from the same parameter the WHERE clause filters
            // on, so the row stays under its vehicle. COD_DOCUMENTO and ID_COMPANY are only used
            // to find the row. Both codes held by the object must therefore identify an existing
            // document, as they do after LlenaDatos.
            sComando = @"UPDATE VEHICULO_DOCUMENTO SET COD_VEHICULO=@COD_VEHICULO, DESCRIPCION=@DESCRIPCION, NOMBRE=@NOMBRE, COD_CATEGORIA=@COD_CATEGORIA, AUTOR=@AUTOR, FECHA=@FECHA, NOTAS=@NOTAS, CLAVES=@CLAVES, ID_GUID=@ID_GUID, VISIBLE_DRIVER=@VISIBLE_DRIVER WHERE ID_COMPANY = @ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO AND COD_DOCUMENTO=@COD_DOCUMENTO;";

            lParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParametros.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
            lParametros.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);
            lParametros.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            lParametros.Add("NOMBRE", SqlDbType.VarChar, NOMBRE);
            lParametros.Add("COD_CATEGORIA", SqlDbType.Int, COD_CATEGORIA);
            lParametros.Add("AUTOR", SqlDbType.VarChar, AUTOR);
            // Uses the same NULL rule as Insert, so an object loaded from a row with a NULL date
            // writes NULL back rather than the year-one minimum.
            if (FECHA == DateTime.MinValue) lParametros.Add("FECHA", SqlDbType.Date, DBNull.Value); else lParametros.Add("FECHA", SqlDbType.Date, FECHA);
            lParametros.Add("NOTAS", SqlDbType.VarChar, NOTAS);
            lParametros.Add("CLAVES", SqlDbType.VarChar, CLAVES);
            lParametros.Add("ID_GUID", SqlDbType.VarChar, ID_GUID);
            lParametros.Add("VISIBLE_DRIVER", SqlDbType.Bit, VISIBLE_DRIVER);
            
            // Ejecutar la consulta SQL
            iRetorno = InterfaceSQL.EjecutarComandoSQL(sComando, lParametros, TRANS);

            return iRetorno;
        }

        /// <summary>
        /// Borrar la entrada en la base de datos
        /// </summary>
        /// <returns></returns>
        public int Delete()
        {
            string sComando;
            int iRetorno;
            ListaParamsProc lParametros = new ListaParamsProc();

            // Deletes by the same three-part key as Update, so other documents of the same vehicle
            // are left in place.
            sComando = "DELETE FROM VEHICULO_DOCUMENTO WHERE ID_COMPANY = @ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO AND COD_DOCUMENTO=@COD_DOCUMENTO;";

            lParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParametros.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
            lParametros.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);
            
            // Ejecutar la consulta SQL
            iRetorno = InterfaceSQL.EjecutarComandoSQL(sComando, lParametros, TRANS);

            return iRetorno;
        }

        /// <summary>
        /// Cargar los datos de un DataRow en el objeto actual
        /// </summary>
        /// <param name="dr"></param>
        public void LlenaDatos(DataRow dr)
        {

            // Reads COD_VEHICULO without checking that the column exists or holds a value. The row
            // must carry a non-null COD_VEHICULO, since Convert.ToInt32 throws on DBNull.Value and
            // the indexer throws on a missing column.
            this.COD_VEHICULO = System.Convert.ToInt32(dr["COD_VEHICULO"]);
            if (dr.Table.Columns.IndexOf("COD_VEHICULO") != -1)
            {
                if (dr["COD_VEHICULO"].ToString().Length > 0)
                    this.COD_VEHICULO = System.Convert.ToInt32(dr["COD_VEHICULO"]);
            }

            // Each remaining column is copied only when the table has it and its text form is
            // non-empty. DBNull.Value prints as an empty string, so NULL columns keep the Init
            // default. This lets the method fill objects both from SELECT * and from narrower or
            // joined result sets.
            if (dr.Table.Columns.IndexOf("COD_DOCUMENTO") != -1)
            {
                if (dr["COD_DOCUMENTO"].ToString().Length > 0)
                    this.COD_DOCUMENTO = System.Convert.ToInt32(dr["COD_DOCUMENTO"]);
            }

            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
            {
                if (dr["DESCRIPCION"].ToString().Length > 0)
                    this.DESCRIPCION = System.Convert.ToString(dr["DESCRIPCION"]);
            }

            if (dr.Table.Columns.IndexOf("NOMBRE") != -1)
            {
                if (dr["NOMBRE"].ToString().Length > 0)
                    this.NOMBRE = System.Convert.ToString(dr["NOMBRE"]);
            }

            if (dr.Table.Columns.IndexOf("COD_CATEGORIA") != -1)
            {
                if (dr["COD_CATEGORIA"].ToString().Length > 0)
                    this.COD_CATEGORIA = System.Convert.ToInt32(dr["COD_CATEGORIA"]);                
            }

            if (dr.Table.Columns.IndexOf("AUTOR") != -1)
            {
                if (dr["AUTOR"].ToString().Length > 0)
                    this.AUTOR = System.Convert.ToString(dr["AUTOR"]);
            }

            if (dr.Table.Columns.IndexOf("FECHA") != -1)
            {
                // A NULL date leaves FECHA at DateTime.MinValue, and Update turns that back into
                // NULL.
                if (dr["FECHA"].ToString().Length > 0)
                    this.FECHA = System.Convert.ToDateTime(dr["FECHA"]);
            }

            if (dr.Table.Columns.IndexOf("NOTAS") != -1)
            {
                if (dr["NOTAS"].ToString().Length > 0)
                    this.NOTAS = System.Convert.ToString(dr["NOTAS"]);
            }

            if (dr.Table.Columns.IndexOf("CLAVES") != -1)
            {
                if (dr["CLAVES"].ToString().Length > 0)
                    this.CLAVES = System.Convert.ToString(dr["CLAVES"]);
            }

            if (dr.Table.Columns.IndexOf("ID_GUID") != -1)
            {
                if (dr["ID_GUID"].ToString().Length > 0)
                    this.ID_GUID = System.Convert.ToString(dr["ID_GUID"]);
            }

            if (dr.Table.Columns.IndexOf("VISIBLE_DRIVER") != -1)
            {
                // A bit column arrives as a bool, which Convert.ToBoolean passes through
                // unchanged.
                if (dr["VISIBLE_DRIVER"].ToString().Length > 0)
                    this.VISIBLE_DRIVER = System.Convert.ToBoolean(dr["VISIBLE_DRIVER"]);
            }

        }

    }

    /// <summary>
    /// Consulta
    /// </summary>
    public class ConsultaVehiculoDocumento : ObjetoTransaccional
    {
        /// <summary>
        /// Holds the query class's type name, which is prefixed to the message of every exception
        /// this class rethrows. It is joined directly to the original text with no separator, for
        /// example "Capa_Negocio.ConsultaVehiculoDocumento" followed by the SQL error message.
        /// </summary>
        private string _sOrigenError;

        /// <summary>
        /// Constructor
        /// </summary>
        public ConsultaVehiculoDocumento()
        {
            Init();
        }

        /// <summary>
        /// Inicializa
        /// </summary>
        private void Init()
        {
            this._sOrigenError = this.GetType().ToString();
        }

        /// <summary>
        /// Obtiene un registro de la base de datos
        /// </summary>
        /// <returns></returns>
        public DataTable ConsultaGrid(int CodVehiculo)
        {
            
            // Lists one vehicle's documents, newest FECHA first. The inner join with
            // DOCUMENTO_CATEGORIA drops any document whose category has no row for the same
            // company. The category description is aliased DESC_CAT so it does not clash with the
            // document's own DESCRIPCION.
            DataTable oTabla;
            ListaParamsProc lParamsConsulta=new ListaParamsProc();

            try
            {
                //asignación de parámetros  
                lParamsConsulta.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lParamsConsulta.Add("COD_VEHICULO",SqlDbType.Int, CodVehiculo);

                // Ejecutar la consulta SQL
                oTabla = InterfaceSQL.EjecutarConsultaSQL("SELECT V.*, CAT.COD_CATEGORIA, CAT.DESCRIPCION AS DESC_CAT FROM VEHICULO_DOCUMENTO V JOIN DOCUMENTO_CATEGORIA CAT ON (V.ID_COMPANY=CAT.ID_COMPANY AND V.COD_CATEGORIA=CAT.COD_CATEGORIA) WHERE V.ID_COMPANY=@ID_COMPANY AND COD_VEHICULO = @COD_VEHICULO ORDER BY FECHA DESC", lParamsConsulta, TRANS);

            }
            catch (Exception ex)
            {
                // A failure is rethrown as a plain Exception that carries only the prefixed
                // message text.
                throw new Exception(this._sOrigenError + ex.Message);
            }

            // Devolver información
            return oTabla;
        }

        /// <summary>
        /// Obtiene un registro de la base de datos
        /// </summary>
        /// <returns></returns>
        public DataTable ConsultaGridGestorDocumental()
        {

            // Lists every document of the company across all vehicles, ordered by vehicle code.
            // The result adds the category description (as CATEGORIA) and the vehicle's MATRICULA.
            // Both joins are inner, so a document missing either its category or its vehicle row
            // is left out.
            DataTable oTabla;
            ListaParamsProc lParamsConsulta = new ListaParamsProc();
            lParamsConsulta.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            try
            {
                // Ejecutar la consulta SQL
                oTabla = InterfaceSQL.EjecutarConsultaSQL(@"SELECT D.COD_DOCUMENTO, D.COD_VEHICULO, V.MATRICULA, D.FECHA, D.DESCRIPCION, C.DESCRIPCION CATEGORIA, D.AUTOR, D.VISIBLE_DRIVER 
                                                            FROM VEHICULO_DOCUMENTO D 
                                                            JOIN DOCUMENTO_CATEGORIA C ON (D.ID_COMPANY = C.ID_COMPANY AND D.COD_CATEGORIA = C.COD_CATEGORIA)
                                                            JOIN VEHICULO V ON (D.ID_COMPANY = V.ID_COMPANY AND D.COD_VEHICULO = V.COD_VEHICULO)
                                                            WHERE D.ID_COMPANY = @ID_COMPANY
                                                            ORDER BY D.COD_VEHICULO", lParamsConsulta);

            }
            catch (Exception ex)
            {
                throw new Exception(this._sOrigenError + ex.Message);
            }

            // Devolver información
            return oTabla;
        }

        /// <summary>
        /// Obtiene un registro de la base de datos
        /// </summary>
        /// <returns></returns>
        public DataTable ConsultaFicha(int CodVehiculo, int CodDocumento)
        {

            // Fetches the full row of one document by company, vehicle and document code. The
            // table comes back empty when no such document exists.
            DataTable oTabla;
            ListaParamsProc lParamsConsulta = new ListaParamsProc();

            try
            {
                //asignación de parámetros
				lParamsConsulta.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lParamsConsulta.Add("COD_VEHICULO",SqlDbType.Int, CodVehiculo);
                lParamsConsulta.Add("COD_DOCUMENTO", SqlDbType.Int, CodDocumento);
                
                // Ejecutar la consulta SQL
                oTabla = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM VEHICULO_DOCUMENTO WHERE ID_COMPANY = @ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO AND COD_DOCUMENTO=@COD_DOCUMENTO", lParamsConsulta, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(this._sOrigenError + ex.Message);
            }

            // Devolver información
            return oTabla;
        }

        /// <summary>
        /// Carga los datos que satisfacen la consulta en un objeto VehiculoDocumento
        /// </summary>
        /// <returns></returns>
        public List<VehiculoDocumento> CargarGrid(int CodVehiculo)
        {
            // Builds one new VehiculoDocumento per row of ConsultaGrid, keeping that query's
            // newest-first order. An empty result gives an empty list, not null. This method does
            // not set TRANS on the objects it creates.
            VehiculoDocumento oVehiculoDocumento;
            List<VehiculoDocumento> lVehiculoDocumentos = new List<VehiculoDocumento>();
            foreach (DataRow dr in ConsultaGrid(CodVehiculo).Rows)
            {
                oVehiculoDocumento = new VehiculoDocumento();
                oVehiculoDocumento.LlenaDatos(dr);                
                lVehiculoDocumentos.Add(oVehiculoDocumento);
            }

            return lVehiculoDocumentos;
        }

        /// <summary>
        /// Carga los datos que satisfacen la consulta en un objeto VehiculoDocumento
        /// </summary>
        /// <returns></returns>
        public VehiculoDocumento CargarFicha(int CodVehiculo, int CodDocumento)
        {
            // Starts from a default object and lets LlenaDatos overwrite it for each returned row.
            // When no document matches, the caller gets codes of 0 and empty fields instead of
            // null.
            VehiculoDocumento oVehiculoDocumento = new VehiculoDocumento();
            foreach (DataRow dr in ConsultaFicha(CodVehiculo, CodDocumento).Rows)
            {
                oVehiculoDocumento.LlenaDatos(dr);
            }

            return oVehiculoDocumento;
        }

        #region Utilidades
        /// <summary>
        /// Comprueba si existe el código
        /// </summary>
        /// <param name="iKey">Key field</param>
        /// <returns></returns>
        public bool Existe(int iKey)
        {
            // Answers whether vehicle iKey has at least one document in the current company. It
            // filters only on COD_VEHICULO, not on any document code.
            string sComando;
            DataTable oTabla;
            ListaParamsProc lParamsConsulta=new ListaParamsProc();

            //asignación de parámetros
            lParamsConsulta.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            // Preparar el comando
            sComando = "SELECT COD_VEHICULO FROM VEHICULO_DOCUMENTO WHERE ID_COMPANY = @ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO;";
            lParamsConsulta.Add("COD_VEHICULO", SqlDbType.Int, iKey);

            // Ejecutar la consulta SQL
            try
            {
                oTabla = InterfaceSQL.EjecutarConsultaSQL(sComando, lParamsConsulta, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(this._sOrigenError + ex.Message);
            }


            //Si hay alguna fila es que existe, si no nunca va a haber dos datos iguales
            if (oTabla.Rows.Count == 0) 
                return false;
            else 
                return true;
        }

        /// <summary>
        /// Recuperación del identificador en caso de que no sea un autonumérico
        /// </summary>
        /// <returns></returns>
        public int RecuperaId(int COD_VEHICULO)
        {
            // Returns the highest COD_DOCUMENTO stored for the vehicle. Insert adds one to this
            // value to number a new document.
            string sComando;
            DataTable oTabla;
            ListaParamsProc lParamsConsulta=new ListaParamsProc();

            //paramatros de consulta
            lParamsConsulta.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParamsConsulta.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);

            // Preparar el comando
            sComando = "SELECT MAX(COD_DOCUMENTO) AS MAX_REG FROM VEHICULO_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO;";

            // Ejecutar la consulta SQL
            try
            {
                oTabla = InterfaceSQL.EjecutarConsultaSQL(sComando, lParamsConsulta, TRANS);
            }
            catch (Exception)
            {
                // Unlike the other queries here, a failure is not rethrown. It is reported as -1,
                // which makes Insert use 0 as the new document code.
                return -1;
            }

            // MAX over no matching rows still yields one row holding NULL; its text is empty, so a
            // vehicle without documents returns 0. The loop returns on its first pass, so it reads
            // only the first row. The final return covers a result with no rows at all.
            foreach (DataRow dr in oTabla.Rows)
            {
                string s = dr["MAX_REG"].ToString();
                if (s == string.Empty)
                    return 0;
                return System.Convert.ToInt32(s);
            }

            return 0;
        }

        #endregion
    }

    #endregion VEHICULO_DOCUMENTO

    /// <summary>
    /// Holds one VEHICULO_FOTO row. Unlike VehiculoDocumento, it stores ID_COMPANY, captured from
    /// Globals.ID_COMPANY at construction. Insert writes that stored value, while Update and Delete
    /// read Globals.ID_COMPANY again at call time.
    /// </summary>
    public class VehiculoFoto : ObjetoTransaccional
    {
        #region Variables
        private int _ID_COMPANY;
        private int _COD_VEHICULO;
        /// <summary>
        /// After Init this is -1, which marks a photo whose code has not been loaded from a row.
        /// </summary>
        private int _COD_FOTO;
        private string _NOMBRE;
        private string _AUTOR;
        private DateTime _FECHA;
        private string _ID_GUID;
        #endregion

        public int ID_COMPANY
        {
            get { return this._ID_COMPANY; }
            set { this._ID_COMPANY = value; }
        }

        public int COD_VEHICULO
        {
            get { return this._COD_VEHICULO; }
            set { this._COD_VEHICULO = value; }
        }

        public int COD_FOTO
        {
            get { return this._COD_FOTO; }
            set { this._COD_FOTO = value; }
        }

        public string NOMBRE
        {
            get { return this._NOMBRE; }
            set { this._NOMBRE = value; }
        }

        public string AUTOR
        {
            get { return this._AUTOR; }
            set { this._AUTOR = value; }
        }

        public DateTime FECHA
        {
            get { return this._FECHA; }
            set { this._FECHA = value; }
        }

        public string ID_GUID
        {
            get { return this._ID_GUID; }
            set { this._ID_GUID = value; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public VehiculoFoto()
        {
            Init();
        }

        /// <summary>
        /// Inicializa
        /// </summary>
        public void Init()
        {
            // Codes start at -1 rather than 0. The company is fixed to the value
            // Globals.ID_COMPANY has when the object is built.
            this._ID_COMPANY = Globals.ID_COMPANY;
            this.COD_VEHICULO = -1;
            this.COD_FOTO = -1;
            this.NOMBRE = string.Empty;
            this.AUTOR = string.Empty;
            this.FECHA = DateTime.MinValue;
            this.ID_GUID = string.Empty;
        }

        /// <summary>
        /// Inserta en la base de datos
        /// </summary>
        /// <returns></returns>
        public int Insert(SqlConnection conn)
        {
            string sComando;
            int iRetorno;
            ListaParamsProc lParametros = new ListaParamsProc();
            ConsultaVehiculoFoto of_Vehiculofoto = new ConsultaVehiculoFoto();
            of_Vehiculofoto.TRANS = TRANS;

            sComando = @"INSERT INTO VEHICULO_FOTO
                        (ID_COMPANY, COD_VEHICULO, COD_FOTO, NOMBRE, AUTOR, FECHA, ID_GUID)
                     VALUES (@ID_COMPANY, @COD_VEHICULO, @COD_FOTO, @NOMBRE, @AUTOR, @FECHA, @ID_GUID);";

            lParametros.Add("ID_COMPANY", SqlDbType.Int, ID_COMPANY);
            lParametros.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
            lParametros.Add("COD_FOTO", SqlDbType.Int, 1);
            // Text columns of the photo table are sent as NVarChar, whereas the document table
            // uses VarChar.
            lParametros.Add("NOMBRE", SqlDbType.NVarChar, NOMBRE);
            lParametros.Add("AUTOR", SqlDbType.NVarChar, AUTOR);
            if (FECHA == DateTime.MinValue) lParametros.Add("FECHA", SqlDbType.Date, DBNull.Value); else lParametros.Add("FECHA", SqlDbType.Date, FECHA);
            lParametros.Add("ID_GUID", SqlDbType.NVarChar, ID_GUID);
            
            // Ejecutar la consulta SQL
            iRetorno = InterfaceSQL.EjecutarComandoSQL(sComando, lParametros, conn, true, TRANS);

            // Returns whatever the InterfaceSQL overload that takes the connection and TRANS
            // reports. Nothing here checks it.
            return iRetorno;
        }

        /// <summary>
        /// Modifica en la base de datos
        /// </summary>
        /// <returns></returns>
        public int Update()
        {
            string sComando;
            int iRetorno;
            ListaParamsProc lParametros = new ListaParamsProc();

            // Matches on company, vehicle and COD_FOTO. The SET clause rewrites both codes from
            // the same parameters it filters on, so the key stays unchanged. This statement goes
            // through the InterfaceSQL overload that receives no TRANS.
            sComando = @"UPDATE VEHICULO_FOTO SET COD_VEHICULO=@COD_VEHICULO, COD_FOTO=@COD_FOTO, NOMBRE=@NOMBRE, AUTOR=@AUTOR, FECHA=@FECHA, ID_GUID=@ID_GUID 
                         WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO AND COD_FOTO=@COD_FOTO;";

            lParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParametros.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
            lParametros.Add("NOMBRE", SqlDbType.NVarChar, NOMBRE);
            lParametros.Add("COD_FOTO", SqlDbType.Int, COD_FOTO);
            lParametros.Add("AUTOR", SqlDbType.NVarChar, AUTOR);
            // Same date rule as the document entity: MinValue becomes NULL, and any other value
            // keeps only its date part.
            if (FECHA == DateTime.MinValue) lParametros.Add("FECHA", SqlDbType.Date, DBNull.Value); else lParametros.Add("FECHA", SqlDbType.Date, FECHA);
            lParametros.Add("ID_GUID", SqlDbType.NVarChar, ID_GUID);
            
            // Ejecutar la consulta SQL
            iRetorno = InterfaceSQL.EjecutarComandoSQL(sComando, lParametros);

            return iRetorno;
        }

        /// <summary>
        /// Borrar la entrada en la base de datos
        /// </summary>
        /// <returns></returns>
        public int Delete()
        {
            string sComando;
            int iRetorno;
            ListaParamsProc lParametros = new ListaParamsProc();

            // The filter has no COD_FOTO, so this removes every photo of the vehicle within the
            // company, not only the one this object holds.
            sComando = "DELETE FROM VEHICULO_FOTO WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO;";

            lParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParametros.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);           
            
            // Ejecutar la consulta SQL
            iRetorno = InterfaceSQL.EjecutarComandoSQL(sComando, lParametros);

            return iRetorno;
        }

        /// <summary>
        /// Cargar los datos de un DataRow en el objeto actual
        /// </summary>
        /// <param name="dr"></param>
        public void LlenaDatos(DataRow dr)
        {
            // COD_VEHICULO is parsed from its text with no check, so a NULL column gives an empty
            // string and Convert.ToInt32 throws. The other columns follow the same
            // skip-if-absent-or-empty rule as the document entity's LlenaDatos.
            this.COD_VEHICULO = Convert.ToInt32(dr["COD_VEHICULO"].ToString());

            if (dr.Table.Columns.IndexOf("COD_FOTO") != -1)
            {
                if (dr["COD_FOTO"].ToString().Length > 0)
                    this.COD_FOTO = Convert.ToInt32(dr["COD_FOTO"].ToString());
            }

            if (dr.Table.Columns.IndexOf("NOMBRE") != -1)
            {
                if (dr["NOMBRE"].ToString().Length > 0)
                    this.NOMBRE = dr["NOMBRE"].ToString();
            }

            if (dr.Table.Columns.IndexOf("AUTOR") != -1)
            {
                if (dr["AUTOR"].ToString().Length > 0)
                    this.AUTOR = dr["AUTOR"].ToString();
            }

            if (dr.Table.Columns.IndexOf("FECHA") != -1)
            {
                // The date makes a round trip through its string form. DateTime.ToString and
                // Convert.ToDateTime both use the current culture, so the two steps agree as long
                // as that culture does not change in between.
                if (dr["FECHA"].ToString().Length > 0)
                    this.FECHA = Convert.ToDateTime(dr["FECHA"].ToString());
            }

            if (dr.Table.Columns.IndexOf("ID_GUID") != -1)
            {
                if (dr["ID_GUID"].ToString().Length > 0)
                    this.ID_GUID = dr["ID_GUID"].ToString();
            }
        }

        /// <summary>
        /// Consulta
        /// </summary>
        public class ConsultaVehiculoFoto : ObjetoTransaccional
        {
            /// <summary>
            /// Plays the same prefix role as in ConsultaVehiculoDocumento. For this nested class,
            /// GetType().ToString() joins the outer and inner type names with '+'.
            /// </summary>
            private string _sOrigenError;

            /// <summary>
            /// Constructor
            /// </summary>
            public ConsultaVehiculoFoto()
            {
                Init();
            }

            /// <summary>
            /// Inicializa
            /// </summary>
            private void Init()
            {
                this._sOrigenError = this.GetType().ToString();
            }

            /// <summary>
            /// Obtiene un registro de la base de datos
            /// </summary>
            /// <returns></returns>
            public DataTable ConsultaGrid(int codVEHICULO)
            {
                // Lists the vehicle's photos with no ORDER BY, so rows come back in whatever order
                // the database returns them. Like the other photo queries, it runs without TRANS.
                DataTable oTabla;
                ListaParamsProc lParamsConsulta = new ListaParamsProc();

                try
                {
                    //asignación de parámetros
                    lParamsConsulta.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                    lParamsConsulta.Add("COD_VEHICULO", SqlDbType.Int, codVEHICULO);
                    // Ejecutar la consulta SQL
                    oTabla = InterfaceSQL.EjecutarConsultaSQL("SELECT ID_COMPANY, COD_VEHICULO, COD_FOTO, NOMBRE, AUTOR, FECHA, ID_GUID FROM VEHICULO_FOTO WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO = @COD_VEHICULO", lParamsConsulta);

                }
                catch (Exception ex)
                {
                    throw new Exception(this._sOrigenError + ex.Message);
                }

                // Devolver información
                return oTabla;
            }

            /// <summary>
            /// Obtiene un registro de la base de datos
            /// </summary>
            /// <returns></returns>
            public DataTable ConsultaFicha(int codVEHICULO)
            {

                // Returns every photo row of the vehicle, not a single photo, because the query
                // filters only on company and vehicle.
                DataTable oTabla;
                ListaParamsProc lParamsConsulta = new ListaParamsProc();

                try
                {
                    //asignación de parámetros
                    lParamsConsulta.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                    lParamsConsulta.Add("COD_VEHICULO", SqlDbType.Int, codVEHICULO);
                    // Ejecutar la consulta SQL
                    oTabla = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM VEHICULO_FOTO WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO", lParamsConsulta);
                }
                catch (Exception ex)
                {
                    throw new Exception(this._sOrigenError + ex.Message);
                }

                // Devolver información
                return oTabla;
            }

            /// <summary>
            /// Carga los datos que satisfacen la consulta en un objeto VehiculoFoto
            /// </summary>
            /// <returns></returns>
            public List<VehiculoFoto> CargarGrid(int codVEHICULO)
            {
                // Creates one new VehiculoFoto per row of ConsultaGrid. An empty result gives an
                // empty list.
                VehiculoFoto oVehiculoFoto;
                List<VehiculoFoto> lVehiculoFotos = new List<VehiculoFoto>();
                foreach (DataRow dr in ConsultaGrid(codVEHICULO).Rows)
                {
                    oVehiculoFoto = new VehiculoFoto();
                    oVehiculoFoto.LlenaDatos(dr);
                    lVehiculoFotos.Add(oVehiculoFoto);
                }

                return lVehiculoFotos;
            }

            /// <summary>
            /// Carga los datos que satisfacen la consulta en un objeto VehiculoFoto
            /// </summary>
            /// <returns></returns>
            public VehiculoFoto CargarFicha(int codVEHICULO)
            {
                // Every returned row is loaded into the same object, so when a vehicle has several
                // photos the last row read wins. When it has none, the object keeps the Init
                // defaults, with both codes at -1.
                VehiculoFoto oVehiculoFoto = new VehiculoFoto();
                foreach (DataRow dr in ConsultaFicha(codVEHICULO).Rows)
                {
                    oVehiculoFoto.LlenaDatos(dr);
                }

                return oVehiculoFoto;
            }

            #region Utilidades
            /// <summary>
            /// Returns the highest COD_FOTO of the vehicle, or 0 when it has none, since MAX over
            /// no rows is NULL and reads as an empty string. Unlike the document version, a failed
            /// query is rethrown with the class prefix instead of returning -1.
            /// </summary>
            public int RecuperaId(int COD_VEHICULO)
            {
                string sComando;
                DataTable oTabla;
                ListaParamsProc lParamsConsulta = new ListaParamsProc();

                //paramatros de consulta
                lParamsConsulta.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lParamsConsulta.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);

                // Preparar el comando
                sComando = "SELECT MAX(COD_FOTO) AS MAX_REG FROM VEHICULO_FOTO WHERE ID_COMPANY = @ID_COMPANY AND COD_VEHICULO = @COD_VEHICULO;";

                // Ejecutar la consulta SQL
                try
                {
                    oTabla = InterfaceSQL.EjecutarConsultaSQL(sComando, lParamsConsulta);
                }
                catch (Exception ex)
                {
                    throw new Exception(this._sOrigenError + ex.Message);
                }

                // Only the first row is read, because the loop returns on its first pass. The
                // final return handles a result with no rows.
                foreach (DataRow dr in oTabla.Rows)
                {
                    string s = dr["MAX_REG"].ToString();
                    if (s == string.Empty)
                        return 0;
                    return Convert.ToInt32(s);
                }

                return 0;
            }
            #endregion
        }
    }
}
