/*
 * Builds one database environment for every test that reaches the database, then sets the static
 * Globals the way the program's startup and login would. It clears company 7701's registration in
 * the authorisation database, copies the demo database into a new catalog, and registers that copy
 * as the company's server. It then loads the company, its connection, its principal company and a
 * test user back from the stored rows into Globals. Tests share this state through Globals, so
 * they run one at a time in the BD collection. Static helpers insert a shared client, run
 * parameterised SQL bound to @ID_COMPANY, and drive Insert, Update and Delete on records by
 * reflection.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Data.SqlClient;
using Capa_Negocio;
using Capa_Negocio.Administracion;
using Xunit;

namespace Tests
{
    /// <summary>Every test that reaches the database runs in this collection, one at a time (Globals are static).</summary>
    [CollectionDefinition("BD")]
    public class BD : ICollectionFixture<Entorno> { }

    /// <summary>
    /// A company of its own (ID_COMPANY 7701) in the SQL Server stand-in that build.sh starts on $SQLSERVER_PORT, on a server
    /// whose database is its own (a copy of the demo company's, as database/seed.sql makes it),
    /// registered in the authorisation database and opened as ProcesoBase.InicializarCompany opens one.
    /// </summary>
    public class Entorno
    {
        public const int ID_COMPANY = 7701;
        public const string COD_EMP = "PRUEBAS7701";

        public Entorno()
        {
            // The catalog is left off, so the same prefix serves both the authorisation database
            // and the company's copy. The port falls back to 1433 when SQLSERVER_PORT is unset.
            string servidor = "Data Source=127.0.0.1," + (Environment.GetEnvironmentVariable("SQLSERVER_PORT") ?? "1433")
                + ";User ID=sa;Password=sa;Initial Catalog=";
            // Set to decimal.MaxValue before the first query runs, so this limit is as high as it
            // can go for every statement the tests send.
            Globals.TimeLimitChivatoSql = decimal.MaxValue;
            Globals.sqlConnAuth = new SqlConnection(servidor + "Volcano_Auth");

            // The deletes run before the inserts below, so those inserts never meet a key left by
            // an earlier run.
            Auth("DELETE FROM AUTH WHERE ID_COMPANY=@ID; DELETE FROM SERVIDORES WHERE ID=@ID; DELETE FROM SERVIDORES_ALMACENAMIENTO WHERE ID=@ID; DELETE FROM CONFIG WHERE ID_COMPANY=@ID;");
            // The copy must exist before the server row that points at it is read back and opened.
            Auth("CREATE DATABASE [Volcano_Pruebas] AS COPY OF [Volcano_Demo];");
            // One batch registers the server, a local storage server, the settings row and the
            // AUTH row tying COD_EMP to both servers. The server's connection string arrives as
            // @CAD_CONN, encrypted with Globals.CryptPass. The AUTH row expires a year from today,
            // taken from @FECHA_EXP.
            Auth("INSERT INTO SERVIDORES (ID, DESCRIPCION, CAD_CONN, TIPO) VALUES (@ID, 'PRUEBAS', @CAD_CONN, 'SQL');"
                + "INSERT INTO SERVIDORES_ALMACENAMIENTO (ID, CAD_CONN, TIPO) VALUES (@ID, '', 'LOCAL');"
                + "INSERT INTO CONFIG (ID_COMPANY, sAppDateFormat, sAppLang, sAppHoraFormat, sAppPaisDefecto, sAppVehiculosVisiblesDietario, sCompresionEscaneo, sAppServiciosCercanos, sAppNumDiasAvisoCaducidades) VALUES (@ID, 'dd/MM/yyyy', 'es-ES', 'HH:mm', 'ESP', '20', '50', '7', '30');"
                + "INSERT INTO AUTH (ID_COMPANY, COD_EMP, ID_SERVIDOR, ID_SERVIDOR_ALMACENAMIENTO, FECHA_EXP, TIPO_EMPRESA) VALUES (@ID, @COD_EMP, @ID, @ID, @FECHA_EXP, 'E');",
                Crypt.Encrypt(servidor + "Volcano_Pruebas", Globals.CryptPass));

            // ProcesoBase.InicializarCompany
            Auth company = new ConsultaAuth().CargarFicha(ID_COMPANY);
            // The company is loaded back from the rows just written rather than taken from the
            // constants, so every later step depends on the registration above being right.
            Globals.ID_COMPANY = company.ID_COMPANY;
            Globals.Empresa_Alias = company.COD_EMP;
            DataTable dt_conn = new Login().RecuperarDatosConexion(Globals.Empresa_Alias);
            Globals.TipoEmpresa = dt_conn.Rows[0]["TIPO_EMPRESA"].ToString();
            // Decrypted with the same Globals.CryptPass that encrypted it, this yields the server
            // prefix plus the copied database's catalog.
            Globals.tmpconnstring = Crypt.Decrypt(new ConsultaServidor().CargarFicha(company.ID_SERVIDOR).CAD_CONN, Globals.CryptPass);
            Globals.sqlConn = new SqlConnection(Globals.tmpconnstring);
            // The GPS connection is a second SqlConnection over the same connection string as
            // sqlConn.
            Globals.sqlConnGPS = new SqlConnection(Globals.sqlConn.ConnectionString);
            Globals.AppDateFormat = Convert.ToString(dt_conn.Rows[0]["sAppDateFormat"]);

            // Company 1 and its settings row are inserted only when company 1 is missing, so a
            // copy that already holds it is left as it is.
            if (!new ConsultaEmpresa().Existe(1))
                Sql("INSERT INTO EMPRESA (ID_COMPANY, COD_EMPRESA, NOMBRE, EMPRESA_PRINCIPAL, ANY_EJERCICIO) VALUES (@ID_COMPANY, 1, 'EMPRESA DE PRUEBAS', 1, YEAR(GETDATE()));"
                    // the company's settings, as the demo company's in database/seed.sql
                    + "INSERT INTO COMPANY_CONFIG (ID_COMPANY, NUM_DIAS_SERVICIOS_CERCANOS, NUM_DIAS_AVISO_CADUCIDADES, COLOR_DIETARIO, COLOR_PROPIOS, COLOR_AGREGADOS, COLOR_COLABORADORES, LITERAL_IMPUESTO, LITERAL_NIF, DIETARIO_ACCESO_MULTIPLE, MONEDA_SUFIJO) "
                    + "VALUES (@ID_COMPANY, 7, 30, '-5658199', '-16744448', '-23296', '-8355712', 'I.V.A.', 'NIF', 0, ' €');");
            // Read back as the principal company, which the insert above marks with
            // EMPRESA_PRINCIPAL = 1.
            Globals.Empresa_Activa = new ConsultaEmpresa().CargarFichaEmpresaPrincipal().COD_EMPRESA;
            Globals.SerieFact_Activa = "A";
            // Frm_Login: the session's user and machine
            var usuarios = new ConsultaUsuario();
            // The user is inserted only when ObtenerIDUsuario returns 0, using the code after
            // RecuperaId. It is then loaded by id either way, so the session globals always come
            // from the stored row.
            if (usuarios.ObtenerIDUsuario("PRUEBAS") == 0)
                Assert.Equal(1, new Usuario { COD_USUARIO = usuarios.RecuperaId() + 1, USUARIO = "PRUEBAS", CONTRA = "pruebas", NOMBRE = "PRUEBAS", TIPO = "S" }.Insert());
            Usuario usuario = usuarios.CargarFicha(usuarios.ObtenerIDUsuario("PRUEBAS"));
            Globals.LoggedUserID = usuario.COD_USUARIO;
            Globals.LoggedUser = usuario.USUARIO;
            Globals.LoggedUserName = usuario.NOMBRE;
            Globals.MaquinaMac = string.Empty;
            Globals.MaquinaNombrePC = Environment.MachineName;
            // Frm_Main_Load
            Globals.ListTablasStoredsReadOnly = new ConsultaAuthTablasStoredsReadonly().ListTablasStoredsReadOnly(ID_COMPANY);
        }

        /// <summary>
        /// Caches the client's code for the whole run; 0 means none has been made yet. The group
        /// and client are therefore inserted at most once, and every later call returns the same
        /// code.
        /// </summary>
        static int codCliente;
        /// <summary>A client (with its group) for the tests whose records need one.</summary>
        public static int Cliente()
        {
            if (codCliente > 0) return codCliente;
            // Codes are RecuperaId plus one. The group is inserted first because the client refers
            // to it through COD_CLIENTE_GRUPO.
            var grupo = new ClienteGrupo { COD_CLIENTE_GRUPO = new ConsultaClienteGrupo().RecuperaId() + 1, DESCRIPCION = "GRUPO" };
            Assert.Equal(1, grupo.Insert());
            var cliente = new Capa_Negocio.Cliente { COD_CLIENTE = new ConsultaCliente().RecuperaId() + 1, NIF = "B12345674", NOMBRE = "CLIENTE", COD_CLIENTE_GRUPO = grupo.COD_CLIENTE_GRUPO, COD_EMPRESA_FACT = Globals.Empresa_Activa };
            Assert.Equal(1, cliente.Insert());
            return codCliente = cliente.COD_CLIENTE;
        }

        static void Auth(string sql, string cadConn = null)
        {
            var p = new ListaParamsProc();
            p.Add("ID", SqlDbType.Int, ID_COMPANY);
            p.Add("COD_EMP", SqlDbType.VarChar, COD_EMP);
            p.Add("CAD_CONN", SqlDbType.NVarChar, (object)cadConn ?? DBNull.Value);
            p.Add("FECHA_EXP", SqlDbType.Date, DateTime.Today.AddYears(1));
            // A result of -1 fails the fixture's constructor, and with it every test in the
            // collection.
            Assert.NotEqual(-1, InterfaceSQL.EjecutarComandoSQL(sql, p, Globals.sqlConnAuth));
        }

        /// <summary>Runs a statement on the company's database with @ID_COMPANY and the given @P0, @P1… values.</summary>
        public static int Sql(string sql, params object[] valores)
        {
            var p = new ListaParamsProc();
            p.Add("ID_COMPANY", SqlDbType.Int, ID_COMPANY);
            // Each value becomes @P0, @P1… in order. Its SQL type comes from its runtime type
            // (int, DateTime or decimal), and anything else, null included, is sent as NVarChar,
            // with null as DBNull. Example: Sql("…=@P0", new DateTime(2028, 6, 6)) binds @P0 as
            // DateTime.
            for (int i = 0; i < valores.Length; i++)
                p.Add("P" + i, valores[i] is int ? SqlDbType.Int : valores[i] is DateTime ? SqlDbType.DateTime : valores[i] is decimal ? SqlDbType.Decimal : SqlDbType.NVarChar, valores[i] ?? DBNull.Value);
            // Unlike Auth, no connection is passed here.
            int r = InterfaceSQL.EjecutarComandoSQL(sql, p);
            Assert.NotEqual(-1, r);
            return r;
        }

        /// <summary>
        /// Reads a public property by name. Together with Llamar, which calls a parameterless
        /// public method and converts its result to int, it lets Mantenimiento drive any record
        /// type.
        /// </summary>
        public static object Propiedad(object o, string nombre) => o.GetType().GetProperty(nombre).GetValue(o);
        public static int Llamar(object o, string metodo) => Convert.ToInt32(o.GetType().GetMethod(metodo, Type.EmptyTypes).Invoke(o, null));
        /// <summary>
        /// A DataTable grid is searched on column clave; any other grid is treated as an enumerable
        /// of objects and searched on property clave. Object.Equals is used, so the boxed types
        /// must match: an int code never equals a long cell.
        /// </summary>
        public static bool EnGrid(object grid, string clave, object codigo) => grid is DataTable dt
            ? dt.Rows.Cast<DataRow>().Any(r => r[clave].Equals(codigo))
            : ((IEnumerable)grid).Cast<object>().Any(o => Propiedad(o, clave).Equals(codigo));

        /// <summary>Insert; the grid lists it; the changed field is saved by Update; Delete takes it off the grid.</summary>
        public static void Mantenimiento(object registro, string clave, Func<object> grid, string campo, object nuevo, Func<object, object> ficha)
        {
            // Each of Insert, Update and Delete must report exactly one row. The grid is read
            // through its Func after Insert and again after Delete, so it must query afresh on
            // each call.
            Assert.Equal(1, Llamar(registro, "Insert"));
            object codigo = Propiedad(registro, clave);
            Assert.True(EnGrid(grid(), clave, codigo));
            // Only campo changes before Update. ficha then reloads the record by its key, so the
            // check compares against what was stored, not against the object in memory.
            registro.GetType().GetProperty(campo).SetValue(registro, nuevo);
            Assert.Equal(1, Llamar(registro, "Update"));
            Assert.Equal(nuevo, Propiedad(ficha(codigo), campo));
            Assert.Equal(1, Llamar(registro, "Delete"));
            Assert.False(EnGrid(grid(), clave, codigo));
        }
    }
}
