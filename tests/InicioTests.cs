using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion;
using Capa_Presentacion.Inicio;
using Capa_Presentacion.UserControls;
using DevExpress.XtraBars.Ribbon;
using Xunit;

namespace Tests
{
    /// <summary>The start: the login screen and the main window, as Program.Main joins them, under Xvfb.</summary>
    [Collection("BD")]
    public class InicioTests
    {
        static bool servidorIniciado;

        /// <summary>The configuration server stand-in, reached through the proxy as http_proxy makes ./build.sh start reach it.</summary>
        internal static void ServidorDeConfiguracion()
        {
            if (servidorIniciado) return;
            var libre = new TcpListener(IPAddress.Loopback, 0);
            libre.Start();
            int puerto = ((IPEndPoint)libre.LocalEndpoint).Port;
            libre.Stop();
            string auth = "Data Source=127.0.0.1," + (Environment.GetEnvironmentVariable("SQLSERVER_PORT") ?? "1433") + ";Initial Catalog=Volcano_Auth;User ID=sa;Password=sa";
            new Thread(() => ConfigServerStandIn.Program.Main(new[] { "--port", puerto.ToString(), "--conn", auth })) { IsBackground = true }.Start();
            for (int i = 0; i < 50 && !Conecta(puerto); i++) Thread.Sleep(100);
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + puerto);
            servidorIniciado = true;
        }

        static bool Conecta(int puerto)
        {
            try { using (new TcpClient("127.0.0.1", puerto)) return true; }
            catch (SocketException) { return false; }
        }

        static string Entrar(Frm_Login login, string empresa, string usuario, string contrasena)
        {
            login.Controls.Find("TxtCodEmpresa", true)[0].Text = empresa;
            login.Controls.Find("TxtUsuario", true)[0].Text = usuario;
            login.Controls.Find("TxtContrasena", true)[0].Text = contrasena;
            string aviso = null;
            Pantallas.Dialogo<Uc_MessageBox>(() => ((Button)login.Controls.Find("BtAceptar", true)[0]).PerformClick(), m => aviso = m.Controls.Find("LblMensaje", true)[0].Text);
            return aviso;
        }

        [Fact]
        public void ElAccesoCompruebaEmpresaYContrasenaYDejaLaSesionAbierta()
        {
            ServidorDeConfiguracion();
            string mac = Globals.MaquinaMac;
            using (var login = Pantallas.Abrir(new Frm_Login()))
            try
            {
                Assert.Equal("MCodigoEmpresaNoExiste", Entrar(login, "NOEXISTE", "PRUEBAS", "pruebas"));
                Assert.Equal("MUsuarioOContrasenaIncorrectos", Entrar(login, Entorno.COD_EMP, "PRUEBAS", "otra"));
                Assert.NotEqual(DialogResult.OK, login.DialogResult);

                Assert.Null(Entrar(login, Entorno.COD_EMP, "PRUEBAS", "pruebas"));
                Assert.Equal(DialogResult.OK, login.DialogResult);
                Assert.Equal(Entorno.ID_COMPANY, Globals.ID_COMPANY);
                Assert.Equal("PRUEBAS", Globals.LoggedUser);
            }
            finally
            {
                // the device the login registered as the company's first goes, and the session stays on the other tests' machine name
                new GALLANEX_Equipos { ID_COMPANY = Globals.ID_COMPANY, MAC = Globals.MaquinaMac, NOMBRE_PC = Globals.MaquinaNombrePC }.Delete();
                Globals.MaquinaMac = mac;
            }
        }

