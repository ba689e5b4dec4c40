/*
 * Keeps one company's settings row from the COMPANY_CONFIG table and moves it between memory and
 * the database. The constructor gives every field a default. LlenaDatos then copies in each
 * non-empty column that a DataRow carries, and Update writes the general settings back in one
 * parameterized UPDATE keyed on this object's ID_COMPANY. The integration credential columns are
 * not in that statement: each group has its own UpdateConfig* method, which writes only its own
 * columns for the row keyed on Globals.ID_COMPANY. Delete removes the row for this object's
 * ID_COMPANY. Every write goes through ListaParamsProc and InterfaceSQL.EjecutarComandoSQL, and
 * the integer that call returns is handed back unchanged.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// One instance mirrors one COMPANY_CONFIG row. Backing fields sit behind public pass-through
    /// properties named exactly like the table columns, and the SQL parameter names use those same
    /// words. LlenaDatos, Update and the UpdateConfig* methods all depend on that match. In
    /// LlenaDatos, a misspelled column name makes IndexOf return -1, so that value is skipped
    /// without any error.
    /// </summary>
    public class CompanyConfig
    {
        /// <summary>
        /// Row key. Update and Delete put this value in their WHERE clause, and Update also sets
        /// the column to this same value, which leaves it unchanged. The UpdateConfig* methods
        /// ignore this field and key on Globals.ID_COMPANY instead.
        /// </summary>
        private Int32 _ID_COMPANY;
        /// <summary>
        /// Day counts. They default to 0, are written by Update as SqlDbType.Int, and are read back
        /// with Convert.ToInt32.
        /// </summary>
        private Int32 _NUM_DIAS_AVISO_CADUCIDADES;
        private Int32 _NUM_DIAS_SERVICIOS_CERCANOS;
        private String _COLOR_DIETARIO;
        /// <summary>
        /// Holds the text that Update hashes on the server with HASHBYTES('SHA1', ...). An empty
        /// value means Update leaves the stored GLOBAL_PASS column untouched.
        /// </summary>
        private String _GLOBAL_PASS;
        /// <summary>
        /// Always written by Update. Its SET clause comes after the optional GLOBAL_PASS clause so
        /// that the commas in the statement stay valid.
        /// </summary>
        private String _COGER_KMS_DESDE;
        private String _COLOR_PROPIOS;
        private String _COLOR_AGREGADOS;
        private String _COLOR_COLABORADORES;
        private String _DOCUMENTO_ENTREGA_MATERIAL;
        private String _DOCUMENTO_ANTICIPO;
        private String _CONCEPTO_DEFECTO;
        private String _LITERAL_IMPUESTO;
        /// <summary>
        /// TPV_URL, TPV_USER and TPV_PASS are part of the general Update, unlike the later
        /// credential groups, which each have their own UpdateConfig* method.
        /// </summary>
        private String _TPV_URL;
        private String _TPV_USER;
        private String _TPV_PASS;
        private String _COD_SERVICIO_TIPO_ENTRADA;
        private String _COD_SERVICIO_TIPO_SALIDA;
        /// <summary>
        /// The TOM_TOM_WEBFLEET_* values are loaded by LlenaDatos but are not in Update. They are
        /// persisted only by UpdateConfigWebfleet.
        /// </summary>
        private String _TOM_TOM_WEBFLEET_CUENTA;
        private String _TOM_TOM_WEBFLEET_USUARIO;
        private String _TOM_TOM_WEBFLEET_PASSWORD;
        /// <summary>
        /// This is the only integration integer that Init sets to a non-zero default (1). A row
        /// whose column is NULL keeps that 1 after LlenaDatos.
        /// </summary>
        private Int32 _TOM_TOM_WEBFLEET_FRANJAHORARIA;
        private String _LITERAL_NIF;
        /// <summary>
        /// Held as decimal in memory, but Update declares its parameter as SqlDbType.Real.
        /// LlenaDatos reads it back with Convert.ToDecimal.
        /// </summary>
        private Decimal _TOLERANCIA_CIERRE_SERVICIOS_KMS;
        private Int32 _TOLERANCIA_CIERRE_SERVICIOS_MINUTOS;
        private String _COD_IMPUESTO_FACTE;
        /// <summary>
        /// Held as decimal with a default of 15. Update sends it as SqlDbType.Int, and LlenaDatos
        /// reads it through Convert.ToInt32, so the value that arrives in memory is always a whole
        /// number.
        /// </summary>
        private Decimal _TAMANO_FUENTE_PARTES;
        private String _EMAIL_ENCUESTAS;
        /// <summary>
        /// When this is empty or equals the marker text NO_MOSTRAR_BOTON_LIMPIAR, Update stores
        /// NULL. When the column is NULL, LlenaDatos leaves the field as String.Empty.
        /// </summary>
        private String _COD_INE_DEFECTO;
        /// <summary>
        /// The CHECK_* switches all default to false. Update sends them as SqlDbType.Bit, and
        /// LlenaDatos converts them with Convert.ToBoolean.
        /// </summary>
        private Boolean _CHECK_SOLAPAMIENTO_VEHICULOS;
        private Boolean _CHECK_SOLAPAMIENTO_CONDUCTORES;
        private Boolean _CHECK_PLAZAS_VEHICULO;
        private Boolean _CHECK_TIPO_VEHICULO;
        private Boolean _CHECK_CARACTERISTICAS_CONDUCTOR;
        private Boolean _CHECK_CARACTERISTICAS_VEHICULO;
        private Boolean _CHECK_CONDUCTORES_PROHIBIDOS;
        private Boolean _CHECK_INCIDENCIAS_CONDUCTOR;
        private Boolean _CHECK_INCIDENCIAS_VEHICULO;
        private Boolean _CHECK_DIAS_TRABAJADOS;
        private Boolean _CHECK_BASES;
        private Boolean _CHECK_CONDUCTOR_FESTIVO;
        private Boolean _PUBLICAR_SERVICIOS_MOBILE;
        /// <summary>
        /// Defaults to 10 in Init. That default survives LlenaDatos when the row's column is NULL
        /// or missing.
        /// </summary>
        private Int32 _RADIO_METROS;
        private String _EMAIL_BACKUP_SERVICIOS;
        private String _EMAIL_AVISO_EXPORTACIONES;
        /// <summary>
        /// Boolean that Update writes as Bit. It defaults to false.
        /// </summary>
        private Boolean _DIETARIO_ACCESO_MULTIPLE;
        private Int32 _PASO_POR_PARADA_MINUTOS_TOLERANCIA;
        private Boolean _APP_SCHOOLS_GESTION_CON_VOLCANO;
        private String _MONEDA_PREFIJO;
        private String _MONEDA_SUFIJO;
        /// <summary>
        /// This is the only boolean that Init sets to true. A NULL column therefore leaves it true
        /// after LlenaDatos instead of false.
        /// </summary>
        private Boolean _MOSTRAR_REFERENCIA_CONDUCTOR_EN_CARTEL;
        private Boolean _HABILITAR_TIPO_TURNO;
        /// <summary>
        /// Boolean written by Update. It defaults to false.
        /// </summary>
        private Boolean _ACTIVAR_AUDITORIA;
        private Int32 _ALARMA_TELEFONICA_NUM_LLAMADAS;
        /// <summary>
        /// DateTime.MinValue serves as the empty value. Init sets it, and Update turns it into a
        /// database NULL instead of sending the date.
        /// </summary>
        private DateTime _ALARMA_TELEFONICA_BONO_VALIDO_HASTA;
        private String _TEXTO_LLAMADA_DESPERTADOR;
        /// <summary>
        /// Free text that Update writes as NVarChar. It defaults to String.Empty.
        /// </summary>
        private String _TIMEZONE;
        private String _USER_PAYPAL;
        private Boolean _CHECK_RUTAS_REQUIEREN_ASISTENTE;
        /// <summary>
        /// Defaults to the one-letter code "D". Update writes it as NVarChar, and a NULL column
        /// leaves that default in place.
        /// </summary>
        private String _TIPO_SERVICIO_PARTE_DEFECTO;
        private Boolean _CHECK_ANOTACIONES_INTERNAS;
        /// <summary>
        /// From here to the end of the list, the integration credential fields are loaded by
        /// LlenaDatos but left out of Update. Each group is saved only by its matching
        /// UpdateConfig* method.
        /// </summary>
        private String _PEPLINK_CLIENTID;
        private String _PEPLINK_CLIENTSECRET;
        /// <summary>
        /// Loaded by LlenaDatos. UpdateConfigPeplink sets only the client id and secret columns, so
        /// changing this property has no effect on the database through the methods shown here.
        /// </summary>
        private String _PEPLINK_TOKEN;
        private String _MOVILDATA_API_KEY;
        private String _LOCATEL_USER;
        private String _LOCATEL_PASS;      
        private String _VEOSAT_USER;
        private String _VEOSAT_PASS;
        private String _ANLOC_API_KEY;
        private String _LOCALIZAINFO_USER;
        private String _LOCALIZAINFO_PASS;        
        private String _MOVERTIS_API_KEY;
        private String _BOOKINGGO_CLIENTID;
        private String _BOOKINGGO_CLIENTSECRET;
        /// <summary>
        /// 0 is the empty value. UpdateConfigBookingGo turns 0 into NULL, and a NULL column leaves
        /// 0 in place after LlenaDatos, so the two map back and forth.
        /// </summary>
        private Int32 _BOOKINGGO_COD_CLIENTE;
        private Boolean _CHECK_VEHICULO_BLOQUEO;
        private String _AZIMUT_USER;
        private String _AZIMUT_TOKEN;
        private String _GLOBSPOT_TOKEN;
        private String _GLOBSPOT_URL;
        private Boolean _CHECK_MOSTRAR_TEL_CONDUCTOR;
        /// <summary>
        /// The four MIN_* minute values default to 0 and are written by Update as Int.
        /// </summary>
        private Int32 _MIN_ANTERIOR_DISCRE;
        private Int32 _MIN_POSTERIOR_DISCRE;
        private Int32 _MIN_ANTERIOR_RUTA;
        private Int32 _MIN_POSTERIOR_RUTA;
        /// <summary>
        /// The *_OV settings are part of the general Update. The strings default to String.Empty
        /// and the integers to 0.
        /// </summary>
        private String _EMAIL_AVISO_ALTAS_SERVICIOS_OV;
        private Int32 _ANTELACION_ALTA_SERVICIOS_OV;
        private Int32 _PLAZAS_MAXIMAS_ALTA_SERVICIOS_OV;
        private String _COD_SERVICIO_TIPO_ALTA_SERVICIOS_OV;
        private Int32 _DURACION_SERVICIO_ALTA_SERVICIOS_OV;
        private String _COLOR_ALTA_SERVICIO_OV;
        private String _TELEFONO_AVISO_ALTAS_SERVICIOS_OV;
        private Boolean _CHECK_VEHICULO_INACTIVO;
        private Boolean _CHECK_CONDUCTOR_INACTIVO;
        /// <summary>
        /// The PRESUPUESTO_ENVIO_* values are written by Update. The font size defaults to 0, and
        /// the other values are strings that default to String.Empty.
        /// </summary>
        private String _PRESUPUESTO_ENVIO_EMAIL;
        private String _PRESUPUESTO_ENVIO_TIPOGRAFIA;
        private Int32 _PRESUPUESTO_ENVIO_TAMANO_FUENTE;
        private String _PRESUPUESTO_ENVIO_COLOR_PRIMARY;
        private String _PRESUPUESTO_ENVIO_COLOR_SECONDARY;
        private String _PRESUPUESTO_ENVIO_COLOR_COMPLEMENTARY;
        private String _PRESUPUESTO_ENVIO_COLOR_BACKGROUND;
        private String _PRESUPUESTO_ENVIO_URL_POLITICA_PRIVACIDAD;
        /// <summary>
        /// The flag and its description are written together by Update. Neither value depends on
        /// the other in this code.
        /// </summary>
        private Boolean _UNIFICAR_CONCEPTOS;
        private String _UNIFICAR_CONCEPTOS_DESCRIPCION;
        private String _EMAIL_AVISO_CAMBIO_SERVICIO;
        private String _GEOTAB_USER;
        private String _GEOTAB_PASS;
        private String _AIKO_USER;
        private String _AIKO_PASS;
        private String _FAGOR_USER;
        private String _FAGOR_PASS;
        private String _FAGOR_EMPRESA;
        private String _SHUTTLEDIRECT_CODE;
        private String _SHUTTLEDIRECT_PASS;
        /// <summary>
        /// Integer minutes saved only by UpdateConfigFomento. It defaults to 0.
        /// </summary>
        private Int32 _FOMENTO_RVTC_MINUTOS_INICIADO_AUTOMATICO;
        private String _TFBIT_APIKEY;
        private String _GFLOTA4_KEY;
        private String _GFLOTA4_USUARIO;
        private String _GFLOTA4_EMPRESA;
        private String _B2B_APIKEY;
        private String _B2B_BASE_URL;
        private String _TARGA_USER;
        private String _TARGA_PASS;
        private String _CARTRACK_USER;
        private String _CARTRACK_PASS;
        private String _ALFANORDIC_APIKEY;
        /// <summary>
        /// LlenaDatos loads this value, but UpdateConfigAlfanordic writes only the API key column.
        /// </summary>
        private String _ALFANORDIC_BASE_URL;
        private String _SHERLOG_API_KEY;
        private String _WIALON_APIKEY;
        private String _GEOLOCALIZA_URL;
        private String _WEMOB_USER;
        private String _WEMOB_PASS;
        private String _DIESELPLUS_USER;
        private String _DIESELPLUS_PASS;
        private String _JALTEST_API_KEY;
        private String _JALTEST_SECRET_KEY;
        /// <summary>
        /// Written by Update exactly as it is held. Unlike BOOKINGGO_COD_CLIENTE, a 0 here is
        /// stored as 0 rather than NULL.
        /// </summary>
        private int _COD_VEHICULO_SIN_ASIGNAR;


        /// <summary>
        /// The properties pass straight through to the fields with no checks. Setting a property
        /// and setting its field are therefore the same thing, and a setter accepts any value,
        /// including null for strings.
        /// </summary>
        public Int32 ID_COMPANY { get => _ID_COMPANY; set => _ID_COMPANY = value; }
        public Int32 NUM_DIAS_AVISO_CADUCIDADES { get => _NUM_DIAS_AVISO_CADUCIDADES; set => _NUM_DIAS_AVISO_CADUCIDADES = value; }
        public Int32 NUM_DIAS_SERVICIOS_CERCANOS { get => _NUM_DIAS_SERVICIOS_CERCANOS; set => _NUM_DIAS_SERVICIOS_CERCANOS = value; }
        public String COLOR_DIETARIO { get => _COLOR_DIETARIO; set => _COLOR_DIETARIO = value; }
        public String GLOBAL_PASS { get => _GLOBAL_PASS; set => _GLOBAL_PASS = value; }
        public String COGER_KMS_DESDE { get => _COGER_KMS_DESDE; set => _COGER_KMS_DESDE = value; }
        public String COLOR_PROPIOS { get => _COLOR_PROPIOS; set => _COLOR_PROPIOS = value; }
        public String COLOR_AGREGADOS { get => _COLOR_AGREGADOS; set => _COLOR_AGREGADOS = value; }
        public String COLOR_COLABORADORES { get => _COLOR_COLABORADORES; set => _COLOR_COLABORADORES = value; }
        public String DOCUMENTO_ENTREGA_MATERIAL { get => _DOCUMENTO_ENTREGA_MATERIAL; set => _DOCUMENTO_ENTREGA_MATERIAL = value; }
        public String DOCUMENTO_ANTICIPO { get => _DOCUMENTO_ANTICIPO; set => _DOCUMENTO_ANTICIPO = value; }
        public String CONCEPTO_DEFECTO { get => _CONCEPTO_DEFECTO; set => _CONCEPTO_DEFECTO = value; }
        public String LITERAL_IMPUESTO { get => _LITERAL_IMPUESTO; set => _LITERAL_IMPUESTO = value; }
        public String TPV_URL { get => _TPV_URL; set => _TPV_URL = value; }
        public String TPV_USER { get => _TPV_USER; set => _TPV_USER = value; }
        public String TPV_PASS { get => _TPV_PASS; set => _TPV_PASS = value; }
        public String COD_SERVICIO_TIPO_ENTRADA { get => _COD_SERVICIO_TIPO_ENTRADA; set => _COD_SERVICIO_TIPO_ENTRADA = value; }
        public String COD_SERVICIO_TIPO_SALIDA { get => _COD_SERVICIO_TIPO_SALIDA; set => _COD_SERVICIO_TIPO_SALIDA = value; }
        public String TOM_TOM_WEBFLEET_CUENTA { get => _TOM_TOM_WEBFLEET_CUENTA; set => _TOM_TOM_WEBFLEET_CUENTA = value; }
        public String TOM_TOM_WEBFLEET_USUARIO { get => _TOM_TOM_WEBFLEET_USUARIO; set => _TOM_TOM_WEBFLEET_USUARIO = value; }
        public String TOM_TOM_WEBFLEET_PASSWORD { get => _TOM_TOM_WEBFLEET_PASSWORD; set => _TOM_TOM_WEBFLEET_PASSWORD = value; }
        public Int32 TOM_TOM_WEBFLEET_FRANJAHORARIA { get => _TOM_TOM_WEBFLEET_FRANJAHORARIA; set => _TOM_TOM_WEBFLEET_FRANJAHORARIA = value; }
        public String LITERAL_NIF { get => _LITERAL_NIF; set => _LITERAL_NIF = value; }
        public Decimal TOLERANCIA_CIERRE_SERVICIOS_KMS { get => _TOLERANCIA_CIERRE_SERVICIOS_KMS; set => _TOLERANCIA_CIERRE_SERVICIOS_KMS = value; }
        public Int32 TOLERANCIA_CIERRE_SERVICIOS_MINUTOS { get => _TOLERANCIA_CIERRE_SERVICIOS_MINUTOS; set => _TOLERANCIA_CIERRE_SERVICIOS_MINUTOS = value; }
        public String COD_IMPUESTO_FACTE { get => _COD_IMPUESTO_FACTE; set => _COD_IMPUESTO_FACTE = value; }
        /// <summary>
        /// Declared as lowercase decimal, the same type as the field. LlenaDatos assigns it an
        /// Int32, which converts to decimal implicitly.
        /// </summary>
        public decimal TAMANO_FUENTE_PARTES { get => _TAMANO_FUENTE_PARTES; set => _TAMANO_FUENTE_PARTES = value; }
        public String EMAIL_ENCUESTAS { get => _EMAIL_ENCUESTAS; set => _EMAIL_ENCUESTAS = value; }
        public String COD_INE_DEFECTO { get => _COD_INE_DEFECTO; set => _COD_INE_DEFECTO = value; }
        public Boolean CHECK_SOLAPAMIENTO_VEHICULOS { get => _CHECK_SOLAPAMIENTO_VEHICULOS; set => _CHECK_SOLAPAMIENTO_VEHICULOS = value; }
        public Boolean CHECK_SOLAPAMIENTO_CONDUCTORES { get => _CHECK_SOLAPAMIENTO_CONDUCTORES; set => _CHECK_SOLAPAMIENTO_CONDUCTORES = value; }
        public Boolean CHECK_PLAZAS_VEHICULO { get => _CHECK_PLAZAS_VEHICULO; set => _CHECK_PLAZAS_VEHICULO = value; }
        public Boolean CHECK_TIPO_VEHICULO { get => _CHECK_TIPO_VEHICULO; set => _CHECK_TIPO_VEHICULO = value; }
        public Boolean CHECK_CARACTERISTICAS_CONDUCTOR { get => _CHECK_CARACTERISTICAS_CONDUCTOR; set => _CHECK_CARACTERISTICAS_CONDUCTOR = value; }
        public Boolean CHECK_CARACTERISTICAS_VEHICULO { get => _CHECK_CARACTERISTICAS_VEHICULO; set => _CHECK_CARACTERISTICAS_VEHICULO = value; }
        public Boolean CHECK_CONDUCTORES_PROHIBIDOS { get => _CHECK_CONDUCTORES_PROHIBIDOS; set => _CHECK_CONDUCTORES_PROHIBIDOS = value; }
        public Boolean CHECK_INCIDENCIAS_CONDUCTOR { get => _CHECK_INCIDENCIAS_CONDUCTOR; set => _CHECK_INCIDENCIAS_CONDUCTOR = value; }
        public Boolean CHECK_INCIDENCIAS_VEHICULO { get => _CHECK_INCIDENCIAS_VEHICULO; set => _CHECK_INCIDENCIAS_VEHICULO = value; }
        public Boolean CHECK_DIAS_TRABAJADOS { get => _CHECK_DIAS_TRABAJADOS; set => _CHECK_DIAS_TRABAJADOS = value; }
        public Boolean CHECK_BASES { get => _CHECK_BASES; set => _CHECK_BASES = value; }
        public Boolean CHECK_CONDUCTOR_FESTIVO { get => _CHECK_CONDUCTOR_FESTIVO; set => _CHECK_CONDUCTOR_FESTIVO = value; }
        public Boolean PUBLICAR_SERVICIOS_MOBILE { get => _PUBLICAR_SERVICIOS_MOBILE; set => _PUBLICAR_SERVICIOS_MOBILE = value; }
        public Int32 RADIO_METROS { get => _RADIO_METROS; set => _RADIO_METROS = value; }
        public String EMAIL_BACKUP_SERVICIOS { get => _EMAIL_BACKUP_SERVICIOS; set => _EMAIL_BACKUP_SERVICIOS = value; }
        public String EMAIL_AVISO_EXPORTACIONES { get => _EMAIL_AVISO_EXPORTACIONES; set => _EMAIL_AVISO_EXPORTACIONES = value; }
        public Boolean DIETARIO_ACCESO_MULTIPLE { get => _DIETARIO_ACCESO_MULTIPLE; set => _DIETARIO_ACCESO_MULTIPLE = value; }
        public int PASO_POR_PARADA_MINUTOS_TOLERANCIA { get => _PASO_POR_PARADA_MINUTOS_TOLERANCIA; set => _PASO_POR_PARADA_MINUTOS_TOLERANCIA = value; }
        public bool APP_SCHOOLS_GESTION_CON_VOLCANO { get => _APP_SCHOOLS_GESTION_CON_VOLCANO; set => _APP_SCHOOLS_GESTION_CON_VOLCANO = value; }
        public string MONEDA_PREFIJO { get => _MONEDA_PREFIJO; set => _MONEDA_PREFIJO = value; }
        public string MONEDA_SUFIJO { get => _MONEDA_SUFIJO; set => _MONEDA_SUFIJO = value; }
        public bool MOSTRAR_REFERENCIA_CONDUCTOR_EN_CARTEL { get => _MOSTRAR_REFERENCIA_CONDUCTOR_EN_CARTEL; set => _MOSTRAR_REFERENCIA_CONDUCTOR_EN_CARTEL = value; }
        public bool HABILITAR_TIPO_TURNO { get => _HABILITAR_TIPO_TURNO; set => _HABILITAR_TIPO_TURNO = value; }
        public bool ACTIVAR_AUDITORIA { get => _ACTIVAR_AUDITORIA; set => _ACTIVAR_AUDITORIA = value; }
        public int ALARMA_TELEFONICA_NUM_LLAMADAS { get => _ALARMA_TELEFONICA_NUM_LLAMADAS; set => _ALARMA_TELEFONICA_NUM_LLAMADAS = value; }
        public DateTime ALARMA_TELEFONICA_BONO_VALIDO_HASTA { get => _ALARMA_TELEFONICA_BONO_VALIDO_HASTA; set => _ALARMA_TELEFONICA_BONO_VALIDO_HASTA = value; }
        public string TEXTO_LLAMADA_DESPERTADOR { get => _TEXTO_LLAMADA_DESPERTADOR; set => _TEXTO_LLAMADA_DESPERTADOR = value; }
        public string TIMEZONE { get => _TIMEZONE; set => _TIMEZONE = value; }
        public string USER_PAYPAL { get => _USER_PAYPAL; set => _USER_PAYPAL = value; }
        public bool CHECK_RUTAS_REQUIEREN_ASISTENTE { get => _CHECK_RUTAS_REQUIEREN_ASISTENTE; set => _CHECK_RUTAS_REQUIEREN_ASISTENTE = value; }
        public string TIPO_SERVICIO_PARTE_DEFECTO { get => _TIPO_SERVICIO_PARTE_DEFECTO; set => _TIPO_SERVICIO_PARTE_DEFECTO = value; }
        public bool CHECK_ANOTACIONES_INTERNAS { get => _CHECK_ANOTACIONES_INTERNAS; set => _CHECK_ANOTACIONES_INTERNAS = value; }
        public string PEPLINK_CLIENTID { get => _PEPLINK_CLIENTID; set => _PEPLINK_CLIENTID = value; }
        public string PEPLINK_CLIENTSECRET { get => _PEPLINK_CLIENTSECRET; set => _PEPLINK_CLIENTSECRET = value; }
        public string PEPLINK_TOKEN { get => _PEPLINK_TOKEN; set => _PEPLINK_TOKEN = value; }
        public string MOVILDATA_API_KEY { get => _MOVILDATA_API_KEY; set => _MOVILDATA_API_KEY = value; }
        public string LOCATEL_USER { get => _LOCATEL_USER; set => _LOCATEL_USER = value; }
        public string LOCATEL_PASS { get => _LOCATEL_PASS; set => _LOCATEL_PASS = value; }
        public string VEOSAT_USER { get => _VEOSAT_USER; set => _VEOSAT_USER = value; }
        public string VEOSAT_PASS { get => _VEOSAT_PASS; set => _VEOSAT_PASS = value; }
        public string ANLOC_API_KEY { get => _ANLOC_API_KEY; set => _ANLOC_API_KEY = value; }
        public string LOCALIZAINFO_USER { get => _LOCALIZAINFO_USER; set => _LOCALIZAINFO_USER = value; }
        public string LOCALIZAINFO_PASS { get => _LOCALIZAINFO_PASS; set => _LOCALIZAINFO_PASS = value; }
        public string MOVERTIS_API_KEY { get => _MOVERTIS_API_KEY; set => _MOVERTIS_API_KEY = value; }
        public string BOOKINGGO_CLIENTID { get => _BOOKINGGO_CLIENTID; set => _BOOKINGGO_CLIENTID = value; }
        public string BOOKINGGO_CLIENTSECRET { get => _BOOKINGGO_CLIENTSECRET; set => _BOOKINGGO_CLIENTSECRET = value; }
        public int BOOKINGGO_COD_CLIENTE { get => _BOOKINGGO_COD_CLIENTE; set => _BOOKINGGO_COD_CLIENTE = value; }
        public bool CHECK_VEHICULO_BLOQUEO { get => _CHECK_VEHICULO_BLOQUEO; set => _CHECK_VEHICULO_BLOQUEO = value; }
        public string AZIMUT_USER { get => _AZIMUT_USER; set => _AZIMUT_USER = value; }
        public string AZIMUT_TOKEN { get => _AZIMUT_TOKEN; set => _AZIMUT_TOKEN = value; }
        public string GLOBSPOT_TOKEN { get => _GLOBSPOT_TOKEN; set => _GLOBSPOT_TOKEN = value; }
        public string GLOBSPOT_URL { get => _GLOBSPOT_URL; set => _GLOBSPOT_URL = value; }
        public bool CHECK_MOSTRAR_TEL_CONDUCTOR { get => _CHECK_MOSTRAR_TEL_CONDUCTOR; set => _CHECK_MOSTRAR_TEL_CONDUCTOR = value; }        
        public int MIN_ANTERIOR_DISCRE { get => _MIN_ANTERIOR_DISCRE; set => _MIN_ANTERIOR_DISCRE = value; }
        public int MIN_POSTERIOR_DISCRE { get => _MIN_POSTERIOR_DISCRE; set => _MIN_POSTERIOR_DISCRE = value; }
        public int MIN_ANTERIOR_RUTA { get => _MIN_ANTERIOR_RUTA; set => _MIN_ANTERIOR_RUTA = value; }
        public int MIN_POSTERIOR_RUTA { get => _MIN_POSTERIOR_RUTA; set => _MIN_POSTERIOR_RUTA = value; }
        public string EMAIL_AVISO_ALTAS_SERVICIOS_OV { get => _EMAIL_AVISO_ALTAS_SERVICIOS_OV; set => _EMAIL_AVISO_ALTAS_SERVICIOS_OV = value; }
        public int ANTELACION_ALTA_SERVICIOS_OV { get => _ANTELACION_ALTA_SERVICIOS_OV; set => _ANTELACION_ALTA_SERVICIOS_OV = value; }
        public int PLAZAS_MAXIMAS_ALTA_SERVICIOS_OV { get => _PLAZAS_MAXIMAS_ALTA_SERVICIOS_OV; set => _PLAZAS_MAXIMAS_ALTA_SERVICIOS_OV = value; }
        public string COD_SERVICIO_TIPO_ALTA_SERVICIOS_OV { get => _COD_SERVICIO_TIPO_ALTA_SERVICIOS_OV; set => _COD_SERVICIO_TIPO_ALTA_SERVICIOS_OV = value; }
        public int DURACION_SERVICIO_ALTA_SERVICIOS_OV { get => _DURACION_SERVICIO_ALTA_SERVICIOS_OV; set => _DURACION_SERVICIO_ALTA_SERVICIOS_OV = value; }
        public string COLOR_ALTA_SERVICIO_OV { get => _COLOR_ALTA_SERVICIO_OV; set => _COLOR_ALTA_SERVICIO_OV = value; }
        public string TELEFONO_AVISO_ALTAS_SERVICIOS_OV { get => _TELEFONO_AVISO_ALTAS_SERVICIOS_OV; set => _TELEFONO_AVISO_ALTAS_SERVICIOS_OV = value; }
        public bool CHECK_VEHICULO_INACTIVO { get => _CHECK_VEHICULO_INACTIVO; set => _CHECK_VEHICULO_INACTIVO = value; }
        public bool CHECK_CONDUCTOR_INACTIVO { get => _CHECK_CONDUCTOR_INACTIVO; set => _CHECK_CONDUCTOR_INACTIVO = value; }
        public string PRESUPUESTO_ENVIO_EMAIL { get => _PRESUPUESTO_ENVIO_EMAIL; set => _PRESUPUESTO_ENVIO_EMAIL = value; }
        public string PRESUPUESTO_ENVIO_TIPOGRAFIA { get => _PRESUPUESTO_ENVIO_TIPOGRAFIA; set => _PRESUPUESTO_ENVIO_TIPOGRAFIA = value; }
        public int PRESUPUESTO_ENVIO_TAMANO_FUENTE { get => _PRESUPUESTO_ENVIO_TAMANO_FUENTE; set => _PRESUPUESTO_ENVIO_TAMANO_FUENTE = value; }
        public string PRESUPUESTO_ENVIO_COLOR_PRIMARY { get => _PRESUPUESTO_ENVIO_COLOR_PRIMARY; set => _PRESUPUESTO_ENVIO_COLOR_PRIMARY = value; }
        public string PRESUPUESTO_ENVIO_COLOR_SECONDARY { get => _PRESUPUESTO_ENVIO_COLOR_SECONDARY; set => _PRESUPUESTO_ENVIO_COLOR_SECONDARY = value; }
        public string PRESUPUESTO_ENVIO_COLOR_COMPLEMENTARY { get => _PRESUPUESTO_ENVIO_COLOR_COMPLEMENTARY; set => _PRESUPUESTO_ENVIO_COLOR_COMPLEMENTARY = value; }
        public string PRESUPUESTO_ENVIO_COLOR_BACKGROUND { get => _PRESUPUESTO_ENVIO_COLOR_BACKGROUND; set => _PRESUPUESTO_ENVIO_COLOR_BACKGROUND = value; }
        public string PRESUPUESTO_ENVIO_URL_POLITICA_PRIVACIDAD { get => _PRESUPUESTO_ENVIO_URL_POLITICA_PRIVACIDAD; set => _PRESUPUESTO_ENVIO_URL_POLITICA_PRIVACIDAD = value; }
        public bool UNIFICAR_CONCEPTOS { get => _UNIFICAR_CONCEPTOS; set => _UNIFICAR_CONCEPTOS = value; }
        public string UNIFICAR_CONCEPTOS_DESCRIPCION { get => _UNIFICAR_CONCEPTOS_DESCRIPCION; set => _UNIFICAR_CONCEPTOS_DESCRIPCION = value; }
        public string EMAIL_AVISO_CAMBIO_SERVICIO { get => _EMAIL_AVISO_CAMBIO_SERVICIO; set => _EMAIL_AVISO_CAMBIO_SERVICIO = value; }
        public string GEOTAB_USER { get => _GEOTAB_USER; set => _GEOTAB_USER = value; }
        public string GEOTAB_PASS { get => _GEOTAB_PASS; set => _GEOTAB_PASS = value; }
        public string AIKO_USER { get => _AIKO_USER; set => _AIKO_USER = value; }
        public string AIKO_PASS { get => _AIKO_PASS; set => _AIKO_PASS = value; }
        public string FAGOR_USER { get => _FAGOR_USER; set => _FAGOR_USER = value; }
        public string FAGOR_PASS { get => _FAGOR_PASS; set => _FAGOR_PASS = value; }
        public string FAGOR_EMPRESA { get => _FAGOR_EMPRESA; set => _FAGOR_EMPRESA = value; }
        public string SHUTTLEDIRECT_CODE { get => _SHUTTLEDIRECT_CODE; set => _SHUTTLEDIRECT_CODE = value; }
        public string SHUTTLEDIRECT_PASS { get => _SHUTTLEDIRECT_PASS; set => _SHUTTLEDIRECT_PASS = value; }
        public int FOMENTO_RVTC_MINUTOS_INICIADO_AUTOMATICO { get => _FOMENTO_RVTC_MINUTOS_INICIADO_AUTOMATICO; set => _FOMENTO_RVTC_MINUTOS_INICIADO_AUTOMATICO = value; }
        public string TFBIT_APIKEY { get => _TFBIT_APIKEY; set => _TFBIT_APIKEY = value; }
        public string GFLOTA4_KEY { get => _GFLOTA4_KEY; set => _GFLOTA4_KEY = value; }
        public string GFLOTA4_USUARIO { get => _GFLOTA4_USUARIO; set => _GFLOTA4_USUARIO = value; }
        public string GFLOTA4_EMPRESA { get => _GFLOTA4_EMPRESA; set => _GFLOTA4_EMPRESA = value; }
        public string B2B_APIKEY { get => _B2B_APIKEY; set => _B2B_APIKEY = value; }
        public string B2B_BASE_URL { get => _B2B_BASE_URL; set => _B2B_BASE_URL = value; }
        public string TARGA_USER { get => _TARGA_USER; set => _TARGA_USER = value; }
        public string TARGA_PASS { get => _TARGA_PASS; set => _TARGA_PASS = value; }
        public string CARTRACK_USER { get => _CARTRACK_USER; set => _CARTRACK_USER = value; }
        public string CARTRACK_PASS { get => _CARTRACK_PASS; set => _CARTRACK_PASS = value; }
        public string ALFANORDIC_APIKEY { get => _ALFANORDIC_APIKEY; set => _ALFANORDIC_APIKEY = value; }
        public string ALFANORDIC_BASE_URL { get => _ALFANORDIC_BASE_URL; set => _ALFANORDIC_BASE_URL = value; }
        public string SHERLOG_API_KEY { get => _SHERLOG_API_KEY; set => _SHERLOG_API_KEY = value; }
        public string WIALON_APIKEY { get => _WIALON_APIKEY; set => _WIALON_APIKEY = value; }
        public string GEOLOCALIZA_URL { get => _GEOLOCALIZA_URL; set => _GEOLOCALIZA_URL = value; }
        public string WEMOB_USER { get => _WEMOB_USER; set => _WEMOB_USER = value; }
        public string WEMOB_PASS { get => _WEMOB_PASS; set => _WEMOB_PASS = value; }
        public string DIESELPLUS_USER { get => _DIESELPLUS_USER; set => _DIESELPLUS_USER = value; }
        public string DIESELPLUS_PASS { get => _DIESELPLUS_PASS; set => _DIESELPLUS_PASS = value; }
        public string JALTEST_API_KEY { get => _JALTEST_API_KEY; set => _JALTEST_API_KEY = value; }
        public string JALTEST_SECRET_KEY { get => _JALTEST_SECRET_KEY; set => _JALTEST_SECRET_KEY = value; }
        public int COD_VEHICULO_SIN_ASIGNAR { get => _COD_VEHICULO_SIN_ASIGNAR; set => _COD_VEHICULO_SIN_ASIGNAR = value; }

        /// <summary>
        /// Runs Init so that every new instance starts with non-null strings and the chosen
        /// defaults. LlenaDatos depends on this because it leaves a field alone whenever its column
        /// is NULL or absent.
        /// </summary>
        public CompanyConfig()
        {
            Init();
        }

        /// <summary>
        /// Sets every backing field to its default. Integers become 0, booleans false and strings
        /// String.Empty, except for the few explicit defaults below.
        /// </summary>
        private void Init()
        {
            // 0 means no company has been loaded yet. Update and Delete would then target
            // ID_COMPANY 0.
            _ID_COMPANY = 0;
            _NUM_DIAS_AVISO_CADUCIDADES = 0;
            _NUM_DIAS_SERVICIOS_CERCANOS = 0;

            // Strings start as String.Empty rather than null. Update's checks against String.Empty
            // (GLOBAL_PASS, COD_INE_DEFECTO) then see an empty value on a fresh object.
            _COLOR_DIETARIO = String.Empty;
            _GLOBAL_PASS = String.Empty;
            _COGER_KMS_DESDE = String.Empty;

            _COLOR_PROPIOS = String.Empty;
            _COLOR_AGREGADOS = String.Empty;
            _COLOR_COLABORADORES = String.Empty;

            _DOCUMENTO_ENTREGA_MATERIAL = String.Empty;
            _DOCUMENTO_ANTICIPO = String.Empty;
            _CONCEPTO_DEFECTO = String.Empty;

            _LITERAL_IMPUESTO = String.Empty;

            _TPV_URL = String.Empty;
            _TPV_USER = String.Empty;
            _TPV_PASS = String.Empty;

            _COD_SERVICIO_TIPO_ENTRADA = String.Empty;
            _COD_SERVICIO_TIPO_SALIDA = String.Empty;

            _TOM_TOM_WEBFLEET_CUENTA = String.Empty;
            _TOM_TOM_WEBFLEET_USUARIO = String.Empty;
            _TOM_TOM_WEBFLEET_PASSWORD = String.Empty;
            // Non-zero default: 1.
            _TOM_TOM_WEBFLEET_FRANJAHORARIA = 1;

            _LITERAL_NIF = String.Empty;

            _TOLERANCIA_CIERRE_SERVICIOS_KMS = 0;
            _TOLERANCIA_CIERRE_SERVICIOS_MINUTOS = 0;

            _COD_IMPUESTO_FACTE = String.Empty;

            // Non-zero default: 15.
            _TAMANO_FUENTE_PARTES = 15;

            _EMAIL_ENCUESTAS = String.Empty;

            _COD_INE_DEFECTO = String.Empty;

            _CHECK_SOLAPAMIENTO_VEHICULOS = false;
            _CHECK_SOLAPAMIENTO_CONDUCTORES = false;

            _CHECK_PLAZAS_VEHICULO = false;
            _CHECK_TIPO_VEHICULO = false;

            _CHECK_CARACTERISTICAS_CONDUCTOR = false;
            _CHECK_CARACTERISTICAS_VEHICULO = false;

            _CHECK_CONDUCTORES_PROHIBIDOS = false;
            _CHECK_INCIDENCIAS_CONDUCTOR = false;
            _CHECK_INCIDENCIAS_VEHICULO = false;
            _CHECK_DIAS_TRABAJADOS = false;

            _CHECK_BASES = false;
            _CHECK_CONDUCTOR_FESTIVO = false;

            _PUBLICAR_SERVICIOS_MOBILE = false;

            // Non-zero default: 10.
            _RADIO_METROS = 10;

            _EMAIL_BACKUP_SERVICIOS = String.Empty;
            _EMAIL_AVISO_EXPORTACIONES = String.Empty;

            _DIETARIO_ACCESO_MULTIPLE = false;

            // These lines go through the properties instead of the fields. Because the properties
            // are plain pass-throughs, the result is the same.
            PASO_POR_PARADA_MINUTOS_TOLERANCIA = 0;
            APP_SCHOOLS_GESTION_CON_VOLCANO = false;
            MONEDA_PREFIJO = String.Empty;
            MONEDA_SUFIJO = String.Empty;

            // This is the only boolean that defaults to true.
            MOSTRAR_REFERENCIA_CONDUCTOR_EN_CARTEL = true;

            _HABILITAR_TIPO_TURNO = false;
            _ACTIVAR_AUDITORIA = false;

            _ALARMA_TELEFONICA_NUM_LLAMADAS = 0;
            // MinValue is the value that Update turns into NULL for
            // ALARMA_TELEFONICA_BONO_VALIDO_HASTA.
            _ALARMA_TELEFONICA_BONO_VALIDO_HASTA = DateTime.MinValue;
            _TEXTO_LLAMADA_DESPERTADOR = String.Empty;

            _TIMEZONE = String.Empty;
            _USER_PAYPAL = String.Empty;
            _CHECK_RUTAS_REQUIEREN_ASISTENTE = false;
            // The only string with a non-empty default.
            _TIPO_SERVICIO_PARTE_DEFECTO = "D";
            _CHECK_ANOTACIONES_INTERNAS = false;

            _PEPLINK_CLIENTID = String.Empty;
            _PEPLINK_CLIENTSECRET = String.Empty;
            _PEPLINK_TOKEN = String.Empty;
            _MOVILDATA_API_KEY = String.Empty;
            
            _LOCATEL_USER = String.Empty;
            _LOCATEL_PASS = String.Empty;
            
            _VEOSAT_USER = String.Empty;
            _VEOSAT_PASS = String.Empty;
            
            _ANLOC_API_KEY = String.Empty;
            
            _LOCALIZAINFO_USER = String.Empty;
            _LOCALIZAINFO_PASS = String.Empty;            
            
            _MOVERTIS_API_KEY = String.Empty;

            _BOOKINGGO_CLIENTID = String.Empty;
            _BOOKINGGO_CLIENTSECRET = String.Empty;
            _BOOKINGGO_COD_CLIENTE = 0;

            _CHECK_VEHICULO_BLOQUEO = false;

            _AZIMUT_USER = String.Empty;
            _AZIMUT_TOKEN = String.Empty;

            _GLOBSPOT_TOKEN = String.Empty;
            _GLOBSPOT_URL = String.Empty;

            _CHECK_MOSTRAR_TEL_CONDUCTOR = false;

            // Also assigned through the properties, with the same effect as assigning the fields.
            MIN_ANTERIOR_DISCRE = 0;
            MIN_POSTERIOR_DISCRE = 0;
            MIN_ANTERIOR_RUTA = 0;
            MIN_POSTERIOR_RUTA = 0;

            _EMAIL_AVISO_ALTAS_SERVICIOS_OV = string.Empty;
            _ANTELACION_ALTA_SERVICIOS_OV = 0;
            _PLAZAS_MAXIMAS_ALTA_SERVICIOS_OV = 0;
            _COD_SERVICIO_TIPO_ALTA_SERVICIOS_OV = string.Empty;
            _DURACION_SERVICIO_ALTA_SERVICIOS_OV = 0;
            _COLOR_ALTA_SERVICIO_OV = string.Empty;
            _TELEFONO_AVISO_ALTAS_SERVICIOS_OV = string.Empty;

            _CHECK_VEHICULO_INACTIVO = false;
            _CHECK_CONDUCTOR_INACTIVO = false;

            _PRESUPUESTO_ENVIO_EMAIL = string.Empty;
            _PRESUPUESTO_ENVIO_TIPOGRAFIA = string.Empty;
            // The budget font size defaults to 0, not to a size.
            _PRESUPUESTO_ENVIO_TAMANO_FUENTE = 0;
            _PRESUPUESTO_ENVIO_COLOR_PRIMARY = string.Empty;
            _PRESUPUESTO_ENVIO_COLOR_SECONDARY = string.Empty;
            _PRESUPUESTO_ENVIO_COLOR_COMPLEMENTARY = string.Empty;
            _PRESUPUESTO_ENVIO_COLOR_BACKGROUND = string.Empty;
            _PRESUPUESTO_ENVIO_URL_POLITICA_PRIVACIDAD = string.Empty;

            _UNIFICAR_CONCEPTOS = false;
            _UNIFICAR_CONCEPTOS_DESCRIPCION = String.Empty;
            _EMAIL_AVISO_CAMBIO_SERVICIO = string.Empty;

            _GEOTAB_USER = String.Empty;
            _GEOTAB_PASS = String.Empty;

            _AIKO_USER = String.Empty;
            _AIKO_PASS = String.Empty;

            _FAGOR_USER = String.Empty;
            _FAGOR_PASS = String.Empty;
            _FAGOR_EMPRESA = String.Empty;

            _SHUTTLEDIRECT_CODE = String.Empty;
            _SHUTTLEDIRECT_PASS = String.Empty;

            _FOMENTO_RVTC_MINUTOS_INICIADO_AUTOMATICO = 0;

            _TFBIT_APIKEY = String.Empty;

            _GFLOTA4_KEY = String.Empty;
            _GFLOTA4_USUARIO = String.Empty;
            _GFLOTA4_EMPRESA = String.Empty;

            _B2B_APIKEY = String.Empty;
            _B2B_BASE_URL = String.Empty;

            _TARGA_USER = String.Empty;
            _TARGA_PASS = String.Empty;

            _CARTRACK_USER = String.Empty;
            _CARTRACK_PASS = String.Empty;

            _ALFANORDIC_APIKEY = String.Empty;
            _ALFANORDIC_BASE_URL = String.Empty;

            _SHERLOG_API_KEY = String.Empty;

            _WIALON_APIKEY = String.Empty;

            _GEOLOCALIZA_URL = String.Empty;

            _WEMOB_USER = String.Empty;
            _WEMOB_PASS = String.Empty;

            _DIESELPLUS_USER = String.Empty;
            _DIESELPLUS_PASS = String.Empty;

            _JALTEST_API_KEY = String.Empty;
            _JALTEST_SECRET_KEY = String.Empty;

            // Last default. It is stored as 0 by Update if nothing sets it.
            _COD_VEHICULO_SIN_ASIGNAR = 0;
        }

        /// <summary>
        /// Writes the general settings of this object to the COMPANY_CONFIG row whose ID_COMPANY
        /// equals this instance's ID_COMPANY. It returns the integer from EjecutarComandoSQL. The
        /// integration credential columns are not in the SET list and keep their stored values.
        /// </summary>
        public Int32 Update()
        {
            // Holds the result of EjecutarComandoSQL. The method returns it unchanged.
            Int32 intNumRegsAfectados = 0;

            ListaParamsProc LParamBD = new ListaParamsProc();

            // The SET list is built by concatenating strings, so each piece must end with ", " or
            // a space. The last fixed item ends without a comma because the optional GLOBAL_PASS
            // clause and the COGER_KMS_DESDE clause each bring their own leading comma.
            String strSQL = "UPDATE " +
                                "COMPANY_CONFIG " +
                            "SET " +
                                "ID_COMPANY = @ID_COMPANY, " +
                                "NUM_DIAS_AVISO_CADUCIDADES = @NUM_DIAS_AVISO_CADUCIDADES, " +
                                "NUM_DIAS_SERVICIOS_CERCANOS = @NUM_DIAS_SERVICIOS_CERCANOS, " +
                                "EMAIL_BACKUP_SERVICIOS = @EMAIL_BACKUP_SERVICIOS, " +
                                "EMAIL_AVISO_EXPORTACIONES = @EMAIL_AVISO_EXPORTACIONES, " +

                                "COLOR_DIETARIO = @COLOR_DIETARIO, " +

                                "COLOR_PROPIOS = @COLOR_PROPIOS, " +
                                "COLOR_AGREGADOS = @COLOR_AGREGADOS, " +
                                "COLOR_COLABORADORES = @COLOR_COLABORADORES, " +

                                "CONCEPTO_DEFECTO = @CONCEPTO_DEFECTO, " +

                                "LITERAL_IMPUESTO = @LITERAL_IMPUESTO, " +

                                "TPV_URL = @TPV_URL, " +
                                "TPV_USER = @TPV_USER, " +
                                "TPV_PASS = @TPV_PASS, " +
                            
                                "COD_SERVICIO_TIPO_ENTRADA = @COD_SERVICIO_TIPO_ENTRADA, " +
                                "COD_SERVICIO_TIPO_SALIDA = @COD_SERVICIO_TIPO_SALIDA, " +
                            
                                "DOCUMENTO_ENTREGA_MATERIAL = @DOCUMENTO_ENTREGA_MATERIAL, " +
                                "DOCUMENTO_ANTICIPO = @DOCUMENTO_ANTICIPO, " +
                            
                                "LITERAL_NIF = @LITERAL_NIF, " +
                            
                                "TOLERANCIA_CIERRE_SERVICIOS_KMS = @TOLERANCIA_CIERRE_SERVICIOS_KMS, " +
                                "COD_IMPUESTO_FACTE = @COD_IMPUESTO_FACTE, " +
                                "TOLERANCIA_CIERRE_SERVICIOS_MINUTOS = @TOLERANCIA_CIERRE_SERVICIOS_MINUTOS, " +
                            
                                "TAMANO_FUENTE_PARTES = @TAMANO_FUENTE_PARTES, " +
                            
                                "EMAIL_ENCUESTAS = @EMAIL_ENCUESTAS, " +
                            
                                "COD_INE_DEFECTO = @COD_INE_DEFECTO, " +
                            
                                "CHECK_SOLAPAMIENTO_VEHICULOS = @CHECK_SOLAPAMIENTO_VEHICULOS, " +
                                "CHECK_SOLAPAMIENTO_CONDUCTORES = @CHECK_SOLAPAMIENTO_CONDUCTORES, " +
                            
                                "CHECK_PLAZAS_VEHICULO = @CHECK_PLAZAS_VEHICULO, " +
                                "CHECK_TIPO_VEHICULO = @CHECK_TIPO_VEHICULO, " +
                            
                                "CHECK_CARACTERISTICAS_CONDUCTOR = @CHECK_CARACTERISTICAS_CONDUCTOR, " +
                                "CHECK_CARACTERISTICAS_VEHICULO = @CHECK_CARACTERISTICAS_VEHICULO, " +
                            
                                "CHECK_CONDUCTORES_PROHIBIDOS = @CHECK_CONDUCTORES_PROHIBIDOS, " +
                                "CHECK_INCIDENCIAS_CONDUCTOR = @CHECK_INCIDENCIAS_CONDUCTOR, " +
                                "CHECK_INCIDENCIAS_VEHICULO = @CHECK_INCIDENCIAS_VEHICULO, " +
                                "PUBLICAR_SERVICIOS_MOBILE = @PUBLICAR_SERVICIOS_MOBILE, " +
                                "CHECK_DIAS_TRABAJADOS = @CHECK_DIAS_TRABAJADOS, " +

                                "CHECK_BASES = @CHECK_BASES, " +
                                "CHECK_CONDUCTOR_FESTIVO = @CHECK_CONDUCTOR_FESTIVO, " +
                                "RADIO_METROS = @RADIO_METROS, " +
                                "DIETARIO_ACCESO_MULTIPLE = @DIETARIO_ACCESO_MULTIPLE, " +
                                "PASO_POR_PARADA_MINUTOS_TOLERANCIA = @PASO_POR_PARADA_MINUTOS_TOLERANCIA, " +
                                "APP_SCHOOLS_GESTION_CON_VOLCANO = @APP_SCHOOLS_GESTION_CON_VOLCANO, " +                                
                                "MONEDA_PREFIJO = @MONEDA_PREFIJO, " +
                                "MONEDA_SUFIJO = @MONEDA_SUFIJO, " +
                                "MOSTRAR_REFERENCIA_CONDUCTOR_EN_CARTEL = @MOSTRAR_REFERENCIA_CONDUCTOR_EN_CARTEL, " +

                                "HABILITAR_TIPO_TURNO = @HABILITAR_TIPO_TURNO, " +
                                "ACTIVAR_AUDITORIA = @ACTIVAR_AUDITORIA, " +

                                "ALARMA_TELEFONICA_NUM_LLAMADAS = @ALARMA_TELEFONICA_NUM_LLAMADAS, " +
                                "ALARMA_TELEFONICA_BONO_VALIDO_HASTA = @ALARMA_TELEFONICA_BONO_VALIDO_HASTA, " +
                            
                                "TEXTO_LLAMADA_DESPERTADOR  = @TEXTO_LLAMADA_DESPERTADOR, " +
                                "TIMEZONE = @TIMEZONE, " +
                                "USER_PAYPAL = @USER_PAYPAL, " +

                                "CHECK_RUTAS_REQUIEREN_ASISTENTE = @CHECK_RUTAS_REQUIEREN_ASISTENTE, " +
                                "TIPO_SERVICIO_PARTE_DEFECTO = @TIPO_SERVICIO_PARTE_DEFECTO, " +

                                "CHECK_ANOTACIONES_INTERNAS = @CHECK_ANOTACIONES_INTERNAS, " +

                                "CHECK_VEHICULO_BLOQUEO = @CHECK_VEHICULO_BLOQUEO, " +
                                "CHECK_MOSTRAR_TEL_CONDUCTOR = @CHECK_MOSTRAR_TEL_CONDUCTOR, " +
                            
                                "MIN_ANTERIOR_DISCRE = @MIN_ANTERIOR_DISCRE, " +
                                "MIN_POSTERIOR_DISCRE = @MIN_POSTERIOR_DISCRE, " +
                                "MIN_ANTERIOR_RUTA = @MIN_ANTERIOR_RUTA, " +
                                "MIN_POSTERIOR_RUTA = @MIN_POSTERIOR_RUTA, " +

                                "EMAIL_AVISO_ALTAS_SERVICIOS_OV = @EMAIL_AVISO_ALTAS_SERVICIOS_OV, " +
                                "ANTELACION_ALTA_SERVICIOS_OV = @ANTELACION_ALTA_SERVICIOS_OV, " +
                                "PLAZAS_MAXIMAS_ALTA_SERVICIOS_OV = @PLAZAS_MAXIMAS_ALTA_SERVICIOS_OV, " +
                                "COD_SERVICIO_TIPO_ALTA_SERVICIOS_OV = @COD_SERVICIO_TIPO_ALTA_SERVICIOS_OV, " +
                                "DURACION_SERVICIO_ALTA_SERVICIOS_OV = @DURACION_SERVICIO_ALTA_SERVICIOS_OV, " +
                                "COLOR_ALTA_SERVICIO_OV  = @COLOR_ALTA_SERVICIO_OV, " +
                                "TELEFONO_AVISO_ALTAS_SERVICIOS_OV = @TELEFONO_AVISO_ALTAS_SERVICIOS_OV, " +
                            
                                "CHECK_VEHICULO_INACTIVO = @CHECK_VEHICULO_INACTIVO, " +
                                "CHECK_CONDUCTOR_INACTIVO = @CHECK_CONDUCTOR_INACTIVO, " +

                                "PRESUPUESTO_ENVIO_EMAIL = @PRESUPUESTO_ENVIO_EMAIL, " +
                                "PRESUPUESTO_ENVIO_TIPOGRAFIA = @PRESUPUESTO_ENVIO_TIPOGRAFIA, " +
                                "PRESUPUESTO_ENVIO_TAMANO_FUENTE = @PRESUPUESTO_ENVIO_TAMANO_FUENTE, " +
                                "PRESUPUESTO_ENVIO_COLOR_PRIMARY = @PRESUPUESTO_ENVIO_COLOR_PRIMARY, " +
                                "PRESUPUESTO_ENVIO_COLOR_SECONDARY = @PRESUPUESTO_ENVIO_COLOR_SECONDARY, " +
                                "PRESUPUESTO_ENVIO_COLOR_COMPLEMENTARY = @PRESUPUESTO_ENVIO_COLOR_COMPLEMENTARY, " +
                                "PRESUPUESTO_ENVIO_COLOR_BACKGROUND = @PRESUPUESTO_ENVIO_COLOR_BACKGROUND, " +
                                "PRESUPUESTO_ENVIO_URL_POLITICA_PRIVACIDAD = @PRESUPUESTO_ENVIO_URL_POLITICA_PRIVACIDAD, " +

                                "UNIFICAR_CONCEPTOS = @UNIFICAR_CONCEPTOS, " +
                                "UNIFICAR_CONCEPTOS_DESCRIPCION = @UNIFICAR_CONCEPTOS_DESCRIPCION, " +
                                "EMAIL_AVISO_CAMBIO_SERVICIO = @EMAIL_AVISO_CAMBIO_SERVICIO, " +

                                "COD_VEHICULO_SIN_ASIGNAR = @COD_VEHICULO_SIN_ASIGNAR ";

            // The password column is hashed on the server only when a value is present. Init gives
            // String.Empty, so a fresh object skips this clause. A null set through the setter
            // still passes the != test. Any non-empty text, including a value copied in by
            // LlenaDatos, becomes the input to a new hash.
            if (GLOBAL_PASS != String.Empty)
                strSQL += " , GLOBAL_PASS=HASHBYTES('SHA1',@GLOBAL_PASS) ";

            // Comes after the optional clause so that the statement is valid both with and without
            // it. The result reads either "... @COD_VEHICULO_SIN_ASIGNAR , COGER_KMS_DESDE = ..."
            // or the same text with the GLOBAL_PASS clause in between.
            strSQL += " , COGER_KMS_DESDE = @COGER_KMS_DESDE " +
                        " WHERE " +
                            "ID_COMPANY = @ID_COMPANY ";

            // Parameters are matched by name, so the order they are added in does not matter. The
            // names are the @-placeholders without the @.
            LParamBD.Add("ID_COMPANY", SqlDbType.Int, ID_COMPANY);
            LParamBD.Add("NUM_DIAS_AVISO_CADUCIDADES", SqlDbType.Int, NUM_DIAS_AVISO_CADUCIDADES);
            LParamBD.Add("NUM_DIAS_SERVICIOS_CERCANOS", SqlDbType.Int, NUM_DIAS_SERVICIOS_CERCANOS);
            LParamBD.Add("EMAIL_BACKUP_SERVICIOS", SqlDbType.NVarChar, EMAIL_BACKUP_SERVICIOS);
            LParamBD.Add("EMAIL_AVISO_EXPORTACIONES", SqlDbType.NVarChar, EMAIL_AVISO_EXPORTACIONES);
            LParamBD.Add("COLOR_DIETARIO", SqlDbType.VarChar, COLOR_DIETARIO);
            // Added even when the GLOBAL_PASS clause was left out of the statement. HASHBYTES
            // works on the bytes of the VarChar value, so declaring the parameter as NVarChar
            // would give a different digest for the same text.
            LParamBD.Add("GLOBAL_PASS", SqlDbType.VarChar, GLOBAL_PASS);
            LParamBD.Add("COGER_KMS_DESDE", SqlDbType.VarChar, COGER_KMS_DESDE);
            LParamBD.Add("COLOR_PROPIOS", SqlDbType.VarChar, COLOR_PROPIOS);
            LParamBD.Add("COLOR_AGREGADOS", SqlDbType.VarChar, COLOR_AGREGADOS);
            LParamBD.Add("COLOR_COLABORADORES", SqlDbType.VarChar, COLOR_COLABORADORES);
            LParamBD.Add("DOCUMENTO_ENTREGA_MATERIAL", SqlDbType.VarChar, DOCUMENTO_ENTREGA_MATERIAL);
            LParamBD.Add("DOCUMENTO_ANTICIPO", SqlDbType.VarChar, DOCUMENTO_ANTICIPO);
            LParamBD.Add("CONCEPTO_DEFECTO", SqlDbType.VarChar, CONCEPTO_DEFECTO);
            LParamBD.Add("LITERAL_IMPUESTO", SqlDbType.VarChar, LITERAL_IMPUESTO);
            LParamBD.Add("TPV_URL", SqlDbType.VarChar, TPV_URL);
            LParamBD.Add("TPV_USER", SqlDbType.VarChar, TPV_USER);
            LParamBD.Add("TPV_PASS", SqlDbType.VarChar, TPV_PASS);
            LParamBD.Add("COD_SERVICIO_TIPO_ENTRADA", SqlDbType.VarChar, COD_SERVICIO_TIPO_ENTRADA);
            LParamBD.Add("COD_SERVICIO_TIPO_SALIDA", SqlDbType.VarChar, COD_SERVICIO_TIPO_SALIDA);
            LParamBD.Add("LITERAL_NIF", SqlDbType.VarChar, LITERAL_NIF);
            // The decimal value is declared here as SqlDbType.Real.
            LParamBD.Add("TOLERANCIA_CIERRE_SERVICIOS_KMS", SqlDbType.Real, TOLERANCIA_CIERRE_SERVICIOS_KMS);
            LParamBD.Add("TOLERANCIA_CIERRE_SERVICIOS_MINUTOS", SqlDbType.Int, TOLERANCIA_CIERRE_SERVICIOS_MINUTOS);
            LParamBD.Add("COD_IMPUESTO_FACTE", SqlDbType.VarChar, COD_IMPUESTO_FACTE);
            // The decimal property is declared as SqlDbType.Int.
            LParamBD.Add("TAMANO_FUENTE_PARTES", SqlDbType.Int, TAMANO_FUENTE_PARTES);
            LParamBD.Add("EMAIL_ENCUESTAS", SqlDbType.VarChar, EMAIL_ENCUESTAS);

            // The equality test is ordinal and case-sensitive. Only the exact marker text or an
            // empty string becomes NULL, so "no_mostrar_boton_limpiar" in lower case would be
            // stored as written.
            if (COD_INE_DEFECTO == "NO_MOSTRAR_BOTON_LIMPIAR" || COD_INE_DEFECTO == String.Empty)
                LParamBD.Add("COD_INE_DEFECTO", SqlDbType.NVarChar, DBNull.Value);
            else
                LParamBD.Add("COD_INE_DEFECTO", SqlDbType.NVarChar, COD_INE_DEFECTO);

            // Each CHECK_* boolean is sent as a Bit parameter that matches its own placeholder.
            LParamBD.Add("CHECK_SOLAPAMIENTO_VEHICULOS", SqlDbType.Bit, CHECK_SOLAPAMIENTO_VEHICULOS);
            LParamBD.Add("CHECK_SOLAPAMIENTO_CONDUCTORES", SqlDbType.Bit, CHECK_SOLAPAMIENTO_CONDUCTORES);
            LParamBD.Add("CHECK_PLAZAS_VEHICULO", SqlDbType.Bit, CHECK_PLAZAS_VEHICULO);
            LParamBD.Add("CHECK_TIPO_VEHICULO", SqlDbType.Bit, CHECK_TIPO_VEHICULO);
            LParamBD.Add("CHECK_CARACTERISTICAS_CONDUCTOR", SqlDbType.Bit, CHECK_CARACTERISTICAS_CONDUCTOR);
            LParamBD.Add("CHECK_CARACTERISTICAS_VEHICULO", SqlDbType.Bit, CHECK_CARACTERISTICAS_VEHICULO);
            LParamBD.Add("CHECK_CONDUCTORES_PROHIBIDOS", SqlDbType.Bit, CHECK_CONDUCTORES_PROHIBIDOS);
            LParamBD.Add("CHECK_INCIDENCIAS_CONDUCTOR", SqlDbType.Bit, CHECK_INCIDENCIAS_CONDUCTOR);
            LParamBD.Add("CHECK_INCIDENCIAS_VEHICULO", SqlDbType.Bit, CHECK_INCIDENCIAS_VEHICULO);
            LParamBD.Add("CHECK_DIAS_TRABAJADOS", SqlDbType.Bit, CHECK_DIAS_TRABAJADOS);

            LParamBD.Add("CHECK_BASES", SqlDbType.Bit, CHECK_BASES);
            LParamBD.Add("CHECK_CONDUCTOR_FESTIVO", SqlDbType.Bit, CHECK_CONDUCTOR_FESTIVO);

            LParamBD.Add("PUBLICAR_SERVICIOS_MOBILE", SqlDbType.Bit, PUBLICAR_SERVICIOS_MOBILE);

            // Sent as Int. The default of 10 is written if nothing else set the value.
            LParamBD.Add("RADIO_METROS", SqlDbType.Int, RADIO_METROS);

            LParamBD.Add("DIETARIO_ACCESO_MULTIPLE", SqlDbType.Bit, DIETARIO_ACCESO_MULTIPLE);
            LParamBD.Add("PASO_POR_PARADA_MINUTOS_TOLERANCIA", SqlDbType.Int, PASO_POR_PARADA_MINUTOS_TOLERANCIA);
            LParamBD.Add("APP_SCHOOLS_GESTION_CON_VOLCANO", SqlDbType.Bit, APP_SCHOOLS_GESTION_CON_VOLCANO);
            LParamBD.Add("MONEDA_PREFIJO", SqlDbType.NVarChar, MONEDA_PREFIJO);
            LParamBD.Add("MONEDA_SUFIJO", SqlDbType.NVarChar, MONEDA_SUFIJO);
            LParamBD.Add("MOSTRAR_REFERENCIA_CONDUCTOR_EN_CARTEL", SqlDbType.Bit, MOSTRAR_REFERENCIA_CONDUCTOR_EN_CARTEL);

            LParamBD.Add("HABILITAR_TIPO_TURNO", SqlDbType.Bit, HABILITAR_TIPO_TURNO);
            LParamBD.Add("ACTIVAR_AUDITORIA", SqlDbType.Bit, ACTIVAR_AUDITORIA);

            LParamBD.Add("ALARMA_TELEFONICA_NUM_LLAMADAS", SqlDbType.Int, ALARMA_TELEFONICA_NUM_LLAMADAS);

            // Any date later than MinValue is sent. SqlDbType.Date keeps only the calendar day, so
            // a value of 15:30 on some day is stored as just that day. MinValue is stored as NULL.
            if (ALARMA_TELEFONICA_BONO_VALIDO_HASTA > DateTime.MinValue)
                LParamBD.Add("ALARMA_TELEFONICA_BONO_VALIDO_HASTA", SqlDbType.Date, ALARMA_TELEFONICA_BONO_VALIDO_HASTA);
            else
                LParamBD.Add("ALARMA_TELEFONICA_BONO_VALIDO_HASTA", SqlDbType.Date, DBNull.Value);

            LParamBD.Add("TEXTO_LLAMADA_DESPERTADOR", SqlDbType.NVarChar, TEXTO_LLAMADA_DESPERTADOR);
            LParamBD.Add("TIMEZONE", SqlDbType.NVarChar, TIMEZONE);
            LParamBD.Add("USER_PAYPAL", SqlDbType.NVarChar, USER_PAYPAL);
            LParamBD.Add("CHECK_RUTAS_REQUIEREN_ASISTENTE", SqlDbType.Bit, CHECK_RUTAS_REQUIEREN_ASISTENTE);
            // The default "D" is written if neither LlenaDatos nor a caller changed it.
            LParamBD.Add("TIPO_SERVICIO_PARTE_DEFECTO", SqlDbType.NVarChar, TIPO_SERVICIO_PARTE_DEFECTO);
            LParamBD.Add("CHECK_ANOTACIONES_INTERNAS", SqlDbType.Bit, CHECK_ANOTACIONES_INTERNAS);

            LParamBD.Add("CHECK_VEHICULO_BLOQUEO", SqlDbType.Bit, CHECK_VEHICULO_BLOQUEO);
            LParamBD.Add("CHECK_MOSTRAR_TEL_CONDUCTOR", SqlDbType.Bit, CHECK_MOSTRAR_TEL_CONDUCTOR);
            // The four MIN_* minute values go in as Int. No range is enforced here, so negative
            // values are written as given.
            LParamBD.Add("MIN_ANTERIOR_DISCRE", SqlDbType.Int, MIN_ANTERIOR_DISCRE);
            LParamBD.Add("MIN_POSTERIOR_DISCRE", SqlDbType.Int, MIN_POSTERIOR_DISCRE);
            LParamBD.Add("MIN_ANTERIOR_RUTA", SqlDbType.Int, MIN_ANTERIOR_RUTA);
            LParamBD.Add("MIN_POSTERIOR_RUTA", SqlDbType.Int, MIN_POSTERIOR_RUTA);
            // The *_OV group mixes NVarChar text parameters with Int values for the advance
            // notice, the maximum seats and the duration.
            LParamBD.Add("EMAIL_AVISO_ALTAS_SERVICIOS_OV", SqlDbType.NVarChar, EMAIL_AVISO_ALTAS_SERVICIOS_OV);
            LParamBD.Add("ANTELACION_ALTA_SERVICIOS_OV", SqlDbType.Int, ANTELACION_ALTA_SERVICIOS_OV);
            LParamBD.Add("PLAZAS_MAXIMAS_ALTA_SERVICIOS_OV", SqlDbType.Int, PLAZAS_MAXIMAS_ALTA_SERVICIOS_OV);
            LParamBD.Add("COD_SERVICIO_TIPO_ALTA_SERVICIOS_OV", SqlDbType.NVarChar, COD_SERVICIO_TIPO_ALTA_SERVICIOS_OV);
            LParamBD.Add("DURACION_SERVICIO_ALTA_SERVICIOS_OV", SqlDbType.Int, DURACION_SERVICIO_ALTA_SERVICIOS_OV);
            LParamBD.Add("COLOR_ALTA_SERVICIO_OV", SqlDbType.NVarChar, COLOR_ALTA_SERVICIO_OV);
            LParamBD.Add("TELEFONO_AVISO_ALTAS_SERVICIOS_OV", SqlDbType.NVarChar, TELEFONO_AVISO_ALTAS_SERVICIOS_OV);
            LParamBD.Add("CHECK_VEHICULO_INACTIVO", SqlDbType.Bit, CHECK_VEHICULO_INACTIVO);
            LParamBD.Add("CHECK_CONDUCTOR_INACTIVO", SqlDbType.Bit, CHECK_CONDUCTOR_INACTIVO);
            // The PRESUPUESTO_ENVIO_* values are all NVarChar except the font size, which is Int.
            LParamBD.Add("PRESUPUESTO_ENVIO_EMAIL", SqlDbType.NVarChar, PRESUPUESTO_ENVIO_EMAIL);
            LParamBD.Add("PRESUPUESTO_ENVIO_TIPOGRAFIA", SqlDbType.NVarChar, PRESUPUESTO_ENVIO_TIPOGRAFIA);
            LParamBD.Add("PRESUPUESTO_ENVIO_TAMANO_FUENTE", SqlDbType.Int, PRESUPUESTO_ENVIO_TAMANO_FUENTE);
            LParamBD.Add("PRESUPUESTO_ENVIO_COLOR_PRIMARY", SqlDbType.NVarChar, PRESUPUESTO_ENVIO_COLOR_PRIMARY);
            LParamBD.Add("PRESUPUESTO_ENVIO_COLOR_SECONDARY", SqlDbType.NVarChar, PRESUPUESTO_ENVIO_COLOR_SECONDARY);
            LParamBD.Add("PRESUPUESTO_ENVIO_COLOR_COMPLEMENTARY", SqlDbType.NVarChar, PRESUPUESTO_ENVIO_COLOR_COMPLEMENTARY);
            LParamBD.Add("PRESUPUESTO_ENVIO_COLOR_BACKGROUND", SqlDbType.NVarChar, PRESUPUESTO_ENVIO_COLOR_BACKGROUND);
            LParamBD.Add("PRESUPUESTO_ENVIO_URL_POLITICA_PRIVACIDAD", SqlDbType.NVarChar, PRESUPUESTO_ENVIO_URL_POLITICA_PRIVACIDAD);
            LParamBD.Add("UNIFICAR_CONCEPTOS", SqlDbType.Bit, UNIFICAR_CONCEPTOS);
            LParamBD.Add("UNIFICAR_CONCEPTOS_DESCRIPCION", SqlDbType.NVarChar, UNIFICAR_CONCEPTOS_DESCRIPCION);
            LParamBD.Add("EMAIL_AVISO_CAMBIO_SERVICIO", SqlDbType.NVarChar, EMAIL_AVISO_CAMBIO_SERVICIO);

            // 0 is written as 0, not NULL.
            LParamBD.Add("COD_VEHICULO_SIN_ASIGNAR", SqlDbType.Int, COD_VEHICULO_SIN_ASIGNAR);

            // Runs the statement with its parameters. Any exception from the database call reaches
            // the caller, because nothing here catches it.
            intNumRegsAfectados = InterfaceSQL.EjecutarComandoSQL(strSQL, LParamBD);

            // The integer from EjecutarComandoSQL is returned as is.
            return intNumRegsAfectados;
        }

        /// <summary>
        /// Deletes the COMPANY_CONFIG row that matches this instance's ID_COMPANY. It uses the
        /// field, not Globals.ID_COMPANY, so the row removed is the one this object holds (0 on a
        /// fresh object).
        /// </summary>
        public Int32 Delete()
        {
            Int32 intNumRegsAfectados = 0;

            ListaParamsProc LParamBD = new ListaParamsProc();

            // A single-row delete by key. The trailing semicolon ends the statement.
            String strSQL = "DELETE FROM " +
                            "COMPANY_CONFIG " +
                            "WHERE " +
                            "ID_COMPANY = @ID_COMPANY; ";

            // The only parameter. It is typed Int to match the key.
            LParamBD.Add("ID_COMPANY", SqlDbType.Int, ID_COMPANY);

            // Result returned unchanged to the caller.
            intNumRegsAfectados = InterfaceSQL.EjecutarComandoSQL(strSQL, LParamBD);

            return intNumRegsAfectados;
        }

        /// <summary>
        /// Copies values from a DataRow into the properties. Each column is applied only if the
        /// row's table has it and its string form is non-empty. Missing columns and NULL values
        /// keep the current value, which is the Init default on a fresh object, so a partial SELECT
        /// can be loaded.
        /// </summary>
        public void LlenaDatos(System.Data.DataRow dr)
        {
            // The pattern used for every column works like this. IndexOf returns -1 when the
            // column is absent. DBNull.ToString() returns "", so NULL is skipped. Example: if
            // RADIO_METROS is NULL, the test fails and the value stays 10. A stored empty string
            // is also skipped and does not clear a value already set.
            if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1)
                if (dr["ID_COMPANY"].ToString().Length > 0)
                    ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);

            if (dr.Table.Columns.IndexOf("NUM_DIAS_AVISO_CADUCIDADES") != -1)
                if (dr["NUM_DIAS_AVISO_CADUCIDADES"].ToString().Length > 0)
                    NUM_DIAS_AVISO_CADUCIDADES = Convert.ToInt32(dr["NUM_DIAS_AVISO_CADUCIDADES"]);

            if (dr.Table.Columns.IndexOf("NUM_DIAS_SERVICIOS_CERCANOS") != -1)
                if (dr["NUM_DIAS_SERVICIOS_CERCANOS"].ToString().Length > 0)
                    NUM_DIAS_SERVICIOS_CERCANOS = Convert.ToInt32(dr["NUM_DIAS_SERVICIOS_CERCANOS"]);

            if (dr.Table.Columns.IndexOf("EMAIL_BACKUP_SERVICIOS") != -1)
                if (dr["EMAIL_BACKUP_SERVICIOS"].ToString().Length > 0)
                    EMAIL_BACKUP_SERVICIOS = Convert.ToString(dr["EMAIL_BACKUP_SERVICIOS"]);

            if (dr.Table.Columns.IndexOf("EMAIL_AVISO_EXPORTACIONES") != -1)
                if (dr["EMAIL_AVISO_EXPORTACIONES"].ToString().Length > 0)
                    EMAIL_AVISO_EXPORTACIONES = Convert.ToString(dr["EMAIL_AVISO_EXPORTACIONES"]);

            if (dr.Table.Columns.IndexOf("COLOR_DIETARIO") != -1)
                if (dr["COLOR_DIETARIO"].ToString().Length > 0)
                    COLOR_DIETARIO = Convert.ToString(dr["COLOR_DIETARIO"]);

            // Read back as text through Convert.ToString. Anything non-empty loaded here will be
            // hashed again if Update is called later without resetting GLOBAL_PASS.
            if (dr.Table.Columns.IndexOf("GLOBAL_PASS") != -1)
                if (dr["GLOBAL_PASS"].ToString().Length > 0)
                    GLOBAL_PASS = Convert.ToString(dr["GLOBAL_PASS"]);

            // Loaded like any other string. Update always writes this value back.
            if (dr.Table.Columns.IndexOf("COGER_KMS_DESDE") != -1)
                if (dr["COGER_KMS_DESDE"].ToString().Length > 0)
                    COGER_KMS_DESDE = Convert.ToString(dr["COGER_KMS_DESDE"]);

            if (dr.Table.Columns.IndexOf("COLOR_PROPIOS") != -1)
                if (dr["COLOR_PROPIOS"].ToString().Length > 0)
                    COLOR_PROPIOS = Convert.ToString(dr["COLOR_PROPIOS"]);

            if (dr.Table.Columns.IndexOf("COLOR_AGREGADOS") != -1)
                if (dr["COLOR_AGREGADOS"].ToString().Length > 0)
                    COLOR_AGREGADOS = Convert.ToString(dr["COLOR_AGREGADOS"]);

            if (dr.Table.Columns.IndexOf("COLOR_COLABORADORES") != -1)
                if (dr["COLOR_COLABORADORES"].ToString().Length > 0)
                    COLOR_COLABORADORES = Convert.ToString(dr["COLOR_COLABORADORES"]);

            if (dr.Table.Columns.IndexOf("DOCUMENTO_ENTREGA_MATERIAL") != -1)
                if (dr["DOCUMENTO_ENTREGA_MATERIAL"].ToString().Length > 0)
                    DOCUMENTO_ENTREGA_MATERIAL = Convert.ToString(dr["DOCUMENTO_ENTREGA_MATERIAL"]);

            if (dr.Table.Columns.IndexOf("DOCUMENTO_ANTICIPO") != -1)
                if (dr["DOCUMENTO_ANTICIPO"].ToString().Length > 0)
                    DOCUMENTO_ANTICIPO = Convert.ToString(dr["DOCUMENTO_ANTICIPO"]);

            if (dr.Table.Columns.IndexOf("CONCEPTO_DEFECTO") != -1)
                if (dr["CONCEPTO_DEFECTO"].ToString().Length > 0)
                    CONCEPTO_DEFECTO = Convert.ToString(dr["CONCEPTO_DEFECTO"]);

            if (dr.Table.Columns.IndexOf("LITERAL_IMPUESTO") != -1)
                if (dr["LITERAL_IMPUESTO"].ToString().Length > 0)
                    LITERAL_IMPUESTO = Convert.ToString(dr["LITERAL_IMPUESTO"]);

            if (dr.Table.Columns.IndexOf("TPV_URL") != -1)
                if (dr["TPV_URL"].ToString().Length > 0)
                    TPV_URL = Convert.ToString(dr["TPV_URL"]);

            if (dr.Table.Columns.IndexOf("TPV_USER") != -1)
                if (dr["TPV_USER"].ToString().Length > 0)
                    TPV_USER = Convert.ToString(dr["TPV_USER"]);

            if (dr.Table.Columns.IndexOf("TPV_PASS") != -1)
                if (dr["TPV_PASS"].ToString().Length > 0)
                    TPV_PASS = Convert.ToString(dr["TPV_PASS"]);

            if (dr.Table.Columns.IndexOf("COD_SERVICIO_TIPO_ENTRADA") != -1)
                if (dr["COD_SERVICIO_TIPO_ENTRADA"].ToString().Length > 0)
                    COD_SERVICIO_TIPO_ENTRADA = Convert.ToString(dr["COD_SERVICIO_TIPO_ENTRADA"]);

            if (dr.Table.Columns.IndexOf("COD_SERVICIO_TIPO_SALIDA") != -1)
                if (dr["COD_SERVICIO_TIPO_SALIDA"].ToString().Length > 0)
                    COD_SERVICIO_TIPO_SALIDA = Convert.ToString(dr["COD_SERVICIO_TIPO_SALIDA"]);

            if (dr.Table.Columns.IndexOf("TOM_TOM_WEBFLEET_CUENTA") != -1)
                if (dr["TOM_TOM_WEBFLEET_CUENTA"].ToString().Length > 0)
                    TOM_TOM_WEBFLEET_CUENTA = Convert.ToString(dr["TOM_TOM_WEBFLEET_CUENTA"]);

            if (dr.Table.Columns.IndexOf("TOM_TOM_WEBFLEET_USUARIO") != -1)
                if (dr["TOM_TOM_WEBFLEET_USUARIO"].ToString().Length > 0)
                    TOM_TOM_WEBFLEET_USUARIO = Convert.ToString(dr["TOM_TOM_WEBFLEET_USUARIO"]);

            if (dr.Table.Columns.IndexOf("TOM_TOM_WEBFLEET_PASSWORD") != -1)
                if (dr["TOM_TOM_WEBFLEET_PASSWORD"].ToString().Length > 0)
                    TOM_TOM_WEBFLEET_PASSWORD = Convert.ToString(dr["TOM_TOM_WEBFLEET_PASSWORD"]);

            // A NULL column leaves the Init default of 1.
            if (dr.Table.Columns.IndexOf("TOM_TOM_WEBFLEET_FRANJAHORARIA") != -1)
                if (dr["TOM_TOM_WEBFLEET_FRANJAHORARIA"].ToString().Length > 0)
                    TOM_TOM_WEBFLEET_FRANJAHORARIA = Convert.ToInt32(dr["TOM_TOM_WEBFLEET_FRANJAHORARIA"]);

            if (dr.Table.Columns.IndexOf("LITERAL_NIF") != -1)
                if (dr["LITERAL_NIF"].ToString().Length > 0)
                    LITERAL_NIF = Convert.ToString(dr["LITERAL_NIF"]);

            // Read with Convert.ToDecimal, matching the decimal field.
            if (dr.Table.Columns.IndexOf("TOLERANCIA_CIERRE_SERVICIOS_KMS") != -1)
                if (dr["TOLERANCIA_CIERRE_SERVICIOS_KMS"].ToString().Length > 0)
                    TOLERANCIA_CIERRE_SERVICIOS_KMS = Convert.ToDecimal(dr["TOLERANCIA_CIERRE_SERVICIOS_KMS"]);

            if (dr.Table.Columns.IndexOf("TOLERANCIA_CIERRE_SERVICIOS_MINUTOS") != -1)
                if (dr["TOLERANCIA_CIERRE_SERVICIOS_MINUTOS"].ToString().Length > 0)
                    TOLERANCIA_CIERRE_SERVICIOS_MINUTOS = Convert.ToInt32(dr["TOLERANCIA_CIERRE_SERVICIOS_MINUTOS"]);

            if (dr.Table.Columns.IndexOf("COD_IMPUESTO_FACTE") != -1)
                if (dr["COD_IMPUESTO_FACTE"].ToString().Length > 0)
                    COD_IMPUESTO_FACTE = Convert.ToString(dr["COD_IMPUESTO_FACTE"]);

            // Convert.ToInt32 rounds to the nearest whole number, with ties going to the even one,
            // before the result is stored as decimal. A column value of 12.5 would load as 12 and
            // 13.5 as 14.
            if (dr.Table.Columns.IndexOf("TAMANO_FUENTE_PARTES") != -1)
                if (dr["TAMANO_FUENTE_PARTES"].ToString().Length > 0)
                    TAMANO_FUENTE_PARTES = Convert.ToInt32(dr["TAMANO_FUENTE_PARTES"]);

            if (dr.Table.Columns.IndexOf("EMAIL_ENCUESTAS") != -1)
                if (dr["EMAIL_ENCUESTAS"].ToString().Length > 0)
                    EMAIL_ENCUESTAS = Convert.ToString(dr["EMAIL_ENCUESTAS"]);

            // A NULL column leaves String.Empty, which Update would send back as NULL.
            if (dr.Table.Columns.IndexOf("COD_INE_DEFECTO") != -1)
                if (dr["COD_INE_DEFECTO"].ToString().Length > 0)
                    COD_INE_DEFECTO = Convert.ToString(dr["COD_INE_DEFECTO"]);

            // Convert.ToBoolean accepts a bit column's bool or the strings "True" and "False".
            // Text such as "1" throws FormatException and stops the rest of the load.
            if (dr.Table.Columns.IndexOf("CHECK_SOLAPAMIENTO_VEHICULOS") != -1)
                if (dr["CHECK_SOLAPAMIENTO_VEHICULOS"].ToString().Length > 0)
                    CHECK_SOLAPAMIENTO_VEHICULOS = Convert.ToBoolean(dr["CHECK_SOLAPAMIENTO_VEHICULOS"]);

            if (dr.Table.Columns.IndexOf("CHECK_SOLAPAMIENTO_CONDUCTORES") != -1)
                if (dr["CHECK_SOLAPAMIENTO_CONDUCTORES"].ToString().Length > 0)
                    CHECK_SOLAPAMIENTO_CONDUCTORES = Convert.ToBoolean(dr["CHECK_SOLAPAMIENTO_CONDUCTORES"]);

            if (dr.Table.Columns.IndexOf("CHECK_PLAZAS_VEHICULO") != -1)
                if (dr["CHECK_PLAZAS_VEHICULO"].ToString().Length > 0)
                    CHECK_PLAZAS_VEHICULO = Convert.ToBoolean(dr["CHECK_PLAZAS_VEHICULO"]);

            if (dr.Table.Columns.IndexOf("CHECK_TIPO_VEHICULO") != -1)
                if (dr["CHECK_TIPO_VEHICULO"].ToString().Length > 0)
                    CHECK_TIPO_VEHICULO = Convert.ToBoolean(dr["CHECK_TIPO_VEHICULO"]);

            if (dr.Table.Columns.IndexOf("CHECK_CARACTERISTICAS_CONDUCTOR") != -1)
                if (dr["CHECK_CARACTERISTICAS_CONDUCTOR"].ToString().Length > 0)
                    CHECK_CARACTERISTICAS_CONDUCTOR = Convert.ToBoolean(dr["CHECK_CARACTERISTICAS_CONDUCTOR"]);

            if (dr.Table.Columns.IndexOf("CHECK_CARACTERISTICAS_VEHICULO") != -1)
                if (dr["CHECK_CARACTERISTICAS_VEHICULO"].ToString().Length > 0)
                    CHECK_CARACTERISTICAS_VEHICULO = Convert.ToBoolean(dr["CHECK_CARACTERISTICAS_VEHICULO"]);

            if (dr.Table.Columns.IndexOf("CHECK_CONDUCTORES_PROHIBIDOS") != -1)
                if (dr["CHECK_CONDUCTORES_PROHIBIDOS"].ToString().Length > 0)
                    CHECK_CONDUCTORES_PROHIBIDOS = Convert.ToBoolean(dr["CHECK_CONDUCTORES_PROHIBIDOS"]);

            if (dr.Table.Columns.IndexOf("CHECK_INCIDENCIAS_CONDUCTOR") != -1)
                if (dr["CHECK_INCIDENCIAS_CONDUCTOR"].ToString().Length > 0)
                    CHECK_INCIDENCIAS_CONDUCTOR = Convert.ToBoolean(dr["CHECK_INCIDENCIAS_CONDUCTOR"]);

            if (dr.Table.Columns.IndexOf("CHECK_INCIDENCIAS_VEHICULO") != -1)
                if (dr["CHECK_INCIDENCIAS_VEHICULO"].ToString().Length > 0)
                    CHECK_INCIDENCIAS_VEHICULO = Convert.ToBoolean(dr["CHECK_INCIDENCIAS_VEHICULO"]);

            if (dr.Table.Columns.IndexOf("CHECK_DIAS_TRABAJADOS") != -1)
                if (dr["CHECK_DIAS_TRABAJADOS"].ToString().Length > 0)
                    CHECK_DIAS_TRABAJADOS = Convert.ToBoolean(dr["CHECK_DIAS_TRABAJADOS"]);

            if (dr.Table.Columns.IndexOf("CHECK_BASES") != -1)
                if (dr["CHECK_BASES"].ToString().Length > 0)
                    CHECK_BASES = Convert.ToBoolean(dr["CHECK_BASES"]);

            if (dr.Table.Columns.IndexOf("CHECK_CONDUCTOR_FESTIVO") != -1)
                if (dr["CHECK_CONDUCTOR_FESTIVO"].ToString().Length > 0)
                    CHECK_CONDUCTOR_FESTIVO = Convert.ToBoolean(dr["CHECK_CONDUCTOR_FESTIVO"]);

            if (dr.Table.Columns.IndexOf("PUBLICAR_SERVICIOS_MOBILE") != -1)
                if (dr["PUBLICAR_SERVICIOS_MOBILE"].ToString().Length > 0)
                    PUBLICAR_SERVICIOS_MOBILE = Convert.ToBoolean(dr["PUBLICAR_SERVICIOS_MOBILE"]);

            if (dr.Table.Columns.IndexOf("RADIO_METROS") != -1)
                if (dr["RADIO_METROS"].ToString().Length > 0)
                    RADIO_METROS = Convert.ToInt32(dr["RADIO_METROS"]);

            if (dr.Table.Columns.IndexOf("DIETARIO_ACCESO_MULTIPLE") != -1)
                if (dr["DIETARIO_ACCESO_MULTIPLE"].ToString().Length > 0)
                    DIETARIO_ACCESO_MULTIPLE = Convert.ToBoolean(dr["DIETARIO_ACCESO_MULTIPLE"]);

            if(dr.Table.Columns.IndexOf("PASO_POR_PARADA_MINUTOS_TOLERANCIA") != -1)
                if (dr["PASO_POR_PARADA_MINUTOS_TOLERANCIA"].ToString().Length > 0)
                    PASO_POR_PARADA_MINUTOS_TOLERANCIA = Convert.ToInt32(dr["PASO_POR_PARADA_MINUTOS_TOLERANCIA"]);

            if (dr.Table.Columns.IndexOf("APP_SCHOOLS_GESTION_CON_VOLCANO") != -1)
                if (dr["APP_SCHOOLS_GESTION_CON_VOLCANO"].ToString().Length > 0)
                    APP_SCHOOLS_GESTION_CON_VOLCANO = Convert.ToBoolean(dr["APP_SCHOOLS_GESTION_CON_VOLCANO"]);

            if (dr.Table.Columns.IndexOf("MONEDA_PREFIJO") != -1)
                if (dr["MONEDA_PREFIJO"].ToString().Length > 0)
                    MONEDA_PREFIJO = Convert.ToString(dr["MONEDA_PREFIJO"]);

            if (dr.Table.Columns.IndexOf("MONEDA_SUFIJO") != -1)
                if (dr["MONEDA_SUFIJO"].ToString().Length > 0)
                    MONEDA_SUFIJO =Convert.ToString(dr["MONEDA_SUFIJO"]);

            // A NULL column leaves this flag true, because that is its Init default.
            if (dr.Table.Columns.IndexOf("MOSTRAR_REFERENCIA_CONDUCTOR_EN_CARTEL") != -1)
                if (dr["MOSTRAR_REFERENCIA_CONDUCTOR_EN_CARTEL"].ToString().Length > 0)
                    MOSTRAR_REFERENCIA_CONDUCTOR_EN_CARTEL = Convert.ToBoolean(dr["MOSTRAR_REFERENCIA_CONDUCTOR_EN_CARTEL"]);

            if (dr.Table.Columns.IndexOf("HABILITAR_TIPO_TURNO") != -1)
                if (dr["HABILITAR_TIPO_TURNO"].ToString().Length > 0)
                    HABILITAR_TIPO_TURNO = Convert.ToBoolean(dr["HABILITAR_TIPO_TURNO"]);

            if (dr.Table.Columns.IndexOf("ACTIVAR_AUDITORIA") != -1)
                if (dr["ACTIVAR_AUDITORIA"].ToString().Length > 0)
                    ACTIVAR_AUDITORIA = Convert.ToBoolean(dr["ACTIVAR_AUDITORIA"]);

            if (dr.Table.Columns.IndexOf("ALARMA_TELEFONICA_NUM_LLAMADAS") != -1)
                if (dr["ALARMA_TELEFONICA_NUM_LLAMADAS"].ToString().Length > 0)
                    ALARMA_TELEFONICA_NUM_LLAMADAS = Convert.ToInt32(dr["ALARMA_TELEFONICA_NUM_LLAMADAS"]);

            // Convert.ToDateTime turns the stored date into a DateTime. A NULL column leaves
            // MinValue, which Update writes back as NULL.
            if (dr.Table.Columns.IndexOf("ALARMA_TELEFONICA_BONO_VALIDO_HASTA") != -1)
                if (dr["ALARMA_TELEFONICA_BONO_VALIDO_HASTA"].ToString().Length > 0)
                    ALARMA_TELEFONICA_BONO_VALIDO_HASTA = Convert.ToDateTime(dr["ALARMA_TELEFONICA_BONO_VALIDO_HASTA"]);

            if (dr.Table.Columns.IndexOf("TEXTO_LLAMADA_DESPERTADOR") != -1)
                if (dr["TEXTO_LLAMADA_DESPERTADOR"].ToString().Length > 0)
                    TEXTO_LLAMADA_DESPERTADOR = Convert.ToString(dr["TEXTO_LLAMADA_DESPERTADOR"]);

            if (dr.Table.Columns.IndexOf("TIMEZONE") != -1)
                if (dr["TIMEZONE"].ToString().Length > 0)
                    TIMEZONE = Convert.ToString(dr["TIMEZONE"]);

            if (dr.Table.Columns.IndexOf("USER_PAYPAL") != -1)
                if (dr["USER_PAYPAL"].ToString().Length > 0)
                    USER_PAYPAL = Convert.ToString(dr["USER_PAYPAL"]);

            if (dr.Table.Columns.IndexOf("CHECK_RUTAS_REQUIEREN_ASISTENTE") != -1)
                if (dr["CHECK_RUTAS_REQUIEREN_ASISTENTE"].ToString().Length > 0)
                    CHECK_RUTAS_REQUIEREN_ASISTENTE = Convert.ToBoolean(dr["CHECK_RUTAS_REQUIEREN_ASISTENTE"]);

            // A NULL column keeps the "D" default.
            if (dr.Table.Columns.IndexOf("TIPO_SERVICIO_PARTE_DEFECTO") != -1)
                if (dr["TIPO_SERVICIO_PARTE_DEFECTO"].ToString().Length > 0)
                    TIPO_SERVICIO_PARTE_DEFECTO = Convert.ToString(dr["TIPO_SERVICIO_PARTE_DEFECTO"]);

            if (dr.Table.Columns.IndexOf("CHECK_ANOTACIONES_INTERNAS") != -1)
                if (dr["CHECK_ANOTACIONES_INTERNAS"].ToString().Length > 0)
                    CHECK_ANOTACIONES_INTERNAS = Convert.ToBoolean(dr["CHECK_ANOTACIONES_INTERNAS"]);

            // The credential columns from here on are read the same way as the general ones. They
            // only go back to the database through their UpdateConfig* methods.
            if (dr.Table.Columns.IndexOf("PEPLINK_CLIENTID") != -1)
                if (dr["PEPLINK_CLIENTID"].ToString().Length > 0)
                    PEPLINK_CLIENTID = Convert.ToString(dr["PEPLINK_CLIENTID"]);

            if (dr.Table.Columns.IndexOf("PEPLINK_CLIENTSECRET") != -1)
                if (dr["PEPLINK_CLIENTSECRET"].ToString().Length > 0)
                    PEPLINK_CLIENTSECRET = Convert.ToString(dr["PEPLINK_CLIENTSECRET"]);

            if (dr.Table.Columns.IndexOf("PEPLINK_TOKEN") != -1)
                if (dr["PEPLINK_TOKEN"].ToString().Length > 0)
                    PEPLINK_TOKEN = Convert.ToString(dr["PEPLINK_TOKEN"]);

            if (dr.Table.Columns.IndexOf("MOVILDATA_API_KEY") != -1)
                if (dr["MOVILDATA_API_KEY"].ToString().Length > 0)
                    MOVILDATA_API_KEY = Convert.ToString(dr["MOVILDATA_API_KEY"]);

            if (dr.Table.Columns.IndexOf("LOCATEL_USER") != -1)
                if (dr["LOCATEL_USER"].ToString().Length > 0)
                    LOCATEL_USER = Convert.ToString(dr["LOCATEL_USER"]);

            if (dr.Table.Columns.IndexOf("LOCATEL_PASS") != -1)
                if (dr["LOCATEL_PASS"].ToString().Length > 0)
                    LOCATEL_PASS = Convert.ToString(dr["LOCATEL_PASS"]);

            if (dr.Table.Columns.IndexOf("VEOSAT_USER") != -1)
                if (dr["VEOSAT_USER"].ToString().Length > 0)
                    VEOSAT_USER = Convert.ToString(dr["VEOSAT_USER"]);

            if (dr.Table.Columns.IndexOf("VEOSAT_PASS") != -1)
                if (dr["VEOSAT_PASS"].ToString().Length > 0)
                    VEOSAT_PASS = Convert.ToString(dr["VEOSAT_PASS"]);

            if (dr.Table.Columns.IndexOf("ANLOC_API_KEY") != -1)
                if (dr["ANLOC_API_KEY"].ToString().Length > 0)
                    ANLOC_API_KEY = Convert.ToString(dr["ANLOC_API_KEY"]);

            if (dr.Table.Columns.IndexOf("LOCALIZAINFO_USER") != -1)
                if (dr["LOCALIZAINFO_USER"].ToString().Length > 0)
                    LOCALIZAINFO_USER = Convert.ToString(dr["LOCALIZAINFO_USER"]);

            if (dr.Table.Columns.IndexOf("LOCALIZAINFO_PASS") != -1)
                if (dr["LOCALIZAINFO_PASS"].ToString().Length > 0)
                    LOCALIZAINFO_PASS = Convert.ToString(dr["LOCALIZAINFO_PASS"]);

            if (dr.Table.Columns.IndexOf("MOVERTIS_API_KEY") != -1)
                if (dr["MOVERTIS_API_KEY"].ToString().Length > 0)
                    MOVERTIS_API_KEY = Convert.ToString(dr["MOVERTIS_API_KEY"]);

            if (dr.Table.Columns.IndexOf("BOOKINGGO_CLIENTID") != -1)
                if (dr["BOOKINGGO_CLIENTID"].ToString().Length > 0)
                    BOOKINGGO_CLIENTID = Convert.ToString(dr["BOOKINGGO_CLIENTID"]);

            if (dr.Table.Columns.IndexOf("BOOKINGGO_CLIENTSECRET") != -1)
                if (dr["BOOKINGGO_CLIENTSECRET"].ToString().Length > 0)
                    BOOKINGGO_CLIENTSECRET = Convert.ToString(dr["BOOKINGGO_CLIENTSECRET"]);

            // A NULL column keeps 0, which UpdateConfigBookingGo would write back as NULL.
            if (dr.Table.Columns.IndexOf("BOOKINGGO_COD_CLIENTE") != -1)
                if (dr["BOOKINGGO_COD_CLIENTE"].ToString().Length > 0)
                    BOOKINGGO_COD_CLIENTE = Convert.ToInt32(dr["BOOKINGGO_COD_CLIENTE"]);

            if (dr.Table.Columns.IndexOf("CHECK_VEHICULO_BLOQUEO") != -1)
                if (dr["CHECK_VEHICULO_BLOQUEO"].ToString().Length > 0)
                    CHECK_VEHICULO_BLOQUEO = Convert.ToBoolean(dr["CHECK_VEHICULO_BLOQUEO"]);

            if (dr.Table.Columns.IndexOf("AZIMUT_USER") != -1)
                if (dr["AZIMUT_USER"].ToString().Length > 0)
                    AZIMUT_USER = Convert.ToString(dr["AZIMUT_USER"]);

            if (dr.Table.Columns.IndexOf("AZIMUT_TOKEN") != -1)
                if (dr["AZIMUT_TOKEN"].ToString().Length > 0)
                    AZIMUT_TOKEN = Convert.ToString(dr["AZIMUT_TOKEN"]);

            if (dr.Table.Columns.IndexOf("GLOBSPOT_TOKEN") != -1)
                if (dr["GLOBSPOT_TOKEN"].ToString().Length > 0)
                    GLOBSPOT_TOKEN = Convert.ToString(dr["GLOBSPOT_TOKEN"]);

            if (dr.Table.Columns.IndexOf("GLOBSPOT_URL") != -1)
                if (dr["GLOBSPOT_URL"].ToString().Length > 0)
                    GLOBSPOT_URL = Convert.ToString(dr["GLOBSPOT_URL"]);

            if (dr.Table.Columns.IndexOf("CHECK_MOSTRAR_TEL_CONDUCTOR") != -1)
                if (dr["CHECK_MOSTRAR_TEL_CONDUCTOR"].ToString().Length > 0)
                    CHECK_MOSTRAR_TEL_CONDUCTOR = Convert.ToBoolean(dr["CHECK_MOSTRAR_TEL_CONDUCTOR"]);
            // The MIN_* values are read with Convert.ToInt32, which throws OverflowException if a
            // value is outside the Int32 range.
            if (dr.Table.Columns.IndexOf("MIN_ANTERIOR_DISCRE") != -1)
                if (dr["MIN_ANTERIOR_DISCRE"].ToString().Length > 0)
                    MIN_ANTERIOR_DISCRE = Convert.ToInt32(dr["MIN_ANTERIOR_DISCRE"]);
            if (dr.Table.Columns.IndexOf("MIN_POSTERIOR_DISCRE") != -1)
                if (dr["MIN_POSTERIOR_DISCRE"].ToString().Length > 0)
                    MIN_POSTERIOR_DISCRE = Convert.ToInt32(dr["MIN_POSTERIOR_DISCRE"]);
            if (dr.Table.Columns.IndexOf("MIN_ANTERIOR_RUTA") != -1)
                if (dr["MIN_ANTERIOR_RUTA"].ToString().Length > 0)
                    MIN_ANTERIOR_RUTA = Convert.ToInt32(dr["MIN_ANTERIOR_RUTA"]);
            if (dr.Table.Columns.IndexOf("MIN_POSTERIOR_RUTA") != -1)
                if (dr["MIN_POSTERIOR_RUTA"].ToString().Length > 0)
                    MIN_POSTERIOR_RUTA = Convert.ToInt32(dr["MIN_POSTERIOR_RUTA"]);
            if (dr.Table.Columns.IndexOf("EMAIL_AVISO_ALTAS_SERVICIOS_OV") != -1)
                if (dr["EMAIL_AVISO_ALTAS_SERVICIOS_OV"].ToString().Length > 0)
                    EMAIL_AVISO_ALTAS_SERVICIOS_OV = Convert.ToString(dr["EMAIL_AVISO_ALTAS_SERVICIOS_OV"]);
            if (dr.Table.Columns.IndexOf("ANTELACION_ALTA_SERVICIOS_OV") != -1)
                if (dr["ANTELACION_ALTA_SERVICIOS_OV"].ToString().Length > 0)
                    ANTELACION_ALTA_SERVICIOS_OV = Convert.ToInt32(dr["ANTELACION_ALTA_SERVICIOS_OV"]);
            if (dr.Table.Columns.IndexOf("PLAZAS_MAXIMAS_ALTA_SERVICIOS_OV") != -1)
                if (dr["PLAZAS_MAXIMAS_ALTA_SERVICIOS_OV"].ToString().Length > 0)
                    PLAZAS_MAXIMAS_ALTA_SERVICIOS_OV = Convert.ToInt32(dr["PLAZAS_MAXIMAS_ALTA_SERVICIOS_OV"]);
            if (dr.Table.Columns.IndexOf("COD_SERVICIO_TIPO_ALTA_SERVICIOS_OV") != -1)
                if (dr["COD_SERVICIO_TIPO_ALTA_SERVICIOS_OV"].ToString().Length > 0)
                    COD_SERVICIO_TIPO_ALTA_SERVICIOS_OV = Convert.ToString(dr["COD_SERVICIO_TIPO_ALTA_SERVICIOS_OV"]);
            if (dr.Table.Columns.IndexOf("DURACION_SERVICIO_ALTA_SERVICIOS_OV") != -1)
                if (dr["DURACION_SERVICIO_ALTA_SERVICIOS_OV"].ToString().Length > 0)
                    DURACION_SERVICIO_ALTA_SERVICIOS_OV = Convert.ToInt32(dr["DURACION_SERVICIO_ALTA_SERVICIOS_OV"]);
            if (dr.Table.Columns.IndexOf("COLOR_ALTA_SERVICIO_OV") != -1)
                if (dr["COLOR_ALTA_SERVICIO_OV"].ToString().Length > 0)
                    COLOR_ALTA_SERVICIO_OV = Convert.ToString(dr["COLOR_ALTA_SERVICIO_OV"]);
            if (dr.Table.Columns.IndexOf("TELEFONO_AVISO_ALTAS_SERVICIOS_OV") != -1)
                if (dr["TELEFONO_AVISO_ALTAS_SERVICIOS_OV"].ToString().Length > 0)
                    TELEFONO_AVISO_ALTAS_SERVICIOS_OV = Convert.ToString(dr["TELEFONO_AVISO_ALTAS_SERVICIOS_OV"]);
            if (dr.Table.Columns.IndexOf("CHECK_VEHICULO_INACTIVO") != -1)
                if (dr["CHECK_VEHICULO_INACTIVO"].ToString().Length > 0)
                    CHECK_VEHICULO_INACTIVO = Convert.ToBoolean(dr["CHECK_VEHICULO_INACTIVO"]);

            if (dr.Table.Columns.IndexOf("CHECK_CONDUCTOR_INACTIVO") != -1)
                if (dr["CHECK_CONDUCTOR_INACTIVO"].ToString().Length > 0)
                    CHECK_CONDUCTOR_INACTIVO = Convert.ToBoolean(dr["CHECK_CONDUCTOR_INACTIVO"]);

            if (dr.Table.Columns.IndexOf("PRESUPUESTO_ENVIO_EMAIL") != -1)
                if (dr["PRESUPUESTO_ENVIO_EMAIL"].ToString().Length > 0)
                    PRESUPUESTO_ENVIO_EMAIL = Convert.ToString(dr["PRESUPUESTO_ENVIO_EMAIL"]);

            if (dr.Table.Columns.IndexOf("PRESUPUESTO_ENVIO_TIPOGRAFIA") != -1)
                if (dr["PRESUPUESTO_ENVIO_TIPOGRAFIA"].ToString().Length > 0)
                    PRESUPUESTO_ENVIO_TIPOGRAFIA = Convert.ToString(dr["PRESUPUESTO_ENVIO_TIPOGRAFIA"]);

            // The budget font size is read as an integer. A NULL column leaves the default of 0.
            if (dr.Table.Columns.IndexOf("PRESUPUESTO_ENVIO_TAMANO_FUENTE") != -1)
                if (dr["PRESUPUESTO_ENVIO_TAMANO_FUENTE"].ToString().Length > 0)
                    PRESUPUESTO_ENVIO_TAMANO_FUENTE = Convert.ToInt32(dr["PRESUPUESTO_ENVIO_TAMANO_FUENTE"]);

            if (dr.Table.Columns.IndexOf("PRESUPUESTO_ENVIO_COLOR_PRIMARY") != -1)
                if (dr["PRESUPUESTO_ENVIO_COLOR_PRIMARY"].ToString().Length > 0)
                    PRESUPUESTO_ENVIO_COLOR_PRIMARY = Convert.ToString(dr["PRESUPUESTO_ENVIO_COLOR_PRIMARY"]);

            if (dr.Table.Columns.IndexOf("PRESUPUESTO_ENVIO_COLOR_SECONDARY") != -1)
                if (dr["PRESUPUESTO_ENVIO_COLOR_SECONDARY"].ToString().Length > 0)
                    PRESUPUESTO_ENVIO_COLOR_SECONDARY = Convert.ToString(dr["PRESUPUESTO_ENVIO_COLOR_SECONDARY"]);

            if (dr.Table.Columns.IndexOf("PRESUPUESTO_ENVIO_COLOR_COMPLEMENTARY") != -1)
                if (dr["PRESUPUESTO_ENVIO_COLOR_COMPLEMENTARY"].ToString().Length > 0)
                    PRESUPUESTO_ENVIO_COLOR_COMPLEMENTARY = Convert.ToString(dr["PRESUPUESTO_ENVIO_COLOR_COMPLEMENTARY"]);

            if (dr.Table.Columns.IndexOf("PRESUPUESTO_ENVIO_COLOR_BACKGROUND") != -1)
                if (dr["PRESUPUESTO_ENVIO_COLOR_BACKGROUND"].ToString().Length > 0)
                    PRESUPUESTO_ENVIO_COLOR_BACKGROUND = Convert.ToString(dr["PRESUPUESTO_ENVIO_COLOR_BACKGROUND"]);

            if (dr.Table.Columns.IndexOf("PRESUPUESTO_ENVIO_URL_POLITICA_PRIVACIDAD") != -1)
                if (dr["PRESUPUESTO_ENVIO_URL_POLITICA_PRIVACIDAD"].ToString().Length > 0)
                    PRESUPUESTO_ENVIO_URL_POLITICA_PRIVACIDAD = Convert.ToString(dr["PRESUPUESTO_ENVIO_URL_POLITICA_PRIVACIDAD"]);

            if (dr.Table.Columns.IndexOf("UNIFICAR_CONCEPTOS") != -1)
                if (dr["UNIFICAR_CONCEPTOS"].ToString().Length > 0)
                    UNIFICAR_CONCEPTOS = Convert.ToBoolean(dr["UNIFICAR_CONCEPTOS"]);

            if (dr.Table.Columns.IndexOf("UNIFICAR_CONCEPTOS_DESCRIPCION") != -1)
                if (dr["UNIFICAR_CONCEPTOS_DESCRIPCION"].ToString().Length > 0)
                    UNIFICAR_CONCEPTOS_DESCRIPCION = Convert.ToString(dr["UNIFICAR_CONCEPTOS_DESCRIPCION"]);

            if (dr.Table.Columns.IndexOf("EMAIL_AVISO_CAMBIO_SERVICIO") != -1)
                if (dr["EMAIL_AVISO_CAMBIO_SERVICIO"].ToString().Length > 0)
                    EMAIL_AVISO_CAMBIO_SERVICIO = Convert.ToString(dr["EMAIL_AVISO_CAMBIO_SERVICIO"]);

            if (dr.Table.Columns.IndexOf("GEOTAB_USER") != -1)
                if (dr["GEOTAB_USER"].ToString().Length > 0)
                    GEOTAB_USER = Convert.ToString(dr["GEOTAB_USER"]);

            if (dr.Table.Columns.IndexOf("GEOTAB_PASS") != -1)
                if (dr["GEOTAB_PASS"].ToString().Length > 0)
                    GEOTAB_PASS = Convert.ToString(dr["GEOTAB_PASS"]);

            if (dr.Table.Columns.IndexOf("AIKO_USER") != -1)
                if (dr["AIKO_USER"].ToString().Length > 0)
                    AIKO_USER = Convert.ToString(dr["AIKO_USER"]);

            if (dr.Table.Columns.IndexOf("AIKO_PASS") != -1)
                if (dr["AIKO_PASS"].ToString().Length > 0)
                    AIKO_PASS = Convert.ToString(dr["AIKO_PASS"]);

            if (dr.Table.Columns.IndexOf("FAGOR_USER") != -1)
                if (dr["FAGOR_USER"].ToString().Length > 0)
                    FAGOR_USER = Convert.ToString(dr["FAGOR_USER"]);

            if (dr.Table.Columns.IndexOf("FAGOR_PASS") != -1)
                if (dr["FAGOR_PASS"].ToString().Length > 0)
                    FAGOR_PASS = Convert.ToString(dr["FAGOR_PASS"]);
            if (dr.Table.Columns.IndexOf("FAGOR_EMPRESA") != -1)
                if (dr["FAGOR_EMPRESA"].ToString().Length > 0)
                    FAGOR_EMPRESA = Convert.ToString(dr["FAGOR_EMPRESA"]);

            if (dr.Table.Columns.IndexOf("SHUTTLEDIRECT_CODE") != -1)
                if (dr["SHUTTLEDIRECT_CODE"].ToString().Length > 0)
                    SHUTTLEDIRECT_CODE = Convert.ToString(dr["SHUTTLEDIRECT_CODE"]);

            if (dr.Table.Columns.IndexOf("SHUTTLEDIRECT_PASS") != -1)
                if (dr["SHUTTLEDIRECT_PASS"].ToString().Length > 0)
                    SHUTTLEDIRECT_PASS = Convert.ToString(dr["SHUTTLEDIRECT_PASS"]);

            // A NULL column leaves 0 minutes.
            if (dr.Table.Columns.IndexOf("FOMENTO_RVTC_MINUTOS_INICIADO_AUTOMATICO") != -1)
                if (dr["FOMENTO_RVTC_MINUTOS_INICIADO_AUTOMATICO"].ToString().Length > 0)
                    FOMENTO_RVTC_MINUTOS_INICIADO_AUTOMATICO = Convert.ToInt32(dr["FOMENTO_RVTC_MINUTOS_INICIADO_AUTOMATICO"]);

            if (dr.Table.Columns.IndexOf("TFBIT_APIKEY") != -1)
                if (dr["TFBIT_APIKEY"].ToString().Length > 0)
                    TFBIT_APIKEY = Convert.ToString(dr["TFBIT_APIKEY"]);

            if (dr.Table.Columns.IndexOf("GFLOTA4_KEY") != -1)
                if (dr["GFLOTA4_KEY"].ToString().Length > 0)
                    GFLOTA4_KEY = Convert.ToString(dr["GFLOTA4_KEY"]);
            if (dr.Table.Columns.IndexOf("GFLOTA4_USUARIO") != -1)
                if (dr["GFLOTA4_USUARIO"].ToString().Length > 0)
                    GFLOTA4_USUARIO = Convert.ToString(dr["GFLOTA4_USUARIO"]);
            if (dr.Table.Columns.IndexOf("GFLOTA4_EMPRESA") != -1)
                if (dr["GFLOTA4_EMPRESA"].ToString().Length > 0)
                    GFLOTA4_EMPRESA = Convert.ToString(dr["GFLOTA4_EMPRESA"]);

            if (dr.Table.Columns.IndexOf("B2B_APIKEY") != -1)
                if (dr["B2B_APIKEY"].ToString().Length > 0)
                    B2B_APIKEY = Convert.ToString(dr["B2B_APIKEY"]);

            if (dr.Table.Columns.IndexOf("B2B_BASE_URL") != -1)
                if (dr["B2B_BASE_URL"].ToString().Length > 0)
                    B2B_BASE_URL = Convert.ToString(dr["B2B_BASE_URL"]);

            if (dr.Table.Columns.IndexOf("TARGA_USER") != -1)
                if (dr["TARGA_USER"].ToString().Length > 0)
                    TARGA_USER = Convert.ToString(dr["TARGA_USER"]);

            if (dr.Table.Columns.IndexOf("TARGA_PASS") != -1)
                if (dr["TARGA_PASS"].ToString().Length > 0)
                    TARGA_PASS = Convert.ToString(dr["TARGA_PASS"]);

            if (dr.Table.Columns.IndexOf("CARTRACK_USER") != -1)
                if (dr["CARTRACK_USER"].ToString().Length > 0)
                    CARTRACK_USER = Convert.ToString(dr["CARTRACK_USER"]);

            if (dr.Table.Columns.IndexOf("CARTRACK_PASS") != -1)
                if (dr["CARTRACK_PASS"].ToString().Length > 0)
                    CARTRACK_PASS = Convert.ToString(dr["CARTRACK_PASS"]);

            if (dr.Table.Columns.IndexOf("ALFANORDIC_APIKEY") != -1)
                if (dr["ALFANORDIC_APIKEY"].ToString().Length > 0)
                    ALFANORDIC_APIKEY = Convert.ToString(dr["ALFANORDIC_APIKEY"]);

            // Loaded here even though no method in this class writes it.
            if (dr.Table.Columns.IndexOf("ALFANORDIC_BASE_URL") != -1)
                if (dr["ALFANORDIC_BASE_URL"].ToString().Length > 0)
                    ALFANORDIC_BASE_URL = Convert.ToString(dr["ALFANORDIC_BASE_URL"]);

            if (dr.Table.Columns.IndexOf("SHERLOG_API_KEY") != -1)
                if (dr["SHERLOG_API_KEY"].ToString().Length > 0)
                    SHERLOG_API_KEY = Convert.ToString(dr["SHERLOG_API_KEY"]);

            if (dr.Table.Columns.IndexOf("WIALON_APIKEY") != -1)
                if (dr["WIALON_APIKEY"].ToString().Length > 0)
                    WIALON_APIKEY = Convert.ToString(dr["WIALON_APIKEY"]);


            if (dr.Table.Columns.IndexOf("GEOLOCALIZA_URL") != -1)
                if (dr["GEOLOCALIZA_URL"].ToString().Length > 0)
                    GEOLOCALIZA_URL = Convert.ToString(dr["GEOLOCALIZA_URL"]);

            if (dr.Table.Columns.IndexOf("WEMOB_USER") != -1)
                if (dr["WEMOB_USER"].ToString().Length > 0)
                    WEMOB_USER = Convert.ToString(dr["WEMOB_USER"]);
            if (dr.Table.Columns.IndexOf("WEMOB_PASS") != -1)
                if (dr["WEMOB_PASS"].ToString().Length > 0)
                    WEMOB_PASS = Convert.ToString(dr["WEMOB_PASS"]);

            if (dr.Table.Columns.IndexOf("DIESELPLUS_USER") != -1)
                if (dr["DIESELPLUS_USER"].ToString().Length > 0)
                    DIESELPLUS_USER = Convert.ToString(dr["DIESELPLUS_USER"]);

            if (dr.Table.Columns.IndexOf("DIESELPLUS_PASS") != -1)
                if (dr["DIESELPLUS_PASS"].ToString().Length > 0)
                    DIESELPLUS_PASS = Convert.ToString(dr["DIESELPLUS_PASS"]);

            if (dr.Table.Columns.IndexOf("JALTEST_API_KEY") != -1)
                if (dr["JALTEST_API_KEY"].ToString().Length > 0)
                    JALTEST_API_KEY = Convert.ToString(dr["JALTEST_API_KEY"]);

            if (dr.Table.Columns.IndexOf("JALTEST_SECRET_KEY") != -1)
                if (dr["JALTEST_SECRET_KEY"].ToString().Length > 0)
                    JALTEST_SECRET_KEY = Convert.ToString(dr["JALTEST_SECRET_KEY"]);

            // Last column read. A NULL value leaves 0.
            if (dr.Table.Columns.IndexOf("COD_VEHICULO_SIN_ASIGNAR") != -1)
                if (dr["COD_VEHICULO_SIN_ASIGNAR"].ToString().Length > 0)
                    COD_VEHICULO_SIN_ASIGNAR = Convert.ToInt32(dr["COD_VEHICULO_SIN_ASIGNAR"]);
        }

        /// <summary>
        /// Saves the four TOM_TOM_WEBFLEET_* values to the row for Globals.ID_COMPANY, whatever
        /// ID_COMPANY this object holds. Empty strings are written as they are, so they clear the
        /// stored values.
        /// </summary>
        public Int32 UpdateConfigWebfleet()
        {
            Int32 intNumRegsAfectados = 0;

            ListaParamsProc LParamBD = new ListaParamsProc();

            String strSQL = "UPDATE " +
                                "COMPANY_CONFIG " +
                            "SET " +
                                "TOM_TOM_WEBFLEET_CUENTA = @TOM_TOM_WEBFLEET_CUENTA, " +
                                "TOM_TOM_WEBFLEET_USUARIO = @TOM_TOM_WEBFLEET_USUARIO, " +
                                "TOM_TOM_WEBFLEET_PASSWORD = @TOM_TOM_WEBFLEET_PASSWORD, " +
                                "TOM_TOM_WEBFLEET_FRANJAHORARIA = @TOM_TOM_WEBFLEET_FRANJAHORARIA " +
                            "WHERE " +
                                "ID_COMPANY = @ID_COMPANY ";

            // Keys on Globals.ID_COMPANY, unlike Update and Delete. An instance loaded for a
            // different company still updates the global company's row.
            LParamBD.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LParamBD.Add("TOM_TOM_WEBFLEET_CUENTA", SqlDbType.VarChar, TOM_TOM_WEBFLEET_CUENTA);
            LParamBD.Add("TOM_TOM_WEBFLEET_USUARIO", SqlDbType.VarChar, TOM_TOM_WEBFLEET_USUARIO);
            LParamBD.Add("TOM_TOM_WEBFLEET_PASSWORD", SqlDbType.VarChar, TOM_TOM_WEBFLEET_PASSWORD);
            // The integer is sent as given, with no range check.
            LParamBD.Add("TOM_TOM_WEBFLEET_FRANJAHORARIA", SqlDbType.Int, TOM_TOM_WEBFLEET_FRANJAHORARIA);

            intNumRegsAfectados = InterfaceSQL.EjecutarComandoSQL(strSQL, LParamBD);

            return intNumRegsAfectados;
        }

        /// <summary>
        /// Writes only PEPLINK_CLIENTID and PEPLINK_CLIENTSECRET for Globals.ID_COMPANY. The
        /// PEPLINK_TOKEN column is not touched.
        /// </summary>
        public Int32 UpdateConfigPeplink()
        {
            Int32 intNumRegsAfectados = 0;

            ListaParamsProc LParamBD = new ListaParamsProc();

            // The SET list has two items with no trailing comma before WHERE.
            String strSQL = "UPDATE " +
                                "COMPANY_CONFIG " +
                            "SET " +
                                "PEPLINK_CLIENTID = @PEPLINK_CLIENTID, " +
                                "PEPLINK_CLIENTSECRET = @PEPLINK_CLIENTSECRET " +                           
                            "WHERE " +
                                "ID_COMPANY = @ID_COMPANY ";

            LParamBD.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LParamBD.Add("PEPLINK_CLIENTID", SqlDbType.VarChar, PEPLINK_CLIENTID);
            LParamBD.Add("PEPLINK_CLIENTSECRET", SqlDbType.VarChar, PEPLINK_CLIENTSECRET);

            intNumRegsAfectados = InterfaceSQL.EjecutarComandoSQL(strSQL, LParamBD);

            return intNumRegsAfectados;
        }

        /// <summary>
        /// Writes MOVILDATA_API_KEY as VarChar for the row with Globals.ID_COMPANY. An empty string
        /// clears it.
        /// </summary>
        public Int32 UpdateConfigMovildata()
        {
            Int32 intNumRegsAfectados = 0;

            ListaParamsProc LParamBD = new ListaParamsProc();

            String strSQL = "UPDATE " +
                                "COMPANY_CONFIG " +
                            "SET " +
                                "MOVILDATA_API_KEY = @MOVILDATA_API_KEY " +                   
                            "WHERE " +
                                "ID_COMPANY = @ID_COMPANY ";

            LParamBD.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LParamBD.Add("MOVILDATA_API_KEY", SqlDbType.VarChar, MOVILDATA_API_KEY);

            intNumRegsAfectados = InterfaceSQL.EjecutarComandoSQL(strSQL, LParamBD);

            return intNumRegsAfectados;
        }

        /// <summary>
        /// Writes LOCATEL_USER and LOCATEL_PASS together, so saving one always overwrites the other
        /// with whatever the object holds.
        /// </summary>
        public Int32 UpdateConfigLocatel()
        {
            Int32 intNumRegsAfectados = 0;

            ListaParamsProc LParamBD = new ListaParamsProc();

            String strSQL = "UPDATE " +
                                "COMPANY_CONFIG " +
                            "SET " +
                                "LOCATEL_USER = @LOCATEL_USER, " +
                                "LOCATEL_PASS = @LOCATEL_PASS " +
                            "WHERE " +
                                "ID_COMPANY = @ID_COMPANY ";

            LParamBD.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LParamBD.Add("LOCATEL_USER", SqlDbType.VarChar, LOCATEL_USER);
            LParamBD.Add("LOCATEL_PASS", SqlDbType.VarChar, LOCATEL_PASS);

            intNumRegsAfectados = InterfaceSQL.EjecutarComandoSQL(strSQL, LParamBD);

            return intNumRegsAfectados;
        }

        /// <summary>
        /// Writes GLOBSPOT_TOKEN and GLOBSPOT_URL together for Globals.ID_COMPANY, both as VarChar.
        /// </summary>
        public Int32 UpdateConfigGlobspot()
        {
            Int32 intNumRegsAfectados = 0;

            ListaParamsProc LParamBD = new ListaParamsProc();

            String strSQL = "UPDATE " +
                                "COMPANY_CONFIG " +
                            "SET " +
                                "GLOBSPOT_TOKEN = @GLOBSPOT_TOKEN, " +
                                "GLOBSPOT_URL = @GLOBSPOT_URL " +
                            "WHERE " +
                                "ID_COMPANY = @ID_COMPANY ";

            LParamBD.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LParamBD.Add("GLOBSPOT_TOKEN", SqlDbType.VarChar, GLOBSPOT_TOKEN);
            LParamBD.Add("GLOBSPOT_URL", SqlDbType.VarChar, GLOBSPOT_URL);

            intNumRegsAfectados = InterfaceSQL.EjecutarComandoSQL(strSQL, LParamBD);

            return intNumRegsAfectados;
        }

        /// <summary>
        /// Writes VEOSAT_USER and VEOSAT_PASS for Globals.ID_COMPANY. The object should be loaded
        /// first so that the field not being edited keeps its stored value.
        /// </summary>
        public Int32 UpdateConfigVeosat()
        {
            Int32 intNumRegsAfectados = 0;

            ListaParamsProc LParamBD = new ListaParamsProc();

            String strSQL = "UPDATE " +
                                "COMPANY_CONFIG " +
                            "SET " +
                                "VEOSAT_USER = @VEOSAT_USER, " +
                                "VEOSAT_PASS = @VEOSAT_PASS " +
                            "WHERE " +
                                "ID_COMPANY = @ID_COMPANY ";

            LParamBD.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LParamBD.Add("VEOSAT_USER", SqlDbType.VarChar, VEOSAT_USER);
            LParamBD.Add("VEOSAT_PASS", SqlDbType.VarChar, VEOSAT_PASS);

            intNumRegsAfectados = InterfaceSQL.EjecutarComandoSQL(strSQL, LParamBD);

            return intNumRegsAfectados;
        }

        /// <summary>
        /// Writes AZIMUT_USER and AZIMUT_TOKEN for Globals.ID_COMPANY in one statement.
        /// </summary>
        public Int32 UpdateConfigAzimut()
        {
            Int32 intNumRegsAfectados = 0;

            ListaParamsProc LParamBD = new ListaParamsProc();

            String strSQL = "UPDATE " +
                                "COMPANY_CONFIG " +
                            "SET " +
                                "AZIMUT_USER = @AZIMUT_USER, " +
                                "AZIMUT_TOKEN = @AZIMUT_TOKEN " +
                            "WHERE " +
                                "ID_COMPANY = @ID_COMPANY ";

            LParamBD.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LParamBD.Add("AZIMUT_USER", SqlDbType.VarChar, AZIMUT_USER);
            LParamBD.Add("AZIMUT_TOKEN", SqlDbType.VarChar, AZIMUT_TOKEN);

            intNumRegsAfectados = InterfaceSQL.EjecutarComandoSQL(strSQL, LParamBD);

            return intNumRegsAfectados;
        }

        /// <summary>
        /// A single-column write of ANLOC_API_KEY, keyed on Globals.ID_COMPANY.
        /// </summary>
        public Int32 UpdateConfigAnloc()
        {
            Int32 intNumRegsAfectados = 0;

            ListaParamsProc LParamBD = new ListaParamsProc();

            String strSQL = "UPDATE " +
                                "COMPANY_CONFIG " +
                            "SET " +
                                "ANLOC_API_KEY = @ANLOC_API_KEY " +
                            "WHERE " +
                                "ID_COMPANY = @ID_COMPANY ";

            LParamBD.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LParamBD.Add("ANLOC_API_KEY", SqlDbType.VarChar, ANLOC_API_KEY);

            intNumRegsAfectados = InterfaceSQL.EjecutarComandoSQL(strSQL, LParamBD);

            return intNumRegsAfectados;
        }

        /// <summary>
        /// A single-column write of MOVERTIS_API_KEY, keyed on Globals.ID_COMPANY.
        /// </summary>
        public Int32 UpdateConfigMovertis()
        {
            Int32 intNumRegsAfectados = 0;

            ListaParamsProc LParamBD = new ListaParamsProc();

            String strSQL = "UPDATE " +
                                "COMPANY_CONFIG " +
                            "SET " +
                                "MOVERTIS_API_KEY = @MOVERTIS_API_KEY " +
                            "WHERE " +
                                "ID_COMPANY = @ID_COMPANY ";

            LParamBD.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LParamBD.Add("MOVERTIS_API_KEY", SqlDbType.VarChar, MOVERTIS_API_KEY);

            intNumRegsAfectados = InterfaceSQL.EjecutarComandoSQL(strSQL, LParamBD);

            return intNumRegsAfectados;
        }

        /// <summary>
        /// Writes LOCALIZAINFO_USER and LOCALIZAINFO_PASS as VarChar for Globals.ID_COMPANY.
        /// </summary>
        public Int32 UpdateConfigLocalizainfo()
        {
            Int32 intNumRegsAfectados = 0;

            ListaParamsProc LParamBD = new ListaParamsProc();

            String strSQL = "UPDATE " +
                                "COMPANY_CONFIG " +
                            "SET " +
                                "LOCALIZAINFO_USER = @LOCALIZAINFO_USER, " +
                                "LOCALIZAINFO_PASS = @LOCALIZAINFO_PASS " +
                            "WHERE " +
                                "ID_COMPANY = @ID_COMPANY ";

            LParamBD.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LParamBD.Add("LOCALIZAINFO_USER", SqlDbType.VarChar, LOCALIZAINFO_USER);
            LParamBD.Add("LOCALIZAINFO_PASS", SqlDbType.VarChar, LOCALIZAINFO_PASS);

            intNumRegsAfectados = InterfaceSQL.EjecutarComandoSQL(strSQL, LParamBD);

            return intNumRegsAfectados;
        }

        /// <summary>
        /// Writes TARGA_USER and TARGA_PASS together for Globals.ID_COMPANY.
        /// </summary>
        public Int32 UpdateConfigTarga()
        {
            Int32 intNumRegsAfectados = 0;

            ListaParamsProc LParamBD = new ListaParamsProc();

            String strSQL = "UPDATE " +
                                "COMPANY_CONFIG " +
                            "SET " +
                                "TARGA_USER = @TARGA_USER, " +
                                "TARGA_PASS = @TARGA_PASS " +
                            "WHERE " +
                                "ID_COMPANY = @ID_COMPANY ";

            LParamBD.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LParamBD.Add("TARGA_USER", SqlDbType.VarChar, TARGA_USER);
            LParamBD.Add("TARGA_PASS", SqlDbType.VarChar, TARGA_PASS);

            intNumRegsAfectados = InterfaceSQL.EjecutarComandoSQL(strSQL, LParamBD);

            return intNumRegsAfectados;
        }

        /// <summary>
        /// Writes CARTRACK_USER and CARTRACK_PASS together for Globals.ID_COMPANY.
        /// </summary>
        public Int32 UpdateConfigCartrack()
        {
            Int32 intNumRegsAfectados = 0;

            ListaParamsProc LParamBD = new ListaParamsProc();

            String strSQL = "UPDATE " +
                                "COMPANY_CONFIG " +
                            "SET " +
                                "CARTRACK_USER = @CARTRACK_USER, " +
                                "CARTRACK_PASS = @CARTRACK_PASS " +
                            "WHERE " +
                                "ID_COMPANY = @ID_COMPANY ";

            LParamBD.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LParamBD.Add("CARTRACK_USER", SqlDbType.VarChar, CARTRACK_USER);
            LParamBD.Add("CARTRACK_PASS", SqlDbType.VarChar, CARTRACK_PASS);

            intNumRegsAfectados = InterfaceSQL.EjecutarComandoSQL(strSQL, LParamBD);

            return intNumRegsAfectados;
        }

        /// <summary>
        /// Writes the two BOOKINGGO text values and the client code for Globals.ID_COMPANY. Only
        /// this method treats an integer 0 as NULL.
        /// </summary>
        public Int32 UpdateConfigBookingGo()
        {
            Int32 intNumRegsAfectados = 0;

            ListaParamsProc LParamBD = new ListaParamsProc();

            String strSQL = "UPDATE " +
                                "COMPANY_CONFIG " +
                            "SET " +
                                "BOOKINGGO_CLIENTID = @BOOKINGGO_CLIENTID, " +
                                "BOOKINGGO_CLIENTSECRET = @BOOKINGGO_CLIENTSECRET, " +
                                "BOOKINGGO_COD_CLIENTE = @BOOKINGGO_COD_CLIENTE " +
                            "WHERE " +
                                "ID_COMPANY = @ID_COMPANY ";

            LParamBD.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LParamBD.Add("BOOKINGGO_CLIENTID", SqlDbType.VarChar, BOOKINGGO_CLIENTID);
            LParamBD.Add("BOOKINGGO_CLIENTSECRET", SqlDbType.VarChar, BOOKINGGO_CLIENTSECRET);
            // 0 means no client code and is stored as NULL. Any other value, negatives included,
            // is stored as given, so 25 is written as 25.
            if (BOOKINGGO_COD_CLIENTE == 0)
                LParamBD.Add("BOOKINGGO_COD_CLIENTE", SqlDbType.Int, DBNull.Value);
            else
                LParamBD.Add("BOOKINGGO_COD_CLIENTE", SqlDbType.Int, BOOKINGGO_COD_CLIENTE);

            intNumRegsAfectados = InterfaceSQL.EjecutarComandoSQL(strSQL, LParamBD);

            return intNumRegsAfectados;
        }

        /// <summary>
        /// Writes GEOTAB_USER and GEOTAB_PASS together for Globals.ID_COMPANY.
        /// </summary>
        public Int32 UpdateConfigGeotab()
        {
            Int32 intNumRegsAfectados = 0;

            ListaParamsProc LParamBD = new ListaParamsProc();

            String strSQL = "UPDATE " +
                                "COMPANY_CONFIG " +
                            "SET " +
                                "GEOTAB_USER = @GEOTAB_USER, " +
                                "GEOTAB_PASS = @GEOTAB_PASS " +
                            "WHERE " +
                                "ID_COMPANY = @ID_COMPANY ";

            LParamBD.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LParamBD.Add("GEOTAB_USER", SqlDbType.VarChar, GEOTAB_USER);
            LParamBD.Add("GEOTAB_PASS", SqlDbType.VarChar, GEOTAB_PASS);

            intNumRegsAfectados = InterfaceSQL.EjecutarComandoSQL(strSQL, LParamBD);

            return intNumRegsAfectados;
        }

        /// <summary>
        /// Writes AIKO_USER and AIKO_PASS together for Globals.ID_COMPANY.
        /// </summary>
        public Int32 UpdateConfigAiko()
        {
            Int32 intNumRegsAfectados = 0;

            ListaParamsProc LParamBD = new ListaParamsProc();

            String strSQL = "UPDATE " +
                                "COMPANY_CONFIG " +
                            "SET " +
                                "AIKO_USER = @AIKO_USER, " +
                                "AIKO_PASS = @AIKO_PASS " +
                            "WHERE " +
                                "ID_COMPANY = @ID_COMPANY ";

            LParamBD.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LParamBD.Add("AIKO_USER", SqlDbType.VarChar, AIKO_USER);
            LParamBD.Add("AIKO_PASS", SqlDbType.VarChar, AIKO_PASS);

            intNumRegsAfectados = InterfaceSQL.EjecutarComandoSQL(strSQL, LParamBD);

            return intNumRegsAfectados;
        }

        /// <summary>
        /// Writes the three FAGOR_* values for Globals.ID_COMPANY. Unlike most credential methods,
        /// it sends them as NVarChar.
        /// </summary>
        public Int32 UpdateConfigFagor()
        {
            int intNumRegsAfectados = 0;

            ListaParamsProc LParamBD = new ListaParamsProc();

            String strSQL = "UPDATE " +
                                "COMPANY_CONFIG " +
                            "SET " +
                                "FAGOR_USER = @FAGOR_USER, " +
                                "FAGOR_PASS = @FAGOR_PASS, " +
                                "FAGOR_EMPRESA = @FAGOR_EMPRESA " +
                            "WHERE " +
                                "ID_COMPANY = @ID_COMPANY; ";

            LParamBD.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // The NVarChar parameters keep non-ASCII characters intact as they are sent.
            LParamBD.Add("FAGOR_USER", SqlDbType.NVarChar, FAGOR_USER);
            LParamBD.Add("FAGOR_PASS", SqlDbType.NVarChar, FAGOR_PASS);
            LParamBD.Add("FAGOR_EMPRESA", SqlDbType.NVarChar, FAGOR_EMPRESA);

            intNumRegsAfectados = InterfaceSQL.EjecutarComandoSQL(strSQL, LParamBD);

            return intNumRegsAfectados;
        }
        
        /// <summary>
        /// Writes SHUTTLEDIRECT_CODE and SHUTTLEDIRECT_PASS as NVarChar for Globals.ID_COMPANY.
        /// </summary>
        public Int32 UpdateConfigShuttleDirect()
        {
            Int32 intNumRegsAfectados = 0;

            ListaParamsProc LParamBD = new ListaParamsProc();

            String strSQL = "UPDATE " +
                                "COMPANY_CONFIG " +
                            "SET " +
                                "SHUTTLEDIRECT_CODE = @SHUTTLEDIRECT_CODE, " +
                                "SHUTTLEDIRECT_PASS = @SHUTTLEDIRECT_PASS " +
                            "WHERE " +
                                "ID_COMPANY = @ID_COMPANY; ";

            LParamBD.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LParamBD.Add("SHUTTLEDIRECT_CODE", SqlDbType.NVarChar, SHUTTLEDIRECT_CODE);
            LParamBD.Add("SHUTTLEDIRECT_PASS", SqlDbType.NVarChar, SHUTTLEDIRECT_PASS);

            intNumRegsAfectados = InterfaceSQL.EjecutarComandoSQL(strSQL, LParamBD);

            return intNumRegsAfectados;
        }

        /// <summary>
        /// Writes the single integer FOMENTO_RVTC_MINUTOS_INICIADO_AUTOMATICO for
        /// Globals.ID_COMPANY. The Init default of 0 is written if nothing was loaded.
        /// </summary>
        public Int32 UpdateConfigFomento()
        {
            Int32 intNumRegsAfectados = 0;

            ListaParamsProc LParamBD = new ListaParamsProc();

            String strSQL = "UPDATE " +
                                "COMPANY_CONFIG " +
                            "SET " +
                                "FOMENTO_RVTC_MINUTOS_INICIADO_AUTOMATICO = @FOMENTO_RVTC_MINUTOS_INICIADO_AUTOMATICO " +
                            "WHERE " +
                                "ID_COMPANY = @ID_COMPANY; ";

            LParamBD.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LParamBD.Add("FOMENTO_RVTC_MINUTOS_INICIADO_AUTOMATICO", SqlDbType.Int, FOMENTO_RVTC_MINUTOS_INICIADO_AUTOMATICO);

            intNumRegsAfectados = InterfaceSQL.EjecutarComandoSQL(strSQL, LParamBD);

            return intNumRegsAfectados;
        }

        /// <summary>
        /// A single-column write of TFBIT_APIKEY as NVarChar, keyed on Globals.ID_COMPANY.
        /// </summary>
        public Int32 UpdateConfigTfBit()
        {
            Int32 intNumRegsAfectados = 0;

            ListaParamsProc LParamBD = new ListaParamsProc();

            String strSQL = "UPDATE " +
                                "COMPANY_CONFIG " +
                            "SET " +
                                "TFBIT_APIKEY = @TFBIT_APIKEY " +
                            "WHERE " +
                                "ID_COMPANY = @ID_COMPANY ";

            LParamBD.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LParamBD.Add("TFBIT_APIKEY", SqlDbType.NVarChar, TFBIT_APIKEY);

            intNumRegsAfectados = InterfaceSQL.EjecutarComandoSQL(strSQL, LParamBD);

            return intNumRegsAfectados;
        }

        /// <summary>
        /// Writes the three GFLOTA4_* values together as NVarChar for Globals.ID_COMPANY.
        /// </summary>
        public Int32 UpdateConfigGFlota4()
        {
            Int32 intNumRegsAfectados = 0;

            ListaParamsProc LParamBD = new ListaParamsProc();

            String strSQL = "UPDATE " +
                                "COMPANY_CONFIG " +
                            "SET " +
                                "GFLOTA4_KEY = @GFLOTA4_KEY, " +
                                "GFLOTA4_USUARIO = @GFLOTA4_USUARIO, " +
                                "GFLOTA4_EMPRESA = @GFLOTA4_EMPRESA " +
                            "WHERE " +
                                "ID_COMPANY = @ID_COMPANY; ";

            LParamBD.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LParamBD.Add("GFLOTA4_KEY", SqlDbType.NVarChar, GFLOTA4_KEY);
            LParamBD.Add("GFLOTA4_USUARIO", SqlDbType.NVarChar, GFLOTA4_USUARIO);
            LParamBD.Add("GFLOTA4_EMPRESA", SqlDbType.NVarChar, GFLOTA4_EMPRESA);

            intNumRegsAfectados = InterfaceSQL.EjecutarComandoSQL(strSQL, LParamBD);

            return intNumRegsAfectados;
        }

        /// <summary>
        /// Writes B2B_APIKEY and B2B_BASE_URL together as NVarChar for Globals.ID_COMPANY.
        /// </summary>
        public Int32 UpdateConfigB2B()
        {
            Int32 intNumRegsAfectados = 0;

            ListaParamsProc LParamBD = new ListaParamsProc();

            String strSQL = "UPDATE " +
                                "COMPANY_CONFIG " +
                            "SET " +
                                "B2B_APIKEY = @B2B_APIKEY, " +
                                "B2B_BASE_URL = @B2B_BASE_URL " +
                            "WHERE " +
                                "ID_COMPANY = @ID_COMPANY; ";

            LParamBD.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LParamBD.Add("B2B_APIKEY", SqlDbType.NVarChar, B2B_APIKEY);
            LParamBD.Add("B2B_BASE_URL", SqlDbType.NVarChar, B2B_BASE_URL);

            intNumRegsAfectados = InterfaceSQL.EjecutarComandoSQL(strSQL, LParamBD);

            return intNumRegsAfectados;
        }

        /// <summary>
        /// Writes only ALFANORDIC_APIKEY for Globals.ID_COMPANY. ALFANORDIC_BASE_URL is not part of
        /// this statement.
        /// </summary>
        public Int32 UpdateConfigAlfanordic()
        {
            Int32 intNumRegsAfectados = 0;

            ListaParamsProc LParamBD = new ListaParamsProc();

            String strSQL = "UPDATE " +
                                "COMPANY_CONFIG " +
                            "SET " +
                                "ALFANORDIC_APIKEY = @ALFANORDIC_APIKEY " +
                            "WHERE " +
                                "ID_COMPANY = @ID_COMPANY ";

            LParamBD.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LParamBD.Add("ALFANORDIC_APIKEY", SqlDbType.NVarChar, ALFANORDIC_APIKEY);

            intNumRegsAfectados = InterfaceSQL.EjecutarComandoSQL(strSQL, LParamBD);

            return intNumRegsAfectados;
        }

        /// <summary>
        /// A single-column write of SHERLOG_API_KEY as NVarChar, keyed on Globals.ID_COMPANY.
        /// </summary>
        public Int32 UpdateConfigSherlog()
        {
            Int32 intNumRegsAfectados = 0;

            ListaParamsProc LParamBD = new ListaParamsProc();

            String strSQL = "UPDATE " +
                                "COMPANY_CONFIG " +
                            "SET " +
                                "SHERLOG_API_KEY = @SHERLOG_API_KEY " +
                            "WHERE " +
                                "ID_COMPANY = @ID_COMPANY ";

            LParamBD.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LParamBD.Add("SHERLOG_API_KEY", SqlDbType.NVarChar, SHERLOG_API_KEY);

            intNumRegsAfectados = InterfaceSQL.EjecutarComandoSQL(strSQL, LParamBD);

            return intNumRegsAfectados;
        }

        /// <summary>
        /// A single-column write of WIALON_APIKEY as VarChar, keyed on Globals.ID_COMPANY.
        /// </summary>
        public Int32 UpdateConfigWialon()
        {
            Int32 intNumRegsAfectados = 0;

            ListaParamsProc LParamBD = new ListaParamsProc();

            String strSQL = "UPDATE " +
                                "COMPANY_CONFIG " +
                            "SET " +
                                "WIALON_APIKEY = @WIALON_APIKEY " +
                            "WHERE " +
                                "ID_COMPANY = @ID_COMPANY ";

            LParamBD.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LParamBD.Add("WIALON_APIKEY", SqlDbType.VarChar, WIALON_APIKEY);

            intNumRegsAfectados = InterfaceSQL.EjecutarComandoSQL(strSQL, LParamBD);

            return intNumRegsAfectados;
        }

        /// <summary>
        /// A single-column write of GEOLOCALIZA_URL as VarChar, keyed on Globals.ID_COMPANY.
        /// </summary>
        public Int32 UpdateConfigGeolocaliza()
        {
            Int32 intNumRegsAfectados = 0;

            ListaParamsProc LParamBD = new ListaParamsProc();

            String strSQL = "UPDATE " +
                                "COMPANY_CONFIG " +
                            "SET " +
                                "GEOLOCALIZA_URL = @GEOLOCALIZA_URL " +
                            "WHERE " +
                                "ID_COMPANY = @ID_COMPANY ";

            LParamBD.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LParamBD.Add("GEOLOCALIZA_URL", SqlDbType.VarChar, GEOLOCALIZA_URL);

            intNumRegsAfectados = InterfaceSQL.EjecutarComandoSQL(strSQL, LParamBD);

            return intNumRegsAfectados;
        }

        /// <summary>
        /// Writes WEMOB_USER and WEMOB_PASS together for Globals.ID_COMPANY.
        /// </summary>
        public Int32 UpdateConfigWemob()
        {
            Int32 intNumRegsAfectados = 0;

            ListaParamsProc LParamBD = new ListaParamsProc();

            String strSQL = "UPDATE " +
                                "COMPANY_CONFIG " +
                            "SET " +
                                "WEMOB_USER = @WEMOB_USER, " +
                                "WEMOB_PASS = @WEMOB_PASS " +
                            "WHERE " +
                                "ID_COMPANY = @ID_COMPANY ";

            LParamBD.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LParamBD.Add("WEMOB_USER", SqlDbType.VarChar, WEMOB_USER);
            LParamBD.Add("WEMOB_PASS", SqlDbType.VarChar, WEMOB_PASS);

            intNumRegsAfectados = InterfaceSQL.EjecutarComandoSQL(strSQL, LParamBD);

            return intNumRegsAfectados;
        }

        /// <summary>
        /// Writes DIESELPLUS_USER and DIESELPLUS_PASS together for Globals.ID_COMPANY.
        /// </summary>
        public Int32 UpdateConfigDieselPlus()
        {
            Int32 intNumRegsAfectados = 0;

            ListaParamsProc LParamBD = new ListaParamsProc();

            String strSQL = "UPDATE " +
                                "COMPANY_CONFIG " +
                            "SET " +
                                "DIESELPLUS_USER = @DIESELPLUS_USER, " +
                                "DIESELPLUS_PASS = @DIESELPLUS_PASS " +
                            "WHERE " +
                                "ID_COMPANY = @ID_COMPANY ";

            LParamBD.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LParamBD.Add("DIESELPLUS_USER", SqlDbType.VarChar, DIESELPLUS_USER);
            LParamBD.Add("DIESELPLUS_PASS", SqlDbType.VarChar, DIESELPLUS_PASS);

            intNumRegsAfectados = InterfaceSQL.EjecutarComandoSQL(strSQL, LParamBD);

            return intNumRegsAfectados;
        }

        /// <summary>
        /// Writes JALTEST_API_KEY and JALTEST_SECRET_KEY together as VarChar for
        /// Globals.ID_COMPANY. Like the other UpdateConfig* methods, it returns
        /// EjecutarComandoSQL's integer unchanged.
        /// </summary>
        public Int32 UpdateConfigJaltest()
        {
            Int32 intNumRegsAfectados = 0;

            ListaParamsProc LParamBD = new ListaParamsProc();

            String strSQL = "UPDATE " +
                                "COMPANY_CONFIG " +
                            "SET " +
                                "JALTEST_API_KEY = @JALTEST_API_KEY, " +
                                "JALTEST_SECRET_KEY = @JALTEST_SECRET_KEY " +
                            "WHERE " +
                                "ID_COMPANY = @ID_COMPANY ";

            LParamBD.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LParamBD.Add("JALTEST_API_KEY", SqlDbType.VarChar, JALTEST_API_KEY);
            LParamBD.Add("JALTEST_SECRET_KEY", SqlDbType.VarChar, JALTEST_SECRET_KEY);

            // Same execution path as every other write in this class. Exceptions are not caught
            // here.
            intNumRegsAfectados = InterfaceSQL.EjecutarComandoSQL(strSQL, LParamBD);

            return intNumRegsAfectados;
        }
    }
}
