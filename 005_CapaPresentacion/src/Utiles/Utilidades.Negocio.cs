using Capa_Negocio;
using Capa_Presentacion.UserControls;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;

namespace Capa_Presentacion.Utiles
{
    public static partial class Utilidades
    {
        #region Tipos

        /// <summary>
        /// Tipos de actividad de las fichas (nota, correo, llamada, tarea, reunión).
        /// </summary>
        public enum ActividadTipo
        {
            Null,
            Nota,
            Mail,
            Llamada,
            Tarea,
            Reunion
        }

        /// <summary>
        /// Origen de una facturación directa.
        /// </summary>
        public enum FacturacionTipo
        {
            Discre,
            OtrosConceptos
        }

        /// <summary>
        /// Imagen de los grupos del menú lateral de las pantallas de mantenimiento.
        /// </summary>
        public enum POSIBLES_GRUPOS
        {
            seccion = 0
        }

        #endregion

        #region Permisos y accesos

        private static bool TienePermiso(UsuarioMantenimiento.PERMISO permiso)
        {
            return new ConsultaUsuarioMantenimiento().ExisteRelacion(Globals.LoggedUserID, permiso);
        }

        public static bool SoyMaquinaDesarrollo()
        {
            return Capa_Negocio.Utiles.SoyMaquinaDesarrollo();
        }

        public static string GetDynVar(string variable)
        {
            return Capa_Negocio.Utiles.GetDynVar(variable);
        }

        /// <summary>
        /// Variable dinámica desencriptada con la clave de la aplicación.
        /// </summary>
        public static string GetDecryptedDynVar(string variable)
        {
            return Crypt.Decrypt(GetDynVar(variable), Globals.CryptPass);
        }

        /// <summary>
        /// Los usuarios con el permiso ESCONDER_PRECIOS_TRAFICO no ven los precios en tráfico.
        /// </summary>
        public static bool PuedoVerPreciosTrafico()
        {
            return !TienePermiso(UsuarioMantenimiento.PERMISO.ESCONDER_PRECIOS_TRAFICO);
        }

        /// <summary>
        /// Si el usuario tiene el permiso CAPTCHA, antes de una operación delicada debe escribir el
        /// código que se le muestra. Devuelve false si no lo hace; con deshacerTransaccion, además se
        /// deshace la transacción dada.
        /// </summary>
        public static bool ValidarCaptcha(SqlTransaction transaccion = null, bool deshacerTransaccion = false)
        {
            if (!TienePermiso(UsuarioMantenimiento.PERMISO.CAPTCHA)) return true;
            const string CARACTERES = "ABCDEFGHJKLMNPQRSTUVWXYZ23456789";
            Random rnd = new Random();
            string codigo = new string(Enumerable.Range(0, 5).Select(i => CARACTERES[rnd.Next(CARACTERES.Length)]).ToArray());

            bool correcto;
            using (XtraForm frm = new XtraForm { Text = Traducir("tCaptcha"), FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterScreen, ClientSize = new Size(280, 130), MinimizeBox = false, MaximizeBox = false })
            {
                Label lblCodigo = new Label { Text = codigo, Font = new Font(FontFamily.GenericMonospace, 20, FontStyle.Bold | FontStyle.Italic), AutoSize = true, Location = new Point(12, 10) };
                Label lblTexto = new Label { Text = Traducir("MIntroduzcaElCodigo"), AutoSize = true, Location = new Point(12, 50) };
                TextEdit txt = new TextEdit { Location = new Point(12, 70), Width = 120 };
                SimpleButton btAceptar = new SimpleButton { Text = Traducir("tAceptar"), DialogResult = DialogResult.OK, Location = new Point(150, 95) };
                SimpleButton btCancelar = new SimpleButton { Text = Traducir("tCancelar"), DialogResult = DialogResult.Cancel, Location = new Point(150, 66) };
                frm.Controls.AddRange(new Control[] { lblCodigo, lblTexto, txt, btAceptar, btCancelar });
                frm.AcceptButton = btAceptar;
                frm.CancelButton = btCancelar;
                correcto = frm.ShowDialog() == DialogResult.OK && string.Equals(txt.Text.Trim(), codigo, StringComparison.OrdinalIgnoreCase);
            }
            if (!correcto)
            {
                Uc_MessageBox.Alert("tAtencion", "MCodigoIncorrecto", Uc_MessageBox.Tipo.Warning);
                if (deshacerTransaccion && transaccion != null) InterfaceSQL.RollbackTransaccion(transaccion);
            }
            return correcto;
        }

