using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Capa_Negocio;
using Xunit;

namespace Tests
{
    /// <summary>Users and access: the users' screen (BtUsuarios), the login's checks and configuration, devices (BtEquipos), modules (BtModulos),
    /// the audit (BtAuditoria), the last accesses (BtLogsLogins), registering a company (BtAltaCompany), changing company (BtCambioEmpresa),
    /// the virtual office's accesses (BtLogsAccesos), the data transferred (BtLogTransferencias), SQL statements for every server (BtSQL), restoring grid columns (BtRestaurarColumnas), the drivers' app tokens (BtConductorTokens).</summary>
    [Collection("BD")]
    public class SistemaTests
    {
        static Usuario NuevoUsuario(string nombre, string contra)
        {
            var usuario = new Usuario { COD_USUARIO = new ConsultaUsuario().RecuperaId() + 1, USUARIO = nombre, CONTRA = contra, NOMBRE = nombre, TIPO = "N" };
            Assert.Equal(1, usuario.Insert());
            return usuario;
        }

        [Fact]
        public void Usuario_AltaPermisoListadoYBaja()
        {
            // Frm_Usuario: next code, Insert, a permission toggled by double click; Frm_Usuario_Grid.CargarDatos and its delete
            Usuario usuario = NuevoUsuario("PRUEBA_USR", "secreta");
            var permisos = new ConsultaUsuarioMantenimiento();
            Assert.Equal(1, permisos.InsertarPermiso(usuario.COD_USUARIO, UsuarioMantenimiento.PERMISO.CLIENTES));
            Assert.Equal(0, permisos.InsertarPermiso(usuario.COD_USUARIO, UsuarioMantenimiento.PERMISO.CLIENTES));
            Assert.True(permisos.ExisteRelacion(usuario.COD_USUARIO, UsuarioMantenimiento.PERMISO.CLIENTES));

            DataTable grid = new ConsultaUsuario().ConsultaGrid(new Dictionary<string, object>());
            Assert.Contains(grid.Rows.Cast<DataRow>(), r => (string)r["USUARIO"] == "PRUEBA_USR");

            Assert.Equal(1, usuario.Delete());
            Assert.False(new ConsultaUsuario().Existe(usuario.COD_USUARIO));
        }

