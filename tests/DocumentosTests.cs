using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using Capa_Negocio;
using Capa_Negocio.Administracion;
using Capa_Negocio.Documentos;
using Capa_Presentacion.Procesos;
using Capa_Presentacion.Reports;
using Xunit;

namespace Tests
{
    /// <summary>Documents: an invoice printed and turned into PDF, then published to the company's AZURE storage as the
    /// invoice publishing process (Procesos.SubirFacturas) does, on the blob emulator of stubs/azurite (npm ci there).</summary>
    [Collection("BD")]
    public class DocumentosTests
    {
        [Fact]
        public void Factura_EnPdfSubidaAlAlmacenamientoAzureYDescargada()
        {
            var azurite = Azurite();
            try
            {
                Assert.True(GestionArchivos.CrearContenedor(Entorno.ID_COMPANY, Globals.ContenedorDocumentos));

                string codFactura = "0012026-01-" + new Random().Next(10000, 99999);
                Entorno.Sql("INSERT INTO FACTURA_CABECERA (ID_COMPANY, COD_FACTURA, COD_EMPRESA, SERIE, FECHA, FECHA_VCTO, COD_CLIENTE, CLI_NOMBRE, PAGADO) VALUES (@ID_COMPANY, @P0, @P1, 'A', @P2, @P2, @P3, 'CLIENTE', 'N');"
                    + "INSERT INTO FACTURA_CABECERA_TOTALES (ID_COMPANY, COD_FACTURA, COD_EMPRESA, SERIE, TOTAL_BASE, TOTAL_IVA, TOTAL_IMPORTE, TOTAL) VALUES (@ID_COMPANY, @P0, @P1, 'A', 100, 0, 100, 100);",
                    codFactura, Globals.Empresa_Activa, DateTime.Today, Entorno.Cliente());
                var impresion = new Impresion();
                string html = impresion.Factura(new[] { codFactura }, Globals.Empresa_Activa, "A", "FACTURA", "FACTURA", true, false, false, true);
                string pdf = html.Replace(".html", ".pdf");
                Assert.True(impresion.HTML2PDF(html, pdf));
                using (var documento = UglyToad.PdfPig.PdfDocument.Open(pdf))
                    Assert.Contains(codFactura, string.Concat(documento.GetPages().Select(p => p.Text)));

                Assert.True(GestionArchivos.UploadAzure(pdf, "", codFactura + ".pdf"));
                Assert.Equal((new FileInfo(pdf).Length, 1), GestionArchivos.ObtenerTamañoContainer(Globals.ContenedorDocumentos, Entorno.ID_COMPANY));
                GestionArchivos.Download("", codFactura + ".pdf", "descargada.pdf");
                Assert.Equal(File.ReadAllBytes(pdf), File.ReadAllBytes(Globals.TEMP_PATH_IMPRESIONES + "descargada.pdf"));
            }
            finally
            {
                Almacenamiento("LOCAL", "");
                azurite.Kill();
            }
        }