        /// <summary>
        /// "CONTROL" si el usuario puede modificar el dietario del día o "LECTURA" si sólo puede
        /// verlo: el día está en un periodo cerrado de la empresa o el usuario no tiene el permiso de
        /// servicios. Con avisar, se le dice por qué.
        /// </summary>
        public static string ControlAccesoDietario(DateTime dia, bool avisar)
        {
            bool lectura = !TienePermiso(UsuarioMantenimiento.PERMISO.SERVICIOS)
                || new ConsultaEmpresaCierrePeriodo().Existe(Globals.Empresa_Activa, dia.Year, dia.Month);
            if (lectura && avisar) Uc_MessageBox.Alert("tAtencion", "MDietarioSoloLectura", Uc_MessageBox.Tipo.Info);
            return lectura ? "LECTURA" : "CONTROL";
        }

        /// <summary>
        /// La sesión sigue siendo la única del usuario: su registro de sesión es el de este equipo.
        /// Si el usuario ha entrado en otro equipo, se avisa y devuelve false.
        /// </summary>
        public static bool ComprobarUnicoUsuario()
        {
            if (Globals.LoggedUserID == 0) return true;
            ConsultaGALLANEX_Sesion consulta = new ConsultaGALLANEX_Sesion();
            if (!consulta.Existe(Globals.LoggedUserID)) return true;
            GALLANEX_Sesion sesion = consulta.CargarFicha(Globals.LoggedUserID);
            if (sesion.MAC == Globals.MaquinaMac && sesion.NOMBRE_PC == Globals.MaquinaNombrePC) return true;
            Uc_MessageBox.Alert("tAtencion", "MUsuarioConectadoEnOtroEquipo", Uc_MessageBox.Tipo.Warning, sesion.NOMBRE_PC);
            return false;
        }

        public static bool UsuarioTieneEmailValidado()
        {
            return new ConsultaUsuario().CargarFicha(Globals.LoggedUserID).MAIL_VALIDADO;
        }

        private static readonly Capa_Negocio.Modulos.MODULO[] ModulosLocalizacion =
        {
            Capa_Negocio.Modulos.MODULO.TOMTOM, Capa_Negocio.Modulos.MODULO.MOVILDATA, Capa_Negocio.Modulos.MODULO.LOCATEL, Capa_Negocio.Modulos.MODULO.ANLOC, Capa_Negocio.Modulos.MODULO.LOCALIZAINFO,
            Capa_Negocio.Modulos.MODULO.MOVERTIS, Capa_Negocio.Modulos.MODULO.VEOSAT, Capa_Negocio.Modulos.MODULO.AZIMUT, Capa_Negocio.Modulos.MODULO.GLOBSPOT, Capa_Negocio.Modulos.MODULO.GEOTAB,
            Capa_Negocio.Modulos.MODULO.AIKO, Capa_Negocio.Modulos.MODULO.FAGOR, Capa_Negocio.Modulos.MODULO.TFBIT, Capa_Negocio.Modulos.MODULO.GFLOTA4, Capa_Negocio.Modulos.MODULO.TARGA,
            Capa_Negocio.Modulos.MODULO.CARTRACK, Capa_Negocio.Modulos.MODULO.SHERLOG, Capa_Negocio.Modulos.MODULO.WIALON, Capa_Negocio.Modulos.MODULO.GEOLOCALIZA, Capa_Negocio.Modulos.MODULO.WEMOB
        };

        /// <summary>
        /// La compañía tiene contratado algún proveedor de localización de vehículos.
        /// </summary>
        public static bool CompanyConAlgunModuloDeLocalizacion()
        {
            ConsultaModulosAcceso consulta = new ConsultaModulosAcceso();
            return ModulosLocalizacion.Any(m => consulta.TieneAcceso(m, Globals.ID_COMPANY));
        }

