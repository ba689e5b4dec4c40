/*
 * xUnit tests that run the expense classes and their Windows Forms screens against the database
 * shared by the "BD" collection. Each test builds its own suppliers, drivers, vehicles, services
 * and expenses, taking new codes as RecuperaId() + 1 and checking that every Insert reports one
 * row. It then checks the result either through the Consulta query classes or by opening a screen
 * with Pantallas.Abrir, filling its fields and pressing its buttons. Modal dialogs are reached
 * through Pantallas.Dialogo, and private loaders and handlers are called by reflection. The tests
 * share the active company, the logged user and the fixed day Dia, so queries filtered by that day
 * or company can also see rows that other tests left behind.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Capa_Negocio;
using Xunit;

namespace Tests
{
    /// <summary>Expenses: the expenses' screen (BtGastos), their concepts (BtGastosConceptos) and groups (BtGastosGrupo), the drivers' pending expenses (BtConfirmacionGastos), the payments' forecast (BtPrevisionPagos),
    /// the settlement of what drivers paid (BtLiquidarGastos) and its query (BtConsultaLiquidaciones).</summary>
    [Collection("BD")]
    public class GastosTests
    {
        /// <summary>
        /// Every expense, service and due date below uses this one day, and the period queries run
        /// from Dia to Dia, so a period holds only that day's records.
        /// </summary>
        static readonly DateTime Dia = new DateTime(2026, 4, 6);

        /// <summary>
        /// Covers a whole expense cycle: the duplicate-invoice lookup, the insert, the grid's
        /// computed totals and the delete. It checks the effect after each step.
        /// </summary>
        [Fact]
        public void Gasto_AltaImporteFacturaRepetidaListadoYBaja()
        {
            // Frm_Gasto: the repeated supplier invoice check, Insert, an amount line with its VAT (Frm_GastoImporte); Frm_Gasto_Grid.CargarDatos with the totals; its delete
            var proveedor = new Proveedor { COD_PROVEEDOR = new ConsultaProveedor().RecuperaId() + 1, NOMBRE = "TALLERES", NIF = "A58818501" };
            // Insert returns the number of rows written, so 1 means the supplier exists before the
            // expense refers to it.
            Assert.Equal(1, proveedor.Insert());
            var consulta = new ConsultaGasto();
            // Checked before the insert so that the later true answer can only come from this
            // expense, matched on invoice "F-77" and this supplier.
            Assert.False(consulta.BuscarGastoPorProveedorYFactura("F-77", proveedor.COD_PROVEEDOR));
            var gasto = new Gasto { COD_EMPRESA = Globals.Empresa_Activa, COD_PROVEEDOR = proveedor.COD_PROVEEDOR, DESCRIPCION = "NEUMATICOS", FACTURA_NUM = "F-77", FACTURA_FECHA = Dia, FECHA_GASTO = Dia, TIPO_GASTO = "G", APLICA = "E" };
            Assert.Equal(1, gasto.Insert());
            Assert.True(consulta.BuscarGastoPorProveedorYFactura("F-77", proveedor.COD_PROVEEDOR));
            // A rate of its own at 21, so the VAT totals do not depend on rates already in the
            // database.
            var iva = new IVA { COD_IVA = new ConsultaIVA().RecuperaId() + 1, NOMBRE = "IVA GASTOS", POR_IVA = 21m };
            Assert.Equal(1, iva.Insert());
            // One 800 line at that 21 rate: the expected totals are 800 × 21 / 100 = 168 VAT and
            // 800 + 168 = 968.
            Assert.Equal(1, new GastoImporte { COD_GASTO = gasto.COD_GASTO, COD_EMPRESA = gasto.COD_EMPRESA, CONCEPTO = "4 RUEDAS", IMPORTE = 800m, COD_IVA = iva.COD_IVA }.Insert());

            // Filtering on the expense's key (code and company) makes both the count and the grid
            // hold only this expense.
            var filtros = new Dictionary<string, object> { { "COD_GASTO", gasto.COD_GASTO }, { "COD_EMPRESA", gasto.COD_EMPRESA } };
            Assert.Equal(1, consulta.Contar(filtros));
            // Sorted by FECHA_GASTO descending, first page of 50; with the key filter there is
            // exactly one row, so Rows[0] is this expense.
            DataRow fila = consulta.ConsultaGrid(filtros, "FECHA_GASTO", "DESC", 0, 50).Rows[0];
            Assert.Equal("NEUMATICOS", fila["DESCRIPCION"]);
            // The grid's TOTAL_BASE, TOTAL_IVA and TOTAL columns are compared in that order with
            // 800, 168 and 968, read through Convert.ToDecimal whatever numeric type they come
            // back as.
            Assert.Equal(new[] { 800m, 168m, 968m }, new[] { "TOTAL_BASE", "TOTAL_IVA", "TOTAL" }.Select(c => Convert.ToDecimal(fila[c])));

            // Delete also reports one row, and the count by the same filters then drops to 0.
            Assert.Equal(1, gasto.Delete());
            Assert.Equal(0, consulta.Contar(filtros));
        }

        /// <summary>
        /// Hands Entorno.Mantenimiento a new group record, its key column, a loader for the groups'
        /// grid, the column DESCRIPCION with the value OFICINA, and a loader that reads one group
        /// by its key.
        /// </summary>
        [Fact]
        public void GrupoDeGastos() => Entorno.Mantenimiento(new GastoFamilia { COD_GASTO_FAMILIA = new ConsultaGastoFamilia().RecuperaId() + 1, DESCRIPCION = "FLOTA" },
            "COD_GASTO_FAMILIA", () => new ConsultaGastoFamilia().CargarGrid(), "DESCRIPCION", "OFICINA", k => new ConsultaGastoFamilia().CargarFicha((int)k));

        [Fact]
        public void ConceptoDeGasto()
        {
            // A concept refers to a group through COD_GASTO_FAMILIA, so the group is inserted
            // first and the concept takes its code.
            var familia = new GastoFamilia { COD_GASTO_FAMILIA = new ConsultaGastoFamilia().RecuperaId() + 1, DESCRIPCION = "COMBUSTIBLE" };
            Assert.Equal(1, familia.Insert());
            // Same maintenance helper as for groups, with the concepts' grid, the boolean column
            // DEDICADO_REPOSTAJE set to true, and a loader by concept code.
            Entorno.Mantenimiento(new GastoConcepto { COD_GASTO_CONCEPTO = new ConsultaGastoConcepto().RecuperaId() + 1, COD_GASTO_FAMILIA = familia.COD_GASTO_FAMILIA, DESCRIPCION = "GASOIL" },
                "COD_GASTO_CONCEPTO", () => new ConsultaGastoConcepto().ConsultaGrid(), "DEDICADO_REPOSTAJE", true, k => new ConsultaGastoConcepto().CargarFicha((int)k));
        }

        /// <summary>
        /// Follows a pending driver expense from the pending list to a saved service expense.
        /// </summary>
        [Fact]
        public void GastoPendiente_ConfirmadoPasaAGastoDelServicio()
        {
            // BtConfirmacionGastos: an expense the driver's app leaves on a service (GastoPendiente) is listed; Frm_Gasto saves it as an expense of the service and deletes the pending one
            var conductor = new Conductor { COD_CONDUCTOR = new ConsultaConductor().RecuperaId() + 1, NOMBRE = "CONDUCTOR GASTOS", TIPO = "P", ESTADO = "A", COD_EMPRESA = Globals.Empresa_Activa };
            // The driver is inserted before the service and the pending expense because both refer
            // to its code.
            Assert.Equal(1, conductor.Insert());
            var familia = new GastoFamilia { COD_GASTO_FAMILIA = new ConsultaGastoFamilia().RecuperaId() + 1, DESCRIPCION = "VIAJE" };
            Assert.Equal(1, familia.Insert());
            var concepto = new GastoConcepto { COD_GASTO_CONCEPTO = new ConsultaGastoConcepto().RecuperaId() + 1, COD_GASTO_FAMILIA = familia.COD_GASTO_FAMILIA, DESCRIPCION = "PEAJE" };
            Assert.Equal(1, concepto.Insert());
            // The service takes this driver as COD_CONDUCTOR_1 and gets its COD_SERV_DISCRE and
            // SERIE_FACT on insert; the pending expense copies both as its link.
            var servicio = new ServicioDiscrecional { DESCRIPCION = "VIAJE CON PEAJE", COD_CLIENTE = Entorno.Cliente(), COD_CONDUCTOR_1 = conductor.COD_CONDUCTOR, FECHA_SALIDA = Dia, HORA_SALIDA = Dia, FECHA_LLEGADA = Dia, HORA_LLEGADA = Dia };
            Assert.Equal(1, servicio.Insert());
            // The pending expense carries the concept, an amount of 12.4, the day and the driver.
            // These are the values that are later copied onto the real expense.
            var pendiente = new GastoPendiente { COD_SERV_DISCRE = servicio.COD_SERV_DISCRE, SERIE_FACT = servicio.SERIE_FACT, COD_GASTO_CONCEPTO = concepto.COD_GASTO_CONCEPTO, DESCRIPCION = "AUTOPISTA", IMPORTE = 12.4m, FECHA = Dia, COD_CONDUCTOR = conductor.COD_CONDUCTOR };
            Assert.Equal(1, pendiente.Insert());
            var pendientes = new ConsultaGastoPendiente();
            // The pending grid can hold other services' rows, so the row is picked by this
            // service's code, and Single also fails if there are two of them.
            DataRow fila = pendientes.ConsultaGrid().Rows.Cast<DataRow>().Single(r => Convert.ToInt32(r["COD_SERV_DISCRE"]) == servicio.COD_SERV_DISCRE);
            // NOMBRE_CONDUCTOR is not stored on the pending expense. Seeing the driver's name
            // shows that the grid joins the driver through COD_CONDUCTOR.
            Assert.Equal("CONDUCTOR GASTOS", fila["NOMBRE_CONDUCTOR"]);

            // Reloads the pending expense by the grid's ID_REGISTRO together with the service's
            // code and series, as a screen would, and the values copied next come from this loaded
            // record.
            pendiente = pendientes.CargarFicha(Convert.ToInt32(fila["ID_REGISTRO"]), servicio.COD_SERV_DISCRE, servicio.SERIE_FACT);
            // Builds the expense from the pending one: its description and date (used as both
            // expense and invoice date), the service link, the concept and the driver. No supplier
            // is set.
            var gasto = new Gasto { COD_EMPRESA = Globals.Empresa_Activa, DESCRIPCION = pendiente.DESCRIPCION, FECHA_GASTO = pendiente.FECHA, FACTURA_FECHA = pendiente.FECHA, COD_SERV_DISCRE = pendiente.COD_SERV_DISCRE, SERIE_FACT = pendiente.SERIE_FACT, COD_GASTO_CONCEPTO = pendiente.COD_GASTO_CONCEPTO, COD_CONDUCTOR = pendiente.COD_CONDUCTOR, APLICA = "E" };
            Assert.Equal(1, gasto.Insert());
            // The pending record is deleted only after the expense is saved, so a failed insert
            // leaves it in the list.
            Assert.Equal(1, pendiente.Delete());
            // Nothing for this service may remain in the pending grid.
            Assert.DoesNotContain(pendientes.ConsultaGrid().Rows.Cast<DataRow>(), r => Convert.ToInt32(r["COD_SERV_DISCRE"]) == servicio.COD_SERV_DISCRE);
            // Reads the stored expense back by code and company, so the service and driver are
            // checked in the database rather than on the object in memory.
            Gasto guardado = new ConsultaGasto().CargarFicha(gasto.COD_GASTO, gasto.COD_EMPRESA);
            Assert.Equal(servicio.COD_SERV_DISCRE, guardado.COD_SERV_DISCRE);
            Assert.Equal(conductor.COD_CONDUCTOR, guardado.COD_CONDUCTOR);
        }

        /// <summary>
        /// Checks the payment forecast: due dates filtered by unpaid state, period and supplier,
        /// and cleaned up once the expense is fully paid.
        /// </summary>
        [Fact]
        public void PrevisionDePagos_VencimientosPendientesDelPeriodo()
        {
            // Frm_GastoVencimiento: an expense's due dates; Frm_GastoPagosPrevision_Grid (BtPrevisionPagos) lists the unpaid ones of a period; once the expense is paid the unpaid ones go
            var proveedor = new Proveedor { COD_PROVEEDOR = new ConsultaProveedor().RecuperaId() + 1, NOMBRE = "LEASING" };
            Assert.Equal(1, proveedor.Insert());
            // Starts with PAGADO "N"; it is set to "S" further down, before the unpaid due dates
            // are removed.
            var gasto = new Gasto { COD_EMPRESA = Globals.Empresa_Activa, COD_PROVEEDOR = proveedor.COD_PROVEEDOR, DESCRIPCION = "CUOTAS", FACTURA_FECHA = Dia, FECHA_GASTO = Dia, APLICA = "E", PAGADO = "N" };
            Assert.Equal(1, gasto.Insert());
            // Helper that adds a 500 due date to this expense with a given date and paid flag. It
            // returns the record so that its ID_VENCIMIENTO can be checked later.
            Func<DateTime, string, GastoVencimiento> vencimiento = (fecha, pagado) =>
            {
                var v = new GastoVencimiento { COD_GASTO = gasto.COD_GASTO, COD_EMPRESA = gasto.COD_EMPRESA, FECHA = fecha, IMPORTE = 500m, PAGADO = pagado };
                Assert.Equal(1, v.Insert());
                return v;
            };
            // One paid and one unpaid date in June, plus an unpaid one in July: only the June
            // unpaid one meets all the forecast filters, so the count is 1.
            GastoVencimiento pagado = vencimiento(new DateTime(2026, 6, 5), "S"), junio = vencimiento(new DateTime(2026, 6, 20), "N"), julio = vencimiento(new DateTime(2026, 7, 20), "N");
            // Filters by company, unpaid state, the whole of June and this supplier. The supplier
            // filter keeps due dates of other tests out of the count.
            Func<int> pendientesDeJunio = () => new ConsultaGastoVencimiento().ConsultaGrid(new Dictionary<string, object> { { "COD_EMPRESA", Globals.Empresa_Activa }, { "PAGADO", "N" }, { "FECHA_MIN", new DateTime(2026, 6, 1) }, { "FECHA_MAX", new DateTime(2026, 6, 30) }, { "COD_PROVEEDOR", proveedor.COD_PROVEEDOR } }).Rows.Count;
            Assert.Equal(1, pendientesDeJunio());

            // The expense is saved as paid before the cleanup call runs on it.
            gasto.PAGADO = "S";
            Assert.Equal(1, gasto.Update());
            // Removes the expense's unpaid due dates. After it June has no unpaid date left, so
            // the forecast count is 0.
            new GastoVencimiento().EliminarVencimientosNoPagadosDeUnGastoPagadoEnSuTotalidad(gasto.COD_GASTO, gasto.COD_EMPRESA);
            Assert.Equal(0, pendientesDeJunio());
            // The paid due date survives the cleanup while the unpaid July one is gone, so only
            // unpaid dates are removed, whatever their month.
            Assert.True(new ConsultaGastoVencimiento().Existe(gasto.COD_GASTO, gasto.COD_EMPRESA, pagado.ID_VENCIMIENTO));
            Assert.False(new ConsultaGastoVencimiento().Existe(gasto.COD_GASTO, gasto.COD_EMPRESA, julio.ID_VENCIMIENTO));
        }

        /// <summary>
        /// An instalment already matched to a bank movement is opened and saved through its form.
        /// The stored row must keep its PRODUCTO and ID_TRANSACCION.
        /// </summary>
        [Fact]
        public void Vencimiento_ConciliadoGuardadoEnSuFichaConservaElMovimiento()
        {
            // Frm_GastoVencimiento: an instalment that Frm_Conciliacion paid with a bank movement (PRODUCTO, ID_TRANSACCION) is reopened and saved; it keeps the movement
            var gasto = new Gasto { COD_EMPRESA = Globals.Empresa_Activa, DESCRIPCION = "SEGURO", FACTURA_FECHA = Dia, FECHA_GASTO = Dia, APLICA = "E", PAGADO = "N" };
            Assert.Equal(1, gasto.Insert());
            // Stored as paid, with the movement's product and transaction; these are the two
            // values that must still be there after the save.
            var conciliado = new GastoVencimiento { COD_GASTO = gasto.COD_GASTO, COD_EMPRESA = gasto.COD_EMPRESA, FECHA = Dia, IMPORTE = 300m, PAGADO = "S", PRODUCTO = "CUENTA", ID_TRANSACCION = "MOV-1" };
            Assert.Equal(1, conciliado.Insert());
            // The form opens on the existing due date, addressed by expense, company and
            // ID_VENCIMIENTO, and the save is BtAceptar's click. The form is disposed when the
            // using block ends.
            using (var ficha = Pantallas.Abrir(new Capa_Presentacion.Modulos.Gastos.Frm_GastoVencimiento(gasto.COD_GASTO, gasto.COD_EMPRESA, conciliado.ID_VENCIMIENTO)))
                Pantallas.Pulsar(Pantallas.Campo<Control>(ficha, "BtAceptar"));
            // Plain SQL reads the stored row itself, with ID_COMPANY and COD_GASTO passed as
            // parameters.
            var p = new ListaParamsProc();
            p.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            p.Add("COD_GASTO", SqlDbType.Int, gasto.COD_GASTO);
            // Single also fails if saving wrote a second due date rather than updating the one
            // that was there.
            DataRow fila = InterfaceSQL.EjecutarConsultaSQL("SELECT PRODUCTO, ID_TRANSACCION FROM GASTO_VENCIMIENTO WHERE ID_COMPANY=@ID_COMPANY AND COD_GASTO=@COD_GASTO", p).Rows.Cast<DataRow>().Single();
            // ItemArray follows the SELECT order, PRODUCTO then ID_TRANSACCION.
            Assert.Equal(new object[] { "CUENTA", "MOV-1" }, fila.ItemArray);
        }

        /// <summary>
        /// Driver settlement at the query level: an expense the driver paid on his service is
        /// pending until FECHA_LIQUIDADO_CONDUCTOR is set, then it counts as settled.
        /// </summary>
        [Fact]
        public void LiquidacionConductor_LosGastosQuePagoHastaLiquidarlos()
        {
            // Frm_Gasto_LiquidacionConductor: the expenses a driver paid on services of the period, pending; BtLiquidar dates each one (FECHA_LIQUIDADO_CONDUCTOR);
            // Frm_Gasto_ConsultaLiquidaciones lists them settled or not
            var conductor = new Conductor { COD_CONDUCTOR = new ConsultaConductor().RecuperaId() + 1, NOMBRE = "CONDUCTOR LIQUIDADO", TIPO = "P", ESTADO = "A", COD_EMPRESA = Globals.Empresa_Activa };
            Assert.Equal(1, conductor.Insert());
            var servicio = new ServicioDiscrecional { DESCRIPCION = "VIAJE PAGADO", COD_CLIENTE = Entorno.Cliente(), COD_CONDUCTOR_1 = conductor.COD_CONDUCTOR, FECHA_SALIDA = Dia, HORA_SALIDA = Dia, FECHA_LLEGADA = Dia, HORA_LLEGADA = Dia };
            Assert.Equal(1, servicio.Insert());
            // PAGADO_CONDUCTOR true, together with the service and driver links, is what puts this
            // expense in the driver's pending list for the day.
            var gasto = new Gasto { COD_EMPRESA = Globals.Empresa_Activa, DESCRIPCION = "PARKING", FECHA_GASTO = Dia, FACTURA_FECHA = Dia, COD_SERV_DISCRE = servicio.COD_SERV_DISCRE, SERIE_FACT = servicio.SERIE_FACT, COD_CONDUCTOR = conductor.COD_CONDUCTOR, PAGADO_CONDUCTOR = true, APLICA = "E" };
            Assert.Equal(1, gasto.Insert());
            // The single 18 line; the pending row's TOTAL is expected to equal this 18.
            Assert.Equal(1, new GastoImporte { COD_GASTO = gasto.COD_GASTO, COD_EMPRESA = gasto.COD_EMPRESA, CONCEPTO = "PARKING", IMPORTE = 18m, COD_IVA = -1 }.Insert());
            var consulta = new ConsultaGasto();
            // Pending expenses of the active company from Dia to Dia for this driver only. The
            // lambda runs the query again on every call, so each check sees the current state.
            Func<DataTable> pendientes = () => consulta.ConsultaGastosPendientesDeLiquidarConConductor(Globals.Empresa_Activa, Dia, Dia, conductor.COD_CONDUCTOR);
            // The settlements query for the same period, company and driver. LIQUIDADO 0 or 1
            // picks unsettled or settled rows, and the lambda returns how many there are.
            Func<int, int> liquidados = liquidado => consulta.ConsultaGastosLiquidadosPorConductor(new Dictionary<string, object> { { "FECHA_INI", Dia }, { "FECHA_FIN", Dia }, { "COD_EMPRESA", Globals.Empresa_Activa }, { "LIQUIDADO", liquidado }, { "COD_CONDUCTOR", conductor.COD_CONDUCTOR } }).Rows.Count;
            // Before settlement the expense appears both as pending and as not settled.
            Assert.Equal(18m, Convert.ToDecimal(pendientes().Rows.Cast<DataRow>().Single()["TOTAL"]));
            Assert.Equal(1, liquidados(0));

            // Settling means loading the stored expense, setting its settlement date and updating
            // it; nothing else is changed.
            Gasto ficha = consulta.CargarFicha(gasto.COD_GASTO, gasto.COD_EMPRESA);
            // Any value set here makes the expense settled; the current moment is used.
            ficha.FECHA_LIQUIDADO_CONDUCTOR = DateTime.Now;
            Assert.Equal(1, ficha.Update());
            // After the update the pending list is empty, and in the settlements query the expense
            // moves from not settled to settled.
            Assert.Equal(0, pendientes().Rows.Count);
            Assert.Equal(0, liquidados(0));
            Assert.Equal(1, liquidados(1));
        }

        /// <summary>
        /// Collaborator settlement screen: a service done with the collaborator's vehicle, the
        /// client amount against what the collaborator charges, and the period's sums.
        /// </summary>
        [Fact]
        public void LiquidacionColaborador_ServiciosDeSusVehiculosConSuImporte()
        {
            // Frm_LiquidacionColaborador (BtLiquidColabora), its Consultar: the services done with a collaborator's vehicle, not invoiced by him, with what he charges
            // (SERV_DISCRE_IMPORTE_PROVEEDOR), their code in COD_, and the period's sums of the client's (without VAT), his and the difference
            var colaborador = new Proveedor { COD_PROVEEDOR = new ConsultaProveedor().RecuperaId() + 1, NOMBRE = "AUTOCARES COLABORADOR", COD_PROVEEDOR_GRUPO = 1 };
            Assert.Equal(1, colaborador.Insert());
            var vehiculo = new Vehiculo { COD_VEHICULO = new ConsultaVehiculo().RecuperaId() + 1, MATRICULA = "7701COL", TIPO = "C", ESTADO = "A", COD_EMPRESA = Globals.Empresa_Activa, COD_PROVEEDOR = colaborador.COD_PROVEEDOR };
            Assert.Equal(1, vehiculo.Insert());
            // The service names only the vehicle, with no driver.
            var servicio = new ServicioDiscrecional { DESCRIPCION = "SUBCONTRATADO", COD_CLIENTE = Entorno.Cliente(), COD_VEHICULO = vehiculo.COD_VEHICULO, FECHA_SALIDA = Dia, HORA_SALIDA = Dia, FECHA_LLEGADA = Dia, HORA_LLEGADA = Dia };
            Assert.Equal(1, servicio.Insert());
            // Helper that creates a VAT rate at the given percentage under the next free code and
            // returns that code.
            Func<decimal, int> iva = por => { var i = new IVA { COD_IVA = new ConsultaIVA().RecuperaId() + 1, NOMBRE = "IVA " + por, POR_IVA = por }; Assert.Equal(1, i.Insert()); return i.COD_IVA; };
            // Client side: 100 at 10 VAT. Collaborator side: 80 at 21 VAT. Sums without VAT give
            // 100, 80 and a difference of 100 − 80 = 20.
            Assert.Equal(1, new ServicioDiscrecionalImporte { COD_SERV_DISCRE = servicio.COD_SERV_DISCRE, SERIE_FACT = servicio.SERIE_FACT, CONCEPTO = "TRASLADO", IMPORTE = 100m, COD_IVA = iva(10m) }.Insert());
            Assert.Equal(1, new ServicioDiscrecionalImporteProveedor { COD_SERV_DISCRE = servicio.COD_SERV_DISCRE, SERIE_FACT = servicio.SERIE_FACT, CONCEPTO = "TRASLADO", IMPORTE = 80m, COD_IVA = iva(21m) }.Insert());
            using (var pantalla = Pantallas.Abrir(new Capa_Presentacion.Modulos.MantPrincipales.Proveedor.Frm_LiquidacionColaborador()))
            {
                // Controls.Find with true searches nested containers and takes the first match, so
                // each name must be unique on the screen.
                Func<string, Control> control = n => pantalla.Controls.Find(n, true)[0];
                // Sets the collaborator's code, a one-day period and presses BtConsultar, in the
                // same order a user would.
                control("TxtCodColaborador").Text = colaborador.COD_PROVEEDOR.ToString();
                ((DevExpress.XtraEditors.DateEdit)control("TxtFechaSalida")).DateTime = Dia;
                ((DevExpress.XtraEditors.DateEdit)control("TxtFechaLlegada")).DateTime = Dia;
                ((DevExpress.XtraEditors.SimpleButton)control("BtConsultar")).PerformClick();
                // The grid's data source is read as a DataTable, and Single requires this one
                // service to be the only row for the collaborator on that day.
                DataRow fila = ((DataTable)((DevExpress.XtraGrid.GridControl)control("GridFacturacionColaborador")).DataSource).Rows.Cast<DataRow>().Single();
                // COD_ holds the service code as text, so it is compared with the code's ToString.
                Assert.Equal(servicio.COD_SERV_DISCRE.ToString(), fila["COD_"]);
                // TOTAL_IMPORTE_COLABORADOR is the collaborator's 80 without its 21 VAT.
                Assert.Equal(80m, Convert.ToDecimal(fila["TOTAL_IMPORTE_COLABORADOR"]));
                // The three labels show the sums with two decimals through "{0:f2}": 100, 80 and
                // 20. The formatting uses the current culture, like the screen itself.
                Assert.Equal(new[] { 100m, 80m, 20m }.Select(d => string.Format("{0:f2}", d)), new[] { "LbSumaCliente", "LbSumaColaborador", "LbDiferencia" }.Select(n => control(n).Text));
            }
            // Frm_Liquidacion_ListaConceptos (the row's double click): both sides' amounts with their VAT
            using (var conceptos = Pantallas.Abrir(new Capa_Presentacion.Modulos.MantPrincipales.Proveedor.Frm_Liquidacion_ListaConceptos(servicio.COD_SERV_DISCRE, servicio.SERIE_FACT, "DISCRE")))
                Assert.Equal(new[] { 110m, 10m, 96.8m, 16.8m }, new[] { "TxtTotalCliente", "TxtTotalIVACliente", "TxtTotal", "TxtTotalIVA" }.Select(n => Convert.ToDecimal(conceptos.Controls.Find(n, true)[0].Text)));
        }

        /// <summary>
        /// Bulk calculation of collaborator amounts with a margin of 15: a service without
        /// collaborator amounts gets its client total less 15 %. Existing amounts are recalculated
        /// only after EliminarImportes.
        /// </summary>
        [Fact]
        public void LiquidacionColaborador_CalculoMasivo_ElTotalDelClienteMenosElMargen()
        {
            // Frm_Liquidacion_CalculoMasivo: each service of the collaborator's vehicles gets one amount, its client total less the margin; only those without amounts,
            // unless it deletes the existing ones first (EliminarImportes)
            var dia = new DateTime(2032, 3, 3);
            var colaborador = new Proveedor { COD_PROVEEDOR = new ConsultaProveedor().RecuperaId() + 1, NOMBRE = "COLABORADOR MASIVO" };
            Assert.Equal(1, colaborador.Insert());
            var vehiculo = new Vehiculo { COD_VEHICULO = new ConsultaVehiculo().RecuperaId() + 1, MATRICULA = "7701MAS", TIPO = "C", ESTADO = "A", COD_EMPRESA = Globals.Empresa_Activa, COD_PROVEEDOR = colaborador.COD_PROVEEDOR };
            Assert.Equal(1, vehiculo.Insert());
            // Two services: a client 200 with no collaborator amount, and a client 100 that
            // already has a collaborator amount of 95.
            foreach (var (cliente, suyo) in new[] { (200m, 0m), (100m, 95m) })
            {
                // The departure time is the day plus client / 100 hours, so the 100 service leaves
                // at one hour and the 200 one at two. The expected arrays list them in that order.
                var s = new ServicioDiscrecional { DESCRIPCION = "MASIVO", COD_CLIENTE = Entorno.Cliente(), COD_VEHICULO = vehiculo.COD_VEHICULO, FECHA_SALIDA = dia, HORA_SALIDA = dia.AddHours((double)cliente / 100), FECHA_LLEGADA = dia, HORA_LLEGADA = dia };
                Assert.Equal(1, s.Insert());
                Assert.Equal(1, new ServicioDiscrecionalImporte { COD_SERV_DISCRE = s.COD_SERV_DISCRE, SERIE_FACT = s.SERIE_FACT, CONCEPTO = "TRASLADO", IMPORTE = cliente }.Insert());
                // Only the second service gets an amount here; the first is left for the bulk
                // calculation to fill.
                if (suyo > 0) Assert.Equal(1, new ServicioDiscrecionalImporteProveedor { COD_SERV_DISCRE = s.COD_SERV_DISCRE, SERIE_FACT = s.SERIE_FACT, CONCEPTO = "PACTADO", IMPORTE = suyo }.Insert());
            }
            // Reads each row's TOTAL_IMPORTE_COLABORADOR for the collaborator over the day, in the
            // order the query returns them.
            Func<decimal[]> importes = () => new ConsultaVServUnificada().ConsultaLiquidacionColaborador(colaborador.COD_PROVEEDOR, dia, dia, true).Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["TOTAL_IMPORTE_COLABORADOR"])).ToArray();
            var calculo = new ServicioDiscrecionalImporteProveedor();
            // First run: 200 less 15 % = 170 is written for the first service, and the 95 already
            // on the second one is kept, so the result is [95, 170].
            Assert.True(calculo.CalculoMasivoImportes(colaborador.COD_PROVEEDOR, dia, dia, "TRASLADO", 15, 1));
            Assert.Equal(new[] { 95m, 170m }, importes());
            // Deletes the collaborator's amounts in the period, after which the same calculation
            // reaches both services.
            Assert.True(calculo.EliminarImportes(colaborador.COD_PROVEEDOR, dia, dia));
            Assert.True(calculo.CalculoMasivoImportes(colaborador.COD_PROVEEDOR, dia, dia, "TRASLADO", 15, 1));
            // Second run: 100 less 15 % = 85 and 200 less 15 % = 170, so the 95 typed earlier is
            // gone.
            Assert.Equal(new[] { 85m, 170m }, importes());
        }

        /// <summary>
        /// Profit screen: per collaborator, the client total, what he charges, the difference and
        /// its share of the client total, plus a totals row.
        /// </summary>
        [Fact]
        public void BeneficioColaborador_DiferenciaYSuPorcentajeSobreLoQuePagaElCliente()
        {
            // Frm_LiquidacionColaborador_Beneficio (BtBeneficioColaborador): per collaborator, the client amounts of his vehicles' services (SERV_DISCRE_TOTALES),
            // what he charges, the difference and its share; the totals row's share is the total difference over the clients' total
            var dia = new DateTime(2032, 2, 2);
            // Clears every service of the company on that day first, so the screen lists only the
            // two collaborators made below and the totals row.
            Entorno.Sql("DELETE FROM SERV_DISCRE WHERE ID_COMPANY=@ID_COMPANY AND FECHA_SALIDA=@P0", dia);
            // Helper that creates a collaborator, his vehicle, one service and one amount on each
            // side. The collaborator's name is also the plate.
            Action<string, decimal, decimal> colaborador = (nombre, cliente, suyo) =>
            {
                var p = new Proveedor { COD_PROVEEDOR = new ConsultaProveedor().RecuperaId() + 1, NOMBRE = nombre, COD_PROVEEDOR_GRUPO = 1 };
                Assert.Equal(1, p.Insert());
                var v = new Vehiculo { COD_VEHICULO = new ConsultaVehiculo().RecuperaId() + 1, MATRICULA = nombre, TIPO = "C", ESTADO = "A", COD_EMPRESA = Globals.Empresa_Activa, COD_PROVEEDOR = p.COD_PROVEEDOR };
                Assert.Equal(1, v.Insert());
                var s = new ServicioDiscrecional { DESCRIPCION = "BENEFICIO", COD_CLIENTE = Entorno.Cliente(), COD_VEHICULO = v.COD_VEHICULO, FECHA_SALIDA = dia, HORA_SALIDA = dia, FECHA_LLEGADA = dia, HORA_LLEGADA = dia };
                Assert.Equal(1, s.Insert());
                Assert.Equal(1, new ServicioDiscrecionalImporte { COD_SERV_DISCRE = s.COD_SERV_DISCRE, SERIE_FACT = s.SERIE_FACT, CONCEPTO = "TRASLADO", IMPORTE = cliente }.Insert());
                Assert.Equal(1, new ServicioDiscrecionalImporteProveedor { COD_SERV_DISCRE = s.COD_SERV_DISCRE, SERIE_FACT = s.SERIE_FACT, CONCEPTO = "TRASLADO", IMPORTE = suyo }.Insert());
            };
            // A: 200 against 150, difference 50, which is 50 / 200 = 25 %. B: 100 against 90,
            // difference 10, which is 10 %.
            colaborador("BENEFICIO A", 200m, 150m);
            colaborador("BENEFICIO B", 100m, 90m);
            using (var pantalla = Pantallas.Abrir(new Capa_Presentacion.Modulos.MantPrincipales.Proveedor.Frm_LiquidacionColaborador_Beneficio()))
            {
                Func<string, Control> control = n => pantalla.Controls.Find(n, true)[0];
                ((DevExpress.XtraEditors.DateEdit)control("TxtFechaIni")).DateTime = dia;
                ((DevExpress.XtraEditors.DateEdit)control("TxtFechaFin")).DateTime = dia;
                ((DevExpress.XtraEditors.SimpleButton)control("BtConsultar")).PerformClick();
                // Three rows are expected: A, B and the totals, with A first and the totals last.
                DataRowCollection filas = ((DataTable)((DevExpress.XtraGrid.GridControl)control("GridFacturacionColaborador")).DataSource).Rows;
                Assert.Equal(3, filas.Count);
                Assert.Equal("BENEFICIO A", filas[0]["NOMBRE"]);
                Assert.Equal(new[] { 200m, 150m, 50m, 25m }, new[] { "TOTAL_CLIENTE", "TOTAL_COLABORADOR", "DIFERENCIA", "PORCENTAJE" }.Select(c => Convert.ToDecimal(filas[0][c])));
                // The totals row: differences 50 + 10 = 60 over clients 200 + 100 = 300 gives 20
                // %. This is not the 17.5 % average of 25 and 10.
                Assert.Equal(60m, Convert.ToDecimal(filas[2]["DIFERENCIA"]));
                Assert.Equal(20m, Convert.ToDecimal(filas[2]["PORCENTAJE"]));
            }
        }

        /// <summary>BtGastos → tNuevo: the input panel (sccMain's fixed Panel2, SplitterPosition its width) shows whole, the invoice number and the line buttons within it.</summary>
        [Fact]
        public void Gasto_LaFichaMuestraEnteroElPanelDeDatos()
        {
            // the permission goes again after the test, so that the ribbon's walk sees the pages it saw
            var permisos = new ConsultaUsuarioMantenimiento();
            // InsertarPermiso returns 1 only when it adds the permission. The flag lets the
            // finally block remove only a permission this test granted and keep one the user
            // already had.
            bool dado = permisos.InsertarPermiso(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.GASTOS) == 1;
            try
            {
                using (var ficha = Pantallas.Abrir(new Capa_Presentacion.Modulos.Gastos.Frm_Gasto()))
                {
                    // The input panel is Panel2 of the sccMain splitter; each field's position is
                    // checked against this panel's client area.
                    var datos = Pantallas.Campo<DevExpress.XtraEditors.SplitContainerControl>(ficha, "sccMain").Panel2;
                    foreach (var campo in new[] { "TxtFactura", "BtNuevoGastoImporte", "BtModificarGastoImporte", "BtEliminarGastoImporte" })
                    {
                        var c = Pantallas.Campo<Control>(ficha, campo);
                        // Maps the control's client rectangle to the screen and back into the
                        // panel's coordinates. The control must fit inside the panel's client
                        // area, and the field's name becomes the failure message.
                        Assert.True(datos.ClientRectangle.Contains(datos.RectangleToClient(c.RectangleToScreen(c.ClientRectangle))), campo);
                    }
                }
            }
            finally { if (dado) permisos.DeletePermiso(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.GASTOS); }
        }

        /// <summary>
        /// Two cell edits on two screens: a payroll amount saved when its editor is left, and a
        /// tick that updates the settlement total.
        /// </summary>
        [Fact]
        public void NominaYLiquidacion_LoEscritoYMarcadoEnSusCeldas()
        {
            // Frm_Nomina (BtNominas): an amount typed in a concept's cell is saved as its editor is left (the repository item's Leave);
            // Frm_Gasto_LiquidacionConductor (BtLiquidarGastos): a click on an expense's check cell adds it to the total (the check editor's EditValueChanged)
            var conductor = new Conductor { COD_CONDUCTOR = new ConsultaConductor().RecuperaId() + 1, NOMBRE = "CONDUCTOR CELDAS", TIPO = "P", ESTADO = "A", COD_EMPRESA = Globals.Empresa_Activa };
            Assert.Equal(1, conductor.Insert());
            // PERMITIR_MODIFICAR true makes this concept's amount one that may be edited.
            var concepto = new NominaConceptoMaestro { COD_NOMINA_CONCEPTO = new ConsultaNominaConceptoMaestro().RecuperaId() + 1, DESCRIPCION = "SALARIO BASE", PERMITIR_MODIFICAR = true };
            Assert.Equal(1, concepto.Insert());
            // A payroll for the driver for month 4 of year 2026. The concept is expected among its
            // rows when the form opens.
            var nomina = new Nomina { COD_EMPRESA = Globals.Empresa_Activa, COD_CONDUCTOR = conductor.COD_CONDUCTOR, ANO = 2026, MES = 4, DESCRIPCION = "NOMINA ABRIL" };
            Assert.Equal(1, nomina.Insert());
            // Finds the single DataGridView that the named grid control holds among its child
            // controls; the cell edits below go through it.
            Func<Form, string, DataGridView> tabla = (f, nombre) => Pantallas.Campo<DevExpress.XtraGrid.GridControl>(f, nombre).Controls.OfType<DataGridView>().Single();
            // Maps a field name to a column index through the GridColumn stored in each column's
            // Tag.
            Func<DataGridView, string, int> columna = (t, campo) => t.Columns.Cast<DataGridViewColumn>().Single(c => ((DevExpress.XtraGrid.Columns.GridColumn)c.Tag).FieldName == campo).Index;
            using (var f = Pantallas.Abrir(new Capa_Presentacion.Modulos.Nominas.Frm_Nomina(nomina.COD_NOMINA)))
            {
                var conceptos = tabla(f, "GridConceptos");
                // Puts the current cell on IMPORTE in the row whose DESCRIPCION is SALARIO BASE,
                // and Single requires exactly one such row.
                conceptos.CurrentCell = conceptos.Rows[Enumerable.Range(0, conceptos.RowCount).Single(r => (string)conceptos.Rows[r].Cells[columna(conceptos, "DESCRIPCION")].Value == "SALARIO BASE")].Cells[columna(conceptos, "IMPORTE")];
                // Opens the editor, types the amount and ends the edit, which leaves the editor;
                // only after this may the value be in the database.
                conceptos.BeginEdit(true);
                conceptos.EditingControl.Text = "1200";
                conceptos.EndEdit();
            }
            // Read after the form is disposed, straight from the stored payroll concept, so the
            // 1200 comes from the save and not from the screen.
            Assert.Equal(1200m, new ConsultaNominaConcepto().CargarFicha(Globals.Empresa_Activa, nomina.COD_NOMINA, concepto.COD_NOMINA_CONCEPTO).IMPORTE);

            var servicio = new ServicioDiscrecional { DESCRIPCION = "VIAJE CELDAS", COD_CLIENTE = Entorno.Cliente(), COD_CONDUCTOR_1 = conductor.COD_CONDUCTOR, FECHA_SALIDA = Dia, HORA_SALIDA = Dia, FECHA_LLEGADA = Dia, HORA_LLEGADA = Dia };
            Assert.Equal(1, servicio.Insert());
            // A driver-paid expense on the driver's service with an 18 line, as in the query-level
            // settlement test.
            var gasto = new Gasto { COD_EMPRESA = Globals.Empresa_Activa, DESCRIPCION = "PARKING", FECHA_GASTO = Dia, FACTURA_FECHA = Dia, COD_SERV_DISCRE = servicio.COD_SERV_DISCRE, SERIE_FACT = servicio.SERIE_FACT, COD_CONDUCTOR = conductor.COD_CONDUCTOR, PAGADO_CONDUCTOR = true, APLICA = "E" };
            Assert.Equal(1, gasto.Insert());
            Assert.Equal(1, new GastoImporte { COD_GASTO = gasto.COD_GASTO, COD_EMPRESA = gasto.COD_EMPRESA, CONCEPTO = "PARKING", IMPORTE = 18m, COD_IVA = -1 }.Insert());
            using (var f = Pantallas.Abrir(new Capa_Presentacion.Modulos.Gastos.Frm_Gasto_LiquidacionConductor()))
            {
                Pantallas.Campo<DevExpress.XtraEditors.DateEdit>(f, "TxtFechaIni").DateTime = Dia;
                Pantallas.Campo<DevExpress.XtraEditors.DateEdit>(f, "TxtFechaFin").DateTime = Dia;
                // Sets the period and the driver code, then calls the private CargarDatos so the
                // grid loads for them without a button.
                f.TxtConductor_Cod.Text = conductor.COD_CONDUCTOR.ToString();
                f.GetType().GetMethod("CargarDatos", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(f, null);
                var gastos = tabla(f, "GridGastos");
                var vista = (DevExpress.XtraGrid.Views.Grid.GridView)Pantallas.Campo<DevExpress.XtraGrid.GridControl>(f, "GridGastos").MainView;
                // LocateByValue gives the expense's row handle in the grid view.
                int fila = vista.LocateByValue("COD_GASTO", gasto.COD_GASTO);
                // The view's row handle is shifted by the difference between the table's and the
                // view's row counts to get the table row. The cell rectangle is taken in the
                // SELECCIONADO column.
                var celda = gastos.GetCellDisplayRectangle(columna(gastos, "SELECCIONADO"), fila + gastos.RowCount - vista.RowCount, false);
                // A single left click at the middle of the tick cell, in the table's client
                // coordinates.
                var clic = new MouseEventArgs(MouseButtons.Left, 1, celda.X + celda.Width / 2, celda.Y + celda.Height / 2, 0);
                // Raises mouse down, up and click in that order through Control's non-public
                // methods, the same sequence a real click produces.
                foreach (var evento in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                    typeof(Control).GetMethod(evento, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(gastos, new object[] { clic });
                // TxtTotal must show the row's TOTAL formatted by ImporteToString, so adding the
                // ticked expense updated the total.
                Assert.Equal(Capa_Presentacion.Utiles.Utilidades.ImporteToString(Convert.ToDecimal(vista.GetRowCellValue(fila, "TOTAL"))), Pantallas.Campo<Control>(f, "TxtTotal").Text);
            }
        }

        /// <summary>BtGastos → tNuevo → the supplier's new button: only the supplier's form opens; closed unsaved, the expense's supplier stays empty.</summary>
        [Fact]
        public void Gasto_ElProveedorNuevoSinGuardarDejaElGastoSinProveedor()
        {
            var permisos = new ConsultaUsuarioMantenimiento();
            // Grants the expenses and collaborator permissions and keeps only those that were
            // newly added, so the finally block removes just these.
            var dados = new[] { UsuarioMantenimiento.PERMISO.GASTOS, UsuarioMantenimiento.PERMISO.COLABORADOR }.Where(p => permisos.InsertarPermiso(Globals.LoggedUserID, p) == 1).ToList();
            try
            {
                using (var ficha = Pantallas.Abrir(new Capa_Presentacion.Modulos.Gastos.Frm_Gasto()))
                {
                    // Pressing the new-supplier button must open a Frm_Proveedor dialog; Dialogo
                    // returns it, and null would mean it never appeared.
                    Assert.NotNull(Pantallas.Dialogo<Capa_Presentacion.Modulos.MantPrincipales.Proveedor.Frm_Proveedor>(() => Pantallas.Pulsar(Pantallas.Campo<Control>(ficha, "BtNuevoProveedor"))));
                    // With the supplier's form closed unsaved, the expense's supplier code stays
                    // an empty string.
                    Assert.Equal(string.Empty, Pantallas.Campo<Control>(ficha, "TxtCod_Proveedor").Text);
                }
            }
            finally { dados.ForEach(p => permisos.DeletePermiso(Globals.LoggedUserID, p)); }
        }

        /// <summary>
        /// Reopens a stored expense, adds a due date for its whole amount marked paid, and expects
        /// the screen's payment state to show paid.
        /// </summary>
        [Fact]
        public void Gasto_ElVencimientoPagadoDejaElGastoPagado()
        {
            // Frm_Gasto (BtGastos, an expense reopened): tAnadir on its due dates, the whole amount paid (Frm_GastoVencimiento); the expense is then paid, not tPendienteDePago
            var permisos = new ConsultaUsuarioMantenimiento();
            // The permission is granted before the expense is inserted, and the finally block
            // removes it only if this test added it.
            bool dado = permisos.InsertarPermiso(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.GASTOS) == 1;
            var gasto = new Gasto { COD_EMPRESA = Globals.Empresa_Activa, DESCRIPCION = "GASOIL", FECHA_GASTO = Dia, TIPO_GASTO = "T", APLICA = "E" };
            Assert.Equal(1, gasto.Insert());
            // The expense's only line is 60, the amount of the due date added through the dialog.
            Assert.Equal(1, new GastoImporte { COD_GASTO = gasto.COD_GASTO, COD_EMPRESA = gasto.COD_EMPRESA, CONCEPTO = "50 LITROS", IMPORTE = 60m }.Insert());
            try
            {
                using (var ficha = Pantallas.Abrir(new Capa_Presentacion.Modulos.Gastos.Frm_Gasto(gasto.COD_GASTO, gasto.COD_EMPRESA)))
                {
                    // The due-date dialog opens from BtAnadir_Vencimiento. The callback fills
                    // date, amount 60 and paid, then accepts.
                    Pantallas.Dialogo<Capa_Presentacion.Modulos.Gastos.Frm_GastoVencimiento>(() => Pantallas.Pulsar(Pantallas.Campo<Control>(ficha, "BtAnadir_Vencimiento")), v =>
                    {
                        v.SetFecha(Dia);
                        v.SetImporte(60m);
                        v.SetPagada(true);
                        Pantallas.Pulsar(Pantallas.Campo<Control>(v, "BtAceptar"));
                    });
                    // LbEstadoPago shows the translated "tPagado" text, so the comparison does not
                    // depend on the interface language.
                    Assert.Equal(Capa_Presentacion.Utiles.Utilidades.Traducir("tPagado"), Pantallas.Campo<Control>(ficha, "LbEstadoPago").Text);
                }
            }
            finally { if (dado) permisos.DeletePermiso(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.GASTOS); }
        }

        /// <summary>
        /// The summary of an expense with no documents must still list its due dates.
        /// </summary>
        [Fact]
        public void Gasto_ElResumenSinDocumentosMuestraSusVencimientos()
        {
            // Frm_Gasto_Resumen of an expense with a due date and no document: its due dates' grid lists it
            var gasto = new Gasto { COD_EMPRESA = Globals.Empresa_Activa, DESCRIPCION = "CUOTA SIN FACTURA", FACTURA_FECHA = Dia, FECHA_GASTO = Dia, APLICA = "E", PAGADO = "N" };
            Assert.Equal(1, gasto.Insert());
            // One unpaid due date of 150; its grid must hold exactly that row.
            Assert.Equal(1, new GastoVencimiento { COD_GASTO = gasto.COD_GASTO, COD_EMPRESA = gasto.COD_EMPRESA, FECHA = Dia, IMPORTE = 150m, PAGADO = "N" }.Insert());
            using (var f = Pantallas.Abrir(new Capa_Presentacion.Modulos.Gastos.Frm_Gasto_Resumen(gasto.COD_EMPRESA, gasto.COD_GASTO)))
                Assert.Single(((DataTable)Pantallas.Campo<DevExpress.XtraGrid.GridControl>(f, "GridVencimientos").DataSource).Rows.Cast<DataRow>());
        }

        /// <summary>
        /// An activity stored with an empty type is saved again with tAceptar and must keep the
        /// empty type, with no message box.
        /// </summary>
        [Fact]
        public void GastoActividad_SinTipoSeGuardaSinTipo()
        {
            // Frm_Gasto_Actividad of an activity stored with no type (every icon unselected), saved with tAceptar: it stays without type, not a note
            var gasto = new Gasto { COD_EMPRESA = Globals.Empresa_Activa, DESCRIPCION = "REVISION", FACTURA_FECHA = Dia, FECHA_GASTO = Dia, APLICA = "E" };
            Assert.Equal(1, gasto.Insert());
            var actividad = new GastoActividad { COD_GASTO = gasto.COD_GASTO, COD_EMPRESA = gasto.COD_EMPRESA, DESCRIPCION = "PEDIR PRESUPUESTO", COD_ACTIVIDAD_TIPO = string.Empty };
            Assert.Equal(1, actividad.Insert());
            // The logged user is recorded as a participant of the activity.
            Assert.Equal(1, new GastoActividadUsuario { COD_GASTO = gasto.COD_GASTO, COD_EMPRESA = gasto.COD_EMPRESA, COD_ACTIVIDAD = actividad.COD_ACTIVIDAD, COD_USUARIO = Globals.LoggedUserID }.Insert());
            // the participants offered are the users with the expenses' permission
            var permisos = new ConsultaUsuarioMantenimiento();
            bool dado = permisos.InsertarPermiso(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.GASTOS) == 1;
            try
            {
                using (var f = Pantallas.Abrir(new Capa_Presentacion.Modulos.Gastos.Frm_Gasto_Actividad(gasto.COD_GASTO, gasto.COD_EMPRESA, actividad.COD_ACTIVIDAD)))
                    Assert.Null(Pantallas.Dialogo<Capa_Presentacion.UserControls.Uc_MessageBox>(() => Pantallas.Pulsar(Pantallas.Campo<Control>(f, "BtAceptar"))));
            }
            finally { if (dado) permisos.DeletePermiso(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.GASTOS); }
            // Read back after the permission is removed; COD_ACTIVIDAD_TIPO must still be an empty
            // string, with no type added by the save.
            Assert.Equal(string.Empty, new ConsultaGastoActividad().CargarFicha(gasto.COD_GASTO, gasto.COD_EMPRESA, actividad.COD_ACTIVIDAD).COD_ACTIVIDAD_TIPO);
        }

        /// <summary>
        /// Settling through the screen: the ticked expense settled with BtLiquidar, the
        /// confirmation answered yes, the report's notes window reached, and the row gone from the
        /// pending grid.
        /// </summary>
        [Fact]
        public void LiquidacionConductor_LiquidadosSinImprimirSalenDeLaLista()
        {
            // Frm_Gasto_LiquidacionConductor (BtLiquidarGastos): the ticked expense settled with BtLiquidar (confirmed), the report's notes cancelled: it leaves the pending list
            var conductor = new Conductor { COD_CONDUCTOR = new ConsultaConductor().RecuperaId() + 1, NOMBRE = "CONDUCTOR SIN INFORME", TIPO = "P", ESTADO = "A", COD_EMPRESA = Globals.Empresa_Activa };
            Assert.Equal(1, conductor.Insert());
            var servicio = new ServicioDiscrecional { DESCRIPCION = "VIAJE SIN INFORME", COD_CLIENTE = Entorno.Cliente(), COD_CONDUCTOR_1 = conductor.COD_CONDUCTOR, FECHA_SALIDA = Dia, HORA_SALIDA = Dia, FECHA_LLEGADA = Dia, HORA_LLEGADA = Dia };
            Assert.Equal(1, servicio.Insert());
            var gasto = new Gasto { COD_EMPRESA = Globals.Empresa_Activa, DESCRIPCION = "PARKING", FECHA_GASTO = Dia, FACTURA_FECHA = Dia, COD_SERV_DISCRE = servicio.COD_SERV_DISCRE, SERIE_FACT = servicio.SERIE_FACT, COD_CONDUCTOR = conductor.COD_CONDUCTOR, PAGADO_CONDUCTOR = true, APLICA = "E" };
            Assert.Equal(1, gasto.Insert());
            Assert.Equal(1, new GastoImporte { COD_GASTO = gasto.COD_GASTO, COD_EMPRESA = gasto.COD_EMPRESA, CONCEPTO = "PARKING", IMPORTE = 18m, COD_IVA = -1 }.Insert());
            // A Windows Forms timer runs on the UI thread and ticks while a modal dialog pumps
            // messages, so it can answer a confirmation that blocks the button's click.
            var si = new Timer { Interval = 50 };  // the confirmation answered yes, as a user who settles
            // Every 50 ms every visible message box gets DialogResult Yes; ToList takes a copy
            // before the loop, since setting the result can close the form.
            si.Tick += (s, e) => { foreach (var m in Application.OpenForms.OfType<Capa_Presentacion.UserControls.Uc_MessageBox>().Where(m => m.Visible).ToList()) m.DialogResult = DialogResult.Yes; };
            try
            {
                using (var f = Pantallas.Abrir(new Capa_Presentacion.Modulos.Gastos.Frm_Gasto_LiquidacionConductor()))
                {
                    Pantallas.Campo<DevExpress.XtraEditors.DateEdit>(f, "TxtFechaIni").DateTime = Dia;
                    Pantallas.Campo<DevExpress.XtraEditors.DateEdit>(f, "TxtFechaFin").DateTime = Dia;
                    f.TxtConductor_Cod.Text = conductor.COD_CONDUCTOR.ToString();
                    // CargarDatos is called by reflection, as in the cell test, to fill the grid
                    // for the day and driver.
                    f.GetType().GetMethod("CargarDatos", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(f, null);
                    var grid = Pantallas.Campo<DevExpress.XtraGrid.GridControl>(f, "GridGastos");
                    ((DataTable)grid.DataSource).Select("COD_GASTO = " + gasto.COD_GASTO).Single()["SELECCIONADO"] = 1;
                    // The timer runs only around the click, so no other message box in the test is
                    // answered.
                    si.Start();
                    // BtLiquidar must reach the notes window of the report, after the confirmation
                    // answered by the timer.
                    Assert.NotNull(Pantallas.Dialogo<Capa_Presentacion.Reports.Frm_AnotacionesImpDatatables>(() => Pantallas.Pulsar(Pantallas.Campo<Control>(f, "BtLiquidar"))));
                    si.Stop();
                    // The settled expense is removed from the screen's DataTable.
                    Assert.Empty(((DataTable)grid.DataSource).Select("COD_GASTO = " + gasto.COD_GASTO));
                }
            }
            finally { si.Dispose(); }
            // The database agrees: the driver has no expense pending for the day.
            Assert.Equal(0, new ConsultaGasto().ConsultaGastosPendientesDeLiquidarConConductor(Globals.Empresa_Activa, Dia, Dia, conductor.COD_CONDUCTOR).Rows.Count);
        }

        /// <summary>
        /// Bulk vehicle split: a vehicle ticked with the header filled, the description then
        /// changed; accepting must store the vehicle's expense with the latest description.
        /// </summary>
        [Fact]
        public void ReparticionVehiculo_AceptarGuardaLosDatosCambiadosTrasMarcarElVehiculo()
        {
            // Frm_Gasto_ReparticionVehiculo: a vehicle ticked with the header filled, then the description changed; tAceptar saves the vehicle's expense with the new description
            var vehiculo = new Vehiculo { COD_VEHICULO = new ConsultaVehiculo().RecuperaId() + 1, MATRICULA = "7701-REP", TIPO = "P", ESTADO = "A", COD_EMPRESA = Globals.Empresa_Activa };
            Assert.Equal(1, vehiculo.Insert());
            var proveedor = new Proveedor { COD_PROVEEDOR = new ConsultaProveedor().RecuperaId() + 1, NOMBRE = "NEUMATICOS REPARTIDOS" };
            Assert.Equal(1, proveedor.Insert());
            using (var f = Pantallas.Abrir(new Capa_Presentacion.Modulos.Gastos.Frm_Gasto_ReparticionVehiculo()))
            {
                Pantallas.Campo<Control>(f, "TxtDescripcion").Text = "CUATRO RUEDAS";
                Pantallas.Campo<DevExpress.XtraEditors.DateEdit>(f, "TxtFacturaFecha").DateTime = Dia;
                Pantallas.Campo<DevExpress.XtraEditors.DateEdit>(f, "TxtFechaGasto").DateTime = Dia;
                // The header needs concept code "1", the first expense type, the supplier and both
                // dates before a vehicle can be ticked without a message box.
                Pantallas.Campo<Control>(f, "TxtCodGastoConcepto").Text = "1";
                Pantallas.Campo<DevExpress.XtraEditors.ComboBoxEdit>(f, "CboTipoGasto").SelectedIndex = 0;
                Pantallas.Campo<Control>(f, "TxtCod_Proveedor").Text = proveedor.COD_PROVEEDOR.ToString();
                ((DataTable)Pantallas.Campo<DevExpress.XtraGrid.GridControl>(f, "GridVehiculos").DataSource).Select("COD_VEHICULO = " + vehiculo.COD_VEHICULO).Single()["SELECCIONADO"] = 1;
                // the tick's EditValueChanged
                Assert.Null(Pantallas.Dialogo<Capa_Presentacion.UserControls.Uc_MessageBox>(() => f.GetType().GetMethod("Frm_Gasto_ReparticionVehiculo_EditValueChanged", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(f, new object[] { null, EventArgs.Empty })));
                // Changed after the tick, so the saved expense shows whether BtAceptar takes the
                // current description or the one from when the vehicle was ticked.
                Pantallas.Campo<Control>(f, "TxtDescripcion").Text = "CUATRO RUEDAS Y ALINEADO";
                Assert.Null(Pantallas.Dialogo<Capa_Presentacion.UserControls.Uc_MessageBox>(() => Pantallas.Pulsar(Pantallas.Campo<Control>(f, "BtAceptar"))));
            }
            // Plain SQL over GASTO by company and vehicle; Single requires exactly one expense for
            // the vehicle.
            var p = new ListaParamsProc();
            p.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            p.Add("COD_VEHICULO", SqlDbType.Int, vehiculo.COD_VEHICULO);
            Assert.Equal("CUATRO RUEDAS Y ALINEADO", InterfaceSQL.EjecutarConsultaSQL("SELECT DESCRIPCION FROM GASTO WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO", p).Rows.Cast<DataRow>().Single()["DESCRIPCION"]);
        }

        /// <summary>
        /// In an amount line, the calculator writes a net amount into the box, and a value typed
        /// afterwards must be the one saved.
        /// </summary>
        [Fact]
        public void GastoImporte_ElImporteTecleadoTrasLaCalculadoraSeGuarda()
        {
            // Frm_Gasto → tNuevo (an amount line, Frm_GastoImporte): the calculator writes its net amount in the box; an amount typed after it is the one saved
            var gasto = new Gasto { COD_EMPRESA = Globals.Empresa_Activa, DESCRIPCION = "PEAJES", FECHA_GASTO = Dia, TIPO_GASTO = "G", APLICA = "E" };
            Assert.Equal(1, gasto.Insert());
            // A 10 % rate, so the calculator's 110 with VAT works out to a net 110 / 1.10 = 100.
            var iva = new IVA { COD_IVA = new ConsultaIVA().RecuperaId() + 1, NOMBRE = "IVA PEAJES", POR_IVA = 10m };
            Assert.Equal(1, iva.Insert());
            using (var f = Pantallas.Abrir(new Capa_Presentacion.Modulos.Gastos.Frm_GastoImporte(gasto.COD_EMPRESA, gasto.COD_GASTO)))
            {
                f.TxtConcepto.Text = "PEAJE";
                Pantallas.Campo<DevExpress.XtraEditors.ImageComboBoxEdit>(f, "CmbIVA").EditValue = iva.COD_IVA;
                // The calculator opens from BtCalc. The callback types 110 in TxtImporteConIva and
                // presses the calculator's AcceptButton.
                Pantallas.Dialogo<Capa_Presentacion.Comunes.Frm_Calculadora>(() => Pantallas.Pulsar(Pantallas.Campo<DevExpress.XtraEditors.SimpleButton>(f, "BtCalc")), c =>
                {
                    c.Controls.Find("TxtImporteConIva", false)[0].Text = "110";
                    ((DevExpress.XtraEditors.SimpleButton)c.AcceptButton).PerformClick();
                });
                // Overwrites the calculator's 100 with 50 before saving.
                f.TxtImporte.Text = "50";
                Pantallas.Pulsar(Pantallas.Campo<DevExpress.XtraEditors.SimpleButton>(f, "BtAceptar"));
            }
            // The expense's single stored line holds 50, the typed value, not the calculator's
            // 100.
            Assert.Equal(50m, new ConsultaGastoImporte().ConsultaGrid(gasto.COD_EMPRESA, gasto.COD_GASTO).Rows.Cast<DataRow>().Single()["IMPORTE"]);
        }
    }
}
