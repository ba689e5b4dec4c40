/*
 * Integration tests for the traffic module. They run against a database shared with the other
 * classes of the "BD" collection; xUnit never runs classes of one collection in parallel. Most
 * tests first store their own rows through the business objects' Insert, taking new codes as a
 * query's RecuperaId() + 1. They then read those rows back through the same Consulta* queries,
 * reports or forms the program uses, and delete what they made. Screens are driven through the
 * Pantallas calls by field name, and Entorno supplies the tests' client, raw SQL against the
 * company and grid lookups. The helpers Vehiculo, DynVar and RutaConParada prepare GPS positions,
 * settings and a route with a stop for several tests.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Capa_Negocio;
using Xunit;

namespace Tests
{
    /// <summary>Traffic: discretionary services (BtDiscrecional), their closing (BtCierreServicios), case files (BtExpedientes), routes (BtRutas),
    /// their regular services (BtServiciosRegulares) created day by day (BtDietario), incidents (BtIncidenciasServicio), route blocks (BtBloques),
    /// regular lines (BtLineasRegular), service states (BtEstadoServicios), closing the drivers' day (BtCerrarJornada).</summary>
    [Collection("BD")]
    public class TraficoTests
    {
        /// <summary>
        /// The base day of most tests, a Monday. Routes with only LUNES = true run on it.
        /// Dia.AddDays(7) is the next Monday and Dia.AddDays(1) a Tuesday on which such routes do
        /// not run. Hours are built as Dia.AddHours(n), so every HORA_* field carries the date as
        /// well as the time of day.
        /// </summary>
        static readonly DateTime Dia = new DateTime(2026, 3, 2);

        [Fact]
        public void Discrecional_AltaListadoModificacionYBaja()
        {
            // Frm_Discrecional saves a ServicioDiscrecional; Frm_Discrecional_Grid.CargarDatos counts it; its delete
            var consulta = new ConsultaServicioDiscrecional();
            // The code is RecuperaId() + 1, read just before the insert, and the series is "A".
            // Both later reads, CargarFicha and the filters, take the pair of code and series.
            // Departure is 09:00 and arrival 18:00 of Dia, the hours holding the date too.
            var servicio = new ServicioDiscrecional { COD_SERV_DISCRE = consulta.RecuperaId() + 1, SERIE_FACT = "A", DESCRIPCION = "EXCURSION", FECHA_SALIDA = Dia, HORA_SALIDA = Dia.AddHours(9), FECHA_LLEGADA = Dia, HORA_LLEGADA = Dia.AddHours(18), NUM_PLAZAS = 50, COD_CLIENTE = Entorno.Cliente() };
            Assert.Equal(1, servicio.Insert());
            // Filtering by series and code narrows the shared table to this one service, whatever
            // else it holds. The count can then be exactly 1 here and exactly 0 after Delete at
            // the end.
            var filtros = new Dictionary<string, object> { { "SerieFact", "A" }, { "Codigo", servicio.COD_SERV_DISCRE } };
            Assert.Equal(1, consulta.ContarServicios(filtros));

            servicio.DESCRIPCION = "EXCURSION MODIFICADA";
            Assert.Equal(1, servicio.Update());
            // CargarFicha reads the row anew by code and series. The assertion therefore sees the
            // text Update wrote, not the value still held in the servicio object.
            Assert.Equal("EXCURSION MODIFICADA", consulta.CargarFicha(servicio.COD_SERV_DISCRE, "A").DESCRIPCION);
            Assert.Equal(1, servicio.Delete());
            Assert.Equal(0, consulta.ContarServicios(filtros));
        }

        [Fact]
        public void Discrecional_UnaListaDeReferenciasSirveParaContarYListar()
        {
            // Counted, then listed with the same filters (as Frm_Discrecional_Grid.CargarDatos does), then counted again: a list of references, or of barcodes as the services' imports give, finds the service each time
            var consulta = new ConsultaServicioDiscrecional();
            // REFERENCIA is "BG-77/1". The loop below passes that same text once as a list of
            // references and once as a list of barcodes, and both are expected to reach this
            // service.
            var servicio = new ServicioDiscrecional { COD_SERV_DISCRE = consulta.RecuperaId() + 1, SERIE_FACT = "A", DESCRIPCION = "RESERVA", REFERENCIA = "BG-77/1", FECHA_SALIDA = Dia, HORA_SALIDA = Dia.AddHours(9), FECHA_LLEGADA = Dia, HORA_LLEGADA = Dia.AddHours(10), COD_CLIENTE = Entorno.Cliente() };
            Assert.Equal(1, servicio.Insert());
            foreach (string lista in new[] { "ListaReferencias", "ListaBarCode" })
            {
                // A fresh dictionary per list key keeps the two filters apart. Within one pass the
                // same dictionary goes to the count, the grid load and the second count. That
                // second count checks that the dictionary still selects exactly this service after
                // CargarGrid has used it.
                var filtros = new Dictionary<string, object> { { "SerieFact", "A" }, { lista, new List<string> { "BG-77/1" } } };
                Assert.Equal(1, consulta.ContarServicios(filtros));
                Assert.Equal(1, consulta.CargarGrid(filtros).Rows.Count);
                Assert.Equal(1, consulta.ContarServicios(filtros));
            }
        }

        [Fact]
        public void Discrecional_RendimientoConRepostajesDeUnExpediente()
        {
            // Frm_Rendimiento_Servicios reads the services' performance, then their refuelling cost, with the same filters; here a case file's number: 180 km at 30 L/100 km and 2 a litre cost 108
            var expediente = new ServicioDiscrecionalExpediente { NUM_EXPEDIENTE = "EXP-REPOSTAJE", DESCRIPCION = "GIRA", COD_CLIENTE = Entorno.Cliente() };
            Assert.Equal(1, expediente.Insert());
            // MEDIA_CONSUMO = 30 litres per 100 km is the rate the refuelling cost is worked from.
            // Over the 180 km of the closing below it gives 180 × 30 / 100 = 54 litres.
            var vehiculo = new Vehiculo { COD_VEHICULO = new ConsultaVehiculo().RecuperaId() + 1, MATRICULA = "7703REP", TIPO = "P", ESTADO = "A", COD_EMPRESA = Globals.Empresa_Activa, MEDIA_CONSUMO = 30m };
            Assert.Equal(1, vehiculo.Insert());
            // The refuel the day before gives the price per litre: 200 for 100 litres is 2. So 54
            // litres × 2 = 108, the SUMA_REPOSTAJE both queries must return.
            Assert.Equal(1, new VehiculoRepostaje { COD_VEHICULO = vehiculo.COD_VEHICULO, FECHA = Dia.AddDays(-1), HORA = Dia.AddDays(-1).AddHours(7), KMS = 1000, LITROS = 100m, IMPORTE = 200m }.Insert());
            var servicio = new ServicioDiscrecional { COD_SERV_DISCRE = new ConsultaServicioDiscrecional().RecuperaId() + 1, SERIE_FACT = "A", COD_EXPEDIENTE = expediente.COD_EXPEDIENTE, DESCRIPCION = "GIRA", COD_CLIENTE = Entorno.Cliente(), COD_VEHICULO = vehiculo.COD_VEHICULO, FECHA_SALIDA = Dia, HORA_SALIDA = Dia.AddHours(9), FECHA_LLEGADA = Dia, HORA_LLEGADA = Dia.AddHours(12) };
            Assert.Equal(1, servicio.Insert());
            // The closing's kilometres run from 1000 to 1180, the 180 km driven. Its Insert takes
            // the service's code and series as arguments rather than from its own fields.
            Assert.Equal(1, new ServicioDiscrecionalCierre { FECHA_INI = Dia, FECHA_FIN = Dia, HORA_PRESENTA = Dia.AddHours(8), HORA_SALIDA = Dia.AddHours(9), HORA_LLEGADA = Dia.AddHours(12), KMS_INICIO = 1000m, KMS_FIN = 1180m }.Insert(servicio.COD_SERV_DISCRE, servicio.SERIE_FACT));
            var consulta = new ConsultaServicioDiscrecional();
            var filtros = new Dictionary<string, object> { { "PeriodoIni", Dia }, { "PeriodoFin", Dia }, { "NumExpediente", "EXP-REPOSTAJE" } };
            // Single fails unless the period plus the case file number give exactly this service's
            // row. Both the performance query and the refuelling query must therefore narrow to it
            // alone.
            Assert.Equal(servicio.COD_SERV_DISCRE, Convert.ToInt32(consulta.CargarGrid_Rendimientos(filtros).Rows.Cast<DataRow>().Single()["COD_SERV_DISCRE"]));
            Assert.Equal(108m, Convert.ToDecimal(consulta.CargarGrid_Rendimientos_Repostajes(filtros).Rows.Cast<DataRow>().Single()["SUMA_REPOSTAJE"]));
            // and, the same, the services with no amount
            filtros["BImporte"] = 0;
            Assert.Equal(servicio.COD_SERV_DISCRE, Convert.ToInt32(consulta.CargarGrid_Rendimientos(filtros).Rows.Cast<DataRow>().Single()["COD_SERV_DISCRE"]));
            Assert.Equal(108m, Convert.ToDecimal(consulta.CargarGrid_Rendimientos_Repostajes(filtros).Rows.Cast<DataRow>().Single()["SUMA_REPOSTAJE"]));
        }

        [Fact]
        public void Discrecional_RendimientoSeAbreYListaLosServiciosDelPeriodo()
        {
            // Frm_Discrecional_Grid's Rendimiento opens Frm_Rendimiento_Servicios, which places its info buttons on each resize; its form autoscales in InitializeComponent, before its columns exist
            var servicio = new ServicioDiscrecional { COD_SERV_DISCRE = new ConsultaServicioDiscrecional().RecuperaId() + 1, SERIE_FACT = "A", DESCRIPCION = "RENDIMIENTO", COD_CLIENTE = Entorno.Cliente(), FECHA_SALIDA = Dia, HORA_SALIDA = Dia.AddHours(9), FECHA_LLEGADA = Dia, HORA_LLEGADA = Dia.AddHours(12) };
            // The service departs on Dia. The date boxes below, both set to Dia, make the search
            // cover just that day.
            Assert.Equal(1, servicio.Insert());
            using (var frm = Pantallas.Abrir(new Capa_Presentacion.Modulos.Trafico.Discrecional.Frm_Rendimiento_Servicios()))
            {
                Pantallas.Campo<DevExpress.XtraEditors.DateEdit>(frm, "TxtFechaDesde").DateTime = Dia;
                Pantallas.Campo<DevExpress.XtraEditors.DateEdit>(frm, "TxtFechaHasta").DateTime = Dia;
                Pantallas.Pulsar(Pantallas.Campo<DevExpress.XtraEditors.SimpleButton>(frm, "BtBuscar"));
                var vista = Pantallas.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "gvServicios");
                // Other services of Dia may be listed as well. Every row index from 0 to RowCount
                // − 1 is scanned for this service's code instead of expecting a single row.
                Assert.Contains(Enumerable.Range(0, vista.RowCount), i => Convert.ToInt32(vista.GetRowCellValue(i, "COD_SERV_DISCRE")) == servicio.COD_SERV_DISCRE);
            }
        }

        [Fact]
        public void Discrecional_ExcelNovatelDevuelveLosCamposDeExportacionDeLaLista()
        {
            // Frm_Discrecional_Grid's Excel Novatel (Utilidades) exports its own fields, then gives back the list's export fields for its next export (ExportarDatos)
            using (var grid = Pantallas.Abrir(new Capa_Presentacion.Modulos.Trafico.Discrecional.Frm_Discrecional_Grid()))
            {
                // The export fields are read before Excel Novatel runs. The closing assertion
                // expects the very same string once its export is over, so the list's next export
                // uses its own fields again.
                string campos = grid.camposExportacion;
                // The outer Dialogo waits for the Frm_Exportar that Excel Novatel ends with. The
                // inner one waits for the period dialog that grid.ExcelNovatel opens first; its
                // handler sets Dia as both start and end and presses BtAceptar.
                Pantallas.Dialogo<Capa_Presentacion.Comunes.Frm_Exportar>(() => Pantallas.Dialogo<Capa_Presentacion.Modulos.Estadisticas.Frm_Estadistica_IndicarPeriodo>(grid.ExcelNovatel, p =>
                {
                    p.TxtFechaIni.DateTime = p.TxtFechaFin.DateTime = Dia;
                    Pantallas.Pulsar(Pantallas.Campo<System.Windows.Forms.Control>(p, "BtAceptar"));
                }));
                Assert.Equal(campos, grid.camposExportacion);
            }
        }

        [Fact]
        public void Discrecional_EstadisticaPorTipoDeClienteConUnClienteSinGrupo()
        {
            // PanelEstadisticas_TipoDeCliente: the services of a client with no group are counted in a row with a blank code and description
            var fecha = new DateTime(2033, 10, 13);
            // The client has no group set, which is the case under test. Its code is RecuperaId()
            // + 1 and it is billed by the active company.
            var cliente = new Capa_Negocio.Cliente { COD_CLIENTE = new ConsultaCliente().RecuperaId() + 1, NIF = "B12345674", NOMBRE = "CLIENTE SIN GRUPO", COD_EMPRESA_FACT = Globals.Empresa_Activa };
            Assert.Equal(1, cliente.Insert());
            // No code is given; elsewhere COD_SERV_DISCRE is read back after such inserts, so
            // Insert fills it. All four dates and hours equal fecha, which puts the service inside
            // the period fecha to fecha.
            Assert.Equal(1, new ServicioDiscrecional { SERIE_FACT = "A", DESCRIPCION = "SIN GRUPO", COD_CLIENTE = cliente.COD_CLIENTE, FECHA_SALIDA = fecha, HORA_SALIDA = fecha, FECHA_LLEGADA = fecha, HORA_LLEGADA = fecha }.Insert());
            DataRow fila = new ConsultaServicioDiscrecional().PanelEstadisticas_TipoDeCliente(fecha, fecha, new Dictionary<string, object>()).Rows.Cast<DataRow>().Single();
            // The one row counts 1 service. Both the group code and its description are expected
            // as empty strings, not DBNull, so the row compares equal to { 1, "", "" }.
            Assert.Equal(new object[] { 1, "", "" }, new[] { Convert.ToInt32(fila["NUM_SERVICIOS"]), fila["COD_CLIENTE_GRUPO"], fila["DESCRIPCION"] });
        }

        [Fact]
        public void Discrecional_DuplicarMasivoUnaCopiaPorDia()
        {
            // Frm_Discre_DuplicarMasivo: the same service object is duplicated once for each chosen day; it still deletes afterwards
            var consulta = new ConsultaServicioDiscrecional();
            var original = new ServicioDiscrecional { COD_SERV_DISCRE = consulta.RecuperaId() + 1, SERIE_FACT = "A", DESCRIPCION = "LANZADERA", FECHA_SALIDA = Dia, HORA_SALIDA = Dia.AddHours(7), FECHA_LLEGADA = Dia, HORA_LLEGADA = Dia.AddHours(8), NUM_PLAZAS = 30, COD_CLIENTE = Entorno.Cliente() };
            Assert.Equal(1, original.Insert());
            // Duplicar is called three times on the same object, so each copy must not depend on
            // anything the previous call left in original. Each call returns the new copy's code,
            // which CargarFicha reloads with series "A".
            var copias = Enumerable.Range(0, 3).Select(i => original.Duplicar(false, true, false)).ToList();
            Assert.All(copias, c => Assert.Equal("LANZADERA", consulta.CargarFicha(c, "A").DESCRIPCION));
            // Three distinct codes show that each call stored a separate service rather than
            // reusing one.
            Assert.Equal(3, copias.Distinct().Count());
            // Each copy is reloaded and deleted on its own. After that the original's Delete must
            // still return 1, so the copies were independent rows and the original was left in
            // place.
            foreach (int c in copias) Assert.Equal(1, consulta.CargarFicha(c, "A").Delete());
            Assert.Equal(1, original.Delete());
        }

        [Fact]
        public void Discrecional_VistaPorDiasConLosPresupuestos()
        {
            // Frm_Discrecional_VistaPorDias with ChkPresupuestos: the day's services and quoted trips, by departure
            var consulta = new ConsultaServicioDiscrecional();
            var servicio = new ServicioDiscrecional { COD_SERV_DISCRE = consulta.RecuperaId() + 1, SERIE_FACT = "A", DESCRIPCION = "TRASLADO AEROPUERTO", FECHA_SALIDA = Dia, HORA_SALIDA = Dia.AddHours(9), FECHA_LLEGADA = Dia, HORA_LLEGADA = Dia.AddHours(11), NUM_PLAZAS = 20, COD_CLIENTE = Entorno.Cliente() };
            Assert.Equal(1, servicio.Insert());
            // The window runs from Dia at midnight to 23:00 of the same day. The last argument is
            // true, matching the ticked ChkPresupuestos.
            DataTable dia = consulta.ConsultaServiciosPorDia(null, Dia, Dia.AddHours(23), true);
            // Among all the day's rows, this service's is expected with TIPO_SERVICIO "S" and its
            // own code.
            Assert.Contains(dia.Rows.Cast<DataRow>(), r => (string)r["TIPO_SERVICIO"] == "S" && Convert.ToInt32(r["COD_SERV_DISCRE"]) == servicio.COD_SERV_DISCRE);
            Assert.Equal(1, servicio.Delete());
        }

        [Fact]
        public void RutaYServicioRegular_AltaListadoYBaja()
        {
            // Frm_Rutas saves a ServicioRuta (Frm_RutasGrid lists it); Frm_ServReiteracion_Grid lists and deletes its day services
            var rutas = new ConsultaServicioRuta();
            // A route from Dia to three months later, running on Mondays from 08:00 to 09:00, for
            // the tests' client.
            var ruta = new ServicioRuta { COD_SERV_RUTA = rutas.RecuperaId() + 1, DESCRIPCION = "RUTA ESCOLAR", FECHA_INICIO = Dia, FECHA_FIN = Dia.AddMonths(3), HORA_SALIDA = Dia.AddHours(8), HORA_LLEGADA = Dia.AddHours(9), LUNES = true, COD_CLIENTE = Entorno.Cliente() };
            Assert.Equal(1, ruta.Insert());
            var filtrosRuta = new Dictionary<string, object> { { "COD_SERV_RUTA", ruta.COD_SERV_RUTA } };
            Assert.Equal(1, rutas.ContarRutas(filtrosRuta));
            // Sorted by COD_SERV_RUTA ascending with the code filter, only this route can be the
            // first row. Its DESCRIPCION must be the stored text.
            Assert.Equal("RUTA ESCOLAR", rutas.ConsultaGrid(filtrosRuta, "COD_SERV_RUTA", "ASC", 0, 50).Rows[0]["DESCRIPCION"]);

            var servicios = new ConsultaServReiteracion();
            // The day service refers to its route through COD_SERV_RUTA and is dated Dia, a Monday
            // the route runs on.
            var servicio = new ServReiteracion { COD_SERV_REITERACION = servicios.RecuperaId() + 1, COD_SERV_RUTA = ruta.COD_SERV_RUTA, FECHA_SALIDA = Dia, HORA_SALIDA = Dia.AddHours(8), FECHA_LLEGADA = Dia, HORA_LLEGADA = Dia.AddHours(9), ESTADO = "A" };
            Assert.Equal(1, servicio.Insert());
            var filtros = new Dictionary<string, object> { { "COD_SERV_RUTA", ruta.COD_SERV_RUTA } };
            Assert.Equal(1, servicios.Contar(filtros));
            // The day services' grid carries the route's description as DESCRIPCION_RUTA, so the
            // listing joins each service to its route.
            Assert.Equal("RUTA ESCOLAR", servicios.ConsultaGrid(filtros, "FECHA_SALIDA", "ASC", 0, 50).Rows[0]["DESCRIPCION_RUTA"]);

            // The day service is deleted before its route. The count by route then drops to 0, and
            // the route itself deletes cleanly.
            Assert.Equal(1, servicio.Delete());
            Assert.Equal(0, servicios.Contar(filtros));
            Assert.Equal(1, ruta.Delete());
        }

        [Fact]
        public void ServicioRegular_ModificadoConservaSuEstadoYSeBorraAlForzarElDia()
        {
            // Frm_RutasServiciosReiteracion reloads the day service (CargarFicha), changes its seats and saves it (Update); Frm_Calendario_ForzarDias then deletes the day's services not invoiced
            var ruta = new ServicioRuta { COD_SERV_RUTA = new ConsultaServicioRuta().RecuperaId() + 1, DESCRIPCION = "RUTA DEL MERCADO", FECHA_INICIO = Dia, FECHA_FIN = Dia.AddMonths(1), HORA_SALIDA = Dia.AddHours(8), HORA_LLEGADA = Dia.AddHours(9), LUNES = true, COD_CLIENTE = Entorno.Cliente() };
            Assert.Equal(1, ruta.Insert());
            var servicios = new ConsultaServReiteracion();
            // ESTADO "C" is set at insert. What is tested is that a reload and Update, as the form
            // performs them, leave it as it was.
            var servicio = new ServReiteracion { COD_SERV_REITERACION = servicios.RecuperaId() + 1, COD_SERV_RUTA = ruta.COD_SERV_RUTA, FECHA_SALIDA = Dia, HORA_SALIDA = Dia.AddHours(8), FECHA_LLEGADA = Dia, HORA_LLEGADA = Dia.AddHours(9), ESTADO = "C" };
            Assert.Equal(1, servicio.Insert());
            // The service is reloaded as the form does, and only NUM_PLAZAS is changed. Any other
            // ESTADO read afterwards would therefore come from Update itself.
            ServReiteracion ficha = servicios.CargarFicha(servicio.COD_SERV_REITERACION);
            ficha.NUM_PLAZAS = 30;
            Assert.Equal(1, ficha.Update());
            Assert.Equal("C", servicios.CargarFicha(servicio.COD_SERV_REITERACION).ESTADO);
            // DeleteReiteracionRutasEnDia takes a list of route codes and a day and returns true.
            // Afterwards no day service of the route is left, the "C" one included, so that state
            // does not shield it.
            Assert.True(new ServReiteracion().DeleteReiteracionRutasEnDia(new List<int> { ruta.COD_SERV_RUTA }, Dia));
            Assert.Equal(0, servicios.Contar(new Dictionary<string, object> { { "COD_SERV_RUTA", ruta.COD_SERV_RUTA } }));
            Assert.Equal(1, ruta.Delete());
        }

        [Fact]
        public void ServicioRegular_SeGuardaConLasPlazasVacias()
        {
            // Frm_RutasServiciosReiteracion (BtServiciosRegulares, a day service): Aceptar with the seats box emptied saves the service
            var ruta = new ServicioRuta { COD_SERV_RUTA = new ConsultaServicioRuta().RecuperaId() + 1, DESCRIPCION = "RUTA SIN PLAZAS", FECHA_INICIO = Dia, FECHA_FIN = Dia.AddMonths(1), HORA_SALIDA = Dia.AddHours(8), HORA_LLEGADA = Dia.AddHours(9), LUNES = true, COD_CLIENTE = Entorno.Cliente() };
            Assert.Equal(1, ruta.Insert());
            // NUM_PLAZAS starts at 30, so emptying the seats box is a real change for the form to
            // save.
            var servicio = new ServReiteracion { COD_SERV_REITERACION = new ConsultaServReiteracion().RecuperaId() + 1, COD_SERV_RUTA = ruta.COD_SERV_RUTA, FECHA_SALIDA = Dia, HORA_SALIDA = Dia.AddHours(8), FECHA_LLEGADA = Dia, HORA_LLEGADA = Dia.AddHours(9), ESTADO = "A", NUM_PLAZAS = 30 };
            Assert.Equal(1, servicio.Insert());
            using (var ficha = Pantallas.Abrir(new Capa_Presentacion.Modulos.Trafico.Regular.Frm_RutasServiciosReiteracion(servicio.COD_SERV_REITERACION)))
            {
                Pantallas.Campo<DevExpress.XtraEditors.TextEdit>(ficha, "TxtNumPlazas").Text = "";
                // The driver's amount is set to 25 as well. Finding 25 stored is what shows that
                // Aceptar saved the service despite the empty seats box.
                Pantallas.Campo<DevExpress.XtraEditors.TextEdit>(ficha, "TxtImporteConductor").Text = "25";
                Pantallas.Pulsar(Pantallas.Campo<System.Windows.Forms.Control>(ficha, "BtAceptar"));
            }
            // A fresh query reads the stored row, not the form's copy of it.
            Assert.Equal(25m, new ConsultaServReiteracion().CargarFicha(servicio.COD_SERV_REITERACION).IMPORTE_CONDUCTOR);
            Assert.Equal(1, servicio.Delete());
            Assert.Equal(1, ruta.Delete());
        }

        [Fact]
        public void RutaAsistente_ElAsistenteCambiadoSustituyeAlAnterior()
        {
            // Frm_ServRutaAsistente (a route's tAsistentes, a row double-clicked): the assignment changed to another assistant replaces the old one
            var ruta = new ServicioRuta { COD_SERV_RUTA = new ConsultaServicioRuta().RecuperaId() + 1, DESCRIPCION = "RUTA CON MONITORA", FECHA_INICIO = Dia, FECHA_FIN = Dia.AddMonths(1), HORA_SALIDA = Dia.AddHours(8), HORA_LLEGADA = Dia.AddHours(9), LUNES = true, COD_CLIENTE = Entorno.Cliente() };
            Assert.Equal(1, ruta.Insert());
            // The two assistants are inserted without a code, and their COD_ASISTENTE is read back
            // from the objects afterwards, so Insert fills it.
            var antes = new Asistente { NOMBRE = "MONITORA", ESTADO = "A" };
            Assert.Equal(1, antes.Insert());
            var despues = new Asistente { NOMBRE = "MONITOR", ESTADO = "A" };
            Assert.Equal(1, despues.Insert());
            // The assignment is keyed by route, assistant and date, and the form below is opened
            // on that same key.
            Assert.Equal(1, new ServRutaAsistente { COD_SERV_RUTA = ruta.COD_SERV_RUTA, COD_ASISTENTE = antes.COD_ASISTENTE, FECHA = Dia }.Insert());
            using (var ficha = Pantallas.Abrir(new Capa_Presentacion.Modulos.Trafico.Regular.Frm_ServRutaAsistente(ruta.COD_SERV_RUTA, antes.COD_ASISTENTE, Dia)))
            {
                // Only the assistant code box changes; the route and date stay those of the old
                // assignment.
                Pantallas.Campo<DevExpress.XtraEditors.TextEdit>(ficha, "TxtCodAsistenteTAB").Text = despues.COD_ASISTENTE.ToString();
                Pantallas.Pulsar(Pantallas.Campo<System.Windows.Forms.Control>(ficha, "BtAceptar"));
            }
            var asignados = new ConsultaServRutaAsistente().ConsultaGrid(ruta.COD_SERV_RUTA).Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["COD_ASISTENTE"]));
            // Comparing with a one-element sequence checks two things at once: the new assistant
            // is listed, and the old one is gone with no second row left.
            Assert.Equal(new[] { despues.COD_ASISTENTE }, asignados);
            // The new assignment is removed by its route, assistant and date before the assistants
            // and the route themselves.
            Assert.Equal(1, new ServRutaAsistente { COD_SERV_RUTA = ruta.COD_SERV_RUTA, COD_ASISTENTE = despues.COD_ASISTENTE, FECHA = Dia }.Delete());
            Assert.Equal(1, antes.Delete());
            Assert.Equal(1, despues.Delete());
            Assert.Equal(1, ruta.Delete());
        }

        [Fact]
        public void Expediente_AltaListadoYBaja()
        {
            // Frm_DiscrecionalExpediente: Insert takes the next code, a service joins it; Frm_DiscrecionalExpediente_Grid counts and lists it; its delete keeps the service, unlinked
            var expediente = new ServicioDiscrecionalExpediente { NUM_EXPEDIENTE = "EXP-7701", DESCRIPCION = "CONGRESO", COD_CLIENTE = Entorno.Cliente() };
            // The case file is inserted without a code. COD_EXPEDIENTE is read back from the
            // object afterwards, both for the service link and for the RecuperaId check.
            Assert.Equal(1, expediente.Insert());
            // The service is linked only through COD_EXPEDIENTE. Its code and series come from
            // Insert, and they are used again for the reload and the final delete.
            var servicio = new ServicioDiscrecional { COD_EXPEDIENTE = expediente.COD_EXPEDIENTE, DESCRIPCION = "TRASLADO", COD_CLIENTE = Entorno.Cliente(), FECHA_SALIDA = Dia, HORA_SALIDA = Dia, FECHA_LLEGADA = Dia, HORA_LLEGADA = Dia };
            Assert.Equal(1, servicio.Insert());
            var consulta = new ConsultaServicioDiscrecionalExpediente();
            var filtros = new Dictionary<string, object> { { "NUM_EXPEDIENTE", "EXP-7701" } };
            Assert.Equal(1, consulta.ContarExpedientes(filtros));
            // With the number filter, the only row is this case file whatever the sort column, so
            // row 0 must carry its description.
            Assert.Equal("CONGRESO", consulta.ConsultaGrid(filtros, "FECHA_SALIDA_PRIMER_SERVICIO", "ASC", 0, 50).Rows[0]["DESCRIPCION"]);
            // Given a case file number, RecuperaId returns that case file's code.
            Assert.Equal(expediente.COD_EXPEDIENTE, consulta.RecuperaId("EXP-7701"));
            // Delete(false) is checked only for not returning -1. The count by number then drops
            // to 0 while the service stays, as the next assertion checks.
            Assert.NotEqual(-1, expediente.Delete(false));
            Assert.Equal(0, consulta.ContarExpedientes(filtros));
            // The unlinked service reads back with COD_EXPEDIENTE 0, not DBNull and not the
            // deleted case file's code.
            Assert.Equal(0, new ConsultaServicioDiscrecional().CargarFicha(servicio.COD_SERV_DISCRE, servicio.SERIE_FACT).COD_EXPEDIENTE);
            servicio.Delete();
        }

        [Fact]
        public void Expediente_AnticiposDeVariosServiciosEnElPendiente()
        {
            // Frm_Discrecional_Anticipo's export: a case file's pending amount is its total less the advances of all its services
            var forma = new FormaCobro { COD_FORMA_COBRO = new ConsultaFormaCobro().RecuperaId() + 1, DESCRIPCION = "EFECTIVO" };
            Assert.Equal(1, forma.Insert());
            var expediente = new ServicioDiscrecionalExpediente { NUM_EXPEDIENTE = "EXP-ANTICIPOS", DESCRIPCION = "VIAJE DE ESTUDIOS", COD_CLIENTE = Entorno.Cliente() };
            Assert.Equal(1, expediente.Insert());
            // The case file's total is 1000. The two advances of 300 and 200 sum to 500, which
            // leaves 1000 − 500 = 500 pending.
            Assert.Equal(1, new ServicioDiscrecionalExpedienteTotales { COD_EXPEDIENTE = expediente.COD_EXPEDIENTE, TOTAL = 1000m }.Insert());
            foreach (decimal anticipo in new[] { 300m, 200m })
            {
                // Each service copies the case file's client and link. Both belong to the same
                // case file, so both advances count against its one total.
                var servicio = new ServicioDiscrecional { COD_EXPEDIENTE = expediente.COD_EXPEDIENTE, DESCRIPCION = "TRAYECTO", COD_CLIENTE = expediente.COD_CLIENTE, FECHA_SALIDA = Dia, HORA_SALIDA = Dia, FECHA_LLEGADA = Dia, HORA_LLEGADA = Dia };
                Assert.Equal(1, servicio.Insert());
                Assert.Equal(1, new ServicioDiscrecionalCobro { COD_SERV_DISCRE = servicio.COD_SERV_DISCRE, SERIE_FACT = servicio.SERIE_FACT, COD_FORMA_COBRO = forma.COD_FORMA_COBRO, FECHA = Dia, IMPORTE = anticipo, COD_EMPRESA = Globals.Empresa_Activa }.Insert());
            }
            // The export runs with no filters, and only this case file's rows are kept, by its
            // number in CODIGO.
            var filas = new ConsultaServicioDiscrecionalCobro().ExportarDiscrecionalesNoFacturados_Anticipo(new Dictionary<string, object>()).Select("CODIGO = 'EXP-ANTICIPOS'");
            // Two rows, one per service. Each must show the whole case file's 500 pending, not
            // 1000 less its own service's advance (700 or 800).
            Assert.Equal(2, filas.Length);
            Assert.All(filas, f => Assert.Equal(500m, Convert.ToDecimal(f["IMPORTE_PENDIENTE"])));
        }

        [Fact]
        public void Expediente_LosServiciosQueNoSePudieronEliminarSeVenCadaUnoConSuSalida()
        {
            // Frm_DiscrecionalExpediente_DuplicarCalendario's list of the case files it could not delete: a case file of two services shows each
            // with its own departure day and hour (every service was written over one row, which showed the last one's)
            var dia = new DateTime(2026, 5, 11);
            var expediente = new ServicioDiscrecionalExpediente { NUM_EXPEDIENTE = "EXP-NO-ELIMINADO", DESCRIPCION = "EXCURSION", COD_CLIENTE = Entorno.Cliente() };
            Assert.Equal(1, expediente.Insert());
            // Two departures: 09:00 on dia and 17:00 on the next day. The dates are each
            // departure's Date, and each arrives an hour later.
            foreach (var salida in new[] { dia.AddHours(9), dia.AddDays(1).AddHours(17) })
                Assert.Equal(1, new ServicioDiscrecional { COD_EXPEDIENTE = expediente.COD_EXPEDIENTE, DESCRIPCION = "EXCURSION", COD_CLIENTE = expediente.COD_CLIENTE, FECHA_SALIDA = salida.Date, HORA_SALIDA = salida, FECHA_LLEGADA = salida.Date, HORA_LLEGADA = salida.AddHours(1) }.Insert());
            // The form takes a list of case files, each loaded through CargarFicha; here there is
            // just one.
            var lista = new List<ServicioDiscrecionalExpediente> { new ConsultaServicioDiscrecionalExpediente().CargarFicha(expediente.COD_EXPEDIENTE) };
            using (var f = Pantallas.Abrir(new Capa_Presentacion.Modulos.Trafico.Discrecional.Frm_DiscrecionalExpediente_DuplicarCalendario_ServiciosQueNoSeHanPodidoEliminar(lista)))
            {
                var filas = ((DataTable)Pantallas.Campo<DevExpress.XtraGrid.GridControl>(f, "GridServicios").DataSource).Rows.Cast<DataRow>().ToList();
                // One row per service, in departure order: dia then the next day, hours 9 then 17.
                // Both services sharing one row would show only the last departure.
                Assert.Equal(new[] { dia, dia.AddDays(1) }, filas.Select(r => (DateTime)r["FECHA_SALIDA"]));
                Assert.Equal(new[] { 9, 17 }, filas.Select(r => ((DateTime)r["HORA_SALIDA"]).Hour));
                Assert.All(filas, r => Assert.Equal("EXP-NO-ELIMINADO", r["NUM_EXPEDIENTE"]));
            }
            // Delete(true) removes the case file; the result is checked only for not being -1.
            Assert.NotEqual(-1, expediente.Delete(true));
        }

        [Fact]
        public void Dietario_CreaLosServiciosDeLasRutasDelDia()
        {
            // Frm_Dietario_Grid: each day's services are created from the routes that run that weekday (STORED_DIETARIO_SERV_REITERACION), once
            var ruta = new ServicioRuta { COD_SERV_RUTA = new ConsultaServicioRuta().RecuperaId() + 1, DESCRIPCION = "RUTA DE LOS LUNES", COD_CLIENTE = Entorno.Cliente(), FECHA_INICIO = Dia, FECHA_FIN = Dia.AddMonths(1), HORA_SALIDA = Dia.AddHours(7), HORA_LLEGADA = Dia.AddHours(8), LUNES = true };
            Assert.Equal(1, ruta.Insert());
            var dietario = new Dietario();
            var servicios = new ConsultaServReiteracion();
            var filtros = new Dictionary<string, object> { { "COD_SERV_RUTA", ruta.COD_SERV_RUTA } };
            // The day goes to the procedure as yyyy-MM-dd text and the route code as text. Dia is
            // a Monday, so this call creates the day's service.
            Assert.True(dietario.ProcedureCrearServReiteracion(Dia.ToString("yyyy-MM-dd"), ruta.COD_SERV_RUTA.ToString()));
            // The same day a second time must not add another service.
            Assert.True(dietario.ProcedureCrearServReiteracion(Dia.ToString("yyyy-MM-dd"), ruta.COD_SERV_RUTA.ToString()));
            // Dia + 1 is a Tuesday, which the route does not run on, so this call adds nothing
            // either. The count stays at 1.
            Assert.True(dietario.ProcedureCrearServReiteracion(Dia.AddDays(1).ToString("yyyy-MM-dd"), ruta.COD_SERV_RUTA.ToString()));
            Assert.Equal(1, servicios.Contar(filtros));
            // The service is fetched by route and day, and its departure is the route's 07:00 on
            // Dia.
            ServReiteracion servicio = servicios.CargarFicha(ruta.COD_SERV_RUTA, Dia);
            Assert.Equal(Dia.AddHours(7), servicio.HORA_SALIDA);
            Assert.Equal(1, servicio.Delete());
            Assert.Equal(1, ruta.Delete());
        }

        [Fact]
        public void Dietario_ListaDelDiaConSusHoras()
        {
            // Frm_Dietario_Grid lists the day's services and reads their date-and-time columns with Convert.ToDateTime
            var servicio = new ServicioDiscrecional { COD_SERV_DISCRE = new ConsultaServicioDiscrecional().RecuperaId() + 1, SERIE_FACT = "A", DESCRIPCION = "TRASLADO", FECHA_SALIDA = Dia, HORA_PRESENTACION = Dia.AddHours(8.5), HORA_SALIDA = Dia.AddHours(9), FECHA_LLEGADA = Dia, HORA_LLEGADA = Dia.AddHours(18), COD_CLIENTE = Entorno.Cliente() };
            Assert.Equal(1, servicio.Insert());
            // The day's grid calls the service's code COD_SERV. Select followed by Single needs
            // exactly one row for it.
            var fila = new Dietario().GridObtenerServiciosDiscrecionales(Dia).Select("COD_SERV = " + servicio.COD_SERV_DISCRE).Single();
            // The columns are read with Convert.ToDateTime as the screen reads them, and must come
            // back as 08:30 and 18:00 of Dia.
            Assert.Equal(Dia.AddHours(8.5), Convert.ToDateTime(fila["HORA_PRESENTACION"]));
            Assert.Equal(Dia.AddHours(18), Convert.ToDateTime(fila["HORA_LLEGADA"]));
            Assert.Equal(1, servicio.Delete());
        }

        [Fact]
        public void Dietario_DescansoEntreJornadasMasCortoQueElMinimo()
        {
            // Frm_Dietario_ConductoresConProblemasDiasTrabajados (from Frm_Dietario_Grid): back at 22:30 and reporting at 10:10 the next day is a rest of 11 h 40 min, under a minimum of 12
            var hoy = new DateTime(2027, 3, 9);
            var conductor = new Conductor { COD_CONDUCTOR = new ConsultaConductor().RecuperaId() + 1, NOMBRE = "CONDUCTOR DESCANSO", TIPO = "P", ESTADO = "A", COD_EMPRESA = Globals.Empresa_Activa };
            Assert.Equal(1, conductor.Insert());
            // Each tuple is a presentation time, also used as the departure, and an arrival.
            // FECHA_SALIDA and FECHA_LLEGADA take their Date, so the first service is dated the
            // day before hoy.
            foreach (var (presentacion, llegada) in new[] { (hoy.AddHours(-5), hoy.AddMinutes(-90)), (hoy.AddMinutes(610), hoy.AddHours(13)) })
                Assert.Equal(1, new ServicioDiscrecional { DESCRIPCION = "DESCANSO", COD_CLIENTE = Entorno.Cliente(), COD_CONDUCTOR_1 = conductor.COD_CONDUCTOR, FECHA_SALIDA = presentacion.Date, HORA_PRESENTACION = presentacion, HORA_SALIDA = presentacion, FECHA_LLEGADA = llegada.Date, HORA_LLEGADA = llegada }.Insert());
            // With a 12-hour minimum, the rest from 22:30 to 10:10 is 11 h 40 min, so the driver
            // is listed. HORAS_ENTRE_JORNADA is expected to convert to 11.
            DataRow fila = new Dietario().ConsultaListadoConductoresSuperanHorasEntreJornadas(hoy, 12).Select("COD_CONDUCTOR = " + conductor.COD_CONDUCTOR).Single();
            Assert.Equal(11, Convert.ToInt32(fila["HORAS_ENTRE_JORNADA"]));
        }

        [Fact]
        public void PartesDeTrabajo_LosServiciosDeCadaConductor()
        {
            // Frm_Seleccion_Partes_Conductores lists the day's drivers; the work reports (Impresion.PartesTrabajo …) read each one's services
            var conductor = new Conductor { COD_CONDUCTOR = new ConsultaConductor().RecuperaId() + 1, NOMBRE = "CONDUCTOR PARTE", TIPO = "P", ESTADO = "A", COD_EMPRESA = Globals.Empresa_Activa };
            Assert.Equal(1, conductor.Insert());
            var dia = new DateTime(2026, 11, 9);
            // The driver is COD_CONDUCTOR_1 of one service from 08:00 to 14:00 of dia. The service
            // has no vehicle.
            var servicio = new ServicioDiscrecional { COD_SERV_DISCRE = new ConsultaServicioDiscrecional().RecuperaId() + 1, SERIE_FACT = "A", DESCRIPCION = "PARTE", COD_CLIENTE = Entorno.Cliente(), COD_CONDUCTOR_1 = conductor.COD_CONDUCTOR, FECHA_SALIDA = dia, HORA_SALIDA = dia.AddHours(8), FECHA_LLEGADA = dia, HORA_LLEGADA = dia.AddHours(14) };
            Assert.Equal(1, servicio.Insert());
            var partes = new ConsultasReports();
            // The driver's row in the day's count is found by name, a name no other test uses, and
            // must show one service.
            Assert.Equal(1, Convert.ToInt32(partes.ConductoresCountServicios(dia, -1).Select("CONDUCTOR_NOMBRE = 'CONDUCTOR PARTE'").Single()["NUM_SERVICIOS"]));
            // The report data for this driver comes back as one row. It shows the tests' client as
            // "CLIENTE" and the 08:00 departure.
            var fila = partes.ListadoImpresionPartes_TMP_DIETARIO_CONDUCTOR(dia, conductor.COD_CONDUCTOR.ToString()).Rows.Cast<DataRow>().Single();
            Assert.Equal("CLIENTE", fila["SERVICIO_DESC_CLIENTE"]);
            Assert.Equal(dia.AddHours(8), Convert.ToDateTime(fila["SERVICIO_HORA_SALIDA"]));
            // Frm_Discrecional's BtParte: the service's sheet, with the company's VTC contract, while it has no vehicle yet
            Entorno.Sql("UPDATE EMPRESA SET TEXTO_CONTRATO_VTC = 'CONTRATO {{MATRICULA}}' WHERE ID_COMPANY = @ID_COMPANY AND COD_EMPRESA = @P0", Globals.Empresa_Activa);
            // PartesTrabajo returns the path of the file it writes. Reading it back and finding
            // the driver's name shows the service's sheet was produced.
            try { Assert.Contains("CONDUCTOR PARTE", System.IO.File.ReadAllText(new Capa_Presentacion.Reports.Impresion().PartesTrabajo(dia, conductor.COD_CONDUCTOR.ToString(), false, servicio.COD_SERV_DISCRE, "A", "PARTES-TRABAJO-SERVICIO", false))); }
            finally { Entorno.Sql("UPDATE EMPRESA SET TEXTO_CONTRATO_VTC = NULL WHERE ID_COMPANY = @ID_COMPANY AND COD_EMPRESA = @P0", Globals.Empresa_Activa); }
            Assert.Equal(1, servicio.Delete());
        }

        [Fact]
        public void PartesTrabajoColombia_ContratoDelServicioSinVehiculo()
        {
            // Frm_Seleccion_Partes' route sheet in the Colombia format (Impresion.PartesTrabajoColombia_DISCRECIONAL): a service of the day with no vehicle yet gets its contract
            var conductor = new Conductor { COD_CONDUCTOR = new ConsultaConductor().RecuperaId() + 1, NOMBRE = "CONDUCTOR FUEC", TIPO = "P", ESTADO = "A", COD_EMPRESA = Globals.Empresa_Activa };
            Assert.Equal(1, conductor.Insert());
            var dia = new DateTime(2026, 11, 10);
            var servicio = new ServicioDiscrecional { COD_SERV_DISCRE = new ConsultaServicioDiscrecional().RecuperaId() + 1, SERIE_FACT = "A", DESCRIPCION = "CONTRATO FUEC", COD_CLIENTE = Entorno.Cliente(), COD_CONDUCTOR_1 = conductor.COD_CONDUCTOR, FECHA_SALIDA = dia, HORA_SALIDA = dia.AddHours(8), FECHA_LLEGADA = dia, HORA_LLEGADA = dia.AddHours(14) };
            Assert.Equal(1, servicio.Insert());
            // The returned file is read back and must contain the service's description.
            Assert.Contains("CONTRATO FUEC", System.IO.File.ReadAllText(new Capa_Presentacion.Reports.Impresion().PartesTrabajoColombia_DISCRECIONAL(dia, servicio.COD_SERV_DISCRE)));
            Assert.Equal(1, servicio.Delete());
        }

        [Fact]
        public void EnvioMasivo_ElConductorYaEnviadoSeVeEnviado()
        {
            // Frm_EnvioMasivo (Frm_Seleccion_Partes, tNotificarServicios): a driver whose work sheet of the day was sent (LOG_ENVIO_PARTES) shows the sent icon and starts unticked
            var conductor = new Conductor { COD_CONDUCTOR = new ConsultaConductor().RecuperaId() + 1, NOMBRE = "CONDUCTOR ENVIADO", TIPO = "P", ESTADO = "A", COD_EMPRESA = Globals.Empresa_Activa };
            Assert.Equal(1, conductor.Insert());
            var dia = new DateTime(2026, 11, 11);
            var servicio = new ServicioDiscrecional { COD_SERV_DISCRE = new ConsultaServicioDiscrecional().RecuperaId() + 1, SERIE_FACT = "A", DESCRIPCION = "ENVIADO", COD_CLIENTE = Entorno.Cliente(), COD_CONDUCTOR_1 = conductor.COD_CONDUCTOR, FECHA_SALIDA = dia, HORA_SALIDA = dia.AddHours(8), FECHA_LLEGADA = dia, HORA_LLEGADA = dia.AddHours(14) };
            Assert.Equal(1, servicio.Insert());
            // The log row marks the driver's sheet of dia as sent at 07:00 by the logged user.
            // TIPO "CONDUCTOR" and CODIGO tie it to this driver.
            Assert.Equal(1, new LogEnvioPartes { FECHA = dia, TIPO = "CONDUCTOR", CODIGO = conductor.COD_CONDUCTOR, COD_USUARIO_ENVIO = Globals.LoggedUserID, FECHA_ENVIO = dia.AddHours(7) }.Insert());
            using (var f = Pantallas.Abrir(new Capa_Presentacion.Modulos.Trafico.Dietario.Frm_EnvioMasivo(dia)))
            {
                var vista = Pantallas.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(f, "gvConductor");
                // The grid row is found by CODIGO, the driver's code. Single fails if the driver
                // is missing or listed twice.
                int fila = Enumerable.Range(0, vista.RowCount).Single(i => Convert.ToInt32(vista.GetRowCellValue(i, "CODIGO")) == conductor.COD_CONDUCTOR);
                // With the log row present, IMG_ENVIADO holds a value and SELECCIONADO starts as
                // false.
                Assert.NotNull(vista.GetRowCellValue(fila, "IMG_ENVIADO"));
                Assert.Equal(false, vista.GetRowCellValue(fila, "SELECCIONADO"));
            }
            Assert.Equal(1, servicio.Delete());
        }

        [Fact]
        public void Incidencia_AltaListadoYSolucion()
        {
            // Frm_Incidencia: Insert takes the next id; Frm_IncidenciasGrid counts the unified incidents by state; its delete
            var incidencia = new Incidencia { TIPO = "GENERAL", FECHA = Dia, DESCRIPCION = "RUEDA PINCHADA EN RUTA", ESTADO = "P" };
            Assert.Equal(1, incidencia.Insert());
            var consulta = new ConsultaVIncidenciaUnificada();
            // The filter text is lower case and only part of the stored description. The count of
            // 1 expects the unified view to match it that way, along with state "P".
            var pendientes = new Dictionary<string, object> { { "DESCRIPCION", "rueda pinchada" }, { "ESTADO", "P" } };
            Assert.Equal(1, consulta.Contar(pendientes));
            // RecuperaId, without + 1, is taken as the id of the incident just inserted. Update
            // needs that id to find the row.
            incidencia.ID_INCIDENCIA = new ConsultaIncidencia().RecuperaId();
            incidencia.ESTADO = "S";
            incidencia.FECHA_SOLUCION = Dia.AddDays(1);
            Assert.Equal(1, incidencia.Update());
            // Once ESTADO is "S", with a solution date, the same pending filter finds nothing.
            Assert.Equal(0, consulta.Contar(pendientes));
            Assert.Equal(1, incidencia.Delete());
        }

        [Fact]
        public void CierreDeServicio_ElServicioQuedaCerrado()
        {
            // Frm_DiscrecionalCierre (BtCierreServicios): the closing's kilometres and hours, then CerrarServicio; Frm_Discrecional_Grid's "closed" filter
            var servicio = new ServicioDiscrecional { DESCRIPCION = "CIERRE", COD_CLIENTE = Entorno.Cliente(), FECHA_SALIDA = Dia, HORA_SALIDA = Dia.AddHours(9), FECHA_LLEGADA = Dia, HORA_LLEGADA = Dia.AddHours(12) };
            Assert.Equal(1, servicio.Insert());
            var consulta = new ConsultaServicioDiscrecional();
            // contar builds a new dictionary on each call, keyed by series and code, with Cerrado
            // as "N" or "S".
            Func<string, int> contar = cerrado => consulta.ContarServicios(new Dictionary<string, object> { { "SerieFact", servicio.SERIE_FACT }, { "Codigo", servicio.COD_SERV_DISCRE }, { "Cerrado", cerrado } });
            Assert.Equal(1, contar("N"));
            var cierre = new ServicioDiscrecionalCierre { FECHA_INI = Dia, FECHA_FIN = Dia, HORA_PRESENTA = Dia.AddHours(8), HORA_SALIDA = Dia.AddHours(9), HORA_LLEGADA = Dia.AddHours(12), KMS_INICIO = 1000m, KMS_FIN = 1180m };
            // The closing row is stored before CerrarServicio runs, as the form does. The "N" and
            // "S" counts are checked only after CerrarServicio.
            Assert.Equal(1, cierre.Insert(servicio.COD_SERV_DISCRE, servicio.SERIE_FACT));
            Assert.Equal(1, servicio.CerrarServicio());
            Assert.Equal(0, contar("N"));
            Assert.Equal(1, contar("S"));
            // The closing reloads by the service's code and series and keeps its end kilometres,
            // 1180.
            Assert.Equal(1180m, new ConsultaServicioDiscrecionalCierre().CargarFicha(servicio.COD_SERV_DISCRE, servicio.SERIE_FACT).KMS_FIN);
            servicio.Delete();
        }

        [Fact]
        public void Bloque_SoloLosDiasQueFuncionaYDentroDeSusFechas()
        {
            // Frm_Bloque (BtBloques): a block of routes (ServRutaBloque and its detail); the dietary lists the blocks of a day (ConsultaGrid(Dia))
            var ruta = new ServicioRuta { COD_SERV_RUTA = new ConsultaServicioRuta().RecuperaId() + 1, DESCRIPCION = "RUTA DEL BLOQUE", COD_CLIENTE = Entorno.Cliente(), FECHA_INICIO = Dia, HORA_SALIDA = Dia.AddHours(7), HORA_LLEGADA = Dia.AddHours(8), LUNES = true };
            Assert.Equal(1, ruta.Insert());
            // The block runs on Mondays from Dia to Dia + 13, two weeks.
            var bloque = new ServRutaBloque { COD_SERV_RUTA_BLOQUE = new ConsultaServRutaBloque().RecuperaId() + 1, DESCRIPCION = "BLOQUE MAÑANA", FECHA_INI = Dia, FECHA_FIN = Dia.AddDays(13), LUNES = true };
            Assert.Equal(1, bloque.Insert());
            // The detail row puts the route into the block.
            Assert.Equal(1, new ServRutaBloqueDetalle { COD_SERV_RUTA_BLOQUE = bloque.COD_SERV_RUTA_BLOQUE, COD_SERV_RUTA = ruta.COD_SERV_RUTA }.Insert());
            // delDia reloads the blocks of a given day and tells whether this block is among them.
            Func<DateTime, bool> delDia = dia => Entorno.EnGrid(new ConsultaServRutaBloque().ConsultaGrid(dia), "COD_SERV_RUTA_BLOQUE", bloque.COD_SERV_RUTA_BLOQUE);
            // Dia + 7 is a Monday inside the range. Dia + 8 is a Tuesday, and Dia + 14 a Monday
            // one day past FECHA_FIN, so neither of them lists the block.
            Assert.True(delDia(Dia.AddDays(7)));
            Assert.False(delDia(Dia.AddDays(8)));
            Assert.False(delDia(Dia.AddDays(14)));
            Assert.Equal(1, bloque.Delete());
            ruta.Delete();
        }

        /// <summary>
        /// Entorno.Mantenimiento receives the new state with its code, the key column name, a
        /// loader for all states, the column "COLOR" with the value "-16744448", and a loader by
        /// key.
        /// </summary>
        [Fact]
        public void EstadoDeServicio() => Entorno.Mantenimiento(new ServicioEstado { COD_SERVICIO_ESTADO = new ConsultaServicioEstado().RecuperaId() + 1, DESCRIPCION = "EN CURSO" },
            "COD_SERVICIO_ESTADO", () => new ConsultaServicioEstado().CargarGrid(), "COLOR", "-16744448", k => new ConsultaServicioEstado().CargarFicha((int)k));

        [Fact]
        public void Dietario_FestivosObligadosYDiasAnuladosDeLasRutas()
        {
            // Frm_Dietario_Grid, before creating a day's services: the client's calendar ('F' holiday), the route's ('O' must run), the route's cancelled days
            var ruta = new ServicioRuta { COD_SERV_RUTA = new ConsultaServicioRuta().RecuperaId() + 1, DESCRIPCION = "RUTA CON CALENDARIO", COD_CLIENTE = Entorno.Cliente(), FECHA_INICIO = Dia, HORA_SALIDA = Dia.AddHours(7), HORA_LLEGADA = Dia.AddHours(8), LUNES = true };
            Assert.Equal(1, ruta.Insert());
            // A month as 31 letters, one per day, all "L"; the calendars below swap one position
            // for another letter.
            string mes = "L".PadRight(31, 'L');
            // Position 9 is the tenth character. The client's calendar for month 3 of "2030"
            // therefore marks its tenth day with "F".
            Assert.Equal(1, new ClienteFestivo { COD_FESTIVO = 1, COD_CLIENTE = ruta.COD_CLIENTE, ANY_CALENDARIO = "2030", MES3 = mes.Remove(9, 1).Insert(9, "F") }.Insert());
            // Position 15 marks the sixteenth day of month 3 of 2030 with "O" in the route's
            // calendar.
            Assert.Equal(1, new ServRutaFestivo { COD_FESTIVO = 1, COD_SERV_RUTA = ruta.COD_SERV_RUTA, ANY_CALENDARIO = "2030", MES3 = mes.Remove(15, 1).Insert(15, "O") }.Insert());
            var anulado = new DateTime(2030, 3, 20);
            // The twentieth day of that month is stored as cancelled for the route.
            Assert.Equal(1, new ServRutaDiaAnulado { COD_SERV_RUTA = ruta.COD_SERV_RUTA, FECHA = anulado, MOTIVO = "HUELGA" }.Insert());

            var dietario = new Dietario();
            string codRuta = ruta.COD_SERV_RUTA.ToString(), codCliente = ruta.COD_CLIENTE.ToString();
            // Each lambda loads the client calendar, the route calendar or the cancelled days for
            // the asked day, then checks that same day, as the screen does before creating
            // services.
            Func<DateTime, bool> festivoCliente = dia => dietario.EsDiaFestivo(dietario.ObtenerDiasFestivos("CLIENTE", dia, codCliente), "CLIENTE", ruta.COD_CLIENTE, dia);
            Func<DateTime, bool> obligado = dia => dietario.EsDiaObligado(dietario.ObtenerDiasFestivos("RUTA", dia, codRuta), ruta.COD_SERV_RUTA, dia);
            Func<DateTime, bool> diaAnulado = dia => dietario.EsDiaAnulado(ruta.COD_SERV_RUTA, dietario.ObtenerDiasAnulados(dia, codRuta));
            // The tenth is the "F" day and the eleventh is not. The tenth a year later is not
            // either, because the stored calendar is for 2030.
            Assert.True(festivoCliente(new DateTime(2030, 3, 10)));
            Assert.False(festivoCliente(new DateTime(2030, 3, 11)));
            Assert.False(festivoCliente(new DateTime(2031, 3, 10)));
            // The sixteenth is the "O" day. The tenth, a client holiday, is not a must-run day in
            // the route's calendar.
            Assert.True(obligado(new DateTime(2030, 3, 16)));
            Assert.False(obligado(new DateTime(2030, 3, 10)));
            // Only the stored date is cancelled; the day after it is not.
            Assert.True(diaAnulado(anulado));
            Assert.False(diaAnulado(anulado.AddDays(1)));
        }

        [Fact]
        public void Calendario_ImportarALaRutaUnAnoMasQueLosQueYaTiene()
        {
            // Frm_Calendario's import to routes: a route with calendars for 2030 and 2031 gets the 2032 one too, under a code of its own
            var ruta = new ServicioRuta { COD_SERV_RUTA = new ConsultaServicioRuta().RecuperaId() + 1, DESCRIPCION = "RUTA DE TRES CALENDARIOS", COD_CLIENTE = Entorno.Cliente(), FECHA_INICIO = Dia, FECHA_FIN = DateTime.Today.AddYears(1), HORA_SALIDA = Dia.AddHours(7), HORA_LLEGADA = Dia.AddHours(8), LUNES = true };
            Assert.Equal(1, ruta.Insert());
            // The route already has calendars under code 1 (2030) and code 2 (2031). The import
            // for 2032 must add a third, without replacing either.
            Assert.Equal(1, new ServRutaFestivo { COD_FESTIVO = 1, COD_SERV_RUTA = ruta.COD_SERV_RUTA, ANY_CALENDARIO = "2030" }.Insert());
            Assert.Equal(1, new ServRutaFestivo { COD_FESTIVO = 2, COD_SERV_RUTA = ruta.COD_SERV_RUTA, ANY_CALENDARIO = "2031" }.Insert());
            // Twelve months of 31 "L" each, the calendar content the import form receives for
            // "2032".
            var festivos = Enumerable.Repeat("L".PadRight(31, 'L'), 12).ToList();
            using (var f = Pantallas.Abrir(new Capa_Presentacion.Comunes.Frm_Calendario_ImportarCalendarioALasRutas(festivos, "2032")))
            {
                var rutas = (DataTable)Pantallas.Campo<DevExpress.XtraGrid.GridControl>(f, "GridServicios").DataSource;
                // The route is ticked by writing 1 into SELECCIONADO of the grid's DataTable.
                rutas.Select("COD_SERV_RUTA = " + ruta.COD_SERV_RUTA).Single()["SELECCIONADO"] = 1;
                // BtAceptar asks for confirmation, and the handler answers Yes so the import goes
                // ahead.
                Pantallas.Dialogo<Capa_Presentacion.UserControls.Uc_MessageBox>(() => Pantallas.Pulsar(Pantallas.Campo<System.Windows.Forms.Control>(f, "BtAceptar")),
                    m => m.DialogResult = System.Windows.Forms.DialogResult.Yes);
            }
            var consulta = new ConsultaServRutaFestivo();
            // The two older years must still exist alongside the new 2032 calendar.
            Assert.True(consulta.Existe(ruta.COD_SERV_RUTA, 2030));
            Assert.True(consulta.Existe(ruta.COD_SERV_RUTA, 2031));
            Assert.True(consulta.Existe(ruta.COD_SERV_RUTA, 2032));
        }

        [Fact]
        public void Calendario_ElGeneralSeCierraTrasImportarALasRutas()
        {
            // Frm_Calendario of a new general calendar (Frm_GeneralFestivo_Grid's tNuevo) → tImportar: when the import to the routes is closed,
            // the calendar closes too, as it means to (its close was cancelled, the flag that lets it close unset)
            var f = Pantallas.Abrir(new Capa_Presentacion.Comunes.Frm_Calendario { Ano = 2032 });
            try
            {
                Pantallas.Campo<DevExpress.XtraEditors.TextEdit>(f, "TxtDescripcion").Text = "FESTIVOS PARA LAS RUTAS";
                // The import dialog must appear, and once it closes the calendar itself must be
                // disposed.
                Assert.NotNull(Pantallas.Dialogo<Capa_Presentacion.Comunes.Frm_Calendario_ImportarCalendarioALasRutas>(() => Pantallas.Pulsar(Pantallas.Campo<System.Windows.Forms.Control>(f, "BtImportarCalendarioALasRutas"))));
                Assert.True(f.IsDisposed);
            }
            finally { f.Dispose(); }
        }

        [Fact]
        public void Calendario_UnFestivoDeOtroAnoNoBorraLosServiciosDeLaRuta()
        {
            // Frm_Calendario of a route: tFestivo on a day of another year is refused before anything is done; the route's service that day
            // stays (the user was asked to delete it, it went, and then the day was refused), and tCancelar closes the calendar
            var dia = new DateTime(DateTime.Today.Year + 1, 3, 4);
            var ruta = new ServicioRuta { COD_SERV_RUTA = new ConsultaServicioRuta().RecuperaId() + 1, DESCRIPCION = "RUTA FESTIVO OTRO AÑO", COD_CLIENTE = Entorno.Cliente(), FECHA_INICIO = Dia, FECHA_FIN = dia, HORA_SALIDA = Dia.AddHours(7), HORA_LLEGADA = Dia.AddHours(8), LUNES = true };
            Assert.Equal(1, ruta.Insert());
            var servicio = new ServReiteracion { COD_SERV_REITERACION = new ConsultaServReiteracion().RecuperaId() + 1, COD_SERV_RUTA = ruta.COD_SERV_RUTA, FECHA_SALIDA = dia, HORA_SALIDA = dia.AddHours(7), FECHA_LLEGADA = dia, HORA_LLEGADA = dia.AddHours(8), ESTADO = "A" };
            Assert.Equal(1, servicio.Insert());
            var si = new System.Windows.Forms.Timer { Interval = 50 };  // every message answered yes, as a user who confirms
            // Every 50 ms the timer sets Yes on each visible message box. A WinForms timer keeps
            // ticking while a modal box runs its message loop, so boxes opened inside BtFestivo's
            // click are answered too.
            si.Tick += (s, e) => { foreach (var m in System.Windows.Forms.Application.OpenForms.OfType<Capa_Presentacion.UserControls.Uc_MessageBox>().Where(m => m.Visible).ToList()) m.DialogResult = System.Windows.Forms.DialogResult.Yes; };
            var f = Pantallas.Abrir(new Capa_Presentacion.Comunes.Frm_Calendario(ruta.COD_SERV_RUTA, "SERV_RUTA_FESTIVO"));
            try
            {
                Pantallas.Campo<DevExpress.XtraEditors.DateEdit>(f, "TxtFechaDesde").DateTime = dia;
                Pantallas.Campo<DevExpress.XtraEditors.DateEdit>(f, "TxtFechaHasta").DateTime = dia;
                // The timer runs only while BtFestivo is pressed, so the later BtCancelar gets no
                // automatic answers.
                si.Start();
                Pantallas.Pulsar(Pantallas.Campo<System.Windows.Forms.Control>(f, "BtFestivo"));
                si.Stop();
                // Exactly one day service of the route must remain after the refused holiday.
                Assert.Equal(1, new ConsultaServReiteracion().Contar(new Dictionary<string, object> { { "COD_SERV_RUTA", ruta.COD_SERV_RUTA } }));
                Pantallas.Pulsar(Pantallas.Campo<System.Windows.Forms.Control>(f, "BtCancelar"));
                // BtCancelar must close and dispose the calendar.
                Assert.True(f.IsDisposed);
            }
            finally
            {
                // The timer and form are disposed, then the day service is deleted before its
                // route, whether or not the assertions passed.
                si.Dispose();
                f.Dispose();
                servicio.Delete();
                ruta.Delete();
            }
        }

        /// <summary>
        /// Entorno.Mantenimiento receives the new line with its code, description and ID_LINEA, the
        /// key column name, a loader for all lines, the pair "VAC" and "VAC100" where the state
        /// test passes "COLOR" and its value, and a loader by key.
        /// </summary>
        [Fact]
        public void LineaRegular() => Entorno.Mantenimiento(new ServRutaLineaRegular { COD_SERV_RUTA_LINEA_REGULAR = new ConsultaServRutaLineaRegular().RecuperaId() + 1, DESCRIPCION = "SORIA - MADRID", ID_LINEA = "VAC-100" },
            "COD_SERV_RUTA_LINEA_REGULAR", () => new ConsultaServRutaLineaRegular().CargarGrid(), "VAC", "VAC100", k => new ConsultaServRutaLineaRegular().CargarFicha((int)k));

        [Fact]
        public void LineaRegularImprimir_SinCodigosDeLineaValidosNoSaleNingunaRuta()
        {
            // Frm_LineaRegular_Imprimir: COD_LINEAS_IN with no whole number among its entries asks for no line; the query
            // still runs (a failed one comes back as a table without columns)
            DataTable dt = new ConsultaServRutaLineaRegular().ObtenerRutasAgrupadoPorLinea(new Dictionary<string, object> { { "COD_LINEAS_IN", "x" } });
            // The LINEA_REGULAR column separates a query that ran and found nothing from a failed
            // one, which comes back without columns.
            Assert.True(dt.Columns.Contains("LINEA_REGULAR"));
            Assert.Empty(dt.Rows);
        }

        [Fact]
        public void CierreDeJornada_ConductoresYVehiculosDelDia()
        {
            // BtCerrarJornada: the drivers who worked a day and the vehicles each one used, from that day's services
            var conductor = new Conductor { COD_CONDUCTOR = new ConsultaConductor().RecuperaId() + 1, NOMBRE = "CONDUCTOR JORNADA", TIPO = "P", ESTADO = "A", COD_EMPRESA = Globals.Empresa_Activa };
            Assert.Equal(1, conductor.Insert());
            var vehiculo = new Vehiculo { COD_VEHICULO = new ConsultaVehiculo().RecuperaId() + 1, MATRICULA = "7701JOR", TIPO = "P", ESTADO = "A", COD_EMPRESA = Globals.Empresa_Activa };
            Assert.Equal(1, vehiculo.Insert());
            var dia = new DateTime(2026, 10, 5);
            var servicio = new ServicioDiscrecional { DESCRIPCION = "JORNADA", COD_CLIENTE = Entorno.Cliente(), COD_CONDUCTOR_1 = conductor.COD_CONDUCTOR, COD_VEHICULO = vehiculo.COD_VEHICULO, FECHA_SALIDA = dia, HORA_SALIDA = dia.AddHours(8), FECHA_LLEGADA = dia, HORA_LLEGADA = dia.AddHours(14) };
            Assert.Equal(1, servicio.Insert());

            var cierre = new CierreJornada();
            // The driver is listed for the service's day and not for the day after; both calls
            // pass false as the second argument.
            Assert.True(Entorno.EnGrid(cierre.ObtenerConductoresQueHanTrabajadoElDia(dia, false), "COD_CONDUCTOR", conductor.COD_CONDUCTOR));
            Assert.False(Entorno.EnGrid(cierre.ObtenerConductoresQueHanTrabajadoElDia(dia.AddDays(1), false), "COD_CONDUCTOR", conductor.COD_CONDUCTOR));
            // Exactly one vehicle is listed for the driver on dia, the one of its single service.
            Assert.Equal("7701JOR", cierre.ObtenerVehiculosQueHaUtilizadoElConductor(dia, conductor.COD_CONDUCTOR).Rows.Cast<DataRow>().Single()["MATRICULA"]);
            servicio.Delete();
        }

        [Fact]
        public void RegistroComunicacionVTC_ServiciosDelDiaYPoblacionVacia()
        {
            // Frm_RegistroComunicacionVTC: the day's services of the company's VTC vehicles with the register's data;
            // Frm_RegistroComunicacionVTC_AsignarPoblacion lists those without an INE town until one is assigned
            var vehiculo = new Vehiculo { COD_VEHICULO = new ConsultaVehiculo().RecuperaId() + 1, MATRICULA = "7701VTC", TIPO = "P", ESTADO = "A", COD_EMPRESA = Globals.Empresa_Activa, TIPO_VTC = true };
            // TIPO_VTC is true, which puts the vehicle's services in the register.
            Assert.Equal(1, vehiculo.Insert());
            var dia = new DateTime(2026, 10, 6);
            // The origin town code is 1 and the departure place "ATOCHA". No destination town is
            // set, which places the service among those missing a town.
            var servicio = new ServicioDiscrecional { DESCRIPCION = "TRASLADO VTC", COD_CLIENTE = Entorno.Cliente(), COD_VEHICULO = vehiculo.COD_VEHICULO, FECHA_SALIDA = dia, HORA_SALIDA = dia.AddHours(8), FECHA_LLEGADA = dia, HORA_LLEGADA = dia.AddHours(9), LUGAR_SALIDA = "ATOCHA", COD_MUNICIPIO_ORIGEN = 1 };
            Assert.Equal(1, servicio.Insert());
            var consulta = new ConsultaServicioDiscrecional();
            Func<DataTable, bool> listado = dt => dt.Rows.Cast<DataRow>().Any(r => Convert.ToInt32(r["CODIGO"]) == servicio.COD_SERV_DISCRE);

            // For this company and day the register is expected to list only this service, so
            // Single holds.
            DataRow fila = consulta.ConsultaRegistroComunicacionVTC(dia, Globals.Empresa_Activa, true).Rows.Cast<DataRow>().Single();
            // The tests' client appears as the tenant "CLIENTE". Town code 1 is expected back as
            // province 28 and municipality 79 of origin.
            Assert.Equal(new object[] { "7701VTC", "CLIENTE", "ATOCHA", 28, 79 }, new[] { fila["MATRICULA"], fila["NOMBRE_ARRENDATARIO"], fila["LUGAR_ORIGEN"], Convert.ToInt32(fila["PROVINCIA_ORIGEN"]), Convert.ToInt32(fila["MUNICIPIO_ORIGEN"]) });
            Assert.NotEqual(DBNull.Value, fila["FECHA_CONTRATO"]);
            // With the next company number the service does not appear.
            Assert.False(listado(consulta.ConsultaRegistroComunicacionVTC(dia, Globals.Empresa_Activa + 1)));

            // Before the update, the service is among those with an empty town.
            Assert.True(listado(consulta.ConsultaRegistroComunicacionVTCPoblacionVacia(dia, Globals.Empresa_Activa, true)));
            // UpdateDiscre_CodMunicipioVTC applies code 3, the description "Toledo" and "D" to the
            // listed services and returns 1. The destination description then reads "Toledo".
            Assert.Equal(1, consulta.UpdateDiscre_CodMunicipioVTC(new List<ServicioDiscrecional> { servicio }, 3, "Toledo", "D"));
            // Called with the day alone, the list of services missing a town no longer holds this
            // one.
            Assert.False(listado(consulta.ConsultaRegistroComunicacionVTCPoblacionVacia(dia)));
            Assert.Equal("Toledo", consulta.ConsultaRegistroComunicacionVTC(dia, Globals.Empresa_Activa).Rows[0]["MUNICIPIO_DESTINO_DESC"]);
            servicio.Delete();
        }

        [Fact]
        public void MunicipioIne_BorrarUnoDejaLosDemasDeSuProvincia()
        {
            // GALLANEX_MunicipioIne (the INE towns of Frm_RegistroComunicacionVTC_AsignarPoblacion): Delete removes that town alone
            var uno = new GALLANEX_MunicipioIne { COD_MUNICIPIO = 7701, COD_PROVINCIA_INE = 99, COD_MUNICIPIO_INE = 1, DESCRIPCION = "UNO" };
            var otro = new GALLANEX_MunicipioIne { COD_MUNICIPIO = 7702, COD_PROVINCIA_INE = 99, COD_MUNICIPIO_INE = 2, DESCRIPCION = "OTRO" };
            Assert.Equal(1, uno.Insert());
            Assert.Equal(1, otro.Insert());
            Assert.Equal(1, uno.Delete());
            Assert.Equal("OTRO", new ConsultaGALLANEX_MunicipioIne().CargarFicha(7702).DESCRIPCION);
            otro.Delete();
        }

        /// <summary>The vehicles' positions: the GPS feed writes them into VEHICULO_LOCALIZACION of the GPS database
        /// (Globals.sqlConnGPS, the company's database here); the program reads them.</summary>
        static int Vehiculo(string matricula, params DateTime[] posiciones)
        {
            // Each call creates a vehicle with a fresh code and returns that code to the test.
            var vehiculo = new Vehiculo { COD_VEHICULO = new ConsultaVehiculo().RecuperaId() + 1, MATRICULA = matricula, TIPO = "P", ESTADO = "A", COD_EMPRESA = Globals.Empresa_Activa };
            Assert.Equal(1, vehiculo.Insert());
            // Positions are stored in the order given. Their latitudes are the text "40.4"
            // followed by the index ("40.40", "40.41", "40.42"), with a fixed longitude "-3.70",
            // so a test can tell which position a query returned. Only P0 to P2 are passed;
            // @ID_COMPANY is not among them.
            for (int i = 0; i < posiciones.Length; i++)
                Entorno.Sql("INSERT INTO VEHICULO_LOCALIZACION (ID_COMPANY, COD_VEHICULO, FECHA_HORA, LATITUD, LONGITUD, ORIGEN) VALUES (@ID_COMPANY, @P0, @P1, @P2, '-3.70', 'GPS')", vehiculo.COD_VEHICULO, posiciones[i], "40.4" + i);
            return vehiculo.COD_VEHICULO;
        }

        /// <summary>
        /// Sets one DYNVAR key in the database behind Globals.sqlConnAuth. The DELETE before the
        /// INSERT leaves a single row for the key however often it is called, and a result of -1
        /// fails the test.
        /// </summary>
        static void DynVar(string clave, string valor)
        {
            var p = new ListaParamsProc();
            p.Add("CLAVE", SqlDbType.VarChar, clave);
            p.Add("VALOR", SqlDbType.VarChar, valor);
            Assert.NotEqual(-1, InterfaceSQL.EjecutarComandoSQL("DELETE FROM DYNVAR WHERE CLAVE=@CLAVE; INSERT INTO DYNVAR (CLAVE, VALOR) VALUES (@CLAVE, @VALOR);", p, Globals.sqlConnAuth));
        }

        [Fact]
        public void VisualizarServiciosMapa_RecorridoDelServicioGuardadoEnLaRuta()
        {
            // Frm_VisualizarServiciosMapa: the day's route services; the track of the service's vehicle between its hours; BtGuardarRecorrido keeps it as the route's path
            var dia = new DateTime(2026, 4, 6);
            // Positions at 08:12, 08:30 and 10:00. Only the first two fall within the service's
            // 08:00–09:00, with latitudes 40.40 and 40.41.
            int vehiculo = Vehiculo("7701MAP", dia.AddHours(8.2), dia.AddHours(8.5), dia.AddHours(10));
            var ruta = new ServicioRuta { COD_SERV_RUTA = new ConsultaServicioRuta().RecuperaId() + 1, DESCRIPCION = "RUTA DEL MAPA", COD_CLIENTE = Entorno.Cliente(), FECHA_INICIO = dia, HORA_SALIDA = dia.AddHours(8), HORA_LLEGADA = dia.AddHours(9), LUNES = true };
            Assert.Equal(1, ruta.Insert());
            Assert.Equal(1, new ServReiteracion { COD_SERV_REITERACION = new ConsultaServReiteracion().RecuperaId() + 1, COD_SERV_RUTA = ruta.COD_SERV_RUTA, COD_VEHICULO = vehiculo, FECHA_SALIDA = dia, HORA_SALIDA = dia.AddHours(8), FECHA_LLEGADA = dia, HORA_LLEGADA = dia.AddHours(9), ESTADO = "A" }.Insert());
            // fila reruns the query on each call, so the last read sees RECORRIDO_GUARDADO after
            // the path is saved. The row is found by CODIGO_DISPLAY equal to the route code.
            Func<DataRow> fila = () => new ConsultaVServUnificada().ConsultaCierreServiciosMasivo(dia, dia, false, true, false, 0).Select("CODIGO_DISPLAY = " + ruta.COD_SERV_RUTA).Single();
            // Before saving, the row is of TIPO "RUTA", with the service's vehicle and 0 for a
            // saved path.
            Assert.Equal(new object[] { "RUTA", vehiculo, 0 }, new[] { fila()["TIPO"], Convert.ToInt32(fila()["COD_VEHICULO"]), Convert.ToInt32(fila()["RECORRIDO_GUARDADO"]) });

            // Between 08:00 and 09:00 the track leaves out the 10:00 position.
            DataTable trayecto = new ConsultaVehiculoLocalizacion().ObtenerRecorridoVehiculo(vehiculo, dia.AddHours(8), dia.AddHours(9));
            Assert.Equal(new[] { "40.40", "40.41" }, trayecto.Rows.Cast<DataRow>().Select(r => r["LATITUD"]));
            // Each track point becomes a ServRutaRecorrido row of the route, with latitude,
            // longitude and time as read.
            foreach (DataRow r in trayecto.Rows)
                Assert.Equal(1, new ServRutaRecorrido { COD_SERV_RUTA = ruta.COD_SERV_RUTA, LAT = (string)r["LATITUD"], LONG = (string)r["LONGITUD"], FECHA_HORA = (DateTime)r["FECHA_HORA"] }.Insert());
            Assert.True(new ConsultaServRutaRecorrido().Existe(ruta.COD_SERV_RUTA));
            // Two points are saved, and the services' row now shows 1.
            Assert.Equal(2, new ConsultaServRutaRecorrido().ConsultaGrid(ruta.COD_SERV_RUTA).Rows.Count);
            Assert.Equal(1, Convert.ToInt32(fila()["RECORRIDO_GUARDADO"]));
        }

        [Fact]
        public void GeoLocalizacion_UltimaPosicionDeCadaVehiculo()
        {
            // Frm_GeoLocalizacion: each vehicle's last position of the last 30 days with its plate, active when under 5 minutes old
            int antiguo = Vehiculo("7701GEO", DateTime.Now.AddDays(-2), DateTime.Now.AddHours(-1)), activo = Vehiculo("7702GEO", DateTime.Now.AddMinutes(-1)), viejo = Vehiculo("7703GEO", DateTime.Now.AddDays(-40));
            DataTable dt = new ConsultaVehiculoLocalizacion().ObtenerUltimaLocalizacion("COD_VEHICULO");
            DataRow fila = dt.Select("COD_VEHICULO = " + antiguo).Single();
            // antiguo's last position is its second one, 40.41, with its plate. One hour exceeds
            // five minutes, so ACTIVO is 0.
            Assert.Equal(new object[] { "7701GEO", "40.41", 0 }, new[] { fila["MATRICULA"], fila["LATITUD"], fila["ACTIVO"] });
            // One minute is under five, so ACTIVO is 1.
            Assert.Equal(1, dt.Select("COD_VEHICULO = " + activo).Single()["ACTIVO"]);
            // 40 days is outside the 30-day window, so the vehicle has no row.
            Assert.Empty(dt.Select("COD_VEHICULO = " + viejo));
        }

        [Fact]
        public void EnvioFinder_ServiciosDelDiaYSuEnlaceDeLocalizacion()
        {
            // Frm_EnvioFinder: the day's services, not the cancelled ones; the email sent to the client carries the service's location link (DYNVAR url_locdiscres_v2)
            var dia = new DateTime(2026, 4, 7);
            // Two services on dia, one with ESTADO "" and one with "A". Only the first is expected
            // in the list filtered with BAnulado 0.
            var servicios = new[] { "", "A" }.Select(estado => new ServicioDiscrecional { DESCRIPCION = "FINDER", ESTADO = estado, COD_CLIENTE = Entorno.Cliente(), FECHA_SALIDA = dia, HORA_SALIDA = dia.AddHours(9), FECHA_LLEGADA = dia, HORA_LLEGADA = dia.AddHours(10) }).ToArray();
            foreach (var s in servicios) Assert.Equal(1, s.Insert());
            var servicio = servicios[0];
            var filtros = new Dictionary<string, object> { { "PeriodoIni", dia }, { "PeriodoFin", dia }, { "BAnulado", 0 } };
            // The link template has {COMPANY}, {COD_SERV_DISCRE} and {FECHA_SALIDA} placeholders.
            // The email must fill them with Entorno.COD_EMP, the service's code and its departure
            // date.
            DynVar("url_locdiscres_v2", "http://localhost/finder?c={COMPANY}&s={COD_SERV_DISCRE}&f={FECHA_SALIDA}");
            DataTable delDia = new ConsultaServicioDiscrecional().CargarGrid(filtros, "COD_SERV_DISCRE", "ASC", 0, int.MaxValue);
            // The sequence reads true for the first service and false for the second.
            Assert.Equal(new[] { true, false }, servicios.Select(s => Entorno.EnGrid(delDia, "COD_SERV_DISCRE", s.COD_SERV_DISCRE)));
            // The email text must contain the link with every placeholder replaced, the date
            // written as yyyy-MM-dd.
            Assert.Contains("/finder?c=" + Entorno.COD_EMP + "&s=" + servicio.COD_SERV_DISCRE + "&f=2026-04-07", new Capa_Presentacion.Reports.Impresion().EmailVolcanoFinder(servicio.COD_SERV_DISCRE, servicio.SERIE_FACT));
            servicio.Delete();
        }

        [Fact]
        public void EnRuta_SitioConSusRutasYAvisos()
        {
            // Frm_EnRuta_Grid / Frm_EnRuta: the travellers' app site, its routes (added once) and a notice for some of them (Frm_EnRuta_Notificacion)
            var sitio = new EnRuta { COD_ENRUTA = new ConsultaEnRuta().RecuperaId() + 1, DESCRIPCION = "COLEGIO", USUARIO = "colegio", PASS = "clave" };
            // A site with its own user and password; its code is RecuperaId() + 1.
            Assert.Equal(1, sitio.Insert());
            Assert.True(Entorno.EnGrid(new ConsultaEnRuta().ConsultaGrid(), "COD_ENRUTA", sitio.COD_ENRUTA));
            var ruta = new ServicioRuta { COD_SERV_RUTA = new ConsultaServicioRuta().RecuperaId() + 1, DESCRIPCION = "RUTA DEL COLEGIO", COD_CLIENTE = Entorno.Cliente(), FECHA_INICIO = Dia, HORA_SALIDA = Dia.AddHours(8), HORA_LLEGADA = Dia.AddHours(9) };
            Assert.Equal(1, ruta.Insert());
            // The same route is passed twice in one call and then once more in a second call; both
            // calls return true.
            Assert.True(new EnRutaRutas().AnadirRutas(sitio.COD_ENRUTA, new List<int> { ruta.COD_SERV_RUTA, ruta.COD_SERV_RUTA }));
            Assert.True(new EnRutaRutas().AnadirRutas(sitio.COD_ENRUTA, new List<int> { ruta.COD_SERV_RUTA }));
            // A single row at the end shows the route was stored once, and it carries the client's
            // name, "CLIENTE".
            Assert.Equal("CLIENTE", new ConsultaEnRutaRutas().ConsultaGrid(sitio.COD_ENRUTA).Rows.Cast<DataRow>().Single()["NOMBRE"]);

            using (var pantalla = Pantallas.Abrir(new Capa_Presentacion.Modulos.Trafico.Compass.Frm_EnRuta_Notificacion(sitio.COD_ENRUTA)))
            {
                Pantallas.Campo<DevExpress.XtraEditors.MemoEdit>(pantalla, "TxtNotificacion").Text = "SIN CLASE EL LUNES";
                // The generic notice is unticked and the first row of gvRutas, the only route, is
                // ticked before accepting.
                Pantallas.Campo<DevExpress.XtraEditors.CheckEdit>(pantalla, "ChkNotificacionGenerica").Checked = false;
                Pantallas.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(pantalla, "gvRutas").SetRowCellValue(0, "SELECCIONADO", 1);
                Pantallas.Campo<DevExpress.XtraEditors.SimpleButton>(pantalla, "BtAceptar").PerformClick();
            }
            // The notice's code is read through RecuperaId for the site, without + 1, and used to
            // load it.
            int aviso = new ConsultaEnRutaNotificaciones().RecuperaId(sitio.COD_ENRUTA);
            Assert.Equal("SIN CLASE EL LUNES", new ConsultaEnRutaNotificaciones().CargarFicha(sitio.COD_ENRUTA, aviso).NOTIFICACION);
            // The route's row in the notice is stored as ticked, with SELECCIONADO 1.
            Assert.Equal(1, new ConsultaEnRutaNotificacionesRutas().ConsultaGrid(sitio.COD_ENRUTA, aviso).Rows[0]["SELECCIONADO"]);
            // Deleting the site also empties its route list, as the last assertion checks.
            Assert.Equal(1, sitio.Delete());
            Assert.False(Entorno.EnGrid(new ConsultaEnRuta().ConsultaGrid(), "COD_ENRUTA", sitio.COD_ENRUTA));
            Assert.Equal(0, new ConsultaEnRutaRutas().ConsultaGrid(sitio.COD_ENRUTA).Rows.Count);
        }

        [Fact]
        public void EnRuta_LosBotonesSeVenEnLaFicha()
        {
            // Frm_EnRuta (tEnRuta → tNuevo): tAceptar, tCancelar and each tab's tAnadir/tModificar/tEliminar lie inside their parent and the dialog
            using (var ficha = Pantallas.Abrir(new Capa_Presentacion.Modulos.Trafico.Compass.Frm_EnRuta()))
            {
                var tabs = Pantallas.Campo<DevExpress.XtraTab.XtraTabControl>(ficha, "Tabs");
                // Buttons are gathered from the form itself and from every tab page, not from
                // deeper containers.
                var botones = ficha.Controls.OfType<DevExpress.XtraEditors.SimpleButton>().Concat(tabs.TabPages.SelectMany(p => p.Controls.OfType<DevExpress.XtraEditors.SimpleButton>()));
                // enFicha converts a control's bounds to form coordinates by adding each parent's
                // Location up to the form. A button at (10, 10) on a page at (2, 24) of a tab
                // control at (12, 40) ends at (24, 74).
                Func<System.Windows.Forms.Control, System.Drawing.Rectangle> enFicha = c => { var r = c.Bounds; for (var p = c.Parent; p != ficha; p = p.Parent) r.Offset(p.Location); return r; };
                // Each button must lie wholly within its parent's client area and, once converted,
                // within the form's. Its text names the one that fails.
                Assert.All(botones, b => Assert.True(b.Parent.ClientRectangle.Contains(b.Bounds) && ficha.ClientRectangle.Contains(enFicha(b)), b.Text));
            }
        }

        [Fact]
        public void PuntualidadParadas_PasoDelVehiculoPorCadaParada()
        {
            // Frm_PuntualidadParadas_Masivo (BtPasoPorParada): for each day's service of the chosen routes, when its vehicle passed each stop
            // (the first position within the company's radius, STORED_PASO_POR_PARADA) and the minutes against the stop's time, printed
            var dia = new DateTime(2026, 4, 13);
            // Two positions, at 08:12 (latitude 40.40) and 08:24 (40.41), both at longitude -3.70.
            int vehiculo = Vehiculo("7701PAR", dia.AddHours(8.2), dia.AddHours(8.4));
            // A 100 m radius for the company. The first position is about 25 m from the PLAZA stop
            // (longitude -3.7003 against -3.70 at latitude 40.40), and the second about 1.1 km
            // away. Neither comes within 100 m of COLEGIO at 40.50.
            Entorno.Sql("UPDATE COMPANY_CONFIG SET RADIO_METROS = 100 WHERE ID_COMPANY = @ID_COMPANY");
            var ruta = new ServicioRuta { COD_SERV_RUTA = new ConsultaServicioRuta().RecuperaId() + 1, DESCRIPCION = "RUTA PUNTUAL", COD_CLIENTE = Entorno.Cliente(), FECHA_INICIO = dia, HORA_SALIDA = dia.AddHours(8), HORA_LLEGADA = dia.AddHours(9), LUNES = true };
            Assert.Equal(1, ruta.Insert());
            Assert.Equal(1, new ServRutaParada { COD_SERV_RUTA = ruta.COD_SERV_RUTA, NUM_PARADA = 1, HORA_PARADA = dia.AddHours(8).AddMinutes(10), LUGAR_PARADA = "PLAZA", COOR_X = "40.4000", COOR_Y = "-3.7003" }.Insert());
            Assert.Equal(1, new ServRutaParada { COD_SERV_RUTA = ruta.COD_SERV_RUTA, NUM_PARADA = 2, HORA_PARADA = dia.AddHours(8).AddMinutes(40), LUGAR_PARADA = "COLEGIO", COOR_X = "40.50", COOR_Y = "-3.70" }.Insert());
            Assert.Equal(1, new ServReiteracion { COD_SERV_REITERACION = new ConsultaServReiteracion().RecuperaId() + 1, COD_SERV_RUTA = ruta.COD_SERV_RUTA, COD_VEHICULO = vehiculo, FECHA_SALIDA = dia, HORA_SALIDA = dia.AddHours(8), FECHA_LLEGADA = dia, HORA_LLEGADA = dia.AddHours(9), ESTADO = "A" }.Insert());

            // From a Monday to six days later; the route's one service gives one row per stop.
            DataRow[] pasos = new Geolocalizacion().PasoPorParada(ruta.COD_SERV_RUTA, dia, dia.AddDays(6)).Rows.Cast<DataRow>().ToArray();
            // For PLAZA the row holds the day, the stop time formatted "08:10" and the first
            // position inside the radius, 08:12.
            Assert.Equal(new object[] { dia, "PLAZA", "08:10", dia.AddHours(8.2) }, new[] { pasos[0]["FECHA"], pasos[0]["DESCRIPCION"], pasos[0]["HORA_PARADA"], pasos[0]["FECHA_HORA"] });
            // COLEGIO has no position within 100 m, so its FECHA_HORA is DBNull.
            Assert.Equal(DBNull.Value, pasos[1]["FECHA_HORA"]);
            string informe = new Capa_Presentacion.Reports.Impresion().PasoPorParadaMasivo(new List<int> { ruta.COD_SERV_RUTA }, dia, dia.AddDays(6), "CLIENTE", "", 0);
            // The report row shows the passage at 08:12 and -2, the stop's 08:10 less the 08:12
            // passage in minutes.
            Assert.Contains("<td>08:12</td><td>-2</td>", System.IO.File.ReadAllText(informe));
        }

        [Fact]
        public void RegistroComunicacionVTC_AltaEnviadaAlServicioWeb()
        {
            // Frm_RegistroComunicacionVTC (BtComunicarFomento, Btn_Alta_Servicio): each ticked service goes to the company web service
            // (DYNVAR url_API, a local listener here) as OP SERV_DISCRE_RVTC_ALTA with the company's account; the register's id comes back
            var libre = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            // Port 0 lets the system pick a free port. The listener is stopped at once, so the
            // HttpListener can take the same port.
            libre.Start();
            string url = "http://127.0.0.1:" + ((System.Net.IPEndPoint)libre.LocalEndpoint).Port + "/";
            libre.Stop();
            var web = new System.Net.HttpListener();
            web.Prefixes.Add(url);
            web.Start();
            // The task answers one request. It reads the form-encoded body, replies with JSON
            // whose resultados[0].RVTC_ID is "RVTC-1", and returns the body's fields as a
            // dictionary with unescaped values.
            var recibido = System.Threading.Tasks.Task.Run(() =>
            {
                var peticion = web.GetContext();
                string cuerpo = new System.IO.StreamReader(peticion.Request.InputStream).ReadToEnd();
                byte[] respuesta = System.Text.Encoding.UTF8.GetBytes("{\"estado\":\"ok\",\"resultados\":[{\"RVTC_ID\":\"RVTC-1\"}]}");
                peticion.Response.OutputStream.Write(respuesta, 0, respuesta.Length);
                peticion.Response.Close();
                return cuerpo.Split('&').Select(c => c.Split('=')).ToDictionary(c => c[0], c => Uri.UnescapeDataString(c[1]));
            });
            // url_API points the API class to the local listener. The finally block sets another
            // address back whatever the call does.
            DynVar("url_API", url);
            try
            {
                // RVTC_AltaServicio(42, "A") sends service 42 of series A. Its parsed reply is
                // indexed as resultados[0].RVTC_ID.
                Assert.Equal("RVTC-1", new API().RVTC_AltaServicio(42, "A")["resultados"][0]["RVTC_ID"].ToString());
            }
            finally
            {
                DynVar("url_API", "http://www.api.example/api.php");
                web.Stop();
            }
            // Result waits for the task. If the listener was stopped before any request came,
            // GetContext's exception comes out here wrapped in an AggregateException.
            var campos = recibido.Result;
            // The request must carry the operation, the company id, the service's code and series,
            // and the company's account, Entorno.COD_EMP.
            Assert.Equal(new[] { "SERV_DISCRE_RVTC_ALTA", "7701", "42", "A", Entorno.COD_EMP }, new[] { campos["OP"], campos["ID_COMPANY"], campos["COD_SERV_DISCRE"], campos["SERIE_FACT"], campos["COMPANY"] });
        }

        [Fact]
        public void LineaRegularFomento_RutasDeLaLineaNumeradasEnElla()
        {
            // Frm_LineaRegularFomento_Grid (BtRegularFomento) / Frm_LineaRegularFomento: the ministry's routes of a regular line, numbered within the line; a code taken is refused (Existe)
            var consulta = new ConsultaServRutaLineaRegularRutaFomento();
            // 7701 is used only as the line number of these rows.
            const int linea = 7701;
            // The code is RecuperaId(linea) + 1, because numbering runs separately within each
            // line.
            var ruta = new ServRutaLineaRegularRutaFomento { COD_SERV_RUTA_LINEA_REGULAR = linea, COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO = consulta.RecuperaId(linea) + 1, DESCRIPCION = "VAC-100 SORIA - MADRID" };
            Assert.Equal(1, ruta.Insert());
            Assert.True(consulta.Existe(linea, ruta.COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO));
            // After the insert, RecuperaId(linea) returns the new code, so the next route of the
            // line would be one higher.
            Assert.Equal(ruta.COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO + 1, consulta.RecuperaId(linea) + 1);
            // A line with no routes gives RecuperaId 0, so its first route would be numbered 1.
            Assert.Equal(1, consulta.RecuperaId(linea + 1) + 1);
            ruta.DESCRIPCION = "VAC-100 POR ALMAZAN";
            Assert.Equal(1, ruta.Update());
            Assert.Equal("VAC-100 POR ALMAZAN", consulta.CargarGrid().Single(r => r.COD_SERV_RUTA_LINEA_REGULAR == linea).DESCRIPCION);
            Assert.Equal(1, ruta.Delete());
            // CargarGrid(linea) gives that line's routes only, and none are left after the delete.
            Assert.Empty(consulta.CargarGrid(linea));
        }

        [Fact]
        public void RutaLargoRecorrido_SoloLasRutasDeLineasRegulares()
        {
            // Frm_RutaLineaRegular_Grid (BtRutaLargoRecorrido): the routes of a regular line (filter ES_LINEA) with the line's name; Frm_RutasGrid's filter leaves them out
            var linea = new ServRutaLineaRegular { COD_SERV_RUTA_LINEA_REGULAR = new ConsultaServRutaLineaRegular().RecuperaId() + 1, DESCRIPCION = "SORIA - MADRID", ID_LINEA = "VAC-101" };
            // A line with ID_LINEA "VAC-101"; the route below names it through
            // COD_SERV_RUTA_LINEA_REGULAR.
            Assert.Equal(1, linea.Insert());
            var ruta = new ServicioRuta { COD_SERV_RUTA = new ConsultaServicioRuta().RecuperaId() + 1, DESCRIPCION = "SORIA 8:00", COD_CLIENTE = Entorno.Cliente(), COD_SERV_RUTA_LINEA_REGULAR = linea.COD_SERV_RUTA_LINEA_REGULAR, FECHA_INICIO = Dia, HORA_SALIDA = Dia.AddHours(8), HORA_LLEGADA = Dia.AddHours(11) };
            Assert.Equal(1, ruta.Insert());
            var consulta = new ConsultaServicioRuta();
            // filtros builds the route-code filter with ES_LINEA set to true or false.
            Func<bool, Dictionary<string, object>> filtros = esLinea => new Dictionary<string, object> { { "ES_LINEA", esLinea }, { "COD_SERV_RUTA", ruta.COD_SERV_RUTA } };
            Assert.Equal(1, consulta.ContarRutas(filtros(true)));
            // With ES_LINEA true the route carries its line's description in DESC_LINEA_REGULAR.
            // With false it is not counted at all.
            Assert.Equal("SORIA - MADRID", consulta.ConsultaGrid(filtros(true), "COD_SERV_RUTA", "ASC", 0, 50).Rows[0]["DESC_LINEA_REGULAR"]);
            Assert.Equal(0, consulta.ContarRutas(filtros(false)));
            Assert.Equal(1, ruta.Delete());
        }

        [Fact]
        public void RutaLargoRecorrido_LaRutaNuevaLlevaSuLineaYSeLista()
        {
            // Frm_RutaLineaRegular_Grid (BtRutaLargoRecorrido → tNuevo): Frm_Rutas shows the route's line box, which the grid lists it by
            var linea = new ServRutaLineaRegular { COD_SERV_RUTA_LINEA_REGULAR = new ConsultaServRutaLineaRegular().RecuperaId() + 1, DESCRIPCION = "SORIA - LOGROÑO", ID_LINEA = "VAC-102" };
            Assert.Equal(1, linea.Insert());
            // The code the new route will be typed with, taken before any form opens.
            int cod = new ConsultaServicioRuta().RecuperaId() + 1;
            using (var grid = Pantallas.Abrir(new Capa_Presentacion.Modulos.Trafico.Regular.Frm_RutaLineaRegular_Grid()))
            {
                // BtCrear is reached inside the grid form's panel field. The handler fills in the
                // Frm_Rutas that opens.
                Pantallas.Dialogo<Capa_Presentacion.Modulos.Trafico.Regular.Frm_Rutas>(() => Pantallas.Pulsar(Pantallas.Campo<System.Windows.Forms.Control>(Pantallas.Campo<object>(grid, "panel"), "BtCrear")), ficha =>
                {
                    Pantallas.Campo<DevExpress.XtraEditors.TextEdit>(ficha, "TxtCodigo").Text = cod.ToString();
                    Pantallas.Campo<DevExpress.XtraEditors.TextEdit>(ficha, "TxtDescripcion").Text = "SORIA 9:00";
                    Pantallas.Campo<DevExpress.XtraEditors.TextEdit>(ficha, "TxtCliente").Text = Entorno.Cliente().ToString();
                    Pantallas.Campo<DevExpress.XtraEditors.DateEdit>(ficha, "TxtFechaFin").DateTime = DateTime.Today.AddMonths(6);
                    Pantallas.Campo<DevExpress.XtraEditors.ImageComboBoxEdit>(ficha, "CmbPeriodicidad").EditValue = "L";
                    var caja = Pantallas.Campo<DevExpress.XtraEditors.TextEdit>(ficha, "TxtCodServRutaLineaRegular");
                    // If the line box is hidden, the handler returns without accepting. No route
                    // is saved and the Contains assertion below fails.
                    if (!caja.Visible) return;
                    caja.Text = linea.COD_SERV_RUTA_LINEA_REGULAR.ToString();
                    Pantallas.Campo<DevExpress.XtraEditors.SimpleButton>(ficha, "BtAceptar").PerformClick();
                });
                // After the dialog closes, the grid must list the new route's code.
                Assert.Contains(cod, Enumerable.Range(0, grid.gvConsulta.RowCount).Select(f => Convert.ToInt32(grid.gvConsulta.GetRowCellValue(f, "COD_SERV_RUTA"))));
            }
            // opened again (tModificar), the route shows its line
            using (var ficha = Pantallas.Abrir(new Capa_Presentacion.Modulos.Trafico.Regular.Frm_Rutas(cod)))
                Assert.True(Pantallas.Campo<DevExpress.XtraEditors.TextEdit>(ficha, "TxtCodServRutaLineaRegular").Visible);
        }

        [Fact]
        public void RutasModificacionMasiva_BuscarConElFiltroSoloMarcaLasRutasQueSeVen()
        {
            // Frm_RutaRegular_ModificacionMasiva (routes): with the auto-filter row set and tTodos ticked, tBuscar reloads the grid and ticks only the
            // routes the filter shows, since tAceptar updates every ticked row of the table
            var rutas = new[] { "MASIVA VISIBLE", "MASIVA OCULTA" }.Select(descripcion =>
            {
                // Two routes on Mondays: one whose description matches the auto-filter text, one
                // that does not.
                var ruta = new ServicioRuta { COD_SERV_RUTA = new ConsultaServicioRuta().RecuperaId() + 1, DESCRIPCION = descripcion, COD_CLIENTE = Entorno.Cliente(), FECHA_INICIO = Dia, FECHA_FIN = DateTime.Today.AddMonths(1), HORA_SALIDA = Dia.AddHours(8), HORA_LLEGADA = Dia.AddHours(9), LUNES = true };
                Assert.Equal(1, ruta.Insert());
                return ruta;
            }).ToArray();
            using (var pantalla = Pantallas.Abrir(new Capa_Presentacion.Modulos.Trafico.Regular.Frm_RutaRegular_ModificacionMasiva("RUTA")))
            {
                var vista = Pantallas.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(pantalla, "gvServicios");
                // The auto-filter row keeps rows whose DESCRIPCION contains "MASIVA VISIBLE";
                // "MASIVA OCULTA" does not contain it.
                vista.SetAutoFilterValue(vista.Columns["DESCRIPCION"], "MASIVA VISIBLE", DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains);
                Pantallas.Campo<DevExpress.XtraEditors.CheckEdit>(pantalla, "ChkTodos").Checked = true;
                Pantallas.Pulsar(Pantallas.Campo<DevExpress.XtraEditors.SimpleButton>(pantalla, "BtBuscar"));
                var tabla = (DataTable)Pantallas.Campo<DevExpress.XtraGrid.GridControl>(pantalla, "GridServicios").DataSource;
                // Only the visible route's row has SELECCIONADO = 1 in the grid's DataTable, the
                // table the accept updates row by row.
                Assert.Equal(new[] { rutas[0].COD_SERV_RUTA }, tabla.Select("SELECCIONADO = 1").Select(r => Convert.ToInt32(r["COD_SERV_RUTA"])));
            }
            foreach (var ruta in rutas) Assert.Equal(1, ruta.Delete());
        }

        [Fact]
        public void ListadoAsistencia_SubidasDeCadaUsuarioEnSuParada()
        {
            // Frm_ListadoAsistencia_Mobile (BtListadoAsistencia): the month's list of each route's stops, their riders and the days each one boarded (the app's SERV_REITERACION_USUARIO)
            var dia = new DateTime(2026, 5, 4);
            var ruta = new ServicioRuta { COD_SERV_RUTA = new ConsultaServicioRuta().RecuperaId() + 1, DESCRIPCION = "RUTA ESCOLAR ASISTENCIA", COD_CLIENTE = Entorno.Cliente(), FECHA_INICIO = dia, HORA_SALIDA = dia.AddHours(8), HORA_LLEGADA = dia.AddHours(9), LUNES = true };
            Assert.Equal(1, ruta.Insert());
            Assert.Equal(1, new ServRutaParada { COD_SERV_RUTA = ruta.COD_SERV_RUTA, NUM_PARADA = 1, HORA_PARADA = dia.AddHours(8.25), LUGAR_PARADA = "PLAZA MAYOR" }.Insert());
            var alumno = new ClienteUsuario { COD_CLIENTE = ruta.COD_CLIENTE, COD_USUARIO = new ConsultaClienteUsuario().RecuperaId() + 1, NOMBRE = "LUCIA" };
            Assert.Equal(1, alumno.Insert());
            // The rider is tied to stop 1 of the route.
            Assert.Equal(1, new ServRutaParadaAlumno { COD_SERV_RUTA = ruta.COD_SERV_RUTA, NUM_PARADA = 1, COD_USUARIO = alumno.COD_USUARIO }.Insert());
            for (int i = 0; i < 2; i++)
            {
                var servicio = new ServReiteracion { COD_SERV_REITERACION = new ConsultaServReiteracion().RecuperaId() + 1, COD_SERV_RUTA = ruta.COD_SERV_RUTA, FECHA_SALIDA = dia.AddDays(7 * i), HORA_SALIDA = dia.AddHours(8), FECHA_LLEGADA = dia.AddDays(7 * i), HORA_LLEGADA = dia.AddHours(9), ESTADO = "A" };
                Assert.Equal(1, servicio.Insert());
                // Only the second service, a week later, records the rider boarding.
                if (i == 1) Assert.Equal(1, new ServReiteracionUsuario { COD_SERV_REITERACION = servicio.COD_SERV_REITERACION, COD_CLIENTE = ruta.COD_CLIENTE, COD_USUARIO = alumno.COD_USUARIO }.Insert());
            }
            // The month goes in as 5, 2026 and "MAYO", and the report is read from the file path
            // it returns.
            string listado = System.IO.File.ReadAllText(new Capa_Presentacion.Reports.Impresion().AppSchoolsListadoAsistencia(new List<int> { ruta.COD_SERV_RUTA }, 5, 2026, "MAYO"));
            Assert.Contains("PLAZA MAYOR", listado);
            Assert.Contains("<td>LUCIA</td>", listado);
            // One "X" cell: the rider boarded on one of the month's two service days.
            Assert.Equal(1, System.Text.RegularExpressions.Regex.Matches(listado, "<td>X</td>").Count);
        }

        [Fact]
        public void InformeFinServicio_HoraDeLlegadaDeCadaRutaDelCliente()
        {
            // Frm_FinDeServicio (BtInformeFinServicio): the client's route services of a day between two hours, each with the driver's arrival from its closing (or "--"), printed
            var dia = new DateTime(2026, 5, 5);
            int cliente = Entorno.Cliente();
            // Three routes for the same client, departing at 08:00, 15:00 and 20:00, each with one
            // day service an hour long.
            var servicios = new[] { 8, 15, 20 }.Select(hora =>
            {
                var ruta = new ServicioRuta { COD_SERV_RUTA = new ConsultaServicioRuta().RecuperaId() + 1, DESCRIPCION = "RUTA DE LAS " + hora, COD_CLIENTE = cliente, FECHA_INICIO = dia, HORA_SALIDA = dia.AddHours(hora), HORA_LLEGADA = dia.AddHours(hora + 1) };
                Assert.Equal(1, ruta.Insert());
                var servicio = new ServReiteracion { COD_SERV_REITERACION = new ConsultaServReiteracion().RecuperaId() + 1, COD_SERV_RUTA = ruta.COD_SERV_RUTA, FECHA_SALIDA = dia, HORA_SALIDA = ruta.HORA_SALIDA, FECHA_LLEGADA = dia, HORA_LLEGADA = ruta.HORA_LLEGADA, ESTADO = "A" };
                Assert.Equal(1, servicio.Insert());
                return servicio;
            }).ToArray();
            // Only the 08:00 service is closed, with arrival at 09:15 (9.25 hours).
            Assert.Equal(1, new ServReiteracionCierre { COD_SERV_REITERACION = servicios[0].COD_SERV_REITERACION, FECHA_INI = dia, FECHA_FIN = dia, HORA_SALIDA = dia.AddHours(8), HORA_LLEGADA = dia.AddHours(9.25) }.Insert());

            // Between dia at midnight and 16:00 the 20:00 route is left out. The other two come in
            // departure order.
            DataTable dt = new ConsultaServicioRuta().ConsultaImpresionAppSchoolsListadoFinDeServicio(dia, cliente, dia, dia.AddHours(16));
            Assert.Equal(new object[] { "RUTA DE LAS 8", "RUTA DE LAS 15" }, dt.Rows.Cast<DataRow>().Select(r => r["DESCRIPCION"]));
            // The query's rows are handed to the report, which writes a file read back here.
            string informe = System.IO.File.ReadAllText(new Capa_Presentacion.Reports.Impresion().AppSchoolsInformeFinServicio(dia, cliente, dt.Select()));
            // The closed route prints its 09:15 arrival, and the one without a closing prints
            // "--".
            Assert.Contains("<td>RUTA DE LAS 8</td><td>09:15</td>", informe);
            Assert.Contains("<td>RUTA DE LAS 15</td><td>--</td>", informe);
        }

        [Fact]
        public void RegistroComunicacionVTC_FicheroDelRegistroYDatosQueFaltan()
        {
            // Frm_RegistroComunicacionVTC (BtExport, for companies that don't send through the web service): a ticked service missing
            // data is refused, naming it; the ticked services are written one line each in the register's file
            var vehiculo = new Vehiculo { COD_VEHICULO = new ConsultaVehiculo().RecuperaId() + 1, MATRICULA = "7702VTC", TIPO = "P", ESTADO = "A", COD_EMPRESA = Globals.Empresa_Activa, TIPO_VTC = true };
            Assert.Equal(1, vehiculo.Insert());
            var dia = new DateTime(2026, 10, 7);
            // Two services from "ATOCHA": the first to "BARAJAS", the second with an empty
            // LUGAR_LLEGADA, the missing data.
            var servicios = new[] { "BARAJAS", "" }.Select(destino => new ServicioDiscrecional { DESCRIPCION = "VTC", COD_CLIENTE = Entorno.Cliente(), COD_VEHICULO = vehiculo.COD_VEHICULO, FECHA_SALIDA = dia, HORA_SALIDA = dia.AddHours(8), FECHA_LLEGADA = dia, HORA_LLEGADA = dia.AddHours(9), LUGAR_SALIDA = "ATOCHA", LUGAR_LLEGADA = destino, COD_MUNICIPIO_ORIGEN = 1, COD_MUNICIPIO_DESTINO = 1 }).ToArray();
            foreach (var servicio in servicios) Assert.Equal(1, servicio.Insert());
            // empresa sets the company's NIF and town code. The test sets them before the form and
            // clears them to null before its file assertions.
            Func<object, object, int> empresa = (nif, municipio) => Entorno.Sql("UPDATE EMPRESA SET NIF = @P0, COD_MUNICIPIO = @P1 WHERE ID_COMPANY = @ID_COMPANY AND COD_EMPRESA = @P2", nif, municipio, Globals.Empresa_Activa);
            empresa("B12345674", 1);
            // A temporary file receives the export, and aviso gathers the message text shown.
            string fichero = System.IO.Path.GetTempFileName(), aviso = null;
            using (var pantalla = Pantallas.Abrir(new Capa_Presentacion.Modulos.Integraciones.Fomento.Frm_RegistroComunicacionVTC()))
            {
                var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                pantalla.TxtFecha.DateTime = dia;
                Pantallas.Campo<DevExpress.XtraEditors.SimpleButton>(pantalla, "BtBuscar").PerformClick();
                var vista = Pantallas.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(pantalla, "gvServicios");
                // marcar finds a service's grid row by CODIGO and writes SELECCIONADO into it.
                Action<int, int> marcar = (i, valor) => vista.SetRowCellValue(Enumerable.Range(0, vista.RowCount).Single(f => Convert.ToInt32(vista.GetRowCellValue(f, "CODIGO")) == servicios[i].COD_SERV_DISCRE), "SELECCIONADO", valor);
                marcar(0, 1);
                marcar(1, 1);
                // With both services ticked, ComprobarRowsLesFaltaInformacion returns false and
                // shows a message, whose LblMensaje text is kept in aviso.
                Pantallas.Dialogo<Capa_Presentacion.UserControls.Uc_MessageBox>(() => Assert.False((bool)pantalla.GetType().GetMethod("ComprobarRowsLesFaltaInformacion", flags).Invoke(pantalla, null)), m => aviso = m.Controls.Find("LblMensaje", true)[0].Text);
                marcar(1, 0);
                // With only the first ticked it returns true and shows no message, so Dialogo
                // returns null.
                Assert.Null(Pantallas.Dialogo<Capa_Presentacion.UserControls.Uc_MessageBox>(() => Assert.True((bool)pantalla.GetType().GetMethod("ComprobarRowsLesFaltaInformacion", flags).Invoke(pantalla, null)), m => aviso += m.Controls.Find("LblMensaje", true)[0].Text));
                // The form's output path field is set to the temporary file before
                // ExportarDocumento runs.
                pantalla.ruta = fichero;
                Pantallas.Dialogo<Capa_Presentacion.UserControls.Uc_MessageBox>(() => pantalla.GetType().GetMethod("ExportarDocumento", flags).Invoke(pantalla, null));
            }
            empresa(null, null);
            // The message names the second service as its code followed by a colon.
            Assert.Contains(" " + servicios[1].COD_SERV_DISCRE + ":", aviso);
            string[] linea = System.IO.File.ReadAllLines(fichero).Single().Split(System.Globalization.CultureInfo.CurrentCulture.TextInfo.ListSeparator[0]);  // CsvHelper's delimiter: the culture's list separator
            // The first four fields are the code, the plate, the company's NIF and an empty field.
            // The fifth is not checked.
            Assert.Equal(new[] { servicios[0].COD_SERV_DISCRE.ToString(), "7702VTC", "B12345674", "" }, linea.Take(4));
            // The rest holds the origin and destination province and town as "28" and "079" pairs,
            // origin "ATOCHA" with departure as dd/MM/yyyy HH:mm, destination "BARAJAS" with its
            // date, and "S" last.
            Assert.Equal(new[] { "28", "079", "28", "079", "ATOCHA", "07/10/2026 08:00", "28", "079", "BARAJAS", "07/10/2026", "28", "079", "BARAJAS", "S" }, linea.Skip(5));
        }

        [Fact]
        public void Rutas_LaRutaGuardadaSeListaSeReabreYTieneSusDias()
        {
            // Frm_Rutas (BtRutas → tNuevo) asks for the end date, which the routes' list filters on (FECHA_FIN from the filter's day), and its period
            // (Laborables) ticks its weekdays; Frm_RutasGrid lists the route and its double-click reopens it
            int cod = new ConsultaServicioRuta().RecuperaId() + 1;
            using (var ficha = Pantallas.Abrir(new Capa_Presentacion.Modulos.Trafico.Regular.Frm_Rutas()))
            {
                Pantallas.Campo<DevExpress.XtraEditors.TextEdit>(ficha, "TxtCodigo").Text = cod.ToString();
                Pantallas.Campo<DevExpress.XtraEditors.TextEdit>(ficha, "TxtDescripcion").Text = "RUTA LABORABLES";
                Assert.False(Pantallas.Campo<DevExpress.XtraEditors.SimpleButton>(ficha, "BtAnadirParada").Enabled);  // a stop needs the stored route
                Pantallas.Campo<DevExpress.XtraEditors.TextEdit>(ficha, "TxtCliente").Text = Entorno.Cliente().ToString();
                Pantallas.Campo<DevExpress.XtraEditors.ImageComboBoxEdit>(ficha, "CmbPeriodicidad").EditValue = "L";
                var aceptar = Pantallas.Campo<DevExpress.XtraEditors.SimpleButton>(ficha, "BtAceptar");
                // Without an end date, Aceptar shows a message and the route is not stored, as
                // Existe confirms.
                Assert.NotNull(Pantallas.Dialogo<Capa_Presentacion.UserControls.Uc_MessageBox>(aceptar.PerformClick));
                Assert.False(new ConsultaServicioRuta().Existe(cod));
                Pantallas.Campo<DevExpress.XtraEditors.DateEdit>(ficha, "TxtFechaFin").DateTime = DateTime.Today.AddMonths(6);
                // With the end date six months ahead, the same button saves the route.
                aceptar.PerformClick();
            }
            ServicioRuta ruta = new ConsultaServicioRuta().CargarFicha(cod);
            // Period "L" has ticked Monday to Friday and left Saturday and Sunday unticked.
            Assert.Equal(new[] { true, true, true, true, true, false, false }, new[] { ruta.LUNES, ruta.MARTES, ruta.MIERCOLES, ruta.JUEVES, ruta.VIERNES, ruta.SABADO, ruta.DOMINGO });
            using (var grid = Pantallas.Abrir(new Capa_Presentacion.Modulos.Trafico.Regular.Frm_RutasGrid()))
            {
                // Single needs the route listed once in the grid.
                int fila = Enumerable.Range(0, grid.gvConsulta.RowCount).Single(f => Convert.ToInt32(grid.gvConsulta.GetRowCellValue(f, "COD_SERV_RUTA")) == cod);
                // A double-click on its row must open Frm_Rutas showing the saved description.
                var ficha = Pantallas.Dialogo<Capa_Presentacion.Modulos.Trafico.Regular.Frm_Rutas>(() => Pantallas.DobleClic(grid.gridControlConsulta, fila));
                Assert.Equal("RUTA LABORABLES", Pantallas.Campo<DevExpress.XtraEditors.TextEdit>(ficha, "TxtDescripcion").Text);
            }
        }

        [Fact]
        public void EstadoDeServicio_SinColorSeReabre()
        {
            // Frm_ServicioEstado (BtEstadoServicios' tNuevo): a state saved with no colour stores 0, and its form reopens it (a transparent colour)
            int cod;
            using (var alta = Pantallas.Abrir(new Capa_Presentacion.Modulos.MantGenerales.Frm_ServicioEstado()))
            {
                Pantallas.Campo<DevExpress.XtraEditors.TextEdit>(alta, "TxtDescripcion").Text = "SIN COLOR";
                // The code the form proposes is read from TxtCodigo before saving.
                cod = Convert.ToInt32(Pantallas.Campo<DevExpress.XtraEditors.TextEdit>(alta, "TxtCodigo").Text);
                Pantallas.Pulsar(Pantallas.Campo<DevExpress.XtraEditors.SimpleButton>(alta, "BtAceptar"));
            }
            // With no colour chosen, COLOR is stored as "0".
            Assert.Equal("0", new ConsultaServicioEstado().CargarFicha(cod).COLOR);
            Exception fallo = null;
            // Exceptions raised on the UI thread while the state reopens are collected into fallo.
            // fallo is asserted null only after the row has been deleted.
            System.Threading.ThreadExceptionEventHandler error = (s, e) => fallo = e.Exception;
            System.Windows.Forms.Application.ThreadException += error;
            // COLOR "0" reopens as an ARGB value of 0.
            using (var ficha = Pantallas.Abrir(new Capa_Presentacion.Modulos.MantGenerales.Frm_ServicioEstado(cod)))
                Assert.Equal(0, Pantallas.Campo<DevExpress.XtraEditors.ColorEdit>(ficha, "TxtColor").Color.ToArgb());
            System.Windows.Forms.Application.ThreadException -= error;
            Assert.Equal(1, new ServicioEstado { COD_SERVICIO_ESTADO = cod }.Delete());
            Assert.Null(fallo);
        }

        /// <summary>BtDiscrecional → tNuevo: the service's screen opens at once; its average rating's labels (vertical auto-size, docked to fill their panels) keep their panels' size.</summary>
        [Fact]
        public void Discrecional_LaFichaSeAbreEnSeguida()
        {
            // the permission goes again after the test, so that the ribbon's walk sees the pages it saw
            var permisos = new ConsultaUsuarioMantenimiento();
            // InsertarPermiso returns 1 only when it grants the permission now. The finally
            // removes it only then, leaving alone a permission the user already had.
            bool dado = permisos.InsertarPermiso(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.TRAFICO) == 1;
            try
            {
                // The stopwatch covers opening the form and checking the label, with a 10-second
                // limit.
                var reloj = System.Diagnostics.Stopwatch.StartNew();
                using (var ficha = Pantallas.Abrir(new Capa_Presentacion.Modulos.Trafico.Discrecional.Frm_Discrecional()))
                {
                    var media = Pantallas.Campo<DevExpress.XtraEditors.LabelControl>(ficha, "LblMediaValoracion");
                    // The rating label is expected to fill its panel exactly.
                    Assert.Equal(media.Parent.ClientSize, media.Size);
                    Assert.True(reloj.Elapsed < TimeSpan.FromSeconds(10), reloj.Elapsed.ToString());
                }
            }
            finally { if (dado) permisos.DeletePermiso(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.TRAFICO); }
        }

        [Fact]
        public void Rutas_LaHoraTecleadaSinDosPuntosSeGuarda()
        {
            // Frm_Rutas (BtRutas → tNuevo): its hour boxes (mask HH:mm) take the hour typed as the mask's digits, "0800", as 08:00
            int cod = new ConsultaServicioRuta().RecuperaId() + 1;
            using (var ficha = Pantallas.Abrir(new Capa_Presentacion.Modulos.Trafico.Regular.Frm_Rutas()))
            {
                Pantallas.Campo<DevExpress.XtraEditors.TextEdit>(ficha, "TxtCodigo").Text = cod.ToString();
                Pantallas.Campo<DevExpress.XtraEditors.TextEdit>(ficha, "TxtDescripcion").Text = "RUTA DE LAS OCHO";
                Pantallas.Campo<DevExpress.XtraEditors.ImageComboBoxEdit>(ficha, "CmbPeriodicidad").EditValue = "L";
                Pantallas.Campo<DevExpress.XtraEditors.DateEdit>(ficha, "TxtFechaFin").DateTime = DateTime.Today.AddMonths(6);
                // The mask box gets four digits with no colon.
                Pantallas.Campo<DevExpress.XtraEditors.TimeEdit>(ficha, "TxtHoraSalida").MaskBox.Text = "0800";
                Pantallas.Campo<DevExpress.XtraEditors.SimpleButton>(ficha, "BtAceptar").PerformClick();
            }
            ServicioRuta ruta = new ConsultaServicioRuta().CargarFicha(cod);
            // The stored departure has 08:00 as its time of day.
            Assert.Equal(TimeSpan.FromHours(8), ruta.HORA_SALIDA.TimeOfDay);
            Assert.Equal(1, ruta.Delete());
        }

        [Fact]
        public void Rutas_LaHoraSeVeEnteraEnSuCasilla()
        {
            // Frm_Rutas (BtRutas → tNuevo): the hour box keeps room for its hour beside its spin buttons (up over down, as the real editor's)
            using (var ficha = Pantallas.Abrir(new Capa_Presentacion.Modulos.Trafico.Regular.Frm_Rutas()))
            {
                var hora = Pantallas.Campo<DevExpress.XtraEditors.TimeEdit>(ficha, "TxtHoraSalida");
                // An hour is set so the mask box has text to measure.
                hora.EditValue = DateTime.Today.AddHours(8);
                // The mask box's client width must be at least the text's drawn width with no
                // padding.
                Assert.True(hora.MaskBox.ClientSize.Width >= System.Windows.Forms.TextRenderer.MeasureText(hora.MaskBox.Text, hora.MaskBox.Font, System.Drawing.Size.Empty, System.Windows.Forms.TextFormatFlags.NoPadding).Width);
            }
        }

        /// <summary>A route of the tests' client with its stop 1, which has coordinates.</summary>
        static ServicioRuta RutaConParada(string descripcion)
        {
            // A route from Dia for three months, on Mondays from 08:00 to 09:00. Its stop 1 is at
            // 08:15 with coordinates 40.50, -3.70; each call makes a new route.
            var ruta = new ServicioRuta { COD_SERV_RUTA = new ConsultaServicioRuta().RecuperaId() + 1, DESCRIPCION = descripcion, COD_CLIENTE = Entorno.Cliente(), FECHA_INICIO = Dia, FECHA_FIN = Dia.AddMonths(3), HORA_SALIDA = Dia.AddHours(8), HORA_LLEGADA = Dia.AddHours(9), LUNES = true };
            Assert.Equal(1, ruta.Insert());
            Assert.Equal(1, new ServRutaParada { COD_SERV_RUTA = ruta.COD_SERV_RUTA, NUM_PARADA = 1, HORA_PARADA = Dia.AddHours(8.25), LUGAR_PARADA = "PLAZA MAYOR", COOR_X = "40.50", COOR_Y = "-3.70" }.Insert());
            return ruta;
        }

        [Fact]
        public void RutasParadas_LosBotonesDeLasPersonasSeVenEnLaParada()
        {
            // FrmRutasParadas (a route's tParadasRuta → a stop): tPersonasRecogerParada grows the dialog to its riders' grid, with tAnadir and tEliminar inside it
            var ruta = RutaConParada("RUTA BOTONES PARADA");
            using (var ficha = Pantallas.Abrir(new Capa_Presentacion.Modulos.Trafico.Regular.FrmRutasParadas(ruta.COD_SERV_RUTA, 1, ruta.COD_CLIENTE)))
            {
                // The persons' button grows the dialog. Both buttons must then be visible and
                // inside its client area.
                Pantallas.Pulsar(Pantallas.Campo<DevExpress.XtraEditors.SimpleButton>(ficha, "BtPersonasParada"));
                Assert.All(new[] { "BtAnadir", "BtEliminar" }, nombre =>
                {
                    var boton = Pantallas.Campo<DevExpress.XtraEditors.SimpleButton>(ficha, nombre);
                    Assert.True(boton.Visible && ficha.ClientRectangle.Contains(boton.Bounds), nombre + " " + boton.Bounds);
                });
            }
        }

        [Fact]
        public void RutasParadas_LosUsuariosElegidosSeGuardanEnLaParada()
        {
            // FrmRutasParadas → tPersonasRecogerParada → tAnadir: Frm_ServRutaParadaAlumno shows its notes, tAceptar and tCancelar inside it, and the
            // riders selected in its grid are saved to the stop and listed there
            var ruta = RutaConParada("RUTA USUARIOS PARADA");
            int[] usuarios = new[] { "ANA", "BEATRIZ" }.Select(nombre =>
            {
                var usuario = new ClienteUsuario { COD_CLIENTE = ruta.COD_CLIENTE, COD_USUARIO = new ConsultaClienteUsuario().RecuperaId() + 1, NOMBRE = nombre };
                Assert.Equal(1, usuario.Insert());
                return usuario.COD_USUARIO;
            }).ToArray();
            // fuera lists the Tags, or type names, of the memo boxes and buttons lying outside the
            // dialog; "" means none.
            string fuera = null;
            using (var ficha = Pantallas.Abrir(new Capa_Presentacion.Modulos.Trafico.Regular.FrmRutasParadas(ruta.COD_SERV_RUTA, 1, ruta.COD_CLIENTE)))
            {
                Pantallas.Pulsar(Pantallas.Campo<DevExpress.XtraEditors.SimpleButton>(ficha, "BtPersonasParada"));
                Pantallas.Dialogo<Capa_Presentacion.Modulos.Trafico.Regular.Frm_ServRutaParadaAlumno>(() => Pantallas.Pulsar(Pantallas.Campo<DevExpress.XtraEditors.SimpleButton>(ficha, "BtAnadir")), elegir =>
                {
                    var controles = elegir.Controls.Cast<System.Windows.Forms.Control>().Where(c => c is DevExpress.XtraEditors.MemoEdit || c is DevExpress.XtraEditors.SimpleButton).ToList();
                    fuera = string.Join(" ", controles.Where(c => !elegir.ClientRectangle.Contains(c.Bounds)).Select(c => c.Tag ?? c.GetType().Name));
                    var vista = Pantallas.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(elegir, "gvUsuarios");
                    // The selection is cleared first, so only the two new users end up selected.
                    vista.ClearSelection();
                    foreach (int fila in Enumerable.Range(0, vista.RowCount).Where(f => usuarios.Contains(Convert.ToInt32(vista.GetRowCellValue(f, "COD_USUARIO")))))
                        vista.SelectRow(fila);
                    // The accept button, found by its Tag "tAceptar", is pressed only when nothing
                    // lies outside.
                    if (fuera == "") Pantallas.Pulsar(controles.Single(c => Equals(c.Tag, "tAceptar")));
                });
                var personas = Pantallas.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(ficha, "gvPersonas");
                Assert.Equal("", fuera);
                // The stop's persons grid must list exactly the two users, compared in code order.
                Assert.Equal(usuarios, Enumerable.Range(0, personas.RowCount).Select(f => Convert.ToInt32(personas.GetRowCellValue(f, "COD_USUARIO"))).OrderBy(c => c));
            }
        }

        [Fact]
        public void Rutas_LaRutaConUnaParadaSinCoordenadasSeReabre()
        {
            // Frm_Rutas (tModificar): a stop saved from its dialog (FrmRutasParadas) without coordinates keeps them empty (""), and the route opens
            // again with no error and shows tVerRecorrido for its other stop, which has them
            var ruta = RutaConParada("RUTA PARADA SIN COORDENADAS");
            // This constructor, with no stop number, opens a new stop of the route. No coordinates
            // are entered.
            using (var parada = Pantallas.Abrir(new Capa_Presentacion.Modulos.Trafico.Regular.FrmRutasParadas(ruta.COD_SERV_RUTA, ruta.COD_CLIENTE)))
            {
                Pantallas.Campo<DevExpress.XtraEditors.TimeEdit>(parada, "TxtHora").Time = Dia.AddHours(8);
                Pantallas.Campo<DevExpress.XtraEditors.TextEdit>(parada, "TxtDescripcionParada").Text = "PLAZA DEL PUEBLO";
                Pantallas.Campo<DevExpress.XtraEditors.TextEdit>(parada, "TxtPoblacion").Text = "SORIA";
                Pantallas.Campo<DevExpress.XtraEditors.SimpleButton>(parada, "BtAceptar").PerformClick();
            }
            Capa_Presentacion.Modulos.Trafico.Regular.Frm_Rutas ficha = null;
            // The route is opened inside Dialogo, so any message box it shows is caught; none must
            // appear.
            var aviso = Pantallas.Dialogo<Capa_Presentacion.UserControls.Uc_MessageBox>(() => ficha = Pantallas.Abrir(new Capa_Presentacion.Modulos.Trafico.Regular.Frm_Rutas(ruta.COD_SERV_RUTA)));
            using (ficha)
            {
                Assert.Null(aviso);
                // The route's first stop has coordinates, so the path button shows.
                Assert.True(Pantallas.Campo<DevExpress.XtraEditors.SimpleButton>(ficha, "BtVerRecorrido").Visible);
            }
        }

        /// <summary>
        /// The form is only constructed, not shown. Each tab page's text must be non-empty.
        /// </summary>
        [Fact]
        public void Discrecional_CadaPestanaTieneSuTitulo()
        {
            // Frm_Discrecional (BtDiscrecional → tNuevo): the tabs its lost designer parts rebuilt (billing, payments, characteristics, internal notes, partner billing) are named
            using (var ficha = new Capa_Presentacion.Modulos.Trafico.Discrecional.Frm_Discrecional())
                Assert.All(Pantallas.Campo<DevExpress.XtraTab.XtraTabControl>(ficha, "xtraTabControl1").TabPages.Cast<DevExpress.XtraTab.XtraTabPage>(), p => Assert.NotEqual("", p.Text));
        }

        [Fact]
        public void Expediente_LaFichaNuevaSeVeEntera()
        {
            // Frm_DiscrecionalExpediente (BtExpedientes → tNuevo): the header-only form keeps the width InitializeComponent scaled to the font, so the client's name is not cut off
            using (var f = Pantallas.Abrir(new Capa_Presentacion.Modulos.Trafico.Discrecional.Frm_DiscrecionalExpediente()))
            {
                var cliente = Pantallas.Campo<System.Windows.Forms.Control>(f, "TxtDesCliente");
                // TxtDesCliente's client area is taken to screen and back to form coordinates, so
                // nesting in panels does not matter. It must lie within the form's client area.
                Assert.True(f.ClientRectangle.Contains(f.RectangleToClient(cliente.RectangleToScreen(cliente.ClientRectangle))));
            }
        }

        [Fact]
        public void Discrecional_LaHoraTecleadaSeMuestraConSusDosPuntosAlSalir()
        {
            // Frm_Discrecional (BtDiscrecional → tNuevo): "09:30" typed in tHoraSalida's 00:00, clicked after its end, overwrites the mask's positions and
            // is the hour it saves; an hour typed as the mask's digits, "0930", shows as 09:30 once the box is left
            var permisos = new ConsultaUsuarioMantenimiento();
            bool dado = permisos.InsertarPermiso(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.TRAFICO) == 1;
            try
            {
                using (var ficha = Pantallas.Abrir(new Capa_Presentacion.Modulos.Trafico.Discrecional.Frm_Discrecional()))
                {
                    var hora = Pantallas.Campo<DevExpress.XtraEditors.TimeEdit>(ficha, "TxtHoraSalida");
                    hora.Focus();
                    // The caret goes to the end of the mask text before typing.
                    hora.MaskBox.Select(hora.MaskBox.TextLength, 0);
                    // Each character of "09:30" goes to the mask box's WndProc as a WM_CHAR
                    // message (0x0102), as typed keys arrive.
                    foreach (char tecla in "09:30")
                        typeof(System.Windows.Forms.Control).GetMethod("WndProc", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                            .Invoke(hora.MaskBox, new object[] { System.Windows.Forms.Message.Create(hora.MaskBox.Handle, 0x0102, (IntPtr)tecla, IntPtr.Zero) });
                    // Moving focus to the description commits the typed hour, 09:30.
                    Pantallas.Campo<DevExpress.XtraEditors.TextEdit>(ficha, "TxtDescripcion").Focus();
                    Assert.Equal(new TimeSpan(9, 30, 0), hora.Time.TimeOfDay);
                    hora.Focus();
                    // Digits alone are set, and leaving the box must display "09:30".
                    hora.MaskBox.Text = "0930";
                    Pantallas.Campo<DevExpress.XtraEditors.TextEdit>(ficha, "TxtDescripcion").Focus();
                    Assert.Equal("09:30", hora.MaskBox.Text);
                }
            }
            finally { if (dado) permisos.DeletePermiso(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.TRAFICO); }
        }

        [Fact]
        public void Discrecional_ElCartelDietarioNoTapaLosImportes()
        {
            // Frm_Discrecional (BtDiscrecional → a stored service), each tab opened in turn: no visible control covers another on its parent or is cut off by the parent's edge
            var servicio = new ServicioDiscrecional { DESCRIPCION = "PESTANAS", COD_CLIENTE = Entorno.Cliente(), FECHA_SALIDA = Dia, HORA_SALIDA = Dia, FECHA_LLEGADA = Dia, HORA_LLEGADA = Dia };
            Assert.Equal(1, servicio.Insert());
            var permisos = new ConsultaUsuarioMantenimiento();
            bool dado = permisos.InsertarPermiso(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.TRAFICO) == 1;
            try
            {
                using (var ficha = Pantallas.Abrir(new Capa_Presentacion.Modulos.Trafico.Discrecional.Frm_Discrecional(servicio.COD_SERV_DISCRE, "A")))
                {
                    var fallos = new List<string>();
                    Action<System.Windows.Forms.Control> mirar = null;
                    mirar = padre =>
                    {
                        // Only visible children are checked.
                        var hijos = padre.Controls.Cast<System.Windows.Forms.Control>().Where(c => c.Visible).ToList();
                        // A child that crosses its parent's client edge is listed; one wholly
                        // outside is not, as it does not intersect at all.
                        fallos.AddRange(hijos.Where(c => padre.ClientRectangle.IntersectsWith(c.Bounds) && !padre.ClientRectangle.Contains(c.Bounds)).Select(c => c.Name + "/" + c.Text + " fuera de " + padre.Name));
                        // Each pair of visible siblings is compared once, each child against those
                        // after it in the list.
                        foreach (var c in hijos) fallos.AddRange(hijos.Skip(hijos.IndexOf(c) + 1).Where(d => c.Bounds.IntersectsWith(d.Bounds)).Select(d => c.Name + "/" + c.Text + " y " + d.Name + "/" + d.Text));
                        // Editors and grids are not descended into. A TabControl has each page
                        // selected in turn, with DoEvents letting it lay out, before that page is
                        // checked.
                        foreach (var c in hijos.Where(c => !(c is DevExpress.XtraEditors.BaseEdit) && !(c is DevExpress.XtraGrid.GridControl)))
                            if (c is System.Windows.Forms.TabControl t) foreach (System.Windows.Forms.TabPage p in t.TabPages) { t.SelectedTab = p; System.Windows.Forms.Application.DoEvents(); mirar(p); }
                            else mirar(c);
                    };
                    mirar(ficha);
                    // Every finding is joined into the failure message.
                    Assert.True(fallos.Count == 0, string.Join("; ", fallos));
                }
            }
            finally { if (dado) permisos.DeletePermiso(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.TRAFICO); servicio.Delete(); }
        }

        [Fact]
        public void Dietario_ElTituloMuestraElDiaEntero()
        {
            // Frm_Dietario_Grid (BtDietario → the next day's button): the day's title, its longest month included, is not cut off before its year
            using (var f = Pantallas.Abrir(new Capa_Presentacion.Modulos.Trafico.Dietario.Frm_Dietario_Grid(new DateTime(2026, 9, 29))))
            {
                // The next-day button moves the title one day forward, to the last day of the
                // month.
                Pantallas.Pulsar(Pantallas.Campo<DevExpress.XtraEditors.SimpleButton>(f, "BtMañana"));
                var titulo = Pantallas.Campo<DevExpress.XtraEditors.LabelControl>(f, "LblFecha");
                Assert.EndsWith("2026", titulo.Text);
                // The title must end in the year, and its width must fit its drawn text.
                Assert.True(titulo.Width >= System.Windows.Forms.TextRenderer.MeasureText(titulo.Text, titulo.Font, System.Drawing.Size.Empty, System.Windows.Forms.TextFormatFlags.NoPadding).Width);
            }
        }

        [Fact]
        public void Dietario_LaBusquedaDeAsistenteCanceladaLeDejaElSuyo()
        {
            // Frm_Dietario_Grid (with the services' permission): a click on a service's assistant icon opens the assistants' search (Frm_Buscar); closed with none chosen, the service keeps its assistant
            var asistente = new Asistente { NOMBRE = "MONITORA DIETARIO", ESTADO = "A" };
            Assert.Equal(1, asistente.Insert());
            var servicio = new ServicioDiscrecional { COD_SERV_DISCRE = new ConsultaServicioDiscrecional().RecuperaId() + 1, SERIE_FACT = "A", DESCRIPCION = "CON MONITORA", COD_CLIENTE = Entorno.Cliente(), COD_ASISTENTE = asistente.COD_ASISTENTE, FECHA_SALIDA = Dia, HORA_PRESENTACION = Dia.AddHours(8.5), HORA_SALIDA = Dia.AddHours(9), FECHA_LLEGADA = Dia, HORA_LLEGADA = Dia.AddHours(10) };
            Assert.Equal(1, servicio.Insert());
            var permisos = new ConsultaUsuarioMantenimiento();
            bool dado = permisos.InsertarPermiso(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.SERVICIOS) == 1;
            try
            {
                Capa_Presentacion.Modulos.Trafico.Dietario.Frm_Dietario_Grid f = null;
                Pantallas.Dialogo<Capa_Presentacion.UserControls.Uc_MessageBox>(() => f = Pantallas.Abrir(new Capa_Presentacion.Modulos.Trafico.Dietario.Frm_Dietario_Grid(Dia)));  // the day's incidents: not seen
                using (f)
                {
                    var grid = Pantallas.Campo<DevExpress.XtraGrid.GridControl>(f, "GridServicios");
                    var vista = (DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView;
                    // The focused row is the service's, found by TABLA "DISCRE" and COD_SERV.
                    vista.FocusedRowHandle = Enumerable.Range(0, vista.RowCount).Single(i => (string)vista.GetRowCellValue(i, "TABLA") == "DISCRE" && Convert.ToInt32(vista.GetRowCellValue(i, "COD_SERV")) == servicio.COD_SERV_DISCRE);
                    // The grid contains one DataGridView whose columns carry their grid columns in
                    // Tag. colIMG_ASISTENTE gives the index of the column to click.
                    var tabla = grid.Controls.OfType<System.Windows.Forms.DataGridView>().Single();
                    int columna = tabla.Columns.Cast<System.Windows.Forms.DataGridViewColumn>().Single(c => ((DevExpress.XtraGrid.Columns.GridColumn)c.Tag).Name == "colIMG_ASISTENTE").Index;
                    // A left click at (2, 2) inside the assistant cell of the current row.
                    var clic = new System.Windows.Forms.DataGridViewCellMouseEventArgs(columna, tabla.CurrentCell.RowIndex, 2, 2, new System.Windows.Forms.MouseEventArgs(System.Windows.Forms.MouseButtons.Left, 1, 2, 2, 0));
                    // OnCellMouseClick is invoked directly, and the assistants' search must open.
                    Assert.NotNull(Pantallas.Dialogo<Capa_Presentacion.Comunes.Frm_Buscar>(() => typeof(System.Windows.Forms.DataGridView).GetMethod("OnCellMouseClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(tabla, new object[] { clic })));
                }
            }
            finally { if (dado) permisos.DeletePermiso(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.SERVICIOS); }
            // After the search closes, the service keeps the same assistant.
            Assert.Equal(asistente.COD_ASISTENTE, new ConsultaServicioDiscrecional().CargarFicha(servicio.COD_SERV_DISCRE, "A").COD_ASISTENTE);
            Assert.Equal(1, servicio.Delete());
        }

        [Fact]
        public void Dietario_GuardaElEstadoDeUnDiaSinSalidas()
        {
            // Frm_Dietario_Grid (BTDDietarioHistorial → tGuardar): the state of a day from which no service leaves is saved too, with no services
            var dia = new DateTime(1990, 1, 7);
            using (var f = Pantallas.Abrir(new Capa_Presentacion.Modulos.Trafico.Dietario.Frm_Dietario_Grid(dia)))
            {
                var menu = (DevExpress.Utils.Menu.DXPopupMenu)Pantallas.Campo<DevExpress.XtraEditors.DropDownButton>(f, "BTDDietarioHistorial").DropDownControl;
                // The GUARDAR item's protected OnClick is invoked, as a menu click would.
                typeof(DevExpress.Utils.Menu.DXMenuItem).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(menu.Items.Single(i => (string)i.Tag == "GUARDAR"), null);
            }
            // One saved state is listed for that day.
            Assert.Equal(1, new ConsultaDietarioHistorial().ConsultaGrid(dia).Rows.Count);
        }

        [Fact]
        public void Dietario_ElEstadoGuardadoDeUnDiaSinSalidasSeVeSinServicios()
        {
            // Frm_Dietario_HistorialEstado (Frm_Dietario_Grid, BTDDietarioHistorial → tHistorial): the saved state of a day from which no service leaves is chosen and shows no services
            var dia = new DateTime(1990, 1, 14);
            using (var f = Pantallas.Abrir(new Capa_Presentacion.Modulos.Trafico.Dietario.Frm_Dietario_Grid(dia)))
            {
                var menu = (DevExpress.Utils.Menu.DXPopupMenu)Pantallas.Campo<DevExpress.XtraEditors.DropDownButton>(f, "BTDDietarioHistorial").DropDownControl;
                typeof(DevExpress.Utils.Menu.DXMenuItem).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(menu.Items.Single(i => (string)i.Tag == "GUARDAR"), null);
                // The dietary's own filters are handed to the history form.
                var filtros = Pantallas.Campo<Capa_Presentacion.Modulos.Trafico.Dietario.Frm_Dietario_Filtro>(f, "FrmFiltro").Filtros;
                using (var historial = Pantallas.Abrir(new Capa_Presentacion.Modulos.Trafico.Dietario.Frm_Dietario_HistorialEstado(dia, filtros)))
                {
                    // The first saved state is chosen, and its service grid stays empty.
                    Pantallas.Campo<DevExpress.XtraEditors.ImageComboBoxEdit>(historial, "CmbEstadoDietario").SelectedIndex = 0;
                    Assert.Equal(0, Pantallas.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(historial, "gvServicios").RowCount);
                }
            }
        }

        [Fact]
        public void Discrecional_LaFechaTecleadaSinBarrasTomaSuFecha()
        {
            // Frm_Discrecional (BtDiscrecional → tNuevo): a date box (short date, dd/MM/yyyy) takes the date typed as its digits, "15122026", as 15/12/2026
            var permisos = new ConsultaUsuarioMantenimiento();
            bool dado = permisos.InsertarPermiso(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.TRAFICO) == 1;
            try
            {
                using (var ficha = Pantallas.Abrir(new Capa_Presentacion.Modulos.Trafico.Discrecional.Frm_Discrecional()))
                {
                    var fecha = Pantallas.Campo<DevExpress.XtraEditors.DateEdit>(ficha, "TxtFechaSalida");
                    // Eight digits with no slashes, set directly into the mask box.
                    fecha.MaskBox.Text = "15122026";
                    Assert.Equal(new DateTime(2026, 12, 15), fecha.EditValue);
                }
            }
            finally { if (dado) permisos.DeletePermiso(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.TRAFICO); }
        }

        [Fact]
        public void Discrecional_ElContactoElegidoVaAlServicioDeSuSerie()
        {
            // Frm_Discrecional (a service of series B, A active) → BtContacto: the contact double-clicked becomes that service's group responsible
            var servicio = new ServicioDiscrecional { DESCRIPCION = "SERIE B", COD_CLIENTE = Entorno.Cliente(), FECHA_SALIDA = Dia, HORA_SALIDA = Dia, FECHA_LLEGADA = Dia, HORA_LLEGADA = Dia };
            Globals.SerieFact_Activa = "B";  // Insert takes the active series
            try { Assert.Equal(1, servicio.Insert()); }
            finally { Globals.SerieFact_Activa = "A"; }
            Assert.Equal(1, new ClienteContacto { COD_CLIENTE = Entorno.Cliente(), NOMBRE = "LUIS SERIE B" }.Insert());
            // The form is built for the B service and shown with ShowDialog. The handler
            // double-clicks the new contact's row.
            using (var f = new Capa_Presentacion.Modulos.Trafico.Discrecional.Frm_Discrecional_ClienteContacto(servicio.COD_SERV_DISCRE, "B"))
                Pantallas.Dialogo<Capa_Presentacion.Modulos.Trafico.Discrecional.Frm_Discrecional_ClienteContacto>(() => f.ShowDialog(), c =>
                {
                    var grid = Pantallas.Campo<DevExpress.XtraGrid.GridControl>(c, "GridContactos");
                    var vista = (DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView;
                    Pantallas.DobleClic(grid, Enumerable.Range(0, vista.RowCount).Single(i => (string)vista.GetRowCellValue(i, "NOMBRE") == "LUIS SERIE B"));
                });
            // Read back with series B, the service carries the contact's name as
            // GRUPO_RESPONSABLE.
            Assert.Equal("LUIS SERIE B", new ConsultaServicioDiscrecional().CargarFicha(servicio.COD_SERV_DISCRE, "B").GRUPO_RESPONSABLE);
        }

        [Fact]
        public void Discrecional_ElImporteTecleadoTrasLaCalculadoraEsElGuardado()
        {
            // Frm_Discrecional → a billing line (Frm_NuevoConceptoFacturacion): the calculator's net amount, then 50 typed in the amount box: 50 is saved
            var iva = new IVA { COD_IVA = new ConsultaIVA().RecuperaId() + 1, NOMBRE = "IVA CALCULADORA", POR_IVA = 10m };
            // A 10% VAT for the billing line.
            Assert.Equal(1, iva.Insert());
            var servicio = new ServicioDiscrecional { DESCRIPCION = "CALCULADORA", COD_CLIENTE = Entorno.Cliente(), FECHA_SALIDA = Dia, HORA_SALIDA = Dia, FECHA_LLEGADA = Dia, HORA_LLEGADA = Dia };
            Assert.Equal(1, servicio.Insert());
            using (var f = Pantallas.Abrir(new Capa_Presentacion.Modulos.Trafico.Discrecional.Frm_NuevoConceptoFacturacion(servicio.COD_SERV_DISCRE, servicio.SERIE_FACT, "CLIENTE")))
            {
                Pantallas.Campo<DevExpress.XtraEditors.TextEdit>(f, "TxtConcepto").Text = "TRASLADO";
                Pantallas.Campo<DevExpress.XtraEditors.ImageComboBoxEdit>(f, "CmbIVA").EditValue = iva.COD_IVA;
                // The calculator gets 121 in its VAT-inclusive box and is accepted. At 10% that
                // gross is a net 110, which the 50 typed next must replace.
                Pantallas.Dialogo<Capa_Presentacion.Comunes.Frm_Calculadora>(() => Pantallas.Pulsar(Pantallas.Campo<System.Windows.Forms.Control>(f, "BtCalc")),
                    c => { c.Controls.Find("TxtImporteConIva", true)[0].Text = "121"; c.AcceptButton.PerformClick(); });
                Pantallas.Campo<DevExpress.XtraEditors.TextEdit>(f, "TxtImporte").Text = "50";
                Pantallas.Pulsar(Pantallas.Campo<System.Windows.Forms.Control>(f, "BtAceptar"));
            }
            // The stored line amount is the 50 typed last.
            Assert.Equal(50m, new ConsultaServicioDiscrecionalImporte().ConsultaGrid(servicio.COD_SERV_DISCRE, servicio.SERIE_FACT).Rows[0]["IMPORTE"]);
        }

        [Fact]
        public void Discrecional_ElCircuitoConLosKmsBorradosSePartePorDias()
        {
            // Frm_Discrecional (a two-day service) → BtPartirServicio: the first day's kms cleared, then accepted (confirmed): the days are saved, the first with 0 kms
            var servicio = new ServicioDiscrecional { DESCRIPCION = "CIRCUITO", COD_CLIENTE = Entorno.Cliente(), FECHA_SALIDA = Dia, HORA_SALIDA = Dia.AddHours(9), FECHA_LLEGADA = Dia.AddDays(1), HORA_LLEGADA = Dia.AddDays(1).AddHours(18), KMS = 400m };
            Assert.Equal(1, servicio.Insert());
            var si = new System.Windows.Forms.Timer { Interval = 50 };  // the confirmation answered yes
            si.Tick += (s, e) => { foreach (var m in System.Windows.Forms.Application.OpenForms.OfType<Capa_Presentacion.UserControls.Uc_MessageBox>().Where(m => m.Visible).ToList()) m.DialogResult = System.Windows.Forms.DialogResult.Yes; };
            using (var f = Pantallas.Abrir(new Capa_Presentacion.Modulos.Trafico.Discrecional.Frm_DiscrecionalExpediente_PartirServicioCircuito(new ConsultaServicioDiscrecional().CargarFicha(servicio.COD_SERV_DISCRE, servicio.SERIE_FACT))))
            {
                ((DataTable)Pantallas.Campo<DevExpress.XtraGrid.GridControl>(f, "GridServicios").DataSource).Rows[0]["KMS"] = DBNull.Value;
                // The first day's KMS has been cleared in the grid's table before the timer starts
                // answering Yes.
                si.Start();
                // The timer is disposed in finally whatever the press does.
                try { Pantallas.Pulsar(Pantallas.Campo<System.Windows.Forms.Control>(f, "BtAceptar")); }
                finally { si.Dispose(); }
                // The split reports that it created a case file.
                Assert.True(f.ExpedienteCreado);
            }
            // The service under its own code and series keeps 0 kms.
            Assert.Equal(0m, new ConsultaServicioDiscrecional().CargarFicha(servicio.COD_SERV_DISCRE, servicio.SERIE_FACT).KMS);
        }

        [Fact]
        public void ReiteracionDieta_LaPendienteGuardaElTotalDeSuNuevaCantidad()
        {
            // Frm_ReiteracionDieta (a route service's allowance): one pending validation opens with its fields open; a new quantity gives the total that Aceptar saves
            var concepto = new DietaConcepto { COD_DIETA_CONCEPTO = new ConsultaDietaConcepto().RecuperaId() + 1, DESCRIPCION = "COMIDA RUTA", PRECIO_UNIDAD = 10m };
            // Price per unit 10.
            Assert.Equal(1, concepto.Insert());
            var conductor = new Conductor { COD_CONDUCTOR = new ConsultaConductor().RecuperaId() + 1, NOMBRE = "CONDUCTOR RUTA", TIPO = "P", ESTADO = "A", COD_EMPRESA = Globals.Empresa_Activa };
            Assert.Equal(1, conductor.Insert());
            var servicio = new ServReiteracion { COD_SERV_REITERACION = new ConsultaServReiteracion().RecuperaId() + 1, COD_SERV_RUTA = RutaConParada("RUTA DIETA").COD_SERV_RUTA, COD_CONDUCTOR = conductor.COD_CONDUCTOR, FECHA_SALIDA = Dia, HORA_SALIDA = Dia.AddHours(8), FECHA_LLEGADA = Dia, HORA_LLEGADA = Dia.AddHours(9), ESTADO = "A" };
            Assert.Equal(1, servicio.Insert());
            // Pending validation with quantity 1 × 10 = 10.
            var dieta = new ServReiteracionDieta { COD_SERV_REITERACION = servicio.COD_SERV_REITERACION, COD_EMPRESA = Globals.Empresa_Activa, FECHA_DIETA = Dia, COD_DIETA_CONCEPTO = concepto.COD_DIETA_CONCEPTO, COD_CONDUCTOR = conductor.COD_CONDUCTOR, CANTIDAD = 1, PRECIO_UNITARIO = 10m, IMPORTE = 10m, PENDIENTE_VALIDAR = true };
            Assert.Equal(1, dieta.Insert());
            using (var f = Pantallas.Abrir(new Capa_Presentacion.Modulos.Trafico.Regular.Frm_ReiteracionDieta(servicio.COD_SERV_REITERACION, Globals.Empresa_Activa, dieta.COD_DIETA)))
            {
                // Quantity 3 gives 3 × 10 = 30, the total Aceptar must store.
                Pantallas.Campo<DevExpress.XtraEditors.TextEdit>(f, "TxtCantidad").Text = "3";
                Pantallas.Pulsar(Pantallas.Campo<DevExpress.XtraEditors.SimpleButton>(f, "BtAceptar"));
            }
            Assert.Equal(30m, new ConsultaServReiteracionDieta().CargarFicha(servicio.COD_SERV_REITERACION, dieta.COD_DIETA, Globals.Empresa_Activa).IMPORTE);
        }

        [Fact]
        public void CalendarioRuta_OtroAnoSustituyeSusEtiquetas()
        {
            // Frm_Calendario_Ruta (a route's calendar): changing year builds the year's day labels, its day-number headers too, in place of the old ones, which are released
            using (var f = Pantallas.Abrir(new Capa_Presentacion.Modulos.Trafico.Regular.Frm_Calendario_Ruta(RutaConParada("RUTA CALENDARIO").COD_SERV_RUTA)))
            {
                // The control count and the day label "1_1" are taken before changing year.
                int controles = f.Controls.Count;
                var dia = f.Controls.Find("1_1", false).Single();
                // After the two year changes, the form must hold as many controls as before and
                // the old label must be disposed, so labels are replaced rather than added.
                Pantallas.Pulsar(Pantallas.Campo<DevExpress.XtraEditors.SimpleButton>(f, "simpleButton2"));
                Pantallas.Pulsar(Pantallas.Campo<DevExpress.XtraEditors.SimpleButton>(f, "simpleButton1"));
                Assert.Equal(controles, f.Controls.Count);
                Assert.True(dia.IsDisposed);
            }
        }

        [Fact]
        public void FinDeServicio_ElInformeEsDelClienteListado()
        {
            // Frm_FinDeServicio (BtInformeFinServicio): the routes listed for a client are printed for it, even once its box is emptied
            var ruta = RutaConParada("RUTA FIN SERVICIO");
            Assert.Equal(1, new ServReiteracion { COD_SERV_REITERACION = new ConsultaServReiteracion().RecuperaId() + 1, COD_SERV_RUTA = ruta.COD_SERV_RUTA, FECHA_SALIDA = Dia, HORA_SALIDA = Dia.AddHours(8), FECHA_LLEGADA = Dia, HORA_LLEGADA = Dia.AddHours(9), ESTADO = "A" }.Insert());
            using (var f = Pantallas.Abrir(new Capa_Presentacion.Modulos.Trafico.Regular.Frm_FinDeServicio()))
            {
                Pantallas.Campo<DevExpress.XtraEditors.DateEdit>(f, "TxtFecha").DateTime = Dia;
                var cliente = Pantallas.Campo<DevExpress.XtraEditors.TextEdit>(f, "TxtCliente");
                // The client code and description are entered and the routes searched; the client
                // box is then emptied before printing.
                cliente.Text = ruta.COD_CLIENTE.ToString();
                Pantallas.Campo<DevExpress.XtraEditors.TextEdit>(f, "TxtClienteDesc").Text = "CLIENTE";
                Pantallas.Pulsar(Pantallas.Campo<DevExpress.XtraEditors.SimpleButton>(f, "BtBuscar"));
                cliente.Text = "";
                // The report form must still open for the routes listed.
                Assert.NotNull(Pantallas.Dialogo<Capa_Presentacion.Reports.Frm_Report>(() => Pantallas.Pulsar(Pantallas.Campo<DevExpress.XtraEditors.SimpleButton>(f, "BtAceptar"))));
            }
        }

        [Fact]
        public void AgregacionFacturacion_ElImporteCambiadoTrasLaCalculadoraSeGuarda()
        {
            // Frm_AgregacionFacturacion (an aggregation's billing line): the inverse calculator writes its net amount in the box; an amount typed after it is the one saved
            var iva = new IVA { COD_IVA = new ConsultaIVA().RecuperaId() + 1, NOMBRE = "IVA AGREGACION", POR_IVA = 10m };
            Assert.Equal(1, iva.Insert());
            // The aggregation code is RecuperaId() + 1. No aggregation row is created before its
            // billing line.
            int agregacion = new ConsultaServAgregacion().RecuperaId() + 1;
            using (var f = Pantallas.Abrir(new Capa_Presentacion.Modulos.Trafico.Regular.Frm_AgregacionFacturacion(agregacion)))
            {
                Pantallas.Campo<DevExpress.XtraEditors.TextEdit>(f, "TxtConcepto").Text = "SERVICIO AGREGADO";
                Pantallas.Campo<DevExpress.XtraEditors.ImageComboBoxEdit>(f, "CmbIVA").EditValue = iva.COD_IVA;
                Pantallas.Dialogo<Capa_Presentacion.Comunes.Frm_Calculadora>(() => Pantallas.Pulsar(Pantallas.Campo<DevExpress.XtraEditors.SimpleButton>(f, "BtCalculadoraInversa")), c =>
                {
                    // 110 with VAT at 10% is 100 net, a value distinct from the 50 typed
                    // afterwards.
                    c.Controls.Find("TxtImporteConIva", false)[0].Text = "110";
                    ((DevExpress.XtraEditors.SimpleButton)c.AcceptButton).PerformClick();
                });
                Pantallas.Campo<DevExpress.XtraEditors.TextEdit>(f, "TxtImporte").Text = "50";
                Pantallas.Pulsar(Pantallas.Campo<DevExpress.XtraEditors.SimpleButton>(f, "BtAceptar"));
            }
            // One line, with the 50 typed last.
            Assert.Equal(50m, new ConsultaServAgregacionImporte().ConsultaGrid(agregacion).Rows.Cast<DataRow>().Single()["IMPORTE"]);
        }

        [Fact]
        public void Discrecional_ElServicioDeVariosDiasSePuedePartirEnCircuito()
        {
            // Frm_Discrecional (BtDiscrecional → a stored service): a service of several days, in no case file, offers its split into a circuit (BtPartirServicioCircuito); one of a single day does not
            var permisos = new ConsultaUsuarioMantenimiento();
            bool dado = permisos.InsertarPermiso(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.TRAFICO) == 1;
            // Arrivals on Dia and on Dia + 2: one single-day service and one of three days.
            var servicios = new[] { 0, 2 }.Select(dias => new ServicioDiscrecional { DESCRIPCION = "CIRCUITO", COD_CLIENTE = Entorno.Cliente(), FECHA_SALIDA = Dia, HORA_SALIDA = Dia, FECHA_LLEGADA = Dia.AddDays(dias), HORA_LLEGADA = Dia }).ToList();
            try
            {
                foreach (var servicio in servicios)
                {
                    Assert.Equal(1, servicio.Insert());
                    // BtPartirServicioCircuito is expected visible only when the arrival date
                    // differs from Dia.
                    using (var ficha = Pantallas.Abrir(new Capa_Presentacion.Modulos.Trafico.Discrecional.Frm_Discrecional(servicio.COD_SERV_DISCRE, "A")))
                        Assert.Equal(servicio.FECHA_LLEGADA != Dia, Pantallas.Campo<DevExpress.XtraEditors.SimpleButton>(ficha, "BtPartirServicioCircuito").Visible);
                }
            }
            finally { if (dado) permisos.DeletePermiso(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.TRAFICO); foreach (var servicio in servicios) servicio.Delete(); }
        }

        [Fact]
        public void Discrecional_LaDietaPendienteGuardaElTotalDeSuNuevaCantidad()
        {
            // Frm_DiscrecionalDietas (a service's allowance, opened from its allowances tab): one pending validation opens with its fields open; a new quantity gives the total that Aceptar saves
            var conductor = new Conductor { COD_CONDUCTOR = new ConsultaConductor().RecuperaId() + 1, NOMBRE = "CONDUCTOR DIETA", TIPO = "P", ESTADO = "A", COD_EMPRESA = Globals.Empresa_Activa };
            Assert.Equal(1, conductor.Insert());
            var servicio = new ServicioDiscrecional { DESCRIPCION = "CON DIETA", COD_CLIENTE = Entorno.Cliente(), COD_CONDUCTOR_1 = conductor.COD_CONDUCTOR, FECHA_SALIDA = Dia, HORA_SALIDA = Dia, FECHA_LLEGADA = Dia, HORA_LLEGADA = Dia };
            Assert.Equal(1, servicio.Insert());
            var concepto = new DietaConcepto { COD_DIETA_CONCEPTO = new ConsultaDietaConcepto().RecuperaId() + 1, DESCRIPCION = "COMIDA", PRECIO_UNIDAD = 10m };
            Assert.Equal(1, concepto.Insert());
            var dieta = new ServicioDiscrecionalDietas { COD_SERV_DISCRE = servicio.COD_SERV_DISCRE, SERIE_FACT = servicio.SERIE_FACT, COD_EMPRESA = Globals.Empresa_Activa, FECHA_DIETA = Dia, COD_CONDUCTOR = conductor.COD_CONDUCTOR, COD_DIETA_CONCEPTO = concepto.COD_DIETA_CONCEPTO, CANTIDAD = 1, PRECIO_UNITARIO = 10m, IMPORTE = 10m, PENDIENTE_VALIDAR = true };
            Assert.Equal(1, dieta.Insert());
            using (var f = Pantallas.Abrir(new Capa_Presentacion.Modulos.Trafico.Discrecional.Frm_DiscrecionalDietas(servicio.COD_SERV_DISCRE, servicio.SERIE_FACT, dieta.COD_DIETA)))
            {
                Pantallas.Campo<DevExpress.XtraEditors.TextEdit>(f, "TxtCantidad").Text = "3";
                // Aceptar must show no message box.
                Assert.Null(Pantallas.Dialogo<Capa_Presentacion.UserControls.Uc_MessageBox>(() => Pantallas.Pulsar(Pantallas.Campo<System.Windows.Forms.Control>(f, "BtAceptar"))));
            }
            // 3 × 10 = 30 is stored, and the allowance is deleted before its service.
            Assert.Equal(30m, new ConsultaServicioDiscrecionalDietas().CargarFicha(servicio.COD_SERV_DISCRE, servicio.SERIE_FACT, dieta.COD_DIETA).IMPORTE);
            Assert.Equal(1, dieta.Delete());
            Assert.Equal(1, servicio.Delete());
        }

        [Fact]
        public void ValoracionMasiva_PulsadoDosVecesAnadeElImporteUnaVez()
        {
            // Frm_Discre_ValoracionMasiva (BtDiscrecional → Utilidades → tValoracionMasiva): the services found, ticked, get the amount once though tAgregarImporte is pressed again while it runs
            var dia = new DateTime(2032, 5, 5);
            var servicio = new ServicioDiscrecional { DESCRIPCION = "SIN VALORAR", COD_CLIENTE = Entorno.Cliente(), FECHA_SALIDA = dia, HORA_SALIDA = dia, FECHA_LLEGADA = dia, HORA_LLEGADA = dia };
            Assert.Equal(1, servicio.Insert());
            var iva = new IVA { COD_IVA = new ConsultaIVA().RecuperaId() + 1, NOMBRE = "IVA VALORACION", POR_IVA = 10m };
            Assert.Equal(1, iva.Insert());
            using (var f = Pantallas.Abrir(new Capa_Presentacion.Modulos.Trafico.Discrecional.Frm_Discre_ValoracionMasiva()))
            {
                Pantallas.Campo<DevExpress.XtraEditors.DateEdit>(f, "TxtFechaIni").DateTime = dia;
                Pantallas.Campo<DevExpress.XtraEditors.DateEdit>(f, "TxtFechaFin").DateTime = dia;
                Pantallas.Pulsar(Pantallas.Campo<System.Windows.Forms.Control>(f, "BtBuscar"));
                Pantallas.Campo<DevExpress.XtraEditors.ImageComboBoxEdit>(f, "CmbIVA").EditValue = iva.COD_IVA;
                Pantallas.Campo<DevExpress.XtraEditors.TextEdit>(f, "TxtConcepto").Text = "SUPLEMENTO";
                Pantallas.Campo<DevExpress.XtraEditors.TextEdit>(f, "TxtImporte").Text = "25";
                var boton = Pantallas.Campo<System.Windows.Forms.Control>(f, "BtAgregarImporte");
                var bw = Pantallas.Campo<System.ComponentModel.BackgroundWorker>(f, "bw");
                // The button is pressed twice in a row. DoEvents runs while the worker is busy,
                // and the closing message must appear.
                Assert.NotNull(Pantallas.Dialogo<Capa_Presentacion.UserControls.Uc_MessageBox>(() => { Pantallas.Pulsar(boton); Pantallas.Pulsar(boton); while (bw.IsBusy) System.Windows.Forms.Application.DoEvents(); }));
            }
            // Exactly one amount of 25 must be on the service.
            Assert.Equal(new[] { 25m }, new ConsultaServicioDiscrecionalImporte().CargarGrid(servicio.COD_SERV_DISCRE, "A").Select(i => i.IMPORTE));
            Assert.Equal(1, servicio.Delete());
        }

        [Fact]
        public void GmapsInfoDirecciones_UnaDistanciaIlegibleNoSeUsaTrasCancelar()
        {
            // Frm_Discre_GmapsInfoDirecciones (a service's BtGoogleDirecciones; its Load asks the directions service, which no setting names here, so it is not
            // shown): Aceptar with a distance "12.5" it cannot read, then Cancelar: the caller is not told to use the kms (it was, with 0 kms)
            using (var f = new Capa_Presentacion.Modulos.Trafico.Discrecional.Frm_Discre_GmapsInfoDirecciones("28.1", "-15.4", "28.2", "-15.5"))
            {
                Pantallas.Campo<DevExpress.XtraEditors.TextEdit>(f, "TxtDistanciaKms").Text = "12.5";
                // Aceptar with "12.5" is expected to throw, the exception arriving wrapped in
                // TargetInvocationException.
                Assert.Throws<System.Reflection.TargetInvocationException>(() => Pantallas.Pulsar(Pantallas.Campo<System.Windows.Forms.Control>(f, "BtAceptar")));
                Pantallas.Pulsar(Pantallas.Campo<System.Windows.Forms.Control>(f, "BtCancelar"));
                // After Cancelar, UsarKms is false.
                Assert.False(f.UsarKms);
            }
        }

        [Fact]
        public void Coordenadas_AceptarAntesDeCargarElMapa()
        {
            // Frm_Discre_Coordenadas (a service's BtGeolocalizacionSalida): Aceptar pressed before the map page has loaded leaves the point as it was
            using (var f = Pantallas.Abrir(new Capa_Presentacion.Modulos.Trafico.Discrecional.Frm_Discre_Coordenadas("28.1", "-15.4")))
            {
                Pantallas.Pulsar(Pantallas.Campo<System.Windows.Forms.Control>(f, "BtAceptar"));
                // CoordX keeps "28.1", the value the form was opened with.
                Assert.Equal("28.1", f.CoordX);
            }
        }
    }
}