        /// <summary>
        /// Se pueden pedir los kilómetros de un servicio al proveedor de localización.
        /// </summary>
        public static bool AccesoRecuperarKmsProveedor()
        {
            return CompanyConAlgunModuloDeLocalizacion();
        }

        /// <summary>
        /// Se puede leer el kilometraje de los vehículos desde su localizador.
        /// </summary>
        public static bool AccesoAKilometrajeRemotoFlota()
        {
            return CompanyConAlgunModuloDeLocalizacion();
        }

        /// <summary>
        /// Quita los documentos de categorías que el usuario no tiene permitidas (los que no tienen
        /// categoría se quedan).
        /// </summary>
        public static DataTable AplicarPermisosCategorias(DataTable documentos)
        {
            string columna = documentos.Columns.Contains("COD_CATEGORIA") ? "COD_CATEGORIA" : documentos.Columns.Contains("COD_DOCUMENTO_CATEGORIA") ? "COD_DOCUMENTO_CATEGORIA" : null;
            if (columna == null) return documentos;
            HashSet<string> prohibidas = new HashSet<string>(new ConsultaUsuarioPermisoCategoria().ConsultaGrid(Globals.LoggedUserID).AsEnumerable()
                .Where(r => r["COD_PERMISO_CATEGORIA"] == DBNull.Value).Select(r => Convert.ToString(r["COD_CATEGORIA"])));
            foreach (DataRow dr in documentos.Rows.Cast<DataRow>().ToList())
                if (dr[columna] != DBNull.Value && prohibidas.Contains(Convert.ToString(dr[columna]))) documentos.Rows.Remove(dr);
            documentos.AcceptChanges();
            return documentos;
        }

        private static bool PermisoFacturacion()
        {
            if (TienePermiso(UsuarioMantenimiento.PERMISO.FACTURACION)) return true;
            CerrarWaitingForm();
            Uc_MessageBox.Alert("tAtencion", "MNoTienePermisoParaAccederAEstaOpcion", Uc_MessageBox.Tipo.Warning);
            return false;
        }

        /// <summary>
        /// Una factura de una empresa con TicketBAI no se imprime hasta tener su registro TicketBAI;
        /// devuelve true (y avisa) si hay que impedir la impresión.
        /// </summary>
        public static bool ProteccionImpresionFacturaConTicketBAI(string codFactura, int codEmpresa, string serie)
        {
            if (!new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.TICKETBAI, Globals.ID_COMPANY)) return false;
            ConsultaEmpresaConfigTicketBAI configuracion = new ConsultaEmpresaConfigTicketBAI();
            if (!configuracion.Existe(codEmpresa)) return false;
            if (new ConsultaFacturaCabeceraLogTicketBAI().RecuperaId(codFactura, codEmpresa, serie) != DateTime.MinValue) return false;
            Uc_MessageBox.Alert("tAtencion", "MFacturaSinRegistroTicketBAI", Uc_MessageBox.Tipo.Warning);
            return true;
        }

        #endregion

        #region Avisos de fichas inactivas

        /// <summary>
        /// Avisa si el conductor no está activo; devuelve si se ha avisado.
        /// </summary>
        public static bool MostrarMensajeConductorInactivo(Conductor conductor)
        {
            if (conductor == null || conductor.ESTADO == "A") return false;
            Uc_MessageBox.Alert("tAtencion", "HaSeleccionadoUnConductorInactivo", Uc_MessageBox.Tipo.Warning);
            return true;
        }

        public static bool MostrarMensajeVehiculoInactivo(Vehiculo vehiculo)
        {
            if (vehiculo == null || vehiculo.ESTADO == "A") return false;
            Uc_MessageBox.Alert("tAtencion", "HaSeleccionadoUnVehiculoInactivo", Uc_MessageBox.Tipo.Warning);
            return true;
        }

