/*
 * Holds one row of the CONDUCTOR_PERMISOS_MOBILE table in memory and writes it back with
 * parameterized SQL. Callers fill the properties, by hand or from a DataRow through LlenaDatos,
 * and then call Insert, Update or Delete. Each of those builds a fresh parameter list and passes
 * it, together with TRANS, to InterfaceSQL.EjecutarComandoSQL. The row is addressed by the pair
 * Globals.ID_COMPANY and COD_CONDUCTOR, so the company is taken from global state at call time
 * rather than from the object. The constructor runs Init, which sets the values that any property
 * left unset or unread keeps.
 */
using System.Data;

namespace Capa_Negocio
{

    /// <summary>
    /// Every column except ID_COMPANY has a same-named property here. TRANS, used by all three
    /// write methods, is not declared in this class, so it is inherited through
    /// ObjetoTransaccional.
    /// </summary>
    public class ConductorPermisosMobile : ObjetoTransaccional
    {
        
        /// <summary>
        /// Together with Globals.ID_COMPANY this forms the row key in the WHERE clauses of Update
        /// and Delete. It is also the only column LlenaDatos reads without first checking that it
        /// exists and is non-empty.
        /// </summary>
        private int _COD_CONDUCTOR;
        public int COD_CONDUCTOR
        {
            get
            {
                return _COD_CONDUCTOR;
            }
            set
            {
                _COD_CONDUCTOR = value;
            }
        }

        /// <summary>
        /// Like the other int properties below, GPS passes values straight to its backing field
        /// with no validation. Any int, including a negative one, reaches the database unchanged,
        /// and the stored value is whatever the caller or LlenaDatos last assigned.
        /// </summary>
        private int _GPS;
        public int GPS
        {
            get
            {
                return _GPS;
            }
            set
            {
                _GPS = value;
            }
        }

        private int _SERVICIOS;
        public int SERVICIOS
        {
            get
            {
                return _SERVICIOS;
            }
            set
            {
                _SERVICIOS = value;
            }
        }

        private int _SERVICIOS_GASTOS;
        public int SERVICIOS_GASTOS
        {
            get
            {
                return _SERVICIOS_GASTOS;
            }
            set
            {
                _SERVICIOS_GASTOS = value;
            }
        }

        private int _SERVICIOS_CIERRE;
        public int SERVICIOS_CIERRE
        {
            get
            {
                return _SERVICIOS_CIERRE;
            }
            set
            {
                _SERVICIOS_CIERRE = value;
            }
        }

        private int _SERVICIOS_FIRMA_CLIENTE;
        public int SERVICIOS_FIRMA_CLIENTE
        {
            get
            {
                return _SERVICIOS_FIRMA_CLIENTE;
            }
            set
            {
                _SERVICIOS_FIRMA_CLIENTE = value;
            }
        }

        private int _SERVICIOS_INCIDENCIAS;
        public int SERVICIOS_INCIDENCIAS
        {
            get
            {
                return _SERVICIOS_INCIDENCIAS;
            }
            set
            {
                _SERVICIOS_INCIDENCIAS = value;
            }
        }

        private int _SERVICIOS_DIETAS;
        public int SERVICIOS_DIETAS
        {
            get
            {
                return _SERVICIOS_DIETAS;
            }
            set
            {
                _SERVICIOS_DIETAS = value;
            }
        }

        private int _LAVADOS;
        public int LAVADOS
        {
            get
            {
                return _LAVADOS;
            }
            set
            {
                _LAVADOS = value;
            }
        }

        private int _JORNADAS;
        public int JORNADAS
        {
            get
            {
                return _JORNADAS;
            }
            set
            {
                _JORNADAS = value;
            }
        }

        private int _DISCOS;
        public int DISCOS
        {
            get
            {
                return _DISCOS;
            }
            set
            {
                _DISCOS = value;
            }
        }

        private int _REPOSTAJES;
        public int REPOSTAJES
        {
            get
            {
                return _REPOSTAJES;
            }
            set
            {
                _REPOSTAJES = value;
            }
        }

        private int _INCIDENCIAS;
        public int INCIDENCIAS
        {
            get
            {
                return _INCIDENCIAS;
            }
            set
            {
                _INCIDENCIAS = value;
            }
        }