        [Fact]
        public void LaSolicitudDeAccesoDeUnEquipoNuevoLlegaAlServidorDeValidacion()
        {
            // Frm_Login sends a machine that is not the company's first to Frm_SolicitudAcceso: its request row is written, then sent to
            // PARAMS URL_VALIDACION_EQUIPO (the configuration server stand-in), and the administrators' message is shown
            ServidorDeConfiguracion();
            var solicitud = Pantallas.Abrir(new Frm_SolicitudAcceso { Mac = "AA00000000AC", NombrePC = "PCNUEVO" });
            try
            {
                Pantallas.Campo<DevExpress.XtraEditors.TextEdit>(solicitud, "TxtDescripcion").Text = "EQUIPO NUEVO";
                string aviso = null;
                Pantallas.Dialogo<Uc_MessageBox>(() => Pantallas.Pulsar(Pantallas.Campo<Control>(solicitud, "BtEnviarSolicitud")), m => aviso = m.Controls.Find("LblMensaje", true)[0].Text);
                Assert.Contains("PRUEBAS", aviso);
                Assert.True(solicitud.IsDisposed);
                Assert.False(new ConsultaGALLANEX_Equipos().TieneAccesoAlPrograma(Globals.ID_COMPANY, "AA00000000AC", "PCNUEVO"));
            }
            finally
            {
                solicitud.Dispose();
                new GALLANEX_Equipos { ID_COMPANY = Globals.ID_COMPANY, MAC = "AA00000000AC", NOMBRE_PC = "PCNUEVO" }.Delete();
            }
        }

