using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Capa_Negocio;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>Main records: clients, drivers, vehicles, suppliers, companies, staff, mechanics, collaborators (BtCliente, BtConductor, BtVehiculo, BtProveedor, BtEmpresa, BtPersonal, BtMecanicos, BtColaborador),
    /// documents (BtConductorDocumento, BtPersonalDocumento, BtVehiculoDocumento, BtEmpresaDocumento, BtCompanyDocumento, BtClienteDocumento, BtAsistentesDocumento), the affiliates (BtAfiliado), the bank accounts (btBancos), expiry alarms, the drivers' app permissions (BtConductorPermisosDriverMasivo), checking the drivers' timesheets (BtComprobarRegistroHorario).</summary>
    [Collection("BD")]
    public class MantPrincipalesTests
    {
        /// <summary>
        /// Returns the single row of dt whose columna, converted with Convert.ToInt32, equals
        /// codigo, or null when no row matches. SingleOrDefault visits every row, so two rows with
        /// that code throw InvalidOperationException, and a DBNull in that column of any row throws
        /// InvalidCastException from the conversion. The tests use a null result to prove a record
        /// is missing from a list.
        /// </summary>
        static DataRow Fila(DataTable dt, string columna, int codigo)
        {
            return dt.Rows.Cast<DataRow>().SingleOrDefault(r => System.Convert.ToInt32(r[columna]) == codigo);
        }

        /// <summary>
        /// Client life cycle through the business layer only: a group, then a client, the filtered
        /// count and grid, an update read back from the database, and retirement by status instead
        /// of Delete.
        /// </summary>
        [Fact]
        public void Cliente_AltaListadoModificacionYBaja()
        {
            // Frm_ClienteGrupo, then Frm_Cliente: the next code, Insert; Frm_Cliente_Grid.CargarDatos; Base_Eliminar sets ESTADO "I"
            Entorno.Sql("DELETE FROM CLIENTE WHERE ID_COMPANY=@ID_COMPANY AND NOMBRE='CLIENTE PRUEBA'");
            // The group is created first because the client references it; its code is
            // RecuperaId() + 1, so a RecuperaId of 40 gives 41.
            var grupo = new ClienteGrupo { COD_CLIENTE_GRUPO = new ConsultaClienteGrupo().RecuperaId() + 1, DESCRIPCION = "GRUPO PRUEBA" };
            Assert.Equal(1, grupo.Insert());
            var consulta = new ConsultaCliente();
            // The client is tied to the group just made and to the active company for invoicing;
            // the NIF is a fixed text reused by other tests, so only the name identifies this
            // client in the filter.
            var cliente = new Cliente { COD_CLIENTE = consulta.RecuperaId() + 1, NIF = "12345678Z", NOMBRE = "CLIENTE PRUEBA", COD_CLIENTE_GRUPO = grupo.COD_CLIENTE_GRUPO, COD_EMPRESA_FACT = Globals.Empresa_Activa };
            Assert.Equal(1, cliente.Insert());

            // The filter is written in lower case while the name was stored in upper case; a count
            // of 1 means the name filter matches regardless of case.
            var filtros = new Dictionary<string, object> { { "NOMBRE", "cliente prueba" } };
            Assert.Equal(1, consulta.ContarClientes(filtros));
            // ConsultaGrid takes the filters, a sort column, a direction and then 0 and 50; the
            // new client is picked out by code, and DESC_GRUPO carries the description of the
            // group it was inserted with.
            DataRow fila = Fila(consulta.ConsultaGrid(filtros, "NOMBRE", "ASC", 0, 50), "COD_CLIENTE", cliente.COD_CLIENTE);
            Assert.Equal("GRUPO PRUEBA", fila["DESC_GRUPO"]);

            cliente.POBLACION = "SORIA";
            Assert.Equal(1, cliente.Update());
            // CargarFicha reads a fresh Cliente from the database, so POBLACION being SORIA proves
            // Update wrote it rather than only changing the object in memory.
            Cliente ficha = consulta.CargarFicha(cliente.COD_CLIENTE);
            Assert.Equal("SORIA", ficha.POBLACION);
            // Retirement changes ESTADO on the reloaded record and saves it; the row remains, now
            // with ESTADO "I", which the final reload confirms.
            ficha.ESTADO = "I";
            ficha.Update();
            Assert.Equal("I", consulta.CargarFicha(cliente.COD_CLIENTE).ESTADO);
        }
            /// <summary>
            /// Driver life cycle; unlike clients, drivers are removed with Delete, and the count of
            /// 0 afterwards shows the row is gone rather than only marked.
            /// </summary>
            [Fact]
        public void Conductor_AltaListadoModificacionYBaja()
        {
            // Frm_Conductor: next code, Insert, Update; Frm_Conductor_Grid.CargarDatos and Base_Eliminar
            var consulta = new ConsultaConductor();
            // TIPO "P" and ESTADO "A" match the other drivers created in this file; COD_EMPRESA
            // links the driver to the active company, whose name the grid returns.
            var conductor = new Conductor { COD_CONDUCTOR = consulta.RecuperaId() + 1, NOMBRE = "CONDUCTOR PRUEBA", NIF = "12345678Z", TIPO = "P", ESTADO = "A", COD_EMPRESA = Globals.Empresa_Activa };
            Assert.Equal(1, conductor.Insert());
            var filtros = new Dictionary<string, object> { { "NOMBRE", "conductor prueba" } };
            Assert.Equal(1, consulta.ContarConductores(filtros));
            DataRow fila = Fila(consulta.ConsultaGrid(filtros, "TIPO", "ASC", 0, 50), "COD_CONDUCTOR", conductor.COD_CONDUCTOR);
            // NOMBRE_EMPRESA comes from the driver's company, here the active one, and the
            // expected text is the name the test environment gives that company.
            Assert.Equal("EMPRESA DE PRUEBAS", fila["NOMBRE_EMPRESA"]);

            conductor.ALIAS = "PRUEBA";
            Assert.Equal(1, conductor.Update());
            Assert.Equal("PRUEBA", consulta.CargarFicha(conductor.COD_CONDUCTOR).ALIAS);
            // Delete needs only the key: a new Conductor holding just COD_CONDUCTOR removes the
            // row and reports one affected row.
            Assert.Equal(1, new Conductor { COD_CONDUCTOR = conductor.COD_CONDUCTOR }.Delete());
            Assert.Equal(0, consulta.ContarConductores(filtros));
        }

        /// <summary>
        /// Vehicle life cycle, filtered by plate; the count of 1 holds only while no other vehicle
        /// carries the plate 7701XYZ.
        /// </summary>
        [Fact]
        public void Vehiculo_AltaListadoModificacionYBaja()
        {
            // Frm_Vehiculo: next code, Insert, Update; Frm_Vehiculo_Grid.CargarDatos and Base_Eliminar
            var consulta = new ConsultaVehiculo();
            // The make, model and 55 seats are filler; the plate is what the filter and the count
            // use.
            var vehiculo = new Vehiculo { COD_VEHICULO = consulta.RecuperaId() + 1, MATRICULA = "7701XYZ", MARCA = "MARCA", MODELO = "MODELO", NUM_PLAZAS = 55, TIPO = "P", ESTADO = "A", COD_EMPRESA = Globals.Empresa_Activa };
            Assert.Equal(1, vehiculo.Insert());
            var filtros = new Dictionary<string, object> { { "MATRICULA", "7701XYZ" } };
            Assert.Equal(1, consulta.ContarVehiculos(filtros));
            // Only presence is checked: Fila returns null if the new code is not among the rows
            // returned for the plate filter, sorted by COD_VEHICULO, from 0 with 50 rows.
            Assert.NotNull(Fila(consulta.ConsultaGrid(filtros, "COD_VEHICULO", "ASC", 0, 50), "COD_VEHICULO", vehiculo.COD_VEHICULO));

            vehiculo.MODELO = "OTRO";
            Assert.Equal(1, vehiculo.Update());
            Assert.Equal("OTRO", consulta.CargarFicha(vehiculo.COD_VEHICULO).MODELO);
            // As with drivers, a Vehiculo holding only its code is enough for Delete, and the
            // plate count drops to 0.
            Assert.Equal(1, new Vehiculo { COD_VEHICULO = vehiculo.COD_VEHICULO }.Delete());
            Assert.Equal(0, consulta.ContarVehiculos(filtros));
        }

        /// <summary>
        /// One invoice is written straight into the four invoice tables so the chart's monthly
        /// amount can be checked against known line totals.
        /// </summary>
        [Fact]
        public void Vehiculo_LaGraficaDeFacturacionSumaSusLineasDelMes()
        {
            // Frm_Vehiculo's tFacturacion chart (BtEstadisticaFacturacion): last month's amount is the vehicle's two lines, 100 and 50, of an invoice
            // of 230 that also has another vehicle's line (it summed the invoice's total once per line of the vehicle)
            var vehiculo = new Vehiculo { COD_VEHICULO = new ConsultaVehiculo().RecuperaId() + 1, MATRICULA = "7701GRAF", TIPO = "P", ESTADO = "A", COD_EMPRESA = Globals.Empresa_Activa };
            // A vehicle with only plate, type, state and company; its code is both the filter of
            // the chart and the owner of two invoice lines.
            Assert.Equal(1, vehiculo.Insert());
            // A random five-digit suffix, 10000 to 99998 since Next excludes its upper bound,
            // keeps this invoice code apart from invoices of earlier runs, which this test does
            // not delete.
            string codFactura = "0012026-01-" + new Random().Next(10000, 99999);
            // @P0 to @P5 are bound in order to the arguments after the SQL: invoice code, active
            // company, a date one month back, the environment's client, this vehicle and the next
            // vehicle code. Services 1 and 2 belong to this vehicle with totals 100 and 50,
            // service 3 to the other code with 80, and the header total is 230 = 100 + 50 + 80.
            Entorno.Sql("INSERT INTO FACTURA_CABECERA (ID_COMPANY, COD_FACTURA, COD_EMPRESA, SERIE, FECHA, COD_CLIENTE, CLI_NOMBRE, PAGADO) VALUES (@ID_COMPANY, @P0, @P1, 'A', @P2, @P3, 'CLIENTE', 'N');"
                + "INSERT INTO FACTURA_CABECERA_TOTALES (ID_COMPANY, COD_FACTURA, COD_EMPRESA, SERIE, TOTAL_BASE, TOTAL_IVA, TOTAL_IMPORTE, TOTAL) VALUES (@ID_COMPANY, @P0, @P1, 'A', 230, 0, 230, 230);"
                + "INSERT INTO FACTURA_DETALLE (ID_COMPANY, COD_FACTURA, COD_EMPRESA, SERIE, COD_SERVICIO, TIPO, COD_VEHICULO) VALUES (@ID_COMPANY, @P0, @P1, 'A', 1, 'D', @P4), (@ID_COMPANY, @P0, @P1, 'A', 2, 'D', @P4), (@ID_COMPANY, @P0, @P1, 'A', 3, 'D', @P5);"
                + "INSERT INTO FACTURA_DETALLE_TOTALES (ID_COMPANY, COD_FACTURA, COD_EMPRESA, SERIE, COD_SERVICIO, TIPO, TOTAL_IMPORTE, TOTAL) VALUES (@ID_COMPANY, @P0, @P1, 'A', 1, 'D', 100, 100), (@ID_COMPANY, @P0, @P1, 'A', 2, 'D', 50, 50), (@ID_COMPANY, @P0, @P1, 'A', 3, 'D', 80, 80);",
                codFactura, Globals.Empresa_Activa, DateTime.Today.AddMonths(-1), Entorno.Cliente(), vehiculo.COD_VEHICULO, vehiculo.COD_VEHICULO + 1);
            // The last row of the vehicle's chart data is taken as last month, the month of the
            // invoice date.
            DataRow mesPasado = new ConsultaFacturaCabecera().ConsultaGraficaVehiculo(vehiculo.COD_VEHICULO).Rows.Cast<DataRow>().Last();
            // 150 is 100 + 50, this vehicle's own lines; neither the invoice total of 230 nor 2 ×
            // 230 may appear.
            Assert.Equal(150m, Convert.ToDecimal(mesPasado["NUM"]));
        }

        /// <summary>
        /// Two vehicles each get an incident; deleting one must leave the other although both can
        /// carry the same incident number.
        /// </summary>
        [Fact]
        public void Vehiculo_BorrarUnaIncidenciaNoBorraLaDeOtroVehiculo()
        {
            // Frm_VehiculoIncidencia numbers each vehicle's incidents from 1; Frm_Vehiculo's BtEliminarIncidencia deletes the vehicle's own
            var consulta = new ConsultaVehiculoIncidencia();
            // Select is lazy; ToArray runs the lambda once per plate in order, so the first
            // vehicle is inserted before the second calls RecuperaId and the two get consecutive
            // codes.
            var incidencias = new[] { "7701INC1", "7701INC2" }.Select(matricula =>
            {
                var vehiculo = new Vehiculo { COD_VEHICULO = new ConsultaVehiculo().RecuperaId() + 1, MATRICULA = matricula, TIPO = "P", ESTADO = "A", COD_EMPRESA = Globals.Empresa_Activa };
                Assert.Equal(1, vehiculo.Insert());
                // The incident number comes from RecuperaId for that vehicle, so each new
                // vehicle's first incident gets the same number, RecuperaId + 1.
                var incidencia = new VehiculoIncidencia { COD_VEHICULO = vehiculo.COD_VEHICULO, COD_VEHICULO_INCIDENCIA = consulta.RecuperaId(vehiculo.COD_VEHICULO) + 1, FECHA = DateTime.Today, OBSERVACIONES = "PINCHAZO" };
                Assert.Equal(1, incidencia.Insert());
                return incidencia;
            }).ToArray();
            // Delete is given both keys; with equal incident numbers only COD_VEHICULO tells the
            // two rows apart.
            Assert.Equal(1, new VehiculoIncidencia { COD_VEHICULO_INCIDENCIA = incidencias[0].COD_VEHICULO_INCIDENCIA, COD_VEHICULO = incidencias[0].COD_VEHICULO }.Delete());
            // ConsultaFicha returns a DataTable: 0 rows for the deleted incident and 1 for the
            // other vehicle's incident.
            Assert.Equal(0, consulta.ConsultaFicha(incidencias[0].COD_VEHICULO, incidencias[0].COD_VEHICULO_INCIDENCIA).Rows.Count);
            Assert.Equal(1, consulta.ConsultaFicha(incidencias[1].COD_VEHICULO, incidencias[1].COD_VEHICULO_INCIDENCIA).Rows.Count);
            // The second incident is removed directly through its own object; the two vehicles
            // stay in the database.
            Assert.Equal(1, incidencias[1].Delete());
        }

        /// <summary>
        /// Two characteristics on one vehicle, then an Update of one of them, and the other must
        /// still exist.
        /// </summary>
        [Fact]
        public void Vehiculo_ModificarUnaCaracteristicaNoPisaLasOtras()
        {
            // VehiculoCaracteristica.Update of one of a vehicle's two characteristics touches that row only (it set every row of the vehicle to its code)
            var vehiculo = new Vehiculo { COD_VEHICULO = new ConsultaVehiculo().RecuperaId() + 1, MATRICULA = "7701CARAC", TIPO = "P", ESTADO = "A" };
            Assert.Equal(1, vehiculo.Insert());
            // Characteristics 1 and 2 are attached to the new vehicle, one Insert each, each
            // reporting one row.
            foreach (int caracteristica in new[] { 1, 2 })
                Assert.Equal(1, new VehiculoCaracteristica { COD_VEHICULO = vehiculo.COD_VEHICULO, COD_CARACTERISTICA = caracteristica }.Insert());
            // The Update names characteristic 2 only; if it changed every row of the vehicle,
            // characteristic 1 would no longer be found under code 1.
            Assert.Equal(1, new VehiculoCaracteristica { COD_VEHICULO = vehiculo.COD_VEHICULO, COD_CARACTERISTICA = 2 }.Update());
            // ExisteRelacion checks the pair vehicle and characteristic 1 in the database.
            Assert.True(new ConsultaVehiculoCaracteristica().ExisteRelacion(vehiculo.COD_VEHICULO, 1));
        }

        /// <summary>
        /// Equipment rows saved inside a transaction owned by the caller, not by VehiculoMaterial.
        /// </summary>
        [Fact]
        public void Vehiculo_DotacionSeGuardaEnLaTransaccionDeQuienLaDa()
        {
            // VehiculoMaterial.Insert with the caller's TRANS: numbered and saved in it, so two in a row take 1 and 2 and its rollback leaves the vehicle without them
            var vehiculo = new Vehiculo { COD_VEHICULO = new ConsultaVehiculo().RecuperaId() + 1, MATRICULA = "7701DOTA", TIPO = "P", ESTADO = "A" };
            // A fresh vehicle, so it has no earlier equipment and numbering starts from nothing.
            Assert.Equal(1, vehiculo.Insert());
            // The test opens the transaction itself and hands it to each VehiculoMaterial through
            // TRANS.
            var trans = InterfaceSQL.AbrirTransaccion();
            // ToList runs the Select once, so the same two objects are inserted and then have
            // their ID_MATERIAL read.
            var materiales = new[] { "EXTINTOR", "BOTIQUIN" }.Select(d => new VehiculoMaterial { COD_VEHICULO = vehiculo.COD_VEHICULO, DESCRIPCION = d, FECHA = DateTime.Today, TRANS = trans }).ToList();
            foreach (var material in materiales) Assert.Equal(1, material.Insert());
            // Insert assigns ID_MATERIAL; 1 then 2 shows the second insert saw the first one
            // inside the still uncommitted transaction.
            Assert.Equal(new[] { 1, 2 }, materiales.Select(m => m.ID_MATERIAL));
            // The rollback removes both rows only if Insert wrote through the given transaction;
            // the empty list then shows the vehicle has no equipment.
            InterfaceSQL.RollbackTransaccion(trans);
            Assert.Empty(new ConsultaVehiculoMaterial().CargarGrid(vehiculo.COD_VEHICULO));
        }

        /// <summary>
        /// Supplier life cycle with the same steps as drivers and vehicles.
        /// </summary>
        [Fact]
        public void Proveedor_AltaListadoModificacionYBaja()
        {
            // Frm_Proveedor: next code, Insert, Update; Frm_Proveedor_Grid.CargarDatos and Base_Eliminar
            var consulta = new ConsultaProveedor();
            // The NIF is a fixed text also used for a company; the name is what the filter
            // matches.
            var proveedor = new Proveedor { COD_PROVEEDOR = consulta.RecuperaId() + 1, NOMBRE = "PROVEEDOR PRUEBA", NIF = "A58818501" };
            Assert.Equal(1, proveedor.Insert());
            var filtros = new Dictionary<string, object> { { "NOMBRE", "proveedor prueba" } };
            Assert.Equal(1, consulta.ContarProveedores(filtros));
            // ConsultaGridProveedor takes filters, sort column, direction and 0 and 50, and the
            // new code must be among the rows.
            Assert.NotNull(Fila(consulta.ConsultaGridProveedor(filtros, "COD_PROVEEDOR", "ASC", 0, 50), "COD_PROVEEDOR", proveedor.COD_PROVEEDOR));

            proveedor.POBLACION = "SORIA";
            Assert.Equal(1, proveedor.Update());
            Assert.Equal("SORIA", consulta.CargarFicha(proveedor.COD_PROVEEDOR).POBLACION);
            // A Proveedor holding only its code is enough for Delete, and the name count returns
            // to 0.
            Assert.Equal(1, new Proveedor { COD_PROVEEDOR = proveedor.COD_PROVEEDOR }.Delete());
            Assert.Equal(0, consulta.ContarProveedores(filtros));
        }

        /// <summary>
        /// Company insert, listing and update; the company is removed at the end with raw SQL
        /// rather than through the entity.
        /// </summary>
        [Fact]
        public void Empresa_AltaListadoYModificacion()
        {
            // Frm_Empresa: next code, Insert, Update; Frm_Empresa_Grid.CargarDatos (companies are not deleted)
            var consulta = new ConsultaEmpresa();
            // A second company of the same ID_COMPANY with the next free company code.
            var empresa = new Empresa { COD_EMPRESA = consulta.RecuperaId() + 1, NOMBRE = "SEGUNDA EMPRESA", NIF = "A58818501" };
            Assert.Equal(1, empresa.Insert());
            // ConsultaGrid takes the logged user's ID instead of filters and paging, and the new
            // company must be in that list with its name.
            DataRow fila = Fila(consulta.ConsultaGrid(Globals.LoggedUserID), "COD_EMPRESA", empresa.COD_EMPRESA);
            Assert.Equal("SEGUNDA EMPRESA", fila["NOMBRE"]);

            empresa.POBLACION = "SORIA";
            Assert.Equal(1, empresa.Update());
            Assert.Equal("SORIA", consulta.CargarFicha(empresa.COD_EMPRESA).POBLACION);
            // Entorno.Sql returns the affected row count, 1 here; @ID_COMPANY is bound by the
            // helper and @P0 is the company code.
            Assert.Equal(1, Entorno.Sql("DELETE FROM EMPRESA WHERE ID_COMPANY=@ID_COMPANY AND COD_EMPRESA=@P0", empresa.COD_EMPRESA));
        }

        /// <summary>
        /// Driver, mechanic and office worker share the Conductor table and are told apart by
        /// COD_CONDUCTOR_TIPO.
        /// </summary>
        [Fact]
        public void PersonalYMecanicos_SeparadosDeLosConductores()
        {
            // The Conductor table holds drivers (type 1), mechanics (type 20) and staff: Frm_Personal_Grid asks ES_PERSONAL, Frm_Mecanico_Grid type 20
            var consulta = new ConsultaConductor();
            // codigo starts at RecuperaId() and is pre-incremented for each record: a RecuperaId
            // of 300 gives 301, 302 and 303, all before any insert.
            int codigo = consulta.RecuperaId();
            var conductor = new Conductor { COD_CONDUCTOR = ++codigo, NOMBRE = "CONDUCTOR", TIPO = "P", ESTADO = "A", COD_CONDUCTOR_TIPO = 1 };
            var mecanico = new Conductor { COD_CONDUCTOR = ++codigo, NOMBRE = "MECANICO", TIPO = "P", ESTADO = "A", COD_CONDUCTOR_TIPO = 20 };
            var administrativo = new Conductor { COD_CONDUCTOR = ++codigo, NOMBRE = "ADMINISTRATIVO", TIPO = "P", ESTADO = "A", COD_CONDUCTOR_TIPO = 5 };
            // All three are inserted together; the finally block below deletes them whatever the
            // assertions do.
            foreach (var c in new[] { conductor, mecanico, administrativo }) Assert.Equal(1, c.Insert());
            try
            {
                // ES_PERSONAL must list the type-5 record and leave out the type-1 driver and the
                // type-20 mechanic; the 0 and 1000 paging arguments leave room for them among
                // existing rows.
                DataTable personal = consulta.ConsultaGrid(new Dictionary<string, object> { { "ES_PERSONAL", true } }, "TIPO", "ASC", 0, 1000);
                Assert.NotNull(Fila(personal, "COD_CONDUCTOR", administrativo.COD_CONDUCTOR));
                Assert.Null(Fila(personal, "COD_CONDUCTOR", conductor.COD_CONDUCTOR));
                Assert.Null(Fila(personal, "COD_CONDUCTOR", mecanico.COD_CONDUCTOR));
                // The overload with filters only; Single requires the type-20 list to hold exactly
                // one row, so the database must contain no other mechanic.
                DataTable mecanicos = consulta.ConsultaGrid(new Dictionary<string, object> { { "COD_CONDUCTOR_TIPO", 20 } });
                Assert.Equal("MECANICO", mecanicos.Rows.Cast<DataRow>().Single()["NOMBRE"]);
            }
            finally
            {
                // Delete results are not checked here, so cleanup runs for all three even if one
                // fails.
                foreach (var c in new[] { conductor, mecanico, administrativo }) c.Delete();
            }
        }

        /// <summary>
        /// A supplier in group 1 is a collaborator and must appear in one list and not the other.
        /// </summary>
        [Fact]
        public void Colaboradores_SeparadosDeLosProveedores()
        {
            // Collaborators are suppliers of group 1: Frm_Colaborador_Grid filters GRUPO 1, Frm_Proveedor_Grid NO_COLABORADORES
            var consulta = new ConsultaProveedor();
            // COD_PROVEEDOR_GRUPO 1 is what makes this supplier a collaborator.
            var colaborador = new Proveedor { COD_PROVEEDOR = consulta.RecuperaId() + 1, NOMBRE = "AUTOCARES AMIGOS", COD_PROVEEDOR_GRUPO = 1 };
            Assert.Equal(1, colaborador.Insert());
            try
            {
                // GRUPO 1 lists it.
                Assert.NotNull(Fila(consulta.ConsultaGridProveedor(new Dictionary<string, object> { { "GRUPO", 1 } }, "COD_PROVEEDOR", "ASC", 0, 1000), "COD_PROVEEDOR", colaborador.COD_PROVEEDOR));
                var proveedores = new Dictionary<string, object> { { "NO_COLABORADORES", true } };
                // NO_COLABORADORES leaves it out although it is a supplier row.
                Assert.Null(Fila(consulta.ConsultaGridProveedor(proveedores, "COD_PROVEEDOR", "ASC", 0, 1000), "COD_PROVEEDOR", colaborador.COD_PROVEEDOR));
            }
            finally { colaborador.Delete(); }
        }

        /// <summary>
        /// Code change of a client: refused onto a taken code, accepted onto a free one, with the
        /// client's service following it.
        /// </summary>
        [Fact]
        public void Cliente_CambioDeCodigoLlevaSusServiciosYNoPisaOtroCliente()
        {
            // Frm_Cliente_CambioCodigo: Cliente.CambiarCodigoCliente (STORED_CAMBIO_CODIGO_CLIENTE in its own transaction)
            var consulta = new ConsultaCliente();
            // A group just for this test, used by both clients.
            var grupo = new ClienteGrupo { COD_CLIENTE_GRUPO = new ConsultaClienteGrupo().RecuperaId() + 1, DESCRIPCION = "CAMBIO" };
            Assert.Equal(1, grupo.Insert());
            var cliente = new Cliente { COD_CLIENTE = consulta.RecuperaId() + 1, NOMBRE = "CAMBIA DE CODIGO", COD_CLIENTE_GRUPO = grupo.COD_CLIENTE_GRUPO };
            Assert.Equal(1, cliente.Insert());
            // The second client takes the code right after the first, giving the change a target
            // code that is already in use.
            var otro = new Cliente { COD_CLIENTE = cliente.COD_CLIENTE + 1, NOMBRE = "OTRO", COD_CLIENTE_GRUPO = grupo.COD_CLIENTE_GRUPO };
            Assert.Equal(1, otro.Insert());
            // One fixed day serves as departure and arrival date and time; the service only has to
            // belong to the first client.
            var dia = new System.DateTime(2026, 9, 9);
            var servicio = new ServicioDiscrecional { DESCRIPCION = "DEL CLIENTE", COD_CLIENTE = cliente.COD_CLIENTE, FECHA_SALIDA = dia, HORA_SALIDA = dia, FECHA_LLEGADA = dia, HORA_LLEGADA = dia };
            Assert.Equal(1, servicio.Insert());

            // Changing to the other client's code returns false, and the other client still
            // carries the name OTRO.
            Assert.False(cliente.CambiarCodigoCliente(otro.COD_CLIENTE));
            Assert.Equal("OTRO", consulta.CargarFicha(otro.COD_CLIENTE).NOMBRE);
            // A code 100 past the other client: with clients 500 and 501 the new code is 601.
            int nuevo = otro.COD_CLIENTE + 100;
            Assert.True(cliente.CambiarCodigoCliente(nuevo));
            // After a successful change the old code no longer exists and the record, name
            // included, is found under the new code.
            Assert.False(consulta.Existe(cliente.COD_CLIENTE));
            Assert.Equal("CAMBIA DE CODIGO", consulta.CargarFicha(nuevo).NOMBRE);
            // The service, reloaded by its own code and invoice series, now points to the new
            // client code.
            Assert.Equal(nuevo, new ConsultaServicioDiscrecional().CargarFicha(servicio.COD_SERV_DISCRE, servicio.SERIE_FACT).COD_CLIENTE);
            // Only the service is deleted; the two clients and the group stay.
            servicio.Delete();
        }

        /// <summary>
        /// A global calendar imported into one client's holidays must replace that client's
        /// calendar only.
        /// </summary>
        [Fact]
        public void Cliente_ImportarUnCalendarioGlobalNoBorraElDeOtroCliente()
        {
            // Frm_Calendario_ImportarCalendariosGlobales on a client's calendar: ClienteFestivo.Delete takes its old calendar; another client's of the same code stays
            var consulta = new ConsultaCliente();
            // The new clients reuse the group of the environment's client, so no group is created
            // here.
            int grupo = consulta.CargarFicha(Entorno.Cliente()).COD_CLIENTE_GRUPO;
            var clientes = new int[2];
            for (int i = 0; i < clientes.Length; i++)
            {
                // RecuperaId is asked again on each pass, after the previous insert, so the two
                // clients get different codes.
                clientes[i] = consulta.RecuperaId() + 1;
                Assert.Equal(1, new Cliente { COD_CLIENTE = clientes[i], NOMBRE = "CALENDARIO " + i, COD_CLIENTE_GRUPO = grupo }.Insert());
                // Both clients get holiday calendar 1 for year "2033" with January as 31 "N"
                // characters, so the two rows differ only in client code.
                Assert.Equal(1, new ClienteFestivo { COD_FESTIVO = 1, COD_CLIENTE = clientes[i], ANY_CALENDARIO = "2033", MES1 = new string('N', 31) }.Insert());
            }
            // The global calendar to import, with the next free calendar code.
            var calendario = new Calendario { COD_CALENDARIO = new ConsultaCalendario().RecuperaId() + 1, DESCRIPCION = "LOCAL" };
            Assert.Equal(1, calendario.Insert());
            // January for the global calendar: 31 "N" characters with the one at index 5, the
            // sixth, replaced by "F"; the length stays 31.
            string enero = new string('N', 31).Remove(5, 1).Insert(5, "F");
            Assert.Equal(1, new CalendarioEjercicio { COD_CALENDARIO = calendario.COD_CALENDARIO, EJERCICIO = 2033, MES1 = enero }.Insert());

            // The import form is opened on table CLIENTE_FESTIVO, holiday calendar 1, the first
            // client and year 2033.
            using (var f = Pantallas.Abrir(new Capa_Presentacion.Comunes.Frm_Calendario_ImportarCalendariosGlobales("CLIENTE_FESTIVO", 1, clientes[0], 2033)))
            {
                var vista = Pantallas.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(f, "gvCalendarios");
                // The row holding the new calendar's code is focused; Single fails if that code is
                // listed more or less than once.
                vista.FocusedRowHandle = Enumerable.Range(0, vista.RowCount).Single(h => System.Convert.ToInt32(vista.GetRowCellValue(h, "COD_CALENDARIO")) == calendario.COD_CALENDARIO);
                // Aceptar runs the import for the focused calendar.
                Pantallas.Pulsar(Pantallas.Campo<Control>(f, "BtAceptar"));
            }
            var festivos = new ConsultaClienteFestivo();
            // The first client's January now equals the imported text.
            Assert.Equal(enero, festivos.CargarFicha(clientes[0], 1, "2033").MES1);
            // The second client's row for calendar 1 and 2033 still exists.
            Assert.Equal(1, festivos.ConsultaFicha(clientes[1], 1, "2033").Rows.Count);
        }

        /// <summary>
        /// Licence expiry alarms over a 30-day window, with expired licences included and inactive
        /// drivers excluded.
        /// </summary>
        [Fact]
        public void Alarmas_CaducidadesDeLosConductoresActivos()
        {
            // Frm_Alarmas_Caducidades (from the main window): licences expiring within the warning days, expired ones too, inactive drivers left out
            var consulta = new ConsultaConductor();
            int codigo = consulta.RecuperaId();
            // Factory for drivers whose licence expires dias days from today, in the given state;
            // codigo is captured and pre-incremented, so each call takes the next code.
            Func<string, int, string, Conductor> conductor = (nombre, dias, estado) =>
            {
                var c = new Conductor { COD_CONDUCTOR = ++codigo, NOMBRE = nombre, TIPO = "P", ESTADO = estado, FECHA_CADUCIDAD_PERMISO = DateTime.Today.AddDays(dias) };
                Assert.Equal(1, c.Insert());
                return c;
            };
            // Four drivers: 10 days ahead, 90 ahead, 3 days past, and 10 ahead but in state "B".
            Conductor pronto = conductor("CADUCA PRONTO", 10, "A"), tarde = conductor("CADUCA TARDE", 90, "A"), caducado = conductor("CADUCADO", -3, "A"), baja = conductor("DE BAJA", 10, "B");
            // 30 is the window in days: 10 is inside it, 90 is outside, -3 is already expired and
            // still listed, and the state "B" driver is left out despite his 10 days.
            DataTable alarmas = new AlarmasConductor().CargarAlarmasCaducidadPermiso(30);
            // DIAS is the signed day count to expiry: 10 for the coming licence.
            Assert.Equal(10, Convert.ToInt32(Fila(alarmas, "COD_CONDUCTOR", pronto.COD_CONDUCTOR)["DIAS"]));
            // -3 for the licence that expired three days ago.
            Assert.Equal(-3, Convert.ToInt32(Fila(alarmas, "COD_CONDUCTOR", caducado.COD_CONDUCTOR)["DIAS"]));
            Assert.Null(Fila(alarmas, "COD_CONDUCTOR", tarde.COD_CONDUCTOR));
            Assert.Null(Fila(alarmas, "COD_CONDUCTOR", baja.COD_CONDUCTOR));
            // All four drivers are deleted at the end.
            foreach (var c in new[] { pronto, tarde, caducado, baja }) c.Delete();
        }

        /// <summary>
        /// Documents of a driver and of an office worker, both stored as ConductorDocumento, must
        /// each show in their own manager only.
        /// </summary>
        [Fact]
        public void Documentacion_DeConductoresYDePersonalPorSeparado()
        {
            // The drivers' documents (BtConductorDocumento) and the staff's (BtPersonalDocumento): Frm_Documento saves a ConductorDocumento,
            // numbered per person; the document managers list drivers (type 1) or the rest
            var tipos = new ConsultaConductorTipo();
            // Types 1 and 5 are inserted only when the type grid lacks them, so reruns do not try
            // to insert them twice.
            foreach (int tipo in new[] { 1, 5 })
                if (!Entorno.EnGrid(tipos.ConsultaGrid(), "COD_CONDUCTOR_TIPO", tipo))
                    Assert.Equal(1, new ConductorTipo { COD_CONDUCTOR_TIPO = tipo, DESCRIPCION = "TIPO " + tipo }.Insert());
            // A fresh category with the next free code; every document in this test is filed under
            // it.
            var categoria = new DocumentoCategoria { COD_CATEGORIA = new ConsultaDocumentoCategoria().RecuperaId() + 1, DESCRIPCION = "CONTRATO" };
            Assert.Equal(1, categoria.Insert());
            // codigo is pre-incremented for each person, giving them consecutive codes.
            int codigo = new ConsultaConductor().RecuperaId();
            var conductor = new Conductor { COD_CONDUCTOR = ++codigo, NOMBRE = "CONDUCTOR CON DOCUMENTOS", TIPO = "P", ESTADO = "A", COD_CONDUCTOR_TIPO = 1 };
            var oficina = new Conductor { COD_CONDUCTOR = ++codigo, NOMBRE = "OFICINA CON DOCUMENTOS", TIPO = "P", ESTADO = "A", COD_CONDUCTOR_TIPO = 5 };
            foreach (var persona in new[] { conductor, oficina })
            {
                Assert.Equal(1, persona.Insert());
                // Two documents per person; numbering is per person, so each gets documents 1 and
                // 2.
                for (int i = 0; i < 2; i++)
                    Assert.Equal(1, new ConductorDocumento { COD_CONDUCTOR = persona.COD_CONDUCTOR, COD_CATEGORIA = categoria.COD_CATEGORIA, DESCRIPCION = "CONTRATO " + i, NOMBRE = "contrato.pdf", FECHA = DateTime.Today, ID_GUID = Guid.NewGuid().ToString() }.Insert());
            }
            var documentos = new ConsultaConductorDocumento();
            // RecuperaId for the new driver returns 2, matching his two documents.
            Assert.Equal(2, new ConsultaConductorDocumento().RecuperaId(conductor.COD_CONDUCTOR));
            // The CONDUCTOR and PERSONAL keys select the two managers; both are passed the value
            // 0.
            DataTable deConductores = documentos.ConsultaGridGestorDocumental(new Dictionary<string, object> { { "CONDUCTOR", 0 } });
            DataTable dePersonal = documentos.ConsultaGridGestorDocumental(new Dictionary<string, object> { { "PERSONAL", 0 } });
            // The drivers' list holds both of the driver's documents and none of the office
            // worker's.
            Assert.Equal(2, deConductores.Rows.Cast<DataRow>().Count(r => Convert.ToInt32(r["COD_CONDUCTOR"]) == conductor.COD_CONDUCTOR));
            Assert.Null(Fila(deConductores, "COD_CONDUCTOR", oficina.COD_CONDUCTOR));
            // The staff list is the mirror image: both of the office worker's documents and none
            // of the driver's.
            Assert.Equal(2, dePersonal.Rows.Cast<DataRow>().Count(r => Convert.ToInt32(r["COD_CONDUCTOR"]) == oficina.COD_CONDUCTOR));
            Assert.Null(Fila(dePersonal, "COD_CONDUCTOR", conductor.COD_CONDUCTOR));
        }

        /// <summary>
        /// Documents of a vehicle, of a company and of the whole company account, each in its own
        /// table and manager.
        /// </summary>
        [Fact]
        public void Documentacion_DeVehiculosEmpresasYCompany()
        {
            // BtVehiculoDocumento, BtEmpresaDocumento, BtCompanyDocumento: Frm_Documento saves the document (numbered per vehicle, per company, in the whole company);
            // each document manager lists it with its category
            var categoria = new DocumentoCategoria { COD_CATEGORIA = new ConsultaDocumentoCategoria().RecuperaId() + 1, DESCRIPCION = "SEGURO" };
            // A fresh category, SEGURO, which the company-wide list returns as CATEGORIA.
            Assert.Equal(1, categoria.Insert());
            var vehiculo = new Vehiculo { COD_VEHICULO = new ConsultaVehiculo().RecuperaId() + 1, MATRICULA = "7701DOC", TIPO = "P", ESTADO = "A" };
            Assert.Equal(1, vehiculo.Insert());
            // One GUID is shared by the three documents; they sit in different tables and nothing
            // here depends on it being unique.
            string guid = Guid.NewGuid().ToString();
            // Vehicle document numbered per vehicle, on a fresh vehicle.
            Assert.Equal(1, new VehiculoDocumento { COD_VEHICULO = vehiculo.COD_VEHICULO, COD_CATEGORIA = categoria.COD_CATEGORIA, DESCRIPCION = "POLIZA", NOMBRE = "poliza.pdf", FECHA = DateTime.Today, ID_GUID = guid }.Insert());
            // Company document for the active company.
            Assert.Equal(1, new EmpresaDocumento { COD_EMPRESA = Globals.Empresa_Activa, COD_CATEGORIA = categoria.COD_CATEGORIA, DESCRIPCION = "ESCRITURAS", NOMBRE = "escrituras.pdf", FECHA = DateTime.Today, ID_GUID = guid }.Insert());
            var general = new CompanyDocumento { COD_CATEGORIA = categoria.COD_CATEGORIA, DESCRIPCION = "PROTOCOLO", NOMBRE = "protocolo.pdf", FECHA = DateTime.Today, ID_GUID = guid };
            // CompanyDocumento.Insert sets COD_DOCUMENTO on the object, which is used below to
            // find the row.
            Assert.Equal(1, general.Insert());

            // The vehicle's only document has number 1, since numbering starts per vehicle.
            Assert.Equal(1, new ConsultaVehiculoDocumento().RecuperaId(vehiculo.COD_VEHICULO));
            // Each manager must list its document, found by description.
            Assert.Contains(new ConsultaVehiculoDocumento().ConsultaGridGestorDocumental().Rows.Cast<DataRow>(), r => (string)r["DESCRIPCION"] == "POLIZA");
            Assert.Contains(new ConsultaEmpresaDocumento().ConsultaGridGestorDocumental().Rows.Cast<DataRow>(), r => (string)r["DESCRIPCION"] == "ESCRITURAS");
            DataRow protocolo = new ConsultaCompanyDocumento().ConsultaGrid().Rows.Cast<DataRow>().Single(r => Convert.ToInt32(r["COD_DOCUMENTO"]) == general.COD_DOCUMENTO);
            // CATEGORIA carries the category's description joined in, SEGURO.
            Assert.Equal("SEGURO", protocolo["CATEGORIA"]);
        }

        /// <summary>
        /// A contract document's TIPO must be stored and read back.
        /// </summary>
        [Fact]
        public void Documentacion_DeUnContratoGuardaSuTipo()
        {
            // _Contratos_NorteRel_Documento.Insert stores the document's TIPO, which ConsultaNorteRelDocumento.CargarFicha reads back (the INSERT left the column out)
            var documento = new _Contratos_NorteRel_Documento { COD_CONTRATO = 7701, TIPO_CONTRATO = "RENTING", DESCRIPCION = "CONTRATO FIRMADO", NOMBRE = "contrato.pdf", TIPO = "PDF", FECHA = DateTime.Today, ID_GUID = Guid.NewGuid().ToString() };
            // Contract 7701 of type RENTING is a fixed key; no contract row is created, and the
            // insert still reports one row.
            Assert.Equal(1, documento.Insert());
            // The document's number is taken from RecuperaId for the same contract and type, then
            // used to load it.
            int codigo = new ConsultaNorteRelDocumento().RecuperaId(7701, "RENTING");
            // TIPO reads PDF, the value given at insert.
            Assert.Equal("PDF", new ConsultaNorteRelDocumento().CargarFicha(7701, "RENTING", codigo).TIPO);
        }

        /// <summary>
        /// Update and Delete of a contract document inside a transaction that the caller then rolls
        /// back.
        /// </summary>
        [Fact]
        public void Documentacion_DeUnContratoCambiadaYBorradaEnLaTransaccionDeQuienLaDa()
        {
            // _Contratos_NorteRel_Documento.Update and Delete with the caller's TRANS run in it, so its rollback keeps the document as it was
            var documento = new _Contratos_NorteRel_Documento { COD_CONTRATO = 7702, TIPO_CONTRATO = "RENTING", DESCRIPCION = "BORRADOR", NOMBRE = "contrato.pdf", ID_GUID = Guid.NewGuid().ToString() };
            // The insert runs before any TRANS is set, so the document is committed outside the
            // transaction.
            Assert.Equal(1, documento.Insert());
            // COD_DOCUMENTO is set from RecuperaId so Update and Delete address this document.
            documento.COD_DOCUMENTO = new ConsultaNorteRelDocumento().RecuperaId(7702, "RENTING");
            // From here both Update and Delete run inside the caller's transaction.
            documento.TRANS = InterfaceSQL.AbrirTransaccion();
            documento.DESCRIPCION = "FIRMADO";
            Assert.Equal(1, documento.Update());
            // Both report one affected row inside the transaction; the rollback then undoes the
            // delete and the description change.
            Assert.Equal(1, documento.Delete());
            InterfaceSQL.RollbackTransaccion(documento.TRANS);
            // The reload outside the transaction still shows BORRADOR.
            Assert.Equal("BORRADOR", new ConsultaNorteRelDocumento().CargarFicha(7702, "RENTING", documento.COD_DOCUMENTO).DESCRIPCION);
        }

        /// <summary>
        /// A driver's app permissions changed one driver at a time, then one permission for all
        /// drivers, then the traffic-manager flag.
        /// </summary>
        [Fact]
        public void PermisosDriver_DeUnConductorYDeTodosALaVez()
        {
            // Frm_Conductor_PanelExterior creates a driver's app permissions (ConductorPermisosMobile.Insert); Frm_Conductor_PermisosMasivo lists the active drivers with
            // the panel on (ConsultaGridTodosLosConductores), grants a driver all of them or one permission to everyone, each in one transaction, and makes a traffic manager (Conductor)
            var conductor = new Conductor { COD_CONDUCTOR = new ConsultaConductor().RecuperaId() + 1, NOMBRE = "CONDUCTOR APP", TIPO = "P", ESTADO = "A", ACTIVAR_PANEL = "S", COD_EMPRESA = Globals.Empresa_Activa };
            Assert.Equal(1, conductor.Insert());
            // A permissions row with only the driver's code; GPS reads 0 right after, so new
            // permissions start at 0.
            Assert.Equal(1, new ConductorPermisosMobile { COD_CONDUCTOR = conductor.COD_CONDUCTOR }.Insert());
            var consulta = new ConsultaConductorPermisosMobile();
            // fila queries the list again at each call, so each assertion sees the current
            // database rather than an earlier table.
            Func<DataRow> fila = () => Fila(consulta.ConsultaGridTodosLosConductores(), "COD_CONDUCTOR", conductor.COD_CONDUCTOR);
            Assert.Equal(0, Convert.ToInt32(fila()["GPS"]));

            var trans = InterfaceSQL.AbrirTransaccion();
            // The read goes through the transaction by setting TRANS on the query object, and the
            // loaded record gets the same TRANS so its Update joins it.
            ConductorPermisosMobile ficha = new ConsultaConductorPermisosMobile { TRANS = trans }.CargarFicha(conductor.COD_CONDUCTOR);
            ficha.TRANS = trans;
            // GPS and SERVICIOS are both set to 1 and saved by a single Update.
            ficha.GPS = ficha.SERVICIOS = 1;
            Assert.Equal(1, ficha.Update());
            // CommitTransaccion returns true on success; only after it is the change read outside
            // the transaction.
            Assert.True(InterfaceSQL.CommitTransaccion(trans));
            Assert.Equal(1, Convert.ToInt32(fila()["SERVICIOS"]));

            // The full list is read before the second transaction opens; each driver's record is
            // then loaded and updated inside it.
            DataTable todos = consulta.ConsultaGridTodosLosConductores();
            trans = InterfaceSQL.AbrirTransaccion();
            foreach (DataRow r in todos.Rows)
            {
                ficha = new ConsultaConductorPermisosMobile { TRANS = trans }.CargarFicha(Convert.ToInt32(r["COD_CONDUCTOR"]));
                ficha.TRANS = trans;
                ficha.NOMINAS = 1;
                // Any count other than -1 is accepted for each driver, and all the updates commit
                // together below.
                Assert.NotEqual(-1, ficha.Update());
            }
            Assert.True(InterfaceSQL.CommitTransaccion(trans));
            Assert.Equal(1, Convert.ToInt32(fila()["NOMINAS"]));
            // GPS, set in the first transaction, is still 1 after the NOMINAS change for everyone,
            // so updating one permission keeps the others.
            Assert.Equal(1, Convert.ToInt32(fila()["GPS"]));

            // The traffic-manager flag is saved through Conductor.Update, and the permissions list
            // then reports ES_JEFE_DE_TRAFICO as true.
            Conductor jefe = new ConsultaConductor().CargarFicha(conductor.COD_CONDUCTOR);
            jefe.ES_JEFE_DE_TRAFICO = true;
            Assert.Equal(1, jefe.Update());
            Assert.True(Convert.ToBoolean(fila()["ES_JEFE_DE_TRAFICO"]));
        }

        /// <summary>
        /// Working-day totals and verified counts per driver over a period.
        /// </summary>
        [Fact]
        public void RegistroHorario_JornadasDelPeriodoYLasVerificadas()
        {
            // Frm_Conductor_RegistroHorario: each active driver's working days of the period and how many are verified (ConsultaConductoresCierresJornada);
            // Frm_CambiarHoraJornada saves a day (ConductorJornada, numbered per driver) and verifies it
            var conductor = new Conductor { COD_CONDUCTOR = new ConsultaConductor().RecuperaId() + 1, NOMBRE = "CONDUCTOR JORNADAS", TIPO = "P", ESTADO = "A", COD_EMPRESA = Globals.Empresa_Activa };
            Assert.Equal(1, conductor.Insert());
            // Days 0, 27 and 28 from 2026-02-01 are Feb 1, Feb 28 and Mar 1, each with one shift
            // from 08:00 to 16:00.
            var inicio = new DateTime(2026, 2, 1);
            Func<int, ConductorJornada> jornada = dia =>
            {
                var j = new ConductorJornada { COD_CONDUCTOR = conductor.COD_CONDUCTOR, FECHA_JORNADA = inicio.AddDays(dia), TURNO_1_INI = inicio.AddDays(dia).AddHours(8), TURNO_1_FIN = inicio.AddDays(dia).AddHours(16) };
                Assert.Equal(1, j.Insert());
                return j;
            };
            ConductorJornada primera = jornada(0);
            jornada(27);
            jornada(28);
            // Numbering is per driver and consecutive: the third day has ID_JORNADA two above the
            // first.
            Assert.Equal(primera.ID_JORNADA + 2, new ConsultaConductorJornada().RecuperaId(conductor.COD_CONDUCTOR));
            // The period runs from Feb 1 to inicio + 27 days, Feb 28, so the Mar 1 day is outside;
            // Single holds because the query names this one driver, and 0 is passed as the second
            // argument.
            Func<DataRow> fila = () => new ConsultaConductorJornada().ConsultaConductoresCierresJornada(conductor.COD_CONDUCTOR, 0, inicio, inicio.AddDays(27)).Rows.Cast<DataRow>().Single();
            // 2 days counted: Feb 1 and Feb 28.
            Assert.Equal(2, Convert.ToInt32(fila()["TOTAL_JORNADAS"]));
            Assert.Equal(0, Convert.ToInt32(fila()["TOTAL_VERIFICADO"]));

            // Verifying and saving the first day raises TOTAL_VERIFICADO from 0 to 1; fila runs
            // the query again.
            primera.VERIFICADO = true;
            Assert.Equal(1, primera.Update());
            Assert.Equal(1, Convert.ToInt32(fila()["TOTAL_VERIFICADO"]));
        }

        /// <summary>
        /// Printing query with only one of its two dates set.
        /// </summary>
        [Fact]
        public void RegistroHorario_ImpresionConUnaSolaFecha()
        {
            // ConsultaGrid_Impresion with one date left at DateTime.MinValue filters by the other alone (the query failed: its clauses named the missing date)
            var conductor = new Conductor { COD_CONDUCTOR = new ConsultaConductor().RecuperaId() + 1, NOMBRE = "CONDUCTOR UNA FECHA", TIPO = "P", ESTADO = "A", COD_EMPRESA = Globals.Empresa_Activa };
            Assert.Equal(1, conductor.Insert());
            var dia = new DateTime(2026, 4, 6);
            // One working day on 2026-04-06.
            Assert.Equal(1, new ConductorJornada { COD_CONDUCTOR = conductor.COD_CONDUCTOR, FECHA_JORNADA = dia, TURNO_1_INI = dia.AddHours(8), TURNO_1_FIN = dia.AddHours(16) }.Insert());
            // Start 2026-04-06 and no end: that day is returned, one row.
            Assert.Single(new ConsultaConductorJornada().ConsultaGrid_Impresion(conductor.COD_CONDUCTOR, 0, dia, DateTime.MinValue).Rows);
            // No start and end 2026-04-05: the day falls after the end, so nothing is returned.
            Assert.Empty(new ConsultaConductorJornada().ConsultaGrid_Impresion(conductor.COD_CONDUCTOR, 0, DateTime.MinValue, dia.AddDays(-1)).Rows);
        }

        /// <summary>
        /// Hours settlement for all drivers at once.
        /// </summary>
        [Fact]
        public void RegistroHorario_LiquidacionDeHorasEnBDDeTodosLosConductores()
        {
            // ConsultaGrid_LiquidacionDeHoras_BD with -1: every driver with a working day in the range gets his own run of days
            // (the driver code's parameter was added again for each driver, so the second query failed or read the first driver)
            var primero = new Conductor { COD_CONDUCTOR = new ConsultaConductor().RecuperaId() + 1, NOMBRE = "CONDUCTOR BD UNO", TIPO = "P", ESTADO = "A", COD_EMPRESA = Globals.Empresa_Activa };
            Assert.Equal(1, primero.Insert());
            // The second driver takes the code after the first.
            var segundo = new Conductor { COD_CONDUCTOR = primero.COD_CONDUCTOR + 1, NOMBRE = "CONDUCTOR BD DOS", TIPO = "P", ESTADO = "A", COD_EMPRESA = Globals.Empresa_Activa };
            Assert.Equal(1, segundo.Insert());
            // Both drivers work 2031-05-05 from 08:00 to 16:00, and -1 asks for all drivers over
            // the range from that day to the next.
            var dia = new DateTime(2031, 5, 5);
            foreach (Conductor c in new[] { primero, segundo })
                Assert.Equal(1, new ConductorJornada { COD_CONDUCTOR = c.COD_CONDUCTOR, FECHA_JORNADA = dia, TURNO_1_INI = dia.AddHours(8), TURNO_1_FIN = dia.AddHours(16) }.Insert());
            DataTable dias = new ConsultaConductorJornada().ConsultaGrid_LiquidacionDeHoras_BD(-1, dia, dia.AddDays(1));
            // Two rows per driver, sorted by code before comparing; any other driver with a
            // working day in this range would add rows and the sequence would not match.
            Assert.Equal(new[] { primero.COD_CONDUCTOR, primero.COD_CONDUCTOR, segundo.COD_CONDUCTOR, segundo.COD_CONDUCTOR },
                dias.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["COD_CONDUCTOR"])).OrderBy(c => c));
        }

        /// <summary>
        /// Verifying a day from the form must keep its stored working and split times.
        /// </summary>
        [Fact]
        public void RegistroHorario_VerificarUnaJornadaConservaSusHorasTotales()
        {
            // Frm_Conductor_Jornadas' ChkVerificado saves the day again (ConductorJornada.Update): its total and split time keep their hours
            var conductor = new Conductor { COD_CONDUCTOR = new ConsultaConductor().RecuperaId() + 1, NOMBRE = "CONDUCTOR VERIFICADO", TIPO = "P", ESTADO = "A", COD_EMPRESA = Globals.Empresa_Activa };
            Assert.Equal(1, conductor.Insert());
            var dia = new DateTime(2026, 3, 2);
            // The 08:00 to 17:00 shift is 9 hours, stored as 8:30 of working time plus 0:30 of
            // split time, each kept as a time of day on 1900-01-01.
            var jornada = new ConductorJornada { COD_CONDUCTOR = conductor.COD_CONDUCTOR, FECHA_JORNADA = dia, TURNO_1_INI = dia.AddHours(8), TURNO_1_FIN = dia.AddHours(17), TIEMPO_JORNADA = new DateTime(1900, 1, 1, 8, 30, 0), TIEMPO_PARTICION = new DateTime(1900, 1, 1, 0, 30, 0) };
            Assert.Equal(1, jornada.Insert());
            // Only the checkbox is changed before the using block disposes the form; the reload
            // then shows what was written.
            using (var f = Pantallas.Abrir(new Capa_Presentacion.Modulos.MantPrincipales.Conductor.Frm_Conductor_Jornadas(conductor.COD_CONDUCTOR, dia, jornada.ID_JORNADA)))
                Pantallas.Campo<DevExpress.XtraEditors.CheckEdit>(f, "ChkVerificado").Checked = true;
            ConductorJornada guardada = new ConsultaConductorJornada().CargarFicha(conductor.COD_CONDUCTOR, jornada.ID_JORNADA);
            // The day reads back as verified.
            Assert.True(guardada.VERIFICADO);
            // Only TimeOfDay is compared, so the 1900 date part does not matter.
            Assert.Equal(new TimeSpan(8, 30, 0), guardada.TIEMPO_JORNADA.TimeOfDay);
            Assert.Equal(new TimeSpan(0, 30, 0), guardada.TIEMPO_PARTICION.TimeOfDay);
        }

        /// <summary>
        /// A verified day must stay verified when the form moves to another date.
        /// </summary>
        [Fact]
        public void RegistroHorario_CambiarLaFechaNoDesverificaElDiaMostrado()
        {
            // Frm_Conductor_Jornadas on a verified day: picking another date in the date box loads that day and leaves the shown day verified (it was saved unverified)
            var conductor = new Conductor { COD_CONDUCTOR = new ConsultaConductor().RecuperaId() + 1, NOMBRE = "CONDUCTOR CAMBIA FECHA", TIPO = "P", ESTADO = "A", COD_EMPRESA = Globals.Empresa_Activa };
            Assert.Equal(1, conductor.Insert());
            var dia = new DateTime(2026, 3, 9);
            var jornada = new ConductorJornada { COD_CONDUCTOR = conductor.COD_CONDUCTOR, FECHA_JORNADA = dia, TURNO_1_INI = dia.AddHours(8), TURNO_1_FIN = dia.AddHours(16), VERIFICADO = true };
            Assert.Equal(1, jornada.Insert());
            using (var f = Pantallas.Abrir(new Capa_Presentacion.Modulos.MantPrincipales.Conductor.Frm_Conductor_Jornadas(conductor.COD_CONDUCTOR, dia, jornada.ID_JORNADA)))
            {
                // The form opens with the box ticked because the stored day is verified.
                Assert.True(Pantallas.Campo<DevExpress.XtraEditors.CheckEdit>(f, "ChkVerificado").Checked);
                // The next day is picked in the date box while the verified day is shown.
                Pantallas.Campo<DevExpress.XtraEditors.DateEdit>(f, "dateEdit1").DateTime = dia.AddDays(1);
            }
            // The Mar 9 day, read back after the form closes, is still verified.
            Assert.True(new ConsultaConductorJornada().CargarFicha(conductor.COD_CONDUCTOR, jornada.ID_JORNADA).VERIFICADO);
        }

        /// <summary>
        /// The working-day scheduler must repaint on a new search after a reload with no day
        /// selected.
        /// </summary>
        [Fact]
        public void RegistroHorario_LaAgendaSinJornadaElegidaSeRepintaAlBuscarOtroConductor()
        {
            // Frm_Conductor_RegistroHorario: the scheduler reloaded (BtExpandirMinimizar) while no working day is selected, as with a code that lists no driver,
            // is repainted when another driver is then searched (its storage stayed in update mode)
            var baja = new Conductor { COD_CONDUCTOR = new ConsultaConductor().RecuperaId() + 1, NOMBRE = "CONDUCTOR DE BAJA", TIPO = "P", ESTADO = "B", COD_EMPRESA = Globals.Empresa_Activa };
            // An inactive driver in state "B", and an active one with the next code.
            Assert.Equal(1, baja.Insert());
            var alta = new Conductor { COD_CONDUCTOR = baja.COD_CONDUCTOR + 1, NOMBRE = "CONDUCTOR DE ALTA", TIPO = "P", ESTADO = "A", COD_EMPRESA = Globals.Empresa_Activa };
            Assert.Equal(1, alta.Insert());
            // The form is built before opening so TxtCodConductor already holds the inactive
            // driver's code when it first loads.
            var form = new Capa_Presentacion.Modulos.MantPrincipales.Conductor.Frm_Conductor_RegistroHorario();
            var codigo = Pantallas.Campo<Control>(form, "TxtCodConductor");
            codigo.Text = baja.COD_CONDUCTOR.ToString();
            using (var f = Pantallas.Abrir(form))
            {
                // Expanding reloads the scheduler while no working day is selected.
                Pantallas.Pulsar(Pantallas.Campo<Control>(f, "BtExpandirMinimizar"));
                var agenda = Pantallas.Campo<DevExpress.XtraScheduler.SchedulerControl>(f, "SchedulerJornadas");
                bool repintada = false;
                // The handler is attached after the reload, so only an invalidation caused by the
                // later search sets the flag.
                agenda.Invalidated += (s, e) => repintada = true;
                codigo.Text = alta.COD_CONDUCTOR.ToString();
                // Searching for the active driver must invalidate the scheduler.
                Pantallas.Pulsar(Pantallas.Campo<Control>(f, "BtBuscar"));
                Assert.True(repintada);
            }
        }

        /// <summary>
        /// Saving an open check type with a different code typed in the code box.
        /// </summary>
        [Fact]
        public void Chequeo_ModificarConOtroCodigoEscritoGuardaElChequeoAbierto()
        {
            // Frm_Conductor_Chequeo opened on a check type: a code typed over the code box does not send the save to another type (it overwrote that one and left this one as it was)
            var consulta = new ConsultaConductorLavadoMaestro();
            var abierto = new ConductorLavadoMaestro { COD_LAVADO = consulta.RecuperaId() + 1, DESCRIPCION = "INTERIOR" };
            // Two check types with consecutive codes.
            var otro = new ConductorLavadoMaestro { COD_LAVADO = abierto.COD_LAVADO + 1, DESCRIPCION = "EXTERIOR" };
            Assert.Equal(1, abierto.Insert());
            Assert.Equal(1, otro.Insert());
            using (var f = Pantallas.Abrir(new Capa_Presentacion.Modulos.MantPrincipales.Conductor.Frm_Conductor_Chequeo(abierto.COD_LAVADO)))
            {
                // The code box is overwritten with the other type's code before saving.
                f.TxtCodigo.Text = otro.COD_LAVADO.ToString();
                Pantallas.Campo<Control>(f, "TxtDescripcion").Text = "INTERIOR Y MALETERO";
                Pantallas.Pulsar(Pantallas.Campo<Control>(f, "BtAceptar"));
            }
            // The new description lands on the type the form was opened with.
            Assert.Equal("INTERIOR Y MALETERO", consulta.CargarFicha(abierto.COD_LAVADO).DESCRIPCION);
            // The other type keeps EXTERIOR.
            Assert.Equal("EXTERIOR", consulta.CargarFicha(otro.COD_LAVADO).DESCRIPCION);
        }

        /// <summary>
        /// Driver code too long for an int in the pending advances screen.
        /// </summary>
        [Fact]
        public void AnticiposPendientes_UnCodigoDeConductorDeOnceCifrasSeRechaza()
        {
            // Frm_Conductor_AnticiposPendientes: a driver code longer than an int (the box takes 20 digits) is answered "not found" and cleared when the box is left (it crashed)
            using (var f = Pantallas.Abrir(new Capa_Presentacion.Modulos.MantPrincipales.Conductor.Frm_Conductor_AnticiposPendientes()))
            {
                // 11 digits exceed int's maximum, 2,147,483,647, which has 10.
                f.TxtCodConductor.Text = "12345678901";
                // The private Leave handler is called by reflection, since setting Text does not
                // move focus and would not raise Leave.
                var salir = f.GetType().GetMethod("TxtCodConductor_Leave", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                // A message box must appear during the call.
                Assert.NotNull(Pantallas.Dialogo<Capa_Presentacion.UserControls.Uc_MessageBox>(() => salir.Invoke(f, new object[] { f.TxtCodConductor, EventArgs.Empty })));
                // The box is emptied afterwards.
                Assert.Equal(string.Empty, f.TxtCodConductor.Text);
            }
        }

        /// <summary>
        /// The report's driver filter must follow the code box on each accept.
        /// </summary>
        [Fact]
        public void ImprimirIncidencias_ElCodigoBorradoDejaDeFiltrarPorConductor()
        {
            // Frm_Conductor_ImprimirIncidencia: accepted with a driver and the notes cancelled, then accepted again with the code cleared: no driver filters the report (the cleared one stayed)
            var conductor = new Conductor { COD_CONDUCTOR = new ConsultaConductor().RecuperaId() + 1, NOMBRE = "CONDUCTOR INCIDENCIAS", TIPO = "P", ESTADO = "A", COD_EMPRESA = Globals.Empresa_Activa };
            Assert.Equal(1, conductor.Insert());
            using (var f = Pantallas.Abrir(new Capa_Presentacion.Modulos.MantPrincipales.Conductor.Frm_Conductor_ImprimirIncidencia()))
            {
                // January 2026 as the report's period; the dates are fixed.
                Pantallas.Campo<DevExpress.XtraEditors.DateEdit>(f, "TxtFechaIni").DateTime = new DateTime(2026, 1, 1);
                Pantallas.Campo<DevExpress.XtraEditors.DateEdit>(f, "TxtFechaFin").DateTime = new DateTime(2026, 1, 31);
                // aceptar presses Aceptar and requires the report window to open each time.
                Action aceptar = () => Assert.NotNull(Pantallas.Dialogo<Capa_Presentacion.Reports.Frm_AnotacionesImpDatatables>(() => Pantallas.Pulsar(Pantallas.Campo<Control>(f, "BtAceptar"))));
                f.TxtCodConductor.Text = conductor.COD_CONDUCTOR.ToString();
                aceptar();
                // After the first accept codConductor holds the typed driver's code.
                Assert.Equal(conductor.COD_CONDUCTOR, f.codConductor);
                f.TxtCodConductor.Text = string.Empty;
                aceptar();
                // After the second, with the box empty, it is back to 0.
                Assert.Equal(0, f.codConductor);
            }
        }

        /// <summary>
        /// Closing the material template picker must leave what was typed.
        /// </summary>
        [Fact]
        public void Material_CerrarLasPlantillasSinElegirConservaLoEscrito()
        {
            // Frm_ConductorMaterial: the template picker closed without choosing one leaves the typed description and notes (it blanked them)
            using (var f = Pantallas.Abrir(new Capa_Presentacion.Modulos.MantPrincipales.Conductor.Frm_ConductorMaterial(1)))
            {
                // Description and notes are typed before the picker is opened.
                f.TxtDescripcion.Text = "CHALECO REFLECTANTE";
                Pantallas.Campo<Control>(f, "TxtNotas").Text = "TALLA L";
                // The picker must open from BtImportarMaterial, and it ends with no template
                // chosen.
                Assert.NotNull(Pantallas.Dialogo<Capa_Presentacion.Modulos.MantGenerales.Frm_PrecargarPlantilla_Material>(() => Pantallas.Pulsar(Pantallas.Campo<Control>(f, "BtImportarMaterial"))));
                // Both texts are still as typed.
                Assert.Equal("CHALECO REFLECTANTE", f.TxtDescripcion.Text);
                Assert.Equal("TALLA L", Pantallas.Campo<Control>(f, "TxtNotas").Text);
            }
        }

        /// <summary>
        /// Client and attendee documents, each numbered per owner and listed with owner name and
        /// category.
        /// </summary>
        [Fact]
        public void Documentacion_DeClientesYAsistentes()
        {
            // BtClienteDocumento, BtAsistentesDocumento: Frm_Documento saves the document numbered per client / per attendee; each document manager lists it with its owner's name and category
            var categoria = new DocumentoCategoria { COD_CATEGORIA = new ConsultaDocumentoCategoria().RecuperaId() + 1, DESCRIPCION = "AUTORIZACION" };
            Assert.Equal(1, categoria.Insert());
            // The environment's client owns the client documents; the manager shows its name as
            // CLIENTE.
            int cliente = Entorno.Cliente();
            var asistente = new Asistente { NOMBRE = "MONITOR CON DOCUMENTOS", ESTADO = "A" };
            // Insert fills COD_ASISTENTE on the object, which the documents and lookups below use.
            Assert.Equal(1, asistente.Insert());
            for (int i = 0; i < 2; i++)
            {
                // Each pass adds one client document and one attendee document; the new attendee's
                // are numbered 1 and then 2.
                Assert.Equal(1, new ClienteDocumento { COD_CLIENTE = cliente, COD_CATEGORIA = categoria.COD_CATEGORIA, DESCRIPCION = "CONTRATO " + i, NOMBRE = "contrato.pdf", FECHA = DateTime.Today, ID_GUID = Guid.NewGuid().ToString() }.Insert());
                Assert.Equal(1, new AsistenteDocumento { COD_ASISTENTE = asistente.COD_ASISTENTE, COD_CATEGORIA = categoria.COD_CATEGORIA, DESCRIPCION = "PERMISO " + i, NOMBRE = "permiso.pdf", FECHA = DateTime.Today, ID_GUID = Guid.NewGuid().ToString() }.Insert());
            }
            // RecuperaId for the attendee returns 2, matching his two documents.
            Assert.Equal(2, new ConsultaAsistenteDocumento().RecuperaId(asistente.COD_ASISTENTE));
            // Single requires exactly one CONTRATO 1 row for this client.
            DataRow deCliente = new ConsultaClienteDocumento().ConsultaGridGestorDocumental().Rows.Cast<DataRow>().Single(r => (string)r["DESCRIPCION"] == "CONTRATO 1" && Convert.ToInt32(r["COD_CLIENTE"]) == cliente);
            // Category description and owner's name are compared together as one array.
            Assert.Equal(new[] { "AUTORIZACION", "CLIENTE" }, new[] { deCliente["CATEGORIA"], deCliente["NOMBRE"] });
            DataRow deAsistente = new ConsultaAsistenteDocumento().ConsultaGridGestorDocumental().Rows.Cast<DataRow>().Single(r => (string)r["DESCRIPCION"] == "PERMISO 1" && Convert.ToInt32(r["COD_ASISTENTE"]) == asistente.COD_ASISTENTE);
            // PERMISO 1 is the attendee's second document, hence COD_DOCUMENTO 2.
            Assert.Equal(2, Convert.ToInt32(deAsistente["COD_DOCUMENTO"]));
            Assert.Equal("MONITOR CON DOCUMENTOS", deAsistente["NOMBRE"]);
        }

        /// <summary>
        /// Affiliates search across databases by province name or by a list of province codes.
        /// </summary>
        [Fact]
        public void Afiliado_BuscadoPorProvinciaEnTodasLasBasesDeDatos()
        {
            // Frm_EmpresaAfiliado (BtAfiliado): the company's card in the affiliates' network and its provinces (Frm_EmpresaAfiliado_Provincia);
            // Frm_EmpresaAfiliado_Grid searches every company's database, by province name or by INE code
            var afiliado = new EmpresaAfiliado { COD_EMPRESA = Globals.Empresa_Activa, NOMBRE = "AUTOCARES AFILIADOS", POBLACION = "TALAVERA", FLOTA = "12" };
            Assert.Equal(1, afiliado.Insert());
            // Province INE code 45, which the search then returns under the name Toledo.
            var provincia = new EmpresaAfiliadoProvincia { COD_EMPRESA = Globals.Empresa_Activa, COD_PROVINCIA_INE = 45 };
            Assert.Equal(1, provincia.Insert());
            try
            {
                var consulta = new ConsultaEmpresaAfiliado();
                // buscar runs the grid search with one filter, sorted by name from 0 with 50 rows,
                // and returns the rows as an array.
                Func<string, object, DataRow[]> buscar = (filtro, valor) => consulta.ConsultaGrid(new Dictionary<string, object> { { filtro, valor } }, "NOMBRE", "ASC", 0, 50).Rows.Cast<DataRow>().ToArray();
                DataRow[] enToledo = buscar("PROVINCIAS", "toledo");
                // Rows come from several databases, so the one from the environment's ID_COMPANY
                // is picked; its PROVINCIAS reads Toledo although the filter was lower case.
                Assert.Equal("Toledo", enToledo.First(r => Convert.ToInt32(r["ID_COMPANY"]) == Entorno.ID_COMPANY)["PROVINCIAS"]);
                // The count for the same filter equals the number of grid rows.
                Assert.Equal(enToledo.Length, consulta.ContarEmpresasAfiliado(new Dictionary<string, object> { { "PROVINCIAS", "toledo" } }));
                // A comma-separated code list matches when any of its codes is the card's
                // province.
                Assert.Contains(buscar("CODIGOS_PROVINCIA_INE", "45, 28"), r => (string)r["NOMBRE"] == "AUTOCARES AFILIADOS");
                // A list without 45 does not match.
                Assert.DoesNotContain(buscar("CODIGOS_PROVINCIA_INE", "28"), r => (string)r["NOMBRE"] == "AUTOCARES AFILIADOS");
            }
            finally
            {
                // The province is deleted before the card that owns it.
                provincia.Delete();
                afiliado.Delete();
            }
        }

        /// <summary>
        /// The affiliates grid queries each listed server and must not repeat a row.
        /// </summary>
        [Fact]
        public void Afiliado_LaListaDeTodosLosServidoresDaCadaFilaUnaVez()
        {
            // Frm_EmpresaAfiliado_Grid (BtAfiliado) asks every server of SERVIDORES (InterfaceSQL.EjecutarConsultaSQLAllDatabases): the seed's
            // servers 1082, 1081 and 1091 have a database each, so the demo company's card (on 1082) is listed once
            var demo = new System.Data.SqlClient.SqlConnection(Crypt.Decrypt(new Capa_Negocio.Administracion.ConsultaServidor().CargarFicha(1082).CAD_CONN, Globals.CryptPass));
            // Server 1082's connection string is stored encrypted and decrypted with
            // Globals.CryptPass; the row is inserted straight into that database for company 100.
            Assert.Equal(1, InterfaceSQL.EjecutarComandoSQL("INSERT INTO EMPRESA_AFILIADO (ID_COMPANY, COD_EMPRESA, NOMBRE) VALUES (100, 1, 'DEMO AFILIADA')", null, demo));
            try
            {
                // The grid filled on opening must hold DEMO AFILIADA exactly once, although
                // several servers are queried.
                using (var f = Pantallas.Abrir(new Capa_Presentacion.Modulos.MantPrincipales.Empresa.Frm_EmpresaAfiliado_Grid()))
                    Assert.Single(((DataTable)Pantallas.Campo<DevExpress.XtraGrid.GridControl>(f, "gridControl").DataSource).Rows.Cast<DataRow>(), r => (string)r["NOMBRE"] == "DEMO AFILIADA");
            }
            finally { InterfaceSQL.EjecutarComandoSQL("DELETE FROM EMPRESA_AFILIADO WHERE ID_COMPANY=100", null, demo); }
        }

        /// <summary>
        /// Linked bank accounts with the balance of their newest movement and the count of
        /// movements pending reconciliation.
        /// </summary>
        [Fact]
        public void Bancos_CuentasEnlazadasConSuSaldoYLoPendienteDeConciliar()
        {
            // Frm_Bancos_Grid (btBancos): the company's bank accounts linked through the bank connection, each with the balance of its newest movement
            // and how many movements are not fully reconciled; an account not linked stays out
            var conexion = new EmpresaConexionBancaria { COD_EMPRESA = Globals.Empresa_Activa, SERVICIO = "banco" + Guid.NewGuid().ToString("N"), TOKEN = "t", FECHA_CONSENTIMIENTO = DateTime.Today };
            // SERVICIO is made unique with a GUID in "N" format, 32 hex digits without hyphens, so
            // connections of earlier runs do not match.
            Assert.Equal(1, conexion.Insert());
            // Two accounts under the connection; only ES0001 has ENLAZADO true.
            foreach (var cuenta in new[] { "ES0001", "ES0002" })
                Assert.Equal(1, new EmpresaConexionBancariaProducto { COD_EMPRESA = Globals.Empresa_Activa, COD_EMPRESA_CONEXION_BANCARIA = conexion.COD_EMPRESA_CONEXION_BANCARIA, PRODUCTO = cuenta, IBAN = cuenta, DESCRIPCION = "CUENTA " + cuenta, ENLAZADO = cuenta == "ES0001", FECHA_UTC_SINCRONIZACION = DateTime.UtcNow }.Insert());
            // BALANCE is 100 on day 1 and 100 plus the amount on day 2.
            Func<string, int, decimal, decimal, BancoMovimiento> movimiento = (id, dia, importe, conciliado) => new BancoMovimiento { BANCO = conexion.SERVICIO, PRODUCTO = "ES0001", ID_TRANSACCION = id, FECHA_MOVIMIENTO = new DateTime(2026, 5, dia), FECHA_VALOR = new DateTime(2026, 5, dia), IMPORTE = importe, BALANCE = 100m + (dia == 2 ? importe : 0), IMPORTE_CONCILIADO = conciliado, COD_EMPRESA = Globals.Empresa_Activa };
            // T1: May 1, +100, reconciled 100 of 100.
            Assert.Equal(1, movimiento("T1", 1, 100m, 100m).Insert());
            // T2: May 2, -20, reconciled 5, balance 80.
            Assert.Equal(1, movimiento("T2", 2, -20m, 5m).Insert());
            // Single: one row for this connection, the linked ES0001; listing ES0002 too would
            // give two rows.
            DataRow fila = new ConsultaEmpresaConexionBancariaProducto().ConsultaProductosEnlazados(Globals.Empresa_Activa).Rows.Cast<DataRow>().Single(r => (string)r["SERVICIO"] == conexion.SERVICIO);
            Assert.Equal("ES0001", fila["IBAN"]);
            // 80 is T2's balance, the newest movement's.
            Assert.Equal(80m, Convert.ToDecimal(fila["BALANCE"]));
            // Only T2 counts as pending, since T1 is reconciled in full.
            Assert.Equal(1, Convert.ToInt32(fila["NUM_MOVIMIENTOS_PENDIENTES_CONCILIAR"]));
        }

        /// <summary>
        /// Unlinking one account must delete its movements only, not those of an account with the
        /// same text under another connection.
        /// </summary>
        [Fact]
        public void Bancos_DesenlazarUnaCuentaBorraSoloSusMovimientos()
        {
            // Frm_Afterbanks_Conexiones (unlinking an account saves the product with ENLAZADO false): that account's movements go, those of another
            // bank connection of the company with an account of the same text stay
            Func<EmpresaConexionBancariaProducto> cuenta = () =>
            {
                var conexion = new EmpresaConexionBancaria { COD_EMPRESA = Globals.Empresa_Activa, SERVICIO = "banco" + Guid.NewGuid().ToString("N"), TOKEN = "t", FECHA_CONSENTIMIENTO = DateTime.Today };
                Assert.Equal(1, conexion.Insert());
                var producto = new EmpresaConexionBancariaProducto { COD_EMPRESA = Globals.Empresa_Activa, COD_EMPRESA_CONEXION_BANCARIA = conexion.COD_EMPRESA_CONEXION_BANCARIA, PRODUCTO = "ES0003", IBAN = "ES0003", DESCRIPCION = "CUENTA ES0003", ENLAZADO = true };
                // Each connection gets a linked product ES0003.
                Assert.Equal(1, producto.Insert());
                // And one movement T1 for that account, dated today.
                Assert.Equal(1, new BancoMovimiento { BANCO = conexion.SERVICIO, PRODUCTO = "ES0003", ID_TRANSACCION = "T1", FECHA_MOVIMIENTO = DateTime.Today, FECHA_VALOR = DateTime.Today, IMPORTE = 10m, COD_EMPRESA = Globals.Empresa_Activa }.Insert());
                return producto;
            };
            // Two separate connections from the same factory, with identical account text and
            // movement id.
            EmpresaConexionBancariaProducto desenlazada = cuenta(), otra = cuenta();
            desenlazada.ENLAZADO = false;
            // Saving the product with ENLAZADO false is the unlink.
            Assert.Equal(1, desenlazada.Update());
            // The movement is looked up by the connection's SERVICIO, loaded fresh, plus account
            // text and transaction id.
            Func<EmpresaConexionBancariaProducto, bool> conMovimiento = p => new ConsultaBancoMovimiento().Existe(new ConsultaEmpresaConexionBancaria().CargarFicha(Globals.Empresa_Activa, p.COD_EMPRESA_CONEXION_BANCARIA).SERVICIO, "ES0003", "T1");
            // The unlinked account's movement is gone.
            Assert.False(conMovimiento(desenlazada));
            // The other connection's movement remains.
            Assert.True(conMovimiento(otra));
        }

        /// <summary>
        /// Movement amounts from a bank answer must be stored to the cent.
        /// </summary>
        [Fact]
        public void Bancos_LosMovimientosSincronizadosGuardanSusCentimos()
        {
            // Frm_Afterbanks_Conexiones, linking an account: the bank's answer is read into Transaction and PSD2Transactions.Sincronizar stores each movement's
            // amount and balance to the cent (read as float, 123456.78 was stored as 123456.8)
            var conexion = new EmpresaConexionBancaria { COD_EMPRESA = Globals.Empresa_Activa, SERVICIO = "banco" + Guid.NewGuid().ToString("N"), TOKEN = "t", FECHA_CONSENTIMIENTO = DateTime.Today };
            Assert.Equal(1, conexion.Insert());
            // A GUID-based product code, so the query by product finds only this movement.
            var producto = new EmpresaConexionBancariaProducto { COD_EMPRESA = Globals.Empresa_Activa, COD_EMPRESA_CONEXION_BANCARIA = conexion.COD_EMPRESA_CONEXION_BANCARIA, PRODUCTO = "ES" + Guid.NewGuid().ToString("N"), DESCRIPCION = "CUENTA", ENLAZADO = true };
            Assert.Equal(1, producto.Insert());
            // The answer has the shape the code reads: enhancedResponse holds products, each with
            // a product code and its transactions.
            var respuesta = Newtonsoft.Json.JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>("{\"enhancedResponse\":[{\"product\":\"" + producto.PRODUCTO
                + "\",\"transactions\":[{\"date\":\"04-05-2026\",\"date2\":\"04-05-2026\",\"amount\":123456.78,\"balance\":2345678.91,\"transactionId\":\"T1\"}]}]}");
            // SelectMany joins the transactions of every product into one list, each converted
            // with ToObject to Transaction.
            var transacciones = respuesta["enhancedResponse"].SelectMany(j => j["transactions"]).Select(t => t.ToObject<Capa_Negocio.afterbanks.Transaction>()).ToList();
            // Sincronizar stores the movements for the active company, this connection's SERVICIO
            // and this product.
            new Capa_Negocio.afterbanks.PSD2Transactions().Sincronizar(transacciones, Globals.Empresa_Activa, conexion.SERVICIO, producto);
            DataRow movimiento = new ConsultaBancoMovimiento().ConsultaGrid(new Dictionary<ConsultaBancoMovimiento.Filtros, object> { { ConsultaBancoMovimiento.Filtros.Producto, producto.PRODUCTO } }).Rows.Cast<DataRow>().Single();
            // Compared as decimals, so both values must keep their two decimals exactly: 123456.78
            // and 2345678.91.
            Assert.Equal(123456.78m, Convert.ToDecimal(movimiento["IMPORTE"]));
            Assert.Equal(2345678.91m, Convert.ToDecimal(movimiento["BALANCE"]));
        }

        /// <summary>
        /// ITV alarms with only a start date.
        /// </summary>
        [Fact]
        public void Alarmas_ConSoloLaFechaDesdeDelFiltro()
        {
            // Frm_Alarmas_Caducidades with only the filter's start date (the end left unset, DateTime.MinValue): an ITV that expires after it is listed
            var vehiculo = new Vehiculo { COD_VEHICULO = new ConsultaVehiculo().RecuperaId() + 1, MATRICULA = "ITV-DESDE", TIPO = "P", ESTADO = "A", FECHA_FINAL_ITV = DateTime.Today.AddDays(10) };
            Assert.Equal(1, vehiculo.Insert());
            // DateTime.MinValue as the end stands for no end; the ITV expiring in 10 days falls
            // after today and must be listed.
            Assert.NotNull(Fila(new AlarmasVehiculo().CargarAlarmasITV(DateTime.Today, DateTime.MinValue), "COD_VEHICULO", vehiculo.COD_VEHICULO));
        }

        /// <summary>
        /// Driver form: create, reopen by code and change.
        /// </summary>
        [Fact]
        public void Conductor_SeHaceSeReabreYSeCambiaEnSuFicha()
        {
            // tNuevo on the drivers' grid opens Frm_Conductor: its labels carry their keys, code and name stand at the top, BtAceptar inserts a driver (listed with type 1) and closes;
            // reopened by its code it shows its values, and a change is saved over it
            Entorno.Sql("DELETE FROM CONDUCTOR WHERE ID_COMPANY=@ID_COMPANY AND NOMBRE LIKE 'CONDUCTOR FICHA%'");
            // cod holds the code proposed by the first form, used to find and reopen the driver.
            int cod;
            using (var ficha = Pantallas.Abrir(new Capa_Presentacion.Modulos.MantPrincipales.Conductor.Frm_Conductor()))
            {
                // The label's text is its key, tNombre, not a translated caption.
                Assert.Equal("tNombre", Pantallas.Campo<Control>(ficha, "labelControl4").Text);
                // Code and name boxes both stand within 100 pixels of the top of their container.
                Assert.True(ficha.TxtCodigo.Top < 100 && ficha.TxtNombre.Top < 100);
                // The form proposes the new driver's code in TxtCodigo; it is read before saving.
                cod = Convert.ToInt32(ficha.TxtCodigo.Text);
                ficha.TxtNombre.Text = "CONDUCTOR FICHA";
                Pantallas.Campo<Control>(ficha, "TxtPoblacion").Text = "SORIA";
                Pantallas.Pulsar(Pantallas.Campo<Control>(ficha, "BtAceptar"));
                // After Aceptar the form is hidden.
                Assert.False(ficha.Visible);
            }
            // The list filter includes type 1, so the new driver must be saved with type 1.
            var filtros = new Dictionary<string, object> { { "NOMBRE", "conductor ficha" }, { "COD_CONDUCTOR_TIPO", 1 } };
            Assert.NotNull(Fila(new ConsultaConductor().ConsultaGrid(filtros, "TIPO", "ASC", 0, 50), "COD_CONDUCTOR", cod));
            using (var ficha = Pantallas.Abrir(new Capa_Presentacion.Modulos.MantPrincipales.Conductor.Frm_Conductor(cod)))
            {
                // Reopened by code, the form shows the stored town.
                Assert.Equal("SORIA", Pantallas.Campo<Control>(ficha, "TxtPoblacion").Text);
                ficha.TxtNombre.Text = "CONDUCTOR FICHA 2";
                Pantallas.Pulsar(Pantallas.Campo<Control>(ficha, "BtAceptar"));
            }
            Conductor conductor = new ConsultaConductor().CargarFicha(cod);
            // Name changed, town kept, state A.
            Assert.Equal(new object[] { "CONDUCTOR FICHA 2", "SORIA", "A" }, new object[] { conductor.NOMBRE, conductor.POBLACION, conductor.ESTADO });
            // The driver is deleted at the end.
            Assert.Equal(1, conductor.Delete());
        }

        /// <summary>
        /// Vehicle form: labels, layout of the first tab and insert.
        /// </summary>
        [Fact]
        public void Vehiculo_LaFichaAbreConSusEtiquetasYSusDatosPrincipalesDelanteYGuarda()
        {
            // tNuevo on the vehicles' grid opens Frm_Vehiculo: its labels carry their keys, code and plate stand at the top of its first tab
            // (Informacion, the only one shown while inserting), and BtAceptar inserts the vehicle
            Entorno.Sql("DELETE FROM VEHICULO WHERE ID_COMPANY=@ID_COMPANY AND MATRICULA='7701FICHA'");
            // The vehicles permission is granted to the logged user only when missing.
            if (!new ConsultaUsuarioMantenimiento().ExisteRelacion(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.MANT_VEHICULOS))
                new UsuarioPermiso { COD_USUARIO = Globals.LoggedUserID, COD_MANTENIMIENTO = (int)UsuarioMantenimiento.PERMISO.MANT_VEHICULOS }.Insert();
            // A driver to assign to the vehicle, typed into the form by code and name.
            var conductor = new Conductor { COD_CONDUCTOR = new ConsultaConductor().RecuperaId() + 1, NOMBRE = "CONDUCTOR VEHICULO", TIPO = "P", ESTADO = "A" };
            Assert.Equal(1, conductor.Insert());
            // A vehicle type is created only when none exists, so the type combo has an item at
            // index 0.
            if (new ConsultaVehiculoTipo().ConsultaGrid().Rows.Count == 0) new VehiculoTipo { COD_VEHICULO_TIPO = 1, DESCRIPCION = "AUTOCAR" }.Insert();
            using (var ficha = Pantallas.Abrir(new Capa_Presentacion.Modulos.MantPrincipales.Vehiculo.Frm_Vehiculo()))
            {
                Assert.Equal("tMatricula", Pantallas.Campo<Control>(ficha, "labelControl2").Text);
                // The plate box's parent is the first tab page itself.
                Assert.Same(Pantallas.Campo<DevExpress.XtraTab.XtraTabControl>(ficha, "TabControl").TabPages[0], ficha.TxtMatricula.Parent);
                // Code and plate boxes both stand within 100 pixels of the top.
                Assert.True(ficha.TxtCodigo.Top < 100 && ficha.TxtMatricula.Top < 100);
                ficha.TxtMatricula.Text = "7701FICHA";
                Pantallas.Campo<Control>(ficha, "TxtPlazas").Text = "55";
                Pantallas.Campo<Control>(ficha, "TxtCodConductor").Text = conductor.COD_CONDUCTOR.ToString();
                Pantallas.Campo<Control>(ficha, "TxtDesConductor").Text = conductor.NOMBRE;
                Pantallas.Campo<DevExpress.XtraEditors.ImageComboBoxEdit>(ficha, "CboTipoVehiculo").SelectedIndex = 0;
                Pantallas.Campo<DevExpress.XtraEditors.DateEdit>(ficha, "TxtProximaITV").DateTime = DateTime.Today.AddYears(1);
                Pantallas.Campo<DevExpress.XtraEditors.CheckEdit>(ficha, "ChkInhabilitarTrafico").Checked = true; // not counted against the licence's vehicles
                // Aceptar is wrapped in Dialogo because a message box may appear; its presence is
                // not asserted.
                Pantallas.Dialogo<Capa_Presentacion.UserControls.Uc_MessageBox>(() => Pantallas.Pulsar(Pantallas.Campo<Control>(ficha, "BtAceptar")));
            }
            var filtros = new Dictionary<string, object> { { "MATRICULA", "7701FICHA" } };
            // The plate count shows the vehicle was inserted.
            Assert.Equal(1, new ConsultaVehiculo().ContarVehiculos(filtros));
            // The vehicle is deleted by plate, then the driver.
            Entorno.Sql("DELETE FROM VEHICULO WHERE ID_COMPANY=@ID_COMPANY AND MATRICULA='7701FICHA'");
            conductor.Delete();
        }

        /// <summary>
        /// Vehicle form insert with consumption and tolerances.
        /// </summary>
        [Fact]
        public void Vehiculo_AltaEnLaFichaGuardaSuConsumoYSusTolerancias()
        {
            // Frm_Vehiculo, BtAceptar on a new vehicle: the consumption average and its tolerances typed in its first tab are saved with it (Insert left them out)
            if (!new ConsultaUsuarioMantenimiento().ExisteRelacion(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.MANT_VEHICULOS))
                new UsuarioPermiso { COD_USUARIO = Globals.LoggedUserID, COD_MANTENIMIENTO = (int)UsuarioMantenimiento.PERMISO.MANT_VEHICULOS }.Insert();
            var conductor = new Conductor { COD_CONDUCTOR = new ConsultaConductor().RecuperaId() + 1, NOMBRE = "CONDUCTOR CONSUMO", TIPO = "P", ESTADO = "A" };
            Assert.Equal(1, conductor.Insert());
            if (new ConsultaVehiculoTipo().ConsultaGrid().Rows.Count == 0) new VehiculoTipo { COD_VEHICULO_TIPO = 1, DESCRIPCION = "AUTOCAR" }.Insert();
            int codigo;
            using (var ficha = Pantallas.Abrir(new Capa_Presentacion.Modulos.MantPrincipales.Vehiculo.Frm_Vehiculo()))
            {
                // The proposed code identifies the vehicle for CargarFicha after the form closes.
                codigo = Convert.ToInt32(ficha.TxtCodigo.Text);
                ficha.TxtMatricula.Text = "7701CONSUMO";
                Pantallas.Campo<Control>(ficha, "TxtPlazas").Text = "55";
                Pantallas.Campo<Control>(ficha, "TxtCodConductor").Text = conductor.COD_CONDUCTOR.ToString();
                Pantallas.Campo<Control>(ficha, "TxtDesConductor").Text = conductor.NOMBRE;
                Pantallas.Campo<DevExpress.XtraEditors.ImageComboBoxEdit>(ficha, "CboTipoVehiculo").SelectedIndex = 0;
                Pantallas.Campo<DevExpress.XtraEditors.DateEdit>(ficha, "TxtProximaITV").DateTime = DateTime.Today.AddYears(1);
                Pantallas.Campo<DevExpress.XtraEditors.CheckEdit>(ficha, "ChkInhabilitarTrafico").Checked = true;
                // Average consumption 32 with tolerances 10 and 15.
                Pantallas.Campo<Control>(ficha, "TxtMediaConsumo").Text = "32";
                Pantallas.Campo<Control>(ficha, "TxtToleranciaMinima").Text = "10";
                Pantallas.Campo<Control>(ficha, "TxtToleranciaMaxima").Text = "15";
                Pantallas.Dialogo<Capa_Presentacion.UserControls.Uc_MessageBox>(() => Pantallas.Pulsar(Pantallas.Campo<Control>(ficha, "BtAceptar")));
            }
            var vehiculo = new ConsultaVehiculo().CargarFicha(codigo);
            // TOLERANCIA_INFERIOR and TOLERANCIA_SUPERIOR hold the values typed into the minimum
            // and maximum boxes.
            Assert.Equal(new[] { 32m, 10m, 15m }, new[] { vehiculo.MEDIA_CONSUMO, vehiculo.TOLERANCIA_INFERIOR, vehiculo.TOLERANCIA_SUPERIOR });
        }

        /// <summary>
        /// Double-click switching a permission in the mass permissions grid, and the staff grid's
        /// first row after a resize.
        /// </summary>
        [Fact]
        public void PermisosDriver_DobleClicEnUnPermisoDesplazadoYPersonalConSuFila()
        {
            // Frm_Conductor_PermisosMasivo shows the drivers' code, name and permission images; a double-click on a permission cell, the grid scrolled to it,
            // switches it and rebuilds the columns. Frm_Personal_Grid, opened small and then grown, shows its rows from the first
            var conductor = new Conductor { COD_CONDUCTOR = new ConsultaConductor().RecuperaId() + 1, NOMBRE = "CONDUCTOR CELDA", TIPO = "P", ESTADO = "A", ACTIVAR_PANEL = "S", COD_EMPRESA = Globals.Empresa_Activa, COD_CONDUCTOR_TIPO = 5 };
            // ACTIVAR_PANEL "S" lists this driver in the permissions grid; type 5 marks him as
            // staff.
            Assert.Equal(1, conductor.Insert());
            // A permissions row with everything at 0.
            Assert.Equal(1, new ConductorPermisosMobile { COD_CONDUCTOR = conductor.COD_CONDUCTOR }.Insert());
            string permiso;
            using (var f = Pantallas.Abrir(new Capa_Presentacion.Modulos.MantPrincipales.Conductor.Frm_Conductor_PermisosMasivo()))
            {
                var grid = Pantallas.Campo<DevExpress.XtraGrid.GridControl>(f, "GridPermisos");
                var vista = (DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView;
                // The grid control hosts a DataGridView whose columns carry the matching
                // GridColumn in Tag; the test works through that table.
                var tabla = grid.Controls.OfType<DataGridView>().Single();
                // The last column whose field name starts with IMG_.
                var celda = tabla.Columns.Cast<DataGridViewColumn>().Last(c => ((DevExpress.XtraGrid.Columns.GridColumn)c.Tag).FieldName.StartsWith("IMG_"));
                // Substring(4) drops the IMG_ prefix, giving the permission's column name: IMG_X
                // gives X.
                permiso = ((DevExpress.XtraGrid.Columns.GridColumn)celda.Tag).FieldName.Substring(4);
                // The driver's row handle in the view.
                int fila = vista.LocateByValue("COD_CONDUCTOR", conductor.COD_CONDUCTOR);
                // The first column is at least 60 pixels wide and the permission cell holds an
                // Image.
                Assert.True(tabla.Columns[0].Width >= 60 && vista.GetRowCellValue(fila, celda.Tag as DevExpress.XtraGrid.Columns.GridColumn) is System.Drawing.Image);
                // The table's row is taken as the view's row handle plus one.
                tabla.CurrentCell = tabla.Rows[fila + 1].Cells[celda.Index];
                // OnDoubleClick is protected, so it is called by reflection on the table.
                typeof(Control).GetMethod("OnDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(tabla, new object[] { EventArgs.Empty });
            }
            // The permission started at 0 and reads 1 after the double-click.
            Assert.Equal(1, Convert.ToInt32(Fila(new ConsultaConductorPermisosMobile().ConsultaGridTodosLosConductores(), "COD_CONDUCTOR", conductor.COD_CONDUCTOR)[permiso]));
            using (var f = Pantallas.Abrir(new Capa_Presentacion.Modulos.MantGenerales.Frm_Personal_Grid()))
            {
                // The grid is opened, then set to normal state and 900 by 600 pixels, and DoEvents
                // lets the layout run before row 0 is checked as displayed.
                f.WindowState = FormWindowState.Normal;
                f.Size = new System.Drawing.Size(900, 600);
                Application.DoEvents();
                Assert.True(f.gridControlConsulta.Controls.OfType<DataGridView>().Single().Rows[0].Displayed);
            }
        }

        /// <summary>
        /// New supplier on the demo company with the country from its settings.
        /// </summary>
        [Fact]
        public void Proveedor_DeLaDemostracionCompruebaSuCifYSeListaEntreLosProveedores()
        {
            // Frm_Proveedor (BtProveedor, new) on the demo company as database/seed.sql makes it, with the country the login takes from its settings:
            // a Spanish ("ESP", GALLANEX_PAIS) tax ID is checked on saving; saved in the General group, the supplier is listed among the suppliers
            // (Frm_Proveedor_Grid's NO_COLABORADORES), not the collaborators (group 1)
            Globals.ID_COMPANY = 100;
            // The current country is kept in pais and replaced by the demo company's configured
            // default.
            string pais = Globals.AppPaisDefecto, aviso = null;
            Globals.AppPaisDefecto = new Capa_Negocio.Administracion.ConsultaConfig().CargarFicha(100).sAppPaisDefecto;
            // codigo starts at 0 so the finally block has a value even if the form fails before it
            // is read.
            int codigo = 0;
            try
            {
                using (var f = Pantallas.Abrir(new Capa_Presentacion.Modulos.MantPrincipales.Proveedor.Frm_Proveedor()))
                {
                    // The proposed supplier code, read from the form.
                    codigo = Convert.ToInt32(Pantallas.Campo<DevExpress.XtraEditors.TextEdit>(f, "TxtCodProveedor").Text);
                    // The country box shows España from the demo setting.
                    Assert.Equal("España", Pantallas.Campo<DevExpress.XtraEditors.TextEdit>(f, "TxtPaisDesc").Text);
                    Pantallas.Campo<DevExpress.XtraEditors.TextEdit>(f, "TxtRazonSocial").Text = "GASOLEOS DEMO";
                    Pantallas.Campo<DevExpress.XtraEditors.TextEdit>(f, "TxtNIF").Text = "B12345678";
                    var grupo = Pantallas.Campo<DevExpress.XtraEditors.ImageComboBoxEdit>(f, "CmbCodGrupo");
                    // The General group is picked by its description; FindIndex gives -1 if no
                    // such item exists.
                    grupo.SelectedIndex = grupo.Properties.Items.Cast<DevExpress.XtraEditors.Controls.ImageComboBoxItem>().ToList().FindIndex(i => i.Description == "General");
                    Pantallas.Campo<DevExpress.XtraEditors.ImageComboBoxEdit>(f, "CboIVA").SelectedIndex = 0;
                    Pantallas.Campo<DevExpress.XtraEditors.ImageComboBoxEdit>(f, "CboFormaPago").SelectedIndex = 0;
                    // The callback copies the message box's LblMensaje text into aviso.
                    Pantallas.Dialogo<Capa_Presentacion.UserControls.Uc_MessageBox>(() => Pantallas.Pulsar(Pantallas.Campo<Control>(f, "BtAceptar")), m => aviso = m.Controls.Find("LblMensaje", true)[0].Text);
                }
                // B12345678 is reported as not valid.
                Assert.Equal("MElCifNifNieIntroducidoNoEsValido", aviso);
                var consulta = new ConsultaProveedor();
                // The supplier was still saved and is among the non-collaborator suppliers.
                Assert.NotNull(Fila(consulta.ConsultaGridProveedor(new Dictionary<string, object> { { "NO_COLABORADORES", true } }, "COD_PROVEEDOR", "ASC", 0, 1000), "COD_PROVEEDOR", codigo));
            }
            finally
            {
                // Deletes the supplier, or code 0 if none was read, then puts ID_COMPANY and the
                // country back for the other tests.
                new Proveedor { COD_PROVEEDOR = codigo }.Delete();
                Globals.ID_COMPANY = Entorno.ID_COMPANY;
                Globals.AppPaisDefecto = pais;
            }
        }

        /// <summary>
        /// Company form opened for the active company: tabs and save.
        /// </summary>
        [Fact]
        public void Empresa_LaFichaAbreConSusPestanasYGuarda()
        {
            // Frm_Empresa_Grid's double-click: Frm_Empresa(code) keys its tabs by name (IniciarPrimerTab); tAceptar saves the company
            if (!new ConsultaUsuarioMantenimiento().ExisteRelacion(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.EMPRESA))
                new UsuarioPermiso { COD_USUARIO = Globals.LoggedUserID, COD_MANTENIMIENTO = (int)UsuarioMantenimiento.PERMISO.EMPRESA }.Insert();
            // A new 21% VAT rate with the next free code, selected in the company's VAT combo.
            var iva = new IVA { COD_IVA = new ConsultaIVA().RecuperaId() + 1, NOMBRE = "GENERAL EMPRESA", POR_IVA = 21m };
            Assert.Equal(1, iva.Insert());
            // A random 9-digit fax from 900000000 to 999999998, so the saved value differs from
            // earlier runs.
            string fax = new Random().Next(900000000, 999999999).ToString();
            using (var ficha = Pantallas.Abrir(new Capa_Presentacion.Modulos.MantPrincipales.Empresa.Frm_Empresa(Globals.Empresa_Activa)))
            {
                // The tab captions are keys, such as tVarios and tLogotipos.
                var pestanas = Pantallas.Campo<DevExpress.XtraTab.XtraTabControl>(ficha, "TabControl").TabPages.Cast<DevExpress.XtraTab.XtraTabPage>().Select(p => p.Text).ToList();
                Assert.Contains("tVarios", pestanas);
                Assert.Contains("tLogotipos", pestanas);
                Pantallas.Campo<System.Windows.Forms.Control>(ficha, "TxtFax").Text = fax;
                Pantallas.Campo<DevExpress.XtraEditors.ImageComboBoxEdit>(ficha, "CboIVA").EditValue = iva.COD_IVA;
                Pantallas.Pulsar(Pantallas.Campo<System.Windows.Forms.Control>(ficha, "BtAceptar"));
            }
            // The fax read from the database proves the save.
            Assert.Equal(fax, new ConsultaEmpresa().CargarFicha(Globals.Empresa_Activa).FAX);
        }

        /// <summary>
        /// Monthly forecast: the real amount in the March box and in the chart.
        /// </summary>
        [Fact]
        public void EmpresaPrevision_ElGraficoRealSumaLoMismoQueElMes()
        {
            // Frm_Empresa's tPrevision: Frm_EmpresaPrevision shows what series A invoiced each month in its boxes (TxtImporteRealN) and as the chart's real series
            string codFactura = "0012033-01-" + new Random().Next(10000, 99999);
            // An invoice dated 2033-03-10 in series A, with base 100, VAT 21 and total 121, and no
            // client code.
            Entorno.Sql("INSERT INTO FACTURA_CABECERA (ID_COMPANY, COD_FACTURA, COD_EMPRESA, SERIE, FECHA, CLI_NOMBRE, PAGADO) VALUES (@ID_COMPANY, @P0, @P1, 'A', @P2, 'CLIENTE', 'N');"
                + "INSERT INTO FACTURA_CABECERA_TOTALES (ID_COMPANY, COD_FACTURA, COD_EMPRESA, SERIE, TOTAL_BASE, TOTAL_IVA, TOTAL_IMPORTE, TOTAL) VALUES (@ID_COMPANY, @P0, @P1, 'A', 100, 21, 100, 121);", codFactura, Globals.Empresa_Activa, new DateTime(2033, 3, 10));
            try
            {
                using (var frm = Pantallas.Abrir(new Capa_Presentacion.Modulos.MantPrincipales.Empresa.Frm_EmpresaPrevision(Globals.Empresa_Activa, 2033)))
                {
                    // The March box shows 100, the amount before VAT, not the 121 total.
                    Assert.Equal(100m, Convert.ToDecimal(Pantallas.Campo<Control>(frm, "TxtImporteReal3").Text));
                    // Series[0] is the real series; its point for argument "3" must carry the same
                    // 100.
                    var real = Pantallas.Campo<DevExpress.XtraCharts.ChartControl>(frm, "grafico").Series[0].Points.Single(p => p.Argument == "3");
                    Assert.Equal(100d, real.Values[0]);
                }
            }
            finally { Entorno.Sql("DELETE FROM FACTURA_CABECERA_TOTALES WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@P0; DELETE FROM FACTURA_CABECERA WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@P0", codFactura); }
        }

        /// <summary>
        /// Client form without a group and then with one.
        /// </summary>
        [Fact]
        public void Cliente_SinGrupoNoSeGuardaYConGrupoSeLista()
        {
            // Frm_Cliente_Grid's tNuevo: Frm_Cliente asks for the group, as the clients' list joins CLIENTE_GRUPO; with it the client is saved and listed
            Entorno.Sql("DELETE FROM CLIENTE WHERE ID_COMPANY=@ID_COMPANY AND NOMBRE='CLIENTE SIN GRUPO'");
            if (!new ConsultaUsuarioMantenimiento().ExisteRelacion(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.CLIENTES))
                new UsuarioPermiso { COD_USUARIO = Globals.LoggedUserID, COD_MANTENIMIENTO = (int)UsuarioMantenimiento.PERMISO.CLIENTES }.Insert();
            // Called only for what it sets up; its return value is unused.
            Entorno.Cliente();
            var filtros = new Dictionary<string, object> { { "NOMBRE", "cliente sin grupo" } };
            using (var ficha = Pantallas.Abrir(new Capa_Presentacion.Modulos.MantPrincipales.Cliente.Frm_Cliente()))
            {
                Pantallas.Campo<System.Windows.Forms.Control>(ficha, "TxtNombre").Text = "CLIENTE SIN GRUPO";
                string aviso = null;
                // Aceptar without a group gives the required-fields message.
                Pantallas.Dialogo<Capa_Presentacion.UserControls.Uc_MessageBox>(() => Pantallas.Pulsar(Pantallas.Campo<System.Windows.Forms.Control>(ficha, "BtAceptar")), m => aviso = m.Controls.Find("LblMensaje", true)[0].Text);
                Assert.Equal("MRellenarCamposObligatorios", aviso);
                // Nothing was saved.
                Assert.Equal(0, new ConsultaCliente().ContarClientes(filtros));

                // Picking the first group and pressing Aceptar again saves the client, which the
                // list then holds once.
                Pantallas.Campo<DevExpress.XtraEditors.ImageComboBoxEdit>(ficha, "CboGrupoCliente").SelectedIndex = 0;
                Pantallas.Pulsar(Pantallas.Campo<System.Windows.Forms.Control>(ficha, "BtAceptar"));
            }
            Assert.Single(new ConsultaCliente().ConsultaGrid(filtros, "NOMBRE", "ASC", 0, 50).Rows);
        }

        /// <summary>
        /// Eleven-digit new client code in the client form.
        /// </summary>
        [Fact]
        public void Cliente_UnCodigoNuevoMasLargoQueUnEnteroNoRompeLaFicha()
        {
            // Frm_Cliente_Grid's tNuevo: leaving the code box with eleven digits (it took twenty) threw OverflowException in TxtCodigo_Leave; it
            // takes the nine digits a client code has, as Frm_Cliente_CambioCodigo's new code does
            if (!new ConsultaUsuarioMantenimiento().ExisteRelacion(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.CLIENTES))
                new UsuarioPermiso { COD_USUARIO = Globals.LoggedUserID, COD_MANTENIMIENTO = (int)UsuarioMantenimiento.PERMISO.CLIENTES }.Insert();
            using (var ficha = Pantallas.Abrir(new Capa_Presentacion.Modulos.MantPrincipales.Cliente.Frm_Cliente()))
            {
                // The keys go to the inner MaskBox, emptied first.
                var caja = ficha.TxtCodigo.MaskBox;
                caja.Text = string.Empty;
                // Eleven '9' characters are delivered one by one through WndProc, the box's own
                // message handling, instead of setting Text, so the mask sees them as typed keys.
                foreach (char tecla in "99999999999")
                    typeof(Control).GetMethod("WndProc", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(caja, new object[] { Message.Create(caja.Handle, 0x0102, (IntPtr)tecla, IntPtr.Zero) });
                // Leave is raised by calling the private handler directly.
                ficha.GetType().GetMethod("TxtCodigo_Leave", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(ficha, new object[] { ficha.TxtCodigo, EventArgs.Empty });
                // The box ends with nine 9s.
                Assert.Equal("999999999", ficha.TxtCodigo.Text);
            }
        }

        /// <summary>
        /// Bank accounts list when the bank's API does not answer.
        /// </summary>
        [Fact]
        public void Bancos_SinRespuestaDelBancoLaListaTerminaDeCargarConLaCuentaCaducada()
        {
            // btBancos: the bank's API gives no answer here (its host is not reached), which GetProductosConProblemas counts as a problem, so
            // Frm_Bancos_Grid ends its loading with the linked account and its expired mark (the error's empty body threw and the list stayed empty)
            Entorno.Sql("DELETE FROM EMPRESA_CONEXION_BANCARIA_PRODUCTO WHERE ID_COMPANY=@ID_COMPANY AND PRODUCTO='SINRESPUESTA'");
            // SERVICIO is the fixed text sinrespuesta; products named SINRESPUESTA from earlier
            // runs were deleted just above.
            var conexion = new EmpresaConexionBancaria { COD_EMPRESA = Globals.Empresa_Activa, SERVICIO = "sinrespuesta", TOKEN = "t", FECHA_CONSENTIMIENTO = DateTime.Today };
            Assert.Equal(1, conexion.Insert());
            Assert.Equal(1, new EmpresaConexionBancariaProducto { COD_EMPRESA = Globals.Empresa_Activa, COD_EMPRESA_CONEXION_BANCARIA = conexion.COD_EMPRESA_CONEXION_BANCARIA, PRODUCTO = "SINRESPUESTA", IBAN = "ES00SINRESPUESTA", DESCRIPCION = "CUENTA SIN RESPUESTA", ENLAZADO = true }.Insert());
            using (var lista = Pantallas.Abrir(new Capa_Presentacion.Modulos.ConciliacionBancaria.Frm_Bancos_Grid(Globals.Empresa_Activa)))
            {
                var cuentas = Pantallas.Campo<FlowLayoutPanel>(lista, "PnlCuentas").Controls;
                // The accounts load in the background: the loop pumps messages every 20 ms for up
                // to 30 seconds until the panel holds any control.
                for (var fin = DateTime.Now.AddSeconds(30); cuentas.Count == 0 && DateTime.Now < fin; System.Threading.Thread.Sleep(20)) Application.DoEvents();
                // The account row is found by IBAN among the row controls.
                var fila = cuentas.OfType<Capa_Presentacion.Modulos.ConciliacionBancaria.Uc_Row_CuentaBancaria>().Single(f => f.Iban == "ES00SINRESPUESTA");
                // The expired mark is visible.
                Assert.True(Pantallas.Campo<Control>(fila, "ImgProductoCaducado").Visible);
            }
        }

        /// <summary>
        /// Driver form tabs and their grids and buttons.
        /// </summary>
        [Fact]
        public void Conductor_CadaPestanaMuestraSusRejillasYBotones()
        {
            // a driver's Frm_Conductor: the curriculum, tachograph, working days and absences tabs show their own grids and buttons (they stood far down its first tab)
            var conductor = new Conductor { COD_CONDUCTOR = new ConsultaConductor().RecuperaId() + 1, NOMBRE = "CONDUCTOR PESTANAS", TIPO = "P", ESTADO = "A" };
            Assert.Equal(1, conductor.Insert());
            using (var ficha = Pantallas.Abrir(new Capa_Presentacion.Modulos.MantPrincipales.Conductor.Frm_Conductor(conductor.COD_CONDUCTOR)))
            {
                var pestanas = Pantallas.Campo<DevExpress.XtraTab.XtraTabControl>(ficha, "TabControl");
                // Each string is a tab name followed by controls that must be visible on it, split
                // on spaces.
                foreach (var p in new[] { "TabCurriculum GridFormacion BtAnadirFormacion GridConocimientoIdiomas", "TabDiscosTacografos GridTacografos BtAnadirTacografo",
                    "TabJornadasLaborales TxtJornadaPeriodoIni BtMostrarJornada TxtHorasJornada", "TabFaltas GridFaltas BtNuevaFalta" }.Select(p => p.Split(' ')))
                {
                    // Selecting the tab and pumping messages lets it lay out before the check.
                    pestanas.SelectedTabPage = Pantallas.Campo<DevExpress.XtraTab.XtraTabPage>(ficha, p[0]);
                    Application.DoEvents();
                    // The assertion message names the tab and the control.
                    Assert.All(p.Skip(1), c => Assert.True(Pantallas.Campo<Control>(ficha, c).Visible, p[0] + " " + c));
                }
            }
            Assert.Equal(1, conductor.Delete());
        }

        /// <summary>
        /// Opens the environment's client, granting the clients permission if missing, selects the
        /// named tab, clicks the tab control and pumps messages; the caller disposes the returned
        /// form.
        /// </summary>
        static Capa_Presentacion.Modulos.MantPrincipales.Cliente.Frm_Cliente FichaCliente(string pestana)
        {
            if (!new ConsultaUsuarioMantenimiento().ExisteRelacion(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.CLIENTES))
                new UsuarioPermiso { COD_USUARIO = Globals.LoggedUserID, COD_MANTENIMIENTO = (int)UsuarioMantenimiento.PERMISO.CLIENTES }.Insert();
            var ficha = Pantallas.Abrir(new Capa_Presentacion.Modulos.MantPrincipales.Cliente.Frm_Cliente(Entorno.Cliente()));
            var pestanas = Pantallas.Campo<DevExpress.XtraTab.XtraTabControl>(ficha, "TabControl");
            pestanas.SelectedTabPage = Pantallas.Campo<DevExpress.XtraTab.XtraTabPage>(ficha, pestana);
            Pantallas.Pulsar(pestanas);
            Application.DoEvents();
            return ficha;
        }

        /// <summary>
        /// The contact buttons must be visible on the contacts tab.
        /// </summary>
        [Fact]
        public void Cliente_LosBotonesDeContactosEstanEnSuPestana()
        {
            // a client's Frm_Cliente, tab Contactos: the new / change / delete contact buttons stand under its grid (they stood on the General tab)
            using (var ficha = FichaCliente("TabContactos"))
                Assert.All(new[] { "BtNuevoContacto", "BtModificarContacto", "BtEliminarContacto" }, b => Assert.True(Pantallas.Campo<Control>(ficha, b).Visible, b));
        }

        /// <summary>
        /// Contacts, references and plates grids with captions and values.
        /// </summary>
        [Fact]
        public void Cliente_LasRejillasDeContactosReferenciasYPlacasSeListanConSusTitulos()
        {
            // a client's Frm_Cliente, tabs Contactos and Varios: each grid shows its fields under their captions (they showed every field of their tables by its name)
            Entorno.Sql("DELETE FROM CLIENTE_CONTACTO WHERE ID_COMPANY=@ID_COMPANY AND COD_CLIENTE=@P0; DELETE FROM CLIENTE_REFERENCIA WHERE ID_COMPANY=@ID_COMPANY AND COD_CLIENTE=@P0; DELETE FROM CLIENTE_PLACA WHERE ID_COMPANY=@ID_COMPANY AND COD_CLIENTE=@P0", Entorno.Cliente());
            // One contact, one reference and one plate for the environment's client after the
            // delete above, so row 0 of each grid is the inserted one.
            Assert.Equal(1, new ClienteContacto { COD_CLIENTE = Entorno.Cliente(), NOMBRE = "ANA PEREZ", CARGO = "GERENTE", TELEFONO_1 = "600111222", EMAIL = "ana@ejemplo.es" }.Insert());
            Assert.Equal(1, new ClienteReferencia { COD_CLIENTE = Entorno.Cliente(), DESCRIPCION = "PEDIDO 77" }.Insert());
            Assert.Equal(1, new ClientePlaca { COD_CLIENTE = Entorno.Cliente(), DESCRIPCION = "EXCURSION" }.Insert());
            // Each tuple: tab, grid, visible captions in display order, and formatted values of
            // row 0.
            foreach (var grid in new[] { Tuple.Create("TabContactos", "GridContactos", new[] { "tNombre", "tCargo", "tTelefono", "tMail" }, new object[] { "ANA PEREZ", "GERENTE", "600111222", "ana@ejemplo.es" }),
                Tuple.Create("TabVarios", "GridReferencias", new[] { "tReferencia" }, new object[] { "PEDIDO 77" }), Tuple.Create("TabVarios", "GridPlacas", new[] { "tNombre" }, new object[] { "EXCURSION" }) })
                using (var ficha = FichaCliente(grid.Item1))
                {
                    var tabla = Pantallas.Campo<DevExpress.XtraGrid.GridControl>(ficha, grid.Item2).Controls.OfType<DataGridView>().Single();
                    // Visible columns in on-screen order, by DisplayIndex.
                    var visibles = tabla.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex);
                    Assert.Equal(grid.Item3, visibles.Select(c => c.HeaderText));
                    // FormattedValue is what the cell shows.
                    Assert.Equal(grid.Item4, visibles.Select(c => tabla.Rows[0].Cells[c.Index].FormattedValue));
                }
        }

        /// <summary>
        /// Each label must sit next to its own box.
        /// </summary>
        [Fact]
        public void Cliente_CadaEtiquetaDeGeneralEstaJuntoASuCampo()
        {
            // a client's Frm_Cliente, tabs General, Envio and Facturacion: the first box right of each label, on its row, is the one its name pairs with (LblNombre, TxtNombre; they stood one place off: beside "Nombre" was the post code)
            foreach (var pestana in new[] { "TabGeneral", "TabEnvio", "TabFacturacion" })
            using (var ficha = FichaCliente(pestana))
            {
                // Only the tab's direct child controls are compared.
                var controles = Pantallas.Campo<Control>(ficha, pestana).Controls.Cast<Control>().ToList();
                // Replace works anywhere in a name, so a label and its box are matched only when
                // both reduce to the same text.
                Func<Control, string> nombre = c => c.Name.Substring(3).Replace("Cod", "").Replace("Dias", "Dia").TrimEnd('1'); // LblTarifa's box is TxtCodTarifa, LblDiasPago's the first day's TxtDiaPago1
                // For each label, the controls on the same Top to its right, nearest first;
                // FirstOrDefault gives null when none is there, and the assertion fails.
                foreach (var etiqueta in controles.Where(c => c.Name.StartsWith("Lbl")))
                    Assert.Equal(nombre(etiqueta), controles.Where(c => c.Top == etiqueta.Top && c.Left > etiqueta.Left).OrderBy(c => c.Left).Select(nombre).FirstOrDefault());
            }
        }

        /// <summary>
        /// Saving an invoice series must keep both numbering counters.
        /// </summary>
        [Fact]
        public void EmpresaSerie_GuardarConservaElContadorDeLaOtraNumeracion()
        {
            // Frm_Empresa's series tab, tModificar: Frm_EmpresaSerieFactura saves the active numbering's counter (A) and keeps the other one (B) as stored
            int serie = new Random().Next(50, 99), ejercicio = 2037;
            // A random series from 50 to 98 in year 2037; leftovers are deleted first.
            Entorno.Sql("DELETE FROM EMPRESA_SERIE_FACTURA WHERE ID_COMPANY=@ID_COMPANY AND COD_EMPRESA=@P0 AND EJERCICIO=@P1 AND SERIE_AGRUPA=@P2", Globals.Empresa_Activa, ejercicio, serie);
            // Counters start at A 5 and B 9.
            Assert.Equal(1, new EmpresaSerieFactura { COD_EMPRESA = Globals.Empresa_Activa, EJERCICIO = ejercicio, SERIE_AGRUPA = serie, DESCRIPCION = "SERIE", VALOR_A = 5, VALOR_B = 9, SERIE_ABONO = "N" }.Insert());
            try
            {
                using (var f = Pantallas.Abrir(new Capa_Presentacion.Modulos.MantPrincipales.Empresa.Frm_EmpresaSerieFactura(Globals.Empresa_Activa, ejercicio, serie)))
                {
                    Pantallas.Campo<Control>(f, "TxtDescripcion").Text = "SERIE CAMBIADA";
                    Pantallas.Pulsar(Pantallas.Campo<Control>(f, "BtAceptar"));
                }
                var guardada = new ConsultaEmpresaSerieFactura().CargarFicha(Globals.Empresa_Activa, ejercicio, serie);
                // After saving, the description changed and both counters still read 5 and 9.
                Assert.Equal(new object[] { "SERIE CAMBIADA", 5, 9 }, new object[] { guardada.DESCRIPCION, guardada.VALOR_A, guardada.VALOR_B });
            }
            finally { Entorno.Sql("DELETE FROM EMPRESA_SERIE_FACTURA WHERE ID_COMPANY=@ID_COMPANY AND COD_EMPRESA=@P0 AND EJERCICIO=@P1 AND SERIE_AGRUPA=@P2", Globals.Empresa_Activa, ejercicio, serie); }
        }

        /// <summary>
        /// Picking the destination company must keep a client unticked.
        /// </summary>
        [Fact]
        public void EmpresaCambioMasivoCuenta_ElegirLaEmpresaDestinoConservaLosClientesDesmarcados()
        {
            // Frm_Empresa's tCambioMasivoCuentaBancaria: a client unticked in the list stays unticked when the destination company is picked
            int cod = Entorno.Cliente();
            using (var f = Pantallas.Abrir(new Capa_Presentacion.Modulos.MantPrincipales.Empresa.Frm_Empresa_CambioMasivoCuentaBancaria(Globals.Empresa_Activa)))
            {
                var grid = Pantallas.Campo<DevExpress.XtraGrid.GridControl>(f, "GridClientes");
                // SELECCIONADO is set to 0 directly in the grid's DataTable.
                Fila((DataTable)grid.DataSource, "COD_CLIENTE", cod)["SELECCIONADO"] = 0;
                Pantallas.Campo<DevExpress.XtraEditors.ImageComboBoxEdit>(f, "cboEmpresaDestino").SelectedIndex = 0;
                Application.DoEvents();
                // DataSource is read again, so the check holds whether the form kept its table or
                // built a new one.
                Assert.Equal(0, Convert.ToInt32(Fila((DataTable)grid.DataSource, "COD_CLIENTE", cod)["SELECCIONADO"]));
            }
        }

        /// <summary>
        /// Eleven-digit vehicle code in the daily inspection report.
        /// </summary>
        [Fact]
        public void InformeInspeccionDiaria_UnCodigoDeVehiculoDeOnceCifrasSeDaPorNoEncontrado()
        {
            // BtInformeInspeccionDiaria: the vehicle box's mask takes up to 20 digits; leaving it with 11 says the vehicle was not found and clears it
            string aviso = null;
            using (var f = Pantallas.Abrir(new Capa_Presentacion.Modulos.MantPrincipales.Vehiculo.Frm_InformeInspeccionDiaria()))
            {
                var codigo = Pantallas.Campo<Control>(f, "TxtCodVehiculo");
                codigo.Text = "12345678901";
                // OnLeave, protected, raises the box's Leave event by reflection; the message text
                // is captured.
                Pantallas.Dialogo<Capa_Presentacion.UserControls.Uc_MessageBox>(() => typeof(Control).GetMethod("OnLeave", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(codigo, new object[] { EventArgs.Empty }), m => aviso = m.Controls.Find("LblMensaje", true)[0].Text);
                Assert.Equal("", codigo.Text);
            }
            // The message is the not-found key.
            Assert.Equal("MNoSeHaEncontradoRegistro", aviso);
        }

        /// <summary>
        /// Company form for a user without the company permission.
        /// </summary>
        [Fact]
        public void Empresa_SinPermisoLaFichaSeCierraTrasElAviso()
        {
            // Frm_Empresa_Grid's tNuevo for a user without the companies' permission (EMPRESA): Frm_Empresa warns and closes
            Entorno.Sql("DELETE FROM USUARIO_PERMISO WHERE ID_COMPANY=@ID_COMPANY AND COD_USUARIO=@P0 AND COD_MANTENIMIENTO=@P1", Globals.LoggedUserID, (int)UsuarioMantenimiento.PERMISO.EMPRESA);
            // aviso is filled by the message box callback.
            string aviso = null;
            try
            {
                var ficha = new Capa_Presentacion.Modulos.MantPrincipales.Empresa.Frm_Empresa();
                // Opening is wrapped because the warning appears while the form loads.
                Pantallas.Dialogo<Capa_Presentacion.UserControls.Uc_MessageBox>(() => Pantallas.Abrir(ficha), m => aviso = m.Controls.Find("LblMensaje", true)[0].Text);
                Application.DoEvents();
                Assert.Equal("MNoTienePermisosParaAccederAEmpresa", aviso);
                // After the warning the form is no longer visible.
                Assert.False(ficha.Visible);
                // Not opened in a using block, so disposed here; finally re-grants the permission
                // for the other tests.
                ficha.Dispose();
            }
            finally { new UsuarioPermiso { COD_USUARIO = Globals.LoggedUserID, COD_MANTENIMIENTO = (int)UsuarioMantenimiento.PERMISO.EMPRESA }.Insert(); }
        }

        /// <summary>
        /// Income against expenses with no vehicle chosen.
        /// </summary>
        [Fact]
        public void VehiculoIngresosVSGastos_SinVehiculoMuestraTodosLosVehiculos()
        {
            // Frm_Vehiculo_Grid's IngresosVSGastos opens it with no vehicle: the all-vehicles sheet, with no warning (it asked for a vehicle and showed nothing)
            using (var f = new Capa_Presentacion.Modulos.MantPrincipales.Vehiculo.Frm_Vehiculo_IngresosVSGastos())
            {
                // No message box may appear while opening.
                Assert.Null(Pantallas.Dialogo<Capa_Presentacion.UserControls.Uc_MessageBox>(() => Pantallas.Abrir(f)));
                var hoja = Pantallas.Campo<DevExpress.XtraSpreadsheet.SpreadsheetControl>(f, "spreadsheetIngresosVSGastos").Document.Worksheets[0];
                // Cell row 1, column 0 holds the income total caption, written with keys.
                Assert.Equal("tTotalIngresos (tSinIVA)", hoja[1, 0].Value.ToString());
            }
        }

        /// <summary>
        /// A period that crosses the new year.
        /// </summary>
        [Fact]
        public void VehiculoIngresosVSGastos_UnPeriodoQueCruzaElAnoMuestraSusMeses()
        {
            // Frm_Vehiculo's BtIngresosVSGastos from November to February: a column for each month of both years (it had none)
            using (var f = new Capa_Presentacion.Modulos.MantPrincipales.Vehiculo.Frm_Vehiculo_IngresosVSGastos())
            {
                // Vehicle and dates are set before opening, so the sheet is built from them.
                f.TxtCodVehiculo.Text = "1";
                f.TxtDesVehiculo.Text = "7701XYZ";
                Pantallas.Campo<DevExpress.XtraEditors.DateEdit>(f, "TxtFechaIni").DateTime = new DateTime(2025, 11, 1);
                Pantallas.Campo<DevExpress.XtraEditors.DateEdit>(f, "TxtFechaFin").DateTime = new DateTime(2026, 2, 28);
                Pantallas.Abrir(f);
                var hoja = Pantallas.Campo<DevExpress.XtraSpreadsheet.SpreadsheetControl>(f, "spreadsheetIngresosVSGastos").Document.Worksheets[0];
                // Row 0, columns 1 to 5: four months give 2025, 2025, 2026, 2026, and column 5 is
                // empty.
                Assert.Equal(new[] { "2025", "2025", "2026", "2026", "" }, Enumerable.Range(1, 5).Select(c => hoja[0, c].Value.ToString()));
            }
        }

        /// <summary>
        /// An end date before the start date must not be saved.
        /// </summary>
        [Fact]
        public void ContratoNorteRel_UnaFechaFinAnteriorAlInicioNoSeGuarda()
        {
            // Frm_ContratosNorteRel opened from Frm_ContratosNorteRel_Grid: an end date before the start date is refused and the stored contract keeps its dates (it was saved without them)
            int cod = new Consulta_Contratos_NorteRel().RecuperaId("AT") + 1;
            // Stored contract starts 2026-03-01 and ends 2026-03-20; RecuperaId and CargarFicha
            // use the key AT for this TEMPORAL contract.
            Assert.Equal(1, new _Contratos_NorteRel { COD_CONTRATO = cod, TIPO_CONTRATO = "TEMPORAL", FECHA_CONTRATO = new DateTime(2026, 3, 1), FECHA_INICIO = new DateTime(2026, 3, 1), FECHA_FINAL = new DateTime(2026, 3, 20) }.Insert());
            string aviso = null;
            using (var f = Pantallas.Abrir(new Capa_Presentacion.Modulos.MantPrincipales.Vehiculo.NorteRel.Frm_ContratosNorteRel(cod, "TEMPORAL")))
            {
                // Fills every empty text box except popup editors such as dates and combos with
                // "1", recursing into containers, so the date check is what stops the save.
                void Rellenar(Control c) { foreach (Control h in c.Controls) { if (h is DevExpress.XtraEditors.TextEdit t && !(h is DevExpress.XtraEditors.PopupBaseEdit) && t.Text == "") t.Text = "1"; Rellenar(h); } }
                Rellenar(f);
                // End 2026-02-20 falls before the 2026-03-01 start.
                Pantallas.Campo<DevExpress.XtraEditors.DateEdit>(f, "dateEditFin").DateTime = new DateTime(2026, 2, 20);
                Pantallas.Dialogo<Capa_Presentacion.UserControls.Uc_MessageBox>(() => Pantallas.Pulsar(Pantallas.Campo<Control>(f, "BtAceptar")), m => aviso = m.Controls.Find("LblMensaje", true)[0].Text);
            }
            // The message is the end-before-start key.
            Assert.Equal("MFechaFinInicio", aviso);
            // The stored end date stays 2026-03-20.
            Assert.Equal(new DateTime(2026, 3, 20), new Consulta_Contratos_NorteRel().CargarFicha(cod, "AT").FECHA_FINAL);
        }

        /// <summary>
        /// New contract form: type and proposed code.
        /// </summary>
        [Fact]
        public void ContratoNorteRel_ElNuevoTemporalProponeSuCodigo()
        {
            // Frm_ContratosNorteRel_Grid → new contract: the form opens as TEMPORAL with the next AT code (opening emptied the type and threw)
            int cod = new Consulta_Contratos_NorteRel().RecuperaId("AT") + 1;
            using (var f = Pantallas.Abrir(new Capa_Presentacion.Modulos.MantPrincipales.Vehiculo.NorteRel.Frm_ContratosNorteRel()))
            {
                // The contract type opens as TEMPORAL.
                Assert.Equal("TEMPORAL", Pantallas.Campo<DevExpress.XtraEditors.ImageComboBoxEdit>(f, "CmbContrato").EditValue);
                // The code box shows the next AT code.
                Assert.Equal(cod.ToString(), Pantallas.Campo<DevExpress.XtraEditors.TextEdit>(f, "TxtCodigoContrato").Text);
            }
        }

        /// <summary>
        /// Eleven-digit vehicle code in the refuelling order filter.
        /// </summary>
        [Fact]
        public void RepostajeOrdenCompraFiltro_UnCodigoDeVehiculoDeOnceCifrasSeDaPorNoEncontrado()
        {
            // Frm_VehiculoRepostajeOrdenCompra_Grid's filter: leaving the vehicle box with 11 digits (its mask takes 20) says not found and clears it (it crashed)
            string aviso = null;
            using (var f = Pantallas.Abrir(new Capa_Presentacion.Modulos.MantPrincipales.Vehiculo.Frm_Vehiculo_RepostajeOrdenCompra_Filtro()))
            {
                f.TxtCodVehiculo.Text = "12345678901";
                // OnLeave raises Leave by reflection; the message text is captured.
                Pantallas.Dialogo<Capa_Presentacion.UserControls.Uc_MessageBox>(() => typeof(Control).GetMethod("OnLeave", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(f.TxtCodVehiculo, new object[] { EventArgs.Empty }), m => aviso = m.Controls.Find("LblMensaje", true)[0].Text);
                Assert.Equal("", f.TxtCodVehiculo.Text);
            }
            // The message is the not-found key.
            Assert.Equal("MNoSeHaEncontradoRegistro", aviso);
        }

        /// <summary>
        /// Tab in the grid's empty filter cell for closed contracts.
        /// </summary>
        [Fact]
        public void ContratosNorteRelGrid_TabEnLaCeldaVaciaDeCerradosDelFiltroNoFalla()
        {
            // Frm_ContratosNorteRel_Grid online: Tab in the filter row's empty closed-contract cell reloads with the box unticked (it threw FormatException)
            string ubicacion = Globals.UbicacionBD;
            // The grid opens in ONLINE mode; the previous value is restored in finally.
            Globals.UbicacionBD = "ONLINE";
            try
            {
                using (var g = Pantallas.Abrir(new Capa_Presentacion.Modulos.MantPrincipales.Vehiculo.NorteRel.Frm_ContratosNorteRel_Grid()))
                {
                    // Focus moves to the auto-filter row and the closed-contract column, whose
                    // cell is empty.
                    g.gvConsulta.FocusedRowHandle = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;
                    g.gvConsulta.FocusedColumn = g.gvConsulta.Columns["_CONTRATO_CERRADO"];
                    // Tab reaches the form through OnKeyDown, called by reflection.
                    typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(g, new object[] { new KeyEventArgs(Keys.Tab) });
                    // The filter's closed-contract box stays unticked.
                    Assert.False(g.formFiltro.checkEditContratoCerrado.Checked);
                }
            }
            finally { Globals.UbicacionBD = ubicacion; }
        }

        /// <summary>
        /// Claim saved after its proposed code was taken.
        /// </summary>
        [Fact]
        public void Siniestro_ConSuCodigoTomadoSeGuardaConOtro()
        {
            // BtVehiculo → tSiniestros → tNuevo: Frm_Siniestro refuses the proposed code once another user stored a claim with it, then saves under the next one,
            // where the code stayed and every Aceptar was refused
            var vehiculo = new Vehiculo { COD_VEHICULO = new ConsultaVehiculo().RecuperaId() + 1, MATRICULA = "4321-SNT", TIPO = "P", ESTADO = "A", COD_EMPRESA = Globals.Empresa_Activa };
            Assert.Equal(1, vehiculo.Insert());
            using (var frm = Pantallas.Abrir(new Capa_Presentacion.Modulos.Siniestros.Frm_Siniestro()))
            {
                // The code the form proposes on opening.
                int propuesto = Convert.ToInt32(frm.TxtCodigo.Text);
                // Another claim is stored with that code meanwhile, as another user would.
                Assert.Equal(1, new Siniestro { COD_SINIESTRO = propuesto, COD_VEHICULO = vehiculo.COD_VEHICULO, FECHA = new DateTime(2026, 3, 2), SITUACION = "A", IMPUTACION = "P", DESCRIPCION = "OTRO USUARIO" }.Insert());
                Pantallas.Campo<Control>(frm, "TxtCodVehiculo").Text = vehiculo.COD_VEHICULO.ToString();
                frm.TxtFecha.DateTime = new DateTime(2026, 3, 3);
                Pantallas.Campo<DevExpress.XtraEditors.ImageComboBoxEdit>(frm, "CboImputacion").SelectedIndex = 0;
                Pantallas.Campo<Control>(frm, "TxtDescripcion").Text = "ROCE EN COCHERA";
                var aceptar = Pantallas.Campo<Control>(frm, "BtAceptar");
                // First Aceptar: a message box, since the code is taken.
                Assert.NotNull(Pantallas.Dialogo<Capa_Presentacion.UserControls.Uc_MessageBox>(() => Pantallas.Pulsar(aceptar)));
                // Second Aceptar: no message, and the claim is saved.
                Assert.Null(Pantallas.Dialogo<Capa_Presentacion.UserControls.Uc_MessageBox>(() => Pantallas.Pulsar(aceptar)));
                // Saved under the proposed code plus one.
                Assert.Equal("ROCE EN COCHERA", new ConsultaSiniestro().CargarFicha(propuesto + 1).DESCRIPCION);
            }
        }
    }
}
