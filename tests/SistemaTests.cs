/*
 * xUnit tests drive the users, access and administration features through the business classes and
 * through the WinForms screens themselves, then check the database rows and the Globals those
 * features leave behind. Every test is in the "BD" collection, so xUnit runs them one at a time
 * against one shared database. Many tests switch Globals such as ID_COMPANY, LoggedUserID,
 * ServerID, Version or the default web proxy, and put the old value back in a finally block so a
 * failed assertion doesn't carry into the next test. Screens are opened with Abrir and their
 * controls are reached by name through Campo. Buttons are pressed with this class's Pulsar, which
 * closes any modal box the click raises, while Pantallas.Pulsar and Dialogo are used where a box
 * must stay open to be read. Some tests start outside processes or local HTTP listeners and point
 * settings at them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Capa_Negocio;
using DevExpress.XtraEditors;
using Xunit;
using static Tests.Pantallas;

namespace Tests
{
    /// <summary>Users and access: the users' screen (BtUsuarios), the login's checks and configuration, devices (BtEquipos), modules (BtModulos),
    /// the audit (BtAuditoria), the last accesses (BtLogsLogins), registering a company (BtAltaCompany), changing company (BtCambioEmpresa),
    /// the virtual office's accesses (BtLogsAccesos), the data transferred (BtLogTransferencias), SQL statements for every server (BtSQL), restoring grid columns (BtRestaurarColumnas), the drivers' app tokens (BtConductorTokens),
    /// the settings (BtConfiguraciones), training companies (BtAltaCompanyFormaciones), missing translations (BtnRecursosRestantes), the invoices of the program's provider (BtMisFacturas),
    /// the anti-fraud audit (DropDownLeyAntifraude), the versions in use (BtEstadoVersiones), the GDPR document (DropDownDocumentosVolcano), the documentation index (BtDocumentacion).</summary>
    [Collection("BD")]
    public class SistemaTests
    {
        /// <summary>Runs accion closing the messages it shows.</summary>
        static T Cerrando<T>(Func<T> accion)
        {
            // A WinForms Timer ticks on the UI thread only while messages are being pumped. A
            // modal box shown by accion runs its own message loop, so every 50 ms the tick closes
            // whatever visible modal forms are open, and accion returns instead of waiting for a
            // click.
            var timer = new Timer { Interval = 50 };
            // The visible modal forms are copied into a list before they are closed, because
            // closing a form changes Application.OpenForms while it is being enumerated.
            timer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToList().ForEach(f => f.Close());
            timer.Start();
            // accion's value is returned unchanged. The finally disposes the timer even when
            // accion throws, so no later code has its dialogs closed by this timer.
            try { return accion(); }
            finally { timer.Dispose(); }
        }

        /// <summary>
        /// Hides the statically imported Pantallas.Pulsar behind a by-name overload: the control
        /// named boton is looked up on pantalla and clicked inside Cerrando, so any confirmation or
        /// error box it raises is closed. The 0 only lets the void click fit Cerrando's Func.
        /// </summary>
        static void Pulsar(Form pantalla, string boton) => Cerrando(() => { Pantallas.Pulsar(Campo<Control>(pantalla, boton)); return 0; });

        /// <summary>
        /// Makes a normal user (TIPO "N") whose login name and display name are both nombre.
        /// </summary>
        static Usuario NuevoUsuario(string nombre, string contra)
        {
            // The code is one past RecuperaId's value. If that code were already taken, Insert
            // would not return 1 and the assertion below stops the test.
            var usuario = new Usuario { COD_USUARIO = new ConsultaUsuario().RecuperaId() + 1, USUARIO = nombre, CONTRA = contra, NOMBRE = nombre, TIPO = "N" };
            Assert.Equal(1, usuario.Insert());
            return usuario;
        }

        [Fact]
        public void Usuario_AltaPermisoListadoYBaja()
        {
            // Frm_Usuario: next code, Insert, a permission toggled by double click; Frm_Usuario_Grid.CargarDatos and its delete
            Usuario usuario = NuevoUsuario("PRUEBA_USR", "secreta");
            // Permissions are rows that pair a user code with a PERMISO value.
            var permisos = new ConsultaUsuarioMantenimiento();
            // The first grant inserts one row. Granting the same permission again returns 0, so a
            // user never holds the same permission twice.
            Assert.Equal(1, permisos.InsertarPermiso(usuario.COD_USUARIO, UsuarioMantenimiento.PERMISO.CLIENTES));
            Assert.Equal(0, permisos.InsertarPermiso(usuario.COD_USUARIO, UsuarioMantenimiento.PERMISO.CLIENTES));
            Assert.True(permisos.ExisteRelacion(usuario.COD_USUARIO, UsuarioMantenimiento.PERMISO.CLIENTES));

            // An empty filter dictionary lists every user.
            DataTable grid = new ConsultaUsuario().ConsultaGrid(new Dictionary<string, object>());
            Assert.Contains(grid.Rows.Cast<DataRow>(), r => (string)r["USUARIO"] == "PRUEBA_USR");

            // Deleting the user also removes its permissions, as the last ExisteRelacion check
            // shows.
            Assert.Equal(1, usuario.Delete());
            Assert.False(new ConsultaUsuario().Existe(usuario.COD_USUARIO));
            Assert.False(permisos.ExisteRelacion(usuario.COD_USUARIO, UsuarioMantenimiento.PERMISO.CLIENTES));
        }

        [Fact]
        public void Usuario_ElNuevoEntraConLaContrasenaTecleada()
        {
            // Frm_Usuario (BtUsuarios → tNuevo): the new user logs in with the password typed in its screen
            using (var ficha = Abrir(new Capa_Presentacion.Modulos.Usuarios.Frm_Usuario()))
            {
                // The screen's own text boxes are filled, so the password passes through whatever
                // the screen does to it before saving.
                Campo<TextEdit>(ficha, "TxtUsuario").Text = "PRUEBA_ALTA";
                Campo<TextEdit>(ficha, "TxtNombre").Text = "PRUEBA ALTA";
                Campo<TextEdit>(ficha, "TxtMail").Text = "alta@example.com";
                Campo<TextEdit>(ficha, "TxtContrasena").Text = "Abcdef1!";
                // Aceptar is pressed inside Cerrando, so any box it raises is closed. The using
                // block disposes the screen afterwards.
                Pulsar(ficha, "BtAceptar");
            }
            var consulta = new ConsultaUsuario();
            // The new user's code is read back by its login name.
            int cod = consulta.ObtenerIDUsuario("PRUEBA_ALTA");
            // The delete runs only for a code above 0, so a screen that saved nothing leaves
            // nothing to clean up.
            try { Assert.True(consulta.Login("PRUEBA_ALTA", "Abcdef1!")); }
            finally { if (cod > 0) new Usuario { COD_USUARIO = cod }.Delete(); }
        }

        [Fact]
        public void Usuario_NuevoRecibeLaClavePorCorreoYLaValida()
        {
            // the demo company of database/seed.sql, a user made in the users' screen; its first login's dialog (Frm_Usuario_ValidarEmail) mails the key
            // through the company's account to the mail server stand-in, as ./build.sh start runs it (stubs/maildev, npm ci there)
            string buzon = Path.Combine(Path.GetTempPath(), "buzon" + Guid.NewGuid().ToString("N")), puerto = Environment.GetEnvironmentVariable("SMTP_PORT") ?? "2525";
            var servidor = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("node", "\"" + Path.Combine(Globals.DirectorioInstalacion, "../../../stubs/maildev/node_modules/maildev/dist/bin/maildev.js")
                + "\" --ip 127.0.0.1 --smtp " + puerto + " --disable-web --silent --mail-directory \"" + buzon + "\" --incoming-user demo@example.com --incoming-pass demo") { UseShellExecute = false });
            // The company and the logged user are saved so the finally can restore them, since the
            // dialog and the validation read both from Globals.
            int company = Globals.ID_COMPANY, logueado = Globals.LoggedUserID;
            // The key is mailed through company 100's account, so the company is switched before
            // anything is sent.
            Globals.ID_COMPANY = 100;
            // MAIL is the address the key goes to. The user is built before the try so the finally
            // can always delete it.
            var usuario = new Usuario { COD_USUARIO = new ConsultaUsuario().RecuperaId() + 1, USUARIO = "NUEVO_MAIL", CONTRA = "nuevo", NOMBRE = "NUEVO", TIPO = "N", MAIL = "nuevo@example.com" };
            try
            {
                Assert.Equal(1, usuario.Insert());
                // The dialog validates the logged user's e-mail, so the new user becomes the
                // logged one.
                Globals.LoggedUserID = usuario.COD_USUARIO;
                // Waits for maildev to accept connections: up to 100 attempts 100 ms apart, about
                // ten seconds in all, stopping at the first connection that opens.
                for (int i = 0; i < 100; i++)
                    try { new System.Net.Sockets.TcpClient("127.0.0.1", int.Parse(puerto)).Close(); break; }
                    catch (System.Net.Sockets.SocketException) { System.Threading.Thread.Sleep(100); }
                using (var validar = Abrir(new Capa_Presentacion.Modulos.Usuarios.Frm_Usuario_ValidarEmail(usuario.COD_USUARIO)))
                {
                    // The two buttons are taken by position in the dialog's first container: index
                    // 0 sends the key and index 1 checks it.
                    var botones = validar.Controls[0].Controls.OfType<SimpleButton>().ToList();
                    string aviso = null;
                    // Dialogo presses the send button and reads LblMensaje from the message box
                    // that appears. The test expects that text to be the label key tEnviado.
                    Dialogo<Capa_Presentacion.UserControls.Uc_MessageBox>(() => Pantallas.Pulsar(botones[0]), m => aviso = m.Controls.Find("LblMensaje", true)[0].Text);
                    Assert.Equal("tEnviado", aviso);
                    // Single needs exactly one mail in the mailbox, so a missing send or a second
                    // send fails here.
                    string correo = File.ReadAllText(Directory.GetFiles(buzon, "*.eml").Single());
                    Assert.Contains("To: nuevo@example.com", correo);
                    // The key is the first run of six digits after ": " in the raw mail. When
                    // nothing matches, Groups[1] is empty and the check below fails.
                    Campo<TextEdit>(validar, "TxtClave").Text = System.Text.RegularExpressions.Regex.Match(correo, @": (\d{6})").Groups[1].Value;
                    Pantallas.Pulsar(botones[1]);
                    // DialogResult.OK after the check button means the typed key was accepted.
                    Assert.Equal(DialogResult.OK, validar.DialogResult);
                    // UsuarioTieneEmailValidado reads the logged user, who is still the new one at
                    // this point.
                    Assert.True(Capa_Presentacion.Utiles.Utilidades.UsuarioTieneEmailValidado());
                }
            }
            finally
            {
                // The cleanup deletes the user, restores both globals, stops maildev and removes
                // its mailbox folder, even after a failed assertion.
                usuario.Delete();
                Globals.ID_COMPANY = company;
                Globals.LoggedUserID = logueado;
                servidor.Kill();
                if (Directory.Exists(buzon)) Directory.Delete(buzon, true);
            }
        }

        [Fact]
        public void Login_RechazaEmpresaDesconocidaContrasenaErroneaYUsuarioDeshabilitado()
        {
            // ExisteCodEmpresa and LicenciaCaducada both take the company code typed at login. An
            // unknown code counts as an expired licence, so it is refused by both checks.
            var login = new Login();
            Assert.True(login.ExisteCodEmpresa(Entorno.COD_EMP));
            Assert.False(login.ExisteCodEmpresa("NO_EXISTE"));
            Assert.False(login.LicenciaCaducada(Entorno.COD_EMP));
            Assert.True(login.LicenciaCaducada("NO_EXISTE"));

            Usuario usuario = NuevoUsuario("PRUEBA_LOGIN", "buena");
            try
            {
                var consulta = new ConsultaUsuario();
                // The right password logs in and a wrong one doesn't, while the user is still
                // enabled.
                Assert.True(consulta.Login("PRUEBA_LOGIN", "buena"));
                Assert.False(consulta.Login("PRUEBA_LOGIN", "mala"));
                // The user is disabled and saved with CONTRA emptied, the same way the support
                // user is saved further down. The login with the right password must then fail.
                usuario.USUARIO_DESHABILITADO = true;
                usuario.CONTRA = "";
                Assert.Equal(1, usuario.Update());
                Assert.False(consulta.Login("PRUEBA_LOGIN", "buena"));
            }
            finally { usuario.Delete(); }
        }

        [Fact]
        public void Modulos_AccesoSoloHastaLaFechaDeExpiracion()
        {
            // Frm_Modulos: a module granted until a date (ModulosAcceso.Insert/Update), checked by TieneAcceso, cached per session
            var modulo = new ModulosAcceso { ID_MODULO = (int)Modulos.MODULO.IMPORTACION_XML_IBEROSERVICES, ID_COMPANY = Globals.ID_COMPANY, FECHA_EXPIRACION = DateTime.Today.AddDays(1) };
            // TieneAcceso keeps its answer in Globals._SESSION under "MODULO_" plus the module id,
            // so the test removes that entry whenever it needs a fresh read.
            string clave = "MODULO_" + modulo.ID_MODULO;
            var accesos = new ConsultaModulosAcceso();
            try
            {
                // Clears any answer cached by earlier code before the first check.
                Globals._SESSION.Remove(clave);
                Assert.False(accesos.TieneAcceso(Modulos.MODULO.IMPORTACION_XML_IBEROSERVICES, Globals.ID_COMPANY));
                Assert.Equal(1, modulo.Insert());
                // Still false right after the Insert, because the earlier false answer is served
                // from the cache.
                Assert.False(accesos.TieneAcceso(Modulos.MODULO.IMPORTACION_XML_IBEROSERVICES, Globals.ID_COMPANY));
                Globals._SESSION.Remove(clave);
                // With the cache cleared, an expiry of tomorrow grants access.
                Assert.True(accesos.TieneAcceso(Modulos.MODULO.IMPORTACION_XML_IBEROSERVICES, Globals.ID_COMPANY));

                // Worked case: an expiry of today gives no access, so a module is usable only on
                // days before FECHA_EXPIRACION.
                modulo.FECHA_EXPIRACION = DateTime.Today;
                Assert.Equal(1, modulo.Update());
                Globals._SESSION.Remove(clave);
                Assert.False(accesos.TieneAcceso(Modulos.MODULO.IMPORTACION_XML_IBEROSERVICES, Globals.ID_COMPANY));
            }
            finally
            {
                // The grant and its cached answer are removed even when an assertion fails, so no
                // later test sees either.
                modulo.Delete();
                Globals._SESSION.Remove(clave);
            }
        }

        [Fact]
        public void Auditoria_BorrarUnServicioQuedaRegistradoConSuCliente()
        {
            // Deleting a discretionary service audits it (DELETE_DISCRE, with the client's name); Frm_Auditor_Grid lists it and restores the service from it
            var servicio = new ServicioDiscrecional { DESCRIPCION = "SERVICIO AUDITADO", COD_CLIENTE = Entorno.Cliente(), FECHA_SALIDA = DateTime.Today, HORA_SALIDA = DateTime.Today, FECHA_LLEGADA = DateTime.Today, HORA_LLEGADA = DateTime.Today };
            // The service is inserted and deleted straight away. The delete writes the audit row
            // that is checked below.
            Assert.Equal(1, servicio.Insert());
            Assert.Equal(1, servicio.Delete());

            // Sorting by FECHA_HORA descending over rows 0 to int.MaxValue puts the newest audit
            // entry first, which is the delete just made.
            DataRow registro = new ConsultaAuditoria().ConsultaGrid(null, "FECHA_HORA ", "DESC", 0, int.MaxValue).Rows.Cast<DataRow>().First();
            Assert.Equal("DELETE_DISCRE", registro["TIPO"]);
            // MAQUINA holds the name of the machine that ran the delete.
            Assert.Equal(Environment.MachineName, registro["MAQUINA"]);
            // The JSON in DATOS carries the client's name next to the service's own fields.
            Assert.Contains("\"CLIENTE_NOMBRE\": \"CLIENTE\"", (string)registro["DATOS"]);
            // JsonToObjeto rebuilds a ServicioDiscrecional from DATOS by its audit type, which is
            // how the grid restores a deleted service. The code and description must survive that
            // round trip.
            var restaurado = (ServicioDiscrecional)new Auditoria("CONSULTA", null).JsonToObjeto("DELETE_DISCRE", (string)registro["DATOS"]);
            Assert.Equal(servicio.COD_SERV_DISCRE, restaurado.COD_SERV_DISCRE);
            Assert.Equal("SERVICIO AUDITADO", restaurado.DESCRIPCION);
        }

        [Fact]
        public void Login_ElPrimerEquipoEntraYLosDemasEsperanValidacion()
        {
            // Frm_Login: a device not validated enters only when it is the company's first (then saved validated); others wait (Frm_SolicitudAcceso)
            var equipos = new ConsultaGALLANEX_Equipos();
            // The company must start with no devices, otherwise EsPrimerEquipo is false.
            Assert.True(equipos.EsPrimerEquipo(Globals.ID_COMPANY));
            // Devices are keyed by company, MAC and PC name. The first one is saved already
            // validated with no key, which is how the login stores a company's first device.
            var primero = new GALLANEX_Equipos { ID_COMPANY = Globals.ID_COMPANY, MAC = "AA0000000001", NOMBRE_PC = "PC1", DESCRIPCION = "PC1", VALIDADO = true, CLAVE_VALIDACION = "", VERSION = Globals.Version };
            // The second is saved with VALIDADO false and a validation key, like a device waiting
            // for approval.
            var segundo = new GALLANEX_Equipos { ID_COMPANY = Globals.ID_COMPANY, MAC = "AA0000000002", NOMBRE_PC = "PC2", DESCRIPCION = "PC2", VALIDADO = false, CLAVE_VALIDACION = "1234", VERSION = Globals.Version };
            try
            {
                Assert.Equal(1, primero.Insert());
                Assert.True(equipos.TieneAccesoAlPrograma(Globals.ID_COMPANY, "AA0000000001", "PC1"));
                Assert.False(equipos.EsPrimerEquipo(Globals.ID_COMPANY));
                Assert.Equal(1, segundo.Insert());
                Assert.True(equipos.Existe(Globals.ID_COMPANY, "AA0000000002", "PC2"));
                // A device that exists but isn't validated still has no access.
                Assert.False(equipos.TieneAccesoAlPrograma(Globals.ID_COMPANY, "AA0000000002", "PC2"));
                segundo.VALIDADO = true;
                // Once VALIDADO is saved as true, the same device gets in.
                Assert.Equal(1, segundo.Update());
                Assert.True(equipos.TieneAccesoAlPrograma(Globals.ID_COMPANY, "AA0000000002", "PC2"));
            }
            finally
            {
                // Both devices are deleted, so later tests find the company with no devices again.
                primero.Delete();
                segundo.Delete();
            }
        }

        [Fact]
        public void AltaCompany_SoloDesdeLaCompanyDeAdministracion()
        {
            // Frm_Auth (BtAltaCompany): Company.Insert writes AUTH first, which only the administration company (9999) may do
            var company = new Capa_Negocio.Administracion.Company { ID_COMPANY = 7702, PAIS = "ES" };
            // AUTH gets a code, a server and an expiry a year away. Globals.ID_COMPANY stays the
            // tests' own company, not the administration one.
            company.AUTH.ID_COMPANY = 7702; company.AUTH.COD_EMP = "NUEVA7702"; company.AUTH.ID_SERVIDOR = Entorno.ID_COMPANY; company.AUTH.FECHA_EXP = DateTime.Today.AddYears(1);
            // Insert returns false outside the administration company. The next checks confirm
            // that nothing was written: no company answers to the new code, and the test expects
            // -1 from AUTH.Delete.
            Assert.False(company.Insert(false, false, null));
            Assert.False(new Login().ExisteCodEmpresa("NUEVA7702"));
            Assert.Equal(-1, company.AUTH.Delete());
        }

        [Fact]
        public void AltaCompany_CreaLaCompanyEnAmbasBasesDeDatos()
        {
            // Frm_Auth.Aceptar (BtAltaCompany, company 9999): Company.Insert writes AUTH, CONFIG and the read-only tables in one transaction
            // on the authorisation database while STORED_ALTA_COMPANY creates the company in its own database in another; then Company.Delete
            var company = new Capa_Negocio.Administracion.Company { ID_COMPANY = 7703, PAIS = "ES" };
            // AUTH and CONFIG must carry the same new id.
            company.AUTH.ID_COMPANY = company.CONFIG.ID_COMPANY = 7703; company.AUTH.COD_EMP = "NUEVA7703"; company.AUTH.TIPO_EMPRESA = "E";
            // The new company's data and its storage both use the tests' own server.
            company.AUTH.ID_SERVIDOR = company.AUTH.ID_SERVIDOR_ALMACENAMIENTO = Entorno.ID_COMPANY; company.AUTH.FECHA_EXP = DateTime.Today.AddYears(1);
            // Globals.ID_COMPANY is switched to the administration company, which Insert requires.
            // The finally switches it back.
            Globals.ID_COMPANY = 9999;
            try
            {
                Assert.True(company.Insert(true, false, null));
                Assert.True(new Login().ExisteCodEmpresa("NUEVA7703"));
                // FACTURA_CABECERA is among the new company's read-only tables.
                Assert.Contains("FACTURA_CABECERA", new ConsultaAuthTablasStoredsReadonly().ListTablasStoredsReadOnly(7703));
                // The storage server resolves to a row whose TIPO is "LOCAL".
                Assert.Equal("LOCAL", new Capa_Negocio.Administracion.ConsultaAuth().RecuperaServidorAlmacenamiento(7703).Rows[0]["TIPO"]);
                // Switching Globals.ID_COMPANY makes the queries read the new company's database,
                // where company 1 must now exist. The id is then switched back to 9999 for the
                // delete.
                Globals.ID_COMPANY = 7703;
                Assert.True(new ConsultaEmpresa().Existe(1));
                Globals.ID_COMPANY = 9999;
                Assert.True(company.Delete());
                Assert.False(new Login().ExisteCodEmpresa("NUEVA7703"));
                Assert.True(company.Insert(true, false, null));  // its id is free again: the removal took its read-only tables too
                Assert.True(company.Delete());
            }
            finally
            {
                Globals.ID_COMPANY = Entorno.ID_COMPANY;
                // Removes anything a failed step left behind, child rows first: read-only tables,
                // then CONFIG, then AUTH.
                Autorizacion("DELETE FROM AUTH_TABLAS_STOREDS_READONLY WHERE ID_COMPANY=7703; DELETE FROM CONFIG WHERE ID_COMPANY=7703; DELETE FROM AUTH WHERE ID_COMPANY=7703");
            }
        }

        [Fact]
        public void CambioEmpresa_NoOfreceLasEmpresasProhibidasAlUsuario()
        {
            // Frm_Usuario's forbidden companies (UsuarioEmpresaProhibida); the company list of the login and BtCambioEmpresa (ConsultaEmpresa.CargarGrid(user))
            var consulta = new ConsultaEmpresa();
            // A second company with the next free code, so the user can choose something besides
            // the active company.
            var otra = new Empresa { COD_EMPRESA = consulta.RecuperaId() + 1, NOMBRE = "FILIAL" };
            Assert.Equal(1, otra.Insert());
            Usuario usuario = NuevoUsuario("PRUEBA_EMPRESAS", "clave");
            // The forbidding row is built here but inserted only after the first listing.
            var prohibida = new UsuarioEmpresaProhibida { COD_USUARIO = usuario.COD_USUARIO, COD_EMPRESA = otra.COD_EMPRESA };
            try
            {
                // Before the prohibition, the user is offered the new company.
                Assert.Contains(consulta.CargarGrid(usuario.COD_USUARIO), e => e.COD_EMPRESA == otra.COD_EMPRESA);
                Assert.Equal(1, prohibida.Insert());
                Assert.DoesNotContain(consulta.CargarGrid(usuario.COD_USUARIO), e => e.COD_EMPRESA == otra.COD_EMPRESA);
                // The active company stays in the list even though another company is forbidden.
                Assert.Contains(consulta.CargarGrid(usuario.COD_USUARIO), e => e.COD_EMPRESA == Globals.Empresa_Activa);
                // With -1 as the user, the list applies no user's prohibitions and still holds the
                // forbidden company.
                Assert.Contains(consulta.CargarGrid(-1), e => e.COD_EMPRESA == otra.COD_EMPRESA);
            }
            finally
            {
                prohibida.Delete();
                usuario.Delete();
                // The company row is removed with raw SQL limited to the tests' company, after the
                // prohibition and the user that point to it.
                Entorno.Sql("DELETE FROM EMPRESA WHERE ID_COMPANY=@ID_COMPANY AND COD_EMPRESA=@P0", otra.COD_EMPRESA);
            }
        }

        [Fact]
        public void UltimosAccesos_RegistraLaEntradaYOcultaLosUsuariosVolcano()
        {
            // Frm_Main_Load records each entry (GALLANEX_Logins.InsertarLog); BtLogsLogins lists them by user, VOLCANO users left out
            var logins = new GALLANEX_Logins();
            // The row count before logging, to compare with afterwards.
            int antes = logins.ConsultaGrid().Rows.Count;
            logins.InsertarLog();
            // Rows[0] is taken to be the entry just logged.
            DataRow ultimo = logins.ConsultaGrid().Rows[0];
            // Worked count: one InsertarLog adds exactly one row.
            Assert.Equal(antes + 1, logins.ConsultaGrid().Rows.Count);
            // The user name comes from the logged user's NOMBRE, which is PRUEBAS for the tests'
            // user.
            Assert.Equal("PRUEBAS", ultimo["NOMBRE_USUARIO"]);
            Assert.Equal(Environment.MachineName, ultimo["NOMBRE_PC"]);

            // A user whose NOMBRE carries the support suffix. CONTRA is emptied before Update, as
            // in the login test.
            Usuario soporte = NuevoUsuario("SOPORTE", "clave");
            soporte.NOMBRE = "SOPORTE VOLCANO";
            soporte.CONTRA = "";
            Assert.Equal(1, soporte.Update());
            int yo = Globals.LoggedUserID;
            try
            {
                // InsertarLog records the logged user, so the logged user is switched for one call
                // and restored in the finally.
                Globals.LoggedUserID = soporte.COD_USUARIO;
                logins.InsertarLog();
            }
            finally { Globals.LoggedUserID = yo; }
            // The count is still antes + 1, so the support user's entry is not shown in the grid.
            Assert.Equal(antes + 1, logins.ConsultaGrid().Rows.Count);
            soporte.Delete();
        }

        [Fact]
        public void Login_CargaLaConfiguracionDeLaEmpresa()
        {
            // Frm_Login's last step, Globals.InicializarVariablesGlobals: CONFIG (authorisation database), COMPANY_CONFIG and DYNVAR
            var p = new ListaParamsProc();
            // @ID is the tests' company in the authorisation database.
            p.Add("ID", System.Data.SqlDbType.Int, Entorno.ID_COMPANY);
            // CONFIG lives in the authorisation database and is reached through
            // Globals.sqlConnAuth. A result of -1 from EjecutarComandoSQL means the command
            // failed.
            Assert.NotEqual(-1, InterfaceSQL.EjecutarComandoSQL("UPDATE CONFIG SET sAppVehiculosVisiblesDietario='12', sAppLang='ca-ES', sAppHoraFormat='HH:mm', sCompresionEscaneo='40' WHERE ID_COMPANY=@ID", p, Globals.sqlConnAuth));
            // The current row is kept so its values can be written back in the finally.
            CompanyConfig antes = new ConsultaCompanyConfig().CargarFicha(Entorno.ID_COMPANY);
            const string cambio = "UPDATE COMPANY_CONFIG SET NUM_DIAS_AVISO_CADUCIDADES=@P0, LITERAL_IMPUESTO=@P1, MONEDA_SUFIJO=' €' WHERE ID_COMPANY=@ID_COMPANY";
            // The UPDATE returns 1 when the company already has a COMPANY_CONFIG row. habia
            // records this, so the finally either restores the old values or deletes the row
            // inserted here.
            bool habia = Entorno.Sql(cambio, 45, "IGIC") == 1;
            // When there is no row, one is inserted with the same 45, IGIC and currency suffix, so
            // the assertions hold in both cases.
            if (!habia)
                Entorno.Sql("INSERT INTO COMPANY_CONFIG (ID_COMPANY, NUM_DIAS_SERVICIOS_CERCANOS, NUM_DIAS_AVISO_CADUCIDADES, LITERAL_IMPUESTO, LITERAL_NIF, MONEDA_PREFIJO, MONEDA_SUFIJO, GLOBAL_PASS) VALUES (@ID_COMPANY, 3, 45, 'IGIC', 'CIF', '', ' €', '')");
            // InicializarVariablesGlobals sets TimeLimitChivatoSql, so the old value is saved and
            // restored.
            decimal limite = Globals.TimeLimitChivatoSql;
            try
            {
                Globals.InicializarVariablesGlobals();
                // The stored string '12' comes back as the int 12.
                Assert.Equal(12, Globals.AppVehiculosVisiblesDietario);
                // Worked case: sAppLang 'ca-ES' gives AppCodIdioma "ES", the part after the
                // hyphen.
                Assert.Equal("ES", Globals.AppCodIdioma);
                Assert.Equal(45, Globals.AppNumDiasAvisoCaducidades);
                Assert.Equal("IGIC", Globals.LiteralImpuesto);
                Assert.Equal(" €", Globals.MonedaSufijo);
                Assert.True(Globals.TimeLimitChivatoSql > 0);
            }
            finally
            {
                Globals.TimeLimitChivatoSql = limite;
                if (habia) Entorno.Sql(cambio, antes.NUM_DIAS_AVISO_CADUCIDADES, antes.LITERAL_IMPUESTO);
                else Entorno.Sql("DELETE FROM COMPANY_CONFIG WHERE ID_COMPANY=@ID_COMPANY");
            }
        }

        static void Autorizacion(string sql, params object[] valores)
        {
            var p = new ListaParamsProc();
            p.Add("ID", SqlDbType.Int, Entorno.ID_COMPANY);
            // DateTime values are sent as DateTime and every other value as NVarChar. For that
            // reason the training companies test passes its numeric id as a string.
            for (int i = 0; i < valores.Length; i++) p.Add("P" + i, valores[i] is DateTime ? SqlDbType.DateTime : SqlDbType.NVarChar, valores[i]);
            // -1 is the failure result, and it fails the test.
            Assert.NotEqual(-1, InterfaceSQL.EjecutarComandoSQL(sql, p, Globals.sqlConnAuth));
        }

        [Fact]
        public void LogsAccesos_EntradasALaOficinaVirtualPorEmpresaYDiaSinLasDeVolcano()
        {
            // Frm_Log_Accesos: one row per company (GetIdCompanyDescripcion) and its accesses of the last 93 days by day and type (GetCompanyFechaAcceso)
            Autorizacion("DELETE FROM LOG_OV WHERE ID_COMPANY=@ID; INSERT INTO LOG_OV (ID_COMPANY, USUARIO, TIPO, FECHA_HORA) VALUES (@ID, 'ANA', 'LOGIN_OV', @P0), (@ID, 'ANA', 'LOGIN_OV', @P0), (@ID, 'SOPORTE VOLCANO', 'SOPORTE', @P0), (@ID, 'ANA', 'ANTIGUO', @P1)", DateTime.Now, DateTime.Today.AddDays(-100));
            var login = new Login();
            // The company list must pair the tests' id with its login code.
            Assert.Contains(login.GetIdCompanyDescripcion().Rows.Cast<DataRow>(), r => (int)r["ID_COMPANY"] == Entorno.ID_COMPANY && (string)r["COD_EMP"] == Entorno.COD_EMP);
            DataRow[] accesos = login.GetCompanyFechaAcceso(DateTime.Now.AddDays(-93), DateTime.Today).Rows.Cast<DataRow>().Where(r => (int)r["ID_COMPANY"] == Entorno.ID_COMPANY).ToArray();
            // One LOGIN_OV row for two entries shows that entries of the same day and type are
            // grouped. FECHA is the date with no time part.
            Assert.Equal(DateTime.Today, accesos.Single(r => (string)r["TIPO"] == "LOGIN_OV")["FECHA"]);
            // Neither the support entry nor the 100-day-old entry appears.
            Assert.DoesNotContain(accesos, r => (string)r["TIPO"] == "SOPORTE" || (string)r["TIPO"] == "ANTIGUO");
        }

        [Fact]
        public void LogTransferencias_SumaLoTransferidoPorDiaYMes()
        {
            // Frm_Main's five-minute timer saves what InterfaceSQL counted (Log_Transferencias: the day's row, then added to it);
            // Frm_Log_Transferencia_Grid lists it in MB by day or by month
            const long MB = 1024 * 1024;
            Autorizacion("DELETE FROM LOG_TRANSFERENCIA WHERE ID_COMPANY=@ID");  // the day's row of a session opened by another test
            var log = new Log_Transferencias();
            // With the rows gone, ExisteLog is false.
            Assert.False(log.ExisteLog());
            // Worked sizes: Insert saves 2 MB and Update then adds 3 MB, making 5 MB for the day.
            Globals.Transferencia = 2 * MB;
            log.Insert();
            // After Insert, Globals.Transferencia is below one MB, so the 2 MB already saved are
            // not counted again by the Update.
            Assert.True(Globals.Transferencia < MB);
            Assert.True(log.ExisteLog());
            Globals.Transferencia = 3 * MB;
            log.Update();
            // The grids are filtered by the company's login code and a start period of today.
            var filtros = new Dictionary<string, ParamProcedimiento> { { "COD_EMP", new ParamProcedimiento("COD_EMP", SqlDbType.VarChar, Entorno.COD_EMP) }, { "PERIODO_INI", new ParamProcedimiento("PERIODO_INI", SqlDbType.DateTime, DateTime.Today) } };
            var consulta = new ConsultaLog_Transferencias();
            // The day's total in MB must lie between 5 and 5.1, a small margin over the 5 MB
            // saved.
            Assert.InRange(Convert.ToDouble(consulta.ConsultaGridDias(filtros).Rows.Cast<DataRow>().Single()["TRANSFERENCIA"]), 5, 5.1);
            DataRow mes = consulta.ConsultaGridMeses(filtros).Rows.Cast<DataRow>().Single();
            Assert.InRange(Convert.ToDouble(mes["TRANSFERENCIA"]), 5, 5.1);
            // The month grid's MES is the current month.
            Assert.Equal(DateTime.Today.Month, Convert.ToInt32(mes["MES"]));
        }

        [Fact]
        public void SentenciaSql_EjecutadaUnaVezEnCadaServidor()
        {
            // Frm_SentenciaSql: CryptSentSQL.Insert, then EjecutarActualizacionesBD runs it on each server created before its date
            // and logs it there (Frm_SentenciasSql_Grid, LOG_CRYPT_SENT_SQL); a server where it ran is not run again
            Autorizacion("UPDATE SERVIDORES SET FECHA_CREACION=@P0 WHERE ID=@ID", new DateTime(2020, 1, 1));
            // A client group with known text for the statement to change.
            var grupo = new ClienteGrupo { COD_CLIENTE_GRUPO = new ConsultaClienteGrupo().RecuperaId() + 1, DESCRIPCION = "ANTES" };
            Assert.Equal(1, grupo.Insert());
            // The statement's WHERE uses company id 7701 and the new group's code.
            var sentencia = new Capa_Negocio.Administracion.CryptSentSQL { FECHA_EJECUCION = new DateTime(2023, 6, 1), SENTENCIA = "UPDATE CLIENTE_GRUPO SET DESCRIPCION = 'TRAS SQL' WHERE ID_COMPANY = 7701 AND COD_CLIENTE_GRUPO = " + grupo.COD_CLIENTE_GRUPO };
            Assert.Equal(1, sentencia.Insert());
            // CargarFicha returns the same statement text that was saved.
            Assert.Equal(sentencia.SENTENCIA, new Capa_Negocio.Administracion.ConsultaCryptSentSQL().CargarFicha(sentencia.ID).SENTENCIA);

            // The first run applies the statement.
            Assert.True(new Capa_Negocio.Administracion.CryptSentSQL().EjecutarActualizacionesBD(sentencia.ID));
            Assert.Equal("TRAS SQL", new ConsultaClienteGrupo().CargarFicha(grupo.COD_CLIENTE_GRUPO).DESCRIPCION);
            // This server's log row has ESTADO "OK". The pattern match skips rows whose
            // ID_SERVIDOR is not an int, such as nulls.
            Assert.Equal("OK", new Capa_Negocio.Administracion.ConsultaLogCryptSentSQL().ConsultaGrid(sentencia.ID).Rows.Cast<DataRow>().Single(r => r["ID_SERVIDOR"] is int id && id == Entorno.ID_COMPANY)["ESTADO"]);
            // The group is changed by hand, and a second run must not overwrite the change.
            grupo.DESCRIPCION = "DESPUES";
            Assert.Equal(1, grupo.Update());
            Assert.True(new Capa_Negocio.Administracion.CryptSentSQL().EjecutarActualizacionesBD(sentencia.ID));
            // DESPUES stays because this server's log already holds the statement.
            Assert.Equal("DESPUES", new ConsultaClienteGrupo().CargarFicha(grupo.COD_CLIENTE_GRUPO).DESCRIPCION);
        }

        [Fact]
        public void RestaurarColumnas_BorraLasColumnasGuardadasDelUsuario()
        {
            // A grid closing saves its columns per user (GridCustomLayout); Frm_RestaurarColumnas lists the user's screens and deletes the chosen ones
            var layout = new GridCustomLayout { COD_USUARIO = Globals.LoggedUserID, NOMBRE_GRID = "Frm_Cliente_Grid", XML_LAYOUT = "<XtraSerializer />" };
            // The layout is saved for the logged user under the grid's name.
            Assert.Equal(1, layout.Insert());
            // listada reads the list again on every call, so each assertion sees the current rows.
            Func<bool> listada = () => Entorno.EnGrid(new ConsultaGridCustomLayout().ConsultaGrid(), "NOMBRE_GRID", "Frm_Cliente_Grid");
            Assert.True(listada());
            // Delete needs only the user and the grid name. No layout XML is set on this object.
            Assert.Equal(1, new GridCustomLayout { COD_USUARIO = Globals.LoggedUserID, NOMBRE_GRID = "Frm_Cliente_Grid" }.Delete());
            Assert.False(listada());
            Assert.False(new ConsultaGridCustomLayout().Existe(Globals.LoggedUserID, "Frm_Cliente_Grid"));
        }

        [Fact]
        public void TokensConductor_ListadosConSuConductorYBorrados()
        {
            // The driver's app registers its notification token; Frm_ConductorToken_Grid lists it with the driver's name and its delete removes it (ConductorTokenNotificacion.Delete)
            var conductor = new Conductor { COD_CONDUCTOR = new ConsultaConductor().RecuperaId() + 1, NOMBRE = "CONDUCTOR MOVIL", TIPO = "P", ESTADO = "A", COD_EMPRESA = Globals.Empresa_Activa };
            Assert.Equal(1, conductor.Insert());
            // The token is inserted with SQL, the way the app registers it, with token code 1 and
            // origin ANDROID.
            Entorno.Sql("INSERT INTO CONDUCTOR_TOKEN_NOTIFICACION (ID_COMPANY, COD_CONDUCTOR, COD_TOKEN_NOTIFICACION, FECHA_HORA_REGISTRO, ORIGEN, TOKEN) VALUES (@ID_COMPANY, @P0, 1, @P1, 'ANDROID', 'tok-123')", conductor.COD_CONDUCTOR, DateTime.Now);
            // fila queries the grid again on every call. SingleOrDefault gives null once the token
            // is gone and throws if the driver had two rows.
            Func<DataRow> fila = () => new ConsultaConductorTokenNotificacion().ConsultaGrid().Rows.Cast<DataRow>().SingleOrDefault(r => Convert.ToInt32(r["COD_CONDUCTOR"]) == conductor.COD_CONDUCTOR);
            // The grid brings in the driver's name as CONDUCTOR.
            Assert.Equal("CONDUCTOR MOVIL", fila()["CONDUCTOR"]);
            // The delete is keyed by driver code and token code.
            Assert.Equal(1, new ConductorTokenNotificacion { COD_CONDUCTOR = conductor.COD_CONDUCTOR, COD_TOKEN_NOTIFICACION = 1 }.Delete());
            Assert.Null(fila());
        }

        [Fact]
        public void Configuraciones_GuardaEmpresaYDriverYRecargaLasGlobales()
        {
            // Frm_Configuraciones' Aceptar: CompanyConfig.Update from the screen, the globals reloaded, then the Driver tab (an empty warning saved empty)
            CompanyConfig antes = new ConsultaCompanyConfig().CargarFicha(Entorno.ID_COMPANY);
            decimal limite = Globals.TimeLimitChivatoSql;
            try
            {
                // The screen is opened without a using block, because Aceptar is expected to
                // dispose it.
                var pantalla = Pantallas.Abrir(new Capa_Presentacion.Modulos.Sistema.Frm_Configuraciones());
                Campo<TextEdit>(pantalla, "TxtLiteralImpuesto").Text = "IGIC";
                // The DNI days box is left blank.
                Campo<TextEdit>(pantalla, "TxtDiasConductorDni").Text = "";
                Campo<TextEdit>(pantalla, "TxtDiasConductorPenales").Text = "15";
                Pulsar(pantalla, "BtAceptar");
                // IsDisposed shows that Aceptar closed the screen after saving.
                Assert.True(pantalla.IsDisposed);
                CompanyConfig guardada = new ConsultaCompanyConfig().CargarFicha(Entorno.ID_COMPANY);
                Assert.Equal("IGIC", guardada.LITERAL_IMPUESTO);
                // The global is reloaded by the same Aceptar.
                Assert.Equal("IGIC", Globals.LiteralImpuesto);
                CompanyConfigDriver driver = new ConsultaCompanyConfigDriver().CargarFicha();
                // Worked case: the blank DNI box is stored as 0, and "15" is stored as 15.
                Assert.Equal(0, driver.CADUCIDADES_CONDUCTOR_CADUCIDAD_DNI);
                Assert.Equal(15, driver.CADUCIDADES_CONDUCTOR_FECHA_CADUCIDAD_PENALES);
            }
            finally
            {
                // Restores the company settings and the two globals whatever the outcome.
                antes.Update();
                Globals.LiteralImpuesto = antes.LITERAL_IMPUESTO;
                Globals.TimeLimitChivatoSql = limite;
            }
        }

        /// <summary>
        /// Writes celdas into a new xlsx file in the temporary folder and returns its path. Each
        /// call with the same nombre overwrites the same file. The first row of celdas is the
        /// header row that the imports read.
        /// </summary>
        static string Libro(string nombre, object[,] celdas)
        {
            string ruta = Path.Combine(Path.GetTempPath(), "sistema-" + nombre + ".xlsx");
            var libro = new DevExpress.Spreadsheet.Workbook();
            // Import at row 0, column 0 puts celdas[0,0] in the first cell of the first sheet.
            libro.Worksheets[0].Import(celdas, 0, 0);
            libro.SaveDocument(ruta, DevExpress.Spreadsheet.DocumentFormat.Xlsx);
            return ruta;
        }

        [Fact]
        public void Configuraciones_ImportaLineasYRutasRegularesSoloDeLineasExistentes()
        {
            // Frm_Configuraciones' imports of regular lines and routes (Utilidades.ExcelToDataTable): routes only when every line they name exists
            int linea = new ConsultaServRutaLineaRegular().RecuperaId() + 1, ruta = new ConsultaServicioRuta().RecuperaId() + 1;
            // The lines sheet has headers and one line with the new code.
            string lineas = Libro("lineas", new object[,] { { "COD_SERV_RUTA_LINEA_REGULAR", "DESCRIPCION", "ID_LINEA", "VAC" }, { linea, "LINEA IMPORTADA", "L1", "VAC1" } });
            // The route names the line code, which doesn't exist yet.
            string rutas = Libro("rutas", new object[,] { { "COD_SERV_RUTA", "DESCRIPCION", "COD_SERV_RUTA_LINEA_REGULAR" }, { ruta, "RUTA IMPORTADA", linea } });
            using (var pantalla = Pantallas.Abrir(new Capa_Presentacion.Modulos.Sistema.Frm_Configuraciones()))
            {
                // The path box takes the workbook's full path.
                Campo<Control>(pantalla, "TxtRutaRegularRuta").Text = rutas;
                Pulsar(pantalla, "BtImportarRegularRuta");
                // Importing the route before its line saves nothing.
                Assert.False(new ConsultaServicioRuta().Existe(ruta));
                Campo<Control>(pantalla, "TxtRutaRegularLinea").Text = lineas;
                // After the line is imported, the same routes file imports.
                Pulsar(pantalla, "BtImportarRegularLinea");
                Pulsar(pantalla, "BtImportarRegularRuta");
            }
            Assert.Equal("LINEA IMPORTADA", new ConsultaServRutaLineaRegular().CargarFicha(linea).DESCRIPCION);
            ServicioRuta importada = new ConsultaServicioRuta().CargarFicha(ruta);
            Assert.Equal("RUTA IMPORTADA", importada.DESCRIPCION);
            // The route keeps the line code given in its sheet.
            Assert.Equal(linea, importada.COD_SERV_RUTA_LINEA_REGULAR);
        }

        [Fact]
        public void MisFacturas_LasDeSusClientesEnLaEmpresaDelProveedor()
        {
            // Frm_MisFacturas: the company's client codes at the provider (AUTH.LIST_COD_CLIENTE_OBMERIX) pick their invoices in company 101's database
            Autorizacion("DELETE FROM AUTH WHERE ID_COMPANY=101; INSERT INTO AUTH (ID_COMPANY, COD_EMP, ID_SERVIDOR) VALUES (101, 'PROVEEDOR', @ID); UPDATE AUTH SET LIST_COD_CLIENTE_OBMERIX='501,502' WHERE ID_COMPANY=@ID");
            // One string that clears company 101's invoice headers and totals, run before the
            // inserts and again in the finally.
            const string facturas = "DELETE FROM FACTURA_CABECERA WHERE ID_COMPANY=101; DELETE FROM FACTURA_CABECERA_TOTALES WHERE ID_COMPANY=101;";
            // Worked data: F501 for client 501 with a total of 121, and F503 for client 503 with a
            // total of 50. Only 501 is in the list.
            Entorno.Sql(facturas + "INSERT INTO FACTURA_CABECERA (ID_COMPANY, COD_CLIENTE, COD_FACTURA, COD_EMPRESA, SERIE, FECHA, CLI_NOMBRE, PAGADO, FACTURA_EN_OV) VALUES (101, 501, 'F501', 1, 'A', @P0, 'NOSOTROS', 'N', 0), (101, 503, 'F503', 1, 'A', @P0, 'OTRO', 'N', 0);"
                + "INSERT INTO FACTURA_CABECERA_TOTALES (ID_COMPANY, COD_FACTURA, COD_EMPRESA, SERIE, TOTAL) VALUES (101, 'F501', 1, 'A', 121), (101, 'F503', 1, 'A', 50)", DateTime.Today);
            try
            {
                // The screen is opened inside Cerrando, so any box raised while it loads is
                // closed.
                using (var pantalla = Cerrando(() => Pantallas.Abrir(new Capa_Presentacion.Modulos.Sistema.Frm_MisFacturas())))
                {
                    // Single: only F501 reaches the grid, because client 503 isn't in the list.
                    DataRow factura = ((DataTable)Campo<DevExpress.XtraGrid.GridControl>(pantalla, "GridFacturas").DataSource).Rows.Cast<DataRow>().Single();
                    Assert.Equal("F501", factura["COD_FACTURA"]);
                    // The total is the one stored in FACTURA_CABECERA_TOTALES.
                    Assert.Equal(121m, Convert.ToDecimal(factura["TOTAL"]));
                }
            }
            finally
            {
                // Removes company 101's AUTH row and clears the client list again.
                Autorizacion("DELETE FROM AUTH WHERE ID_COMPANY=101; UPDATE AUTH SET LIST_COD_CLIENTE_OBMERIX=NULL WHERE ID_COMPANY=@ID");
                Entorno.Sql(facturas);
            }
        }

        [Fact]
        public void Traducciones_CsvConLasEtiquetasQueFaltanOSobranEnElIdioma()
        {
            // Frm_Traducciones lists the label files of the installation folder (Resources\Etiquetas); for the one chosen it writes a CSV with
            // the Spanish labels it lacks (with their Spanish text) and those it has that Spanish doesn't
            string raiz = Path.Combine(Path.GetTempPath(), "sistema-traducciones"), etiquetas = Path.Combine(raiz, "Resources", "Etiquetas");
            // The folder is rebuilt on every run, so no earlier CSV or resx is left in it.
            if (Directory.Exists(raiz)) Directory.Delete(raiz, true);
            Directory.CreateDirectory(etiquetas);
            // An empty Reports\Etiquetas folder is made next to the labels folder.
            Directory.CreateDirectory(Path.Combine(raiz, "Reports", "Etiquetas"));
            // Worked data: Spanish has tA and tB, and English has tA and tC. English therefore
            // lacks tB ("Adios") and has tC, which Spanish lacks.
            foreach (var (idioma, textos) in new[] { ("es-ES", new[] { "tA", "Hola", "tB", "Adios" }), ("en-GB", new[] { "tA", "Hello", "tC", "Extra" }) })
                using (var resx = new System.Resources.ResXResourceWriter(Path.Combine(etiquetas, idioma + ".resx")))
                    for (int i = 0; i < textos.Length; i += 2) resx.AddResource(textos[i], textos[i + 1]);
            // The screen finds its folders from the current directory, so the directory is set to
            // raiz and restored in the finally.
            string actual = Directory.GetCurrentDirectory();
            Directory.SetCurrentDirectory(raiz);
            try
            {
                using (var pantalla = Pantallas.Abrir(new Capa_Presentacion.Administracion.Frm_Traducciones()))
                {
                    var idiomas = (DataTable)Campo<DevExpress.XtraGrid.GridControl>(pantalla, "GridIdiomas").DataSource;
                    // The grid lists both resx files by file name. The order is ignored.
                    Assert.Equal(new[] { "en-GB.resx", "es-ES.resx" }, idiomas.Rows.Cast<DataRow>().Select(r => (string)r["ARCHIVO"]).OrderBy(a => a));
                    // A language is chosen by setting SELECCIONADO to 1 in the grid's table.
                    idiomas.Rows.Cast<DataRow>().Single(r => (string)r["ARCHIVO"] == "en-GB.resx")["SELECCIONADO"] = 1;
                    // The CSV is written into raiz.
                    Campo<TextEdit>(pantalla, "TxtRutaArchivoXML").Text = raiz;
                    // the folder is then shown by the desktop's file manager, which this machine lacks
                    Assert.IsType<System.ComponentModel.Win32Exception>(Record.Exception(() => Pulsar(pantalla, "BtAceptar")).InnerException);
                }
            }
            finally { Directory.SetCurrentDirectory(actual); }
            // Each line is key;;Spanish text: tB with Adios, and tC with nothing. Line order is
            // ignored.
            Assert.Equal(new[] { "tB;;Adios", "tC;;" }, File.ReadAllLines(Path.Combine(raiz, "en-GB.resx.csv")).OrderBy(l => l));
        }

        [Fact]
        public void Traducciones_LasImpresionesSeComparanConLaCarpetaES()
        {
            // Frm_Traducciones' prints tab (Reports\Etiquetas\<language>\*.resx) in an installation folder whose path holds "ES": the Spanish reference is
            // the ES folder's file; any folder's path held "ES", so the last file listed (here EN's own) became the reference and its CSV came out empty
            string raiz = Path.Combine(Path.GetTempPath(), "TRADUCCIONES"), etiquetas = Path.Combine(raiz, "Reports", "Etiquetas");
            if (Directory.Exists(raiz)) Directory.Delete(raiz, true);
            // Resources\Etiquetas exists but stays empty.
            Directory.CreateDirectory(Path.Combine(raiz, "Resources", "Etiquetas"));
            foreach (var (idioma, textos) in new[] { ("ES", new[] { "tA", "Hola", "tB", "Adios" }), ("EN", new[] { "tA", "Hello", "tC", "Extra" }) })
                using (var resx = new System.Resources.ResXResourceWriter(Path.Combine(Directory.CreateDirectory(Path.Combine(etiquetas, idioma)).FullName, "Resource.resx")))
                    for (int i = 0; i < textos.Length; i += 2) resx.AddResource(textos[i], textos[i + 1]);
            string actual = Directory.GetCurrentDirectory();
            Directory.SetCurrentDirectory(raiz);
            try
            {
                using (var pantalla = Pantallas.Abrir(new Capa_Presentacion.Administracion.Frm_Traducciones()))
                {
                    // The prints tab is selected before its grid is read.
                    Campo<TabControl>(pantalla, "tabControl1").SelectedTab = Campo<TabPage>(pantalla, "TabImpresiones");
                    var idiomas = (DataTable)Campo<DevExpress.XtraGrid.GridControl>(pantalla, "GridIdiomasImpresiones").DataSource;
                    // The prints grid lists languages by folder name, so the English row is found
                    // as "EN".
                    idiomas.Rows.Cast<DataRow>().Single(r => (string)r["ARCHIVO"] == "EN")["SELECCIONADO"] = 1;
                    Campo<TextEdit>(pantalla, "TxtRutaArchivoXML").Text = raiz;
                    Assert.IsType<System.ComponentModel.Win32Exception>(Record.Exception(() => Pulsar(pantalla, "BtAceptar")).InnerException);
                }
            }
            finally { Directory.SetCurrentDirectory(actual); }
            // The expected lines are the same as in the previous test, so EN was compared with the
            // ES folder's file.
            Assert.Equal(new[] { "tB;;Adios", "tC;;" }, File.ReadAllLines(Path.Combine(raiz, "EN.csv")).OrderBy(l => l));
        }

        [Fact]
        public void EstadoVersiones_CadaUsuarioConLaUltimaVersionConQueEntro()
        {
            // Frm_Main_Load records each entry with the program's version (Login.RegistrarSesion); Frm_Actualizacion_Estado lists the
            // users of each company by it, ACTUALIZADO from the version asked for
            Usuario antiguo = NuevoUsuario("PRUEBA_VERSION", "clave");
            // The program's version is saved so it can be restored.
            string version = Globals.Version;
            try
            {
                // An older version string for the other user's session.
                Globals.Version = "24.01.0001";
                // The session is registered with a made-up MAC and PC name.
                Assert.True(new Login().RegistrarSesion(antiguo.COD_USUARIO, "AA0000000009", "PC9"));
                Globals.Version = version;
                // The tests' user registers with the current version.
                Assert.True(new Login().RegistrarSesion(Globals.LoggedUserID, Globals.MaquinaMac, Globals.MaquinaNombrePC));
            }
            finally
            {
                Globals.Version = version;
                antiguo.Delete();
            }
            // Lists the users for the current version, with 30 as the second argument, and keeps
            // only the tests' company.
            DataRow[] usuarios = new Capa_Negocio.Administracion.ConsultaAuth().ConsultaEstadoActualizacion(version, 30).Rows.Cast<DataRow>().Where(r => (string)r["COMPANY"] == Entorno.COD_EMP).ToArray();
            // Worked case: PRUEBAS last entered with the current version and is ACTUALIZADO, while
            // PRUEBA_VERSION last entered with the older version and has an empty ESTADO.
            Assert.Equal("ACTUALIZADO", usuarios.Single(r => (string)r["USUARIO"] == "PRUEBAS")["ESTADO"]);
            Assert.Equal("", usuarios.Single(r => (string)r["USUARIO"] == "PRUEBA_VERSION")["ESTADO"]);
        }

        [Fact]
        public void EstadoVersiones_UnosDiasQueNoSonUnNumeroDejanLaLista()
        {
            // Frm_Actualizacion_Estado: days typed as "7 dias" leave the list as it was, as blank days do; BtActualizar failed on Convert.ToInt32
            var f = Abrir(new Capa_Presentacion.Administracion.Frm_Actualizacion_Estado());
            try
            {
                var grid = Campo<DevExpress.XtraGrid.GridControl>(f, "GridVersiones");
                // The grid's data source before pressing the button.
                object lista = grid.DataSource;
                Campo<TextEdit>(f, "TxtNumDias").Text = "7 dias";
                Pantallas.Pulsar(Campo<Control>(f, "BtActualizar"));
                // Assert.Same passes only when the grid still holds the very same object, meaning
                // no reload took place.
                Assert.Same(lista, grid.DataSource);
            }
            finally { f.Close(); }
        }

        [Fact]
        public void DocumentosVolcano_ElGdprConLosDatosDeLaEmpresaActiva()
        {
            // DropDownDocumentosVolcano: the GDPR text, read from the address in DYNVAR url_GDPR_volcano, filled with the active company's name
            var escucha = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            escucha.Start();
            string url = "http://127.0.0.1:" + ((System.Net.IPEndPoint)escucha.LocalEndpoint).Port + "/";
            escucha.Stop();
            // HttpListener serves the GDPR text at that URL.
            var web = new System.Net.HttpListener();
            web.Prefixes.Add(url);
            web.Start();
            // A background task answers one request with a text holding %NOMBRE_EMPRESA% and then
            // closes the response.
            System.Threading.Tasks.Task.Run(() =>
            {
                var peticion = web.GetContext();
                byte[] texto = System.Text.Encoding.UTF8.GetBytes("Responsable: %NOMBRE_EMPRESA%.");
                peticion.Response.OutputStream.Write(texto, 0, texto.Length);
                peticion.Response.Close();
            });
            // DYNVAR is in the authorisation database. The key is deleted before it is inserted,
            // so there is never more than one row for it.
            Autorizacion("DELETE FROM DYNVAR WHERE CLAVE='url_GDPR_volcano'; INSERT INTO DYNVAR (CLAVE, VALOR) VALUES ('url_GDPR_volcano', @P0)", url);
            try
            {
                // GDPR returns the path of a file whose text has the placeholder replaced by the
                // active company's NOMBRE.
                string documento = File.ReadAllText(new Capa_Presentacion.Reports.Impresion().GDPR(Globals.Empresa_Activa));
                Assert.Contains("Responsable: " + new ConsultaEmpresa().CargarFicha(Globals.Empresa_Activa).NOMBRE + ".", documento);
            }
            finally
            {
                // Stops the listener and removes the key, whatever the outcome.
                web.Close();
                Autorizacion("DELETE FROM DYNVAR WHERE CLAVE='url_GDPR_volcano'");
            }
        }

        [Fact]
        public void AuditoriaAntifraude_UnaEntradaPorSegundoYSinLasDeVolcano()
        {
            // DropDownLeyAntifraude's audit (Frm_GallanexAuditoria_Grid, recent entries): the same user's changes of a record in one second listed
            // once (the last), VOLCANO users' left out, the count as the grid
            DateTime hora = DateTime.Today.AddHours(10);
            // ANA's two changes of F77 fall at 120 ms and 870 ms of the same second. The support
            // user's change falls at 120 ms.
            Entorno.Sql("DELETE FROM GALLANEX_AUDITORIA WHERE ID_COMPANY=@ID_COMPANY AND CODIGO='F77'; INSERT INTO GALLANEX_AUDITORIA (ID_REGISTRO, FECHA_HORA, COD_USER, TABLA, CODIGO, ACCION, DATA, MAC_PC, ID_COMPANY) VALUES "
                + "(770101, @P0, 'ANA', 'FACTURA', 'F77', 'UPDATE', '<a/>', 'MAC1', @ID_COMPANY), (770102, @P1, 'ANA', 'FACTURA', 'F77', 'UPDATE', '<b/>', 'MAC1', @ID_COMPANY), "
                + "(770103, @P0, 'SOPORTE VOLCANO', 'FACTURA', 'F77', 'UPDATE', '<c/>', 'MAC2', @ID_COMPANY)", hora.AddMilliseconds(120), hora.AddMilliseconds(870));
            // Filters by record code F77 only.
            var filtros = new Dictionary<string, object> { { "CODIGO", "F77" } };
            var auditoria = new ConsultaGALLANEXAuditoria();
            // Page 0 with 50 rows, newest first. Single means only one of the three rows is left.
            DataRow entrada = auditoria.ConsultaGrid(ConsultaGALLANEXAuditoria.Servidor.PRODUCCION, filtros, 0, 50, "A.FECHA_HORA", "DESC").Rows.Cast<DataRow>().Single();
            // The row kept is the later change, <b/>.
            Assert.Equal("<b/>", entrada["DATA"]);
            Assert.Equal("ANA", entrada["USUARIO"]);
            // ContarRegistros gives 1, matching the grid.
            Assert.Equal(1, auditoria.ContarRegistros(ConsultaGALLANEXAuditoria.Servidor.PRODUCCION, filtros));
        }

        [Fact]
        public void AuditoriaAntifraude_RutaModificadaSinKmsSeMuestra()
        {
            // Frm_GallanexAuditoria_Grid (double-click on a route's change): a route saved without kilometres has no KMS in its snapshot; the sheet is still made
            Entorno.Sql("DELETE FROM GALLANEX_AUDITORIA WHERE ID_COMPANY=@ID_COMPANY AND ID_REGISTRO=770201; INSERT INTO GALLANEX_AUDITORIA (ID_REGISTRO, FECHA_HORA, COD_USER, TABLA, CODIGO, ACCION, DATA, MAC_PC, ID_COMPANY) VALUES "
                + "(770201, @P0, 'ANA', 'SERV_RUTA', '77', 'U', '<data><SERV_RUTA><row><COD_SERV_RUTA>77</COD_SERV_RUTA><DESCRIPCION>RUTA SIN KMS</DESCRIPCION></row></SERV_RUTA></data>', 'MAC1', @ID_COMPANY)", DateTime.Today);
            // Auditoria_ServRuta returns the path of the sheet it made.
            Assert.Contains("RUTA SIN KMS", File.ReadAllText(new Capa_Presentacion.Reports.Impresion().Auditoria_ServRuta(770201)));
        }

        [Fact]
        public void AltaCompanyFormaciones_RechazaRepetidasYExistentesYDaDeBaja()
        {
            // Frm_Formacion_CrearCompanyMasivo (administration company 9999): pasted e-mails give a FORMACION_ company each, none created while one
            // repeats or already exists; the second tab lists the training companies (ID over 900000) and removes them from both databases
            var auth = new Capa_Negocio.Administracion.ConsultaAuth();
            // The next free training id.
            int id = auth.RecuperaIdFormacion() + 1;
            // An existing training company, FORMACION_ANA, is put in AUTH and CONFIG. The id goes
            // as a string because Autorizacion sends non-dates as NVarChar.
            Autorizacion("INSERT INTO AUTH (ID_COMPANY, COD_EMP, ID_SERVIDOR, ID_SERVIDOR_ALMACENAMIENTO, FECHA_EXP, TIPO_EMPRESA) VALUES (@P0, 'FORMACION_ANA', @ID, @ID, @P1, 'FORMACION'); INSERT INTO CONFIG (ID_COMPANY) VALUES (@P0)", id.ToString(), DateTime.Today);
            // The training company's EMPRESA row, in its own database.
            Entorno.Sql("INSERT INTO EMPRESA (ID_COMPANY, COD_EMPRESA, NOMBRE, EMPRESA_PRINCIPAL) VALUES (@P0, 1, 'FORMACION', 1)", id);
            // The screen is used as the administration company; the finally switches back.
            Globals.ID_COMPANY = 9999;
            try
            {
                using (var pantalla = Pantallas.Abrir(new Capa_Presentacion.Administracion.Frm_Formacion_CrearCompanyMasivo()))
                {
                    // pegar puts text on the clipboard, with "|" turned into line breaks and a tab
                    // between name and mail. It then fires the screen's protected OnKeyDown with
                    // Ctrl+V through reflection, and reports whether the error panel is showing.
                    Func<string, bool> pegar = texto =>
                    {
                        Clipboard.SetText(texto.Replace("|", Environment.NewLine));
                        typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pantalla, new object[] { new KeyEventArgs(Keys.Control | Keys.V) });
                        return Campo<Panel>(pantalla, "PnlMsgError").Visible;
                    };
                    // Worked case: luis@ and LUIS@ differ only in case, and the paste is refused
                    // as a repeat.
                    Assert.True(pegar("Luis\tluis@example.com|Otro\tLUIS@example.com"));
                    // This paste is accepted, but Aceptar then shows the error because ana's
                    // company already exists. Nothing is created, so RecuperaIdFormacion still
                    // returns id.
                    Assert.False(pegar("Ana\tana@example.com|Luis\tluis@example.com"));
                    Pulsar(pantalla, "BtAceptar");
                    Assert.True(Campo<Panel>(pantalla, "PnlMsgError").Visible);
                    Assert.Equal(id, auth.RecuperaIdFormacion());
                    // The removal tab's grid lists the existing training company.
                    Assert.Contains(((DataTable)Campo<DevExpress.XtraGrid.GridControl>(pantalla, "GridBajaAlumnos").DataSource).Rows.Cast<DataRow>(), r => Convert.ToInt32(r["ID_COMPANY"]) == id);
                    // BtBajaCompany removes it. The result is checked after the screen is
                    // disposed.
                    Pulsar(pantalla, "BtBajaCompany");
                }
                // The company is gone from AUTH, and, with Globals.ID_COMPANY switched to it, from
                // its own database's EMPRESA.
                Assert.False(auth.Existe(id));
                Globals.ID_COMPANY = id;
                Assert.False(new ConsultaEmpresa().Existe(1));
            }
            finally { Globals.ID_COMPANY = Entorno.ID_COMPANY; }
        }

        [Fact]
        public void Documentacion_IndiceDeLasPantallasConPaginaDeAyuda()
        {
            // Frm_Documentacion (BtDocumentacion) with no page given: the help index, the screens of AYUDA (Ayuda.Insert) that have a page
            foreach (var ayuda in new[] { new Ayuda { FORM = "Frm_Prueba_Con", URL = "http://127.0.0.1/ayuda" }, new Ayuda { FORM = "Frm_Prueba_Sin", URL = "" } })
            {
                ayuda.Delete();
                Assert.Equal(1, ayuda.Insert());
            }
            using (var pantalla = Pantallas.Abrir(new Capa_Presentacion.Frm_Documentacion()))
            {
                // The list box holds Ayuda objects, and their FORM names are compared.
                var indice = Campo<ListBox>(pantalla, "LstAyuda").Items.Cast<Ayuda>().Select(a => a.FORM).ToList();
                Assert.Contains("Frm_Prueba_Con", indice);
                Assert.DoesNotContain("Frm_Prueba_Sin", indice);
            }
        }

        [Fact]
        public void ActualizacionesBD_LasPendientesDelServidorUnaVez()
        {
            // BtActualizarBD and the main window's start (Frm_Main.EjecutarActualizacionesBD): SentenciasSql runs the statements dated since the
            // server's creation that its log lacks, in one transaction, and logs them for the server; the next run finds none pending
            Autorizacion("UPDATE SERVIDORES SET FECHA_CREACION=@P0 WHERE ID=@ID", new DateTime(2020, 1, 1));
            var grupo = new ClienteGrupo { COD_CLIENTE_GRUPO = new ConsultaClienteGrupo().RecuperaId() + 1, DESCRIPCION = "ANTES" };
            Assert.Equal(1, grupo.Insert());
            // The INSERT computes the id itself as one over the highest, or 1 on an empty table.
            Autorizacion("INSERT INTO SENTENCIAS_SQL (ID, FECHA_EJECUCION, SENTENCIA) SELECT ISNULL(MAX(ID), 0) + 1, @P0, @P1 FROM SENTENCIAS_SQL", new DateTime(2023, 6, 1),
                "UPDATE CLIENTE_GRUPO SET DESCRIPCION = 'TRAS SQL' WHERE ID_COMPANY = 7701 AND COD_CLIENTE_GRUPO = " + grupo.COD_CLIENTE_GRUPO);
            // ServerID chooses the server the run is for. It is set to the tests' server and
            // restored in the finally.
            int servidor = Globals.ServerID;
            Globals.ServerID = Entorno.ID_COMPANY;
            try
            {
                // The first run applies the statement and logs it for this server.
                new Capa_Negocio.Administracion.SentenciasSql().EjecutarActualizacionesBD();
                Assert.Equal("TRAS SQL", new ConsultaClienteGrupo().CargarFicha(grupo.COD_CLIENTE_GRUPO).DESCRIPCION);
                grupo.DESCRIPCION = "DESPUES";
                Assert.Equal(1, grupo.Update());
                // The second run finds the statement already logged, so DESPUES stays.
                new Capa_Negocio.Administracion.SentenciasSql().EjecutarActualizacionesBD();
                Assert.Equal("DESPUES", new ConsultaClienteGrupo().CargarFicha(grupo.COD_CLIENTE_GRUPO).DESCRIPCION);
            }
            finally { Globals.ServerID = servidor; }
        }

        [Fact]
        public void ActualizacionesBD_UnaQueFallaSinPortalNoBloqueaElServidor()
        {
            // The main window's start (Frm_Main.EjecutarActualizacionesBD) with a pending statement that fails while the web portal is out of reach:
            // the start goes on, and the server's control row goes with the rolled-back run, so a later start tries again
            Autorizacion("UPDATE SERVIDORES SET FECHA_CREACION=@P0 WHERE ID=@ID", new DateTime(2020, 1, 1));
            // A statement on a table that doesn't exist, so it fails when run.
            Autorizacion("INSERT INTO SENTENCIAS_SQL (ID, FECHA_EJECUCION, SENTENCIA) SELECT ISNULL(MAX(ID), 0) + 1, @P0, @P1 FROM SENTENCIAS_SQL", new DateTime(2023, 6, 2),
                "UPDATE TABLA_QUE_NO_EXISTE SET CAMPO = 1");
            int servidor = Globals.ServerID;
            Globals.ServerID = Entorno.ID_COMPANY;
            try
            {
                // The run returns normally despite the failing statement.
                new Capa_Negocio.Administracion.SentenciasSql().EjecutarActualizacionesBD();
                // No control row remains for this server.
                Assert.False(new Capa_Negocio.Administracion.ConsultaControlSentenciasSql().Existe(Entorno.ID_COMPANY));
            }
            finally { Globals.ServerID = servidor; }
            // The failing statement is removed so later runs don't find it pending.
            Autorizacion("DELETE FROM SENTENCIAS_SQL WHERE SENTENCIA = @P0", "UPDATE TABLA_QUE_NO_EXISTE SET CAMPO = 1");
        }

        [Fact]
        public void Webfleet_SuAceptarGuardaLaCuenta()
        {
            // TomTom_Configuracion (the settings' Webfleet button): Aceptar saves the company's account, user and password
            using (var f = Pantallas.Abrir(new Capa_Presentacion.Modulos.Integraciones.TomTom.TomTom_Configuracion()))
            {
                // The account, user and password boxes are filled.
                Campo<TextEdit>(f, "TxtCuenta").Text = "CUENTA77";
                Campo<TextEdit>(f, "TxtUsuario").Text = "USUARIO77";
                Campo<TextEdit>(f, "TxtPassword").Text = "CLAVE77";
                Pulsar(f, "BtAceptar");
            }
            CompanyConfig cc = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY);
            // The three fields are compared as one array against the saved company settings.
            Assert.Equal(new[] { "CUENTA77", "USUARIO77", "CLAVE77" }, new[] { cc.TOM_TOM_WEBFLEET_CUENTA, cc.TOM_TOM_WEBFLEET_USUARIO, cc.TOM_TOM_WEBFLEET_PASSWORD });
        }

        [Fact]
        public void Geoactio_LoTecleadoSigueTrasCambiarLaInstanciaDeUnVehiculo()
        {
            // Frm_Geoactio_Configuracion with its settings saved: a URL typed, then a vehicle's instance code edited (saved as its editor is left);
            // the grid's reload after that save refilled every text box from the stored settings, losing the URL typed
            var vehiculo = new Vehiculo { COD_VEHICULO = new ConsultaVehiculo().RecuperaId() + 1, MATRICULA = "GEO-0085", TIPO = "P", ESTADO = "A", COD_EMPRESA = Globals.Empresa_Activa };
            Assert.Equal(1, vehiculo.Insert());
            // When no saved settings exist, a row with a different URL is made, so a reload would
            // visibly replace the typed URL.
            if (!new ConsultaCompanyConfigGeoactio().Existe()) Entorno.Sql("INSERT INTO COMPANY_CONFIG_GEOACTIO (ID_COMPANY, PRE_URL) VALUES (@ID_COMPANY, 'https://guardada')");
            using (var f = Pantallas.Abrir(new Capa_Presentacion.Modulos.Integraciones.Geoactio.Frm_Geoactio_Configuracion()))
            {
                Campo<TextEdit>(f, "TxtPreURL").Text = "https://tecleada";
                // The vehicles' table is the one DataGridView inside the GridControl.
                var tabla = Campo<DevExpress.XtraGrid.GridControl>(f, "GridVehiculos").Controls.OfType<DataGridView>().Single();
                // columna finds a column's index by the FieldName of the GridColumn kept in its
                // Tag.
                Func<string, int> columna = campo => tabla.Columns.Cast<DataGridViewColumn>().Single(c => ((DevExpress.XtraGrid.Columns.GridColumn)c.Tag).FieldName == campo).Index;
                // The current cell becomes the instance cell in the new vehicle's row.
                tabla.CurrentCell = tabla.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[columna("MATRICULA")].Value == "GEO-0085").Cells[columna("GEOACTIO_INSTANCIA")];
                tabla.BeginEdit(true);
                tabla.EditingControl.Text = "INSTANCIA85";
                // EndEdit leaves the editor, which saves the vehicle.
                tabla.EndEdit();
                Assert.Equal("INSTANCIA85", new ConsultaVehiculo().CargarFicha(vehiculo.COD_VEHICULO).GEOACTIO_INSTANCIA);
                // The typed URL must still be in the box after the save and the grid's reload.
                Assert.Equal("https://tecleada", Campo<TextEdit>(f, "TxtPreURL").Text);
            }
        }

        [Fact]
        public void AltaCompany_DesdeUnaPlantillaTomaSusDatos()
        {
            // Frm_Auth.Aceptar (BtAltaCompany) copying a template, as the training companies screen always registers: STORED_ALTA_COMPANY gives the
            // company its settings and company, then CLONAR_DATOS_DEMO copies the template's (here the tests' company) in their place
            var company = new Capa_Negocio.Administracion.Company { ID_COMPANY = 7704, PAIS = "ES" };
            // TIPO_EMPRESA is FORMACION, as for the training companies.
            company.AUTH.ID_COMPANY = company.CONFIG.ID_COMPANY = 7704; company.AUTH.COD_EMP = "NUEVA7704"; company.AUTH.TIPO_EMPRESA = "FORMACION";
            company.AUTH.ID_SERVIDOR = company.AUTH.ID_SERVIDOR_ALMACENAMIENTO = Entorno.ID_COMPANY; company.AUTH.FECHA_EXP = DateTime.Today.AddYears(1);
            Globals.ID_COMPANY = 9999;
            try
            {
                // The tests' company is passed as the template. Its company 1, "EMPRESA DE
                // PRUEBAS", must appear in the new database.
                Assert.True(company.Insert(false, true, Entorno.ID_COMPANY));
                Globals.ID_COMPANY = 7704;
                Assert.Equal("EMPRESA DE PRUEBAS", new ConsultaEmpresa().CargarFicha(1).NOMBRE);
                Globals.ID_COMPANY = 9999;
                Assert.True(company.Delete());
            }
            finally
            {
                Globals.ID_COMPANY = Entorno.ID_COMPANY;
                Autorizacion("DELETE FROM AUTH_TABLAS_STOREDS_READONLY WHERE ID_COMPANY=7704; DELETE FROM CONFIG WHERE ID_COMPANY=7704; DELETE FROM AUTH WHERE ID_COMPANY=7704");
            }
        }

        [Fact]
        public void AltaCompany_ConDatosDemoTomaLosDeLaPlantillaDeEspana()
        {
            // Frm_Auth (BtAltaCompany) with "¿Copiar datos demo?" and its first template (España, 10001), which database/seed.sql holds
            Globals.ID_COMPANY = 9999;
            try
            {
                using (var f = Abrir(new Capa_Presentacion.Administracion.Frm_Auth()))
                {
                    // The form's boxes are filled before Aceptar: id, code, country, expiry, both
                    // servers, fleet size and a map URL of "-".
                    Campo<TextEdit>(f, "TxtIdCompany").Text = "7705";
                    Campo<TextEdit>(f, "TxtCodEmp").Text = "NUEVA7705";
                    Campo<TextEdit>(f, "TxtPais").Text = "ESP";
                    Campo<DateEdit>(f, "TxtFechaExp").DateTime = DateTime.Today.AddYears(1);
                    Campo<ImageComboBoxEdit>(f, "CboServidor").EditValue = Entorno.ID_COMPANY;
                    Campo<ImageComboBoxEdit>(f, "CboServidorAPI").EditValue = 1;
                    Campo<TextEdit>(f, "TxtNumeroFlota").Text = "10";
                    Campo<TextEdit>(f, "TxtURLGoogleMap").Text = "-";
                    // The demo data box is checked.
                    Campo<CheckEdit>(f, "ChkCopiarDatosDemo").Checked = true;
                    Pulsar(f, "BtAceptar");
                }
                Globals.ID_COMPANY = 7705;
                // Company 1 of the new database carries the template's name.
                Assert.Equal("Transportes Demo S.L.", new ConsultaEmpresa().CargarFicha(1).NOMBRE);
                Globals.ID_COMPANY = 9999;
                // A Company holding only the id is enough for Delete.
                Assert.True(new Capa_Negocio.Administracion.Company { ID_COMPANY = 7705 }.Delete());
            }
            finally
            {
                Globals.ID_COMPANY = Entorno.ID_COMPANY;
                Autorizacion("DELETE FROM AUTH_TABLAS_STOREDS_READONLY WHERE ID_COMPANY=7705; DELETE FROM CONFIG WHERE ID_COMPANY=7705; DELETE FROM AUTH WHERE ID_COMPANY=7705");
            }
        }

        [Fact]
        public void MisFacturas_LaFacturaDeLaFacturacionNoEstaEnLaOficinaVirtual()
        {
            // an invoice of the program's invoicing (Facturacion) as Frm_MisFacturas reads it at its provider: FACTURA_EN_OV through Convert.ToBoolean
            var iva = new IVA { COD_IVA = new ConsultaIVA().RecuperaId() + 1, NOMBRE = "IVA 10", POR_IVA = 10m };
            Assert.Equal(1, iva.Insert());
            // One fixed day serves as the service's times and as the invoicing dates.
            var dia = new DateTime(2026, 7, 7);
            var servicio = new ServicioDiscrecional { DESCRIPCION = "TRASLADO", COD_CLIENTE = Entorno.Cliente(), ESTADO = "C", FECHA_SALIDA = dia, HORA_SALIDA = dia, FECHA_LLEGADA = dia, HORA_LLEGADA = dia };
            Assert.Equal(1, servicio.Insert());
            // One amount line of 80 with that VAT, tied to the service by its code and series.
            Assert.Equal(1, new ServicioDiscrecionalImporte { COD_SERV_DISCRE = servicio.COD_SERV_DISCRE, SERIE_FACT = servicio.SERIE_FACT, CONCEPTO = "VIAJE", IMPORTE = 80m, COD_IVA = iva.COD_IVA }.Insert());
            var facturacion = new Facturacion();
            // Prefacturacion is run for that client and that service's code, then
            // GenerarFacturacion makes the invoice.
            Assert.True(facturacion.Prefacturacion(2026, 1, "A", servicio.COD_CLIENTE, dia, true, dia, dia, servicio.COD_SERV_DISCRE.ToString(), false, null, null, "*", false, null, null, "*", false, string.Empty));
            Assert.True(facturacion.GenerarFacturacion());
            // The invoice code is read back from the service.
            string codFactura = new ConsultaServicioDiscrecional().CargarFicha(servicio.COD_SERV_DISCRE, servicio.SERIE_FACT).COD_FACTURA;
            // ConsultaMisFacturas is called for the tests' company and the client's code, then
            // filtered with DataTable.Select. Single means exactly one row matches.
            DataRow factura = new ConsultaFacturaCabecera().ConsultaMisFacturas(Entorno.ID_COMPANY, new List<int> { servicio.COD_CLIENTE }).Select("COD_FACTURA = '" + codFactura + "'").Single();
            // FACTURA_EN_OV, read through Convert.ToBoolean, must be false.
            Assert.False(Convert.ToBoolean(factura["FACTURA_EN_OV"]));
        }

        [Fact]
        public void Modulos_SuFichaNoDejaLaEsperaAbierta()
        {
            // Frm_Modulos (BtModulos → tNuevo) opens the "tCargando" wait box in its constructor and nothing of it closes it: it closes once the program waits for the user
            Capa_Presentacion.Utiles.Utilidades.CerrarWaitingForm();
            // Wait boxes still visible now are noted, so only new ones count.
            var antes = Application.OpenForms.OfType<Capa_Presentacion.Frm_Wait>().Where(f => f.Visible).ToList();
            // Base_Nuevo is the private handler behind tNuevo, called through reflection. Dialogo
            // expects a Frm_Modulos to appear.
            using (var grid = Pantallas.Abrir(new Capa_Presentacion.Administracion.Frm_Modulos_grid()))
                Assert.NotNull(Dialogo<Capa_Presentacion.Administracion.Frm_Modulos>(() => grid.GetType().GetMethod("Base_Nuevo", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, null)));
            // Raising Idle makes the program act as if it had gone back to waiting for the user.
            Application.RaiseIdle(EventArgs.Empty);  // the main window's message loop, waiting for the user
            // No wait box opened since the test began may still be visible.
            Assert.Empty(Application.OpenForms.OfType<Capa_Presentacion.Frm_Wait>().Where(f => f.Visible).Except(antes));
        }

        [Fact]
        public void Auth_ReabreUnaCompanyConSusServidores()
        {
            // Frm_Auth (the administration's company list, behind its gate) reopening a company: the invoice access tab lists the clients of
            // company 101 from its server, and the API server combo (which its save asks for) offers the servers of SERVIDORES_API
            using (var f = Abrir(new Capa_Presentacion.Administracion.Frm_Auth(Entorno.ID_COMPANY)))
            {
                // The invoice access tab's grid is bound to data.
                Assert.NotNull(Campo<DevExpress.XtraGrid.GridControl>(f, "GridClientesObmerix").DataSource);
                // The API server combo has items to choose from.
                Assert.NotEmpty(Campo<ImageComboBoxEdit>(f, "CboServidorAPI").Properties.Items);
            }
        }

        [Fact]
        public void SentenciaSql_LaQueFallaSeAvisaAlPortalYLaFichaLoDice()
        {
            // Frm_SentenciaSql (BtSQL): a statement that fails on a server sends its notice (with its ID) to the web portal (Globals.UrlBaseVirtualOffice, HTTPS through the
            // proxy), which the configuration server stand-in answers in TLS with a certificate made as ./build.sh start makes it; the form then says that
            // the statement failed (the notice's WebException lost it)
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "portal" + Guid.NewGuid().ToString("N"))).FullName;
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("bash", "-c \"openssl req -x509 -newkey rsa:2048 -nodes -keyout k.pem -out c.pem -days 1 -subj /CN=www.portal.example"
                + " -addext subjectAltName=DNS:www.portal.example && openssl pkcs12 -export -in c.pem -inkey k.pem -out c.pfx -passout pass: -certpbe PBE-SHA1-3DES -keypbe PBE-SHA1-3DES -macalg sha1\"")
                { WorkingDirectory = dir, UseShellExecute = false, RedirectStandardError = true }).WaitForExit();
            // Picks a free port the same way as the GDPR test.
            var libre = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            libre.Start();
            string puerto = ((System.Net.IPEndPoint)libre.LocalEndpoint).Port.ToString();
            libre.Stop();
            // The server runs on a background thread, so it doesn't keep the test process alive.
            // It listens on that port with c.pfx.
            new System.Threading.Thread(() => ConfigServerStandIn.Program.Main(new[] { "--port", puerto, "--cert", Path.Combine(dir, "c.pfx") })) { IsBackground = true }.Start();
            // The certificate's thumbprint, used below to accept that certificate alone.
            string huella = new System.Security.Cryptography.X509Certificates.X509Certificate2(Path.Combine(dir, "c.pem")).GetCertHashString();
            System.Net.IWebProxy proxy = System.Net.WebRequest.DefaultWebProxy;
            // Every WebRequest goes through this local proxy, so the form's HTTPS notice reaches
            // the server started above.
            System.Net.WebRequest.DefaultWebProxy = new System.Net.WebProxy("http://127.0.0.1:" + puerto);
            // The certificate check passes only a certificate with that thumbprint.
            System.Net.ServicePointManager.ServerCertificateValidationCallback = (o, certificado, cadena, errores) => certificado.GetCertHashString() == huella;
            Autorizacion("UPDATE SERVIDORES SET FECHA_CREACION=@P0 WHERE ID=@ID", new DateTime(2020, 1, 1));
            try
            {
                // Gives the server a second to start listening.
                System.Threading.Thread.Sleep(1000);
                using (var ficha = Abrir(new Capa_Presentacion.Administracion.Frm_SentenciaSql()))
                {
                    Campo<MemoEdit>(ficha, "TxtSentencia").Text = "UPDATE TABLA_QUE_NO_EXISTE SET CAMPO = 1";
                    string aviso = null;
                    // The server writes one log line for each notice it answers, so Console output
                    // is captured while the button runs.
                    TextWriter consola = Console.Out, portal = new StringWriter();  // the stand-in logs each notice it answers
                    Console.SetOut(portal);
                    Dialogo<Capa_Presentacion.UserControls.Uc_MessageBox>(() => Pantallas.Pulsar(Campo<Control>(ficha, "BtAceptar")), m => aviso = m.Controls.Find("LblMensaje", true)[0].Text);
                    // Console is restored before the assertions.
                    Console.SetOut(consola);
                    Assert.Equal("Error al ejecutar la sentencia SQL. Revisa el SQL y vuelve a lanzarlo", aviso);
                    // The logged notice carries the ID the form has just inserted.
                    Assert.Contains("/app/tools/fallo_bd_update.php?ID=" + ficha.iUltimoIdInsertado + "&", portal.ToString());  // the statement's own ID
                }
            }
            finally
            {
                // The proxy and the certificate callback are process-wide, so both are put back,
                // and the certificate folder is deleted.
                System.Net.WebRequest.DefaultWebProxy = proxy;
                System.Net.ServicePointManager.ServerCertificateValidationCallback = null;
                Directory.Delete(dir, true);
            }
        }
    }
}
