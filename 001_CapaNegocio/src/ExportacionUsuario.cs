/*
 * Models one user-export record: it can be filled from a DataRow, saved as a row of
 * EXPORTACION_USUARIO, and used to upload the exported file. The constructor resets the fields,
 * then either the setters or LlenaDatos load the values. Insert computes the next export id, binds
 * every column as a typed parameter and runs the statement through InterfaceSQL. Upload hands
 * RUTA_EXPORTACION and a file name built from ID_GUID to GestionArchivos. The ID_GUID value is
 * shared by the database row and the uploaded file name.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Capa_Negocio.Documentos;

namespace Capa_Negocio
{
    /// <summary>
    /// Setting ID_COMPANY or EQUIPO on an instance does not change what Insert writes, because
    /// Insert binds Globals.ID_COMPANY and Globals.MaquinaNombrePC for those columns.
    /// </summary>
    public class ExportacionUsuario
    {
        #region Propiedades

        /// <summary>
        /// Init does not touch this field, so a new instance holds 0 until a setter or LlenaDatos
        /// assigns it.
        /// </summary>
        private int _ID_COMPANY;
        public int ID_COMPANY
        {
            get { return _ID_COMPANY; }
            set { _ID_COMPANY = value; }
        }

        private int _ID_EXPORTACION;
        public int ID_EXPORTACION
        {
            get { return _ID_EXPORTACION; }
            set { _ID_EXPORTACION = value; }
        }

        /// <summary>
        /// DateTime.MinValue marks "no date". Init sets it, and Insert turns it into a database
        /// NULL.
        /// </summary>
        private DateTime _FECHA_HORA;
        public DateTime FECHA_HORA
        {
            get { return _FECHA_HORA; }
            set { _FECHA_HORA = value; }
        }

        private string _PANTALLA_ACTIVA;
        public string PANTALLA_ACTIVA
        {
            get { return _PANTALLA_ACTIVA; }
            set { _PANTALLA_ACTIVA = value; }
        }

        private string _RUTA_EXPORTACION;
        public string RUTA_EXPORTACION
        {
            get { return _RUTA_EXPORTACION; }
            set { _RUTA_EXPORTACION = value; }
        }

        private int _COD_USUARIO;
        public int COD_USUARIO
        {
            get { return _COD_USUARIO; }
            set { _COD_USUARIO = value; }
        }

        private string _NOMBRE_USUARIO;
        public string NOMBRE_USUARIO
        {
            get { return _NOMBRE_USUARIO; }
            set { _NOMBRE_USUARIO = value; }
        }

        private string _FORMATO_EXPORTACION;
        public string FORMATO_EXPORTACION
        {
            get { return _FORMATO_EXPORTACION; }
            set { _FORMATO_EXPORTACION = value; }
        }
        
        private int _NUMERO_REGISTROS;
        public int NUMERO_REGISTROS
        {
            get { return _NUMERO_REGISTROS; }
            set { _NUMERO_REGISTROS = value; }
        }

        private string _EQUIPO;
        public string EQUIPO
        {
            get { return _EQUIPO; }
            set { _EQUIPO = value; }
        }

        private string _MOTIVO;
        public string MOTIVO
        {
            get { return _MOTIVO; }
            set { _MOTIVO = value; }
        }

        /// <summary>
        /// Insert stores this value, and Upload uses it as the base name of the uploaded file, so
        /// both must be set before either call.
        /// </summary>
        private string _ID_GUID;
        public string ID_GUID
        {
            get { return _ID_GUID; }
            set { _ID_GUID = value; }
        }

        #endregion

        #region Constructor

        public ExportacionUsuario()
        {
            Init();
        }

        /// <summary>
        /// Gives each string a non-null empty value. LlenaDatos can leave these defaults in place
        /// when a column is missing or empty.
        /// </summary>
        private void Init()
        {
            _ID_EXPORTACION = 0;
            _FECHA_HORA = DateTime.MinValue;
            _PANTALLA_ACTIVA = string.Empty;
            _RUTA_EXPORTACION = string.Empty;
            _COD_USUARIO = 0;
            _NOMBRE_USUARIO = string.Empty;
            _FORMATO_EXPORTACION = string.Empty;
            _EQUIPO = string.Empty;
            _NUMERO_REGISTROS = 0;
            _MOTIVO = string.Empty;
            _ID_GUID = string.Empty;
        }

        #endregion

        #region Guardar

        /// <summary>
        /// The return value is passed through unchanged from InterfaceSQL.EjecutarComandoSQL.
        /// Callers should read ID_EXPORTACION after this call, because the method overwrites it.
        /// </summary>
        public int Insert()
        {
            int retorno;

            ListaParamsProc parametros = new ListaParamsProc();

            string consulta =
                @"INSERT INTO
	                        EXPORTACION_USUARIO(
		                        ID_COMPANY,
		                        ID_EXPORTACION,
		                        FECHA_HORA,
		                        PANTALLA_ACTIVA,
		                        RUTA_EXPORTACION,
		                        COD_USUARIO,
		                        NOMBRE_USUARIO,
		                        FORMATO_EXPORTACION,
		                        NUMERO_REGISTROS,
                                EQUIPO,
		                        MOTIVO,
                                ID_GUID
	                        )
                        VALUES
	                        (
		                        @ID_COMPANY,
		                        @ID_EXPORTACION,
		                        @FECHA_HORA,
		                        @PANTALLA_ACTIVA,
		                        @RUTA_EXPORTACION,
		                        @COD_USUARIO,
		                        @NOMBRE_USUARIO,
		                        @FORMATO_EXPORTACION,
		                        @NUMERO_REGISTROS,
                                @EQUIPO,
		                        @MOTIVO,
                                @ID_GUID
	                        );
                            
                        ";

            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // The id is the value from RecuperaId plus one. For example, a result of 41 gives this
            // record 42. Any id set before the call is replaced.
            ID_EXPORTACION = new ConsultaExportacionUsuario().RecuperaId() + 1;
            parametros.Add("ID_EXPORTACION", SqlDbType.Int, ID_EXPORTACION);
         
            // An unset date (MinValue) is stored as DBNull rather than as the minimum DateTime.
            if (FECHA_HORA == DateTime.MinValue)
                parametros.Add("FECHA_HORA", SqlDbType.DateTime, DBNull.Value);
            else
                parametros.Add("FECHA_HORA", SqlDbType.DateTime, FECHA_HORA);

            parametros.Add("PANTALLA_ACTIVA", SqlDbType.VarChar, PANTALLA_ACTIVA);
            parametros.Add("RUTA_EXPORTACION", SqlDbType.VarChar, RUTA_EXPORTACION);
            parametros.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO);
            parametros.Add("NOMBRE_USUARIO", SqlDbType.VarChar, NOMBRE_USUARIO);
            parametros.Add("FORMATO_EXPORTACION", SqlDbType.VarChar, FORMATO_EXPORTACION);
            parametros.Add("NUMERO_REGISTROS", SqlDbType.Int, NUMERO_REGISTROS);
            // The machine name comes from Globals, not from the EQUIPO property, and it is bound
            // as NVarChar.
            parametros.Add("EQUIPO", SqlDbType.NVarChar, Globals.MaquinaNombrePC);
            parametros.Add("MOTIVO", SqlDbType.NVarChar, MOTIVO);
            parametros.Add("ID_GUID", SqlDbType.VarChar, ID_GUID);

            retorno = InterfaceSQL.EjecutarComandoSQL(consulta, parametros);
            
            return retorno;
        }

        /// <summary>
        /// The file name is ID_GUID concatenated directly with the extension. So ID_GUID "abc" with
        /// ".xlsx" gives "abc.xlsx", but "xlsx" without the dot would give "abcxlsx". The result is
        /// the value GestionArchivos.Upload returns.
        /// </summary>
        public bool Upload(string extensionFichero)
        {
            bool subida;

            subida = GestionArchivos.Upload(RUTA_EXPORTACION, "EXPORT_", ID_GUID + extensionFichero);

            return subida;
        }

        /// <summary>
        /// Each property is copied only when the row's table has that column and the cell's string
        /// form is non-empty. DBNull converts to an empty string, so a NULL cell leaves the current
        /// value (the Init default on a fresh object). A non-numeric text in an int column makes
        /// Convert.ToInt32 throw.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            // The company always comes from Globals, whatever the row holds.
            ID_COMPANY = Globals.ID_COMPANY;

            // Checking IndexOf first lets rows from queries that select only some columns be
            // loaded without an exception.
            if (dr.Table.Columns.IndexOf("ID_EXPORTACION") != -1)
                if (dr["ID_EXPORTACION"].ToString().Length > 0)
                    ID_EXPORTACION = Convert.ToInt32(dr["ID_EXPORTACION"]);
            // Convert.ToDateTime accepts a DateTime cell directly and parses other values as text.
            if (dr.Table.Columns.IndexOf("FECHA_HORA") != -1)
                if (dr["FECHA_HORA"].ToString().Length > 0)
                    FECHA_HORA = Convert.ToDateTime(dr["FECHA_HORA"]);
            if (dr.Table.Columns.IndexOf("PANTALLA_ACTIVA") != -1)
                if (dr["PANTALLA_ACTIVA"].ToString().Length > 0)
                    PANTALLA_ACTIVA = Convert.ToString(dr["PANTALLA_ACTIVA"]);
            if (dr.Table.Columns.IndexOf("RUTA_EXPORTACION") != -1)
                if (dr["RUTA_EXPORTACION"].ToString().Length > 0)
                    RUTA_EXPORTACION = Convert.ToString(dr["RUTA_EXPORTACION"]);
            // A user code stored as text must still be a valid integer string, or Convert.ToInt32
            // throws.
            if (dr.Table.Columns.IndexOf("COD_USUARIO") != -1)
                if (dr["COD_USUARIO"].ToString().Length > 0)
                    COD_USUARIO = Convert.ToInt32(dr["COD_USUARIO"]);
            if (dr.Table.Columns.IndexOf("NOMBRE_USUARIO") != -1)
                if (dr["NOMBRE_USUARIO"].ToString().Length > 0)
                    NOMBRE_USUARIO = Convert.ToString(dr["NOMBRE_USUARIO"]);
            if (dr.Table.Columns.IndexOf("FORMATO_EXPORTACION") != -1)
                if (dr["FORMATO_EXPORTACION"].ToString().Length > 0)
                    FORMATO_EXPORTACION = Convert.ToString(dr["FORMATO_EXPORTACION"]);
            if (dr.Table.Columns.IndexOf("NUMERO_REGISTROS") != -1)
                if (dr["NUMERO_REGISTROS"].ToString().Length > 0)
                    NUMERO_REGISTROS = Convert.ToInt32(dr["NUMERO_REGISTROS"]);
            if (dr.Table.Columns.IndexOf("EQUIPO") != -1)
                if (dr["EQUIPO"].ToString().Length > 0)
                    EQUIPO = Convert.ToString(dr["EQUIPO"]);
            if (dr.Table.Columns.IndexOf("MOTIVO") != -1)
                if (dr["MOTIVO"].ToString().Length > 0)
                    MOTIVO = Convert.ToString(dr["MOTIVO"]);
            // The GUID is kept as a string exactly as read. Upload later appends the extension to
            // it unchanged.
            if (dr.Table.Columns.IndexOf("ID_GUID") != -1)
                if (dr["ID_GUID"].ToString().Length > 0)
                    ID_GUID = Convert.ToString(dr["ID_GUID"]);
        }


        #endregion
    }
}
