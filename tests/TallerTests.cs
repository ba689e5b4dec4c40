/*
 * These xUnit tests drive the workshop's business classes and several of its forms against a
 * shared database. The "BD" collection keeps them from running in parallel with other tests in
 * that collection. Each test creates its own rows, usually taking a code one past what the
 * matching RecuperaId returns, and expects every Insert, Update and Delete to report 1. It then
 * reads the rows back through the Consulta classes. Form tests open a window with Pantallas.Abrir,
 * find controls by field name, press buttons, and use Pantallas.Dialogo to handle the modal window
 * an action raises. Entorno.Mantenimiento and Entorno.Sql cover generic maintenance checks and raw
 * inserts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Capa_Negocio;
using Xunit;

namespace Tests
{
    /// <summary>Workshop: orders (BtTallerPartesTrabajo), articles and their families (BtTallerArticulos, BtFamiliaArticulos), operations (BtTallerOperaciones),
    /// labour (BtTallerManosDeObra), maintenance plans (BtTallerMantenimientos), revisions (BtTallerRevisiones), visual checks and their types (BtTallerRevisionesVisuales, barButtonItem12),
    /// refuellings (BtTallerRepostajes), orders to suppliers (BtPedidos), the vehicles' day (BtTallerDietario).</summary>
    [Collection("BD")]
    public class TallerTests
    {
        /// <summary>
        /// This is a fixed day, so dates written and compared stay the same from run to run. Only
        /// the alarm test's FALTAN check also depends on today's date.
        /// </summary>
        static readonly DateTime Dia = new DateTime(2026, 4, 6);

        [Fact]
        public void OrdenTaller_AltaListadoModificacionYBaja()
        {
            // Frm_TallerOrdenTrabajo: next code, Insert, Update; Frm_TallerOrdenTrabajo_Grid.CargarDatos; its delete
            var vehiculo = new Vehiculo { COD_VEHICULO = new ConsultaVehiculo().RecuperaId() + 1, MATRICULA = "7701TLL", TIPO = "P", ESTADO = "A", COD_EMPRESA = Globals.Empresa_Activa };
            // The vehicle gets a fresh code and plate, so the order's grid row can be picked out
            // and checked by that plate.
            Assert.Equal(1, vehiculo.Insert());
            var consulta = new ConsultaTallerOrdenTrabajo();
            var orden = new TallerOrdenTrabajo { COD_TALLER_ORDEN_TRABAJO = consulta.RecuperaId() + 1, COD_VEHICULO = vehiculo.COD_VEHICULO, FECHA_ENTRADA = Dia, ESTADO = "A", TIPO_TALLER = "I", PRIORIDAD = "N", OBSERVACIONES = "FRENOS" };
            Assert.Equal(1, orden.Insert());
            // Filtering on this test's vehicle keeps orders already in the shared database out of
            // the count and the grid.
            var filtros = new Dictionary<string, object> { { "COD_VEHICULO", vehiculo.COD_VEHICULO } };
            Assert.Equal(1, consulta.Contar(filtros));
            // The arguments are the filters, the sort column and direction, then a start of 0 and
            // 50 rows. The plate is only stored on the vehicle, so finding it on the order row
            // shows the grid query brings it from the vehicle.
            Assert.Equal("7701TLL", consulta.ConsultaGrid(filtros, "COD_TALLER_ORDEN_TRABAJO", "DESC", 0, 50).Rows[0]["MATRICULA"]);

            orden.ESTADO = "C";
            Assert.Equal(1, orden.Update());
            Assert.Equal("C", consulta.CargarFicha(orden.COD_TALLER_ORDEN_TRABAJO).ESTADO);
            // An operation line is added before the delete, so the last assertion can show that
            // deleting the order takes its operations with it.
            Assert.Equal(1, new TallerOrdenTrabajoOperacion { COD_TALLER_ORDEN_TRABAJO = orden.COD_TALLER_ORDEN_TRABAJO, DESCRIPCION = "PASTILLAS" }.Insert());
            Assert.Equal(1, orden.Delete());
            Assert.Equal(0, consulta.Contar(filtros));
            // RecuperaId for the order's operations gives 0 once no operation row is left for that
            // order.
            Assert.Equal(0, new ConsultaTallerOrdenTrabajoOperacion().RecuperaId(orden.COD_TALLER_ORDEN_TRABAJO));
        }

        [Fact]
        public void OrdenTaller_ElCierreQueNoSeGuardaSeAvisa()
        {
            // Frm_TallerOrdenTrabajo (BtCerrarParte → accept) with the leaving kms typed as 9999999999 (the ten digits its box takes, beyond a whole number): the close is rolled back, and the form closed saying nothing
            var vehiculo = new Vehiculo { COD_VEHICULO = new ConsultaVehiculo().RecuperaId() + 1, MATRICULA = "7701CRR", TIPO = "P", ESTADO = "A", COD_EMPRESA = Globals.Empresa_Activa };
            Assert.Equal(1, vehiculo.Insert());
            var orden = new TallerOrdenTrabajo { COD_TALLER_ORDEN_TRABAJO = new ConsultaTallerOrdenTrabajo().RecuperaId() + 1, COD_VEHICULO = vehiculo.COD_VEHICULO, FECHA_ENTRADA = Dia, ESTADO = "A", TIPO_TALLER = "I", PRIORIDAD = "N", OBSERVACIONES = "EMBRAGUE" };
            Assert.Equal(1, orden.Insert());
            // The form is opened on the order just inserted, which is in state "A".
            using (var f = Pantallas.Abrir(new Capa_Presentacion.Modulos.Taller.Frm_TallerOrdenTrabajo(orden.COD_TALLER_ORDEN_TRABAJO)))
            {
                // Pressing BtCerrarParte comes before filling the close date, time and kilometres
                // boxes.
                Pantallas.Pulsar(Pantallas.Campo<System.Windows.Forms.Control>(f, "BtCerrarParte"));
                Pantallas.Campo<DevExpress.XtraEditors.DateEdit>(f, "TxtFehcaCerrarParte").DateTime = Dia.AddDays(1);
                Pantallas.Campo<System.Windows.Forms.Control>(f, "TxtHoraCerrarParte").Text = "12:00";
                // Ten nines is more than an Int32 holds, which is what makes the close fail when
                // it is saved.
                Pantallas.Campo<System.Windows.Forms.Control>(f, "TxtKmsCerrarParte").Text = "9999999999";
                // Dialogo returns the Uc_MessageBox raised while accepting. NotNull therefore
                // requires the user to be told, not a silent close.
                Assert.NotNull(Pantallas.Dialogo<Capa_Presentacion.UserControls.Uc_MessageBox>(() => Pantallas.Pulsar(Pantallas.Campo<System.Windows.Forms.Control>(f, "BtAceptarCerrarParte"))));
            }
            // The state read back is still "A", so none of the failed close was kept.
            Assert.Equal("A", new ConsultaTallerOrdenTrabajo().CargarFicha(orden.COD_TALLER_ORDEN_TRABAJO).ESTADO);
        }

        [Fact]
        public void OrdenTaller_ElPrecioTecleadoSeConservaAlVolverAlCodigoDelArticulo()
        {
            // Frm_TallerOrdenTrabajoArticulo (an order's material → new): the article's code taken, the unit price typed; leaving the code again keeps that price
            var articulo = new TallerArticulo { COD_ARTICULO = new ConsultaTallerArticulo().RecuperaId() + 1, DESCRIPCION = "LIQUIDO DE FRENOS" };
            Assert.Equal(1, articulo.Insert());
            // The argument 1 is passed to the form as it stands; no order row is created for it
            // here.
            using (var f = Pantallas.Abrir(new Capa_Presentacion.Modulos.Taller.Frm_TallerOrdenTrabajoArticulo(1)))
            {
                var codigo = Pantallas.Campo<System.Windows.Forms.Control>(f, "TxtCodigo");
                var precio = Pantallas.Campo<System.Windows.Forms.Control>(f, "TxtImporteUnidad");
                // OnLeave is protected, so reflection calls it on the code box. That raises the
                // same Leave handling as focus moving away, without needing a real focus change.
                Action salir = () => typeof(System.Windows.Forms.Control).GetMethod("OnLeave", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(codigo, new object[] { EventArgs.Empty });
                codigo.Text = articulo.COD_ARTICULO.ToString();
                // The first leave loads the article found by the typed code.
                salir();
                precio.Text = "12";
                // The second leave has the same code in the box; the assertion below requires it
                // not to overwrite the typed 12.
                salir();
                // Convert.ToDecimal lets the box's text match however the form formats the number.
                Assert.Equal(12m, Convert.ToDecimal(precio.Text));
            }
        }

        [Fact]
        public void IngresosVsGastosDelVehiculo_MaterialYManoDeObraDeLaOrden()
        {
            // Frm_Vehiculo_IngresosVSGastos: the workshop rows of the month sum an order's article lines (material) and mechanics' lines (labour) once each
            var vehiculo = new Vehiculo { COD_VEHICULO = new ConsultaVehiculo().RecuperaId() + 1, MATRICULA = "7701ING", TIPO = "P", ESTADO = "A", COD_EMPRESA = Globals.Empresa_Activa };
            Assert.Equal(1, vehiculo.Insert());
            var consulta = new ConsultaTallerOrdenTrabajo();
            var orden = new TallerOrdenTrabajo { COD_TALLER_ORDEN_TRABAJO = consulta.RecuperaId() + 1, COD_VEHICULO = vehiculo.COD_VEHICULO, FECHA_ENTRADA = Dia, ESTADO = "A", TIPO_TALLER = "I", PRIORIDAD = "N", OBSERVACIONES = "REVISION" };
            Assert.Equal(1, orden.Insert());
            // Two material lines come to 30 + 10 = 40, and two mechanic lines come to 50 + 20 =
            // 70. @P0 is the order code, passed as the following argument.
            Entorno.Sql("INSERT INTO TALLER_ORDEN_TRABAJO_ARTICULO (ID_COMPANY, COD_TALLER_ORDEN_TRABAJO, ID_MATERIAL, DESCRIPCION, UNIDADES, IMPORTE, TOTAL) VALUES (@ID_COMPANY, @P0, 1, 'ACEITE', 1, 30, 30), (@ID_COMPANY, @P0, 2, 'FILTRO', 1, 10, 10);"
                + "INSERT INTO TALLER_ORDEN_TRABAJO_OPERARIO (ID_COMPANY, COD_TALLER_ORDEN_TRABAJO, ID_REGISTRO, NOMBRE, IMPORTE_TOTAL) VALUES (@ID_COMPANY, @P0, 1, 'OFICIAL', 50), (@ID_COMPANY, @P0, 2, 'AYUDANTE', 20);", orden.COD_TALLER_ORDEN_TRABAJO);
            // The period is just Dia to Dia, and Single requires exactly one row for the vehicle.
            DataRow mes = consulta.ConsultaIngresosVsGastosMecanicosYMaterial(Globals.Empresa_Activa, Dia, Dia, vehiculo.COD_VEHICULO).Rows.Cast<DataRow>().Single();
            // A join that multiplied the 2 article rows by the 2 mechanic rows would give 80 and
            // 140. The expected 40 and 70 count each line once.
            Assert.Equal(new[] { 40m, 70m }, new[] { Convert.ToDecimal(mes["TOTAL_MATERIAL"]), Convert.ToDecimal(mes["TOTAL_MECANICO"]) });
        }

        /// <summary>
        /// Entorno.Mantenimiento receives the new family, its key column, a grid loader, the field
        /// to change (DESCRIPCION → "ACEITES") and a loader by key.
        /// </summary>
        [Fact]
        public void FamiliaDeArticulos() => Entorno.Mantenimiento(new TallerArticuloFamilia { COD_TALLER_ARTICULO_FAMILIA = new ConsultaTallerArticuloFamilia().RecuperaId() + 1, DESCRIPCION = "FILTROS" },
            "COD_TALLER_ARTICULO_FAMILIA", () => new ConsultaTallerArticuloFamilia().CargarGrid(), "DESCRIPCION", "ACEITES", k => new ConsultaTallerArticuloFamilia().CargarFicha((int)k));

        /// <summary>
        /// The family is inserted first, so the article's COD_ARTICULO_FAMILIA points at a row that
        /// exists.
        /// </summary>
        [Fact]
        public void Articulo()
        {
            // Frm_TallerArticulo over Frm_TallerArticulo_Grid (Contar and the paged grid)
            var familia = new TallerArticuloFamilia { COD_TALLER_ARTICULO_FAMILIA = new ConsultaTallerArticuloFamilia().RecuperaId() + 1, DESCRIPCION = "RUEDAS" };
            // Insert must report 1 before the article can use this family code.
            Assert.Equal(1, familia.Insert());
            // An empty filter means the grid below lists all articles, sorted by code, up to 1000
            // rows.
            var filtros = new Dictionary<string, object>();
            // The change under test is STOCK_REAL from unset to 10. The article is reloaded by key
            // through CargarFicha.
            Entorno.Mantenimiento(new TallerArticulo { COD_ARTICULO = new ConsultaTallerArticulo().RecuperaId() + 1, COD_ARTICULO_FAMILIA = familia.COD_TALLER_ARTICULO_FAMILIA, DESCRIPCION = "NEUMATICO", STOCK_MINIMO = 4 },
                "COD_ARTICULO", () => new ConsultaTallerArticulo().ConsultaGrid(filtros, "COD_ARTICULO", "ASC", 0, 1000), "STOCK_REAL", 10m, k => new ConsultaTallerArticulo().CargarFicha((int)k));
        }

        /// <summary>
        /// The operation is created with TIEMPO_HORA 1; Mantenimiento then changes TIEMPO_MIN to 30
        /// and reloads it by code.
        /// </summary>
        [Fact]
        public void Operacion() => Entorno.Mantenimiento(new TallerOperacion { COD_TALLER_OPERACION = new ConsultaTallerOperacion().RecuperaId() + 1, DESCRIPCION = "CAMBIO DE ACEITE", TIEMPO_HORA = 1 },
            "COD_TALLER_OPERACION", () => new ConsultaTallerOperacion().ConsultaGrid(new Dictionary<string, object>(), "COD_TALLER_OPERACION", "ASC", 0, 1000), "TIEMPO_MIN", 30, k => new ConsultaTallerOperacion().CargarFicha((int)k));

        /// <summary>
        /// The labour rate 40 is changed to 45, and the row is read back from CargarGrid and
        /// CargarFicha.
        /// </summary>
        [Fact]
        public void ManoDeObra() => Entorno.Mantenimiento(new TallerManoObra { COD_MANO_OBRA = new ConsultaTallerManoObra().RecuperaId() + 1, DESCRIPCION = "OFICIAL", IMPORTE = 40m },
            "COD_MANO_OBRA", () => new ConsultaTallerManoObra().CargarGrid(), "IMPORTE", 45m, k => new ConsultaTallerManoObra().CargarFicha((int)k));

        /// <summary>
        /// This test opens the new-entry dialog before the other entry is saved, so the two compete
        /// for the next free code.
        /// </summary>
        [Fact]
        public void ManoDeObra_LaNuevaSeGuardaAunqueOtraSeHayaDadoDeAltaMientras()
        {
            // Frm_TallerManoObra (BtTallerManosDeObra → new): another entry saved while the dialog is open; accepting still saves this one, under the next free code
            using (var f = Pantallas.Abrir(new Capa_Presentacion.Modulos.Taller.Frm_TallerManoObra()))
            {
                // This insert takes the next free code while the dialog is open. A dialog that
                // reserved that same code on opening would collide with it.
                Assert.Equal(1, new TallerManoObra { COD_MANO_OBRA = new ConsultaTallerManoObra().RecuperaId() + 1, DESCRIPCION = "DE OTRA VENTANA", IMPORTE = 30m }.Insert());
                Pantallas.Campo<System.Windows.Forms.Control>(f, "TxtDescripcion").Text = "PEON";
                Pantallas.Campo<System.Windows.Forms.Control>(f, "TxtImporte").Text = "20";
                // Accepting raises a message box, which Dialogo handles; the test goes on whatever
                // it says.
                Pantallas.Dialogo<Capa_Presentacion.UserControls.Uc_MessageBox>(() => Pantallas.Pulsar(Pantallas.Campo<System.Windows.Forms.Control>(f, "BtAceptar")));
                // iUltimoIdInsertado is the code the form saved under. Reading "PEON" there shows
                // this entry was written under its own code.
                Assert.Equal("PEON", new ConsultaTallerManoObra().CargarFicha(f.iUltimoIdInsertado).DESCRIPCION);
            }
        }

        /// <summary>
        /// No code is set. Insert numbers the plan, and Mantenimiento is told
        /// COD_TALLER_MANTENIMIENTO is its key. INTERVALO_KMS_PRO goes from 30000 to 40000.
        /// </summary>
        [Fact]
        public void Mantenimiento() => Entorno.Mantenimiento(new TallerMantenimiento { DESCRIPCION = "REVISION 30000", INTERVALO_KMS = true, INTERVALO_KMS_PRO = 30000 },
            "COD_TALLER_MANTENIMIENTO", () => new ConsultaTallerMantenimiento().CargarGrid(), "INTERVALO_KMS_PRO", 40000, k => new ConsultaTallerMantenimiento().CargarFicha((int)k));

        [Fact]
        public void Repostaje_AltaListadoYBaja()
        {
            // Frm_VehiculoRepostaje: Insert numbers the refuelling (within the company); Frm_VehiculoRepostaje_Grid counts and lists it; its delete
            var vehiculo = new Vehiculo { COD_VEHICULO = new ConsultaVehiculo().RecuperaId() + 1, MATRICULA = "7701RPS", TIPO = "P", ESTADO = "A", COD_EMPRESA = Globals.Empresa_Activa };
            Assert.Equal(1, vehiculo.Insert());
            // No refuelling code is set, because Insert numbers it. HORA is a full DateTime, here
            // 07:00 on Dia.
            var repostaje = new VehiculoRepostaje { COD_VEHICULO = vehiculo.COD_VEHICULO, FECHA = Dia, HORA = Dia.AddHours(7), KMS = 120000, LITROS = 300m, IMPORTE = 450m, DEPOSITO_LLENO = true };
            Assert.Equal(1, repostaje.Insert());
            var consulta = new ConsultaVehiculoRepostaje();
            var filtros = new Dictionary<string, object> { { "COD_VEHICULO", vehiculo.COD_VEHICULO } };
            Assert.Equal(1, consulta.ContarVehiculoRepostajes(filtros));
            // The sort is passed as a whole SQL fragment with an empty direction. CONVERT style
            // 108 yields hh:mi:ss, cut to hh:mi by NVARCHAR(5).
            Assert.Equal(300m, consulta.ConsultaGrid(filtros, "VR.FECHA DESC, CONVERT(NVARCHAR(5), VR.HORA, 108)", "", 0, 50).Rows[0]["LITROS"]);
            Assert.Equal(1, repostaje.Delete());
            Assert.Equal(0, consulta.ContarVehiculoRepostajes(filtros));
        }

        [Fact]
        public void Revision_PendienteHastaRealizarla()
        {
            // Frm_VehiculoRevision: a vehicle's revision of a maintenance plan (numbered per vehicle); Frm_VehiculoRevision_Grid filters done / pending
            var vehiculo = new Vehiculo { COD_VEHICULO = new ConsultaVehiculo().RecuperaId() + 1, MATRICULA = "7701REV", TIPO = "P", ESTADO = "A", COD_EMPRESA = Globals.Empresa_Activa };
            Assert.Equal(1, vehiculo.Insert());
            // The plan has no interval set and is numbered by Insert; its code is read from plan
            // afterwards.
            var plan = new TallerMantenimiento { DESCRIPCION = "ITV" };
            Assert.Equal(1, plan.Insert());
            // The warning day is Dia and the revision day ten days later; REALIZADO is left unset,
            // so the revision starts as pending.
            var revision = new VehiculoRevision { COD_VEHICULO = vehiculo.COD_VEHICULO, COD_TALLER_MANTENIMIENTO = plan.COD_TALLER_MANTENIMIENTO, FECHA_AVISO = Dia, FECHA_REVISION = Dia.AddDays(10) };
            Assert.Equal(1, revision.Insert());
            var consulta = new ConsultaVehiculoRevision();
            // The grid's REALIZADO filter takes "N" for pending and "S" for done.
            var pendientes = new Dictionary<string, object> { { "COD_VEHICULO", vehiculo.COD_VEHICULO }, { "REALIZADO", "N" } };
            var realizadas = new Dictionary<string, object> { { "COD_VEHICULO", vehiculo.COD_VEHICULO }, { "REALIZADO", "S" } };
            Assert.Equal(1, consulta.Contar(pendientes));
            // MANTENIMIENTO holds the plan's description, so the grid brings it over from the
            // plan.
            Assert.Equal("ITV", consulta.ConsultaGrid(pendientes, "MANTENIMIENTO", "", 0, 50).Rows[0]["MANTENIMIENTO"]);
            Assert.Equal(0, consulta.Contar(realizadas));
            // Frm_Alarmas_Revisiones (BtTallerAvisos): the pending revision whose warning day has come, with the days left
            Func<DataRow[]> avisos = () => new AlarmasVehiculo().CargarAlarmasComponentesVehiculos().Rows.Cast<DataRow>().Where(r => Convert.ToInt32(r["COD_VEHICULO"]) == vehiculo.COD_VEHICULO).ToArray();
            DataRow aviso = avisos().Single();
            Assert.Equal("ITV", aviso["MANTENIMIENTO_DESCRIPCION"]);
            // FALTAN counts the days from today to the warning day (Dia), not to the revision day.
            // If today were 1 April 2026, it would be 5; after Dia it turns negative.
            Assert.Equal((Dia - DateTime.Today).Days, Convert.ToInt32(aviso["FALTAN"]));

            // Marking the revision done must take it out of the alarms and move it from the
            // pending count to the done count.
            revision.REALIZADO = true;
            Assert.Equal(1, revision.Update());
            Assert.Empty(avisos());
            Assert.Equal(0, consulta.Contar(pendientes));
            Assert.Equal(1, consulta.Contar(realizadas));
            // The revision is deleted at the end; the vehicle and plan stay in the database.
            Assert.Equal(1, revision.Delete());
        }


        [Fact]
        public void AvisoDeRevisionPorKilometros_MuestraLosKilometrosQueFaltan()
        {
            // Frm_Alarmas_Revisiones (BtTallerAvisos): a revision of a plan by kilometres (Frm_TallerMantenimiento's INTERVALO_KMS) shows its due, current and remaining kilometres
            var vehiculo = new Vehiculo { COD_VEHICULO = new ConsultaVehiculo().RecuperaId() + 1, MATRICULA = "7701KMS", TIPO = "P", ESTADO = "A", COD_EMPRESA = Globals.Empresa_Activa };
            Assert.Equal(1, vehiculo.Insert());
            // A mileage reading of 120500 on Dia becomes the vehicle's current kilometres. @P0 and
            // @P1 are the vehicle code and Dia.
            Entorno.Sql("INSERT INTO VEHICULO_KILOMETRAJE (ID_COMPANY, COD_VEHICULO, FECHA_HORA, KMS) VALUES (@ID_COMPANY, @P0, @P1, 120500)", vehiculo.COD_VEHICULO, Dia);
            var plan = new TallerMantenimiento { DESCRIPCION = "ACEITE", INTERVALO_KMS = true, INTERVALO_KMS_PRO = 30000 };
            Assert.Equal(1, plan.Insert());
            // The revision is due at 121000 and warns from 120000. The reading of 120500 is past
            // the warning, so the revision shows among the alarms.
            Assert.Equal(1, new VehiculoRevision { COD_VEHICULO = vehiculo.COD_VEHICULO, COD_TALLER_MANTENIMIENTO = plan.COD_TALLER_MANTENIMIENTO, KMS_REVISION = 121000, KMS_AVISO = 120000 }.Insert());
            using (var frm = Pantallas.Abrir(new Capa_Presentacion.Modulos.Alarmas.Frm_Alarmas_Revisiones()))
            {
                var vista = Pantallas.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "gvAlarmas");
                // Single requires exactly one alarm row for this vehicle among all the rows the
                // grid view shows.
                int fila = Enumerable.Range(0, vista.RowCount).Single(f => Convert.ToInt32(vista.GetRowCellValue(f, "COD_VEHICULO")) == vehiculo.COD_VEHICULO);
                // Due kilometres are shown as text with a dot between thousands, while current
                // kilometres are not. The remaining figure is 121000 − 120500 = 500.
                Assert.Equal(new[] { "tKilometros", "121.000", "120500", "500" }, new[] { "INTERVALO_DISPLAY", "REVISION", "ACTUAL", "FALTAN" }.Select(c => Convert.ToString(vista.GetRowCellValue(fila, c))));
            }
        }

        [Fact]
        public void AvisoDeRevision_TraspasadoATallerUnaSolaVez()
        {
            // Frm_Alarma_Vehiculo (Frm_Vehiculo_Grid's alarms): the ticked component revision becomes one work order (BtTrasapasarATaller); pressing it again makes no second one
            var vehiculo = new Vehiculo { COD_VEHICULO = new ConsultaVehiculo().RecuperaId() + 1, MATRICULA = "7701OTR", TIPO = "P", ESTADO = "A", COD_EMPRESA = Globals.Empresa_Activa };
            Assert.Equal(1, vehiculo.Insert());
            var plan = new TallerMantenimiento { DESCRIPCION = "CORREA" };
            Assert.Equal(1, plan.Insert());
            Assert.Equal(1, new VehiculoRevision { COD_VEHICULO = vehiculo.COD_VEHICULO, COD_TALLER_MANTENIMIENTO = plan.COD_TALLER_MANTENIMIENTO, FECHA_AVISO = Dia, FECHA_REVISION = Dia.AddDays(10) }.Insert());
            using (var frm = Pantallas.Abrir(new Capa_Presentacion.Modulos.Alarmas.Frm_Alarma_Vehiculo()))
            {
                // The grid's DataSource is cast to a DataTable, so the tick can be set on the data
                // row itself.
                var revisiones = (DataTable)Pantallas.Campo<DevExpress.XtraGrid.GridControl>(frm, "GridAlarmas").DataSource;
                // SELECCIONADO = 1 marks this vehicle's revision as the one to send to the
                // workshop.
                revisiones.Select("COD_VEHICULO = " + vehiculo.COD_VEHICULO).Single()["SELECCIONADO"] = 1;
                var traspasar = Pantallas.Campo<System.Windows.Forms.Control>(frm, "BtTrasapasarATaller");
                // The button is pressed twice, with each message box handled. The count below
                // requires the second press to add no order.
                foreach (int vez in new[] { 1, 2 })
                    Pantallas.Dialogo<Capa_Presentacion.UserControls.Uc_MessageBox>(() => Pantallas.Pulsar(traspasar));
            }
            // Exactly one order must exist for the vehicle after both presses.
            Assert.Equal(1, new ConsultaTallerOrdenTrabajo().Contar(new Dictionary<string, object> { { "COD_VEHICULO", vehiculo.COD_VEHICULO } }));
        }

        [Fact]
        public void Pedido_AltaArticuloListadoYBaja()
        {
            // Frm_TallerPedido: Insert takes the next code, an article line; Frm_TallerPedido_Grid counts and lists it; its delete
            var proveedor = new Proveedor { COD_PROVEEDOR = new ConsultaProveedor().RecuperaId() + 1, NOMBRE = "RECAMBIOS" };
            Assert.Equal(1, proveedor.Insert());
            // The order code is left unset, because Insert assigns it and later lines read it
            // back.
            var pedido = new TallerPedido { FECHA = Dia, COD_PROVEEDOR = proveedor.COD_PROVEEDOR, ESTADO = "P", DESCRIPCION = "FILTROS DE ACEITE", COD_USUARIO = Globals.LoggedUserID };
            Assert.Equal(1, pedido.Insert());
            // Article code 1 is used as a plain value; no article is created for it here.
            Assert.Equal(1, new TallerPedidoArticulo { COD_TALLER_PEDIDO = pedido.COD_TALLER_PEDIDO, COD_ARTICULO = 1, UNIDADES = 12, IMPORTE = 96m }.Insert());
            var consulta = new ConsultaTallerPedido();
            var filtros = new Dictionary<string, object> { { "COD_TALLER_PEDIDO", pedido.COD_TALLER_PEDIDO } };
            Assert.Equal(1, consulta.Contar(filtros));
            Assert.Equal("RECAMBIOS", consulta.ConsultaGrid(filtros, "FECHA", "DESC", 0, 50).Rows[0]["NOMBRE_PROVEEDOR"]);
            // Existe is checked before and after the delete, so the second check shows that
            // deleting the order removes its article lines.
            Assert.True(new ConsultaTallerPedidoArticulo().Existe(pedido.COD_TALLER_PEDIDO, 1));
            Assert.Equal(1, pedido.Delete());
            Assert.Equal(0, consulta.Contar(filtros));
            Assert.False(new ConsultaTallerPedidoArticulo().Existe(pedido.COD_TALLER_PEDIDO, 1));
        }

        [Fact]
        public void Pedido_RecepcionesSumanLoRecibidoYSubenElStock()
        {
            // Frm_TallerPedido_Recepcion: a receipt of part of an order (its line, the supplier's purchase at the order's price, the article's stock raised);
            // Frm_TallerPedido adds up each article's receipts against the units asked
            var proveedor = new Proveedor { COD_PROVEEDOR = new ConsultaProveedor().RecuperaId() + 1, NOMBRE = "RECAMBIOS PARCIALES" };
            Assert.Equal(1, proveedor.Insert());
            var articulo = new TallerArticulo { COD_ARTICULO = new ConsultaTallerArticulo().RecuperaId() + 1, DESCRIPCION = "ESCOBILLAS", STOCK_REAL = 2 };
            Assert.Equal(1, articulo.Insert());
            int cod = articulo.COD_ARTICULO;
            var pedido = new TallerPedido { FECHA = Dia, COD_PROVEEDOR = proveedor.COD_PROVEEDOR, ESTADO = "S", DESCRIPCION = "ESCOBILLAS", COD_USUARIO = Globals.LoggedUserID };
            Assert.Equal(1, pedido.Insert());
            // Ten units are asked at 7 each; the purchase rows below take their unit price from
            // this line.
            Assert.Equal(1, new TallerPedidoArticulo { COD_TALLER_PEDIDO = pedido.COD_TALLER_PEDIDO, COD_ARTICULO = cod, UNIDADES = 10, IMPORTE = 7m }.Insert());
            var stock = new ConsultaTallerArticulo();
            // Each call does a receipt's steps in order: a header numbered within the order, the
            // received line, the supplier purchase at the order's price, and the stock increase.
            // It returns the running total received for the article.
            Func<int, int> recibir = unidades =>
            {
                // The receipt code is one past RecuperaId for this order, so numbering starts
                // again for each order. The delivery note number is "ALB" followed by the units
                // received.
                var recepcion = new TallerPedidoRecepcion { COD_TALLER_PEDIDO = pedido.COD_TALLER_PEDIDO, COD_TALLER_RECEPCION = new ConsultaTallerPedidoRecepcion().RecuperaId(pedido.COD_TALLER_PEDIDO) + 1, FECHA = Dia, NUM_ALBARAN = "ALB" + unidades, COD_EMPRESA = Globals.Empresa_Activa };
                Assert.Equal(1, recepcion.Insert());
                Assert.Equal(1, new TallerPedidoRecepcionArticulos { COD_TALLER_PEDIDO = pedido.COD_TALLER_PEDIDO, COD_TALLER_RECEPCION = recepcion.COD_TALLER_RECEPCION, COD_ARTICULO = cod, UNIDADES_RECIBIDAS = unidades }.Insert());
                // ID_REGISTRO is numbered within the article, and IMPORTE_UNIDAD is read back from
                // the order line, 7.
                Assert.Equal(1, new TallerArticuloProveedor { ID_REGISTRO = new ConsultaTallerArticuloProveedor().RecuperaId(cod) + 1, COD_ARTICULO = cod, COD_PROVEEDOR = proveedor.COD_PROVEEDOR, UNIDADES = unidades, DOCUMENTO = recepcion.NUM_ALBARAN, FECHA_COMPRA = Dia,
                    IMPORTE_UNIDAD = new ConsultaTallerPedidoArticulo().CargarFicha(pedido.COD_TALLER_PEDIDO, cod).IMPORTE }.Insert());
                TallerArticulo ficha = stock.CargarFicha(cod);
                // Stock is read fresh and then increased, so the second receipt adds to the first.
                ficha.STOCK_REAL = stock.ObtenerStock(cod, "STOCK_REAL") + unidades;
                Assert.Equal(1, ficha.Update());
                DataRow fila = new ConsultaTallerPedidoRecepcionArticulos().ConsultaGridTotalRecibidos(pedido.COD_TALLER_PEDIDO).Rows.Cast<DataRow>().Single(r => (int)r["COD_ARTICULO"] == cod);
                // Units asked stay at 10 on every receipt, whatever has arrived.
                Assert.Equal(10, Convert.ToInt32(fila["UNIDADES_SOLICITADAS"]));
                return Convert.ToInt32(fila["TOTAL_UNIDADES_RECIBIDAS"]);
            };
            // The first receipt of 4 leaves 4 received out of 10.
            Assert.Equal(4, recibir(4));
            // Another 6 brings the total to 10, the full amount asked.
            Assert.Equal(10, recibir(6));
            // Stock was 2 to start with, so 2 + 4 + 6 = 12.
            Assert.Equal(12m, stock.ObtenerStock(cod, "STOCK_REAL"));
        }

        [Fact]
        public void RevisionVisual_AltaListadoYCierre()
        {
            // Frm_TallerRevisionVisual (BtTallerRevisionesVisuales): a driver's visual check of a vehicle, by type, on Frm_TallerRevisionVisual_Grid with its state, closed with the actions taken
            var vehiculo = new Vehiculo { COD_VEHICULO = new ConsultaVehiculo().RecuperaId() + 1, MATRICULA = "7701RVV", TIPO = "P", ESTADO = "A", COD_EMPRESA = Globals.Empresa_Activa };
            Assert.Equal(1, vehiculo.Insert());
            var tipo = new TallerRevisionVisualTipo { DESCRIPCION = "LUNAS" };
            // The type is numbered by Insert, and the check points at it through
            // COD_REVISION_TIPO.
            Assert.Equal(1, tipo.Insert());
            var revision = new TallerRevisionVisual { COD_VEHICULO = vehiculo.COD_VEHICULO, COD_REVISION_TIPO = tipo.COD_REVISION_TIPO, FECHA = Dia, ESTADO = "P", NOTAS = "IMPACTO EN LA LUNA" };
            Assert.Equal(1, revision.Insert());
            DataRow fila = new ConsultaTallerRevisionVisual().ConsultaGrid(new Dictionary<string, object> { { "COD_VEHICULO", vehiculo.COD_VEHICULO } }, "FECHA", "DESC", 0, 50).Rows.Cast<DataRow>().Single();
            // ESTADO_DESCRIPCION is the grid's text for state "P", and TIPO comes from the type's
            // description.
            Assert.Equal(new object[] { "IMPACTO EN LA LUNA", "LUNAS", "Pendiente" }, new[] { "NOTAS", "TIPO", "ESTADO_DESCRIPCION" }.Select(c => fila[c]));
            // Closing takes the state "C", a close date two days later and the actions taken, all
            // saved in one Update.
            revision.ESTADO = "C"; revision.CIERRE_FECHA = Dia.AddDays(2); revision.ACCIONES = "LUNA CAMBIADA";
            Assert.Equal(1, revision.Update());
            Assert.Equal("LUNA CAMBIADA", new ConsultaTallerRevisionVisual().CargarFicha(revision.ID_REV_VISUAL).ACCIONES);
            Assert.Equal(1, revision.Delete());
            // After the delete, Existe reports false for the check's own ID_REV_VISUAL.
            Assert.False(new ConsultaTallerRevisionVisual().Existe(revision.ID_REV_VISUAL));
        }

        [Fact]
        public void RevisionVisual_SusDocumentosConSuVehiculoYRevision()
        {
            // the documents of a visual check (Frm_Documento from Frm_TallerRevisionVisual), loaded by CargarGrid with the vehicle and check they belong to
            var documento = new VehiculoRevisionVisualDocumento { COD_VEHICULO = 7701, ID_REV_VISUAL = 7702, DESCRIPCION = "FOTO LUNA", NOMBRE = "luna.jpg", FECHA = Dia, ID_GUID = Guid.NewGuid().ToString() };
            Assert.Equal(1, documento.Insert());
            // CargarGrid is filtered by vehicle and check, and Single requires exactly one
            // document for that pair.
            object cargado = Assert.Single(new ConsultaVehiculoRevisionVisualDocumento().CargarGrid(7701, 7702));
            // IsType requires each loaded item to be a VehiculoRevisionVisualDocumento carrying
            // the check code.
            Assert.Equal(7702, Assert.IsType<VehiculoRevisionVisualDocumento>(cargado).ID_REV_VISUAL);
        }

        [Fact]
        public void DietarioTaller_ServiciosDeCadaVehiculoEnLosDiasQueDuran()
        {
            // Frm_Taller_Dietario: the day's discretionary services (Dietario.ObtenerServiciosDiscrecionales) on their vehicle's row, from their presentation time; anulled ones left out
            var vehiculo = new Vehiculo { COD_VEHICULO = new ConsultaVehiculo().RecuperaId() + 1, MATRICULA = "7701DIE", TIPO = "P", ESTADO = "A", COD_EMPRESA = Globals.Empresa_Activa };
            Assert.Equal(1, vehiculo.Insert());
            // This day is separate from Dia, and only this test writes services on it.
            var dia = new DateTime(2026, 12, 1);
            Func<string, ServicioDiscrecional> servicio = estado =>
            {
                // Presentation is at 7.75 h, which is 07:45; the service leaves at 08:00 and
                // arrives the next day at 20:00.
                var s = new ServicioDiscrecional { DESCRIPCION = "VIAJE DOS DIAS", COD_CLIENTE = Entorno.Cliente(), COD_VEHICULO = vehiculo.COD_VEHICULO, ESTADO = estado, FECHA_SALIDA = dia, HORA_PRESENTACION = dia.AddHours(7.75), HORA_SALIDA = dia.AddHours(8), FECHA_LLEGADA = dia.AddDays(1), HORA_LLEGADA = dia.AddDays(1).AddHours(20) };
                Assert.Equal(1, s.Insert());
                return s;
            };
            // Both services are identical except for the state: null for the active one, "A" for
            // the annulled one.
            ServicioDiscrecional vigente = servicio(null), anulado = servicio("A");
            Func<DateTime, DataRow[]> delDia = d => new Dietario().ObtenerServiciosDiscrecionales(d).Rows.Cast<DataRow>().Where(r => Convert.ToInt32(r["COD_VEHICULO"]) == vehiculo.COD_VEHICULO).ToArray();
            // Single requires just one row on the first day, so the annulled service is left out.
            DataRow fila = delDia(dia).Single();
            // The row's COD_SERV must be the active service's code.
            Assert.Equal(vigente.COD_SERV_DISCRE, Convert.ToInt32(fila["COD_SERV"]));
            // Only the time of day is compared, and it is the presentation time, not the departure
            // time.
            Assert.Equal(new TimeSpan(7, 45, 0), Convert.ToDateTime(fila["HORA_PRESENTACION"]).TimeOfDay);
            // The service still shows on the arrival day.
            Assert.Single(delDia(dia.AddDays(1)));
            // The day after arrival shows nothing.
            Assert.Empty(delDia(dia.AddDays(2)));
        }

        [Fact]
        public void DietarioTaller_LaFechaSeTecleaEntera()
        {
            // Frm_Taller_Dietario (tTaller → BtTallerDietario): "11/12/2026" typed in the day box; "11/1" on the way is a date, whose load shows the wait box, and the rest goes on into the day box
            using (var f = Pantallas.Abrir(new Capa_Presentacion.Modulos.Taller.Frm_Taller_Dietario()))
            {
                var dia = Pantallas.Campo<DevExpress.XtraEditors.DateEdit>(f, "TxtDiaDietario");
                // Focus and select-all put the typed text in place of the box's current date.
                dia.MaskBox.Focus();
                dia.MaskBox.SelectAll();
                // A key is typed only while the box keeps focus. If the wait box takes focus, the
                // remaining characters are lost and the date assertion fails.
                foreach (char c in "11/12/2026") if (dia.MaskBox.Focused) dia.MaskBox.SelectedText = c.ToString();  // the keys go where the focus is
                // The expected date reads the typed text as day/month/year: 11 December 2026.
                Assert.Equal(new DateTime(2026, 12, 11), dia.EditValue);
            }
        }

        /// <summary>BtPedidos → an order: its window takes in the add-article button and the price column, as the controls are scaled to the font.</summary>
        [Fact]
        public void Pedido_LaFichaMuestraEnteraLaPestanaDeArticulos()
        {
            var proveedor = new Proveedor { COD_PROVEEDOR = new ConsultaProveedor().RecuperaId() + 1, NOMBRE = "ELECTRICIDAD" };
            Assert.Equal(1, proveedor.Insert());
            var pedido = new TallerPedido { FECHA = Dia, COD_PROVEEDOR = proveedor.COD_PROVEEDOR, ESTADO = "P", DESCRIPCION = "BOMBILLAS", COD_USUARIO = Globals.LoggedUserID };
            Assert.Equal(1, pedido.Insert());
            // The finally deletes the order even when an assertion fails.
            try
            {
                using (var f = Pantallas.Abrir(new Capa_Presentacion.Modulos.Taller.Frm_TallerPedido(pedido.COD_TALLER_PEDIDO)))
                {
                    var boton = Pantallas.Campo<System.Windows.Forms.Control>(f, "BtAnadirArticulo");
                    // The DataGridView found inside the GridControl is the control actually drawn,
                    // so its columns give what is on screen.
                    var tabla = Pantallas.Campo<DevExpress.XtraGrid.GridControl>(f, "GridArticulos").Controls.OfType<System.Windows.Forms.DataGridView>().Single();
                    // Each column's Tag holds the GridColumn it shows, and IMPORTE is the price
                    // column.
                    var precio = tabla.Columns.Cast<System.Windows.Forms.DataGridViewColumn>().Single(c => ((DevExpress.XtraGrid.Columns.GridColumn)c.Tag).FieldName == "IMPORTE");
                    // The button's rectangle is taken to screen coordinates and back to the
                    // form's, then must lie wholly inside the form's client area.
                    Assert.True(f.ClientRectangle.Contains(f.RectangleToClient(boton.RectangleToScreen(boton.ClientRectangle))));
                    // The same check is made for the price column's visible rectangle, as shown
                    // right now.
                    Assert.True(f.ClientRectangle.Contains(f.RectangleToClient(tabla.RectangleToScreen(tabla.GetColumnDisplayRectangle(precio.Index, false)))));
                }
            }
            finally { pedido.Delete(); }
        }

        /// <summary>BtPedidos → an order → tAnadir: the article added shows its own family in the family column (it showed the article's description).</summary>
        [Fact]
        public void Pedido_ElArticuloAnadidoMuestraSuFamilia()
        {
            var proveedor = new Proveedor { COD_PROVEEDOR = new ConsultaProveedor().RecuperaId() + 1, NOMBRE = "ALUMBRADO" };
            Assert.Equal(1, proveedor.Insert());
            var familia = new TallerArticuloFamilia { COD_TALLER_ARTICULO_FAMILIA = new ConsultaTallerArticuloFamilia().RecuperaId() + 1, DESCRIPCION = "LUCES" };
            // The family is created first, so the article can point at it and the expected text is
            // known.
            Assert.Equal(1, familia.Insert());
            var articulo = new TallerArticulo { COD_ARTICULO = new ConsultaTallerArticulo().RecuperaId() + 1, COD_ARTICULO_FAMILIA = familia.COD_TALLER_ARTICULO_FAMILIA, DESCRIPCION = "BOMBILLA H7" };
            Assert.Equal(1, articulo.Insert());
            var pedido = new TallerPedido { FECHA = Dia, COD_PROVEEDOR = proveedor.COD_PROVEEDOR, ESTADO = "P", DESCRIPCION = "BOMBILLAS H7", COD_USUARIO = Globals.LoggedUserID };
            Assert.Equal(1, pedido.Insert());
            try
            {
                using (var f = Pantallas.Abrir(new Capa_Presentacion.Modulos.Taller.Frm_TallerPedido(pedido.COD_TALLER_PEDIDO)))
                {
                    // Pressing the add button opens Frm_Buscar. The callback sets sCodigo to this
                    // article's code, which is the choice the form then adds.
                    Pantallas.Dialogo<Capa_Presentacion.Comunes.Frm_Buscar>(() => Pantallas.Pulsar(Pantallas.Campo<System.Windows.Forms.Control>(f, "BtAnadirArticulo")), b => b.sCodigo = articulo.COD_ARTICULO.ToString());
                    var vista = (DevExpress.XtraGrid.Views.Grid.GridView)Pantallas.Campo<DevExpress.XtraGrid.GridControl>(f, "GridArticulos").MainView;
                    // The added article is the last row, and its FAMILIA cell must hold the family
                    // description.
                    Assert.Equal("LUCES", vista.GetRowCellValue(vista.RowCount - 1, "FAMILIA"));
                }
            }
            finally { pedido.Delete(); }
        }

        /// <summary>BtPedidos → an order wholly received (state RE, as its receptions leave it), reopened and accepted, keeps its state (the order states lacked S, PR and RE: the combo showed none and the order was saved with no state).</summary>
        [Fact]
        public void Pedido_RecibidoReabiertoYAceptadoConservaSuEstado()
        {
            var proveedor = new Proveedor { COD_PROVEEDOR = new ConsultaProveedor().RecuperaId() + 1, NOMBRE = "NEUMATICOS" };
            Assert.Equal(1, proveedor.Insert());
            // The order is created straight in state "RE" rather than through receptions.
            var pedido = new TallerPedido { FECHA = Dia, COD_PROVEEDOR = proveedor.COD_PROVEEDOR, ESTADO = "RE", DESCRIPCION = "RUEDAS", COD_USUARIO = Globals.LoggedUserID };
            Assert.Equal(1, pedido.Insert());
            // The order is opened and accepted with no change made.
            using (var f = Pantallas.Abrir(new Capa_Presentacion.Modulos.Taller.Frm_TallerPedido(pedido.COD_TALLER_PEDIDO)))
                Pantallas.Pulsar(Pantallas.Campo<System.Windows.Forms.Control>(f, "BtAceptar"));
            // The state read back must still be "RE" after the form's save.
            Assert.Equal("RE", new ConsultaTallerPedido().CargarFicha(pedido.COD_TALLER_PEDIDO).ESTADO);
            Assert.Equal(1, pedido.Delete());
        }
    }
}
