/*
 * Holds the process-wide state of the business layer in static fields: connections, the active
 * company, the logged-in user, display colours and formats, and values loaded from the database.
 * InicializarVariablesGlobals fills most of this state by reading one row from CONFIG through
 * sqlConnAuth, then one row from COMPANY_CONFIG through sqlConn, then several dynamic variables.
 * ResetVariablesGlobals returns the same fields to empty or default values. Both queries filter by
 * ID_COMPANY, so that field and both connections must be set before initialisation runs. Because
 * every member is static, any form or class in the process reads and writes the same values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

using System.Data.SqlClient;

namespace Capa_Negocio
{
    /// <summary>
    /// Groups a field name, a value, a type and a comparison as four strings.
    /// </summary>
    internal class ParamTiposDatosBD
    {
        public string campo;
        public string valor;
        public string tipo;
        public string comparacion;

        /// <summary>
        /// All four strings start as empty strings, so a new instance never holds nulls.
        /// </summary>
        public ParamTiposDatosBD()
        {
            this.campo = string.Empty;
            this.valor = string.Empty;
            this.tipo = string.Empty;
            this.comparacion = string.Empty;
        }
    }

    

    public static class Globals
    {

        public static string Version = "24.04.1201";

        public static int IndiceSkin = 0;
        public static readonly string AzureAccessKey = "<AZURE_ACCESS_KEY>";

        public static bool ConectarABackup = false;
        public static string MacsDesarrollo = string.Empty;

        public static readonly string _dynvarImagenesBancos = "url_conciliacion_bancaria_imagenes_bancos";

        public static string tmpconnstring = string.Empty;
        /// <summary>
        /// Null until assigned elsewhere; GetCompanyConfig runs its query on this connection, and
        /// ResetVariablesGlobals sets it back to null.
        /// </summary>
        public static SqlConnection sqlConn = null;
        /// <summary>
        /// GetConfig runs its query on this connection. ResetVariablesGlobals leaves it unchanged,
        /// so it keeps its value across a reset.
        /// </summary>
        public static SqlConnection sqlConnAuth;
        /// <summary>
        /// Created at type load with no connection string; nothing shown here configures or opens
        /// it.
        /// </summary>
        public static SqlConnection sqlConnGPS = new SqlConnection();

        public static string UrlBaseVirtualOffice = "https://www.portal.example";

        //Conexion a la WEB
        public static bool ConConexionWebVolcano = true;

        public static string NombreArchivoUpdate = "Volcano.msi";

        public static bool LicenciaCaducada = false;


        public static string NombreSkinSerieA = "Office 2013";
        public static string NombreSkinSerieB = "Office 2007 Black";


        /// <summary>
        /// The key both configuration queries filter on. It must hold the active company before
        /// InicializarVariablesGlobals runs, and a reset sets it to 0.
        /// </summary>
        public static int ID_COMPANY;

        

        public static string TipoEmpresa;
        public static string SerieFact_Activa;
        public static int Empresa_Activa;
        public static string Empresa_Alias;

        public static string UltimaVersion;
        public static List<string> ListTablasStoredsReadOnly;

        public static string MaquinaMac;
        public static string MaquinaNombrePC;

        public static List<string> ListMacs = new List<string>();

        
        public static bool UsarOutlook = false;

        //Variable para ver si hay que cerrar la aplicacion
        public static bool Logout = false;


        /*************************************************************
        * Variables de subida y bajada de documentos a Contenedor Azure
        *************************************************************/
        public static string ContenedorDocumentos;
        public static string TipoContenedor;

        /*************************************************************
        * Parametros de Volcano
        *************************************************************/
        public static int AppVehiculosVisiblesDietario;

        public static string ServerName;
        public static string DBName;
        public static string DBUsername;
        public static string DBPass;

        public static int ServerID;
        public static string ReportPath;

        public static string GlobalPass;


        /*************************************************************
        * Parametros de Volcano
        *************************************************************/
        public static string AppURLGoogleMaps;
        public static string AppDateFormat;
        public static string AppHoraFormat;
        public static string AppIdiomaDefecto = "es-ES";
        public static string AppPaisDefecto;
        public static string AppCodIdioma;
        public static int AppCompresionEscaneado;


        public static string AppColorDietario;
        public static string AppColorPropios;
        public static string AppColorAgregados;
        public static string AppColorColaboradores;
        public static string DietarioAccionCambioVehiculo;

        public static string AppRowColorCancelado;
        /// <summary>
        /// Stored as Color, unlike the neighbouring row colours, which are colour names held as
        /// strings.
        /// </summary>
        public static System.Drawing.Color AppRowColorPendienteConfirmar;
        public static string AppRowColorServicioInterno;

        public static string AppForeColorCancelado;
        public static System.Drawing.Color AppForeColorPendienteConfirmar;
        public static string AppForeColorServicioInterno;


        public static string AppColorFocus = "SteelBlue";
        public static string AppEstiloColor = "SteelBlue";

        public static int AppDiasServiciosCercanos;
        public static int AppNumDiasAvisoCaducidades;

        //Parametros globales por defecto
        public static int FijoAno = 1900;
        public static int FijoMesDia = 1;
        public static int NumRegistrosMaximos = 200;
        public static long Transferencia = 0;

        public static int LoggedUserID = 0;
        public static string LoggedUserName = string.Empty;
        public static string LoggedPassword = string.Empty;
        public static string LoggedUser = string.Empty;

        public static bool DietarioAccesoMultiple = true;

        public static int DiasDietarioMensual = 15; //Por defecto
        public static int ServiciosNumDiasAnteriores = 60;
        public static int ServiciosNumDiasPosteriores = 9999;

        public static int TrackUso = 0;

        public static string LiteralImpuesto;
        public static string LiteralNIF;
        public static Dictionary<string, string> listaTraduccionesENG;

        public static bool MostrarPopupIncidencias = true;
        public static bool MostrarPopupServiciosConCaracteristicas = true;

        public static bool AyudaALaTraduccion = false;

        public static string ROOT_TEMP_PATH_IMPRESIONES = Path.GetTempPath() + "VOLCANO" + Path.DirectorySeparatorChar;
        /// <summary>
        /// Built once when the type is first used, so every print in the same process shares one
        /// timestamped subfolder under ROOT_TEMP_PATH_IMPRESIONES.
        /// </summary>
        public static string TEMP_PATH_IMPRESIONES = ROOT_TEMP_PATH_IMPRESIONES + @"VOLCANO-" + DateTime.Now.ToString("dd-MM-yyyy-HH-mm-ss-fff") + Path.DirectorySeparatorChar;

        public static bool OcultarPanelesGrid = false;
        /// <summary>
        /// Computed from DirectorioInstalacion during static initialisation, giving the Layouts
        /// subfolder of the folder that holds this assembly.
        /// </summary>
        public static string PathLayoutXML = DirectorioInstalacion + "\\Layouts\\";

        /// <summary>
        /// For each form, maps its controls to a string and flag pair. Both init and reset replace
        /// it with a new empty dictionary, so entries never carry over between sessions.
        /// </summary>
        public static Dictionary<DevExpress.XtraEditors.XtraForm, Dictionary<System.Windows.Forms.Control, (string, bool)>> ControlesEditables;

        public static Dictionary<string, int> HeatMap = new Dictionary<string, int>();

        public static string PlantillaAImprimir = "";

        public static string MonedaPrefijo = string.Empty;
        public static string MonedaSufijo = string.Empty;

        //DYNVAR
        public static string KubiBAIUrlProduccion = string.Empty;
        public static string KubiBAIUrlTest = string.Empty;            
        public static string KubiBAI_UserApiKey_Volcano = string.Empty;
        /// <summary>
        /// The 500 here is only the starting value; InicializarVariablesGlobals overwrites it from
        /// a dynamic variable, and a reset restores 500.
        /// </summary>
        public static decimal TimeLimitChivatoSql = 500;
        public static int TimeLimitFnIncidenciasDietario = 1000;


        public static bool UcMessageBoxConfirm = false;
        public static System.Data.DataTable dtGallanexMunicipiosINE = new System.Data.DataTable();

        public static string DebugMode = "RELEASE";
        public static ConsultaGALLANEXAuditoria.Servidor Servidor = ConsultaGALLANEXAuditoria.Servidor.HISTORICO;
        public static string UbicacionBD = "ONLINE";

        public static string CryptPass = "<CRYPT_PASS>";
        public static string CryptPassCertificado = "<CRYPT_PASS_CERTIFICADO>";
        public static string MarcaIni = "{{";
        public static string MarcaFin = "}}";

        public static int GastoCodCategoriaDocumentoInsert = 0;
        public static string GastoDesCategoriaDocumentoInsert = string.Empty;

        /// <summary>
        /// A shared key/value bag that any code can use; ResetVariablesGlobals replaces it with a
        /// new empty dictionary.
        /// </summary>
        public static Dictionary<string, object> _SESSION = new Dictionary<string, object>();

        /// <summary>
        /// Returns every CONFIG column for the current ID_COMPANY, queried on sqlConnAuth with
        /// ID_COMPANY passed as an Int parameter.
        /// </summary>
        public static DataTable GetConfig()
        {
            string Consulta = "SELECT * FROM CONFIG WHERE ID_COMPANY=@ID_COMPANY;";
            ListaParamsProc lParams = new ListaParamsProc();
            lParams.Add(new ParamProcedimiento("ID_COMPANY", SqlDbType.Int, ID_COMPANY));
            return InterfaceSQL.EjecutarConsultaSQL(Consulta, lParams, null, sqlConnAuth);
        }

        /// <summary>
        /// Same pattern as GetConfig, but reads COMPANY_CONFIG and runs on sqlConn instead of
        /// sqlConnAuth.
        /// </summary>
        public static DataTable GetCompanyConfig()
        {
            string Consulta = "SELECT * FROM COMPANY_CONFIG WHERE ID_COMPANY=@ID_COMPANY;";
            ListaParamsProc lParams = new ListaParamsProc();
            lParams.Add(new ParamProcedimiento("ID_COMPANY", SqlDbType.Int, ID_COMPANY));
            return InterfaceSQL.EjecutarConsultaSQL(Consulta, lParams, null, sqlConn);
        }

        /// <summary>
        /// Takes the full path of the first module of the executing assembly and strips the file
        /// name, leaving only its folder.
        /// </summary>
        public static string DirectorioInstalacion
        {
            get
            {
                return Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName);
            }
        }

        /// <summary>
        /// Each block reads only Rows[0], so a query that returns no row throws before later fields
        /// are set. Fields assigned before the failure keep their new values.
        /// </summary>
        public static void InicializarVariablesGlobals()
        {
            //Recupero la config Global de la empresa 
            DataTable dt = Globals.GetConfig();
            // Convert.ToInt32 runs on the column's string form, so an empty or null value throws
            // FormatException here.
            AppVehiculosVisiblesDietario = Convert.ToInt32(dt.Rows[0]["sAppVehiculosVisiblesDietario"].ToString());

            ServerName = dt.Rows[0]["sReportServerName"].ToString();
            DBName = dt.Rows[0]["sReportDBName"].ToString();
            DBUsername = dt.Rows[0]["sReportUsername"].ToString();
            DBPass = dt.Rows[0]["sReportPassword"].ToString();


            AppURLGoogleMaps = dt.Rows[0]["sAppURLGoogleMap"].ToString();

            AppDateFormat = dt.Rows[0]["sAppDateFormat"].ToString();
            AppHoraFormat = dt.Rows[0]["sAppHoraFormat"].ToString();

            AppIdiomaDefecto = dt.Rows[0]["sAppLang"].ToString();
            AppPaisDefecto = dt.Rows[0]["sAppPaisDefecto"].ToString();
            // Keeps the last two characters of sAppLang, so "es-ES" gives "ES". A value shorter
            // than two characters makes Substring throw.
            AppCodIdioma = dt.Rows[0]["sAppLang"].ToString().Substring(dt.Rows[0]["sAppLang"].ToString().Length - 2);


            // These colours are fixed in code rather than read from the database, and each call
            // restores them.
            AppRowColorCancelado = "Wheat";
            AppRowColorPendienteConfirmar = Color.FromArgb(231, 76, 60);
            AppRowColorServicioInterno = "DarkGray";

            AppForeColorCancelado = "Black";
            AppForeColorPendienteConfirmar = Color.White;
            AppForeColorServicioInterno = "White";

            AppColorFocus = "SteelBlue";

            AppCompresionEscaneado = Convert.ToInt32(dt.Rows[0]["sCompresionEscaneo"].ToString());


            // dt is reused for the company row; everything from here to MONEDA_SUFIJO reads this
            // table rather than CONFIG.
            dt = Globals.GetCompanyConfig();
            AppDiasServiciosCercanos = Convert.ToInt32(dt.Rows[0]["NUM_DIAS_SERVICIOS_CERCANOS"].ToString());
            AppNumDiasAvisoCaducidades = Convert.ToInt32(dt.Rows[0]["NUM_DIAS_AVISO_CADUCIDADES"].ToString());

            AppColorDietario = dt.Rows[0]["COLOR_DIETARIO"].ToString();
            AppColorPropios = dt.Rows[0]["COLOR_PROPIOS"].ToString();
            AppColorAgregados = dt.Rows[0]["COLOR_AGREGADOS"].ToString();
            AppColorColaboradores = dt.Rows[0]["COLOR_COLABORADORES"].ToString();

            GlobalPass = dt.Rows[0]["GLOBAL_PASS"].ToString();

            // Checks that the column exists first, so a COMPANY_CONFIG without it falls back to
            // "I.V.A.". Convert.ToString turns a DBNull value into an empty string.
            if (dt.Columns.IndexOf("LITERAL_IMPUESTO") != -1) LiteralImpuesto = Convert.ToString(dt.Rows[0]["LITERAL_IMPUESTO"]);
            else LiteralImpuesto = "I.V.A.";

            if (dt.Columns.IndexOf("LITERAL_NIF") != -1) LiteralNIF = Convert.ToString(dt.Rows[0]["LITERAL_NIF"]);
            else LiteralNIF = "NIF";

            // The column value is converted only when IndexOf returns a position above zero and
            // the cell is not DBNull. In every other case the field is set to false, even though
            // its initial value is true.
            if (dt.Columns.IndexOf("DIETARIO_ACCESO_MULTIPLE") > 0 && dt.Rows[0]["DIETARIO_ACCESO_MULTIPLE"] != DBNull.Value) DietarioAccesoMultiple = Convert.ToBoolean(dt.Rows[0]["DIETARIO_ACCESO_MULTIPLE"]);
            else DietarioAccesoMultiple = false;

            OcultarPanelesGrid = false;



            // The dictionary is recreated on every call, so it is empty whenever the module check
            // below fails.
            listaTraduccionesENG = new Dictionary<string, string>();
            AyudaALaTraduccion = new ConsultaModulosAcceso().TieneAcceso(Modulos.MODULO.DEMO_BELVODEX_DESARROLLO_AYUDA_TRADUCCION, ID_COMPANY);
            if (AyudaALaTraduccion)
            {
                ConsultaGallanexTraducciones gallanexTraducciones = new ConsultaGallanexTraducciones();
                DataTable dtTraducciones = gallanexTraducciones.ConsultaGrid();

                // Every TAG/ENG row is copied. A repeated TAG overwrites the earlier entry, so the
                // last row read wins.
                for (int z = 0; z < dtTraducciones.Rows.Count; z++)
                {
                    string TAG = Convert.ToString(dtTraducciones.Rows[z]["TAG"]);
                    string ENG = Convert.ToString(dtTraducciones.Rows[z]["ENG"]);

                    listaTraduccionesENG[TAG] = ENG;
                }
            }

            // Still reads the COMPANY_CONFIG row loaded into dt above.
            MonedaPrefijo = dt.Rows[0]["MONEDA_PREFIJO"].ToString();
            MonedaSufijo = dt.Rows[0]["MONEDA_SUFIJO"].ToString();

            //Variable para almacenar las macs de los desarrolladores que conectan a BBDD de desarrollo
            MacsDesarrollo = string.Empty;

            // The values below come from dynamic variables through Utiles.GetDynVar rather than
            // from either configuration table.
            KubiBAIUrlProduccion = Utiles.GetDynVar("kubibai_url_produccion");
            KubiBAIUrlTest = Utiles.GetDynVar("kubibai_url_tests");            
            // The stored value is decrypted with CryptPass before use, so the field holds the
            // decrypted result.
            KubiBAI_UserApiKey_Volcano = Crypt.Decrypt(Utiles.GetDynVar("kubiBAI_UserKey_Volcano"), CryptPass);
            // Convert.ToDecimal and Convert.ToInt32 throw on text that does not parse, which stops
            // initialisation at this point.
            TimeLimitChivatoSql = Convert.ToDecimal(Utiles.GetDynVar("TimeLimitChivatoSql"));
            TimeLimitFnIncidenciasDietario = Convert.ToInt32(Utiles.GetDynVar("TimeLimitFnIncidenciasDietario"));


            ControlesEditables = new Dictionary<DevExpress.XtraEditors.XtraForm, Dictionary<Control, (string, bool)>>();
        }

        /// <summary>
        /// Clears session state without reading the database. Values that exist only as field
        /// initialisers, such as the temp paths and version, are left unchanged.
        /// </summary>
        public static void ResetVariablesGlobals()
        {
            sqlConn = null;
            ID_COMPANY = 0;

            TipoEmpresa = string.Empty;
            // Sets the active series to "A" rather than to an empty string.
            SerieFact_Activa = "A";
            Logout = false;

            LoggedUserID = 0;

            AppVehiculosVisiblesDietario = 0;

            ContenedorDocumentos = string.Empty;
            TipoContenedor = string.Empty;

            ServerName = string.Empty;
            DBName = string.Empty;
            DBUsername = string.Empty;
            DBPass = string.Empty;
            ReportPath = string.Empty;

            GlobalPass = string.Empty;

            AppURLGoogleMaps = string.Empty;
            AppDateFormat = string.Empty;
            AppHoraFormat = string.Empty;
            // Restores the same default language that the field declaration uses.
            AppIdiomaDefecto = "es-ES";
            AppPaisDefecto = string.Empty;
            AppCodIdioma = string.Empty;

            AppColorDietario = string.Empty;
            AppColorPropios = string.Empty;
            AppColorAgregados = string.Empty;
            AppColorColaboradores = string.Empty;

            AppRowColorCancelado = string.Empty;
            // Both colours are set to opaque black instead of the values
            // InicializarVariablesGlobals assigns.
            AppRowColorPendienteConfirmar = Color.FromArgb(0,0,0);
            AppRowColorServicioInterno = string.Empty;

            AppForeColorCancelado = string.Empty;
            AppForeColorPendienteConfirmar = Color.FromArgb(0, 0, 0);
            AppForeColorServicioInterno = string.Empty;

            AppDiasServiciosCercanos = 0;
            AppNumDiasAvisoCaducidades = 0;

            AppCompresionEscaneado = 0;
            UsarOutlook = false;

            OcultarPanelesGrid = false;
            TrackUso = 0;
            MostrarPopupIncidencias = true;
            MostrarPopupServiciosConCaracteristicas = true;
            listaTraduccionesENG = new Dictionary<string, string>();
            AyudaALaTraduccion = false;

            MacsDesarrollo = string.Empty;


            _SESSION = new Dictionary<string, object>();

            LicenciaCaducada = false;

            KubiBAIUrlProduccion = string.Empty;
            KubiBAIUrlTest = string.Empty;            
            KubiBAI_UserApiKey_Volcano = string.Empty;
            // These two limits return to the same values as their field initialisers.
            TimeLimitChivatoSql = 500;
            TimeLimitFnIncidenciasDietario = 1000;

            ControlesEditables = new Dictionary<DevExpress.XtraEditors.XtraForm, Dictionary<Control, (string, bool)>>();

        }

    }
}
