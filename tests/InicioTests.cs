using System;
using System.Collections.Generic;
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

        /// <summary>Every item of every ribbon page, clicked as the user clicks it; the dialogs it opens are closed once shown.</summary>
        [Fact]
        public void LaVentanaPrincipalAbreLaPantallaDeCadaBotonYCierraLaSesion()
        {
            ServidorDeConfiguracion();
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
    }
}
