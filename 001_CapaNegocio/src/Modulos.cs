/*
 * Maps modules to rows of the MODULOS table and lists module numbers in the nested MODULO enum. A
 * Modulos instance holds ID_MODULO and DESCRIPCION. Insert, Update and Delete each build a
 * parameterised command from these fields and run it on Globals.sqlConnAuth, while LlenaDatos
 * loads the pair from a query row. Unlike the transfer-log writes, these methods catch nothing, so
 * database errors reach the caller. The enum has three parts: modules that are mostly numbered
 * explicitly, alternative names that share those numbers, and a block numbered automatically from
 * 1001.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class Modulos
    {
        #region "PROPIEDADES"
        private int _ID_MODULO;
        private string _DESCRIPCION;

        public int ID_MODULO
        {
            get { return _ID_MODULO; }
            set { _ID_MODULO = value; }
        }
        public string DESCRIPCION
        {
            get { return _DESCRIPCION; }
            set { _DESCRIPCION = value; }
        }
        #endregion "PROPIEDADES"

        #region "CONSTRUCTORES"
        //////////////////////////////////////////////////////////
        /// Constructor de la clase 
        /// </summary>
        ///////////////////////////////////////////////////////////
        public Modulos()
        {
            Init();
        }

        private void Init()
        {
            // A new module starts with DESCRIPCION as an empty string, not null, so Insert binds
            // an empty string unless the caller sets it.
            _ID_MODULO = 0;
            _DESCRIPCION = string.Empty;
        }
        #endregion "CONSTRUCTORES"
        #region "METODOS CRUD"
        //////////////////////////////////////
        /// <summary>
        /// Insertar datos en la bbdd
        /// </summary>
        /// <returns></returns>
        ////////////////////////////////////////
        public int Insert()
        {
            int lEstado;
            // Declarar variables
            ListaParamsProc lstParam = new ListaParamsProc();
            string Sql;
            //Rellenamos la consulta
            Sql = "INSERT INTO	MODULOS(ID_MODULO, DESCRIPCION)" +
            "	VALUES	(@ID_MODULO, @DESCRIPCION); ";
            // Both fields are sent as they stand. Nothing here checks that ID_MODULO matches a
            // MODULO value or is still unused.
            lstParam.Add("ID_MODULO", SqlDbType.Int, ID_MODULO);
            lstParam.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            // The result of EjecutarComandoSQL is returned unchanged for the caller to inspect.
            // Update and Delete do the same.
            lEstado = InterfaceSQL.EjecutarComandoSQL(Sql, lstParam, Globals.sqlConnAuth);
            return lEstado;
        }

        //////////////////////////////////////
        /// <summary>
        /// Actualizar datos de la bbdd
        /// </summary>
        /// <returns></returns>
        ////////////////////////////////////////
        public int Update()
        {
            int lEstado;
            // Declarar variables
            ListaParamsProc lstParam = new ListaParamsProc();
            string Sql;
            //Rellenamos la consulta
            Sql = "UPDATE" +
            "	MODULOS SET" +
            "	ID_MODULO = @ID_MODULO," +
            "	DESCRIPCION = @DESCRIPCION WHERE" +
            "	ID_MODULO = @ID_MODULO; ";
            // The SET and the WHERE both use @ID_MODULO, so the key never changes and only
            // DESCRIPCION is updated in effect. Renumbering a module takes a Delete followed by an
            // Insert.
            lstParam.Add("ID_MODULO", SqlDbType.Int, ID_MODULO);
            lstParam.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            lEstado = InterfaceSQL.EjecutarComandoSQL(Sql, lstParam, Globals.sqlConnAuth);
            return lEstado;
        }

        //////////////////////////////////////
        /// <summary>
        /// Borrar datos en la bbdd
        /// </summary>
        /// <returns></returns>
        ////////////////////////////////////////
        public int Delete()
        {
            int lEstado;
            // Declarar variables
            ListaParamsProc lstParam = new ListaParamsProc();
            string Sql;
            //Rellenamos la consulta
            Sql = "DELETE FROM" +
            "	MODULOS WHERE" +
            "	ID_MODULO = @ID_MODULO; ";
            // Only ID_MODULO is read, so any instance holding the right number deletes that row,
            // whatever its DESCRIPCION holds.
            lstParam.Add("ID_MODULO", SqlDbType.Int, ID_MODULO);
            lEstado = InterfaceSQL.EjecutarComandoSQL(Sql, lstParam, Globals.sqlConnAuth);
            return lEstado;
        }
        #endregion "METODOS CRUD"

        public void LlenaDatos(DataRow dr)
        {
            // Missing columns and NULL or empty values are skipped. An empty DESCRIPCION in the
            // row therefore leaves the previous value in place rather than clearing it.
            if (dr.Table.Columns.IndexOf("ID_MODULO") != -1)
                if (dr["ID_MODULO"].ToString().Length > 0) ID_MODULO = Convert.ToInt32(dr["ID_MODULO"]);
            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
                if (dr["DESCRIPCION"].ToString().Length > 0) DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
        }

        /// <summary>
        /// Because the enum is nested in Modulos, code names it Modulos.MODULO. The numbers skip
        /// values such as 3, 12, 15 and 18. Casting one of them gives a value with no name, for
        /// which Enum.IsDefined returns false.
        /// </summary>
        public enum MODULO
        {
            IMPORTACION_XML_IBEROSERVICES = 1,
            OBBEVIK_ASIGNACION_MASIVA_DIETAS_TARIFA = 2,
            DALVALOR_EMPRESA_TRANSFERS = 4,
            IMPORTACION_XML_MTS = 5,
            VOLCANO_TOUCH = 6,
            ENCUESTAS = 7,
            VOLCANO_MOBILE = 8,
            OFICINA_VIRTUAL = 9,
            SINIESTROS_SANCIONES= 10,
            TOMTOM = 11,
            TPV_VIRTUAL = 13,
            TALLER = 14,
            IMPORTACION_XML_GOVACATION = 16,
            /// <summary>
            /// Has no explicit number, so it takes one more than the member before it: 16 + 1 = 17.
            /// Moving this line, or renumbering the line above, changes its value.
            /// </summary>
            PAISES_ANDORRA_CALCULADORA,
            ELIMINACION_DISCRE_MASIVA = 19,
            SELVELOR_SERVICIOS_POR_CONDUCTOR_RESUMIDO = 20,
            PEPLINK = 22,
            SELVELOR_EXCEL_TALLER = 23,
            WELTEREX_EXPORTACION_EXCEL = 24,
            PAISES_COLOMBIA = 25,
            VOLCANO_ASISTENCIA = 26,
            VOLCANO_ENRUTA = 27,
            FACTURACION_POR_REFERENCIA = 28,
            OBBEVIK_DIETAS_SEGUN_PAX = 30,
            GEOACTIO = 31,
            VOLCANO_DRIVER = 32,
            BASES = 33,
            NOTIFICAR_SERVICIOS_ORGANISMOS = 34,
            VOLCANO_FINDER = 35,
            RECLAMACIONES = 36,
            WELLANIA_ORDENES_COMPRA_REPOSTAJES = 38,
            WELLANIA_DIETAS_CODIGO_ESTADO_IMPRESION = 39,
            PAISES_NO_EUROPA = 40,
            VOLCANO_ALARM = 41,
            COBROS_ONLINE_PAYPAL = 42,
            VOLCANO_SCHOOLS = 43,
            IMPORTACION_XML_THOMAS_COOK_NORTHERN = 44,
            HOJA_RUTA_VTC = 45,
            IMPORTACION_XML_ULTRAMAR = 46,
            IMPORTACION_XML_SUNTRANSFERS = 47,
            SYLATIX_IMPORTACION_XML_SERVICIOS_MTS = 48,
            IMPORTACION_EXCEL_SELREZA = 49,
            IMPORTACION_XML_TRANSUNION = 50,
            OBBEVIK_PROCESOS_GANTABI = 51,
            DEMO_BELVODEX_DESARROLLO_AYUDA_TRADUCCION = 52,
            RUTAS_LARGA_DURACION = 53,
            WELLANIA_IMPRESION_DE_GASTO = 54,
            OBBEVIK_XML_COLABORADOR_INCLUYE_VEHICULO_Y_CONDUCTOR = 55,
            MEMENTO_IMPORTACION_JUSTINCOMMING = 56,
            LANDANIA_IMPORTACION_EXCEL_CANARYISLAND = 57,
            DIETARIO_SEGUNDO_CONDUCTOR = 58,
            VALORACION_INTERNA_HORAS = 59,
            NORTEREL_CONTRATOS_DE_VEHICULOS = 60,
            OBBEVIK_XML_COLABORADOR_SEPARADO_POR_EMPRESAS = 61,
            OBBEVIK_XML_BELRINEX = 64,
            MOVILDATA = 65,
            LOCATEL = 66,
            LINEAS_SERV_REGULAR = 67,
            WEBSERVICE_MTS = 68,
            MOSTRAR_MATRICULA_DISCRECIONALES_EN_PREFACTURA = 69,
            TEMP_TRASPASAR = 73,
            TEMP_CONSULTA = 74,
            EXPORTACION_RUTAS_XUNTA = 75,
            RUTAS = 77,
            EXPORTAR_FACTURA_DESGLOSADA = 78,
            ANLOC = 79,
            LOCALIZAINFO = 80,
            TEMP_SEPA = 81,
            TALRIDEX_LISTADO_DIETARIO_TIPO_SERV_E_INCIDENCIAS = 82,
            MOVERTIS = 83,
            ZALVELIX_PUBLICAR_CARGA_TRABAJO = 84,
            BOOKINGGO = 85,
            VEOSAT = 86,
            AZIMUT = 87,
            TICKETBAI = 88,
            VOLCANO_COMPASS = 89,
            PREVISUALIZACION_DE_FACTURAS = 90,
            ENCUESTAS_USUARIOS = 91,
            W2M_IMPORTACION_EXCEL = 92,
            IMPORTAR_ASISTENTES_QR = 93,
            GLOBSPOT = 94,
            GEOTAB = 95,
            SELVELOR_IMPORTACION_EXCEL_RUTAS = 96,
            PERMISOS_BASES = 97,
            MODIFICACION_SERVICIO_AVISO_JEFE_DE_TRAFICO = 98,
            ZENBERO_IMPORTACION_XML_DTSERVICES = 99,
            AIKO = 100,
            FAGOR = 101,
            SHUTTLEDIRECT = 102,
            COMUNICACION_SERVICIOS_VTC_WEB_SERVICE = 103,
            TFBIT = 104,
            GFLOTA4 = 105,
            B2BROUTER = 106,
            EXPORTACION_DISCRE_PINA = 107,
            TARGA = 108,
            CARTRACK = 109,
            VISUALIZAR_RECORRIDO_SERVICIOS = 110,
            RECLAMACIONES_FOMENTO = 111,
            OBBEVIK_EXPORTACION_EXCEL_LOGISPLAN = 112,
            CIERRE_SERVICIOS_HORA_PRESENTACION = 113,
            ALFANORDIC = 114,
            SHERLOG = 115,
            WIALON = 116,
            JALLALOR_IMPORTACION_XML_ULTRAMAR = 118,
            ENLACE_CONTABLE_GALDANIA = 119,
            GEOLOCALIZA = 120,
            WEMOB = 121,
            DIESELPLUS_API = 122,
            CONCILIACION_BANCARIA = 123,
            JALTEST = 124,
            TEMP_REDONDEO_DOS_DECIMALES_ENLACE_CONTABLE_A3 = 125,
            // Names the screens use for modules of this list (other spellings of the same code).
            Aiko = AIKO, Alfanordic = ALFANORDIC, Anloc = ANLOC, Azimut = AZIMUT, COLOMBIA = PAISES_COLOMBIA,
            /// <summary>
            /// Each alias has the same numeric value as its target. For example, COLOMBIA equals
            /// PAISES_COLOMBIA, 25, and OFICINAVIRTUAL equals OFICINA_VIRTUAL, 9. Comparisons treat
            /// them as one module, and Enum.Parse accepts any of the spellings. A switch cannot
            /// have case labels for two names with the same value, because that would be a
            /// duplicate case.
            /// </summary>
            Cartrack = CARTRACK, DRIVER = VOLCANO_DRIVER, Driver = VOLCANO_DRIVER, ENRUTA = VOLCANO_ENRUTA,
            Fagor = FAGOR, GFlota4 = GFLOTA4, Geolocaliza = GEOLOCALIZA, Geotab = GEOTAB, Globspot = GLOBSPOT,
            /// <summary>
            /// When several names share a value, ToString and Enum.GetName may return any one of
            /// them. Code should therefore compare values rather than the text of a name.
            /// </summary>
            Jaltest = JALTEST, Localizainfo = LOCALIZAINFO, Locatel = LOCATEL, MT_CONCILIACION_BANCARIA =
            CONCILIACION_BANCARIA, Movertis = MOVERTIS, Movildata = MOVILDATA, OFICINAVIRTUAL = OFICINA_VIRTUAL,
            Peplink = PEPLINK, Sherlog = SHERLOG, TF_BIT = TFBIT, Targa = TARGA, Tf_bit = TFBIT, Tomtom =
            TOMTOM, VOLCANODRIVER = VOLCANO_DRIVER, VOLCANO_EN_RUTA = VOLCANO_ENRUTA, Veosat = VEOSAT,
            /// <summary>
            /// Every alias points to a member defined earlier, so adding one here creates no new
            /// number, unlike the block that follows.
            /// </summary>
            VolcanoAlarm = VOLCANO_ALARM, Wemob = WEMOB, Wialon = WIALON,
            // Modules the screens check that this list lacked. Numbered from 1001 in name order; as for
            // every module, access needs its row in MODULOS_ACCESO, so without one the feature stays off.
            ACCESO_SUBAPP_VTC = 1001, ACTIVAR_TICKETBAI_AUTOMATICO, ADMINISTRACION_MODULOS_WEB, ALARMAS_TRAFICO,
            /// <summary>
            /// From ACCESO_SUBAPP_VTC = 1001 each name takes the next integer: the second name is
            /// 1002, ADMINISTRACION_MODULOS_WEB is 1003 and ALARMAS_TRAFICO is 1004. Inserting a
            /// name in the middle shifts every later value by one. Appending at the end, or giving
            /// a name an explicit number, keeps existing values stable.
            /// </summary>
            ALERT_CONTROL, APP_AGENDA, APP_DRIVER, ASIGNACION_DOCUMENTOS, AUTOFACTURA,
            AVISAR_CONDUCTOR_SERVICIO_PUBLICADO_NO_VISTO, BASE_MOVIL, BOTON_PUBLICAR_DIETARIO_A_MOBILE, Basez,
            CA_CONDUCTOR_INFORME_BAJA_INCIDENCIAS_EMPRESA, CLIENTE_REFERENCIA_ALFANUM, COBROS_ONLINE,
            CODIGO_Presupuesto_AvisarCambios, COMPAÑIA_NORREMEX, COMUNICACION_MARLENA, CONFIGURACION, CONTRATOS,
            Cargo_Trabajo_Zalvelix, ConductorDriver, ContratosNorteRel, CyveDor, DASHBOARD_FACTURACION,
            DESARROLLO_DORLADEX, DIETARIO, DIETARIO_COMBO_BASE, DIETAS_CHILE, DISCRECIONALES_JALVITIX,
            /// <summary>
            /// Names here that look like spellings of earlier members are separate members.
            /// ENCUESTAS_USUARIO has its own number above 1000 and is not ENCUESTAS_USUARIOS = 91.
            /// </summary>
            DISCRECIONAL_INFO_ADICIONAL_SERVICIO, DRIVER_YA, ENCUESTAS_USUARIO, ENTIDADES_BASE, ENTRADA_SALIDA,
            ENVIAR_SERVICIOS_TOM_TOM_AL_PARTE, ENVIO_XML_SEPARADO_POR_EMPRESA_61_SIERRA,
            ENVIO_XML_VEHICULO_Y_CONDUCTOR_55_SIERRA, ESPORTUGUES, ESTADISTICAS_ELIMINACION_MASIVA, EXISTE_BASE,
            EXPORTACION_DESGLOSE_FACTURAS, EXPORTAR_ARTICULOS_UTILIZADOS_TALLER,
            /// <summary>
            /// FACTURACIÓN_RETENCIONES_SR_COLOMBIA uses a non-ASCII letter, which C# allows.
            /// Enum.Parse must receive the exact characters to find it.
            /// </summary>
            FACTURACIÓN_RETENCIONES_SR_COLOMBIA, FARMACEUTICAS, FLOTAS_TRANSPORTES,
            FUNCIONALIDADES_INTEGRACION_B2B_ROUTER, GASTOS_IMPORTES_PROVEEDOR_VISIBLES, GESTION,
            GESTION_ALQUILER_LINEAS, GESTION_COMERCIAL, GESTION_IMPAGOS, GESTION_OUTSOURCING,
            GESTION_RECURSOS_HUMANOS, GESTION_TRAFICO_AEREO, GESTOR_DOCUMENTAL, GESTOR_DOCUMENTAL_PERMISOS_BASE,
            GIRO_CONTINUO, GPS_VEHICULOS, HORAS_JORNADA, HOTELES_OV, IMPORTACION_BASES,
            IMPRESION_SERVICIOS_FORMATO_COLOMBIA, INTEGRACION_dotERP_b2brouter, IVAAndorra,
            ImportacionesPorExcel, InspeccionDiaria, LICENCIAS, LINEAS_REGULARES_SERVICIOS_FOMENTO_VER,
            LINEAS_REGULARES_SERVICIOS_VER_IDLINEA, LISTADO_SERVICIOS_TIPO_Y_CON_INCIDENCIA, LOGISPLAN,
            LOGISTICA_IXRUTAS, Latin_family, MANTENIMIENTO_TABLAS_ROTT,
            MANTENIMIENTO_VEHICULOS_REGISTRO_REPOSTAJE_ORDENES_COMPRA, MF_VERIFACTU_, MODULO_APP_SCHOOLS,
            MODULO_MOSTRAR_MATRICULA, MODULO_OPERATIVA_SERVICIOS_PACKING_LIST, MODULO_RETENCIONES,
            MOD_PASARELA_PAGOS, MOD_PASARELA_PAGO_REDSYS, MT_AGENDA_VEHICLE_RESERVER, MT_BASE, MT_COBROS_ONLINE,
            /// <summary>
            /// MT_RUTAS_LARGO_RECORRIDO and MT_RUTA_LARGO_RECORRIDO are neighbours with consecutive
            /// values, not aliases. Neither equals RUTAS_LARGA_DURACION = 53.
            /// </summary>
            MT_ENCUESTAS_PADRINO, MT_ENTRADA_SALIDA, MT_RUTAS_LARGO_RECORRIDO, MT_RUTA_LARGO_RECORRIDO,
            MT_SERVICIOS_REGULARES, MT_VEHICULO_CHEQUEO, MUNICIPIOS_INE, MUNICIPIO_COMUNIDAD, MVOLCANODRIVER,
            M_BASE_ADMINISTRACION, M_Vehiculo_Dias_Trabajados, ModuloExportacionRutasXunta,
            Modulo_Vehiculos_DieselPlusAPI, NOTIFICAR_CLIENTES_ORGANISMOS, OBTENER_POBLACIONES_INE,
            OBTENER_RECORRIDO_OCB, OPERACIONAL_TURORIZADO_BOOKINGGO, OPERACIONES, ORDENES_VENTA,
            PAQUETE_OPTIUROUTE, PARTE_CONDUCTORES, PED_RECORDATORIOS_SERVICIO_DIARIO, PLANES_PACK, PLATAFORMA,
            PLATAFORMA_BOOKINGGO, PLATAFORMA_SHUTTLEDIRECT, PMR, POOL_DE_BASES_SOCIO_ACCESO_A_BASES,
            PRESUPUESTOS_RESERVAS, PUBLICAR_VOUCHER, PedidosProveedor, PermisosDietasChile,
            ProgramacionCercanias, REFERENCIA_SERVICIOS, REGISTRO_COMUNICACION_VTC_REQUERIR,
            /// <summary>
            /// RETENCIONES_COLOMBIA and RetencionesColombia differ by 2, with
            /// RETENCIONES_RETEFUENTE between them, so a check for one does not match the other.
            /// SEGUNDO_CONDUCTOR is likewise its own value, apart from DIETARIO_SEGUNDO_CONDUCTOR =
            /// 58.
            /// </summary>
            RETENCIONES_COLOMBIA, RETENCIONES_RETEFUENTE, RetencionesColombia, SEGUNDO_CONDUCTOR,
            SERVICIOS_AGRUPADO_POR_CONDUCTOR_CON_DETALLE, SERVICIOS_TGR_CHILE, SERVIDOR_B2BROUTER,
            SERV_DISCRE_IMPORTACION_ALTERNATIVA_2, SIERRA_VEHICULOS, SMS, SOLO_CARGA_LIGERA, Siger,
            TABLA_BASE_OPERATIVO, TABLA_MUNICIPIOS, TABLA_MUNICIPIO_INE, TARIFICAR_RETENCIONES_CLIENTES,
            TOMTOM_TRACKING, TOPE_BASES, TPV, TRAFICO, TRAFICO_BASE, TRAFICO_CIERRE_SERVICIOS_VISION_GLOBAL_2,
            TRAFICO_IMPORTACION_CANARY_ISLAND_TRANSFER, TRAFICO_IMPORTACION_DT_SERVICES,
            TRAFICO_IMPORTACION_ULTRAMAR_JALLALOR, TRAFICO_MANTENIMIENTO, TRAFICO_NOVATEL, TRAFICO_PINA,
            TRAFICO_RUTAS_CODIGO_PARADA, TRAFICO_RUTAS_REGULARES_LINEA,
            TRAFICO_RUTAS_SERVICIOS_PERSONAS_EN_PARADA, TRAFICO_VUELOS, Torvevel, TrafVwasTransfers, VEHICULO,
            /// <summary>
            /// The list ends on the next line with a trailing comma, which C# allows. A name
            /// appended after it takes the previous value plus one and changes no existing number.
            /// </summary>
            VEHICULOS_BASE, VEHICULOS_ENLACE_BUSSUR, VISOR_FOMENTO, VOLCANO_BBDD_TICKETBAI, VolcanoServMobile,
            WEB_API_IMPORT_EXPORT, imprimirincidnciasconductor, mod_AccesoPrivado_Mutua, mod_GestionHacienda,
        }
    }
}