        /// <summary>
        /// Avisa si el vehículo está inhabilitado para tráfico; devuelve si se ha avisado.
        /// </summary>
        public static bool MostrarMensajeVehiculoInactivoParaTrafico(Vehiculo vehiculo)
        {
            if (vehiculo == null || !vehiculo.INHABILITADO_TRAFICO) return false;
            Uc_MessageBox.Alert("tAtencion", "MVehiculoInhabilitadoParaTrafico", Uc_MessageBox.Tipo.Warning);
            return true;
        }

        public static bool MostrarMensajeAsistenteInactivo(Asistente asistente)
        {
            if (asistente == null || asistente.ESTADO == "A") return false;
            Uc_MessageBox.Alert("tAtencion", "HaSeleccionadoUnAsistenteInactivo", Uc_MessageBox.Tipo.Warning);
            return true;
        }

        #endregion

        #region Otros datos

        /// <summary>
        /// Texto legible de un registro de auditoría: la acción sobre la tabla y cada campo del XML
        /// guardado con su valor, uno por línea.
        /// </summary>
        public static string DisplayXMLAuditoria(string tabla, string accion, string xml)
        {
            List<string> lineas = new List<string>();
            if (string.IsNullOrWhiteSpace(xml)) return string.Empty;
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(xml);
                foreach (XmlNode nodo in doc.DocumentElement.SelectNodes("descendant-or-self::*"))
                {
                    if (nodo.HasChildNodes && nodo.ChildNodes.Cast<XmlNode>().Any(n => n.NodeType == XmlNodeType.Element)) continue;
                    lineas.Add(nodo.Name + ": " + nodo.InnerText);
                    if (nodo.Attributes != null)
                        foreach (XmlAttribute a in nodo.Attributes) lineas.Add(a.Name + ": " + a.Value);
                }
            }
            catch (XmlException)
            {
                return xml;
            }
            return string.Join(Environment.NewLine, lineas);
        }

        /// <summary>
        /// Descripción traducida de un permiso de la aplicación de conductores (nombre de columna).
        /// </summary>
        public static string GetDescripcionPermisoConductor(string permiso)
        {
            return Traducir("t" + ConvertToPascalCase(permiso));
        }

        /// <summary>
        /// Descripción de la incidencia de una fila del dietario: su tipo y, si la hay, la descripción.
        /// </summary>
        public static string DietarioIncidencia_ObtenerDescripcionIncidencia(DataRow fila)
        {
            string tipo = fila.Table.Columns.Contains("TIPO_INCIDENCIA") ? Convert.ToString(fila["TIPO_INCIDENCIA"]) : string.Empty;
            string descripcion = fila.Table.Columns.Contains("DESCRIPCION") ? Convert.ToString(fila["DESCRIPCION"]) : string.Empty;
            string texto = tipo == string.Empty ? string.Empty : Traducir("tIncidencia" + ConvertToPascalCase(tipo));
            if (descripcion != string.Empty) texto = texto == string.Empty ? descripcion : texto + " - " + descripcion;
            return texto;
        }

        /// <summary>
        /// Textos de los correos que notifican el acceso a la oficina virtual (conductor o cliente,
        /// por idioma), guardados en la variable dinámica textos_acceso_oficina_virtual como JSON.
        /// </summary>
        public static Dictionary<string, string> TextosNotificarAccesoOficinaVirtual()
        {
            Dictionary<string, string> textos = new Dictionary<string, string>();
            foreach (string clave in new[] { "CONDUCTOR", "CLIENTE" })
                foreach (string idioma in new[] { "CASTELLANO", "CATALAN", "INGLES", "FRANCES" })
                    textos[clave + "_" + idioma] = string.Empty;
            string json = GetDynVar("textos_acceso_oficina_virtual");
            if (!string.IsNullOrEmpty(json))
            {
                try
                {
                    foreach (var par in JsonConvert.DeserializeObject<Dictionary<string, string>>(json)) textos[par.Key] = par.Value;
                }
                catch (JsonException) { }
            }
            return textos;
        }

        /// <summary>
        /// Código de remesa nuevo: fecha y hora hasta la milésima y el usuario.
        /// </summary>
        public static string GeneraNumRemesa()
        {
            return DateTime.Now.ToString("yyyyMMddHHmmssfff") + Globals.LoggedUserID.ToString("0000");
        }

        /// <summary>
        /// Si el día es de alta demanda devuelve el aviso (con el tipo y las notas); si no, vacío.
        /// </summary>
        public static string EsDiaAltaDemanda(DateTime fecha)
        {
            ConsultaDiaAltaDemanda consulta = new ConsultaDiaAltaDemanda();
            if (!consulta.Existe(fecha.Date)) return string.Empty;
            DiaAltaDemanda dia = consulta.CargarFicha(fecha.Date);
            string mensaje = Traducir("MElDiaEsDeAltaDemanda").Replace("%FECHA%", FechaToString(fecha));
            if (!string.IsNullOrEmpty(dia.NOTAS)) mensaje += Environment.NewLine + dia.NOTAS;
            return mensaje + Environment.NewLine + Traducir("tDeseaContinuar");
        }

        /// <summary>
        /// Si la fecha es festiva para el conductor: la tabla de festivos tiene una fila con esa
        /// fecha del conductor o general (sin conductor).
        /// </summary>
        public static bool EsDiaFestivo(DataTable festivos, int codConductor, DateTime fecha)
        {
            string columnaFecha = festivos.Columns.Contains("FECHA") ? "FECHA" : festivos.Columns.Cast<DataColumn>().First(c => c.DataType == typeof(DateTime)).ColumnName;
            bool porConductor = festivos.Columns.Contains("COD_CONDUCTOR");
            return festivos.AsEnumerable().Any(r => r[columnaFecha] != DBNull.Value && Convert.ToDateTime(r[columnaFecha]).Date == fecha.Date
                && (!porConductor || r["COD_CONDUCTOR"] == DBNull.Value || Convert.ToInt32(r["COD_CONDUCTOR"]) == codConductor || Convert.ToInt32(r["COD_CONDUCTOR"]) == 0));
        }

        /// <summary>
        /// Filas de la tabla cuyo valor en la columna no está en la lista.
        /// </summary>
        public static List<DataRow> RowsNotIn(DataTable dt, string columna, List<string> valores)
        {
            return dt.AsEnumerable().Where(r => !valores.Contains(Convert.ToString(r[columna]))).ToList();
        }

        /// <summary>
        /// Un JSON como texto legible: "clave: valor" por línea, con las claves anidadas separadas por puntos.
        /// </summary>
        public static string ConvertJsonToString(string json)
        {
            if (string.IsNullOrWhiteSpace(json)) return string.Empty;
            try
            {
                JToken token = JToken.Parse(json);
                return string.Join(Environment.NewLine, token.SelectTokens("$..*").Where(t => !t.HasValues).Select(t => t.Path + ": " + t.ToString()));
            }
            catch (JsonException)
            {
                return json;
            }
        }

        /// <summary>
        /// Registra (y sube a su almacén) una exportación de datos hecha por el usuario.
        /// </summary>
        public static void GuardarInfoExportacion(string pantalla, string ruta, int numRegistros, string formato, string motivo, string extension)
        {
            ExportacionUsuario exportacion = new ExportacionUsuario
            {
                ID_COMPANY = Globals.ID_COMPANY,
                FECHA_HORA = DateTime.Now,
                PANTALLA_ACTIVA = pantalla,
                RUTA_EXPORTACION = ruta,
                COD_USUARIO = Globals.LoggedUserID,
                NOMBRE_USUARIO = Globals.LoggedUserName,
                FORMATO_EXPORTACION = formato,
                NUMERO_REGISTROS = numRegistros,
                EQUIPO = Globals.MaquinaNombrePC,
                MOTIVO = motivo,
                ID_GUID = Guid.NewGuid().ToString()
            };
            exportacion.Insert();
            if (File.Exists(ruta)) exportacion.Upload(extension);
        }

        /// <summary>
        /// Deja constancia de un error de un proceso en la traza de la aplicación; con
        /// incluirEquipo, añade el usuario y el equipo.
        /// </summary>
        public static void EnviarChivato(string proceso, string titulo, string detalle, bool incluirEquipo)
        {
            string texto = "[" + proceso + "] " + titulo + ": " + detalle;
            if (incluirEquipo) texto += " (" + Globals.LoggedUserName + " @ " + Globals.MaquinaNombrePC + ")";
            System.Diagnostics.Trace.TraceError(texto);
        }

        /// <summary>
        /// La versión instalada es la última publicada: true si hay que actualizar, false si está
        /// al día y null si no se ha podido comprobar.
        /// </summary>
        public static bool? ComprobarVersion(bool usaBaseDeDatosPrincipal)
        {
            try
            {
                string ultima = GetDynVar(usaBaseDeDatosPrincipal ? "version_volcano" : "version_volcano_backup");
                if (string.IsNullOrEmpty(ultima)) return null;
                Version instalada = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
                return Version.TryParse(ultima, out Version publicada) ? publicada > instalada : (bool?)null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// El sistema puede mostrar los PDF en el visor integrado (Windows de 64 bits).
        /// </summary>
        public static bool ComprobarSOMostrarPDF()
        {
            return Environment.OSVersion.Platform == PlatformID.Win32NT && Environment.Is64BitOperatingSystem;
        }

        #endregion

        #region Internet e imágenes

        public static T GetJsonFromUrl<T>(string url)
        {
            using (WebClient cliente = new WebClient { Encoding = System.Text.Encoding.UTF8 })
                return JsonConvert.DeserializeObject<T>(cliente.DownloadString(url));
        }

        public static async Task<Image> GetImageFromUrlAsync(string url)
        {
            using (HttpClient cliente = new HttpClient())
            {
                byte[] bytes = await cliente.GetByteArrayAsync(url);
                return byteArrayToImage(bytes);
            }
        }

        /// <summary>
        /// Logo del banco del servicio de conexión bancaria, de la lista de imágenes publicada
        /// (variable dinámica de imágenes de bancos); null si no está.
        /// </summary>
        public static async Task<Image> GetImagenBancoAsync(string servicio)
        {
            try
            {
                JArray bancos = GetJsonFromUrl<JArray>(GetDynVar(Globals._dynvarImagenesBancos));
                JToken banco = bancos.FirstOrDefault(b => string.Equals(Convert.ToString(b["service"]), servicio, StringComparison.OrdinalIgnoreCase));
                string url = banco == null ? null : Convert.ToString(banco["image"]);
                return string.IsNullOrEmpty(url) ? null : await GetImageFromUrlAsync(url);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Imagen del código QR de los datos con el texto indicado debajo.
        /// </summary>
        public static Image GenerarCodigoQR_String(string datos, string textoAMostrar)
        {
            byte[] png;
            using (QRCoder.QRCodeGenerator generador = new QRCoder.QRCodeGenerator())
            using (QRCoder.QRCodeData codigo = generador.CreateQrCode(datos ?? string.Empty, QRCoder.QRCodeGenerator.ECCLevel.Q))
                png = new QRCoder.PngByteQRCode(codigo).GetGraphic(10);
            Image qr = byteArrayToImage(png);
            if (string.IsNullOrEmpty(textoAMostrar)) return qr;

            using (Font fuente = new Font(FontFamily.GenericSansSerif, 14))
            {
                Bitmap imagen = new Bitmap(qr.Width, qr.Height + 40);
                using (Graphics g = Graphics.FromImage(imagen))
                {
                    g.Clear(Color.White);
                    g.DrawImage(qr, 0, 0, qr.Width, qr.Height);
                    StringFormat formato = new StringFormat { Alignment = StringAlignment.Center };
                    g.DrawString(textoAMostrar, fuente, Brushes.Black, new RectangleF(0, qr.Height, qr.Width, 40), formato);
                }
                return imagen;
            }
        }

        public static Image GenerarCodigoQR_URL(string url, string textoAMostrar)
        {
            return GenerarCodigoQR_String(new QRCoder.PayloadGenerator.Url(url ?? string.Empty).ToString(), textoAMostrar);
        }

        #endregion
    }
}
