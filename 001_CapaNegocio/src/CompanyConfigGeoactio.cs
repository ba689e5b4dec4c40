/*
 * Stores one company's configuration: two groups of URL, user and password (PRE_ and PRO_), SMTP
 * server settings and a destination mail address. The row is read from a DataRow through
 * LlenaDatos and written with Insert or Update. Both writes use parameterized SQL run by
 * InterfaceSQL.EjecutarComandoSQL. The table key is not a property of this object: every write
 * takes ID_COMPANY from Globals.ID_COMPANY, so the row written belongs to whatever company that
 * global holds at call time. Insert is for a company with no row yet and Update for one that
 * already has one; nothing here checks which case applies.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// In-memory copy of one COMPANY_CONFIG_GEOACTIO row, without its key column.
    /// </summary>
    public class CompanyConfigGeoactio
    {
        /// <summary>
        /// Each string field mirrors a column of the same name; Init starts them all as empty
        /// strings, never null.
        /// </summary>
        private string _PRE_URL;
        private string _PRE_USER;
        private string _PRE_PASSWORD;
        private string _PRO_URL;
        private string _PRO_USER;
        private string _PRO_PASSWORD;
        private string _SMTP_SERVIDOR;
        private string _SMTP_CORREO;
        private string _SMTP_USER;
        private string _SMTP_PASSWORD;
        private string _SMTP_PUERTO;
        private bool _SMTP_ENABLE_SSL;
        private string _CORREO_DESTINO;


        /// <summary>
        /// Plain pass-through properties. Insert and Update bind them with no validation, so an
        /// empty string is written as an empty NVarChar value, not as NULL.
        /// </summary>
        public string PRE_URL { get => _PRE_URL; set => _PRE_URL = value; }
        public string PRE_USER { get => _PRE_USER; set => _PRE_USER = value; }
        public string PRE_PASSWORD { get => _PRE_PASSWORD; set => _PRE_PASSWORD = value; }
        public string PRO_URL { get => _PRO_URL; set => _PRO_URL = value; }
        public string PRO_USER { get => _PRO_USER; set => _PRO_USER = value; }
        public string PRO_PASSWORD { get => _PRO_PASSWORD; set => _PRO_PASSWORD = value; }
        public string SMTP_SERVIDOR { get => _SMTP_SERVIDOR; set => _SMTP_SERVIDOR = value; }
        public string SMTP_CORREO { get => _SMTP_CORREO; set => _SMTP_CORREO = value; }
        public string SMTP_USER { get => _SMTP_USER; set => _SMTP_USER = value; }
        public string SMTP_PASSWORD { get => _SMTP_PASSWORD; set => _SMTP_PASSWORD = value; }
        public string SMTP_PUERTO { get => _SMTP_PUERTO; set => _SMTP_PUERTO = value; }
        public bool SMTP_ENABLE_SSL { get => _SMTP_ENABLE_SSL; set => _SMTP_ENABLE_SSL = value; }
        public string CORREO_DESTINO { get => _CORREO_DESTINO; set => _CORREO_DESTINO = value; }


        /// <summary>
        /// Runs Init, so a new instance holds empty strings and SSL off until LlenaDatos or the
        /// setters change them.
        /// </summary>
        public CompanyConfigGeoactio()
        {
            Init();
        }

        /// <summary>
        /// Empty strings matter here because LlenaDatos skips missing or empty columns, so those
        /// fields keep these defaults.
        /// </summary>
        private void Init()
        {
            _PRE_URL = String.Empty;
            _PRE_USER = String.Empty;
            _PRE_PASSWORD = String.Empty;
            _PRO_URL = String.Empty;
            _PRO_USER = String.Empty;
            _PRO_PASSWORD = String.Empty;
            _SMTP_SERVIDOR = String.Empty;
            _SMTP_CORREO = String.Empty;
            _SMTP_USER = String.Empty;
            _SMTP_PASSWORD = String.Empty;
            _SMTP_PUERTO = String.Empty;
            // SSL defaults to off; only a non-empty SMTP_ENABLE_SSL column in LlenaDatos or an
            // explicit set turns it on.
            _SMTP_ENABLE_SSL = false;
            _CORREO_DESTINO = String.Empty;

        }

        /// <summary>
        /// Insertar registro en la base de datos.
        /// </summary>
        /// <returns>Si el valor es nulo, hubo un error en la creación.
        /// Si el valor es 1, la inserción se realizó correctamente.
        /// </returns>
		public int Insert()
        {
            string sQry;
            int iResultado;
            // Collects the typed parameters that match the @-names in the query text; each name
            // must match its placeholder.
            ListaParamsProc Param = new ListaParamsProc();

            sQry =
@"INSERT INTO 
	COMPANY_CONFIG_GEOACTIO 
	(
	ID_COMPANY, 
	PRE_URL, 
	PRE_USER, 
	PRE_PASSWORD, 
	PRO_URL, 
	PRO_USER, 
	PRO_PASSWORD, 
	SMTP_SERVIDOR, 
	SMTP_CORREO, 
	SMTP_USER, 
	SMTP_PASSWORD, 
	SMTP_PUERTO, 
	SMTP_ENABLE_SSL, 
	CORREO_DESTINO)
VALUES 
	(
	@ID_COMPANY, 
	@PRE_URL, 
	@PRE_USER, 
	@PRE_PASSWORD, 
	@PRO_URL, 
	@PRO_USER, 
	@PRO_PASSWORD, 
	@SMTP_SERVIDOR, 
	@SMTP_CORREO, 
	@SMTP_USER, 
	@SMTP_PASSWORD, 
	@SMTP_PUERTO, 
	@SMTP_ENABLE_SSL, 
	@CORREO_DESTINO);";

            // The company key comes from Globals.ID_COMPANY rather than from this object. A second
            // Insert for the same company writes another row with that key, unless the database
            // rejects it.
            Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Param.Add("PRE_URL", SqlDbType.NVarChar, PRE_URL);
            Param.Add("PRE_USER", SqlDbType.NVarChar, PRE_USER);
            Param.Add("PRE_PASSWORD", SqlDbType.NVarChar, PRE_PASSWORD);
            Param.Add("PRO_URL", SqlDbType.NVarChar, PRO_URL);
            Param.Add("PRO_USER", SqlDbType.NVarChar, PRO_USER);
            Param.Add("PRO_PASSWORD", SqlDbType.NVarChar, PRO_PASSWORD);
            Param.Add("SMTP_SERVIDOR", SqlDbType.NVarChar, SMTP_SERVIDOR);
            Param.Add("SMTP_CORREO", SqlDbType.NVarChar, SMTP_CORREO);
            Param.Add("SMTP_USER", SqlDbType.NVarChar, SMTP_USER);
            Param.Add("SMTP_PASSWORD", SqlDbType.NVarChar, SMTP_PASSWORD);
            // The port is sent as NVarChar text, as stored, not as a number.
            Param.Add("SMTP_PUERTO", SqlDbType.NVarChar, SMTP_PUERTO);
            // The bool maps to SQL Bit: true becomes 1 and false becomes 0.
            Param.Add("SMTP_ENABLE_SSL", SqlDbType.Bit, SMTP_ENABLE_SSL);
            Param.Add("CORREO_DESTINO", SqlDbType.NVarChar, CORREO_DESTINO);

            // The int returned by InterfaceSQL is passed back unchanged; per the summary, 1 means
            // the row was inserted.
            iResultado = InterfaceSQL.EjecutarComandoSQL(sQry, Param);

            return iResultado;
        }

        /// <summary>
        /// Actualizar registro en la base de datos.
        /// </summary>
        /// <returns>Si el valor es nulo, hubo un error al ejecutar el comando.
        /// Si el valor es 1, se actualizó correctamente.
        /// Si el valor es 0, no se ha ejecutado ninguna acción debido a que no hay ningún registro que cumpla con lo
        /// solicitado en la clausula WHERE.
        /// </returns>
		public int Update()
        {
            string sQry;
            int iResultado;
            ListaParamsProc Param = new ListaParamsProc();
   
            // The WHERE clause matches on ID_COMPANY alone, so the update rewrites every column of
            // the current company's row. Setting ID_COMPANY to the same parameter leaves the key
            // unchanged.
            sQry =
@"UPDATE 
	COMPANY_CONFIG_GEOACTIO 
SET 
	ID_COMPANY = @ID_COMPANY, 
	PRE_URL = @PRE_URL, 
	PRE_USER = @PRE_USER, 
	PRE_PASSWORD = @PRE_PASSWORD, 
	PRO_URL = @PRO_URL, 
	PRO_USER = @PRO_USER, 
	PRO_PASSWORD = @PRO_PASSWORD, 
	SMTP_SERVIDOR = @SMTP_SERVIDOR, 
	SMTP_CORREO = @SMTP_CORREO, 
	SMTP_USER = @SMTP_USER, 
	SMTP_PASSWORD = @SMTP_PASSWORD, 
	SMTP_PUERTO = @SMTP_PUERTO, 
	SMTP_ENABLE_SSL = @SMTP_ENABLE_SSL, 
	CORREO_DESTINO = @CORREO_DESTINO 
WHERE 
	ID_COMPANY = @ID_COMPANY;";

            // Uses the same global key as the WHERE clause, so a call made after
            // Globals.ID_COMPANY changes updates a different company's row.
            Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Param.Add("PRE_URL", SqlDbType.NVarChar, PRE_URL);
            Param.Add("PRE_USER", SqlDbType.NVarChar, PRE_USER);
            Param.Add("PRE_PASSWORD", SqlDbType.NVarChar, PRE_PASSWORD);
            Param.Add("PRO_URL", SqlDbType.NVarChar, PRO_URL);
            Param.Add("PRO_USER", SqlDbType.NVarChar, PRO_USER);
            Param.Add("PRO_PASSWORD", SqlDbType.NVarChar, PRO_PASSWORD);
            Param.Add("SMTP_SERVIDOR", SqlDbType.NVarChar, SMTP_SERVIDOR);
            Param.Add("SMTP_CORREO", SqlDbType.NVarChar, SMTP_CORREO);
            Param.Add("SMTP_USER", SqlDbType.NVarChar, SMTP_USER);
            Param.Add("SMTP_PASSWORD", SqlDbType.NVarChar, SMTP_PASSWORD);
            Param.Add("SMTP_PUERTO", SqlDbType.NVarChar, SMTP_PUERTO);
            Param.Add("SMTP_ENABLE_SSL", SqlDbType.Bit, SMTP_ENABLE_SSL);
            Param.Add("CORREO_DESTINO", SqlDbType.NVarChar, CORREO_DESTINO);

            // Returns the affected-row count from InterfaceSQL; 0 means no row exists for the
            // company, and Insert is needed instead.
            iResultado = InterfaceSQL.EjecutarComandoSQL(sQry, Param);

            return iResultado;
        }

        /// <summary>
        /// Este método llena los datos en base a los nombres de columna de la base de datos.
        /// </summary>
        /// <param name="dr"> Recibe valores de DataRow.
        /// Solo se asignan las columnas presentes y con valor.
        /// </param>

		public void LlenaDatos(System.Data.DataRow dr)
        {
            // Each column is copied only if the row's table has it and its text form is not empty.
            // DBNull.ToString() gives an empty string, so NULL and '' both leave the current value
            // in place. Example: a row with PRE_URL NULL keeps PRE_URL as the empty string set by
            // Init.
            if (dr.Table.Columns.IndexOf("PRE_URL") != -1)
                if (dr["PRE_URL"].ToString().Length > 0)
                    PRE_URL = Convert.ToString(dr["PRE_URL"]);
            if (dr.Table.Columns.IndexOf("PRE_USER") != -1)
                if (dr["PRE_USER"].ToString().Length > 0)
                    PRE_USER = Convert.ToString(dr["PRE_USER"]);
            if (dr.Table.Columns.IndexOf("PRE_PASSWORD") != -1)
                if (dr["PRE_PASSWORD"].ToString().Length > 0)
                    PRE_PASSWORD = Convert.ToString(dr["PRE_PASSWORD"]);
            if (dr.Table.Columns.IndexOf("PRO_URL") != -1)
                if (dr["PRO_URL"].ToString().Length > 0)
                    PRO_URL = Convert.ToString(dr["PRO_URL"]);
            if (dr.Table.Columns.IndexOf("PRO_USER") != -1)
                if (dr["PRO_USER"].ToString().Length > 0)
                    PRO_USER = Convert.ToString(dr["PRO_USER"]);
            if (dr.Table.Columns.IndexOf("PRO_PASSWORD") != -1)
                if (dr["PRO_PASSWORD"].ToString().Length > 0)
                    PRO_PASSWORD = Convert.ToString(dr["PRO_PASSWORD"]);
            if (dr.Table.Columns.IndexOf("SMTP_SERVIDOR") != -1)
                if (dr["SMTP_SERVIDOR"].ToString().Length > 0)
                    SMTP_SERVIDOR = Convert.ToString(dr["SMTP_SERVIDOR"]);
            if (dr.Table.Columns.IndexOf("SMTP_CORREO") != -1)
                if (dr["SMTP_CORREO"].ToString().Length > 0)
                    SMTP_CORREO = Convert.ToString(dr["SMTP_CORREO"]);
            if (dr.Table.Columns.IndexOf("SMTP_USER") != -1)
                if (dr["SMTP_USER"].ToString().Length > 0)
                    SMTP_USER = Convert.ToString(dr["SMTP_USER"]);
            if (dr.Table.Columns.IndexOf("SMTP_PASSWORD") != -1)
                if (dr["SMTP_PASSWORD"].ToString().Length > 0)
                    SMTP_PASSWORD = Convert.ToString(dr["SMTP_PASSWORD"]);
            if (dr.Table.Columns.IndexOf("SMTP_PUERTO") != -1)
                if (dr["SMTP_PUERTO"].ToString().Length > 0)
                    SMTP_PUERTO = Convert.ToString(dr["SMTP_PUERTO"]);
            // The empty check runs before Convert.ToBoolean, so a NULL column does not reach the
            // conversion; any other value must be convertible to bool or Convert throws.
            if (dr.Table.Columns.IndexOf("SMTP_ENABLE_SSL") != -1)
                if (dr["SMTP_ENABLE_SSL"].ToString().Length > 0)
                    SMTP_ENABLE_SSL = Convert.ToBoolean(dr["SMTP_ENABLE_SSL"]);
            if (dr.Table.Columns.IndexOf("CORREO_DESTINO") != -1)
                if (dr["CORREO_DESTINO"].ToString().Length > 0)
                    CORREO_DESTINO = Convert.ToString(dr["CORREO_DESTINO"]);


        }

    }
}