        [Fact]
        public void Login_RechazaEmpresaDesconocidaContrasenaErroneaYUsuarioDeshabilitado()
        {
            var login = new Login();
            Assert.True(login.ExisteCodEmpresa(Entorno.COD_EMP));
            Assert.False(login.ExisteCodEmpresa("NO_EXISTE"));
            Assert.False(login.LicenciaCaducada(Entorno.COD_EMP));
            Assert.True(login.LicenciaCaducada("NO_EXISTE"));

            Usuario usuario = NuevoUsuario("PRUEBA_LOGIN", "buena");
            try
            {
                var consulta = new ConsultaUsuario();
                Assert.True(consulta.Login("PRUEBA_LOGIN", "buena"));
                Assert.False(consulta.Login("PRUEBA_LOGIN", "mala"));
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
            string clave = "MODULO_" + modulo.ID_MODULO;
            var accesos = new ConsultaModulosAcceso();
            try
            {
                Globals._SESSION.Remove(clave);
                Assert.False(accesos.TieneAcceso(Modulos.MODULO.IMPORTACION_XML_IBEROSERVICES, Globals.ID_COMPANY));
                Assert.Equal(1, modulo.Insert());
                Assert.False(accesos.TieneAcceso(Modulos.MODULO.IMPORTACION_XML_IBEROSERVICES, Globals.ID_COMPANY));
                Globals._SESSION.Remove(clave);
                Assert.True(accesos.TieneAcceso(Modulos.MODULO.IMPORTACION_XML_IBEROSERVICES, Globals.ID_COMPANY));

                modulo.FECHA_EXPIRACION = DateTime.Today;
                Assert.Equal(1, modulo.Update());
                Globals._SESSION.Remove(clave);
                Assert.False(accesos.TieneAcceso(Modulos.MODULO.IMPORTACION_XML_IBEROSERVICES, Globals.ID_COMPANY));
            }
            finally
            {
                modulo.Delete();
                Globals._SESSION.Remove(clave);
            }
        }

        [Fact]
        public void Auditoria_BorrarUnServicioQuedaRegistradoConSuCliente()
        {
            // Deleting a discretionary service audits it (DELETE_DISCRE, with the client's name); Frm_Auditor_Grid lists it and restores the service from it
            var servicio = new ServicioDiscrecional { DESCRIPCION = "SERVICIO AUDITADO", COD_CLIENTE = Entorno.Cliente(), FECHA_SALIDA = DateTime.Today, HORA_SALIDA = DateTime.Today, FECHA_LLEGADA = DateTime.Today, HORA_LLEGADA = DateTime.Today };
            Assert.Equal(1, servicio.Insert());
            Assert.Equal(1, servicio.Delete());

            DataRow registro = new ConsultaAuditoria().ConsultaGrid(null, "FECHA_HORA ", "DESC", 0, int.MaxValue).Rows.Cast<DataRow>().First();
            Assert.Equal("DELETE_DISCRE", registro["TIPO"]);
            Assert.Equal(Environment.MachineName, registro["MAQUINA"]);
            Assert.Contains("\"CLIENTE_NOMBRE\": \"CLIENTE\"", (string)registro["DATOS"]);
            var restaurado = (ServicioDiscrecional)new Auditoria("CONSULTA", null).JsonToObjeto("DELETE_DISCRE", (string)registro["DATOS"]);
            Assert.Equal(servicio.COD_SERV_DISCRE, restaurado.COD_SERV_DISCRE);
            Assert.Equal("SERVICIO AUDITADO", restaurado.DESCRIPCION);
        }

        [Fact]
        public void Login_ElPrimerEquipoEntraYLosDemasEsperanValidacion()
        {
            // Frm_Login: a device not validated enters only when it is the company's first (then saved validated); others wait (Frm_SolicitudAcceso)
            var equipos = new ConsultaGALLANEX_Equipos();
            Assert.True(equipos.EsPrimerEquipo(Globals.ID_COMPANY));
            var primero = new GALLANEX_Equipos { ID_COMPANY = Globals.ID_COMPANY, MAC = "AA0000000001", NOMBRE_PC = "PC1", DESCRIPCION = "PC1", VALIDADO = true, CLAVE_VALIDACION = "", VERSION = Globals.Version };
            var segundo = new GALLANEX_Equipos { ID_COMPANY = Globals.ID_COMPANY, MAC = "AA0000000002", NOMBRE_PC = "PC2", DESCRIPCION = "PC2", VALIDADO = false, CLAVE_VALIDACION = "1234", VERSION = Globals.Version };
            try
            {
                Assert.Equal(1, primero.Insert());
                Assert.True(equipos.TieneAccesoAlPrograma(Globals.ID_COMPANY, "AA0000000001", "PC1"));
                Assert.False(equipos.EsPrimerEquipo(Globals.ID_COMPANY));
                Assert.Equal(1, segundo.Insert());
                Assert.True(equipos.Existe(Globals.ID_COMPANY, "AA0000000002", "PC2"));
                Assert.False(equipos.TieneAccesoAlPrograma(Globals.ID_COMPANY, "AA0000000002", "PC2"));
                segundo.VALIDADO = true;
                Assert.Equal(1, segundo.Update());
                Assert.True(equipos.TieneAccesoAlPrograma(Globals.ID_COMPANY, "AA0000000002", "PC2"));
            }
            finally
            {
                primero.Delete();
                segundo.Delete();
            }
        }

        [Fact]
        public void AltaCompany_SoloDesdeLaCompanyDeAdministracion()
        {
            // Frm_Auth (BtAltaCompany): Company.Insert writes AUTH first, which only the administration company (9999) may do
            var company = new Capa_Negocio.Administracion.Company { ID_COMPANY = 7702, PAIS = "ES" };
            company.AUTH.ID_COMPANY = 7702; company.AUTH.COD_EMP = "NUEVA7702"; company.AUTH.ID_SERVIDOR = Entorno.ID_COMPANY; company.AUTH.FECHA_EXP = DateTime.Today.AddYears(1);
            Assert.False(company.Insert(false, false, null));
            Assert.False(new Login().ExisteCodEmpresa("NUEVA7702"));
            Assert.Equal(-1, company.AUTH.Delete());
        }

        [Fact]
        public void CambioEmpresa_NoOfreceLasEmpresasProhibidasAlUsuario()
        {
            // Frm_Usuario's forbidden companies (UsuarioEmpresaProhibida); the company list of the login and BtCambioEmpresa (ConsultaEmpresa.CargarGrid(user))
            var consulta = new ConsultaEmpresa();
            var otra = new Empresa { COD_EMPRESA = consulta.RecuperaId() + 1, NOMBRE = "FILIAL" };
            Assert.Equal(1, otra.Insert());
            Usuario usuario = NuevoUsuario("PRUEBA_EMPRESAS", "clave");
            var prohibida = new UsuarioEmpresaProhibida { COD_USUARIO = usuario.COD_USUARIO, COD_EMPRESA = otra.COD_EMPRESA };
            try
            {
                Assert.Contains(consulta.CargarGrid(usuario.COD_USUARIO), e => e.COD_EMPRESA == otra.COD_EMPRESA);
                Assert.Equal(1, prohibida.Insert());
                Assert.DoesNotContain(consulta.CargarGrid(usuario.COD_USUARIO), e => e.COD_EMPRESA == otra.COD_EMPRESA);
                Assert.Contains(consulta.CargarGrid(usuario.COD_USUARIO), e => e.COD_EMPRESA == Globals.Empresa_Activa);
                Assert.Contains(consulta.CargarGrid(-1), e => e.COD_EMPRESA == otra.COD_EMPRESA);
            }
            finally
            {
                prohibida.Delete();
                usuario.Delete();
                Entorno.Sql("DELETE FROM EMPRESA WHERE ID_COMPANY=@ID_COMPANY AND COD_EMPRESA=@P0", otra.COD_EMPRESA);
            }
        }

        [Fact]
        public void UltimosAccesos_RegistraLaEntradaYOcultaLosUsuariosVolcano()
        {
            // Frm_Main_Load records each entry (GALLANEX_Logins.InsertarLog); BtLogsLogins lists them by user, VOLCANO users left out
            var logins = new GALLANEX_Logins();
            int antes = logins.ConsultaGrid().Rows.Count;
            logins.InsertarLog();
            DataRow ultimo = logins.ConsultaGrid().Rows[0];
            Assert.Equal(antes + 1, logins.ConsultaGrid().Rows.Count);
            Assert.Equal("PRUEBAS", ultimo["NOMBRE_USUARIO"]);
            Assert.Equal(Environment.MachineName, ultimo["NOMBRE_PC"]);

            Usuario soporte = NuevoUsuario("SOPORTE", "clave");
            soporte.NOMBRE = "SOPORTE VOLCANO";
            soporte.CONTRA = "";
            Assert.Equal(1, soporte.Update());
            int yo = Globals.LoggedUserID;
            try
            {
                Globals.LoggedUserID = soporte.COD_USUARIO;
                logins.InsertarLog();
            }
            finally { Globals.LoggedUserID = yo; }
            Assert.Equal(antes + 1, logins.ConsultaGrid().Rows.Count);
            soporte.Delete();
        }

        [Fact]
        public void Login_CargaLaConfiguracionDeLaEmpresa()
        {
            // Frm_Login's last step, Globals.InicializarVariablesGlobals: CONFIG (authorisation database), COMPANY_CONFIG and DYNVAR
            var p = new ListaParamsProc();
            p.Add("ID", System.Data.SqlDbType.Int, Entorno.ID_COMPANY);
            Assert.NotEqual(-1, InterfaceSQL.EjecutarComandoSQL("UPDATE CONFIG SET sAppVehiculosVisiblesDietario='12', sAppLang='ca-ES', sAppHoraFormat='HH:mm', sCompresionEscaneo='40' WHERE ID_COMPANY=@ID", p, Globals.sqlConnAuth));
            CompanyConfig antes = new ConsultaCompanyConfig().CargarFicha(Entorno.ID_COMPANY);
            const string cambio = "UPDATE COMPANY_CONFIG SET NUM_DIAS_AVISO_CADUCIDADES=@P0, LITERAL_IMPUESTO=@P1, MONEDA_SUFIJO=' €' WHERE ID_COMPANY=@ID_COMPANY";
            bool habia = Entorno.Sql(cambio, 45, "IGIC") == 1;
            if (!habia)
                Entorno.Sql("INSERT INTO COMPANY_CONFIG (ID_COMPANY, NUM_DIAS_SERVICIOS_CERCANOS, NUM_DIAS_AVISO_CADUCIDADES, LITERAL_IMPUESTO, LITERAL_NIF, MONEDA_PREFIJO, MONEDA_SUFIJO, GLOBAL_PASS) VALUES (@ID_COMPANY, 3, 45, 'IGIC', 'CIF', '', ' €', '')");
            decimal limite = Globals.TimeLimitChivatoSql;
            try
            {
                Globals.InicializarVariablesGlobals();
                Assert.Equal(12, Globals.AppVehiculosVisiblesDietario);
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
            for (int i = 0; i < valores.Length; i++) p.Add("P" + i, valores[i] is DateTime ? SqlDbType.DateTime : SqlDbType.NVarChar, valores[i]);
            Assert.NotEqual(-1, InterfaceSQL.EjecutarComandoSQL(sql, p, Globals.sqlConnAuth));
        }

        [Fact]
        public void LogsAccesos_EntradasALaOficinaVirtualPorEmpresaYDiaSinLasDeVolcano()
        {
            // Frm_Log_Accesos: one row per company (GetIdCompanyDescripcion) and its accesses of the last 93 days by day and type (GetCompanyFechaAcceso)
            Autorizacion("INSERT INTO LOG_OV (ID_COMPANY, USUARIO, TIPO, FECHA_HORA) VALUES (@ID, 'ANA', 'LOGIN_OV', @P0), (@ID, 'ANA', 'LOGIN_OV', @P0), (@ID, 'SOPORTE VOLCANO', 'SOPORTE', @P0), (@ID, 'ANA', 'ANTIGUO', @P1)", DateTime.Now, DateTime.Today.AddDays(-100));
            var login = new Login();
            Assert.Contains(login.GetIdCompanyDescripcion().Rows.Cast<DataRow>(), r => (int)r["ID_COMPANY"] == Entorno.ID_COMPANY && (string)r["COD_EMP"] == Entorno.COD_EMP);
            DataRow[] accesos = login.GetCompanyFechaAcceso(DateTime.Now.AddDays(-93), DateTime.Today).Rows.Cast<DataRow>().Where(r => (int)r["ID_COMPANY"] == Entorno.ID_COMPANY).ToArray();
            Assert.Equal(DateTime.Today, accesos.Single(r => (string)r["TIPO"] == "LOGIN_OV")["FECHA"]);
            Assert.DoesNotContain(accesos, r => (string)r["TIPO"] == "SOPORTE" || (string)r["TIPO"] == "ANTIGUO");
        }

        [Fact]
        public void LogTransferencias_SumaLoTransferidoPorDiaYMes()
        {
            // Frm_Main's five-minute timer saves what InterfaceSQL counted (Log_Transferencias: the day's row, then added to it);
            // Frm_Log_Transferencia_Grid lists it in MB by day or by month
            const long MB = 1024 * 1024;
            var log = new Log_Transferencias();
            Assert.False(log.ExisteLog());
            Globals.Transferencia = 2 * MB;
            log.Insert();
            Assert.True(Globals.Transferencia < MB);
            Assert.True(log.ExisteLog());
            Globals.Transferencia = 3 * MB;
            log.Update();
            var filtros = new Dictionary<string, ParamProcedimiento> { { "COD_EMP", new ParamProcedimiento("COD_EMP", SqlDbType.VarChar, Entorno.COD_EMP) }, { "PERIODO_INI", new ParamProcedimiento("PERIODO_INI", SqlDbType.DateTime, DateTime.Today) } };
            var consulta = new ConsultaLog_Transferencias();
            Assert.InRange(Convert.ToDouble(consulta.ConsultaGridDias(filtros).Rows.Cast<DataRow>().Single()["TRANSFERENCIA"]), 5, 5.1);
            DataRow mes = consulta.ConsultaGridMeses(filtros).Rows.Cast<DataRow>().Single();
            Assert.InRange(Convert.ToDouble(mes["TRANSFERENCIA"]), 5, 5.1);
            Assert.Equal(DateTime.Today.Month, Convert.ToInt32(mes["MES"]));
        }

        [Fact]
        public void SentenciaSql_EjecutadaUnaVezEnCadaServidor()
        {
            // Frm_SentenciaSql: CryptSentSQL.Insert, then EjecutarActualizacionesBD runs it on each server created before its date
            // and logs it there (Frm_SentenciasSql_Grid, LOG_CRYPT_SENT_SQL); a server where it ran is not run again
            Autorizacion("UPDATE SERVIDORES SET FECHA_CREACION=@P0 WHERE ID=@ID", new DateTime(2020, 1, 1));
            var grupo = new ClienteGrupo { COD_CLIENTE_GRUPO = new ConsultaClienteGrupo().RecuperaId() + 1, DESCRIPCION = "ANTES" };
            Assert.Equal(1, grupo.Insert());
            var sentencia = new Capa_Negocio.Administracion.CryptSentSQL { FECHA_EJECUCION = new DateTime(2023, 6, 1), SENTENCIA = "UPDATE CLIENTE_GRUPO SET DESCRIPCION = 'TRAS SQL' WHERE ID_COMPANY = 7701 AND COD_CLIENTE_GRUPO = " + grupo.COD_CLIENTE_GRUPO };
            Assert.Equal(1, sentencia.Insert());
            Assert.Equal(sentencia.SENTENCIA, new Capa_Negocio.Administracion.ConsultaCryptSentSQL().CargarFicha(sentencia.ID).SENTENCIA);

            Assert.True(new Capa_Negocio.Administracion.CryptSentSQL().EjecutarActualizacionesBD(sentencia.ID));
            Assert.Equal("TRAS SQL", new ConsultaClienteGrupo().CargarFicha(grupo.COD_CLIENTE_GRUPO).DESCRIPCION);
            Assert.Equal("OK", new Capa_Negocio.Administracion.ConsultaLogCryptSentSQL().ConsultaGrid(sentencia.ID).Rows.Cast<DataRow>().Single(r => r["ID_SERVIDOR"] is int id && id == Entorno.ID_COMPANY)["ESTADO"]);
            grupo.DESCRIPCION = "DESPUES";
            Assert.Equal(1, grupo.Update());
            Assert.True(new Capa_Negocio.Administracion.CryptSentSQL().EjecutarActualizacionesBD(sentencia.ID));
            Assert.Equal("DESPUES", new ConsultaClienteGrupo().CargarFicha(grupo.COD_CLIENTE_GRUPO).DESCRIPCION);
        }

        [Fact]
        public void RestaurarColumnas_BorraLasColumnasGuardadasDelUsuario()
        {
            // A grid closing saves its columns per user (GridCustomLayout); Frm_RestaurarColumnas lists the user's screens and deletes the chosen ones
            var layout = new GridCustomLayout { COD_USUARIO = Globals.LoggedUserID, NOMBRE_GRID = "Frm_Cliente_Grid", XML_LAYOUT = "<XtraSerializer />" };
            Assert.Equal(1, layout.Insert());
            Func<bool> listada = () => Entorno.EnGrid(new ConsultaGridCustomLayout().ConsultaGrid(), "NOMBRE_GRID", "Frm_Cliente_Grid");
            Assert.True(listada());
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
            Entorno.Sql("INSERT INTO CONDUCTOR_TOKEN_NOTIFICACION (ID_COMPANY, COD_CONDUCTOR, COD_TOKEN_NOTIFICACION, FECHA_HORA_REGISTRO, ORIGEN, TOKEN) VALUES (@ID_COMPANY, @P0, 1, @P1, 'ANDROID', 'tok-123')", conductor.COD_CONDUCTOR, DateTime.Now);
            Func<DataRow> fila = () => new ConsultaConductorTokenNotificacion().ConsultaGrid().Rows.Cast<DataRow>().SingleOrDefault(r => Convert.ToInt32(r["COD_CONDUCTOR"]) == conductor.COD_CONDUCTOR);
            Assert.Equal("CONDUCTOR MOVIL", fila()["CONDUCTOR"]);
            Assert.Equal(1, new ConductorTokenNotificacion { COD_CONDUCTOR = conductor.COD_CONDUCTOR, COD_TOKEN_NOTIFICACION = 1 }.Delete());
            Assert.Null(fila());
        }
    }
}