        private int _REVISION_VEHICULO;
        public int REVISION_VEHICULO
        {
            get
            {
                return _REVISION_VEHICULO;
            }
            set
            {
                _REVISION_VEHICULO = value;
            }
        }

        private int _CHEQUEO_VEHICULO;
        public int CHEQUEO_VEHICULO
        {
            get
            {
                return _CHEQUEO_VEHICULO;
            }
            set
            {
                _CHEQUEO_VEHICULO = value;
            }
        }

        private int _CONDUCTOR_CAMBIO_VEHICULO;
        public int CONDUCTOR_CAMBIO_VEHICULO
        {
            get
            {
                return _CONDUCTOR_CAMBIO_VEHICULO;
            }
            set
            {
                _CONDUCTOR_CAMBIO_VEHICULO = value;
            }
        }

        private int _REVISION_VEHICULO_VISTA_GLOBAL;
        public int REVISION_VEHICULO_VISTA_GLOBAL
        {
            get
            {
                return _REVISION_VEHICULO_VISTA_GLOBAL;
            }
            set
            {
                _REVISION_VEHICULO_VISTA_GLOBAL = value;
            }
        }

        private int _JORNADAS_MODO_FICHAR;
        public int JORNADAS_MODO_FICHAR
        {
            get
            {
                return _JORNADAS_MODO_FICHAR;
            }
            set
            {
                _JORNADAS_MODO_FICHAR = value;
            }
        }

        private int _MANUALES_EMPRESA;
        public int MANUALES_EMPRESA
        {
            get
            {
                return _MANUALES_EMPRESA;
            }
            set
            {
                _MANUALES_EMPRESA = value;
            }
        }

        private int _NOMINAS;
        public int NOMINAS
        {
            get
            {
                return _NOMINAS;
            }
            set
            {
                _NOMINAS = value;
            }
        }

        private int _CONDUCTOR_DOCUMENTO;
        public int CONDUCTOR_DOCUMENTO
        {
            get
            {
                return _CONDUCTOR_DOCUMENTO;
            }
            set
            {
                _CONDUCTOR_DOCUMENTO = value;
            }
        }

        private int _CONDUCTOR_LAVADO;
        public int CONDUCTOR_LAVADO
        {
            get
            {
                return _CONDUCTOR_LAVADO;
            }
            set
            {
                _CONDUCTOR_LAVADO = value;
            }
        }

        private int _BLOQUEO_VEHICULOS;
        public int BLOQUEO_VEHICULOS
        {
            get
            {
                return _BLOQUEO_VEHICULOS;
            }
            set
            {
                _BLOQUEO_VEHICULOS = value;
            }
        }

        /// <summary>
        /// This is the only string property. Init starts it at string.Empty rather than null,
        /// Insert and Update bind it as VarChar, and LlenaDatos keeps its prior value when the row
        /// holds an empty or NULL value.
        /// </summary>
        private string _BOOKINGGO_ID;
        public string BOOKINGGO_ID
        {
            get
            {
                return _BOOKINGGO_ID;
            }
            set
            {
                _BOOKINGGO_ID = value;
            }
        }

        private int _VEHICULO_DOCUMENTO;
        public int VEHICULO_DOCUMENTO
        {
            get
            {
                return _VEHICULO_DOCUMENTO;
            }
            set
            {
                _VEHICULO_DOCUMENTO = value;
            }
        }

        private int _CREAR_SERVICIO;
        public int CREAR_SERVICIO
        {
            get
            {
                return _CREAR_SERVICIO;
            }
            set
            {
                _CREAR_SERVICIO = value;
            }
        }

        /// <summary>
        /// Runs Init so a fresh instance carries the defaults that Insert and Update would write
        /// for any property the caller leaves untouched.
        /// </summary>
        public ConductorPermisosMobile()
        {

            Init();
        }       