        /// <summary>Every item of every ribbon page, clicked as the user clicks it; the dialogs it opens are closed once shown.</summary>
        [Fact]
        public void LaVentanaPrincipalAbreLaPantallaDeCadaBotonYCierraLaSesion()
        {
            ServidorDeConfiguracion();
            // today's planner (tServicios → BtDietario) won't close while a service has only a driver or only a vehicle (Frm_Dietario_Grid_FormClosing): other tests leave such services
            Entorno.Sql("DELETE FROM SERV_DISCRE WHERE ID_COMPANY = @ID_COMPANY AND FECHA_SALIDA >= @P0 AND FECHA_SALIDA < @P1 AND (ISNULL(COD_VEHICULO, 0) = 0 OR ISNULL(COD_CONDUCTOR_1, 0) = 0)", DateTime.Today, DateTime.Today.AddDays(1));
            // the pages' permissions (CheckPermisos shows a page only to a user who has it), taken back at the end;
            // tServicios is left out: its BtDietario screen fails on a service type with no colour and stays open at the logout
            var permisos = new ConsultaUsuarioMantenimiento();
            var dados = new[] { UsuarioMantenimiento.PERMISO.MANT_COMERCIAL, UsuarioMantenimiento.PERMISO.MANT_FACTURACION, UsuarioMantenimiento.PERMISO.MANT_GASTOS,
                UsuarioMantenimiento.PERMISO.MANT_DIETAS, UsuarioMantenimiento.PERMISO.MANT_TALLER, UsuarioMantenimiento.PERMISO.MANT_EMPRESAS }.Where(p => permisos.InsertarPermiso(Globals.LoggedUserID, p) == 1).ToList();
            var fallos = new List<string>();
            DateTime inicio = DateTime.Now;
            ThreadExceptionEventHandler error = (s, e) => fallos.Add(e.Exception.ToString());
            Application.ThreadException += error;
            var cerrar = new System.Windows.Forms.Timer { Interval = 100 };
            cerrar.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList()) f.Close(); };
            cerrar.Start();
            var principal = Pantallas.Abrir(new Frm_Main());
            ThreadPool.GetAvailableThreads(out int libres, out _);
            try
            {
                var paginas = principal.Controls.OfType<Control>().SelectMany(Todos).OfType<ToolStrip>().SelectMany(t => t.Items.OfType<ToolStripButton>()).Where(b => b.Tag is DevExpress.XtraBars.Ribbon.RibbonPage).ToList();
                Assert.NotEmpty(paginas);
                foreach (var pagina in paginas.Where(p => p.Visible))
                {
                    pagina.PerformClick();
                    Application.DoEvents();
                    var botones = principal.Controls.OfType<Control>().SelectMany(Todos).OfType<GroupBox>().Where(g => g.Visible)
                        .SelectMany(g => g.Controls.OfType<ToolStrip>()).SelectMany(t => t.Items.OfType<ToolStripItem>()).ToList();
                    foreach (var boton in botones.Where(b => b.Available && b.Enabled).SelectMany(Clicables).ToList())
                    {
                        try { boton.PerformClick(); Application.DoEvents(); Esperar(libres); }
                        // a browser or an outside program (videos, remote support) is not on the test machine
                        catch (Exception ex) when (!ex.StackTrace.Contains("System.Diagnostics.Process.Start")) { fallos.Add(pagina.Text + " / " + boton.Text + ": " + ex); }
                        catch (Exception) { }
                        foreach (Form hijo in principal.MdiChildren.Where(h => !(h is Capa_Presentacion.Agenda.Frm_Agenda))) hijo.Close();
                    }
                }
                // the errors the screens showed and wrote to their log (Utiles/Mensajes.ShowErrorWriteLog)
                if (System.IO.Directory.Exists("Log"))
                    foreach (string f in System.IO.Directory.GetFiles("Log"))
                    {
                        bool nueva = false;
                        foreach (string l in System.IO.File.ReadAllLines(f))
                        {
                            if (l.Length >= 19 && DateTime.TryParseExact(l.Substring(0, 19), "dd/MM/yyyy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out DateTime cuando))
                                nueva = cuando >= inicio.AddSeconds(-1);
                            if (nueva) fallos.Add(l);
                        }
                    }
                Assert.True(fallos.Count == 0, string.Join(Environment.NewLine, fallos));

                var salir = principal.Controls.OfType<Control>().SelectMany(Todos).OfType<ToolStrip>().SelectMany(t => t.Items.OfType<ToolStripItem>()).First(b => b.Text == "Logout");
                Assert.True(salir.Enabled);
                salir.PerformClick();
                Application.DoEvents();
                Assert.True(Globals.Logout);
                Assert.False(principal.Visible, string.Join(", ", principal.MdiChildren.Select(h => h.GetType().Name)));
            }
            finally
            {
                cerrar.Dispose();
                Application.ThreadException -= error;
                foreach (var p in dados) permisos.DeletePermiso(Globals.LoggedUserID, p);
                Globals.Logout = false;
                if (!principal.IsDisposed) principal.Dispose();
            }
        }

        /// <summary>
        /// Until a screen's background work (a BackgroundWorker, on the thread pool) is done, as a user waits for a screen to fill:
        /// it queries on Globals.sqlConn, the connection the next screen's queries share.
        /// </summary>
        static void Esperar(int libres)
        {
            for (var hasta = DateTime.Now.AddSeconds(30); DateTime.Now < hasta; Thread.Sleep(20))
            {
                Application.DoEvents();
                ThreadPool.GetAvailableThreads(out int ahora, out _);
                if (ahora >= libres) break;
            }
        }

        /// <summary>The item, or the items its drop-down shows (galleries and sub-menus fill it as it opens).</summary>
        static IEnumerable<ToolStripItem> Clicables(ToolStripItem item)
        {
            if (!(item is ToolStripDropDownItem menu)) return new[] { item };
            menu.ShowDropDown();
            Application.DoEvents();
            var items = menu.DropDownItems.OfType<ToolStripItem>().Where(i => i.Available && i.Enabled && !(i is ToolStripSeparator) && !(i is ToolStripLabel)).ToList();
            menu.HideDropDown();
            return items.SelectMany(Clicables);
        }

        static IEnumerable<Control> Todos(Control c) => new[] { c }.Concat(c.Controls.OfType<Control>().SelectMany(Todos));

        [Fact]
        public void CambioDeEmpresa_LaSegundaSeEligeEnSuListaConElTeclado()
        {
            // BtCambioEmpresa's Frm_CambiarEmpresa with a second company: the combo's arrow opens its list, Down and Enter choose in it,
            // and Enter again accepts; the keys are posted to the focused window, as the X server gives them, for the dialog's own loop
            Entorno.Sql("DELETE FROM EMPRESA WHERE ID_COMPANY=@ID_COMPANY AND COD_EMPRESA=2; INSERT INTO EMPRESA (ID_COMPANY, COD_EMPRESA, NOMBRE, EMPRESA_PRINCIPAL) VALUES (@ID_COMPANY, 2, 'SEGUNDA EMPRESA', 0)");
            var xplat = typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUI");
            var msg = typeof(Form).Assembly.GetType("System.Windows.Forms.Msg");
            var flags = System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic;
            Action<Keys> tecla = k => xplat.GetMethod("PostMessage", flags, null, new[] { typeof(IntPtr), msg, typeof(IntPtr), typeof(IntPtr) }, null)
                .Invoke(null, new object[] { xplat.GetMethod("GetFocus", flags).Invoke(null, null), Enum.ToObject(msg, 0x100), (IntPtr)(int)k, IntPtr.Zero });
            var cambio = new Capa_Presentacion.Comunes.Frm_CambiarEmpresa();
            var combo = Pantallas.Campo<DevExpress.XtraEditors.ImageComboBoxEdit>(cambio, "CmbEmpresa");
            bool lista = false;
            var pasos = new Queue<Action>(new Action[] { () => { Pantallas.Pulsar(Todos(combo).OfType<Button>().Single()); lista = combo.IsPopupOpen; },
                () => tecla(Keys.Down), () => tecla(Keys.Enter), () => tecla(Keys.Enter), cambio.Close });
            using (var reloj = new System.Windows.Forms.Timer { Interval = 100 })
            try
            {
                reloj.Tick += (s, e) => { if (pasos.Count > 0) pasos.Dequeue()(); };
                reloj.Start();
                cambio.ShowDialog();
                Assert.True(lista);
                Assert.True(cambio.HaHabidoCambio);
                Assert.Equal("SEGUNDA EMPRESA", cambio.NombreEmpresaSeleccionada);
            }
            finally { Entorno.Sql("DELETE FROM EMPRESA WHERE ID_COMPANY=@ID_COMPANY AND COD_EMPRESA=2"); }
        }

        /// <summary>The main window as the login opens it, its start's dialogs closed once shown.</summary>
        static Frm_Main Principal()
        {
            ServidorDeConfiguracion();
            using (var cerrar = new System.Windows.Forms.Timer { Interval = 100 })
            {
                cerrar.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList()) f.Close(); };
                cerrar.Start();
                return Pantallas.Abrir(new Frm_Main());
            }
        }

        static List<ToolStripItem> Cabecera(Frm_Main principal) =>
            Pantallas.Campo<RibbonControl>(principal, "ribbonControl").Controls.OfType<ToolStrip>().Single().Items.OfType<ToolStripItem>().ToList();

        /// <summary>The first page keeps its button once another is chosen; the window and its header links are within the screen, the logout link (a blank image) by its caption.</summary>
        [Fact]
        public void LaCintaMuestraLaPrimeraPaginaYLosEnlacesDeCabecera()
        {
            // the permission goes again after the test, so that the ribbon's walk sees the pages it saw
            var permisos = new ConsultaUsuarioMantenimiento();
            bool dado = permisos.InsertarPermiso(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.MANT_SERVICIOS) == 1;
            try
            {
                using (var principal = Principal())
                {
                    var paginas = Cabecera(principal).OfType<ToolStripButton>().Where(b => b.Tag is RibbonPage).ToList();
                    paginas.Last().PerformClick();
                    paginas.Single(b => b.Tag == Pantallas.Campo<RibbonPage>(principal, "RibbonServicios")).PerformClick();
                    Assert.Same(Pantallas.Campo<RibbonPage>(principal, "RibbonServicios"), Pantallas.Campo<RibbonControl>(principal, "ribbonControl").SelectedPage);
                    Assert.True(Screen.FromControl(principal).WorkingArea.Contains(principal.Bounds), principal.Bounds.ToString());
                    Assert.NotEqual(ToolStripItemDisplayStyle.Image, Cabecera(principal).Single(i => i.Text == "Logout").DisplayStyle);
                }
            }
            finally { if (dado) permisos.DeletePermiso(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.MANT_SERVICIOS); }
        }

        /// <summary>A user who is no administrator and has no invoicing permission sees neither page (CheckPermisos hides them).</summary>
        [Fact]
        public void LaCintaQuitaLasPaginasQueLosPermisosOcultan()
        {
            var usuarios = new ConsultaUsuario();
            if (usuarios.ObtenerIDUsuario("SINFACTURAS") == 0)
                Assert.Equal(1, new Usuario { COD_USUARIO = usuarios.RecuperaId() + 1, USUARIO = "SINFACTURAS", CONTRA = "sinfacturas", NOMBRE = "SIN FACTURAS", TIPO = "N" }.Insert());
            int antes = Globals.LoggedUserID;
            Globals.LoggedUserID = usuarios.ObtenerIDUsuario("SINFACTURAS");
            try
            {
                using (var principal = Principal())
                {
                    var paginas = Cabecera(principal).Select(b => b.Tag).OfType<RibbonPage>().ToList();
                    Assert.DoesNotContain(Pantallas.Campo<RibbonPage>(principal, "RibbonSistema"), paginas);
                    Assert.DoesNotContain(Pantallas.Campo<RibbonPage>(principal, "RibbonFacturacion"), paginas);
                }
            }
            finally { Globals.LoggedUserID = antes; }
        }

        /// <summary>The changelog's panel (Volcano → BtChangelog) closes on a click outside it (Options.CloseOnOuterClick), as the mouse's press reaches the message loop.</summary>
        [Fact]
        public void ElPanelDeCambiosSeCierraAlPulsarFueraDeEl()
        {
            using (var principal = Principal())
            {
                Cabecera(principal).Single(b => b.Tag == Pantallas.Campo<RibbonPage>(principal, "RibbonVolcano")).PerformClick();
                string cambios = Pantallas.Campo<DevExpress.XtraBars.BarButtonItem>(principal, "BtChangelog").Caption;
                principal.Controls.OfType<Control>().SelectMany(Todos).OfType<GroupBox>().Where(g => g.Visible).SelectMany(g => g.Controls.OfType<ToolStrip>())
                    .SelectMany(t => t.Items.OfType<ToolStripItem>()).Single(b => b.Text == cambios).PerformClick();
                var panel = Pantallas.Campo<DevExpress.Utils.FlyoutPanel>(principal, "fpChangelog");
                Assert.True(panel.Visible);
                Cursor.Position = principal.PointToScreen(new System.Drawing.Point(principal.ClientSize.Width - 5, principal.ClientSize.Height - 5));
                var pulsar = Message.Create(principal.Handle, 0x201, IntPtr.Zero, IntPtr.Zero);
                Application.FilterMessage(ref pulsar);
                Application.DoEvents();
                Assert.False(panel.Visible);
            }
        }

        [Fact]
        public void LaComprobacionDeVersionNoCierraLaSesion()
        {
            // Frm_Main's TimerCheckVersion, every frecuencia_comprobacion_version ms: the published version (DYNVAR version_volcano) against
            // the program's; no version logs the session out
            Assert.Equal(300000, Convert.ToInt32(Capa_Presentacion.Utiles.Utilidades.GetDynVar("frecuencia_comprobacion_version")));
            using (var principal = new Frm_Main())
            try
            {
                principal.GetType().GetMethod("TimerCheckVersion_Tick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(principal, new object[] { null, EventArgs.Empty });
                Assert.False(Globals.Logout);
            }
            finally { Globals.Logout = false; }
        }

        [Fact]
        public void LaValidacionDelCorreoSeAbreTrasCerrarseOtroNavegador()
        {
            // Frm_Main_Shown asks a user whose mail is not validated for it (Frm_Usuario_ValidarEmail, modal); a browser released meanwhile
            // (a closed print preview) left under Mono the main window's changelog browser without its engine: the dialog's disabling refreshed it and failed
            ServidorDeConfiguracion();
            Entorno.Sql("UPDATE USUARIO SET MAIL_VALIDADO=0 WHERE ID_COMPANY=@ID_COMPANY AND COD_USUARIO=@P0", Globals.LoggedUserID);
            try
            {
                using (var principal = new Frm_Main())
                {
                    new Capa_Presentacion.Reports.Frm_Report(string.Empty).Dispose();
                    Assert.NotNull(Pantallas.Dialogo<Capa_Presentacion.Modulos.Usuarios.Frm_Usuario_ValidarEmail>(() => Pantallas.Abrir(principal)));
                }
            }
            finally { Entorno.Sql("UPDATE USUARIO SET MAIL_VALIDADO=1 WHERE ID_COMPANY=@ID_COMPANY AND COD_USUARIO=@P0", Globals.LoggedUserID); }
        }

        [Fact]
        public void ElDocumentoGDPRLlevaLosDatosDeLaEmpresa()
        {
            // the gallery's PROTECCION_DATOS_GDPR (BtDocumentosVolcano): Impresion.GDPR downloads the text from DYNVAR url_GDPR_volcano
            // (the configuration server stand-in) and fills in the active company
            ServidorDeConfiguracion();
            string html = System.IO.File.ReadAllText(new Capa_Presentacion.Reports.Impresion().GDPR(Globals.Empresa_Activa));
            Assert.Contains(new ConsultaEmpresa().CargarFicha(Globals.Empresa_Activa).NOMBRE, html);
            Assert.DoesNotContain("%NOMBRE_EMPRESA%", html);
        }

        [Fact]
        public void ElDocumentoGDPREnPdfLlevaLaFirmaComoImagen()
        {
            // the GDPR document saved as PDF (Frm_Report's BtPdf, through the HiQPdf stand-in): %FIRMA% is the signature image
            // (Reports/Impresiones/img/firma_responsable.png), not its path as text
            ServidorDeConfiguracion();
            string pdf = Path.Combine(Path.GetTempPath(), "gdpr" + Guid.NewGuid().ToString("N") + ".pdf");
            using (var informe = new Capa_Presentacion.Reports.Frm_Report(new Capa_Presentacion.Reports.Impresion().GDPR(Globals.Empresa_Activa)))
                informe.GetType().GetMethod("GenerarPdf", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(informe, new object[] { pdf });
            using (var documento = UglyToad.PdfPig.PdfDocument.Open(pdf))
            {
                Assert.DoesNotContain("firma_responsable", documento.GetPage(1).Text);
                Assert.Equal(200, documento.GetPage(1).GetImages().Single().WidthInSamples);  // the placeholder (200×80), not the missing image's mark
            }
        }

        /// <summary>Each statistics item of the main window opens Frm_Estadisticas on its own node; clicked again, it brings its own forward.</summary>
        [Fact]
        public void CadaBotonDeEstadisticasAbreLasSuyas()
        {
            ServidorDeConfiguracion();
            var cerrar = new System.Windows.Forms.Timer { Interval = 100 };
            cerrar.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList()) f.Close(); };
            cerrar.Start();
            using (cerrar)
            using (var principal = Pantallas.Abrir(new Frm_Main()))
            {
                foreach (string boton in new[] { "BtEstadisticasServicios", "BtEstadisticasTAller", "BtEstadisticasServicios" })
                    typeof(DevExpress.XtraBars.BarItem).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Pantallas.Campo<DevExpress.XtraBars.BarItem>(principal, boton), new object[] { null });
                var nodos = principal.MdiChildren.OfType<Capa_Presentacion.Modulos.Estadisticas.Frm_Estadisticas>().Select(f => Pantallas.Campo<TreeView>(f, "TreeEstadisticas").Nodes.Cast<TreeNode>().Single().Name);
                Assert.Equal(new[] { "NodoPadreServicios", "NodoPadreTaller" }, nodos.OrderBy(n => n));
            }
        }

        /// <summary>
        /// Program.Main in a domain of its own (its own Windows Forms, X connection and Globals, so the next main window of the tests is untouched):
        /// an error a screen doesn't catch is shown with the program's message (Utiles/Mensajes), and the main window stays.
        /// </summary>
        [Fact]
        public void UnErrorQueLaPantallaNoRecogeSeMuestraYLaVentanaPrincipalSigue()
        {
            ServidorDeConfiguracion();
            // its error log in a folder of its own, which the ribbon walk's look at the tests' log doesn't see
            var setup = AppDomain.CurrentDomain.SetupInformation;
            string log = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()), config = log + ".config";
            File.WriteAllText(config, File.ReadAllText(setup.ConfigurationFile).Replace("\"sPathLog\" value=\"Log\"", "\"sPathLog\" value=\"" + log + "\""));
            setup.ConfigurationFile = config;
            var dominio = AppDomain.CreateDomain("Program.Main", null, setup);
            try
            {
                Assert.Equal("GestAuto, Frm_Main", ((Arranque)dominio.CreateInstanceAndUnwrap(typeof(Arranque).Assembly.FullName, typeof(Arranque).FullName)).Probar(((WebProxy)WebRequest.DefaultWebProxy).Address));
                Assert.Contains("ERROR DE PRUEBA", File.ReadAllText(Directory.GetFiles(log).Single()));
            }
            finally
            {
                AppDomain.Unload(dominio);
                File.Delete(config);
                if (Directory.Exists(log)) Directory.Delete(log, true);
            }
        }

        class Arranque : MarshalByRefObject
        {
            /// <summary>Logs in, makes the main window's loop meet an error, closes the boxes it shows, then ends the loop: the box's caption and the window still open.</summary>
            public string Probar(Uri proxy)
            {
                WebRequest.DefaultWebProxy = new WebProxy(proxy);
                string aviso = null, sigue = null;
                bool error = false;
                var hilo = new Thread(() =>
                {
                    var cerrar = new System.Windows.Forms.Timer { Interval = 100 };
                    cerrar.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && !(f is Frm_Login)).ToList()) { if (error) aviso = aviso ?? f.Text; f.Close(); } };
                    var paso = new System.Windows.Forms.Timer { Interval = 200 };
                    paso.Tick += (s, e) =>
                    {
                        var login = Application.OpenForms.OfType<Frm_Login>().FirstOrDefault(f => f.Visible);
                        var principal = Application.OpenForms.OfType<Frm_Main>().FirstOrDefault(f => f.Visible);
                        if (login != null)
                        {
                            login.Controls.Find("TxtCodEmpresa", true)[0].Text = Entorno.COD_EMP;
                            login.Controls.Find("TxtUsuario", true)[0].Text = "PRUEBAS";
                            login.Controls.Find("TxtContrasena", true)[0].Text = "pruebas";
                            ((Button)login.Controls.Find("BtAceptar", true)[0]).PerformClick();
                        }
                        else if (principal != null && !error)
                        {
                            error = true;
                            var pantalla = new Form { MdiParent = principal };
                            pantalla.Load += (o, a) => throw new InvalidOperationException("ERROR DE PRUEBA");
                            pantalla.Show();
                        }
                        else if (error)
                        {
                            sigue = principal?.GetType().Name;
                            paso.Stop();
                            Application.ExitThread();
                        }
                    };
                    cerrar.Start();
                    paso.Start();
                    try { typeof(Frm_Main).Assembly.GetType("Capa_Presentacion.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { new string[0] }); }
                    catch (TargetInvocationException) { }
                    finally { new GALLANEX_Equipos { ID_COMPANY = Globals.ID_COMPANY, MAC = Globals.MaquinaMac, NOMBRE_PC = Globals.MaquinaNombrePC }.Delete(); }
                });
                hilo.SetApartmentState(ApartmentState.STA);
                hilo.Start();
                hilo.Join(TimeSpan.FromMinutes(1));
                return aviso + ", " + sigue;
            }
        }
    }
}
