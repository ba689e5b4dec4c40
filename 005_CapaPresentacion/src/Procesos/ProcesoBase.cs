/*
 * Shared setup for automated background processes: it fetches and decrypts the authentication
 * connection string, points global state at one company's database, clears the temporary print
 * directory and writes daily log files per process. All state is passed through static Globals, so
 * SetGlobalsConnAuth must run before any company lookup, and InicializarCompany must run before
 * any data access for that company. LogManager reads NombreLogProceso from its owning process on
 * every call, so derived classes set that name in their constructor before logging.
 */
using Capa_Negocio;
using Capa_Negocio.Administracion;
using Capa_Presentacion.Inicio;
using Capa_Presentacion.Reports;
using Capa_Presentacion.Utiles;
using System;
using System.Data.SqlClient;
using System.IO;

namespace Capa_Presentacion.Procesos
{
    public class ProcesoBase
    {
        public string NombreLogProceso { get; set; }
        public LogManager Log { get; set; }
        public Impresion Impresion {  get; set; }
        public ConsultaServidor ConsultaServidor { get; set; }
        public ProcesoBase()
        {
            // Log keeps a reference to this instance rather than a copy of the name, so a
            // NombreLogProceso set later by a derived constructor is still used.
            Log = new LogManager(this);
            Impresion = new Impresion();
            ConsultaServidor = new ConsultaServidor();
        }
        /// <summary>
        /// Downloads an encrypted connection string and stores it, decrypted, as the global auth
        /// connection; the connection is created here but not opened.
        /// </summary>
        public void SetGlobalsConnAuth()
        {
            var WebClientTO = new WebClientTimeout();
            string strConn = WebClientTO.DownloadString("http://www.auth-config.example/aconn/authconn.php");
            Globals.sqlConnAuth = new SqlConnection(Crypt.Decrypt(strConn, Globals.CryptPass));
        }
        /// <summary>
        /// Loads the company's connection data and server record, then overwrites the global
        /// connection, date format, active empresa and user ID for that company.
        /// </summary>
        public void InicializarCompany(Auth company)
        {
            Globals.ID_COMPANY = company.ID_COMPANY;
            Globals.Empresa_Alias = company.COD_EMP;
            var dt_conn = new Login().RecuperarDatosConexion(Globals.Empresa_Alias);
            var servidor = ConsultaServidor.CargarFicha(company.ID_SERVIDOR);

            ConsultaEmpresa Econsulta = new ConsultaEmpresa();

            // Only the first row of the connection data is read, so an empty result throws here.
            Globals.TipoEmpresa = dt_conn.Rows[0]["TIPO_EMPRESA"].ToString();
            Globals.ContenedorDocumentos = dt_conn.Rows[0]["CON_ALMACENAMIENTO"].ToString();
            Globals.TipoContenedor = dt_conn.Rows[0]["TIPO_CONTENEDOR"].ToString();

            Globals.tmpconnstring = Crypt.Decrypt(servidor.CAD_CONN, Globals.CryptPass);
            // The appended Application Name labels this process's sessions on the SQL Server side.
            Globals.sqlConn = new SqlConnection(Globals.tmpconnstring + ";Application Name=Proceso automático Volcano,Servidor Volcano");
            Globals.AppDateFormat = Convert.ToString(dt_conn.Rows[0]["sAppDateFormat"]);

            //Obtener siempre una empresa por defecto
            Empresa empresa = Econsulta.CargarFichaEmpresaPrincipal();
            // When the principal empresa has no name, the first empresa from the grid is used
            // instead; an empty grid throws.
            if (string.IsNullOrEmpty(empresa.NOMBRE))
            {
                empresa = Econsulta.CargarGrid()[0];
            }           
            Globals.Empresa_Activa = empresa.COD_EMPRESA;

            Globals.LoggedUserID = -1;
        }
        public void LimpiarDirectorioTemporales()
        {
            try
            {
                if (Directory.Exists(Globals.TEMP_PATH_IMPRESIONES))
                {
                    DirectoryInfo directory = new DirectoryInfo(Globals.TEMP_PATH_IMPRESIONES);
                    // The read-only flag is cleared on the directory before the recursive delete,
                    // and any exception is swallowed so cleanup cannot stop the process.
                    directory.Attributes &= ~FileAttributes.ReadOnly;
                    directory.Delete(true);
                }
            }
            catch (Exception) { }
        }
        public class LogManager
        {
            private readonly ProcesoBase _proceso;
            /// <summary>
            /// Computed on each access, so for LogSubirFacturas it gives
            /// ROOT_TEMP_PATH_IMPRESIONES\LogSubirFacturas\.
            /// </summary>
            private string logDirectory { get => Globals.ROOT_TEMP_PATH_IMPRESIONES + "\\" + _proceso.NombreLogProceso + "\\"; }
            public LogManager(ProcesoBase procesoBase)
            {
                _proceso = procesoBase;
            }
            public void WriteLog(string message)
            {
                try
                {
                    string logFilePath = string.Empty;
                    // One file per process per day, named in the form name_yyyyMMdd.txt, which
                    // CleanOldLogs later parses.
                    string logFileName = string.Format("{0}_{1:yyyyMMdd}.txt", _proceso.NombreLogProceso, DateTime.Now);
                    if (!Directory.Exists(logDirectory))
                    {
                        Directory.CreateDirectory(logDirectory);
                    }
                    // Opened in append mode and disposed after every line, so each call reopens
                    // the file.
                    using (StreamWriter sw = new StreamWriter(Path.Combine(logDirectory, logFileName), true))
                    {
                        sw.WriteLine(string.Format("{0:G}: {1}", DateTime.Now, message));
                    }
                    // Pruning of old logs runs after every successful write.
                    CleanOldLogs();
                }
                catch (Exception ex)
                {
                    Console.WriteLine("No se pudo escribir en el log: " + ex.Message);
                }
            }

            private void CleanOldLogs()
            {
                try
                {
                    var logFiles = Directory.GetFiles(logDirectory, _proceso.NombreLogProceso + "_*.txt");
                    foreach (var file in logFiles)
                    {
                        var fileName = Path.GetFileNameWithoutExtension(file);
                        // Takes the second underscore-separated part of the name; files where that
                        // part is not a yyyyMMdd date are left untouched.
                        if (DateTime.TryParseExact(fileName.Split('_')[1], "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out var fecha))
                        {
                            // The parsed date is midnight of the file's day, so a file is deleted
                            // once that midnight is more than 30 days before the current time.
                            if (fecha < DateTime.Now.AddDays(-30))
                            {
                                File.Delete(file);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine("No se pudieron limpiar los logs antiguos: " + ex.Message);
                }
            }
        }
    }
}
