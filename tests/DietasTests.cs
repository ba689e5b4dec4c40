/*
 * Runs the allowance module against the shared database. Each test inserts its own concept,
 * driver, service or tariff with a code one above the current highest. It then calls a business
 * method, or opens a screen through Pantallas, and reads the result back through the query
 * classes. The tests share only the day Dia and the helpers NuevoConductor, DelDia and Liquidadas.
 * The "BD" collection stops them from running in parallel with the other tests of that collection,
 * because each code comes from RecuperaId + 1 and concurrent inserts could pick the same one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Capa_Negocio;
using Xunit;

namespace Tests
{
    /// <summary>Allowances: the allowances' screen (BtDietas) and their validation (BtConfirmacionDietas), their concepts (BtDietasConceptos) and groups (BtDietasGrupo), their settlement (BtDietasCalculoLiquidaciones, BtDietasConsultaLiquidaciones),
    /// their assignment to the day's drivers (BtAsignacionMasivaDietas) and their generation from the services' tariffs (BtGenerarDietas), the drivers' summary of days and allowances (BtServiciosIncidenciasDietasConductor).</summary>
    [Collection("BD")]
    public class DietasTests
    {
        /// <summary>
        /// Day shared by the tests that either delete what they add or filter by a fresh driver.
        /// Tests that need a day of their own declare a local one instead.
        /// </summary>
        static readonly DateTime Dia = new DateTime(2026, 4, 6);

        /// <summary>
        /// Inserts a driver of the active company with the next free code and returns that code.
        /// Every test then owns a driver whose allowances, services and working days no other test
        /// has touched, so filtering by this code isolates its rows.
        /// </summary>
        static int NuevoConductor()
        {
            var conductor = new Conductor { COD_CONDUCTOR = new ConsultaConductor().RecuperaId() + 1, NOMBRE = "CONDUCTOR DIETAS", TIPO = "P", ESTADO = "A", COD_EMPRESA = Globals.Empresa_Activa };
            // Insert returns the rows written. Anything other than 1 fails the test here rather
            // than later in a confusing query.
            Assert.Equal(1, conductor.Insert());
            return conductor.COD_CONDUCTOR;
        }

        /// <summary>
        /// Takes one allowance from pending to validated, then duplicates it and deletes every
        /// copy. The unified grid is checked at each step, filtered on the fresh driver only.
        /// </summary>
        [Fact]
        public void Dieta_ValidacionListadoTotalesDuplicadoYBaja()
        {
            // Frm_DietaConcepto: next code, Insert. Frm_Dieta: Insert (pending validation until checked), Update.
            // Frm_Dieta_Grid lists validated allowances only; Frm_Dieta_TotalesPorConductor adds them up; the grid's duplicate and delete
            var concepto = new DietaConcepto { COD_DIETA_CONCEPTO = new ConsultaDietaConcepto().RecuperaId() + 1, DESCRIPCION = "COMIDA", PRECIO_UNIDAD = 12.5m };
            Assert.Equal(1, concepto.Insert());
            int codConductor = NuevoConductor();
            var consulta = new ConsultaDieta();
            // Quantity 2 at 12.5 gives IMPORTE 25. The amount is set explicitly, and it is IMPORTE
            // that the later totals add up.
            var dieta = new Dieta { COD_DIETA = consulta.RecuperaId() + 1, COD_EMPRESA = Globals.Empresa_Activa, FECHA_DIETA = Dia, COD_CONDUCTOR = codConductor, COD_DIETA_CONCEPTO = concepto.COD_DIETA_CONCEPTO, CANTIDAD = 2, PRECIO_UNITARIO = 12.5m, IMPORTE = 25m, PENDIENTE_VALIDAR = true };
            Assert.Equal(1, dieta.Insert());
            var grid = new ConsultaVDietaUnificada();
            var filtrosGrid = new Dictionary<string, object> { { "COD_CONDUCTOR", codConductor } };
            // Zero because the row is still PENDIENTE_VALIDAR, and the unified grid counts only
            // validated allowances.
            Assert.Equal(0, grid.ContarDietas(filtrosGrid));

            // 3 × 12.5 = 37.5. Clearing PENDIENTE_VALIDAR in the same Update is what makes the row
            // visible to the grid.
            dieta.CANTIDAD = 3; dieta.IMPORTE = 37.5m; dieta.PENDIENTE_VALIDAR = false;
            Assert.Equal(1, dieta.Update());
            Assert.Equal(1, grid.ContarDietas(filtrosGrid));
            // The grid row carries the DESCRIPCION of the concept inserted above, sorted by date,
            // first page of 50.
            Assert.Equal("COMIDA", grid.ConsultaGrid(filtrosGrid, "FECHA_DIETA", "DESC", 0, 50).Rows[0]["DESCRIPCION"]);

            // Duplicar returns the copy's code. It is expected to be the next one because nothing
            // else inserts an allowance between the two calls.
            Assert.Equal(dieta.COD_DIETA + 1, consulta.CargarFicha(dieta.COD_DIETA).Duplicar());
            // Original plus copy: 37.5 + 37.5 = 75 for this driver on Dia.
            Assert.Equal(75m, consulta.ConsultaTotalesPorConductor(Dia, Dia, codConductor).Rows[0]["TOTAL_DIETA"]);
            var filtros = new Dictionary<string, object> { { "COD_CONDUCTOR", codConductor }, { "FECHA_INI", Dia }, { "FECHA_FIN", Dia } };
            // Deletes every allowance of the driver on Dia, the original and its copy. Each row's
            // record is reloaded first, and each Delete must hit exactly one row.
            foreach (DataRow r in consulta.ConsultaGrid(filtros).Rows) Assert.Equal(1, consulta.CargarFicha(Convert.ToInt32(r["COD_DIETA"])).Delete());
            // Back to zero, so this driver is left with no validated allowance.
            Assert.Equal(0, grid.ContarDietas(filtrosGrid));
        }

        /// <summary>
        /// Drives Frm_Dieta through focus changes instead of only setting values, because the total
        /// is recomputed when the quantity box is left. Before that, the DIETAS permission is given
        /// to the logged user, and only when it is missing, so a rerun inserts no duplicate.
        /// </summary>
        [Fact]
        public void Dieta_LaPendienteGuardaElTotalDeSuNuevaCantidad()
        {
            // Frm_Dieta: an allowance pending validation opens with its fields open; a new quantity, once left, gives the total (TxtCantidad_Leave) that Aceptar saves
            if (!new ConsultaUsuarioMantenimiento().ExisteRelacion(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.DIETAS))
                new UsuarioPermiso { COD_USUARIO = Globals.LoggedUserID, COD_MANTENIMIENTO = (int)UsuarioMantenimiento.PERMISO.DIETAS }.Insert();
            var concepto = new DietaConcepto { COD_DIETA_CONCEPTO = new ConsultaDietaConcepto().RecuperaId() + 1, DESCRIPCION = "CENA", PRECIO_UNIDAD = 10m };
            Assert.Equal(1, concepto.Insert());
            // A pending row of 1 × 10 = 10, so a saved 30 can only come from the screen's
            // recalculation.
            var dieta = new Dieta { COD_DIETA = new ConsultaDieta().RecuperaId() + 1, COD_EMPRESA = Globals.Empresa_Activa, FECHA_DIETA = Dia, COD_CONDUCTOR = NuevoConductor(), COD_DIETA_CONCEPTO = concepto.COD_DIETA_CONCEPTO, CANTIDAD = 1, PRECIO_UNITARIO = 10m, IMPORTE = 10m, PENDIENTE_VALIDAR = true };
            Assert.Equal(1, dieta.Insert());
            using (var f = Pantallas.Abrir(new Capa_Presentacion.Modulos.Dietas.Frm_Dieta(dieta.COD_DIETA)))
            {
                var cantidad = Pantallas.Campo<DevExpress.XtraEditors.TextEdit>(f, "TxtCantidad");
                // Focus is placed on the quantity first so that moving it to TxtPrecio afterwards
                // leaves the box. That computes 3 × 10 = 30 before Aceptar saves.
                cantidad.Focus();
                cantidad.Text = "3";
                Pantallas.Campo<DevExpress.XtraEditors.TextEdit>(f, "TxtPrecio").Focus();
                Pantallas.Pulsar(Pantallas.Campo<System.Windows.Forms.Control>(f, "BtAceptar"));
            }
            // Reloaded from the database, so the 30 proves the save and not just the value on
            // screen.
            Assert.Equal(30m, new ConsultaDieta().CargarFicha(dieta.COD_DIETA).IMPORTE);
            Assert.Equal(1, dieta.Delete());
        }

        [Fact]
        public void ConceptoDeDieta()
        {
            // Frm_DietaConcepto_Grid lists the concepts with their group
            var familia = new DietaFamilia { COD_DIETA_FAMILIA = new ConsultaDietaFamilia().RecuperaId() + 1, DESCRIPCION = "DESAYUNOS" };
            // The group is inserted first so the concept below can point to an existing
            // COD_DIETA_FAMILIA.
            Assert.Equal(1, familia.Insert());
            // The arguments are the new concept, its key column, how to read the grid, the column
            // PRECIO_UNIDAD with the value 6.5 to put in it, and how to reload one concept by its
            // key.
            Entorno.Mantenimiento(new DietaConcepto { COD_DIETA_CONCEPTO = new ConsultaDietaConcepto().RecuperaId() + 1, COD_DIETA_FAMILIA = familia.COD_DIETA_FAMILIA, DESCRIPCION = "DESAYUNO", PRECIO_UNIDAD = 5m },
                "COD_DIETA_CONCEPTO", () => new ConsultaDietaConcepto().ConsultaGrid(), "PRECIO_UNIDAD", 6.5m, k => new ConsultaDietaConcepto().CargarFicha((int)k));
        }

        /// <summary>
        /// Same helper for groups, with CargarGrid as the listing and DESCRIPCION changed to
        /// another text.
        /// </summary>
        [Fact]
        public void GrupoDeDietas() => Entorno.Mantenimiento(new DietaFamilia { COD_DIETA_FAMILIA = new ConsultaDietaFamilia().RecuperaId() + 1, DESCRIPCION = "MANUTENCION" },
            "COD_DIETA_FAMILIA", () => new ConsultaDietaFamilia().CargarGrid(), "DESCRIPCION", "ALOJAMIENTO", k => new ConsultaDietaFamilia().CargarFicha((int)k));

        [Fact]
        public void GrupoDeDietas_ConUnCodigoDeMilQueLaMascaraMuestraConSeparador()
        {
            // Frm_DietaFamilia: the n0 mask shows a code of 1000 or more as "1.000"
            int codigo = Math.Max(new ConsultaDietaFamilia().RecuperaId() + 1, 1000);
            using (var f = Pantallas.Abrir(new Capa_Presentacion.Modulos.Dietas.Frm_DietaFamilia()))
            {
                Pantallas.Campo<DevExpress.XtraEditors.TextEdit>(f, "TxtCodigo").Text = codigo.ToString("N0");
                Pantallas.Campo<DevExpress.XtraEditors.TextEdit>(f, "TxtDescripcion").Text = "PERNOCTAS";
                Pantallas.Pulsar(Pantallas.Campo<System.Windows.Forms.Control>(f, "BtAceptar"));
                // iUltimoIdInsertado is the code the form saved with. Equality shows the formatted
                // text was read back as the whole number.
                Assert.Equal(codigo, f.iUltimoIdInsertado);
            }
            // Read back through the query layer, then the group is deleted by its key.
            Assert.Equal("PERNOCTAS", new ConsultaDietaFamilia().CargarFicha(codigo).DESCRIPCION);
            Assert.Equal(1, new DietaFamilia { COD_DIETA_FAMILIA = codigo }.Delete());
        }

        /// <summary>
        /// Inserts allowances on both sides of the period, then settles it twice. Exactly one
        /// settlement must exist, built from the validated rows inside the period.
        /// </summary>
        [Fact]
        public void Liquidacion_SumaLasDietasValidadasDelPeriodoUnaSolaVez()
        {
            // Frm_DietaLiquidacion_Proceso (BtDietasCalculoLiquidaciones): VDietaUnificada.LiquidarDietas; Frm_DietaLiquidacion_Grid (BtDietasConsultaLiquidaciones)
            var concepto = new DietaConcepto { COD_DIETA_CONCEPTO = new ConsultaDietaConcepto().RecuperaId() + 1, DESCRIPCION = "PERNOCTA" };
            Assert.Equal(1, concepto.Insert());
            int codConductor = NuevoConductor();
            var marzo = new DateTime(2026, 3, 1);
            // Each call inserts a one-unit allowance of the given amount for the fresh driver and
            // concept, pending or not.
            Action<DateTime, decimal, bool> dieta = (fecha, importe, pendiente) => Assert.Equal(1, new Dieta { COD_DIETA = new ConsultaDieta().RecuperaId() + 1, COD_EMPRESA = Globals.Empresa_Activa, FECHA_DIETA = fecha, COD_CONDUCTOR = codConductor, COD_DIETA_CONCEPTO = concepto.COD_DIETA_CONCEPTO, CANTIDAD = 1, PRECIO_UNITARIO = importe, IMPORTE = importe, PENDIENTE_VALIDAR = pendiente }.Insert());
            // Two validated rows inside the period (its first day and thirty days on), one pending
            // row inside it, and one validated row a month after the start.
            dieta(marzo, 30m, false);
            dieta(marzo.AddDays(30), 20m, false);
            dieta(marzo.AddDays(15), 500m, true);
            dieta(marzo.AddMonths(1), 40m, false);

            var conceptos = new List<int> { concepto.COD_DIETA_CONCEPTO };
            // Called twice with the same arguments. The second call must still return true but
            // settle nothing more, which ContarLiquidaciones checks next.
            Assert.True(new VDietaUnificada().LiquidarDietas(Globals.Empresa_Activa, marzo.AddMonths(1), marzo, marzo.AddDays(30), codConductor, conceptos));
            Assert.True(new VDietaUnificada().LiquidarDietas(Globals.Empresa_Activa, marzo.AddMonths(1), marzo, marzo.AddDays(30), codConductor, conceptos));
            var liquidaciones = new ConsultaDietaLiquidacion();
            var filtros = new Dictionary<string, object> { { "COD_CONDUCTOR", codConductor } };
            Assert.Equal(1, liquidaciones.ContarLiquidaciones(filtros));
            DataRow liquidacion = liquidaciones.ConsultaGrid(filtros, "NUM_LIQUIDACION", "DESC", 0, 50).Rows[0];
            // 30 + 20 = 50. The pending 500 and the row after the period are left out.
            Assert.Equal(50m, liquidacion["IMPORTE"]);
            // Exactly the two validated rows of the period carry the new NUM_LIQUIDACION.
            Assert.Equal(2, Liquidadas(codConductor, Convert.ToInt32(liquidacion["NUM_LIQUIDACION"])));
        }

        /// <summary>
        /// Filter for one driver's allowances on one day, with that day as both start and end, in
        /// the keys the unified grid reads.
        /// </summary>
        static Dictionary<string, object> DelDia(DateTime dia, int codConductor) => new Dictionary<string, object> { { "FECHA_DIETA_INI", dia }, { "FECHA_DIETA_FIN", dia }, { "COD_CONDUCTOR", codConductor } };

        [Fact]
        public void Preliquidacion_LaDietaPendienteSinPrecioCuentaCero()
        {
            // Frm_DietaLiquidacion_Proceso's pre-settlement listing (Impresion.PreliquidacionDietas): a pending allowance whose price is null in the database
            var concepto = new DietaConcepto { COD_DIETA_CONCEPTO = new ConsultaDietaConcepto().RecuperaId() + 1, DESCRIPCION = "MERIENDA" };
            Assert.Equal(1, concepto.Insert());
            int codConductor = NuevoConductor();
            // No price or amount is set here. The UPDATE below then forces PRECIO_UNITARIO to NULL
            // in the stored row.
            var dieta = new Dieta { COD_DIETA = new ConsultaDieta().RecuperaId() + 1, COD_EMPRESA = Globals.Empresa_Activa, FECHA_DIETA = Dia, COD_CONDUCTOR = codConductor, COD_DIETA_CONCEPTO = concepto.COD_DIETA_CONCEPTO, CANTIDAD = 2 };
            Assert.Equal(1, dieta.Insert());
            // Plain SQL puts the NULL straight into the table. @P0 takes the allowance's code
            // passed after the statement.
            Entorno.Sql("UPDATE DIETA SET PRECIO_UNITARIO = NULL WHERE ID_COMPANY = @ID_COMPANY AND COD_DIETA = @P0", dieta.COD_DIETA);
            // PreliquidacionDietas returns a file path whose whole text is read, with an empty
            // concept list passed. The listing must still be produced and name the concept despite
            // the null price.
            string listado = System.IO.File.ReadAllText(new Capa_Presentacion.Reports.Impresion().PreliquidacionDietas(Globals.Empresa_Activa, Dia, Dia, codConductor, new List<int>()));
            Assert.Contains("MERIENDA", listado);
            Assert.Equal(1, dieta.Delete());
        }

        [Fact]
        public void AsignacionMasiva_UnaDietaACadaConductorDelDiaEnUnaTransaccion()
        {
            // Frm_Dieta_AsignacionMasiva2: the drivers working the day (ConsultaConductoresQueTrabajanElDia); bwDietas_DoWork gives each ticked one the same allowance in one transaction
            var dia = new DateTime(2026, 4, 20);
            int codConductor = NuevoConductor();
            var concepto = new DietaConcepto { COD_DIETA_CONCEPTO = new ConsultaDietaConcepto().RecuperaId() + 1, DESCRIPCION = "BOCADILLO" };
            Assert.Equal(1, concepto.Insert());
            // A service driven by the fresh driver on the day is what puts him among the drivers
            // working that day.
            Assert.Equal(1, new ServicioDiscrecional { DESCRIPCION = "TRASLADO", COD_CLIENTE = Entorno.Cliente(), COD_CONDUCTOR_1 = codConductor, FECHA_SALIDA = dia, HORA_SALIDA = dia, FECHA_LLEGADA = dia, HORA_LLEGADA = dia }.Insert());
            // Reads that driver's row each time it is called. Single fails if he is missing or
            // listed twice.
            Func<DataRow> fila = () => new ConsultaConductor().ConsultaConductoresQueTrabajanElDia(dia, false).Rows.Cast<DataRow>().Single(r => (int)r["COD_CONDUCTOR"] == codConductor);
            Assert.Equal(0, Convert.ToInt32(fila()["NUM_DIETAS"]));

            // Repeats the per-driver step inside one transaction. The driver, the next code and
            // the insert all use trans, so RecuperaId sees the same state the insert writes into.
            var trans = InterfaceSQL.AbrirTransaccion();
            Conductor conductor = new ConsultaConductor { TRANS = trans }.CargarFicha(codConductor);
            // The company comes from the loaded driver; 2 × 4 = 8.
            var dieta = new Dieta { TRANS = trans, COD_DIETA = new ConsultaDieta { TRANS = trans }.RecuperaId() + 1, COD_EMPRESA = conductor.COD_EMPRESA, FECHA_DIETA = dia, COD_CONDUCTOR = codConductor, COD_DIETA_CONCEPTO = concepto.COD_DIETA_CONCEPTO, CANTIDAD = 2, PRECIO_UNITARIO = 4m, IMPORTE = 8m };
            Assert.Equal(1, dieta.Insert());
            // CommitTransaccion reports whether the commit succeeded. Nothing is visible to the
            // later queries without it.
            Assert.True(InterfaceSQL.CommitTransaccion(trans));

            // After the commit the working-day list counts one allowance, and the unified view
            // shows it below as a plain DIETA of 8.
            Assert.Equal(1, Convert.ToInt32(fila()["NUM_DIETAS"]));
            DataRow asignada = new ConsultaVDietaUnificada().ConsultaGrid(DelDia(dia, codConductor)).Rows.Cast<DataRow>().Single();
            Assert.Equal("DIETA", asignada["TIPO_DIETA"]);
            Assert.Equal(8m, asignada["IMPORTE"]);
        }

        [Fact]
        public void GeneracionDesdeTarifas_LasDietasDeSuTarifaUnaSolaVez()
        {
            // Frm_Dieta_AsignacionMasiva (BtGenerarDietas): "check" counts the period's closed services with a tariff;
            // "generate" (TarifaDieta.TarifaAsignacionDeDietasMasiva) gives their driver the allowances of their tariff service (TarifaDieta), once
            var dia = new DateTime(2031, 1, 15);
            int codConductor = NuevoConductor();
            var concepto = new DietaConcepto { COD_DIETA_CONCEPTO = new ConsultaDietaConcepto().RecuperaId() + 1, DESCRIPCION = "DIETA TARIFA" };
            Assert.Equal(1, concepto.Insert());
            int codTarifa = new ConsultaTarifa().RecuperaId() + 1;
            Assert.Equal(1, new Tarifa { COD_TARIFA = codTarifa, DESCRIPCION = "TARIFA DIETAS", ESTADO = "A" }.Insert());
            // The tariff's allowance line, 1 × 30 = 30. Its service-type, service and vehicle-type
            // keys of 1 match those on the service below.
            Assert.Equal(1, new TarifaDieta { COD_TARIFA = codTarifa, COD_TARIFA_TIPO_SERVICIO = 1, COD_TARIFA_SERVICIO = 1, COD_VEHICULO_TIPO = 1, COD_DIETA_CONCEPTO = concepto.COD_DIETA_CONCEPTO, CANTIDAD = 1, PRECIO_UNITARIO = 30m, IMPORTE = 30m }.Insert());
            // A service with ESTADO C carrying the same tariff keys, which the Cerrado "S" filter
            // counts below.
            Assert.Equal(1, new ServicioDiscrecional { DESCRIPCION = "CON TARIFA", COD_CLIENTE = Entorno.Cliente(), COD_CONDUCTOR_1 = codConductor, FECHA_SALIDA = dia, HORA_SALIDA = dia, FECHA_LLEGADA = dia, HORA_LLEGADA = dia, ESTADO = "C",
                TARIFA_COD_TARIFA = codTarifa, TARIFA_COD_TARIFA_TIPO_SERVICIO = 1, TARIFA_COD_TARIFA_SERVICIO = 1, TARIFA_COD_VEHICULO_TIPO = 1 }.Insert());
            var filtros = new Dictionary<string, object> { { "PeriodoIni", dia }, { "PeriodoFin", dia }, { "TieneTarifa", true }, { "Cerrado", "N" } };
            // Not counted when only services with Cerrado "N" are asked for.
            Assert.Equal(0, new ConsultaServicioDiscrecional().ContarServicios(filtros));
            filtros["Cerrado"] = "S";
            // Narrowed to services not yet through the mass assignment, which this one is not yet.
            filtros["HaPasadoElProcesoDeAsignacionMasivaDeDietas"] = false;
            Assert.Equal(1, new ConsultaServicioDiscrecional().ContarServicios(filtros));

            // Run twice over the same day; the second run must add nothing.
            Assert.True(new TarifaDieta().TarifaAsignacionDeDietasMasiva(dia, dia));
            Assert.True(new TarifaDieta().TarifaAsignacionDeDietasMasiva(dia, dia));
            // Once processed, the service drops out of the not-yet-assigned count.
            Assert.Equal(0, new ConsultaServicioDiscrecional().ContarServicios(filtros));
            // Single proves one allowance rather than two. Its amount is 30 and its type is
            // SERV_DISCRE_DIETA, as it belongs to the service.
            DataRow generada = new ConsultaVDietaUnificada().ConsultaGrid(DelDia(dia, codConductor)).Rows.Cast<DataRow>().Single();
            Assert.Equal(30m, generada["IMPORTE"]);
            Assert.Equal("SERV_DISCRE_DIETA", generada["TIPO_DIETA"]);
        }

        [Fact]
        public void SegunPasajeros_ElPrecioDeSuNumeroDePlazasSoloALosConductoresMarcados()
        {
            // Frm_Dieta_AsignacionMasiva2's "by passengers" (Dieta.GenerarDietas_Sierra): the ticked drivers' services of the day get the price
            // their tariff service sets for their number of seats (TarifaDietaPasajero, Frm_Tarifa), once
            var dia = new DateTime(2031, 3, 4);
            int marcado = NuevoConductor(), otro = NuevoConductor();
            var concepto = new DietaConcepto { COD_DIETA_CONCEPTO = new ConsultaDietaConcepto().RecuperaId() + 1, DESCRIPCION = "DIETA PAX" };
            Assert.Equal(1, concepto.Insert());
            int codTarifa = new ConsultaTarifa().RecuperaId() + 1;
            Assert.Equal(1, new Tarifa { COD_TARIFA = codTarifa, DESCRIPCION = "TARIFA PAX", ESTADO = "A" }.Insert());
            // Prices per seat band. The 40-seat services below must take PRECIO_PAX_040 (15), not
            // PRECIO_PAX_002 (12).
            Assert.Equal(1, new TarifaDietaPasajero { COD_TARIFA = codTarifa, COD_TARIFA_TIPO_SERVICIO = 1, COD_TARIFA_SERVICIO = 1, COD_VEHICULO_TIPO = 1, COD_DIETA_CONCEPTO = concepto.COD_DIETA_CONCEPTO, PRECIO_PAX_002 = 12m, PRECIO_PAX_040 = 15m }.Insert());
            // Both drivers get the same 40-seat service with this tariff, so only the list of
            // ticked drivers decides who is paid.
            foreach (int conductor in new[] { marcado, otro })
                Assert.Equal(1, new ServicioDiscrecional { DESCRIPCION = "TAXI", COD_CLIENTE = Entorno.Cliente(), COD_CONDUCTOR_1 = conductor, NUM_PLAZAS = 40, FECHA_SALIDA = dia, HORA_SALIDA = dia, FECHA_LLEGADA = dia, HORA_LLEGADA = dia,
                    TARIFA_COD_TARIFA = codTarifa, TARIFA_COD_TARIFA_TIPO_SERVICIO = 1, TARIFA_COD_TARIFA_SERVICIO = 1, TARIFA_COD_VEHICULO_TIPO = 1 }.Insert());

            // The drivers are passed as text, here one code. The call is run twice to show the
            // allowance is not doubled.
            Assert.True(new Dieta().GenerarDietas_Sierra(dia, Globals.Empresa_Activa, marcado.ToString()));
            Assert.True(new Dieta().GenerarDietas_Sierra(dia, Globals.Empresa_Activa, marcado.ToString()));
            Assert.Equal(15m, new ConsultaVDietaUnificada().ConsultaGrid(DelDia(dia, marcado)).Rows.Cast<DataRow>().Single()["IMPORTE"]);
            // The unticked driver gets nothing even though his service matches the tariff.
            Assert.Equal(0, new ConsultaVDietaUnificada().ConsultaGrid(DelDia(dia, otro)).Rows.Count);
        }

        [Fact]
        public void ResumenConductores_DiasConServicioEImportePorConcepto()
        {
            // Frm_Conductor_ExcelServiciosIncidenciasPorConductor: each driver's services of the period (a service over two days counts both) and,
            // for the concepts with amounts in it, his allowances summed by concept
            var ini = new DateTime(2031, 5, 1);
            int codConductor = NuevoConductor();
            var concepto = new DietaConcepto { COD_DIETA_CONCEPTO = new ConsultaDietaConcepto().RecuperaId() + 1, DESCRIPCION = "CENA RESUMEN" };
            Assert.Equal(1, concepto.Insert());
            // Departs two days after ini and arrives three days after, so the service spans two
            // days.
            Assert.Equal(1, new ServicioDiscrecional { DESCRIPCION = "DOS DIAS", COD_CLIENTE = Entorno.Cliente(), COD_CONDUCTOR_1 = codConductor, FECHA_SALIDA = ini.AddDays(2), HORA_SALIDA = ini, FECHA_LLEGADA = ini.AddDays(3), HORA_LLEGADA = ini }.Insert());
            // Two allowances of the same concept on the same day, 10 and 14.
            foreach (decimal importe in new[] { 10m, 14m })
                Assert.Equal(1, new Dieta { COD_DIETA = new ConsultaDieta().RecuperaId() + 1, COD_EMPRESA = Globals.Empresa_Activa, FECHA_DIETA = ini.AddDays(2), COD_CONDUCTOR = codConductor, COD_DIETA_CONCEPTO = concepto.COD_DIETA_CONCEPTO, CANTIDAD = 1, PRECIO_UNITARIO = importe, IMPORTE = importe }.Insert());
            // One row per driver for the period. For this driver it carries the service's arrival
            // day in FECHA_LLEGADA.
            DataRow servicio = new ConsultaVServUnificada().ConductoresDiasTrabajados_ExcelIncidenciasDietas(ini, ini.AddDays(30)).Rows.Cast<DataRow>().Single(r => Convert.ToInt32(r["COD_CONDUCTOR"]) == codConductor);
            Assert.Equal(ini.AddDays(3), Convert.ToDateTime(servicio["FECHA_LLEGADA"]));
            var dietas = new ConsultaVDietaUnificada();
            // The concepts with amounts for the driver, who is passed as text; one row is
            // expected.
            Assert.Equal("CENA RESUMEN", dietas.ConsultaObtenerDietasConceptoEnUnPeriodo(ini, ini.AddDays(30), codConductor.ToString()).Rows.Cast<DataRow>().Single()["DESCRIPCION"]);
            // The concept columns are given bracketed, and the result has a column with that
            // concept's name holding 10 + 14 = 24.
            Assert.Equal(24m, dietas.ObtenerContadoresPorDietaConceptoEnUnPeriodo(ini, ini.AddDays(30), "[CENA RESUMEN]", codConductor.ToString()).Rows.Cast<DataRow>().Single()["CENA RESUMEN"]);
        }

        [Fact]
        public void Confirmacion_LasPendientesDeSusServiciosHastaConfirmarlasODescartarlas()
        {
            // Frm_Dieta_ConfirmarTOUCH (BtConfirmacionDietas): the allowances pending validation, those of services too (ConsultaDietasPendientesValidar);
            // confirming one (by its row's TIPO_DIETA, COD_SERVICIO, SERIE, ID) clears PENDIENTE_VALIDAR so it reaches the allowances' grid, discarding one deletes it
            var dia = new DateTime(2031, 7, 7);
            int codConductor = NuevoConductor();
            var servicio = new ServicioDiscrecional { DESCRIPCION = "CON DIETAS", COD_CLIENTE = Entorno.Cliente(), COD_CONDUCTOR_1 = codConductor, FECHA_SALIDA = dia, HORA_SALIDA = dia, FECHA_LLEGADA = dia, HORA_LLEGADA = dia };
            Assert.Equal(1, servicio.Insert());
            // Two pending allowances of the service, 9 and 11, which are told apart by amount.
            foreach (decimal importe in new[] { 9m, 11m })
                Assert.Equal(1, new ServicioDiscrecionalDietas { COD_SERV_DISCRE = servicio.COD_SERV_DISCRE, SERIE_FACT = servicio.SERIE_FACT, COD_EMPRESA = Globals.Empresa_Activa, FECHA_DIETA = dia, COD_CONDUCTOR = codConductor, CANTIDAD = 1, PRECIO_UNITARIO = importe, IMPORTE = importe, PENDIENTE_VALIDAR = true }.Insert());
            // Pending rows narrowed to this driver. The pattern check also skips rows whose
            // COD_CONDUCTOR is not an int, such as DBNull.
            Func<DataRow[]> pendientes = () => new ConsultaVDietaUnificada().ConsultaDietasPendientesValidar().Rows.Cast<DataRow>().Where(r => r["COD_CONDUCTOR"] is int c && c == codConductor).ToArray();
            DataRow[] filas = pendientes();
            // Both come through the unified view typed as service allowances.
            Assert.Equal(new[] { "SERV_DISCRE_DIETA", "SERV_DISCRE_DIETA" }, filas.Select(r => r["TIPO_DIETA"]));
            Assert.Equal("CON DIETAS", filas[0]["DESC_SERVICIO"]);
            // Finds the row by its amount and loads the service allowance by the three keys taken
            // from that row: COD_SERVICIO, SERIE and ID.
            Func<decimal, ServicioDiscrecionalDietas> ficha = importe => filas.Where(r => Convert.ToDecimal(r["IMPORTE"]) == importe)
                .Select(r => new ConsultaServicioDiscrecionalDietas().CargarFicha(Convert.ToInt32(r["COD_SERVICIO"]), Convert.ToString(r["SERIE"]), Convert.ToInt32(r["ID"]))).Single();
            ServicioDiscrecionalDietas confirmada = ficha(9m);
            confirmada.PENDIENTE_VALIDAR = false;
            Assert.Equal(1, confirmada.Update());
            // Discarding deletes the 11 outright.
            Assert.Equal(1, ficha(11m).Delete());
            // None is left pending: one is validated and one is gone.
            Assert.Empty(pendientes());
            // Only the confirmed 9 shows in the day's grid.
            Assert.Equal(9m, Convert.ToDecimal(new ConsultaVDietaUnificada().ConsultaGrid(DelDia(dia, codConductor)).Rows.Cast<DataRow>().Single()["IMPORTE"]));
        }

        [Fact]
        public void Confirmacion_UnaPendienteSinServicioSeAbre()
        {
            // Frm_Dieta_ConfirmarTOUCH (BtConfirmacionDietas): a pending allowance of the driver's own (no service, COD_SERVICIO 0 in V_DIETA_UNIFICADA)
            // is clicked and double-clicked open (Frm_Dieta)
            if (!new ConsultaUsuarioMantenimiento().ExisteRelacion(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.DIETAS))
                new UsuarioPermiso { COD_USUARIO = Globals.LoggedUserID, COD_MANTENIMIENTO = (int)UsuarioMantenimiento.PERMISO.DIETAS }.Insert();
            int codConductor = NuevoConductor();
            // No concept and no service: a pending allowance of the driver's own.
            var dieta = new Dieta { COD_DIETA = new ConsultaDieta().RecuperaId() + 1, COD_EMPRESA = Globals.Empresa_Activa, FECHA_DIETA = new DateTime(2031, 8, 8), COD_CONDUCTOR = codConductor, CANTIDAD = 1, PRECIO_UNITARIO = 12m, IMPORTE = 12m, PENDIENTE_VALIDAR = true };
            Assert.Equal(1, dieta.Insert());
            using (var f = Pantallas.Abrir(new Capa_Presentacion.Modulos.Dietas.Frm_Dieta_ConfirmarTOUCH()))
            {
                var grid = Pantallas.Campo<DevExpress.XtraGrid.GridControl>(f, "GridDietas");
                var vista = (DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView;
                // Finds its grid row by TIPO_DIETA DIETA and an ID equal to the allowance's code.
                // Single fails on none or several.
                int fila = Enumerable.Range(0, vista.RowCount).Single(i => (string)vista.GetRowCellValue(i, "TIPO_DIETA") == "DIETA" && Convert.ToInt32(vista.GetRowCellValue(i, "ID")) == dieta.COD_DIETA);
                // Dialogo is expected to hand back the Frm_Dieta opened by double-clicking that
                // row.
                Assert.NotNull(Pantallas.Dialogo<Capa_Presentacion.Modulos.Dietas.Frm_Dieta>(() => Pantallas.DobleClic(grid, fila)));
            }
            // Removes the allowance so the pending list does not keep it.
            Assert.Equal(1, dieta.Delete());
        }

        /// <summary>
        /// Compares the PERIODO_2 caption with the translation of tPeriodoFinal, so the check holds
        /// in whatever language Traducir returns.
        /// </summary>
        [Fact]
        public void ConsultaLiquidaciones_ElPeriodoFinalConSuTitulo()
        {
            // Frm_DietaLiquidacion_Grid (BtDietasConsultaLiquidaciones): the period's end column was titled tPeriodoInicial, as its start
            using (var f = Pantallas.Abrir(new Capa_Presentacion.Modulos.Dietas.Frm_DietaLiquidacion_Grid()))
                Assert.Equal(Capa_Presentacion.Utiles.Utilidades.Traducir("tPeriodoFinal"), Pantallas.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(f, "gvConsulta").Columns["PERIODO_2"].Caption);
        }

        [Fact]
        public void Horas_SieteMesesConUnDiaCortoDanSuTotalYSusHorasDeMenos()
        {
            // Frm_Dieta_Horas (compensating overtime): seven months fill more rows than the sheet's first 2200, and a day of 7:30 against 8 hours gives -00:30
            int codConductor = NuevoConductor();
            var dia = new DateTime(2032, 3, 10);
            // A single working day with one shift from 8:00 to 15:30, which is 7.5 hours.
            Assert.Equal(1, new ConductorJornada { COD_CONDUCTOR = codConductor, FECHA_JORNADA = dia, TURNO_1_INI = dia.AddHours(8), TURNO_1_FIN = dia.AddHours(15.5) }.Insert());
            using (var f = Pantallas.Abrir(new Capa_Presentacion.Modulos.Dietas.Frm_Dieta_Horas()))
            {
                // Compensation is ticked and the driver set first. The dates are set last, inside
                // Dialogo, so that any message box raised while they change is caught.
                Pantallas.Campo<DevExpress.XtraEditors.CheckEdit>(f, "ChkCompensarHorasExtra").Checked = true;
                Pantallas.Campo<DevExpress.XtraEditors.TextEdit>(f, "TxtCodConductor").Text = codConductor.ToString();
                var error = Pantallas.Dialogo<Capa_Presentacion.UserControls.Uc_MessageBox>(() =>
                {
                    Pantallas.Campo<DevExpress.XtraEditors.DateEdit>(f, "TxtFechaIni").DateTime = new DateTime(2032, 1, 1);
                    Pantallas.Campo<DevExpress.XtraEditors.DateEdit>(f, "TxtFechaFin").DateTime = new DateTime(2032, 7, 31);
                });
                // No message box was shown for the seven-month period.
                Assert.Null(error);
                Assert.Equal("07:30", Pantallas.Campo<DevExpress.XtraEditors.TextEdit>(f, "TxtTotalHorasJornada").Text);
                // 7:30 worked against the expected 8 leaves -00:30. The sign marks hours short.
                Assert.Equal("-00:30", Pantallas.Campo<DevExpress.XtraEditors.TextEdit>(f, "TxtTotalHorasExtra").Text);
            }
        }

        /// <summary>
        /// Counts the driver's allowances carrying the given settlement number. Rows with a null
        /// NUM_LIQUIDACION fail the int pattern and are not counted.
        /// </summary>
        static int Liquidadas(int codConductor, int numLiquidacion) =>
            new ConsultaDieta().ConsultaGrid(new Dictionary<string, object> { { "COD_CONDUCTOR", codConductor } }).Rows.Cast<DataRow>().Count(r => r["NUM_LIQUIDACION"] is int n && n == numLiquidacion);
    }
}
