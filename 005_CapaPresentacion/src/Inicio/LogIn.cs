/*
 * Keeps per-user preferences that screens recall between sessions, built on
 * ApplicationSettingsBase. Each property is a user-scoped setting whose default comes from its
 * attribute text. Its stored value is read and written through the base indexer under the
 * property's own name. All access goes through the shared Default instance. Changes made through
 * the setters reach the user's settings file only when Save is called, and reads before any saved
 * value return the declared default.
 */
using System.Configuration;

namespace Capa_Presentacion.Inicio
{
    /// <summary>
    /// Ajustes de usuario que las pantallas recuerdan entre sesiones (LogIn.Default.X y LogIn.Default.Save()),
    /// guardados en el user.config del usuario.
    /// </summary>
    internal sealed class LogIn : ApplicationSettingsBase
    {
        /// <summary>
        /// A single instance is created when the class is first used. It is wrapped by Synchronized
        /// so that access from several threads is serialised, and it is shared by every caller of
        /// Default.
        /// </summary>
        private static readonly LogIn defaultInstance = (LogIn)Synchronized(new LogIn());

        /// <summary>
        /// Every screen that goes through Default shares the one instance, so a value set by one
        /// screen is seen by the next even before any Save.
        /// </summary>
        public static LogIn Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Every property follows this pattern. The indexer key is the property name through
        /// nameof, so the name must match the setting. Renaming a property leaves its saved value
        /// behind, and reads fall back to the default. Assignments change only the in-memory value
        /// until Default.Save() is called.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool BARRA_COLAPSADA { get => (bool)this[nameof(BARRA_COLAPSADA)]; set => this[nameof(BARRA_COLAPSADA)] = value; }
        /// <summary>
        /// The attribute text is converted to the property's type, so this int reads as 0 until a
        /// saved value exists. The cast in the getter matches because the setting's type is taken
        /// from the property.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("0")]
        public int BOOKINGGO_CLIENTE { get => (int)this[nameof(BOOKINGGO_CLIENTE)]; set => this[nameof(BOOKINGGO_CLIENTE)] = value; }
        /// <summary>
        /// The default text is parsed as a signed int, giving -1 for a user with no saved value.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("-1")]
        public int BOOKINGGO_COD_IVA { get => (int)this[nameof(BOOKINGGO_COD_IVA)]; set => this[nameof(BOOKINGGO_COD_IVA)] = value; }
        [UserScopedSetting, DefaultSettingValue("0")]
        public int BOOKINGGO_MINUTOS_LLEGADA { get => (int)this[nameof(BOOKINGGO_MINUTOS_LLEGADA)]; set => this[nameof(BOOKINGGO_MINUTOS_LLEGADA)] = value; }
        [UserScopedSetting, DefaultSettingValue("0")]
        public int BOOKINGGO_MINUTOS_PRESENTACION { get => (int)this[nameof(BOOKINGGO_MINUTOS_PRESENTACION)]; set => this[nameof(BOOKINGGO_MINUTOS_PRESENTACION)] = value; }
        [UserScopedSetting, DefaultSettingValue("")]
        public string BOOKINGGO_TIPO_SERVICIO { get => (string)this[nameof(BOOKINGGO_TIPO_SERVICIO)]; set => this[nameof(BOOKINGGO_TIPO_SERVICIO)] = value; }
        /// <summary>
        /// Folder and path settings here are plain strings; nothing in this class checks that the
        /// folder or file exists.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string CARPETA_GENERAR_FACTURAE { get => (string)this[nameof(CARPETA_GENERAR_FACTURAE)]; set => this[nameof(CARPETA_GENERAR_FACTURAE)] = value; }
        [UserScopedSetting, DefaultSettingValue("")]
        public string DIETARIO_APPOINTMENT_VER { get => (string)this[nameof(DIETARIO_APPOINTMENT_VER)]; set => this[nameof(DIETARIO_APPOINTMENT_VER)] = value; }
        [UserScopedSetting, DefaultSettingValue("")]
        public string DIETARIO_COLOR_APPOINTMENT { get => (string)this[nameof(DIETARIO_COLOR_APPOINTMENT)]; set => this[nameof(DIETARIO_COLOR_APPOINTMENT)] = value; }
        /// <summary>
        /// Reads return 11 until the user saves a different number.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("11")]
        public int DIETARIO_COMPROBACION_HORAS_ENTRE_JORNADA { get => (int)this[nameof(DIETARIO_COMPROBACION_HORAS_ENTRE_JORNADA)]; set => this[nameof(DIETARIO_COMPROBACION_HORAS_ENTRE_JORNADA)] = value; }
        /// <summary>
        /// Reads return 6 until a different number is saved.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("6")]
        public int DIETARIO_COMPROBACION_NUM_DIAS_TRABAJADOS { get => (int)this[nameof(DIETARIO_COMPROBACION_NUM_DIAS_TRABAJADOS)]; set => this[nameof(DIETARIO_COMPROBACION_NUM_DIAS_TRABAJADOS)] = value; }
        [UserScopedSetting, DefaultSettingValue("")]
        public string DIETARIO_ORDENAR_CONDUCTOR_POR { get => (string)this[nameof(DIETARIO_ORDENAR_CONDUCTOR_POR)]; set => this[nameof(DIETARIO_ORDENAR_CONDUCTOR_POR)] = value; }
        /// <summary>
        /// The only string setting with a non-empty default; the value is a culture name in
        /// language-region form.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("es-ES")]
        public string IDIOMA { get => (string)this[nameof(IDIOMA)]; set => this[nameof(IDIOMA)] = value; }
        [UserScopedSetting, DefaultSettingValue("0")]
        public int IMPORTACION_DTSERVICES_XML_CLIENTE { get => (int)this[nameof(IMPORTACION_DTSERVICES_XML_CLIENTE)]; set => this[nameof(IMPORTACION_DTSERVICES_XML_CLIENTE)] = value; }
        [UserScopedSetting, DefaultSettingValue("")]
        public string IMPORTACION_DTSERVICES_XML_RUTA_PID { get => (string)this[nameof(IMPORTACION_DTSERVICES_XML_RUTA_PID)]; set => this[nameof(IMPORTACION_DTSERVICES_XML_RUTA_PID)] = value; }
        /// <summary>
        /// Bool settings are parsed from their attribute text, so False here reads as false until a
        /// saved value exists.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool IMPORTACION_MYTRANSFERS_IMPORTAR_PRECIO { get => (bool)this[nameof(IMPORTACION_MYTRANSFERS_IMPORTAR_PRECIO)]; set => this[nameof(IMPORTACION_MYTRANSFERS_IMPORTAR_PRECIO)] = value; }
        [UserScopedSetting, DefaultSettingValue("")]
        public string IMPORTACION_NOMINAS_RELACION_COLUMNAS { get => (string)this[nameof(IMPORTACION_NOMINAS_RELACION_COLUMNAS)]; set => this[nameof(IMPORTACION_NOMINAS_RELACION_COLUMNAS)] = value; }
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool IMPORTACION_SUNTRANSFERS_IMPORTAR_PRECIO { get => (bool)this[nameof(IMPORTACION_SUNTRANSFERS_IMPORTAR_PRECIO)]; set => this[nameof(IMPORTACION_SUNTRANSFERS_IMPORTAR_PRECIO)] = value; }
        [UserScopedSetting, DefaultSettingValue("-1")]
        public int INDICE_CARGA_POR_DEFECTO_DISCRE { get => (int)this[nameof(INDICE_CARGA_POR_DEFECTO_DISCRE)]; set => this[nameof(INDICE_CARGA_POR_DEFECTO_DISCRE)] = value; }
        [UserScopedSetting, DefaultSettingValue("")]
        public string INDICE_CARGA_POR_DEFECTO_FACTURA { get => (string)this[nameof(INDICE_CARGA_POR_DEFECTO_FACTURA)]; set => this[nameof(INDICE_CARGA_POR_DEFECTO_FACTURA)] = value; }
        [UserScopedSetting, DefaultSettingValue("")]
        public string INDICE_CARGA_POR_DEFECTO_GASTO { get => (string)this[nameof(INDICE_CARGA_POR_DEFECTO_GASTO)]; set => this[nameof(INDICE_CARGA_POR_DEFECTO_GASTO)] = value; }
        /// <summary>
        /// The MOSTRAR_GRAFICA_ flags all share the False default; each is stored and saved
        /// independently under its own name.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool MOSTRAR_GRAFICA_DIETAS { get => (bool)this[nameof(MOSTRAR_GRAFICA_DIETAS)]; set => this[nameof(MOSTRAR_GRAFICA_DIETAS)] = value; }
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool MOSTRAR_GRAFICA_DISCRECIONALES { get => (bool)this[nameof(MOSTRAR_GRAFICA_DISCRECIONALES)]; set => this[nameof(MOSTRAR_GRAFICA_DISCRECIONALES)] = value; }
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool MOSTRAR_GRAFICA_ENCUESTAS { get => (bool)this[nameof(MOSTRAR_GRAFICA_ENCUESTAS)]; set => this[nameof(MOSTRAR_GRAFICA_ENCUESTAS)] = value; }
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool MOSTRAR_GRAFICA_FACTURAS { get => (bool)this[nameof(MOSTRAR_GRAFICA_FACTURAS)]; set => this[nameof(MOSTRAR_GRAFICA_FACTURAS)] = value; }
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool MOSTRAR_GRAFICA_GASTOS { get => (bool)this[nameof(MOSTRAR_GRAFICA_GASTOS)]; set => this[nameof(MOSTRAR_GRAFICA_GASTOS)] = value; }
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool MOSTRAR_GRAFICA_PRESUPUESTOS { get => (bool)this[nameof(MOSTRAR_GRAFICA_PRESUPUESTOS)]; set => this[nameof(MOSTRAR_GRAFICA_PRESUPUESTOS)] = value; }
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool NOTIFICAR_SERVICIOS_COLABORADOR_INDICAR_EMPRESA { get => (bool)this[nameof(NOTIFICAR_SERVICIOS_COLABORADOR_INDICAR_EMPRESA)]; set => this[nameof(NOTIFICAR_SERVICIOS_COLABORADOR_INDICAR_EMPRESA)] = value; }
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool NOTIFICAR_SERVICIOS_MOSTRAR_TELEFONO_CONDUCTOR_COLABORADOR { get => (bool)this[nameof(NOTIFICAR_SERVICIOS_MOSTRAR_TELEFONO_CONDUCTOR_COLABORADOR)]; set => this[nameof(NOTIFICAR_SERVICIOS_MOSTRAR_TELEFONO_CONDUCTOR_COLABORADOR)] = value; }
        [UserScopedSetting, DefaultSettingValue("")]
        public string PATH_INSTALACION_ISIGMA_CLICKSIGN { get => (string)this[nameof(PATH_INSTALACION_ISIGMA_CLICKSIGN)]; set => this[nameof(PATH_INSTALACION_ISIGMA_CLICKSIGN)] = value; }
        [UserScopedSetting, DefaultSettingValue("")]
        public string PATH_XLS_GO_VACATION { get => (string)this[nameof(PATH_XLS_GO_VACATION)]; set => this[nameof(PATH_XLS_GO_VACATION)] = value; }
        [UserScopedSetting, DefaultSettingValue("")]
        public string RECLAMACION_BUSCAR_TIPO_SERVICIO { get => (string)this[nameof(RECLAMACION_BUSCAR_TIPO_SERVICIO)]; set => this[nameof(RECLAMACION_BUSCAR_TIPO_SERVICIO)] = value; }
        [UserScopedSetting, DefaultSettingValue("")]
        public string SERVICIO_TIPO_REFUERZO { get => (string)this[nameof(SERVICIO_TIPO_REFUERZO)]; set => this[nameof(SERVICIO_TIPO_REFUERZO)] = value; }
        [UserScopedSetting, DefaultSettingValue("0")]
        public int SHUTTLE_DIRECT_CLIENTE { get => (int)this[nameof(SHUTTLE_DIRECT_CLIENTE)]; set => this[nameof(SHUTTLE_DIRECT_CLIENTE)] = value; }
        [UserScopedSetting, DefaultSettingValue("0")]
        public int SHUTTLE_DIRECT_MINUTOS_LLEGADA { get => (int)this[nameof(SHUTTLE_DIRECT_MINUTOS_LLEGADA)]; set => this[nameof(SHUTTLE_DIRECT_MINUTOS_LLEGADA)] = value; }
        [UserScopedSetting, DefaultSettingValue("0")]
        public int SHUTTLE_DIRECT_MINUTOS_PRESENTACION { get => (int)this[nameof(SHUTTLE_DIRECT_MINUTOS_PRESENTACION)]; set => this[nameof(SHUTTLE_DIRECT_MINUTOS_PRESENTACION)] = value; }
        [UserScopedSetting, DefaultSettingValue("")]
        public string SHUTTLE_DIRECT_TIPO_SERVICIO { get => (string)this[nameof(SHUTTLE_DIRECT_TIPO_SERVICIO)]; set => this[nameof(SHUTTLE_DIRECT_TIPO_SERVICIO)] = value; }
        /// <summary>
        /// The setter updates the value at once but it is persisted only on Save. If the program
        /// ends without Save, the last saved value comes back next session.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string ULTIMA_VISTAPOR_COMBO_SELECCIONADO { get => (string)this[nameof(ULTIMA_VISTAPOR_COMBO_SELECCIONADO)]; set => this[nameof(ULTIMA_VISTAPOR_COMBO_SELECCIONADO)] = value; }
        [UserScopedSetting, DefaultSettingValue("")]
        public string VEHICULO_TIPO_VTC { get => (string)this[nameof(VEHICULO_TIPO_VTC)]; set => this[nameof(VEHICULO_TIPO_VTC)] = value; }
        [UserScopedSetting, DefaultSettingValue("0")]
        public int ZOOM_VISUALIZACION_FACTURA { get => (int)this[nameof(ZOOM_VISUALIZACION_FACTURA)]; set => this[nameof(ZOOM_VISUALIZACION_FACTURA)] = value; }
    }
}
