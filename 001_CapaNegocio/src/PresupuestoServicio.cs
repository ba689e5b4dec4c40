/*
 * Maps one row of PRESUPUESTO_SERVICIO onto a mutable object and writes it back through
 * parameterized SQL and stored procedures; the row is identified by company, budget code and
 * service code. The constructor's Init sets defaults and LlenaDatos overlays values from a
 * DataRow. Insert, Update and Delete turn the fields back into parameters and send sentinel values
 * such as DateTime.MinValue, zero or an empty string as NULL for selected columns. Each write
 * method joins the inherited TRANS when it is set and otherwise opens, commits and rolls back its
 * own. Anular and DesvincularVehiculoYConductor act on the SERV_DISCRE rows tied to the service.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// TRANS is inherited from ObjetoTransaccional. Setting it before calling a write method makes
    /// that method run inside the caller's transaction and leaves commit or rollback to the caller,
    /// on every return path including the early error returns.
    /// </summary>
    public class PresupuestoServicio : ObjetoTransaccional
    {
        #region Datos

        /// <summary>
        /// Budget key. Together with _COD_SERVICIO and Globals.ID_COMPANY it forms the WHERE clause
        /// of Update, Delete and the statements in Anular.
        /// </summary>
        private int _COD_PRESUPUESTO;
        /// <summary>
        /// Service number within the budget. Insert overwrites it with the value it computes, so
        /// anything set before Insert is discarded. Update, Delete, Duplicar and Anular rely on it
        /// to find the row.
        /// </summary>
        private int _COD_SERVICIO;
        /// <summary>
        /// Dates and times use DateTime.MinValue, the Init default, to mean no value, and Insert
        /// and Update send that value as NULL.
        /// </summary>
        private DateTime _FECHA_SALIDA;
        private DateTime _FECHA_LLEGADA;
        /// <summary>
        /// Text fields start as string.Empty. Most are sent as given, so an empty value is stored
        /// as an empty string rather than NULL.
        /// </summary>
        private String _DESCRIPCION;
        private String _DESCRIPCION_ITINERARIO;
        private String _LUGAR_SALIDA;
        /// <summary>
        /// Unlike the codes further down, these counts are sent exactly as they are, so an unset
        /// count is stored as 0 rather than NULL.
        /// </summary>
        private int _NUM_VEHICULOS;
        private int _NUM_PLAZAS;
        private int _KMS;
        private DateTime _HORA_SALIDA;
        private DateTime _HORA_PRESENTACION;
        private DateTime _HORA_LLEGADA;
        private String _POBLACION_SALIDA;
        private String _VEHICULO_MODELO;
        /// <summary>
        /// Starts as "N" from Init, and Anular writes the same literal back to the database row
        /// after removing its SERV_DISCRE rows.
        /// </summary>
        private String _ESTADO;
        /// <summary>
        /// Sent as given, so 0 reaches the database as 0 and not as NULL. The same holds for
        /// COD_GRUPO and ORDENACION.
        /// </summary>
        private int _COD_INE;
        /// <summary>
        /// An empty string here is sent as NULL by Insert and Update; any other text, including
        /// spaces, is sent unchanged.
        /// </summary>
        private String _COD_SERVICIO_TIPO;
        private String _DESCRIPCION_AMPLIACION;
        private String _IMPRIMIR_ITINERARIO;
        private String _ANOTACIONES;
        private String _RECORDAR_SERVICIO;
        private int _COD_GRUPO;
        private String _LUGAR_LLEGADA;
        private String _NOMBRE_GRUPO;
        private String _IMPRIMIR_CARTEL;
        private int _ORDENACION;
        private String _REF_SERVICIO;
        private String _ANOTACIONES_CLIENTE;
        private String _IMPRIMIR;
        /// <summary>
        /// Zero is sent as NULL; any other value, negative ones included, is sent as it is.
        /// </summary>
        private int _COD_VEHICULO_TIPO;
        private string _NUM_VUELO;
        private string _COMENTARIOS;
        private string _POBLACION_LLEGADA;
        /// <summary>
        /// Starts as "N" from Init and is sent as NVarChar, unlike most text columns, which go as
        /// VarChar.
        /// </summary>
        private string _UNIFICAR_CONCEPTOS;
        private string _UNIFICAR_CONCEPTOS_DESCRIPCION;
        /// <summary>
        /// The four tariff codes are sent as NULL when zero or negative, so a value of -1 behaves
        /// the same as an unset code.
        /// </summary>
        private int _TARIFA_COD_TARIFA;
        private int _TARIFA_COD_TARIFA_TIPO_SERVICIO;
        private int _TARIFA_COD_TARIFA_SERVICIO;
        private int _TARIFA_COD_VEHICULO_TIPO;
        /// <summary>
        /// Starts false in Init. LlenaDatos sets it true when the column is present and holds NULL,
        /// so a freshly loaded row can differ from a new object.
        /// </summary>
        private Boolean _MOSTRAR_EN_CARGA_DE_TRABAJO;
        /// <summary>
        /// Sent only when greater than zero. The default 0 and any negative value go as NULL.
        /// </summary>
        private int _COD_BASE;
        private decimal _IMPORTE_CONDUCTOR;
        private decimal _IMPORTE_COMISIONISTA;
        /// <summary>
        /// Starts as "D" from Init, so a new object sends "D" unless this is set. Only an empty
        /// string is turned into NULL.
        /// </summary>
        private string _COD_TIPO_SERVICIO_PARTE;
        /// <summary>
        /// Municipality codes of zero or less are sent as NULL.
        /// </summary>
        private int _COD_MUNICIPIO_ORIGEN;
        private int _COD_MUNICIPIO_DESTINO;
        /// <summary>
        /// Coordinates are kept as text and sent as NVarChar with no numeric conversion and no NULL
        /// mapping.
        /// </summary>
        private String _COOR_X_LUGAR_SALIDA;
        private String _COOR_Y_LUGAR_SALIDA;
        private String _COOR_X_LUGAR_LLEGADA;
        private String _COOR_Y_LUGAR_LLEGADA;

        public int COD_PRESUPUESTO
        {
            get { return _COD_PRESUPUESTO; }
            set { _COD_PRESUPUESTO = value; }
        }
        public int COD_SERVICIO
        {
            get { return _COD_SERVICIO; }
            set { _COD_SERVICIO = value; }
        }
        public DateTime FECHA_SALIDA
        {
            get { return _FECHA_SALIDA; }
            set { _FECHA_SALIDA = value; }
        }
        public DateTime FECHA_LLEGADA
        {
            get { return _FECHA_LLEGADA; }
            set { _FECHA_LLEGADA = value; }
        }
        public String DESCRIPCION
        {
            get { return _DESCRIPCION; }
            set { _DESCRIPCION = value; }
        }
        public String DESCRIPCION_ITINERARIO
        {
            get { return _DESCRIPCION_ITINERARIO; }
            set { _DESCRIPCION_ITINERARIO = value; }
        }
        public String LUGAR_SALIDA
        {
            get { return _LUGAR_SALIDA; }
            set { _LUGAR_SALIDA = value; }
        }
        public int NUM_VEHICULOS
        {
            get { return _NUM_VEHICULOS; }
            set { _NUM_VEHICULOS = value; }
        }
        public int NUM_PLAZAS
        {
            get { return _NUM_PLAZAS; }
            set { _NUM_PLAZAS = value; }
        }
        public int KMS
        {
            get { return _KMS; }
            set { _KMS = value; }
        }
        public DateTime HORA_SALIDA
        {
            get { return _HORA_SALIDA; }
            set { _HORA_SALIDA = value; }
        }
        public DateTime HORA_PRESENTACION
        {
            get { return _HORA_PRESENTACION; }
            set { _HORA_PRESENTACION = value; }
        }
        public DateTime HORA_LLEGADA
        {
            get { return _HORA_LLEGADA; }
            set { _HORA_LLEGADA = value; }
        }
        public String POBLACION_SALIDA
        {
            get { return _POBLACION_SALIDA; }
            set { _POBLACION_SALIDA = value; }
        }
        public String VEHICULO_MODELO
        {
            get { return _VEHICULO_MODELO; }
            set { _VEHICULO_MODELO = value; }
        }
        public String ESTADO
        {
            get { return _ESTADO; }
            set { _ESTADO = value; }
        }
        public int COD_INE
        {
            get { return _COD_INE; }
            set { _COD_INE = value; }
        }
        public String COD_SERVICIO_TIPO
        {
            get { return _COD_SERVICIO_TIPO; }
            set { _COD_SERVICIO_TIPO = value; }
        }
        public String DESCRIPCION_AMPLIACION
        {
            get { return _DESCRIPCION_AMPLIACION; }
            set { _DESCRIPCION_AMPLIACION = value; }
        }
        public String IMPRIMIR_ITINERARIO
        {
            get { return _IMPRIMIR_ITINERARIO; }
            set { _IMPRIMIR_ITINERARIO = value; }
        }
        public String ANOTACIONES
        {
            get { return _ANOTACIONES; }
            set { _ANOTACIONES = value; }
        }
        public String RECORDAR_SERVICIO
        {
            get { return _RECORDAR_SERVICIO; }
            set { _RECORDAR_SERVICIO = value; }
        }
        public int COD_GRUPO
        {
            get { return _COD_GRUPO; }
            set { _COD_GRUPO = value; }
        }
        public String LUGAR_LLEGADA
        {
            get { return _LUGAR_LLEGADA; }
            set { _LUGAR_LLEGADA = value; }
        }
        public String NOMBRE_GRUPO
        {
            get { return _NOMBRE_GRUPO; }
            set { _NOMBRE_GRUPO = value; }
        }
        public String IMPRIMIR_CARTEL
        {
            get { return _IMPRIMIR_CARTEL; }
            set { _IMPRIMIR_CARTEL = value; }
        }
        public int ORDENACION
        {
            get { return _ORDENACION; }
            set { _ORDENACION = value; }
        }
        public String REF_SERVICIO
        {
            get { return _REF_SERVICIO; }
            set { _REF_SERVICIO = value; }
        }
        public String ANOTACIONES_CLIENTE
        {
            get { return _ANOTACIONES_CLIENTE; }
            set { _ANOTACIONES_CLIENTE = value; }
        }
        public String IMPRIMIR
        {
            get { return _IMPRIMIR; }
            set { _IMPRIMIR = value; }
        }
        public int COD_VEHICULO_TIPO
        {
            get { return _COD_VEHICULO_TIPO; }
            set { _COD_VEHICULO_TIPO = value; }
        }
        public string NUM_VUELO
        {
            get
            {
                return _NUM_VUELO;
            }

            set
            {
                _NUM_VUELO = value;
            }
        }

        public string COMENTARIOS
        {
            get
            {
                return _COMENTARIOS;
            }

            set
            {
                _COMENTARIOS = value;
            }
        }

        public string POBLACION_LLEGADA
        {
            get
            {
                return _POBLACION_LLEGADA;
            }

            set
            {
                _POBLACION_LLEGADA = value;
            }
        }

        public string UNIFICAR_CONCEPTOS
        {
            get
            {
                return _UNIFICAR_CONCEPTOS;
            }

            set
            {
                _UNIFICAR_CONCEPTOS = value;
            }
        }

        public string UNIFICAR_CONCEPTOS_DESCRIPCION
        {
            get
            {
                return _UNIFICAR_CONCEPTOS_DESCRIPCION;
            }

            set
            {
                _UNIFICAR_CONCEPTOS_DESCRIPCION = value;
            }
        }

        public int TARIFA_COD_TARIFA
        {
            get
            {
                return _TARIFA_COD_TARIFA;
            }

            set
            {
                _TARIFA_COD_TARIFA = value;
            }
        }

        public int TARIFA_COD_TARIFA_TIPO_SERVICIO
        {
            get
            {
                return _TARIFA_COD_TARIFA_TIPO_SERVICIO;
            }

            set
            {
                _TARIFA_COD_TARIFA_TIPO_SERVICIO = value;
            }
        }

        public int TARIFA_COD_TARIFA_SERVICIO
        {
            get
            {
                return _TARIFA_COD_TARIFA_SERVICIO;
            }

            set
            {
                _TARIFA_COD_TARIFA_SERVICIO = value;
            }
        }

        public int TARIFA_COD_VEHICULO_TIPO
        {
            get
            {
                return _TARIFA_COD_VEHICULO_TIPO;
            }

            set
            {
                _TARIFA_COD_VEHICULO_TIPO = value;
            }
        }

        public bool MOSTRAR_EN_CARGA_DE_TRABAJO
        {
            get
            {
                return _MOSTRAR_EN_CARGA_DE_TRABAJO;
            }

            set
            {
                _MOSTRAR_EN_CARGA_DE_TRABAJO = value;
            }
        }

        public int COD_BASE
        {
            get
            {
                return _COD_BASE;
            }

            set
            {
                _COD_BASE = value;
            }
        }

        public decimal IMPORTE_CONDUCTOR
        {
            get
            {
                return _IMPORTE_CONDUCTOR;
            }

            set
            {
                _IMPORTE_CONDUCTOR = value;
            }
        }

        public decimal IMPORTE_COMISIONISTA
        {
            get
            {
                return _IMPORTE_COMISIONISTA;
            }

            set
            {
                _IMPORTE_COMISIONISTA = value;
            }
        }

        public String COD_TIPO_SERVICIO_PARTE
        {
            get
            {
                return _COD_TIPO_SERVICIO_PARTE;
            }

            set
            {
                _COD_TIPO_SERVICIO_PARTE = value;
            }
        }

        public int COD_MUNICIPIO_ORIGEN
        {
            get
            {
                return _COD_MUNICIPIO_ORIGEN;
            }

            set
            {
                _COD_MUNICIPIO_ORIGEN = value;
            }
        }

        public int COD_MUNICIPIO_DESTINO
        {
            get
            {
                return _COD_MUNICIPIO_DESTINO;
            }

            set
            {
                _COD_MUNICIPIO_DESTINO = value;
            }
        }

        public String COOR_X_LUGAR_SALIDA
        {
            get
            {
                return _COOR_X_LUGAR_SALIDA;
            }

            set
            {
                _COOR_X_LUGAR_SALIDA = value;
            }
        }

        public String COOR_Y_LUGAR_SALIDA
        {
            get
            {
                return _COOR_Y_LUGAR_SALIDA;
            }

            set
            {
                _COOR_Y_LUGAR_SALIDA = value;
            }
        }

        public String COOR_X_LUGAR_LLEGADA
        {
            get
            {
                return _COOR_X_LUGAR_LLEGADA;
            }

            set
            {
                _COOR_X_LUGAR_LLEGADA = value;
            }
        }

        public String COOR_Y_LUGAR_LLEGADA
        {
            get
            {
                return _COOR_Y_LUGAR_LLEGADA;
            }

            set
            {
                _COOR_Y_LUGAR_LLEGADA = value;
            }
        }
        #endregion
        #region Constructores
        /// <summary>
        /// Runs Init so that no string starts null and no date holds an arbitrary value. The
        /// string.Empty and DateTime.MinValue checks in Insert and Update depend on these defaults.
        /// </summary>
        public PresupuestoServicio()
        {
            Init();
        }
        #endregion
        #region Metodos
        /// <summary>
        /// Resets every field to a default: zeros, DateTime.MinValue, empty strings and false, plus
        /// three fixed codes for state, concept merging and part type. The MinValue and zero
        /// defaults are what Insert and Update later recognise as no value.
        /// </summary>
        private void Init()
        {
            _COD_PRESUPUESTO = 0;
            _COD_SERVICIO = 0;
            _FECHA_SALIDA = DateTime.MinValue;
            _FECHA_LLEGADA = DateTime.MinValue;
            _DESCRIPCION = string.Empty;
            _DESCRIPCION_ITINERARIO = string.Empty;
            _LUGAR_SALIDA = string.Empty;
            _NUM_VEHICULOS = 0;
            _NUM_PLAZAS = 0;
            _KMS = 0;
            _HORA_SALIDA = DateTime.MinValue;
            _HORA_PRESENTACION = DateTime.MinValue;
            _HORA_LLEGADA = DateTime.MinValue;
            _POBLACION_SALIDA = string.Empty;
            _VEHICULO_MODELO = string.Empty;
            _ESTADO = "N";
            _COD_INE = 0;
            _COD_SERVICIO_TIPO = string.Empty;
            _DESCRIPCION_AMPLIACION = string.Empty;
            _IMPRIMIR_ITINERARIO = string.Empty;
            _ANOTACIONES = string.Empty;
            _RECORDAR_SERVICIO = string.Empty;
            _COD_GRUPO = 0;
            _LUGAR_LLEGADA = string.Empty;
            _NOMBRE_GRUPO = string.Empty;
            _IMPRIMIR_CARTEL = string.Empty;
            _ORDENACION = 0;
            _REF_SERVICIO = string.Empty;
            _ANOTACIONES_CLIENTE = string.Empty;
            _IMPRIMIR = string.Empty;
            _COD_VEHICULO_TIPO = 0;
            _NUM_VUELO = string.Empty;
            _COMENTARIOS = string.Empty;
            _POBLACION_LLEGADA = string.Empty;
            _UNIFICAR_CONCEPTOS = "N";
            _UNIFICAR_CONCEPTOS_DESCRIPCION = string.Empty;
            _TARIFA_COD_TARIFA = 0;
            _TARIFA_COD_TARIFA_TIPO_SERVICIO = 0;
            _TARIFA_COD_TARIFA_SERVICIO = 0;
            _TARIFA_COD_VEHICULO_TIPO = 0;
            _MOSTRAR_EN_CARGA_DE_TRABAJO = false;
            _COD_BASE = 0;
            _IMPORTE_CONDUCTOR = 0;
            _IMPORTE_COMISIONISTA = 0;
            _COD_TIPO_SERVICIO_PARTE = "D";
            _COD_MUNICIPIO_ORIGEN = 0;
            _COD_MUNICIPIO_DESTINO = 0;
            _COOR_X_LUGAR_SALIDA = string.Empty;
            _COOR_Y_LUGAR_SALIDA = string.Empty;
            _COOR_X_LUGAR_LLEGADA = string.Empty;
            _COOR_Y_LUGAR_LLEGADA = string.Empty;
        }
        /// <summary>
        /// Adds this service as a new row and returns the affected row count from
        /// EjecutarComandoSQL, with -1 taken as failure. The service number is generated here, so
        /// the caller sets COD_PRESUPUESTO and the data fields but not COD_SERVICIO, and reads
        /// COD_SERVICIO afterwards to learn the key that was used.
        /// </summary>
        public int Insert()
        {
            int res;
            ListaParamsProc parametros = new ListaParamsProc();
            // The column list and the VALUES list must stay aligned and must match the parameter
            // names added below, one for one.
            String sql = "INSERT INTO "
                      + "	PRESUPUESTO_SERVICIO( "
                      + "		ID_COMPANY, "
                      + "		COD_PRESUPUESTO, "
                      + "		COD_SERVICIO, "
                      + "		FECHA_SALIDA, "
                      + "		FECHA_LLEGADA, "
                      + "		DESCRIPCION, "
                      + "		DESCRIPCION_ITINERARIO, "
                      + "		LUGAR_SALIDA, "
                      + "		NUM_VEHICULOS, "
                      + "		NUM_PLAZAS, "
                      + "		KMS, "
                      + "		HORA_SALIDA, "
                      + "		HORA_PRESENTACION, "
                      + "		HORA_LLEGADA, "
                      + "		POBLACION_SALIDA, "
                      + "		VEHICULO_MODELO, "
                      + "		ESTADO, "
                      + "		COD_INE, "
                      + "		COD_SERVICIO_TIPO, "
                      + "		DESCRIPCION_AMPLIACION, "
                      + "		IMPRIMIR_ITINERARIO, "
                      + "		ANOTACIONES, "
                      + "		RECORDAR_SERVICIO, "
                      + "		COD_GRUPO, "
                      + "		LUGAR_LLEGADA, "
                      + "		NOMBRE_GRUPO, "
                      + "		IMPRIMIR_CARTEL, "
                      + "		ORDENACION, "
                      + "		REF_SERVICIO, "
                      + "		ANOTACIONES_CLIENTE, "
                      + "		IMPRIMIR, "
                      + "		COD_VEHICULO_TIPO, "
                      + "		NUM_VUELO, "
                      + "		COMENTARIOS, "
                      + "		POBLACION_LLEGADA, "
                      + "		UNIFICAR_CONCEPTOS, "
                      + "		UNIFICAR_CONCEPTOS_DESCRIPCION, "
                      + "		TARIFA_COD_TARIFA, "
                      + "		TARIFA_COD_TARIFA_TIPO_SERVICIO, "
                      + "		TARIFA_COD_TARIFA_SERVICIO, "
                      + "		TARIFA_COD_VEHICULO_TIPO, "
                      + "		MOSTRAR_EN_CARGA_DE_TRABAJO, "
                      + "		COD_BASE, "
                      + "		COD_TIPO_SERVICIO_PARTE, "
                      + "		COD_MUNICIPIO_ORIGEN, "
                      + "		COD_MUNICIPIO_DESTINO, "
                      + "		COOR_X_LUGAR_SALIDA, "
                      + "		COOR_Y_LUGAR_SALIDA, "
                      + "		COOR_X_LUGAR_LLEGADA, "
                      + "		COOR_Y_LUGAR_LLEGADA "
                      + "	) VALUES "
                      + "	( "
                      + "		@ID_COMPANY, "
                      + "		@COD_PRESUPUESTO, "
                      + "		@COD_SERVICIO, "
                      + "		@FECHA_SALIDA, "
                      + "		@FECHA_LLEGADA, "
                      + "		@DESCRIPCION, "
                      + "		@DESCRIPCION_ITINERARIO, "
                      + "		@LUGAR_SALIDA, "
                      + "		@NUM_VEHICULOS, "
                      + "		@NUM_PLAZAS, "
                      + "		@KMS, "
                      + "		@HORA_SALIDA, "
                      + "		@HORA_PRESENTACION, "
                      + "		@HORA_LLEGADA, "
                      + "		@POBLACION_SALIDA, "
                      + "		@VEHICULO_MODELO, "
                      + "		@ESTADO, "
                      + "		@COD_INE, "
                      + "		@COD_SERVICIO_TIPO, "
                      + "		@DESCRIPCION_AMPLIACION, "
                      + "		@IMPRIMIR_ITINERARIO, "
                      + "		@ANOTACIONES, "
                      + "		@RECORDAR_SERVICIO, "
                      + "		@COD_GRUPO, "
                      + "		@LUGAR_LLEGADA, "
                      + "		@NOMBRE_GRUPO, "
                      + "		@IMPRIMIR_CARTEL, "
                      + "		@ORDENACION, "
                      + "		@REF_SERVICIO, "
                      + "		@ANOTACIONES_CLIENTE, "
                      + "		@IMPRIMIR, "
                      + "		@COD_VEHICULO_TIPO, "
                      + "		@NUM_VUELO, "
                      + "		@COMENTARIOS, "
                      + "		@POBLACION_LLEGADA, "
                      + "		@UNIFICAR_CONCEPTOS, "
                      + "		@UNIFICAR_CONCEPTOS_DESCRIPCION, "
                      + "		@TARIFA_COD_TARIFA, "
                      + "		@TARIFA_COD_TARIFA_TIPO_SERVICIO, "
                      + "		@TARIFA_COD_TARIFA_SERVICIO, "
                      + "		@TARIFA_COD_VEHICULO_TIPO, "
                      + "		@MOSTRAR_EN_CARGA_DE_TRABAJO, "
                      + "		@COD_BASE, "
                      + "		@COD_TIPO_SERVICIO_PARTE, "
                      + "		@COD_MUNICIPIO_ORIGEN, "
                      + "		@COD_MUNICIPIO_DESTINO, "
                      + "		@COOR_X_LUGAR_SALIDA, "
                      + "		@COOR_Y_LUGAR_SALIDA, "
                      + "		@COOR_X_LUGAR_LLEGADA, "
                      + "		@COOR_Y_LUGAR_LLEGADA "
                      + "	); ";

            SqlTransaction trans;
            // Joins the caller's transaction if one was set. Otherwise it opens its own, which
            // only this method ends, below.
            if (TRANS == null) trans = InterfaceSQL.AbrirTransaccion();
            else trans = TRANS;

            // The id lookup runs on the same transaction. It therefore sees rows inserted earlier
            // in that transaction, and it happens before the insert that uses its result.
            ConsultaPresupuestoServicio consulta = new ConsultaPresupuestoServicio();
            consulta.TRANS = trans;
            // The new service number is one more than RecuperaId returns for this budget; a result
            // of 4, for example, gives COD_SERVICIO 5. The property is changed here even if the
            // insert later fails.
            COD_SERVICIO = consulta.RecuperaId(COD_PRESUPUESTO) + 1;

            // The company comes from Globals rather than from this object, so the row belongs to
            // the current company.
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);
            parametros.Add("COD_SERVICIO", SqlDbType.Int, COD_SERVICIO);
            // DateTime.MinValue marks an unset date and becomes NULL. The FECHA columns go as
            // SqlDbType.Date, which drops any time part, while the HORA columns below go as
            // DateTime.
            if (FECHA_SALIDA == DateTime.MinValue) parametros.Add("FECHA_SALIDA", SqlDbType.Date, DBNull.Value);
            else parametros.Add("FECHA_SALIDA", SqlDbType.Date, FECHA_SALIDA);
            if (FECHA_LLEGADA == DateTime.MinValue) parametros.Add("FECHA_LLEGADA", SqlDbType.Date, DBNull.Value);
            else parametros.Add("FECHA_LLEGADA", SqlDbType.Date, FECHA_LLEGADA);
            parametros.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            parametros.Add("DESCRIPCION_ITINERARIO", SqlDbType.VarChar, DESCRIPCION_ITINERARIO);
            parametros.Add("LUGAR_SALIDA", SqlDbType.VarChar, LUGAR_SALIDA);
            parametros.Add("NUM_VEHICULOS", SqlDbType.Int, NUM_VEHICULOS);
            parametros.Add("NUM_PLAZAS", SqlDbType.Int, NUM_PLAZAS);
            parametros.Add("KMS", SqlDbType.Int, KMS);
            // Times go as full DateTime values, so whatever date part the HORA value carries is
            // stored with it.
            if (HORA_SALIDA == DateTime.MinValue) parametros.Add("HORA_SALIDA", SqlDbType.DateTime, DBNull.Value);
            else parametros.Add("HORA_SALIDA", SqlDbType.DateTime, HORA_SALIDA);
            if (HORA_PRESENTACION == DateTime.MinValue) parametros.Add("HORA_PRESENTACION", SqlDbType.DateTime, DBNull.Value);
            else parametros.Add("HORA_PRESENTACION", SqlDbType.DateTime, HORA_PRESENTACION);
            if (HORA_LLEGADA == DateTime.MinValue) parametros.Add("HORA_LLEGADA", SqlDbType.DateTime, DBNull.Value);
            else parametros.Add("HORA_LLEGADA", SqlDbType.DateTime, HORA_LLEGADA);
            parametros.Add("POBLACION_SALIDA", SqlDbType.VarChar, POBLACION_SALIDA);
            parametros.Add("VEHICULO_MODELO", SqlDbType.VarChar, VEHICULO_MODELO);
            parametros.Add("ESTADO", SqlDbType.VarChar, ESTADO);
            parametros.Add("COD_INE", SqlDbType.Int, COD_INE);
            // Only an exact empty string becomes NULL; a string of spaces is stored as given.
            if (COD_SERVICIO_TIPO != string.Empty) parametros.Add("COD_SERVICIO_TIPO", SqlDbType.VarChar, COD_SERVICIO_TIPO);
            else parametros.Add("COD_SERVICIO_TIPO", SqlDbType.VarChar, DBNull.Value);
            parametros.Add("DESCRIPCION_AMPLIACION", SqlDbType.VarChar, DESCRIPCION_AMPLIACION);
            parametros.Add("IMPRIMIR_ITINERARIO", SqlDbType.VarChar, IMPRIMIR_ITINERARIO);
            parametros.Add("ANOTACIONES", SqlDbType.VarChar, ANOTACIONES);
            parametros.Add("RECORDAR_SERVICIO", SqlDbType.VarChar, RECORDAR_SERVICIO);
            parametros.Add("COD_GRUPO", SqlDbType.Int, COD_GRUPO);
            parametros.Add("LUGAR_LLEGADA", SqlDbType.VarChar, LUGAR_LLEGADA);
            parametros.Add("NOMBRE_GRUPO", SqlDbType.VarChar, NOMBRE_GRUPO);
            parametros.Add("IMPRIMIR_CARTEL", SqlDbType.VarChar, IMPRIMIR_CARTEL);
            parametros.Add("ORDENACION", SqlDbType.Int, ORDENACION);
            parametros.Add("REF_SERVICIO", SqlDbType.VarChar, REF_SERVICIO);
            parametros.Add("ANOTACIONES_CLIENTE", SqlDbType.VarChar, ANOTACIONES_CLIENTE);
            parametros.Add("IMPRIMIR", SqlDbType.VarChar, IMPRIMIR);
            // Zero, the Init default, becomes NULL here, while the tariff codes below use <= 0. A
            // negative vehicle type is therefore stored, but a negative tariff code is not.
            if (COD_VEHICULO_TIPO == 0) parametros.Add("COD_VEHICULO_TIPO", SqlDbType.Int, DBNull.Value);
            else parametros.Add("COD_VEHICULO_TIPO", SqlDbType.Int, COD_VEHICULO_TIPO);
            parametros.Add("NUM_VUELO", SqlDbType.VarChar, NUM_VUELO);
            parametros.Add("COMENTARIOS", SqlDbType.VarChar, COMENTARIOS);
            parametros.Add("POBLACION_LLEGADA", SqlDbType.VarChar, POBLACION_LLEGADA);
            parametros.Add("UNIFICAR_CONCEPTOS", SqlDbType.NVarChar, UNIFICAR_CONCEPTOS);
            parametros.Add("UNIFICAR_CONCEPTOS_DESCRIPCION", SqlDbType.NVarChar, UNIFICAR_CONCEPTOS_DESCRIPCION);
            // Each tariff code follows the same rule: 0 or -1 is sent as NULL, while 7 is sent as
            // 7.
            if (TARIFA_COD_TARIFA <= 0) parametros.Add("TARIFA_COD_TARIFA", SqlDbType.Int, DBNull.Value);
            else parametros.Add("TARIFA_COD_TARIFA", SqlDbType.Int, TARIFA_COD_TARIFA);
            if (TARIFA_COD_TARIFA_TIPO_SERVICIO <= 0) parametros.Add("TARIFA_COD_TARIFA_TIPO_SERVICIO", SqlDbType.Int, DBNull.Value);
            else parametros.Add("TARIFA_COD_TARIFA_TIPO_SERVICIO", SqlDbType.Int, TARIFA_COD_TARIFA_TIPO_SERVICIO);
            if (TARIFA_COD_TARIFA_SERVICIO <= 0) parametros.Add("TARIFA_COD_TARIFA_SERVICIO", SqlDbType.Int, DBNull.Value);
            else parametros.Add("TARIFA_COD_TARIFA_SERVICIO", SqlDbType.Int, TARIFA_COD_TARIFA_SERVICIO);
            if (TARIFA_COD_VEHICULO_TIPO <= 0) parametros.Add("TARIFA_COD_VEHICULO_TIPO", SqlDbType.Int, DBNull.Value);
            else parametros.Add("TARIFA_COD_VEHICULO_TIPO", SqlDbType.Int, TARIFA_COD_VEHICULO_TIPO);
            // Sent as a bit. Because LlenaDatos may have set it true from a NULL column, saving a
            // loaded row can turn that NULL into 1.
            parametros.Add("MOSTRAR_EN_CARGA_DE_TRABAJO", SqlDbType.Bit, MOSTRAR_EN_CARGA_DE_TRABAJO);
            // The test reads the other way round from its neighbours but keeps the same rule:
            // positive values are sent and everything else becomes NULL.
            if (COD_BASE > 0) parametros.Add("COD_BASE", SqlDbType.Int, COD_BASE);
            else parametros.Add("COD_BASE", SqlDbType.Int, DBNull.Value);
            // Only an empty string becomes NULL, so with the Init default "D" a new service stores
            // "D".
            if (COD_TIPO_SERVICIO_PARTE == string.Empty) parametros.Add("COD_TIPO_SERVICIO_PARTE", SqlDbType.NVarChar, DBNull.Value);
            else parametros.Add("COD_TIPO_SERVICIO_PARTE", SqlDbType.NVarChar, COD_TIPO_SERVICIO_PARTE);
            if (COD_MUNICIPIO_ORIGEN <= 0) parametros.Add("COD_MUNICIPIO_ORIGEN", SqlDbType.Int, DBNull.Value);
            else parametros.Add("COD_MUNICIPIO_ORIGEN", SqlDbType.Int, COD_MUNICIPIO_ORIGEN);
            if (COD_MUNICIPIO_DESTINO <= 0) parametros.Add("COD_MUNICIPIO_DESTINO", SqlDbType.Int, DBNull.Value);
            else parametros.Add("COD_MUNICIPIO_DESTINO", SqlDbType.Int, COD_MUNICIPIO_DESTINO);
            parametros.Add("COOR_X_LUGAR_SALIDA", SqlDbType.NVarChar, COOR_X_LUGAR_SALIDA);
            parametros.Add("COOR_Y_LUGAR_SALIDA", SqlDbType.NVarChar, COOR_Y_LUGAR_SALIDA);
            parametros.Add("COOR_X_LUGAR_LLEGADA", SqlDbType.NVarChar, COOR_X_LUGAR_LLEGADA);
            parametros.Add("COOR_Y_LUGAR_LLEGADA", SqlDbType.NVarChar, COOR_Y_LUGAR_LLEGADA);

            // The result is taken as the affected row count, and -1 is the only value that
            // triggers rollback here.
            res = InterfaceSQL.EjecutarComandoSQL(sql, parametros, trans);
            if (res == -1)
            {
                // Rollback and commit happen only for a transaction opened by this call. With an
                // outer TRANS the caller decides, even after a failure.
                if (TRANS == null) trans.Rollback();
            }
            else
            {
                // Any result other than -1 commits, including 0 rows affected.
                if (TRANS == null) trans.Commit();
            }

            // Returns the raw count, so callers test for -1 rather than for a boolean.
            return res;
        }

        /// <summary>
        /// Writes every mapped column back to the row matched by company, COD_PRESUPUESTO and
        /// COD_SERVICIO, then returns the affected count or -1. When ActualizarServicios is true
        /// and rows changed, STORED_ACTUALIZACION_PRESUPUESTO runs on the same transaction. Its
        /// answer decides commit or rollback, so in an owned transaction the row and the related
        /// changes succeed or fail together.
        /// </summary>
        public int Update(Boolean ActualizarServicios)
        {
            int res;
            ListaParamsProc parametros = new ListaParamsProc();
            // The key columns appear in both SET and WHERE with the same parameters, so they are
            // rewritten with their current values and the key cannot be changed through this
            // method.
            String sql = "UPDATE "
                      + "	PRESUPUESTO_SERVICIO SET "
                      + "	ID_COMPANY = @ID_COMPANY, "
                      + "	COD_PRESUPUESTO = @COD_PRESUPUESTO, "
                      + "	COD_SERVICIO = @COD_SERVICIO, "
                      + "	FECHA_SALIDA = @FECHA_SALIDA, "
                      + "	FECHA_LLEGADA = @FECHA_LLEGADA, "
                      + "	DESCRIPCION = @DESCRIPCION, "
                      + "	DESCRIPCION_ITINERARIO = @DESCRIPCION_ITINERARIO, "
                      + "	LUGAR_SALIDA = @LUGAR_SALIDA, "
                      + "	NUM_VEHICULOS = @NUM_VEHICULOS, "
                      + "	NUM_PLAZAS = @NUM_PLAZAS, "
                      + "	KMS = @KMS, "
                      + "	HORA_SALIDA = @HORA_SALIDA, "
                      + "	HORA_PRESENTACION = @HORA_PRESENTACION, "
                      + "	HORA_LLEGADA = @HORA_LLEGADA, "
                      + "	POBLACION_SALIDA = @POBLACION_SALIDA, "
                      + "	VEHICULO_MODELO = @VEHICULO_MODELO, "
                      + "	ESTADO = @ESTADO, "
                      + "	COD_INE = @COD_INE, "
                      + "	COD_SERVICIO_TIPO = @COD_SERVICIO_TIPO, "
                      + "	DESCRIPCION_AMPLIACION = @DESCRIPCION_AMPLIACION, "
                      + "	IMPRIMIR_ITINERARIO = @IMPRIMIR_ITINERARIO, "
                      + "	ANOTACIONES = @ANOTACIONES, "
                      + "	RECORDAR_SERVICIO = @RECORDAR_SERVICIO, "
                      + "	COD_GRUPO = @COD_GRUPO, "
                      + "	LUGAR_LLEGADA = @LUGAR_LLEGADA, "
                      + "	NOMBRE_GRUPO = @NOMBRE_GRUPO, "
                      + "	IMPRIMIR_CARTEL = @IMPRIMIR_CARTEL, "
                      + "	ORDENACION = @ORDENACION, "
                      + "	REF_SERVICIO = @REF_SERVICIO, "
                      + "	ANOTACIONES_CLIENTE = @ANOTACIONES_CLIENTE, "
                      + "	IMPRIMIR = @IMPRIMIR, "
                      + "	COD_VEHICULO_TIPO = @COD_VEHICULO_TIPO, "
                      + "	NUM_VUELO = @NUM_VUELO, "
                      + "	COMENTARIOS = @COMENTARIOS, "
                      + "	POBLACION_LLEGADA = @POBLACION_LLEGADA, "
                      + "	UNIFICAR_CONCEPTOS = @UNIFICAR_CONCEPTOS, "
                      + "	UNIFICAR_CONCEPTOS_DESCRIPCION = @UNIFICAR_CONCEPTOS_DESCRIPCION, "
                      + "	TARIFA_COD_TARIFA = @TARIFA_COD_TARIFA, "
                      + "	TARIFA_COD_TARIFA_TIPO_SERVICIO = @TARIFA_COD_TARIFA_TIPO_SERVICIO, "
                      + "	TARIFA_COD_TARIFA_SERVICIO = @TARIFA_COD_TARIFA_SERVICIO, "
                      + "	TARIFA_COD_VEHICULO_TIPO = @TARIFA_COD_VEHICULO_TIPO, "
                      + "	MOSTRAR_EN_CARGA_DE_TRABAJO = @MOSTRAR_EN_CARGA_DE_TRABAJO, "
                      + "	COD_TIPO_SERVICIO_PARTE = @COD_TIPO_SERVICIO_PARTE, "
                      + "	COD_BASE = @COD_BASE, "
                      + "	COD_MUNICIPIO_ORIGEN = @COD_MUNICIPIO_ORIGEN, "
                      + "	COD_MUNICIPIO_DESTINO = @COD_MUNICIPIO_DESTINO, "
                      + "	COOR_X_LUGAR_SALIDA = @COOR_X_LUGAR_SALIDA, "
                      + "	COOR_Y_LUGAR_SALIDA = @COOR_Y_LUGAR_SALIDA, "
                      + "	COOR_X_LUGAR_LLEGADA = @COOR_X_LUGAR_LLEGADA, "
                      + "	COOR_Y_LUGAR_LLEGADA = @COOR_Y_LUGAR_LLEGADA WHERE "
                      + "	ID_COMPANY = @ID_COMPANY "
                      + "	AND COD_PRESUPUESTO = @COD_PRESUPUESTO "
                      + "	AND COD_SERVICIO = @COD_SERVICIO; ";

            SqlTransaction trans;
            // Same transaction rule as Insert: join TRANS if set, otherwise own a new transaction.
            if (TRANS == null) trans = InterfaceSQL.AbrirTransaccion();
            else trans = TRANS;

            // Parameters are built as in Insert, with the same NULL rules, so a change to one
            // mapping belongs in both methods.
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);
            parametros.Add("COD_SERVICIO", SqlDbType.Int, COD_SERVICIO);
            if (FECHA_SALIDA == DateTime.MinValue) parametros.Add("FECHA_SALIDA", SqlDbType.Date, DBNull.Value);
            else parametros.Add("FECHA_SALIDA", SqlDbType.Date, FECHA_SALIDA);
            if (FECHA_LLEGADA == DateTime.MinValue) parametros.Add("FECHA_LLEGADA", SqlDbType.Date, DBNull.Value);
            else parametros.Add("FECHA_LLEGADA", SqlDbType.Date, FECHA_LLEGADA);
            parametros.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            parametros.Add("DESCRIPCION_ITINERARIO", SqlDbType.VarChar, DESCRIPCION_ITINERARIO);
            parametros.Add("LUGAR_SALIDA", SqlDbType.VarChar, LUGAR_SALIDA);
            parametros.Add("NUM_VEHICULOS", SqlDbType.Int, NUM_VEHICULOS);
            parametros.Add("NUM_PLAZAS", SqlDbType.Int, NUM_PLAZAS);
            parametros.Add("KMS", SqlDbType.Int, KMS);
            if (HORA_SALIDA == DateTime.MinValue) parametros.Add("HORA_SALIDA", SqlDbType.DateTime, DBNull.Value);
            else parametros.Add("HORA_SALIDA", SqlDbType.DateTime, HORA_SALIDA);
            if (HORA_PRESENTACION == DateTime.MinValue) parametros.Add("HORA_PRESENTACION", SqlDbType.DateTime, DBNull.Value);
            else parametros.Add("HORA_PRESENTACION", SqlDbType.DateTime, HORA_PRESENTACION);
            if (HORA_LLEGADA == DateTime.MinValue) parametros.Add("HORA_LLEGADA", SqlDbType.DateTime, DBNull.Value);
            else parametros.Add("HORA_LLEGADA", SqlDbType.DateTime, HORA_LLEGADA);
            parametros.Add("POBLACION_SALIDA", SqlDbType.VarChar, POBLACION_SALIDA);
            parametros.Add("VEHICULO_MODELO", SqlDbType.VarChar, VEHICULO_MODELO);
            parametros.Add("ESTADO", SqlDbType.VarChar, ESTADO);
            parametros.Add("COD_INE", SqlDbType.Int, COD_INE);
            if (COD_SERVICIO_TIPO != string.Empty) parametros.Add("COD_SERVICIO_TIPO", SqlDbType.VarChar, COD_SERVICIO_TIPO);
            else parametros.Add("COD_SERVICIO_TIPO", SqlDbType.VarChar, DBNull.Value);
            parametros.Add("DESCRIPCION_AMPLIACION", SqlDbType.VarChar, DESCRIPCION_AMPLIACION);
            parametros.Add("IMPRIMIR_ITINERARIO", SqlDbType.VarChar, IMPRIMIR_ITINERARIO);
            parametros.Add("ANOTACIONES", SqlDbType.VarChar, ANOTACIONES);
            parametros.Add("RECORDAR_SERVICIO", SqlDbType.VarChar, RECORDAR_SERVICIO);
            parametros.Add("COD_GRUPO", SqlDbType.Int, COD_GRUPO);
            parametros.Add("LUGAR_LLEGADA", SqlDbType.VarChar, LUGAR_LLEGADA);
            parametros.Add("NOMBRE_GRUPO", SqlDbType.VarChar, NOMBRE_GRUPO);
            parametros.Add("IMPRIMIR_CARTEL", SqlDbType.VarChar, IMPRIMIR_CARTEL);
            parametros.Add("ORDENACION", SqlDbType.Int, ORDENACION);
            parametros.Add("REF_SERVICIO", SqlDbType.VarChar, REF_SERVICIO);
            parametros.Add("ANOTACIONES_CLIENTE", SqlDbType.VarChar, ANOTACIONES_CLIENTE);
            parametros.Add("IMPRIMIR", SqlDbType.VarChar, IMPRIMIR);
            if (COD_VEHICULO_TIPO == 0) parametros.Add("COD_VEHICULO_TIPO", SqlDbType.Int, DBNull.Value);
            else parametros.Add("COD_VEHICULO_TIPO", SqlDbType.Int, COD_VEHICULO_TIPO);
            parametros.Add("NUM_VUELO", SqlDbType.VarChar, NUM_VUELO);
            parametros.Add("COMENTARIOS", SqlDbType.VarChar, COMENTARIOS);
            parametros.Add("POBLACION_LLEGADA", SqlDbType.VarChar, POBLACION_LLEGADA);
            parametros.Add("UNIFICAR_CONCEPTOS", SqlDbType.NVarChar, UNIFICAR_CONCEPTOS);
            parametros.Add("UNIFICAR_CONCEPTOS_DESCRIPCION", SqlDbType.NVarChar, UNIFICAR_CONCEPTOS_DESCRIPCION);
            if (TARIFA_COD_TARIFA <= 0) parametros.Add("TARIFA_COD_TARIFA", SqlDbType.Int, DBNull.Value);
            else parametros.Add("TARIFA_COD_TARIFA", SqlDbType.Int, TARIFA_COD_TARIFA);
            if (TARIFA_COD_TARIFA_TIPO_SERVICIO <= 0) parametros.Add("TARIFA_COD_TARIFA_TIPO_SERVICIO", SqlDbType.Int, DBNull.Value);
            else parametros.Add("TARIFA_COD_TARIFA_TIPO_SERVICIO", SqlDbType.Int, TARIFA_COD_TARIFA_TIPO_SERVICIO);
            if (TARIFA_COD_TARIFA_SERVICIO <= 0) parametros.Add("TARIFA_COD_TARIFA_SERVICIO", SqlDbType.Int, DBNull.Value);
            else parametros.Add("TARIFA_COD_TARIFA_SERVICIO", SqlDbType.Int, TARIFA_COD_TARIFA_SERVICIO);
            if (TARIFA_COD_VEHICULO_TIPO <= 0) parametros.Add("TARIFA_COD_VEHICULO_TIPO", SqlDbType.Int, DBNull.Value);
            else parametros.Add("TARIFA_COD_VEHICULO_TIPO", SqlDbType.Int, TARIFA_COD_VEHICULO_TIPO);
            parametros.Add("MOSTRAR_EN_CARGA_DE_TRABAJO", SqlDbType.Bit, MOSTRAR_EN_CARGA_DE_TRABAJO);
            if (COD_BASE > 0) parametros.Add("COD_BASE", SqlDbType.Int, COD_BASE);
            else parametros.Add("COD_BASE", SqlDbType.Int, DBNull.Value);
            if (COD_TIPO_SERVICIO_PARTE == string.Empty) parametros.Add("COD_TIPO_SERVICIO_PARTE", SqlDbType.NVarChar, DBNull.Value);
            else parametros.Add("COD_TIPO_SERVICIO_PARTE", SqlDbType.NVarChar, COD_TIPO_SERVICIO_PARTE);
            if (COD_MUNICIPIO_ORIGEN <= 0) parametros.Add("COD_MUNICIPIO_ORIGEN", SqlDbType.Int, DBNull.Value);
            else parametros.Add("COD_MUNICIPIO_ORIGEN", SqlDbType.Int, COD_MUNICIPIO_ORIGEN);
            if (COD_MUNICIPIO_DESTINO <= 0) parametros.Add("COD_MUNICIPIO_DESTINO", SqlDbType.Int, DBNull.Value);
            else parametros.Add("COD_MUNICIPIO_DESTINO", SqlDbType.Int, COD_MUNICIPIO_DESTINO);
            parametros.Add("COOR_X_LUGAR_SALIDA", SqlDbType.NVarChar, COOR_X_LUGAR_SALIDA);
            parametros.Add("COOR_Y_LUGAR_SALIDA", SqlDbType.NVarChar, COOR_Y_LUGAR_SALIDA);
            parametros.Add("COOR_X_LUGAR_LLEGADA", SqlDbType.NVarChar, COOR_X_LUGAR_LLEGADA);
            parametros.Add("COOR_Y_LUGAR_LLEGADA", SqlDbType.NVarChar, COOR_Y_LUGAR_LLEGADA);

            // The result is the affected row count; 0 means no row matched the key.
            res = InterfaceSQL.EjecutarComandoSQL(sql, parametros, trans);
            // The single & evaluates both operands. This branch runs only when rows changed and
            // the caller asked for related updates; every other case goes to the stricter check
            // below.
            if (res > 0 & ActualizarServicios)
            {
                // Runs the related-services procedure on the same transaction, before anything is
                // committed.
                Boolean ActualizarServiciosRelacionados = this.ActualizarServiciosRelacionados(trans);
                if (ActualizarServiciosRelacionados)
                {
                    // Commits only when the procedure answered "S", and returns the row count
                    // rather than the procedure's answer.
                    if (TRANS == null) InterfaceSQL.CommitTransaccion(trans);
                    return res;
                }
                else
                {
                    // A negative answer also undoes the row update when this method owns the
                    // transaction, and the caller sees -1.
                    if (TRANS == null) InterfaceSQL.RollbackTransaccion(trans);
                    return -1;
                }
            }
            else
            {
                // Exactly one affected row is required here, so 0 rows or 2 rows both roll back
                // and return -1. With ActualizarServicios true and a successful procedure, a count
                // of 2 would have been committed.
                if (res == 1)
                {
                    if (TRANS == null) InterfaceSQL.CommitTransaccion(trans);
                    return res;
                }
                else
                {
                    // -1 is returned whether or not the transaction was owned; with an outer TRANS
                    // nothing is rolled back here.
                    if (TRANS == null) InterfaceSQL.RollbackTransaccion(trans);
                    return -1;
                }
            }
        }

        /// <summary>
        /// Calls STORED_ACTUALIZACION_PRESUPUESTO for this budget and service and turns its
        /// one-character output into a boolean. It neither commits nor rolls back; the transaction
        /// passed in stays with the caller, which Update relies on.
        /// </summary>
        public Boolean ActualizarServiciosRelacionados(SqlTransaction trans)
        {
            List<SqlParameter> parametros = new List<SqlParameter>();

            InterfaceSQL.AnadirParametro(parametros, "@ID_COMPANY", SqlDbType.Int, null, Globals.ID_COMPANY);
            InterfaceSQL.AnadirParametro(parametros, "@COD_PRESUPUESTO", SqlDbType.Int, null, COD_PRESUPUESTO);
            // The procedure receives the service number under the parameter name @COD_ITINERARIO.
            InterfaceSQL.AnadirParametro(parametros, "@COD_ITINERARIO", SqlDbType.Int, null, COD_SERVICIO);
            // Output parameter sized to one character. It is added last so that it can be read
            // back from the end of the returned list.
            SqlParameter returnParameter = new SqlParameter("@RETORNO", SqlDbType.VarChar, 1);
            returnParameter.Direction = ParameterDirection.Output;
            parametros.Add(returnParameter);

            List<SqlParameter> result = InterfaceSQL.LlamarStoredProcedure("STORED_ACTUALIZACION_PRESUPUESTO", parametros, Globals.sqlConn, trans);
            // Reads the last parameter of the result, which works only while @RETORNO remains the
            // last one added above.
            String ResultadoProc = Convert.ToString(result[result.Count - 1].Value);

            // Only "S" counts as success; "N" and any other value, empty included, give false.
            if (ResultadoProc == "N")
                return false;
            else if (ResultadoProc == "S")
                return true;
            else
                return false;
        }

        /// <summary>
        /// Clears both driver columns and the vehicle column on every SERV_DISCRE row tied to the
        /// given budget and budget service, leaving the rows themselves in place. The keys come
        /// from the arguments rather than from this object's fields, so any instance can make the
        /// call.
        /// </summary>
        public int DesvincularVehiculoYConductor(int CodPresupuesto, int CodPresupuestoServicio)
        {
            int res;
            ListaParamsProc parametros = new ListaParamsProc();
            // COD_PRESUPUESTO_SERVICIO in SERV_DISCRE holds the value that PRESUPUESTO_SERVICIO
            // calls COD_SERVICIO.
            String sql = "UPDATE "
                      + "	SERV_DISCRE SET "
                      + "	COD_CONDUCTOR_1 = NULL, "
                      + "	COD_CONDUCTOR_2 = NULL, "
                      + "	COD_VEHICULO = NULL WHERE "
                      + "	ID_COMPANY = @ID_COMPANY "
                      + "	AND COD_PRESUPUESTO = @COD_PRESUPUESTO "
                      + "	AND COD_PRESUPUESTO_SERVICIO = @COD_PRESUPUESTO_SERVICIO ";

            SqlTransaction trans;
            if (TRANS == null) trans = InterfaceSQL.AbrirTransaccion();
            else trans = TRANS;

            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_PRESUPUESTO", SqlDbType.Int, CodPresupuesto);
            parametros.Add("COD_PRESUPUESTO_SERVICIO", SqlDbType.Int, CodPresupuestoServicio);

            // Returns how many rows were cleared. 0 when nothing was linked still commits an owned
            // transaction.
            res = InterfaceSQL.EjecutarComandoSQL(sql, parametros, trans);
            if (res == -1)
            {
                if (TRANS == null) trans.Rollback();
            }
            else
            {
                if (TRANS == null) trans.Commit();
            }

            return res;
        }

        /// <summary>
        /// Deletes only the PRESUPUESTO_SERVICIO row for this key. This statement does not touch
        /// SERV_DISCRE; removing those rows is what Anular does. Returns the affected count or -1.
        /// </summary>
        public int Delete()
        {
            int res;
            ListaParamsProc parametros = new ListaParamsProc();
            String sql = "DELETE FROM "
                      + "	PRESUPUESTO_SERVICIO WHERE "
                      + "	ID_COMPANY = @ID_COMPANY "
                      + "	AND COD_PRESUPUESTO = @COD_PRESUPUESTO "
                      + "	AND COD_SERVICIO = @COD_SERVICIO; ";
            SqlTransaction trans;
            if (TRANS == null) trans = InterfaceSQL.AbrirTransaccion();
            else trans = TRANS;

            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);
            parametros.Add("COD_SERVICIO", SqlDbType.Int, COD_SERVICIO);

            // Same result rule as Insert: -1 rolls back an owned transaction, and anything else, 0
            // included, commits it.
            res = InterfaceSQL.EjecutarComandoSQL(sql, parametros, trans);
            if (res == -1)
            {
                if (TRANS == null) trans.Rollback();
            }
            else
            {
                if (TRANS == null) trans.Commit();
            }
            return res;
        }
        /// <summary>
        /// Copies values from a DataRow into the properties, column by column. A column missing
        /// from the table, or one whose value prints as an empty string (as DBNull does), leaves
        /// the property unchanged, so values from Init or an earlier load survive. Loading two rows
        /// into the same object one after the other can therefore mix their values when the second
        /// row has NULLs.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            // Checking IndexOf first lets the method accept query results that carry only some of
            // the columns.
            if (dr.Table.Columns.IndexOf("COD_PRESUPUESTO") != -1)
                if (dr["COD_PRESUPUESTO"].ToString().Length > 0)
                    COD_PRESUPUESTO = Convert.ToInt32(dr["COD_PRESUPUESTO"]);
            if (dr.Table.Columns.IndexOf("COD_SERVICIO") != -1)
                if (dr["COD_SERVICIO"].ToString().Length > 0)
                    COD_SERVICIO = Convert.ToInt32(dr["COD_SERVICIO"]);
            // A NULL date keeps DateTime.MinValue from Init, which Insert and Update turn back
            // into NULL, so a load-and-save round trip preserves the NULL.
            if (dr.Table.Columns.IndexOf("FECHA_SALIDA") != -1)
                if (dr["FECHA_SALIDA"].ToString().Length > 0)
                    FECHA_SALIDA = Convert.ToDateTime(dr["FECHA_SALIDA"]);
            if (dr.Table.Columns.IndexOf("FECHA_LLEGADA") != -1)
                if (dr["FECHA_LLEGADA"].ToString().Length > 0)
                    FECHA_LLEGADA = Convert.ToDateTime(dr["FECHA_LLEGADA"]);
            // An empty string from the database is skipped like NULL; on a fresh object the result
            // is the same empty string anyway.
            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
                if (dr["DESCRIPCION"].ToString().Length > 0)
                    DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
            if (dr.Table.Columns.IndexOf("DESCRIPCION_ITINERARIO") != -1)
                if (dr["DESCRIPCION_ITINERARIO"].ToString().Length > 0)
                    DESCRIPCION_ITINERARIO = Convert.ToString(dr["DESCRIPCION_ITINERARIO"]);
            if (dr.Table.Columns.IndexOf("LUGAR_SALIDA") != -1)
                if (dr["LUGAR_SALIDA"].ToString().Length > 0)
                    LUGAR_SALIDA = Convert.ToString(dr["LUGAR_SALIDA"]);
            if (dr.Table.Columns.IndexOf("NUM_VEHICULOS") != -1)
                if (dr["NUM_VEHICULOS"].ToString().Length > 0)
                    NUM_VEHICULOS = Convert.ToInt32(dr["NUM_VEHICULOS"]);
            if (dr.Table.Columns.IndexOf("NUM_PLAZAS") != -1)
                if (dr["NUM_PLAZAS"].ToString().Length > 0)
                    NUM_PLAZAS = Convert.ToInt32(dr["NUM_PLAZAS"]);
            if (dr.Table.Columns.IndexOf("KMS") != -1)
                if (dr["KMS"].ToString().Length > 0)
                    KMS = Convert.ToInt32(dr["KMS"]);
            if (dr.Table.Columns.IndexOf("HORA_SALIDA") != -1)
                if (dr["HORA_SALIDA"].ToString().Length > 0)
                    HORA_SALIDA = Convert.ToDateTime(dr["HORA_SALIDA"]);
            if (dr.Table.Columns.IndexOf("HORA_PRESENTACION") != -1)
                if (dr["HORA_PRESENTACION"].ToString().Length > 0)
                    HORA_PRESENTACION = Convert.ToDateTime(dr["HORA_PRESENTACION"]);
            if (dr.Table.Columns.IndexOf("HORA_LLEGADA") != -1)
                if (dr["HORA_LLEGADA"].ToString().Length > 0)
                    HORA_LLEGADA = Convert.ToDateTime(dr["HORA_LLEGADA"]);
            if (dr.Table.Columns.IndexOf("POBLACION_SALIDA") != -1)
                if (dr["POBLACION_SALIDA"].ToString().Length > 0)
                    POBLACION_SALIDA = Convert.ToString(dr["POBLACION_SALIDA"]);
            if (dr.Table.Columns.IndexOf("VEHICULO_MODELO") != -1)
                if (dr["VEHICULO_MODELO"].ToString().Length > 0)
                    VEHICULO_MODELO = Convert.ToString(dr["VEHICULO_MODELO"]);
            // A NULL state keeps "N" on a fresh object, so saving it back writes "N" where the
            // database had NULL.
            if (dr.Table.Columns.IndexOf("ESTADO") != -1)
                if (dr["ESTADO"].ToString().Length > 0)
                    ESTADO = Convert.ToString(dr["ESTADO"]);
            if (dr.Table.Columns.IndexOf("COD_INE") != -1)
                if (dr["COD_INE"].ToString().Length > 0)
                    COD_INE = Convert.ToInt32(dr["COD_INE"]);
            if (dr.Table.Columns.IndexOf("COD_SERVICIO_TIPO") != -1)
                if (dr["COD_SERVICIO_TIPO"].ToString().Length > 0)
                    COD_SERVICIO_TIPO = Convert.ToString(dr["COD_SERVICIO_TIPO"]);
            if (dr.Table.Columns.IndexOf("DESCRIPCION_AMPLIACION") != -1)
                if (dr["DESCRIPCION_AMPLIACION"].ToString().Length > 0)
                    DESCRIPCION_AMPLIACION = Convert.ToString(dr["DESCRIPCION_AMPLIACION"]);
            if (dr.Table.Columns.IndexOf("IMPRIMIR_ITINERARIO") != -1)
                if (dr["IMPRIMIR_ITINERARIO"].ToString().Length > 0)
                    IMPRIMIR_ITINERARIO = Convert.ToString(dr["IMPRIMIR_ITINERARIO"]);
            if (dr.Table.Columns.IndexOf("ANOTACIONES") != -1)
                if (dr["ANOTACIONES"].ToString().Length > 0)
                    ANOTACIONES = Convert.ToString(dr["ANOTACIONES"]);
            if (dr.Table.Columns.IndexOf("RECORDAR_SERVICIO") != -1)
                if (dr["RECORDAR_SERVICIO"].ToString().Length > 0)
                    RECORDAR_SERVICIO = Convert.ToString(dr["RECORDAR_SERVICIO"]);
            if (dr.Table.Columns.IndexOf("COD_GRUPO") != -1)
                if (dr["COD_GRUPO"].ToString().Length > 0)
                    COD_GRUPO = Convert.ToInt32(dr["COD_GRUPO"]);
            if (dr.Table.Columns.IndexOf("LUGAR_LLEGADA") != -1)
                if (dr["LUGAR_LLEGADA"].ToString().Length > 0)
                    LUGAR_LLEGADA = Convert.ToString(dr["LUGAR_LLEGADA"]);
            if (dr.Table.Columns.IndexOf("NOMBRE_GRUPO") != -1)
                if (dr["NOMBRE_GRUPO"].ToString().Length > 0)
                    NOMBRE_GRUPO = Convert.ToString(dr["NOMBRE_GRUPO"]);
            if (dr.Table.Columns.IndexOf("IMPRIMIR_CARTEL") != -1)
                if (dr["IMPRIMIR_CARTEL"].ToString().Length > 0)
                    IMPRIMIR_CARTEL = Convert.ToString(dr["IMPRIMIR_CARTEL"]);
            if (dr.Table.Columns.IndexOf("ORDENACION") != -1)
                if (dr["ORDENACION"].ToString().Length > 0)
                    ORDENACION = Convert.ToInt32(dr["ORDENACION"]);
            if (dr.Table.Columns.IndexOf("REF_SERVICIO") != -1)
                if (dr["REF_SERVICIO"].ToString().Length > 0)
                    REF_SERVICIO = Convert.ToString(dr["REF_SERVICIO"]);
            if (dr.Table.Columns.IndexOf("ANOTACIONES_CLIENTE") != -1)
                if (dr["ANOTACIONES_CLIENTE"].ToString().Length > 0)
                    ANOTACIONES_CLIENTE = Convert.ToString(dr["ANOTACIONES_CLIENTE"]);
            if (dr.Table.Columns.IndexOf("IMPRIMIR") != -1)
                if (dr["IMPRIMIR"].ToString().Length > 0)
                    IMPRIMIR = Convert.ToString(dr["IMPRIMIR"]);
            // A NULL vehicle type keeps 0, which Insert and Update send back as NULL.
            if (dr.Table.Columns.IndexOf("COD_VEHICULO_TIPO") != -1)
                if (dr["COD_VEHICULO_TIPO"].ToString().Length > 0)
                    COD_VEHICULO_TIPO = Convert.ToInt32(dr["COD_VEHICULO_TIPO"]);
            if (dr.Table.Columns.IndexOf("NUM_VUELO") != -1)
                if (dr["NUM_VUELO"].ToString().Length > 0)
                    NUM_VUELO = Convert.ToString(dr["NUM_VUELO"]);
            if (dr.Table.Columns.IndexOf("COMENTARIOS") != -1)
                if (dr["COMENTARIOS"].ToString().Length > 0)
                    COMENTARIOS = Convert.ToString(dr["COMENTARIOS"]);
            if (dr.Table.Columns.IndexOf("POBLACION_LLEGADA") != -1)
                if (dr["POBLACION_LLEGADA"].ToString().Length > 0)
                    POBLACION_LLEGADA = Convert.ToString(dr["POBLACION_LLEGADA"]);
            // A NULL value keeps the Init default "N", which is then written on the next save.
            if (dr.Table.Columns.IndexOf("UNIFICAR_CONCEPTOS") != -1)
                if (dr["UNIFICAR_CONCEPTOS"].ToString().Length > 0)
                    UNIFICAR_CONCEPTOS = Convert.ToString(dr["UNIFICAR_CONCEPTOS"]);
            if (dr.Table.Columns.IndexOf("UNIFICAR_CONCEPTOS_DESCRIPCION") != -1)
                if (dr["UNIFICAR_CONCEPTOS_DESCRIPCION"].ToString().Length > 0)
                    UNIFICAR_CONCEPTOS_DESCRIPCION = Convert.ToString(dr["UNIFICAR_CONCEPTOS_DESCRIPCION"]);
            if (dr.Table.Columns.IndexOf("TARIFA_COD_TARIFA") != -1)
                if (dr["TARIFA_COD_TARIFA"].ToString().Length > 0)
                    TARIFA_COD_TARIFA = Convert.ToInt32(dr["TARIFA_COD_TARIFA"]);
            if (dr.Table.Columns.IndexOf("TARIFA_COD_TARIFA_TIPO_SERVICIO") != -1)
                if (dr["TARIFA_COD_TARIFA_TIPO_SERVICIO"].ToString().Length > 0)
                    TARIFA_COD_TARIFA_TIPO_SERVICIO = Convert.ToInt32(dr["TARIFA_COD_TARIFA_TIPO_SERVICIO"]);
            if (dr.Table.Columns.IndexOf("TARIFA_COD_TARIFA_SERVICIO") != -1)
                if (dr["TARIFA_COD_TARIFA_SERVICIO"].ToString().Length > 0)
                    TARIFA_COD_TARIFA_SERVICIO = Convert.ToInt32(dr["TARIFA_COD_TARIFA_SERVICIO"]);
            if (dr.Table.Columns.IndexOf("TARIFA_COD_VEHICULO_TIPO") != -1)
                if (dr["TARIFA_COD_VEHICULO_TIPO"].ToString().Length > 0)
                    TARIFA_COD_VEHICULO_TIPO = Convert.ToInt32(dr["TARIFA_COD_VEHICULO_TIPO"]);
            // Non-null values go through Convert.ToBoolean, which accepts the bool that a bit
            // column yields.
            if (dr.Table.Columns.IndexOf("MOSTRAR_EN_CARGA_DE_TRABAJO") != -1)
                if (dr["MOSTRAR_EN_CARGA_DE_TRABAJO"].ToString().Length > 0)
                    MOSTRAR_EN_CARGA_DE_TRABAJO = Convert.ToBoolean(dr["MOSTRAR_EN_CARGA_DE_TRABAJO"]);
            // Second pass over the same column: NULL, which the first check skipped, is read as
            // true. A NULL gives true, a 0 gives false, and a missing column keeps whatever value
            // the object already had.
            if (dr.Table.Columns.IndexOf("MOSTRAR_EN_CARGA_DE_TRABAJO") != -1)
                if (dr["MOSTRAR_EN_CARGA_DE_TRABAJO"] == DBNull.Value)
                    MOSTRAR_EN_CARGA_DE_TRABAJO = true;
            // A NULL base keeps 0, which Insert and Update send back as NULL.
            if (dr.Table.Columns.IndexOf("COD_BASE") != -1)
                if (dr["COD_BASE"].ToString().Length > 0)
                    COD_BASE = Convert.ToInt32(dr["COD_BASE"]);
            // A NULL part type keeps "D" on a fresh object, so saving it back writes "D" where the
            // database had NULL.
            if (dr.Table.Columns.IndexOf("COD_TIPO_SERVICIO_PARTE") != -1)
                if (dr["COD_TIPO_SERVICIO_PARTE"].ToString().Length > 0)
                    COD_TIPO_SERVICIO_PARTE = Convert.ToString(dr["COD_TIPO_SERVICIO_PARTE"]);
            if (dr.Table.Columns.IndexOf("COD_MUNICIPIO_ORIGEN") != -1)
                if (dr["COD_MUNICIPIO_ORIGEN"].ToString().Length > 0)
                    COD_MUNICIPIO_ORIGEN = Convert.ToInt32(dr["COD_MUNICIPIO_ORIGEN"]);
            if (dr.Table.Columns.IndexOf("COD_MUNICIPIO_DESTINO") != -1)
                if (dr["COD_MUNICIPIO_DESTINO"].ToString().Length > 0)
                    COD_MUNICIPIO_DESTINO = Convert.ToInt32(dr["COD_MUNICIPIO_DESTINO"]);
            // Coordinates are copied as text; NULL leaves the current value, empty on a fresh
            // object.
            if (dr.Table.Columns.IndexOf("COOR_X_LUGAR_SALIDA") != -1)
                if (dr["COOR_X_LUGAR_SALIDA"].ToString().Length > 0)
                    COOR_X_LUGAR_SALIDA = Convert.ToString(dr["COOR_X_LUGAR_SALIDA"]);
            if (dr.Table.Columns.IndexOf("COOR_Y_LUGAR_SALIDA") != -1)
                if (dr["COOR_Y_LUGAR_SALIDA"].ToString().Length > 0)
                    COOR_Y_LUGAR_SALIDA = Convert.ToString(dr["COOR_Y_LUGAR_SALIDA"]);
            if (dr.Table.Columns.IndexOf("COOR_X_LUGAR_LLEGADA") != -1)
                if (dr["COOR_X_LUGAR_LLEGADA"].ToString().Length > 0)
                    COOR_X_LUGAR_LLEGADA = Convert.ToString(dr["COOR_X_LUGAR_LLEGADA"]);
            if (dr.Table.Columns.IndexOf("COOR_Y_LUGAR_LLEGADA") != -1)
                if (dr["COOR_Y_LUGAR_LLEGADA"].ToString().Length > 0)
                    COOR_Y_LUGAR_LLEGADA = Convert.ToString(dr["COOR_Y_LUGAR_LLEGADA"]);
        }

        /// <summary>
        /// Forwards to the overload with the current COD_PRESUPUESTO and returns its result
        /// unchanged.
        /// </summary>
        public int Duplicar()
        {
            return Duplicar(COD_PRESUPUESTO);
        }

        public int Duplicar(int COD_PRESUPUESTO_NEW)
        {
            SqlTransaction trans;
            if (TRANS == null) trans = InterfaceSQL.AbrirTransaccion();
            else trans = TRANS;

            List<SqlParameter> parametros = new List<SqlParameter>();

            InterfaceSQL.AnadirParametro(parametros, "@ID_COMPANY", SqlDbType.Int, null, Globals.ID_COMPANY);
            InterfaceSQL.AnadirParametro(parametros, "@COD_PRESUPUESTO", SqlDbType.Int, null, COD_PRESUPUESTO);
            InterfaceSQL.AnadirParametro(parametros, "@COD_SERVICIO", SqlDbType.Int, null, COD_SERVICIO);
            // The output parameter is added last because the read below takes the final list
            // entry.
            SqlParameter returnParameter = new SqlParameter("@COD_SERVICIO_NUEVO", SqlDbType.Int);
            returnParameter.Direction = ParameterDirection.Output;
            parametros.Add(returnParameter);

            List<SqlParameter> result = InterfaceSQL.LlamarStoredProcedure("STORED_PRESUPUESTO_DUPLICAR_PRESUPUESTO_SERVICIO", parametros, Globals.sqlConn, trans);
            // The converted output value is the only success signal this method uses.
            int ResultadoProc = Convert.ToInt32(result[result.Count - 1].Value);

            if (ResultadoProc > 0)
            {
                if (TRANS == null) InterfaceSQL.CommitTransaccion(trans);
                return ResultadoProc;
            }
            else
            {
                if (TRANS == null) InterfaceSQL.RollbackTransaccion(trans);
                return ResultadoProc;
            }
        }

        /// <summary>
        /// Cancels the service. It refuses when any linked SERV_DISCRE row carries an invoice code;
        /// otherwise it audits each linked row, deletes them all and sets the service ESTADO to
        /// 'N'. Returns 1 on success, -2 when invoiced and -1 when either statement fails. The
        /// lookup, the audit entries and both statements all receive the same transaction.
        /// </summary>
        public int Anular()
        {
            SqlTransaction trans;
            if (TRANS == null) trans = InterfaceSQL.AbrirTransaccion();
            else trans = TRANS;

            // The lookup uses the same transaction, so it sees uncommitted changes the caller made
            // earlier.
            ConsultaServicioDiscrecional ConServD = new ConsultaServicioDiscrecional();
            ConServD.TRANS = trans;
            DataTable ServiciosDiscre = ConServD.ConsultaServiciosPresupuestoServicio(COD_PRESUPUESTO, COD_SERVICIO);

            Boolean Facturado = false;
            // Scans every linked row, and a single invoiced row is enough to block the
            // cancellation.
            for (int i = 0; i < ServiciosDiscre.Rows.Count; i++)
            {
                // A NULL COD_FACTURA prints as an empty string, so only a row with an actual
                // invoice code sets the flag.
                if (ServiciosDiscre.Rows[i]["COD_FACTURA"].ToString() != "" && ServiciosDiscre.Rows[i]["COD_FACTURA"] != DBNull.Value)
                    Facturado = true;
            }

            if (Facturado)
            {
                if (TRANS == null) trans.Rollback();
                // -2 lets callers tell "already invoiced" apart from a database failure, which is
                // -1.
                return -2;
            }
            else
            {
                // Removes every SERV_DISCRE row for this service; SERV_DISCRE names the service
                // key COD_PRESUPUESTO_SERVICIO.
                String sql = "DELETE FROM SERV_DISCRE WHERE ID_COMPANY = @ID_COMPANY " +
                "AND COD_PRESUPUESTO = @COD_PRESUPUESTO " +
                "AND COD_PRESUPUESTO_SERVICIO = @COD_PRESUPUESTO_SERVICIO;";

                // One parameter list serves both the audit query and this delete, because both
                // filter on the same three keys.
                ListaParamsProc parametros = new ListaParamsProc();
                parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                parametros.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);
                parametros.Add("COD_PRESUPUESTO_SERVICIO", SqlDbType.Int, COD_SERVICIO);

                // Reads the rows before they are deleted, so the audit can record their full
                // contents.
                String sql_auditoria = "SELECT * FROM SERV_DISCRE WHERE ID_COMPANY = @ID_COMPANY " +
                    "AND COD_PRESUPUESTO = @COD_PRESUPUESTO " +
                    "AND COD_PRESUPUESTO_SERVICIO = @COD_PRESUPUESTO_SERVICIO;";

                DataTable dt = new DataTable();
                // Any exception from the audit query is swallowed and dt stays an empty table. In
                // that case no audit entries are written, and the delete still runs.
                try
                {
                    dt = InterfaceSQL.EjecutarConsultaSQL(sql_auditoria, parametros, trans);
                }
                catch (Exception) { }

                // Writes one audit entry of type DELETE_DISCRE for each row about to be removed,
                // passing the same transaction.
                foreach (DataRow row in dt.Rows)
                {
                    // Each row is loaded into a ServicioDiscrecional so Auditoria receives a typed
                    // object rather than the raw DataRow.
                    ServicioDiscrecional sd = new ServicioDiscrecional();
                    sd.LlenaDatos(row);
                    Auditoria aud = new Auditoria("DELETE_DISCRE", sd, trans);
                    aud.Insert();
                }

                // The delete runs only after auditing; a -1 result rolls back an owned transaction
                // and returns -1.
                int res = InterfaceSQL.EjecutarComandoSQL(sql, parametros, trans);
                if (res == -1)
                {
                    if (TRANS == null) trans.Rollback();
                    return -1;
                }
                else
                {
                    // Resets ESTADO to 'N', the same value Init gives a new service.
                    String sql2 = "UPDATE PRESUPUESTO_SERVICIO SET ESTADO = 'N' WHERE ID_COMPANY = @ID_COMPANY " +
                        "AND COD_PRESUPUESTO = @COD_PRESUPUESTO " +
                        "AND COD_SERVICIO = @COD_SERVICIO;";

                    // A fresh parameter list is needed because PRESUPUESTO_SERVICIO calls the key
                    // COD_SERVICIO, not COD_PRESUPUESTO_SERVICIO.
                    parametros = new ListaParamsProc();
                    parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                    parametros.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);
                    parametros.Add("COD_SERVICIO", SqlDbType.Int, COD_SERVICIO);
                    res = InterfaceSQL.EjecutarComandoSQL(sql2, parametros, trans);
                    // If the state update fails, rolling back an owned transaction also undoes the
                    // delete above.
                    if (res == -1)
                    {
                        if (TRANS == null) trans.Rollback();
                        return -1;
                    }
                    else
                    {
                        if (TRANS == null) trans.Commit();
                        // Success returns 1 whatever number of SERV_DISCRE rows were deleted, zero
                        // included.
                        return 1;
                    }
                }
            }
        }

        #endregion
    }
}
