using System.Collections.Generic;
using System.Data;
using System.Linq;
using Capa_Negocio;
using Xunit;

namespace Tests
{
    /// <summary>Users and access: the users' screen (BtUsuarios) and the login's checks.</summary>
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
    }
}