        [Fact]
        public void Documento_SubidoOtraVezDeUnFicheroQueNoSeAbreConservaElGuardado()
        {
            // GestionArchivos.Upload (AZURE) of a name already stored, from a file that can't be opened (gone since it was picked): the stored blob stays
            var azurite = Azurite();
            string fichero = Path.Combine(Path.GetTempPath(), "documento" + Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllText(fichero, "DOCUMENTO GUARDADO");
            string guid = Guid.NewGuid().ToString();
            try
            {
                Assert.True(GestionArchivos.CrearContenedor(Entorno.ID_COMPANY, Globals.ContenedorDocumentos));
                Assert.True(GestionArchivos.Upload(fichero, "COM_", guid));
                try { Assert.False(GestionArchivos.Upload(fichero + ".movido", "COM_", guid)); } catch (WebException) { }  // its error report has no host to reach here
                Assert.Equal((new FileInfo(fichero).Length, 1), GestionArchivos.ObtenerTamañoContainer(Globals.ContenedorDocumentos, Entorno.ID_COMPANY));
            }
            finally
            {
                Almacenamiento("LOCAL", "");
                azurite.Kill();
            }
        }

        [Fact]
        public void BackupPartesTrabajo_ZipDelDiaEnAzureYDiaHecho()
        {
            // Program.Main's BackupPartesTrabajo as build.sh start runs it: the authorisation connection and the company web service
            // (the notification e-mail) from the configuration server stand-in through the proxy
            var azurite = Azurite();
            Process api = null;
            IWebProxy proxy = WebRequest.DefaultWebProxy;
            int usuario = Globals.LoggedUserID;
            DateTime hoy = DateTime.Today;
            try
            {
                api = Servidor("mono", Path.Combine(Globals.DirectorioInstalacion, "../../../stubs/ConfigServer/bin/Debug/ConfigServerStandIn.exe") + "\" --port 0 --conn \"Data Source=127.0.0.1,"
                    + (Environment.GetEnvironmentVariable("SQLSERVER_PORT") ?? "1433") + ";Initial Catalog=Volcano_Auth;User ID=sa;Password=sa\"", out string url);
                WebRequest.DefaultWebProxy = new WebProxy(url);
                // the company on a server the process serves; the demo company's day already done
                Autorizacion("INSERT INTO SERVIDORES (ID, CAD_CONN) SELECT 1083, CAD_CONN FROM SERVIDORES WHERE ID=@ID; UPDATE AUTH SET ID_SERVIDOR=1083 WHERE ID_COMPANY=@ID;"
                    + "DELETE FROM COMPANY_PARTE_TRABAJO_BACKUP WHERE FECHA=@HOY; INSERT INTO COMPANY_PARTE_TRABAJO_BACKUP VALUES (100, @HOY, 1);");
                var conductor = new Conductor { COD_CONDUCTOR = new ConsultaConductor().RecuperaId() + 1, NOMBRE = "CONDUCTOR:BACKUP", TIPO = "P", ESTADO = "A", COD_EMPRESA = Globals.Empresa_Activa };
                Assert.Equal(1, conductor.Insert());
                var servicio = new ServicioDiscrecional { COD_SERV_DISCRE = new ConsultaServicioDiscrecional().RecuperaId() + 1, SERIE_FACT = "A", DESCRIPCION = "SERVICIO BACKUP", COD_CLIENTE = Entorno.Cliente(),
                    COD_CONDUCTOR_1 = conductor.COD_CONDUCTOR, FECHA_SALIDA = hoy, HORA_SALIDA = hoy.AddHours(8), FECHA_LLEGADA = hoy, HORA_LLEGADA = hoy.AddHours(14) };
                Assert.Equal(1, servicio.Insert());

                // no container yet: the upload fails and the day stays pending; the next run uploads it and marks that same record done
                new BackupPartesTrabajo().Iniciar(1);
                Assert.False(new ConsultaCompanyParteTrabajoBackup().CargarFicha(Entorno.ID_COMPANY, hoy).ESTADO);
                Assert.True(GestionArchivos.CrearContenedor(Entorno.ID_COMPANY, Globals.ContenedorDocumentos));
                new BackupPartesTrabajo().Iniciar(1);
                Assert.Equal(true, new ConsultaCompanyParteTrabajoBackup().ConsultaFicha(Entorno.ID_COMPANY, hoy).Rows.Cast<DataRow>().Single()["ESTADO"]);

                Directory.CreateDirectory(Globals.TEMP_PATH_IMPRESIONES);  // the process ends by removing it
                GestionArchivos.Download("", "Backup servicios - " + Entorno.COD_EMP + " - " + hoy.ToString("yyyy-MM-dd") + ".zip", "backup.zip");
                using (var zip = new ZipArchive(File.OpenRead(Globals.TEMP_PATH_IMPRESIONES + "backup.zip")))
                {
                    Assert.NotNull(zip.GetEntry(conductor.COD_CONDUCTOR + " - CONDUCTOR BACKUP.pdf"));
                    using (var csv = new StreamReader(zip.GetEntry("Servicios dietario - " + hoy.ToString("dd-MM-yyyy") + ".csv").Open()))
                        Assert.Contains("SERVICIO BACKUP", csv.ReadToEnd());
                }
                Assert.Equal(1, servicio.Delete());
            }
            finally
            {
                WebRequest.DefaultWebProxy = proxy;
                Globals.LoggedUserID = usuario;
                Autorizacion("UPDATE AUTH SET ID_SERVIDOR=@ID WHERE ID_COMPANY=@ID; DELETE FROM SERVIDORES WHERE ID=1083;");
                Almacenamiento("LOCAL", "");
                azurite.Kill();
                api?.Kill();
            }
        }

        /// <summary>The blob emulator on a free port, the company's storage row AZURE on it, read as ProcesoBase.InicializarCompany reads it.</summary>
        static Process Azurite()
        {
            string emulador = Path.Combine(Globals.DirectorioInstalacion, "../../../stubs/azurite/node_modules/azurite/dist/src/blob/main.js");
            Assert.True(File.Exists(emulador), "npm ci in stubs/azurite");
            var azurite = Servidor("node", emulador + "\" --blobHost 127.0.0.1 --blobPort 0 --inMemoryPersistence --silent", out string url);
            Almacenamiento("AZURE", Crypt.Encrypt("DefaultEndpointsProtocol=http;AccountName=devstoreaccount1;AccountKey=Eby8vdM02xNOcqFlqUwJPLlmEtlCDXJ1OUzFT50uSRZ6IFsuFq2UVErCz4I6tq/K1SZFPTOtr/KBHBeksoGMGw==;BlobEndpoint="
                + url + "/devstoreaccount1;", Globals.CryptPass));
            return azurite;
        }

        /// <summary>Starts a stand-in server and reads the address it says it listens on.</summary>
        static Process Servidor(string programa, string argumentos, out string url)
        {
            var servidor = Process.Start(new ProcessStartInfo(programa, "\"" + argumentos) { UseShellExecute = false, RedirectStandardOutput = true });
            string linea;
            while ((linea = servidor.StandardOutput.ReadLine()) != null && !linea.Contains("listen")) { }
            Assert.NotNull(linea);
            url = "http://" + linea.Substring(linea.LastIndexOf(' ') + 1).Replace("http://", "");
            return servidor;
        }

        static void Autorizacion(string sql)
        {
            var p = new ListaParamsProc();
            p.Add("ID", SqlDbType.Int, Entorno.ID_COMPANY);
            p.Add("HOY", SqlDbType.Date, DateTime.Today);
            Assert.NotEqual(-1, InterfaceSQL.EjecutarComandoSQL(sql, p, Globals.sqlConnAuth));
        }

        static void Almacenamiento(string tipo, string cadConn)
        {
            var p = new ListaParamsProc();
            p.Add("ID", SqlDbType.Int, Entorno.ID_COMPANY);
            p.Add("TIPO", SqlDbType.VarChar, tipo);
            p.Add("CAD_CONN", SqlDbType.NVarChar, cadConn);
            Assert.Equal(1, InterfaceSQL.EjecutarComandoSQL("UPDATE SERVIDORES_ALMACENAMIENTO SET TIPO=@TIPO, CAD_CONN=@CAD_CONN WHERE ID=@ID", p, Globals.sqlConnAuth));
            DataTable conexion = new Login().RecuperarDatosConexion(Entorno.COD_EMP);
            Globals.ContenedorDocumentos = conexion.Rows[0]["CON_ALMACENAMIENTO"].ToString();
            Globals.TipoContenedor = conexion.Rows[0]["TIPO_CONTENEDOR"].ToString();
        }

        [Fact]
        public void Documento_DescargadoParaGuardarloTrasAbrirLaVentanaPrincipal()
        {
            // tGestorDocumental → tDocumentacion: a company document in the AZURE storage; once the main window has opened (and made the session's print folder),
            // the document's tGuardarFichero downloads it into that folder before the save dialog (closed here)
            var azurite = Azurite();
            string fichero = Path.Combine(Path.GetTempPath(), "documento" + Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllText(fichero, "DOCUMENTO DE PRUEBA");
            var documento = new CompanyDocumento { DESCRIPCION = "DOCUMENTO", FECHA = DateTime.Today, AUTOR = "PRUEBAS", NOMBRE = Path.GetFileName(fichero), ID_GUID = Guid.NewGuid().ToString() };
            var cerrar = new System.Windows.Forms.Timer { Interval = 100 };
            cerrar.Tick += (s, e) => { foreach (var f in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal && f.Visible).ToList()) f.Close(); };
            try
            {
                Assert.True(GestionArchivos.CrearContenedor(Entorno.ID_COMPANY, Globals.ContenedorDocumentos));
                Assert.Equal(1, documento.Insert());
                Assert.True(GestionArchivos.Upload(fichero, "COM_", documento.ID_GUID));
                if (Directory.Exists(Globals.TEMP_PATH_IMPRESIONES)) Directory.Delete(Globals.TEMP_PATH_IMPRESIONES, true);  // as a session begins
                InicioTests.ServidorDeConfiguracion();
                cerrar.Start();
                using (var principal = Pantallas.Abrir(new Capa_Presentacion.Frm_Main()))
                using (var ficha = Pantallas.Abrir(new Capa_Presentacion.Comunes.Frm_Documento("COMPANY_DOCUMENTO", documento.COD_DOCUMENTO, "COM_")))
                {
                    Pantallas.Pulsar(Pantallas.Campo<System.Windows.Forms.Control>(ficha, "BtGuardar"));
                    Assert.Equal("DOCUMENTO DE PRUEBA", File.ReadAllText(Globals.TEMP_PATH_IMPRESIONES + documento.NOMBRE));
                }
            }
            finally
            {
                cerrar.Dispose();
                documento.Delete();
                Almacenamiento("LOCAL", "");
                azurite.Kill();
            }
        }

        /// <summary>A document in LOCAL storage opened a second time (a vehicle's photo, a payslip, tGuardarFichero): the copy in the print folder is replaced.</summary>
        [Fact]
        public void Documento_EnAlmacenamientoLocalDescargadoDosVeces()
        {
            string contenedor = Path.Combine(Path.GetTempPath(), "contenedor" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            string fichero = Path.Combine(Path.GetTempPath(), "documento" + Guid.NewGuid().ToString("N") + ".txt");
            string guid = Guid.NewGuid().ToString();
            Directory.CreateDirectory(contenedor);
            Directory.CreateDirectory(Globals.TEMP_PATH_IMPRESIONES);
            File.WriteAllText(fichero, "DOCUMENTO LOCAL");
            try
            {
                Almacenamiento("LOCAL", Crypt.Encrypt(contenedor, Globals.CryptPass));
                Assert.True(GestionArchivos.Upload(fichero, "COM_", guid));
                GestionArchivos.Download("COM_", guid, "local.txt");
                GestionArchivos.Download("COM_", guid, "local.txt");
                Assert.Equal("DOCUMENTO LOCAL", File.ReadAllText(Globals.TEMP_PATH_IMPRESIONES + "local.txt"));
            }
            finally
            {
                Almacenamiento("LOCAL", "");
                Directory.Delete(contenedor, true);
            }
        }

        [Fact]
        public void Documento_FotoDelVehiculoCambiadaSubeElFicheroNuevo()
        {
            // Frm_Vehiculo's photo (BtImagen) on a vehicle that has one: a new file picked (BtFichero sets Ruta and NombreOriginal) and tAceptar;
            // only the row's name changed, the file was never uploaded and the row kept pointing at the old one
            string contenedor = Path.Combine(Path.GetTempPath(), "contenedor" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            string nueva = Path.Combine(Path.GetTempPath(), "nueva" + Guid.NewGuid().ToString("N") + ".jpg");
            Directory.CreateDirectory(contenedor);
            File.WriteAllText(nueva, "FOTO NUEVA");
            var foto = new VehiculoFoto { COD_VEHICULO = 7731, NOMBRE = "vieja.jpg", AUTOR = "PRUEBAS", FECHA = DateTime.Today, ID_GUID = Guid.NewGuid().ToString() };
            foto.Delete();
            try
            {
                Almacenamiento("LOCAL", Crypt.Encrypt(contenedor, Globals.CryptPass));
                File.WriteAllText(contenedor + "VEF_" + foto.ID_GUID, "FOTO VIEJA");
                Assert.Equal(1, foto.Insert(null));
                using (var ficha = Pantallas.Abrir(new Capa_Presentacion.Comunes.Frm_Documento("VEHICULO_FOTO", 1, "VEF_") { iCod1 = 7731, CodDocumento = 1 }))
                {
                    ficha.Ruta = nueva;
                    ficha.NombreOriginal = Path.GetFileName(nueva);
                    Pantallas.Pulsar(ficha.BtAceptar);
                }
                var guardada = new VehiculoFoto.ConsultaVehiculoFoto().CargarFicha(7731);
                Assert.Equal(Path.GetFileName(nueva), guardada.NOMBRE);
                Assert.Equal("FOTO NUEVA", File.ReadAllText(contenedor + "VEF_" + guardada.ID_GUID));
            }
            finally
            {
                foto.Delete();
                Almacenamiento("LOCAL", "");
                Directory.Delete(contenedor, true);
            }
        }

        [Fact]
        public void Documento_ElCodigoDeCategoriaNoTomaTextoPegado()
        {
            // tDocumentacion → tNuevo: a text pasted in the numeric category code is refused, as its mask does; it stayed, and each leaving of the box failed on Convert.ToInt32
            using (var ficha = Pantallas.Abrir(new Capa_Presentacion.Comunes.Frm_Documento("COMPANY_DOCUMENTO", "COM_")))
            {
                var codigo = Pantallas.Campo<DevExpress.XtraEditors.TextEdit>(ficha, "TxtCodCategoria");
                codigo.MaskBox.Paste("x1y");
                Assert.Equal("", codigo.Text);
            }
        }

        [Fact]
        public void Documento_LaCategoriaElegidaEnElBuscador()
        {
            // tDocumentacion → tNuevo → the category's search: a double click on a row fills the category; the search (Frm_Buscar.InicializarFoco) focused
            // no row but the grid kept its first one current, and a click on it focused nothing, so neither the double click nor tAceptar chose it
            new DocumentoCategoria { COD_CATEGORIA = 77 }.Delete();
            Entorno.Sql("DELETE FROM USUARIO_PERMISO_CATEGORIA WHERE ID_COMPANY=@ID_COMPANY AND COD_CATEGORIA=77");
            Assert.Equal(1, new DocumentoCategoria { COD_CATEGORIA = 77, DESCRIPCION = "CATEGORIA PRUEBA" }.Insert());
            Assert.Equal(1, new UsuarioPermisoCategoria { COD_USUARIO = Globals.LoggedUserID, COD_CATEGORIA = 77 }.Insert());
            using (var ficha = Pantallas.Abrir(new Capa_Presentacion.Comunes.Frm_Documento("COMPANY_DOCUMENTO", "COM_")))
            {
                Pantallas.Dialogo<Capa_Presentacion.Comunes.Frm_Buscar>(() => Pantallas.Pulsar(ficha.BtBuscarCategoria), buscar => Pantallas.DobleClic(Pantallas.Campo<DevExpress.XtraGrid.GridControl>(buscar, "gridControl"),
                    Pantallas.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(buscar, "gvConsulta").LocateByValue("COD_CATEGORIA", 77)));
                Assert.Equal("77", ficha.TxtCodCategoria.Text);
            }
        }

        [Fact]
        public void Documento_UnClicTrasCerrarSuFichaNoLaAbreOtraVez()
        {
            // tDocumentacion: a double click opens the document; once closed, a single click on the list opens nothing (the double click's release went
            // to the document's window, and Mono took the list's next single press for a double one, so every click reopened the document)
            var documento = new CompanyDocumento { DESCRIPCION = "DOCUMENTO CLIC", FECHA = DateTime.Today, AUTOR = "PRUEBAS", NOMBRE = "clic.txt", ID_GUID = Guid.NewGuid().ToString() };
            Assert.Equal(1, documento.Insert());
            try
            {
                using (var lista = Pantallas.Abrir(new Capa_Presentacion.Modulos.GestorDocumental.Frm_CompanyDocumento_Grid()))
                {
                    var rejilla = lista.gridControlConsulta.Controls.OfType<System.Windows.Forms.DataGridView>().Single();
                    var celda = rejilla.GetCellDisplayRectangle(rejilla.Columns.Cast<System.Windows.Forms.DataGridViewColumn>().First(c => c.Visible).Index, rejilla.RowCount - 1, false);
                    Action<int> pulsar = msg => typeof(System.Windows.Forms.Control).GetMethod("WndProc", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(rejilla, new object[] { System.Windows.Forms.Message.Create(rejilla.Handle, msg, (IntPtr)1, (IntPtr)((celda.Y + 2) << 16 | (celda.X + 2))) });
                    pulsar(0x201); pulsar(0x202);  // the double click's first press and release, its second press (0x203) opens the document
                    Assert.NotNull(Pantallas.Dialogo<Capa_Presentacion.Comunes.Frm_Documento>(() => pulsar(0x203)));
                    Assert.Null(Pantallas.Dialogo<Capa_Presentacion.Comunes.Frm_Documento>(() => pulsar(0x201)));
                }
            }
            finally { documento.Delete(); }
        }
    }

    /// <summary>The accounting link (DropDownEnlaceContable): tEnlaceContable opens Frm_Enlace_Contable, tHistorico the older Frm_EnlaceContable;
    /// both list the invoices of the dates not yet posted and write them for the company's accounting program into the folder chosen, then mark them posted.</summary>
    [Collection("BD")]
    public class EnlaceContableTests
    {
        static readonly System.Reflection.BindingFlags Campos = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic;

        /// <summary>An invoice of 100 + 21% VAT on a day of its own (a random one: runs on the same database leave theirs); the company set up for the program; returns the invoice's code.</summary>
        static string Factura(string programa, DateTime dia, string cuentaCliente, out Capa_Negocio.Cliente cliente)
        {
            Entorno.Sql("UPDATE EMPRESA SET SOFT_CONTABILIDAD=@P0, CUENTA_CONTABLE_VENTAS='70500000', CUENTA_CONTABLE_TIPO='E', DIGITOS_COD_FACTURA=6 WHERE ID_COMPANY=@ID_COMPANY AND COD_EMPRESA=@P1", programa, Globals.Empresa_Activa);
            var grupo = new ClienteGrupo { COD_CLIENTE_GRUPO = new ConsultaClienteGrupo().RecuperaId() + 1, DESCRIPCION = "CONTABLE" };
            Assert.Equal(1, grupo.Insert());
            cliente = new Capa_Negocio.Cliente { COD_CLIENTE = new ConsultaCliente().RecuperaId() + 1, NIF = "B12345674", NOMBRE = "CLIENTE CONTABLE", COD_CLIENTE_GRUPO = grupo.COD_CLIENTE_GRUPO, CUENTA_CONTABLE = cuentaCliente };
            Assert.Equal(1, cliente.Insert());
            var iva = new IVA { COD_IVA = new ConsultaIVA().RecuperaId() + 1, NOMBRE = "GENERAL", POR_IVA = 21m, CUENTA_CONTABLE = "47700021" };
            Assert.Equal(1, iva.Insert());
            string codigo = "0012020-" + new Random().Next(100000, 999999);
            Entorno.Sql("INSERT INTO FACTURA_CABECERA (ID_COMPANY, COD_FACTURA, COD_EMPRESA, SERIE, FECHA, FECHA_VCTO, COD_CLIENTE, CLI_NOMBRE, PAGADO) VALUES (@ID_COMPANY, @P0, @P1, 'A', @P2, @P2, @P3, 'CLIENTE CONTABLE', 'N');"
                + "INSERT INTO FACTURA_CABECERA_TOTALES (ID_COMPANY, COD_FACTURA, COD_EMPRESA, SERIE, TOTAL_BASE, TOTAL_IVA, TOTAL_IMPORTE, TOTAL) VALUES (@ID_COMPANY, @P0, @P1, 'A', 100, 21, 100, 121);"
                + "INSERT INTO FACTURA_CABECERA_TOTALES_IVA (ID_COMPANY, COD_FACTURA, COD_EMPRESA, SERIE, COD_IVA, IMPORTE_BASE, IMPORTE_IVA) VALUES (@ID_COMPANY, @P0, @P1, 'A', @P4, 100, 21);",
                codigo, Globals.Empresa_Activa, dia, cliente.COD_CLIENTE, iva.COD_IVA);
            return codigo;
        }

        /// <summary>Runs accion answering the dialogs it opens: the folder dialog with carpeta, each message box closed.</summary>
        static void Responder(System.Windows.Forms.Form pantalla, Action accion, string carpeta)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (var f in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Visible && f != pantalla).ToList())
                {
                    var carpetas = f.GetType().GetField("owner", Campos)?.GetValue(f) as System.Windows.Forms.FolderBrowserDialog;
                    if (carpetas != null) carpetas.SelectedPath = carpeta;
                    f.DialogResult = System.Windows.Forms.DialogResult.OK;
                    if (carpetas == null) f.Close();
                }
            };
            timer.Start();
            try { accion(); }
            finally { timer.Dispose(); }
        }

        static void Buscar(System.Windows.Forms.Form form, DateTime dia)
        {
            Pantallas.Campo<DevExpress.XtraEditors.DateEdit>(form, "TxtFechaIni").DateTime = dia;
            Pantallas.Campo<DevExpress.XtraEditors.DateEdit>(form, "TxtFechaFin").DateTime = dia;
            Pantallas.Campo<System.Windows.Forms.Button>(form, "BtBuscar").PerformClick();
        }

        [Fact]
        public void EnlaceContable_Sage50_SoloConCuentasYUnaVez()
        {
            // Frm_Enlace_Contable for Sage 50: an invoice whose client has no account is refused; once it has one, Sage_50.txt gets the entry
            // (client debit of the total, sales credit of the base, VAT credit; the slashes of the date blanked as every special character) and the invoice is posted, so the next search leaves it out
            var dia = new DateTime(2001, 1, 1).AddDays(new Random().Next(3650));
            string carpeta = Path.Combine(Path.GetTempPath(), "h7enlace" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(carpeta);
            string codigo = Factura("Sage50", dia, "", out Capa_Negocio.Cliente cliente);
            try
            {
                using (var form = Pantallas.Abrir(new Capa_Presentacion.Modulos.Facturacion.EnlaceContable.Frm_Enlace_Contable()))
                {
                    Buscar(form, dia);
                    var facturas = Pantallas.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gvFacturas");
                    Assert.Equal(1, facturas.RowCount);
                    Assert.Equal("N", facturas.GetRowCellValue(0, "CC_CLIENTE"));
                    var traspasar = Pantallas.Campo<System.Windows.Forms.Button>(form, "BtTraspasarFacturas");
                    Responder(form, traspasar.PerformClick, carpeta);
                    Assert.False(File.Exists(carpeta + "\\Sage_50.txt"));

                    cliente.CUENTA_CONTABLE = "43000001";
                    Assert.Equal(1, cliente.Update());
                    Buscar(form, dia);
                    Responder(form, traspasar.PerformClick, carpeta);
                }
                string[] asiento = File.ReadAllLines(carpeta + "\\Sage_50.txt");
                Assert.Equal(3, asiento.Length);
                Assert.StartsWith("10000|" + dia.ToString("dd MM yyyy") + "|43000001|" + codigo + "|D|121.00|", asiento[0]);
                Assert.StartsWith("10000|" + dia.ToString("dd MM yyyy") + "|70500000|" + codigo + "|H|100.00|", asiento[1]);
                Assert.StartsWith("10000|" + dia.ToString("dd MM yyyy") + "|47700021|" + codigo + "|H|21.00|", asiento[2]);
                using (var form = Pantallas.Abrir(new Capa_Presentacion.Modulos.Facturacion.EnlaceContable.Frm_Enlace_Contable()))
                {
                    Buscar(form, dia);
                    Assert.Equal(0, Pantallas.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gvFacturas").RowCount);
                }
            }
            finally { Entorno.Sql("UPDATE EMPRESA SET SOFT_CONTABILIDAD=NULL WHERE ID_COMPANY=@ID_COMPANY"); }
        }

        [Fact]
        public void EnlaceContableHistorico_Contaplus()
        {
            // Frm_EnlaceContable (tHistorico) for Contaplus 2012: BtTraspasar keeps the folder for the company, writes the client's subaccount (XSubCta.txt)
            // and the invoice's journal lines (XDiario.txt: client for the total, sales for the base, VAT with its rate) and posts the invoice
            var dia = new DateTime(2001, 1, 1).AddDays(new Random().Next(3650));
            string carpeta = Path.Combine(Path.GetTempPath(), "h7enlace" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(carpeta);
            Factura("CONTAPLUS_2012", dia, "43000002", out Capa_Negocio.Cliente cliente);
            try
            {
                using (var form = Pantallas.Abrir(new Capa_Presentacion.Modulos.Facturacion.EnlaceContable.Frm_EnlaceContable()))
                {
                    Buscar(form, dia);
                    Assert.Equal(1, Pantallas.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gvConsulta").RowCount);
                    Pantallas.Campo<System.Windows.Forms.Control>(form, "TxtRutaDirectorioEnlaceContable").Text = carpeta;
                    Responder(form, Pantallas.Campo<System.Windows.Forms.Button>(form, "BtTraspasar").PerformClick, carpeta);
                }
                Assert.Equal(carpeta, new ConsultaEmpresa().RecuperarPathTraspasoContable(Globals.Empresa_Activa));
                Assert.StartsWith("43000002    CLIENTE CONTABLE  ", File.ReadAllLines(carpeta + "\\XSubCta.txt").Single());
                string[] diario = File.ReadAllLines(carpeta + "\\XDiario.txt");
                Assert.Equal(3, diario.Length);
                Assert.StartsWith("000001" + dia.ToString("yyyyMMdd") + "43000002    ", diario[0]);
                Assert.Contains("2          121.00", diario[0]);
                Assert.StartsWith("000001" + dia.ToString("yyyyMMdd") + "70500000    ", diario[1]);
                Assert.StartsWith("000001" + dia.ToString("yyyyMMdd") + "47700021    43000002    ", diario[2]);
                Assert.Contains("21.00", diario[2]);
                Assert.Equal(0, new ConsultaFacturaCabecera().ConsultaGrid(new System.Collections.Generic.Dictionary<string, object> { { "FECHA_MIN", dia }, { "FECHA_MAX", dia }, { "BCONTABILIZADAS", false } }).Rows.Count);
            }
            finally { Entorno.Sql("UPDATE EMPRESA SET SOFT_CONTABILIDAD=NULL WHERE ID_COMPANY=@ID_COMPANY"); }
        }

        [Fact]
        public void EnlaceContableHistorico_A3_UnGrupoDeColumnasPorCodigoDeIva()
        {
            // Frm_EnlaceContable (tHistorico) for A3: an invoice with two VAT codes of the same rate gets two column groups, and the header row
            // names them all up to the total and the operation type (the headers went by distinct rate: one group, the last columns unnamed)
            var dia = new DateTime(2001, 1, 1).AddDays(new Random().Next(3650));
            string carpeta = Path.Combine(Path.GetTempPath(), "h7enlace" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(carpeta);
            string codigo = Factura("A3", dia, "43000003", out Capa_Negocio.Cliente cliente);
            int general = new ConsultaIVA().RecuperaId();
            var iva = new IVA { COD_IVA = general + 1, NOMBRE = "GENERAL BIS", POR_IVA = 21m, CUENTA_CONTABLE = "47700022" };
            Assert.Equal(1, iva.Insert());
            Entorno.Sql("INSERT INTO FACTURA_CABECERA_TOTALES_IVA (ID_COMPANY, COD_FACTURA, COD_EMPRESA, SERIE, COD_IVA, IMPORTE_BASE, IMPORTE_IVA) VALUES (@ID_COMPANY, @P0, @P1, 'A', @P3, 50, 10.5);"
                + "INSERT INTO SERVICIO_TIPO (ID_COMPANY, COD_SERVICIO_TIPO, DESCRIPCION, COLOR, POR_DEFECTO) VALUES (@ID_COMPANY, @P0, 'ENLACE A3', '-1', 0);"
                + "INSERT INTO FACTURA_DETALLE (ID_COMPANY, COD_FACTURA, COD_EMPRESA, SERIE, COD_SERVICIO, TIPO, COD_SERVICIO_TIPO) VALUES (@ID_COMPANY, @P0, @P1, 'A', 1, 'D', @P0);"
                + "INSERT INTO FACTURA_DETALLE_TOTALES_IVA (ID_COMPANY, COD_FACTURA, COD_EMPRESA, SERIE, COD_SERVICIO, TIPO, COD_IVA, IMPORTE_BASE, IMPORTE_IVA) VALUES (@ID_COMPANY, @P0, @P1, 'A', 1, 'D', @P2, 100, 21), (@ID_COMPANY, @P0, @P1, 'A', 1, 'D', @P3, 50, 10.5)",
                codigo, Globals.Empresa_Activa, general, iva.COD_IVA);
            try
            {
                using (var form = Pantallas.Abrir(new Capa_Presentacion.Modulos.Facturacion.EnlaceContable.Frm_EnlaceContable()))
                {
                    Buscar(form, dia);
                    Pantallas.Campo<System.Windows.Forms.Control>(form, "TxtRutaDirectorioEnlaceContable").Text = carpeta;
                    Responder(form, Pantallas.Campo<System.Windows.Forms.Button>(form, "BtTraspasar").PerformClick, carpeta);
                }
                using (var xls = File.OpenRead(Directory.GetFiles(carpeta, "*VOLCANO_A3_*").Single()))
                using (var libro = new ClosedXML.Excel.XLWorkbook(xls))
                {
                    var cabecera = libro.Worksheet(1).Row(1);
                    Assert.StartsWith("tIVA ", cabecera.Cell(9).GetString());
                    Assert.Equal("tTotal", cabecera.Cell(12).GetString());
                    Assert.Equal("Tipo op.", cabecera.Cell(13).GetString());
                }
            }
            finally { Entorno.Sql("UPDATE EMPRESA SET SOFT_CONTABILIDAD=NULL WHERE ID_COMPANY=@ID_COMPANY"); }
        }

        [Fact]
        public void EnlaceContable_CodigoDeClienteConLetras()
        {
            // Frm_Enlace_Contable: letters typed in the client's code and the field left give "not found" and clear it (Convert.ToInt32 threw out of Leave)
            using (var form = Pantallas.Abrir(new Capa_Presentacion.Modulos.Facturacion.EnlaceContable.Frm_Enlace_Contable()))
            {
                var codigo = Pantallas.Campo<System.Windows.Forms.Control>(form, "TxtCodCliente");
                codigo.Text = "abc";
                var aviso = Pantallas.Dialogo<Capa_Presentacion.UserControls.Uc_MessageBox>(() =>
                    typeof(System.Windows.Forms.Control).GetMethod("OnLeave", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(codigo, new object[] { EventArgs.Empty }));
                Assert.NotNull(aviso);
                Assert.Equal("", codigo.Text);
            }
        }
    }
}