        /// <summary>
        /// The int assignments repeat the default of 0 that fields already have; the assignment
        /// that changes anything is BOOKINGGO_ID, which would otherwise start as null. Init is
        /// private and called only from the constructor, so LlenaDatos does not reset an existing
        /// instance. Reading a second row into the same object keeps the first row's values for
        /// every column the second row omits or holds as NULL.
        /// </summary>
        private void Init()
        {
            COD_CONDUCTOR = 0;
            GPS = 0;
            SERVICIOS = 0;
            SERVICIOS_GASTOS = 0;
            SERVICIOS_CIERRE = 0;
            SERVICIOS_FIRMA_CLIENTE = 0;
            SERVICIOS_INCIDENCIAS = 0;
            SERVICIOS_DIETAS = 0;
            LAVADOS = 0;
            JORNADAS = 0;
            DISCOS = 0;
            REPOSTAJES = 0;
            INCIDENCIAS = 0;
            REVISION_VEHICULO = 0;
            CHEQUEO_VEHICULO = 0;
            CONDUCTOR_CAMBIO_VEHICULO = 0;
            REVISION_VEHICULO_VISTA_GLOBAL = 0;
            JORNADAS_MODO_FICHAR = 0;
            MANUALES_EMPRESA = 0;
            NOMINAS = 0;
            CONDUCTOR_DOCUMENTO = 0;
            CONDUCTOR_LAVADO = 0;
            BLOQUEO_VEHICULOS = 0;
            // When BOOKINGGO_ID is never assigned or loaded, Insert and Update hand this empty
            // string to ListaParamsProc.
            BOOKINGGO_ID = string.Empty;
            VEHICULO_DOCUMENTO = 0;
            CREAR_SERVICIO = 0;

        }

