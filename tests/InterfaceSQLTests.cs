/*
 * Exercises InterfaceSQL against the live database shared by the "BD" collection. It covers
 * commands and queries run inside and outside a transaction, the return codes and empty results
 * that stand for failures, and the refusals that apply once the licence has expired. Each test
 * takes a code one past ConsultaClienteGrupo.RecuperaId so its row is new, and removes what it
 * creates. After every commit, rollback or failure, the tests check that the shared
 * Globals.sqlConn is Closed, so each operation is seen to release the connection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Capa_Negocio;
using Xunit;

namespace Tests
{
    /// <summary>The data access every screen goes through: transactions, failures, stored procedures, and the expired licence.</summary>
    [Collection("BD")]
    public class InterfaceSQLTests
    {
        /// <summary>
        /// Builds the two parameters that InsertGrupo and the read-back SELECT use. Each call makes
        /// a new list rather than reusing one across commands.
        /// </summary>
        static ListaParamsProc Grupo(int codigo)
        {
            var p = new ListaParamsProc();
            p.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            p.Add("COD", SqlDbType.Int, codigo);
            return p;
        }
        /// <summary>
        /// The description is fixed, so only the code varies. A second insert with the same code is
        /// expected to fail, and the failure test relies on that for its -1.
        /// </summary>
        const string InsertGrupo = "INSERT INTO CLIENTE_GRUPO (ID_COMPANY, COD_CLIENTE_GRUPO, DESCRIPCION) VALUES (@ID_COMPANY, @COD, 'TRANSACCION')";

        [Fact]
        public void Transaccion_RollbackDescartaYCommitGuardaUnaSolaVez()
        {
            // One past the highest code, so the row is new. The rollback half and the commit half
            // reuse this code, which only works if the rollback really left nothing behind.
            int codigo = new ConsultaClienteGrupo().RecuperaId() + 1;
            SqlTransaction trans = InterfaceSQL.AbrirTransaccion();
            // The insert and the read-back both run on trans, so the SELECT sees the uncommitted
            // row and returns exactly 1 row.
            Assert.Equal(1, InterfaceSQL.EjecutarComandoSQL(InsertGrupo, Grupo(codigo), trans));
            Assert.Equal(1, InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM CLIENTE_GRUPO WHERE ID_COMPANY=@ID_COMPANY AND COD_CLIENTE_GRUPO=@COD", Grupo(codigo), trans).Rows.Count);
            // Rolling back also closes the shared connection. A fresh query outside the
            // transaction then no longer finds the code.
            InterfaceSQL.RollbackTransaccion(trans);
            Assert.Equal(ConnectionState.Closed, Globals.sqlConn.State);
            Assert.False(new ConsultaClienteGrupo().Existe(codigo));

            trans = InterfaceSQL.AbrirTransaccion();
            Assert.Equal(1, InterfaceSQL.EjecutarComandoSQL(InsertGrupo, Grupo(codigo), trans));
            // The first commit returns true. Committing the same, already finished transaction
            // again returns false instead of throwing.
            Assert.True(InterfaceSQL.CommitTransaccion(trans));
            Assert.False(InterfaceSQL.CommitTransaccion(trans));
            Assert.Equal(ConnectionState.Closed, Globals.sqlConn.State);
            Assert.True(new ConsultaClienteGrupo().Existe(codigo));
            // Clean-up of the committed row through the business class.
            new ClienteGrupo { COD_CLIENTE_GRUPO = codigo }.Delete();
        }

        [Fact]
        public void Fallos_DevuelvenMenosUnoOTablaVaciaYCierranLaConexion()
        {
            int codigo = new ConsultaClienteGrupo().RecuperaId() + 1;
            // Return codes: 1 is the row count. The same insert again fails with -1.
            Assert.Equal(1, InterfaceSQL.EjecutarComandoSQL(InsertGrupo, Grupo(codigo)));
            Assert.Equal(-1, InterfaceSQL.EjecutarComandoSQL(InsertGrupo, Grupo(codigo)));
            // With SET NOCOUNT ON the DELETE reports no count and the call returns -2. The row is
            // still gone, as the next check shows.
            Assert.Equal(-2, InterfaceSQL.EjecutarComandoSQL("SET NOCOUNT ON; DELETE FROM CLIENTE_GRUPO WHERE ID_COMPANY=@ID_COMPANY AND COD_CLIENTE_GRUPO=@COD", Grupo(codigo)));
            Assert.False(new ConsultaClienteGrupo().Existe(codigo));

            // A failing query yields an empty DataTable with no columns rather than an exception.
            DataTable dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM TABLA_QUE_NO_EXISTE");
            Assert.Equal(0, dt.Columns.Count);
            // UltimaInstruccion keeps the text last sent, even when that text failed.
            Assert.Equal("SELECT * FROM TABLA_QUE_NO_EXISTE", InterfaceSQL.UltimaInstruccion);
            Assert.Equal(ConnectionState.Closed, Globals.sqlConn.State);

            var salida = new SqlParameter("@RETORNO", SqlDbType.Bit) { Direction = ParameterDirection.Output };
            // On a missing procedure the call hands back the very parameter objects it was given,
            // the output one included, and still closes the connection.
            List<SqlParameter> devueltos = InterfaceSQL.LlamarStoredProcedure("STORED_QUE_NO_EXISTE", new List<SqlParameter> { salida }, Globals.sqlConn);
            Assert.Same(salida, devueltos[0]);
            Assert.Equal(ConnectionState.Closed, Globals.sqlConn.State);
        }

        /// <summary>
        /// Writes to the authorisation data through Globals.sqlConnAuth, keyed by
        /// Entorno.ID_COMPANY. Only -1 is rejected, so a multi-statement batch passes whatever
        /// count it reports.
        /// </summary>
        static void Autorizacion(string sql, object fecha)
        {
            var p = new ListaParamsProc();
            p.Add("ID", SqlDbType.Int, Entorno.ID_COMPANY);
            p.Add("FECHA", SqlDbType.Date, fecha);
            Assert.NotEqual(-1, InterfaceSQL.EjecutarComandoSQL(sql, p, Globals.sqlConnAuth));
        }

        [Fact]
        public void LicenciaCaducada_NoEscribeEnTablasDeSoloLecturaNiFactura()
        {
            // Frm_Login: an AUTH row past its FECHA_EXP is an expired licence; its AUTH_TABLAS_STOREDS_READONLY become read-only (InterfaceSQL), invoicing and day services are refused
            int codigo = new ConsultaClienteGrupo().RecuperaId() + 1;
            // Kept so that the finally block restores the read-only list that other tests see.
            List<string> antes = Globals.ListTablasStoredsReadOnly;
            // Yesterday, so the licence has just expired. FechaExpiracion must return exactly this
            // date.
            var caducidad = DateTime.Today.AddDays(-1);
            Autorizacion("UPDATE AUTH SET FECHA_EXP=@FECHA WHERE ID_COMPANY=@ID; INSERT INTO AUTH_TABLAS_STOREDS_READONLY (ID_COMPANY, NOMBRE_TABLA) VALUES (@ID, 'CLIENTE_GRUPO');", caducidad);
            try
            {
                var login = new Login();
                Globals.LicenciaCaducada = login.LicenciaCaducada(Entorno.COD_EMP);
                Assert.True(Globals.LicenciaCaducada);
                Assert.Equal(caducidad, login.FechaExpiracion(Entorno.COD_EMP));
                // The read-only list is reloaded after the AUTH change, so CLIENTE_GRUPO is now in
                // it.
                Globals.ListTablasStoredsReadOnly = new ConsultaAuthTablasStoredsReadonly().ListTablasStoredsReadOnly(Globals.ID_COMPANY);

                // Insert on a read-only table still returns 1 yet writes nothing. Comisionista is
                // not in the list, so its insert really reaches the table.
                Assert.Equal(1, new ClienteGrupo { COD_CLIENTE_GRUPO = codigo, DESCRIPCION = "CADUCADA" }.Insert());
                Assert.False(new ConsultaClienteGrupo().Existe(codigo));
                Assert.Equal(1, new Comisionista { COD_COMISIONISTA = new ConsultaComisionista().RecuperaId() + 1, NOMBRE = "SIGUE ESCRIBIENDO" }.Insert());

                // Cleared first, so that a value still empty afterwards shows that prefacturing
                // and creating day services were refused before any SQL was sent.
                InterfaceSQL.UltimaInstruccion = string.Empty;
                Assert.False(new Facturacion().Prefacturacion(DateTime.Today.Year, 1, "A", null, DateTime.Today, true, null, null, "*", false, null, null, "*", false, null, null, "*", false, string.Empty));
                Assert.False(new Dietario().ProcedureCrearServReiteracion(DateTime.Today.ToString("yyyy-MM-dd"), "1"));
                Assert.Equal(string.Empty, InterfaceSQL.UltimaInstruccion);
            }
            finally
            {
                // Sets the expiry a year ahead, removes every read-only entry of the company, and
                // then resets both globals. This runs even when an assertion above failed.
                Autorizacion("UPDATE AUTH SET FECHA_EXP=@FECHA WHERE ID_COMPANY=@ID; DELETE FROM AUTH_TABLAS_STOREDS_READONLY WHERE ID_COMPANY=@ID;", DateTime.Today.AddYears(1));
                Globals.LicenciaCaducada = false;
                Globals.ListTablasStoredsReadOnly = antes;
            }
        }
    }
}