        /// <summary>
        /// Adds a row for the current Globals.ID_COMPANY and COD_CONDUCTOR, writing every property.
        /// Nothing here checks for an existing row, so a duplicate key is accepted or rejected by
        /// the table's own constraints. The value from EjecutarComandoSQL is returned unchanged.
        /// </summary>
        public int Insert()
        {
            int retorno;
            // The list is built anew on each call, so repeated calls on the same object never
            // carry parameters over.
            ListaParamsProc _ListaParametros = new ListaParamsProc();
            // The column list and the VALUES list must stay in the same order, with one
            // placeholder per column. To add a column, extend both lists here and add an Add call
            // below with the same name. The Add calls already put BOOKINGGO_ID before
            // VEHICULO_DOCUMENTO while these lists have them the other way round, so keep the
            // names in step, not the positions.
            string sqlQuery =
            "INSERT INTO " +
            "   CONDUCTOR_PERMISOS_MOBILE( " +
            "       ID_COMPANY, " +
            "       COD_CONDUCTOR, " +
            "       GPS, " +
            "       SERVICIOS, " +
            "       SERVICIOS_GASTOS, " +
            "       SERVICIOS_CIERRE, " +
            "       SERVICIOS_FIRMA_CLIENTE, " +
            "       SERVICIOS_INCIDENCIAS, " +
            "       SERVICIOS_DIETAS, " +
            "       LAVADOS, " +
            "       JORNADAS, " +
            "       DISCOS, " +
            "       REPOSTAJES, " +
            "       INCIDENCIAS, " +
            "       REVISION_VEHICULO, " +
            "       CHEQUEO_VEHICULO, " +
            "       CONDUCTOR_CAMBIO_VEHICULO, " +
            "       REVISION_VEHICULO_VISTA_GLOBAL, " +
            "       JORNADAS_MODO_FICHAR, " +
            "       MANUALES_EMPRESA, " +
            "       NOMINAS, " +
            "       CONDUCTOR_DOCUMENTO, " +
            "       CONDUCTOR_LAVADO, " +
            "       BLOQUEO_VEHICULOS, " +
            "       VEHICULO_DOCUMENTO, " +
            "       BOOKINGGO_ID,       CREAR_SERVICIO " +
            "   ) VALUES " +
            "   ( " +
            "       @ID_COMPANY, " +
            "       @COD_CONDUCTOR, " +
            "       @GPS, " +
            "       @SERVICIOS, " +
            "       @SERVICIOS_GASTOS, " +
            "       @SERVICIOS_CIERRE, " +
            "       @SERVICIOS_FIRMA_CLIENTE, " +
            "       @SERVICIOS_INCIDENCIAS, " +
            "       @SERVICIOS_DIETAS, " +
            "       @LAVADOS, " +
            "       @JORNADAS, " +
            "       @DISCOS, " +
            "       @REPOSTAJES, " +
            "       @INCIDENCIAS, " +
            "       @REVISION_VEHICULO, " +
            "       @CHEQUEO_VEHICULO, " +
            "       @CONDUCTOR_CAMBIO_VEHICULO, " +
            "       @REVISION_VEHICULO_VISTA_GLOBAL, " +
            "       @JORNADAS_MODO_FICHAR, " +
            "       @MANUALES_EMPRESA, " +
            "       @NOMINAS, " +
            "       @CONDUCTOR_DOCUMENTO, " +
            "       @CONDUCTOR_LAVADO, " +
            "       @BLOQUEO_VEHICULOS, " +
            "       @VEHICULO_DOCUMENTO, " +
            "       @BOOKINGGO_ID,       @CREAR_SERVICIO " +
            "   ); ";

            // ID_COMPANY is read from Globals when the call is made, not from this object. An
            // instance loaded under one company and saved after Globals.ID_COMPANY has changed is
            // written under the new company.
            _ListaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY); 
            _ListaParametros.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR); 
            _ListaParametros.Add("GPS", SqlDbType.Int, GPS); 
            _ListaParametros.Add("SERVICIOS", SqlDbType.Int, SERVICIOS); 
            _ListaParametros.Add("SERVICIOS_GASTOS", SqlDbType.Int, SERVICIOS_GASTOS); 
            _ListaParametros.Add("SERVICIOS_CIERRE", SqlDbType.Int, SERVICIOS_CIERRE); 
            _ListaParametros.Add("SERVICIOS_FIRMA_CLIENTE", SqlDbType.Int, SERVICIOS_FIRMA_CLIENTE); 
            _ListaParametros.Add("SERVICIOS_INCIDENCIAS", SqlDbType.Int, SERVICIOS_INCIDENCIAS); 
            _ListaParametros.Add("SERVICIOS_DIETAS", SqlDbType.Int, SERVICIOS_DIETAS); 
            _ListaParametros.Add("LAVADOS", SqlDbType.Int, LAVADOS); 
            _ListaParametros.Add("JORNADAS", SqlDbType.Int, JORNADAS); 
            _ListaParametros.Add("DISCOS", SqlDbType.Int, DISCOS); 
            _ListaParametros.Add("REPOSTAJES", SqlDbType.Int, REPOSTAJES); 
            _ListaParametros.Add("INCIDENCIAS", SqlDbType.Int, INCIDENCIAS); 
            _ListaParametros.Add("REVISION_VEHICULO", SqlDbType.Int, REVISION_VEHICULO); 
            _ListaParametros.Add("CHEQUEO_VEHICULO", SqlDbType.Int, CHEQUEO_VEHICULO); 
            _ListaParametros.Add("CONDUCTOR_CAMBIO_VEHICULO", SqlDbType.Int, CONDUCTOR_CAMBIO_VEHICULO); 
            _ListaParametros.Add("REVISION_VEHICULO_VISTA_GLOBAL", SqlDbType.Int, REVISION_VEHICULO_VISTA_GLOBAL); 
            _ListaParametros.Add("JORNADAS_MODO_FICHAR", SqlDbType.Int, JORNADAS_MODO_FICHAR); 
            _ListaParametros.Add("MANUALES_EMPRESA", SqlDbType.Int, MANUALES_EMPRESA); 
            _ListaParametros.Add("NOMINAS", SqlDbType.Int, NOMINAS); 
            _ListaParametros.Add("CONDUCTOR_DOCUMENTO", SqlDbType.Int, CONDUCTOR_DOCUMENTO); 
            _ListaParametros.Add("CONDUCTOR_LAVADO", SqlDbType.Int, CONDUCTOR_LAVADO); 
            _ListaParametros.Add("BLOQUEO_VEHICULOS", SqlDbType.Int, BLOQUEO_VEHICULOS);
            // Bound as VarChar with no length given here; every other parameter is Int.
            _ListaParametros.Add("BOOKINGGO_ID", SqlDbType.VarChar, BOOKINGGO_ID);
            _ListaParametros.Add("VEHICULO_DOCUMENTO", SqlDbType.Int, VEHICULO_DOCUMENTO);
            _ListaParametros.Add("CREAR_SERVICIO", SqlDbType.Int, CREAR_SERVICIO);
            // Passes TRANS so the statement runs in the transaction context the object carries.
            // Nothing in this method commits or rolls back.
            retorno = InterfaceSQL.EjecutarComandoSQL(sqlQuery, _ListaParametros, TRANS);
            return retorno;
        }

        /// <summary>
        /// Overwrites every column of the row that matches Globals.ID_COMPANY and COD_CONDUCTOR
        /// with the current property values. No column is skipped, so a freshly built object with
        /// only a few properties set writes 0, or the empty string, over all the others. Load the
        /// row through LlenaDatos first when only some values should change. If no row matches,
        /// nothing is changed and no row is created.
        /// </summary>
        public int Update()
        {
            int retorno;
            ListaParamsProc _ListaParametros = new ListaParamsProc();
            // ID_COMPANY and COD_CONDUCTOR are set from the same parameters the WHERE clause
            // matches, so those assignments leave the key as it is. Changing COD_CONDUCTOR before
            // calling Update targets a different row rather than renaming the current one.
            // Example: load the row for COD_CONDUCTOR 7, set it to 8, then call Update. The
            // statement writes to the row for 8, if one exists, and leaves the row for 7
            // untouched.
            string sqlQuery =
            "UPDATE " +
            "   CONDUCTOR_PERMISOS_MOBILE SET " +
            "   ID_COMPANY = @ID_COMPANY, " +
            "   COD_CONDUCTOR = @COD_CONDUCTOR, " +
            "   GPS = @GPS, " +
            "   SERVICIOS = @SERVICIOS, " +
            "   SERVICIOS_GASTOS = @SERVICIOS_GASTOS, " +
            "   SERVICIOS_CIERRE = @SERVICIOS_CIERRE, " +
            "   SERVICIOS_FIRMA_CLIENTE = @SERVICIOS_FIRMA_CLIENTE, " +
            "   SERVICIOS_INCIDENCIAS = @SERVICIOS_INCIDENCIAS, " +
            "   SERVICIOS_DIETAS = @SERVICIOS_DIETAS, " +
            "   LAVADOS = @LAVADOS, " +
            "   JORNADAS = @JORNADAS, " +
            "   DISCOS = @DISCOS, " +
            "   REPOSTAJES = @REPOSTAJES, " +
            "   INCIDENCIAS = @INCIDENCIAS, " +
            "   REVISION_VEHICULO = @REVISION_VEHICULO, " +
            "   CHEQUEO_VEHICULO = @CHEQUEO_VEHICULO, " +
            "   CONDUCTOR_CAMBIO_VEHICULO = @CONDUCTOR_CAMBIO_VEHICULO, " +
            "   REVISION_VEHICULO_VISTA_GLOBAL = @REVISION_VEHICULO_VISTA_GLOBAL, " +
            "   JORNADAS_MODO_FICHAR = @JORNADAS_MODO_FICHAR, " +
            "   MANUALES_EMPRESA = @MANUALES_EMPRESA, " +
            "   NOMINAS = @NOMINAS, " +
            "   CONDUCTOR_DOCUMENTO = @CONDUCTOR_DOCUMENTO, " +
            "   CONDUCTOR_LAVADO = @CONDUCTOR_LAVADO, " +
            "   BLOQUEO_VEHICULOS = @BLOQUEO_VEHICULOS, " +
            "   VEHICULO_DOCUMENTO = @VEHICULO_DOCUMENTO, " +
            "   BOOKINGGO_ID = @BOOKINGGO_ID,   CREAR_SERVICIO = @CREAR_SERVICIO WHERE " +
            "   ID_COMPANY = @ID_COMPANY " +
            "   AND COD_CONDUCTOR = @COD_CONDUCTOR; ";

            // Same parameter set as Insert; each name must match an @ placeholder in the SET or
            // WHERE part above.
            _ListaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY); 
            _ListaParametros.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR); 
            _ListaParametros.Add("GPS", SqlDbType.Int, GPS); 
            _ListaParametros.Add("SERVICIOS", SqlDbType.Int, SERVICIOS); 
            _ListaParametros.Add("SERVICIOS_GASTOS", SqlDbType.Int, SERVICIOS_GASTOS); 
            _ListaParametros.Add("SERVICIOS_CIERRE", SqlDbType.Int, SERVICIOS_CIERRE); 
            _ListaParametros.Add("SERVICIOS_FIRMA_CLIENTE", SqlDbType.Int, SERVICIOS_FIRMA_CLIENTE); 
            _ListaParametros.Add("SERVICIOS_INCIDENCIAS", SqlDbType.Int, SERVICIOS_INCIDENCIAS); 
            _ListaParametros.Add("SERVICIOS_DIETAS", SqlDbType.Int, SERVICIOS_DIETAS); 
            _ListaParametros.Add("LAVADOS", SqlDbType.Int, LAVADOS); 
            _ListaParametros.Add("JORNADAS", SqlDbType.Int, JORNADAS); 
            _ListaParametros.Add("DISCOS", SqlDbType.Int, DISCOS); 
            _ListaParametros.Add("REPOSTAJES", SqlDbType.Int, REPOSTAJES); 
            _ListaParametros.Add("INCIDENCIAS", SqlDbType.Int, INCIDENCIAS); 
            _ListaParametros.Add("REVISION_VEHICULO", SqlDbType.Int, REVISION_VEHICULO); 
            _ListaParametros.Add("CHEQUEO_VEHICULO", SqlDbType.Int, CHEQUEO_VEHICULO); 
            _ListaParametros.Add("CONDUCTOR_CAMBIO_VEHICULO", SqlDbType.Int, CONDUCTOR_CAMBIO_VEHICULO); 
            _ListaParametros.Add("REVISION_VEHICULO_VISTA_GLOBAL", SqlDbType.Int, REVISION_VEHICULO_VISTA_GLOBAL); 
            _ListaParametros.Add("JORNADAS_MODO_FICHAR", SqlDbType.Int, JORNADAS_MODO_FICHAR); 
            _ListaParametros.Add("MANUALES_EMPRESA", SqlDbType.Int, MANUALES_EMPRESA); 
            _ListaParametros.Add("NOMINAS", SqlDbType.Int, NOMINAS); 
            _ListaParametros.Add("CONDUCTOR_DOCUMENTO", SqlDbType.Int, CONDUCTOR_DOCUMENTO); 
            _ListaParametros.Add("CONDUCTOR_LAVADO", SqlDbType.Int, CONDUCTOR_LAVADO); 
            _ListaParametros.Add("BLOQUEO_VEHICULOS", SqlDbType.Int, BLOQUEO_VEHICULOS);
            _ListaParametros.Add("BOOKINGGO_ID", SqlDbType.VarChar, BOOKINGGO_ID);
            _ListaParametros.Add("VEHICULO_DOCUMENTO", SqlDbType.Int, VEHICULO_DOCUMENTO);
            _ListaParametros.Add("CREAR_SERVICIO", SqlDbType.Int, CREAR_SERVICIO);
            // Returns the result of EjecutarComandoSQL as it comes, with no check added here.
            retorno = InterfaceSQL.EjecutarComandoSQL(sqlQuery, _ListaParametros, TRANS);
            return retorno;
        }

        /// <summary>
        /// Removes the row for Globals.ID_COMPANY and COD_CONDUCTOR. Only those two values are
        /// used, so the other properties may hold anything. Every row that shares that key pair is
        /// affected by the call.
        /// </summary>
        public int Delete()
        {
            int retorno;
            ListaParamsProc _ListaParametros = new ListaParamsProc();
            string sqlQuery =
            "DELETE FROM " +
            "   CONDUCTOR_PERMISOS_MOBILE WHERE " +
            "   ID_COMPANY = @ID_COMPANY " +
            "   AND COD_CONDUCTOR = @COD_CONDUCTOR; ";

            // Only the two key parameters are added because the statement refers to no others.
            _ListaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY); 
            _ListaParametros.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR); 
            retorno = InterfaceSQL.EjecutarComandoSQL(sqlQuery, _ListaParametros, TRANS);
            return retorno;
        }

        /// <summary>
        /// Copies column values from a DataRow into the properties, looking each column up by name.
        /// The row may come from any query whose result columns use these names, and columns the
        /// query does not return are skipped. Nothing is cleared first, so properties for skipped
        /// columns keep the values they had before the call.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            // This read has no guard. The DataRow indexer throws if the table has no COD_CONDUCTOR
            // column, and Convert.ToInt32 throws on DBNull, so every row passed in must carry a
            // non-null COD_CONDUCTOR.
            COD_CONDUCTOR = System.Convert.ToInt32(dr["COD_CONDUCTOR"]);

            // IndexOf returns -1 when the column is absent, so this test lets partial result sets
            // load without error. The same two-step check repeats for each remaining column.
            if (!(dr.Table.Columns.IndexOf("GPS") == -1))
            {
                // DBNull.ToString() gives an empty string, so a NULL value fails this test and GPS
                // keeps its prior value, which is 0 on a fresh object. Example: GPS = 1 sets 1,
                // while GPS = NULL leaves 0. Text that is non-empty but not numeric, such as "x"
                // in a text column, makes Convert.ToInt32 throw.
                if (dr["GPS"].ToString().Length > 0)
                    GPS = System.Convert.ToInt32(dr["GPS"]);
            }

            if (!(dr.Table.Columns.IndexOf("SERVICIOS") == -1))
            {
                if (dr["SERVICIOS"].ToString().Length > 0)
                    SERVICIOS = System.Convert.ToInt32(dr["SERVICIOS"]);
            }

            if (!(dr.Table.Columns.IndexOf("SERVICIOS_GASTOS") == -1))
            {
                if (dr["SERVICIOS_GASTOS"].ToString().Length > 0)
                    SERVICIOS_GASTOS = System.Convert.ToInt32(dr["SERVICIOS_GASTOS"]);
            }

            if (!(dr.Table.Columns.IndexOf("SERVICIOS_CIERRE") == -1))
            {
                if (dr["SERVICIOS_CIERRE"].ToString().Length > 0)
                    SERVICIOS_CIERRE = System.Convert.ToInt32(dr["SERVICIOS_CIERRE"]);
            }

            if (!(dr.Table.Columns.IndexOf("SERVICIOS_FIRMA_CLIENTE") == -1))
            {
                if (dr["SERVICIOS_FIRMA_CLIENTE"].ToString().Length > 0)
                    SERVICIOS_FIRMA_CLIENTE = System.Convert.ToInt32(dr["SERVICIOS_FIRMA_CLIENTE"]);
            }

            if (!(dr.Table.Columns.IndexOf("SERVICIOS_INCIDENCIAS") == -1))
            {
                if (dr["SERVICIOS_INCIDENCIAS"].ToString().Length > 0)
                    SERVICIOS_INCIDENCIAS = System.Convert.ToInt32(dr["SERVICIOS_INCIDENCIAS"]);
            }

            if (!(dr.Table.Columns.IndexOf("SERVICIOS_DIETAS") == -1))
            {
                if (dr["SERVICIOS_DIETAS"].ToString().Length > 0)
                    SERVICIOS_DIETAS = System.Convert.ToInt32(dr["SERVICIOS_DIETAS"]);
            }

            if (!(dr.Table.Columns.IndexOf("LAVADOS") == -1))
            {
                if (dr["LAVADOS"].ToString().Length > 0)
                    LAVADOS = System.Convert.ToInt32(dr["LAVADOS"]);
            }

            if (!(dr.Table.Columns.IndexOf("JORNADAS") == -1))
            {
                if (dr["JORNADAS"].ToString().Length > 0)
                    JORNADAS = System.Convert.ToInt32(dr["JORNADAS"]);
            }

            if (!(dr.Table.Columns.IndexOf("DISCOS") == -1))
            {
                if (dr["DISCOS"].ToString().Length > 0)
                    DISCOS = System.Convert.ToInt32(dr["DISCOS"]);
            }

            if (!(dr.Table.Columns.IndexOf("REPOSTAJES") == -1))
            {
                if (dr["REPOSTAJES"].ToString().Length > 0)
                    REPOSTAJES = System.Convert.ToInt32(dr["REPOSTAJES"]);
            }

            if (!(dr.Table.Columns.IndexOf("INCIDENCIAS") == -1))
            {
                if (dr["INCIDENCIAS"].ToString().Length > 0)
                    INCIDENCIAS = System.Convert.ToInt32(dr["INCIDENCIAS"]);
            }

            if (!(dr.Table.Columns.IndexOf("REVISION_VEHICULO") == -1))
            {
                if (dr["REVISION_VEHICULO"].ToString().Length > 0)
                    REVISION_VEHICULO = System.Convert.ToInt32(dr["REVISION_VEHICULO"]);
            }

            if (!(dr.Table.Columns.IndexOf("CHEQUEO_VEHICULO") == -1))
            {
                if (dr["CHEQUEO_VEHICULO"].ToString().Length > 0)
                    CHEQUEO_VEHICULO = System.Convert.ToInt32(dr["CHEQUEO_VEHICULO"]);
            }

            if (!(dr.Table.Columns.IndexOf("CONDUCTOR_CAMBIO_VEHICULO") == -1))
            {
                if (dr["CONDUCTOR_CAMBIO_VEHICULO"].ToString().Length > 0)
                    CONDUCTOR_CAMBIO_VEHICULO = System.Convert.ToInt32(dr["CONDUCTOR_CAMBIO_VEHICULO"]);
            }

            if (!(dr.Table.Columns.IndexOf("REVISION_VEHICULO_VISTA_GLOBAL") == -1))
            {
                if (dr["REVISION_VEHICULO_VISTA_GLOBAL"].ToString().Length > 0)
                    REVISION_VEHICULO_VISTA_GLOBAL = System.Convert.ToInt32(dr["REVISION_VEHICULO_VISTA_GLOBAL"]);
            }

            if (!(dr.Table.Columns.IndexOf("JORNADAS_MODO_FICHAR") == -1))
            {
                if (dr["JORNADAS_MODO_FICHAR"].ToString().Length > 0)
                    JORNADAS_MODO_FICHAR = System.Convert.ToInt32(dr["JORNADAS_MODO_FICHAR"]);
            }

            if (!(dr.Table.Columns.IndexOf("MANUALES_EMPRESA") == -1))
            {
                if (dr["MANUALES_EMPRESA"].ToString().Length > 0)
                    MANUALES_EMPRESA = System.Convert.ToInt32(dr["MANUALES_EMPRESA"]);
            }

            if (!(dr.Table.Columns.IndexOf("NOMINAS") == -1))
            {
                if (dr["NOMINAS"].ToString().Length > 0)
                    NOMINAS = System.Convert.ToInt32(dr["NOMINAS"]);
            }

            if (!(dr.Table.Columns.IndexOf("CONDUCTOR_DOCUMENTO") == -1))
            {
                if (dr["CONDUCTOR_DOCUMENTO"].ToString().Length > 0)
                    CONDUCTOR_DOCUMENTO = System.Convert.ToInt32(dr["CONDUCTOR_DOCUMENTO"]);
            }

            if (!(dr.Table.Columns.IndexOf("CONDUCTOR_LAVADO") == -1))
            {
                if (dr["CONDUCTOR_LAVADO"].ToString().Length > 0)
                    CONDUCTOR_LAVADO = System.Convert.ToInt32(dr["CONDUCTOR_LAVADO"]);
            }

            if (!(dr.Table.Columns.IndexOf("BLOQUEO_VEHICULOS") == -1))
            {
                if (dr["BLOQUEO_VEHICULOS"].ToString().Length > 0)
                    BLOQUEO_VEHICULOS = System.Convert.ToInt32(dr["BLOQUEO_VEHICULOS"]);
            }
            // VEHICULO_DOCUMENTO, BOOKINGGO_ID and CREAR_SERVICIO use the same check. Their order
            // here differs from the property declarations and the SQL, which does not matter
            // because each assignment stands alone.
            if (!(dr.Table.Columns.IndexOf("VEHICULO_DOCUMENTO") == -1))
            {
                if (dr["VEHICULO_DOCUMENTO"].ToString().Length > 0)
                    VEHICULO_DOCUMENTO = System.Convert.ToInt32(dr["VEHICULO_DOCUMENTO"]);
            }
            if (!(dr.Table.Columns.IndexOf("BOOKINGGO_ID") == -1))
            {
                // Convert.ToString keeps the text as stored. An empty string in the column cannot
                // be told apart from NULL here, so both leave BOOKINGGO_ID at its previous value.
                if (dr["BOOKINGGO_ID"].ToString().Length > 0)
                    BOOKINGGO_ID = System.Convert.ToString(dr["BOOKINGGO_ID"]);
            }
            // Last column read. A new column only round-trips if it has its own block here, a
            // default in Init, and entries in the Insert and Update column and parameter lists.
            if (!(dr.Table.Columns.IndexOf("CREAR_SERVICIO") == -1))
            {
                if (dr["CREAR_SERVICIO"].ToString().Length > 0)
                    CREAR_SERVICIO = System.Convert.ToInt32(dr["CREAR_SERVICIO"]);
            }

        }
    }
}
