/*
 * Drives the traffic module's planner, dashboard, workload and drivers' touch screens end to end
 * against the database. Each test inserts its own rows through the business-layer entities
 * (vehicles, drivers, charters, budgets, closings), opens the real form through Pantallas, presses
 * its buttons or sets its editors, and then checks either the DataTable bound to a grid or the
 * rows read back through the Consulta classes. The static helpers at the top find controls by name
 * anywhere in a form's tree and create new records whose codes are one above what RecuperaId
 * returns, so a test can pick out the rows it made. The class is in the "BD" xUnit collection, so
 * its tests do not run in parallel with other tests of that collection. For the same reason
 * several tests delete the rows of a fixed day or code before inserting, and close their forms so
 * that timers stop before the next test runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Modulos.Trafico.CierreJornadas;
using Capa_Presentacion.Modulos.Trafico.Dietario;
using Capa_Presentacion.Touch;
using Xunit;

namespace Tests
{
    /// <summary>The day planner's other views: arrivals and departures (BtDietarioEntradaSalida), the month (BtDietarioMes, tDietarioMes),
    /// on time (BtDietarioOnTime), the drivers' alarms and notes (BtVolcanoAlarm), the traffic dashboard (BtPanelControl), the workload (tCargaTrabajo, tOcupacion), the high-demand calendar (tPrevisionDemanda),
    /// the partners' planner (BtAsociadoDietario) and the drivers' touch screens (BtVolcanoTOUCH).</summary>
    [Collection("BD")]
    public class DietarioTests
    {
        /// <summary>
        /// Searches the whole control tree, not just direct children, because searchAllChildren is
        /// true. Single throws when the name is missing or appears twice, and the cast throws when
        /// the control has another type, so a renamed or retyped control fails the test at this
        /// point.
        /// </summary>
        static T Control<T>(Form f, string nombre) where T : Control => (T)f.Controls.Find(nombre, true).Single();
        /// <summary>
        /// Expects the grid to be bound straight to a DataTable. A grid bound to a DataView or a
        /// list would make this cast throw.
        /// </summary>
        static DataTable Tabla(Form f, string grid) => (DataTable)Control<DevExpress.XtraGrid.GridControl>(f, grid).DataSource;
        /// <summary>
        /// Looks the control up with no type check, so it works for any clickable control that has
        /// that name.
        /// </summary>
        static void Pulsar(Form f, string boton) => Pantallas.Pulsar(Control<Control>(f, boton));

        /// <summary>
        /// Builds a charter for the shared client, with the presentation 30 minutes before
        /// departure and the dates taken from the date part of each time. For example, a departure
        /// at 08:00 gives a presentation at 07:30, and that is the "07:30" the month and alarm
        /// tests expect.
        /// </summary>
        static ServicioDiscrecional Servicio(DateTime salida, DateTime llegada, string descripcion, int vehiculo = 0, int conductor = 0)
        {
            var s = new ServicioDiscrecional { DESCRIPCION = descripcion, COD_CLIENTE = Entorno.Cliente(), COD_VEHICULO = vehiculo, COD_CONDUCTOR_1 = conductor, FECHA_SALIDA = salida.Date, HORA_PRESENTACION = salida.AddMinutes(-30), HORA_SALIDA = salida, FECHA_LLEGADA = llegada.Date, HORA_LLEGADA = llegada };
            // A return of 1 means one row was written. Callers then read COD_SERV_DISCRE and
            // SERIE_FACT from the object, so they rely on Insert having filled them.
            Assert.Equal(1, s.Insert());
            return s;
        }

        /// <summary>
        /// The new vehicle's code is RecuperaId plus one, and the vehicle belongs to the active
        /// company. tipo defaults to 0, meaning no vehicle type; the dashboard and partner tests
        /// pass one so that rows can be found by type description.
        /// </summary>
        static int Vehiculo(string matricula, int tipo = 0)
        {
            var v = new Vehiculo { COD_VEHICULO = new ConsultaVehiculo().RecuperaId() + 1, MATRICULA = matricula, TIPO = "P", ESTADO = "A", COD_EMPRESA = Globals.Empresa_Activa, COD_VEHICULO_TIPO = tipo };
            Assert.Equal(1, v.Insert());
            return v.COD_VEHICULO;
        }

        /// <summary>
        /// Same scheme as Vehiculo: the new driver's code is RecuperaId plus one, and the driver
        /// belongs to the active company.
        /// </summary>
        static int Conductor(string nombre)
        {
            var c = new Conductor { COD_CONDUCTOR = new ConsultaConductor().RecuperaId() + 1, NOMBRE = nombre, TIPO = "P", ESTADO = "A", COD_EMPRESA = Globals.Empresa_Activa };
            Assert.Equal(1, c.Insert());
            return c.COD_CONDUCTOR;
        }

        /// <summary>
        /// Returns the new type's code. Callers pass a distinct description because the dashboard
        /// and partner tests later select rows by DESCRIPCION.
        /// </summary>
        static int TipoDeVehiculo(string descripcion)
        {
            var t = new VehiculoTipo { COD_VEHICULO_TIPO = new ConsultaVehiculoTipo().RecuperaId() + 1, DESCRIPCION = descripcion };
            Assert.Equal(1, t.Insert());
            return t.COD_VEHICULO_TIPO;
        }

        [Fact]
        public void EntradaSalida_LlegadasYSalidasPorSuTipoDeServicio()
        {
            // Frm_Dietario_EntradaSalida: the services of the next hours (Dietario.ESObtenerServicios) split by the company's arrival and departure types
            Entorno.Sql("DELETE FROM SERVICIO_TIPO WHERE ID_COMPANY = @ID_COMPANY AND COD_SERVICIO_TIPO IN ('LLEG', 'SAL')");
            // The delete above removes LLEG and SAL left over from an earlier run, so these
            // inserts with fixed codes can each affect exactly one row.
            Assert.Equal(1, new ServicioTipo { COD_SERVICIO_TIPO = "LLEG", DESCRIPCION = "LLEGADA" }.Insert());
            Assert.Equal(1, new ServicioTipo { COD_SERVICIO_TIPO = "SAL", DESCRIPCION = "SALIDA" }.Insert());
            // Points the company's arrival and departure types at the two codes just made. The
            // screen splits its two grids by these config columns, not by the codes themselves.
            Entorno.Sql("UPDATE COMPANY_CONFIG SET COD_SERVICIO_TIPO_ENTRADA = 'LLEG', COD_SERVICIO_TIPO_SALIDA = 'SAL' WHERE ID_COMPANY = @ID_COMPANY");
            // Both services depart and arrive now, so they fall inside the screen's window of
            // upcoming hours no matter when the test runs.
            Func<string, int> servicio = tipo =>
            {
                var s = new ServicioDiscrecional { DESCRIPCION = tipo, COD_SERVICIO_TIPO = tipo, COD_CLIENTE = Entorno.Cliente(), FECHA_SALIDA = DateTime.Today, HORA_SALIDA = DateTime.Now, FECHA_LLEGADA = DateTime.Today, HORA_LLEGADA = DateTime.Now };
                Assert.Equal(1, s.Insert());
                return s.COD_SERV_DISCRE;
            };
            int llegada = servicio("LLEG"), salida = servicio("SAL");
            using (var f = Pantallas.Abrir(new Frm_Dietario_EntradaSalida()))
            {
                // Reads the grid's DataTable again on every call and returns its COD_SERV values
                // as integers.
                Func<string, int[]> codigos = grid => Tabla(f, grid).Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["COD_SERV"])).ToArray();
                Assert.Contains(llegada, codigos("GridServiciosEntrada"));
                // Only the arrival-grid check is made both ways: the arrival must appear there and
                // the departure must not.
                Assert.DoesNotContain(salida, codigos("GridServiciosEntrada"));
                Assert.Contains(salida, codigos("GridServiciosSalidas"));
                f.Close();  // as the user leaves it: its FormClosing stops the minute's reload, which a dispose alone leaves ticking on the shared connection into later tests
            }
        }

        [Fact]
        public void DietarioMes_CadaVehiculoConSusServiciosDiaADia()
        {
            // Frm_DietarioMes_PanelInicial's Aceptar opens Frm_DietarioMes from today: a row per vehicle with each service on the days it lasts, the unassigned below
            int vehiculo = Vehiculo("7701MES");
            // The services start tomorrow, so in a month that opens from today the first day
            // column stays empty.
            DateTime manana = DateTime.Today.AddDays(1);
            // Runs from tomorrow at 08:00 to the next day at 20:00. With the 07:30 presentation
            // this gives D1 "07:30 <code> CLIENTE - GIRA", D2 the same text without the time, and
            // nothing in D0 or D3.
            var gira = Servicio(manana.AddHours(8), manana.AddDays(1).AddHours(20), "GIRA", vehiculo, Conductor("CONDUCTOR MES"));
            // Has no vehicle, so it must appear in the unassigned grid rather than in a vehicle's
            // row.
            var libre = Servicio(manana.AddHours(10), manana.AddHours(12), "SIN VEHICULO");
            // The month form is captured by the dialog callback when the panel's Aceptar opens it.
            // Its grids are read after the panel has been disposed.
            Frm_DietarioMes f = null;
            using (var panel = Pantallas.Abrir(new Frm_DietarioMes_PanelInicial()))
                Pantallas.Dialogo<Frm_DietarioMes>(() => Pulsar(panel, "BtAceptar"), m => f = m);
            DataTable mes = Tabla(f, "GridDietarioMes"), sinAsignar = Tabla(f, "GridSinAsignar");
            // Single requires exactly one row per vehicle, even though the service spans two days.
            DataRow fila = mes.Select("COD = " + vehiculo).Single();
            string texto = gira.COD_SERV_DISCRE + " CLIENTE - GIRA";
            // Column D0 is today. Only the day on which the service departs carries the
            // presentation time in front of the text.
            Assert.Equal(new object[] { DBNull.Value, "07:30 " + texto, texto, DBNull.Value }, new[] { fila["D0"], fila["D1"], fila["D2"], fila["D3"] });
            Assert.Contains(libre.COD_SERV_DISCRE, sinAsignar.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["COD_SERV"])));
            // Removes both services once the checks have passed, so other tests that read these
            // days do not see them.
            gira.Delete();
            libre.Delete();
        }

        [Fact]
        public void OnTime_TardeHastaQueElCierreTraeLaHora()
        {
            // Frm_Dietario_OnTime: the services around now; a stage whose time has passed with no closing shows "late", then the closing's time
            DateTime salida = DateTime.Now.AddMinutes(-10);
            // For example, at 00:15 the departure would be 00:05 and the presentation 23:35 of the
            // day before. The departure then moves to 23:59 of the previous day, which puts its
            // presentation at 23:29 on the same day.
            if (salida.AddMinutes(-30).Date != salida.Date) salida = DateTime.Today.AddMinutes(-1);  // the screen puts the presentation on the departure's day
            // The arrival is an hour ahead and not yet due, which is why its closing text is
            // expected to stay empty.
            var servicio = Servicio(salida, DateTime.Now.AddHours(1), "PUNTUAL", Vehiculo("7701OT"), Conductor("CONDUCTOR ONTIME"));
            // Removes any closing already stored under this service code and series, so the first
            // read sees all stages as unclosed.
            Entorno.Sql("DELETE FROM SERV_DISCRE_CIERRE WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_DISCRE = @P0", servicio.COD_SERV_DISCRE);
            using (var f = Pantallas.Abrir(new Frm_Dietario_OnTime()))
            {
                // Reads the grid's table again on every call, so after BtRefresh it sees the
                // reloaded data rather than the old table.
                Func<DataRow> fila = () => Tabla(f, "GridServicios").Select("COD_SERV = " + servicio.COD_SERV_DISCRE).Single();
                string tarde = Capa_Presentacion.Utiles.Utilidades.Traducir("tTarde");
                // The two stages that have passed show the translated "tTarde" text; the arrival
                // still in the future shows nothing.
                Assert.Equal(new object[] { tarde, tarde, DBNull.Value }, new[] { fila()["TXT_CIERRE_HORA_PRESENTA"], fila()["TXT_CIERRE_HORA_SALIDA"], fila()["TXT_CIERRE_HORA_LLEGADA"] });
                // Current time truncated to the minute, minus 35 minutes, so the HH:mm text
                // compares exactly. At 14:20:47 this gives a presentation at 13:45 and a departure
                // at 13:50.
                DateTime presentado = DateTime.Today.AddHours(DateTime.Now.Hour).AddMinutes(DateTime.Now.Minute - 35);
                // The closing is keyed by the service's code and series, with the dates copied
                // from the service.
                Assert.Equal(1, new ServicioDiscrecionalCierre { FECHA_INI = servicio.FECHA_SALIDA, FECHA_FIN = servicio.FECHA_LLEGADA, HORA_PRESENTA = presentado, HORA_SALIDA = presentado.AddMinutes(5) }.Insert(servicio.COD_SERV_DISCRE, servicio.SERIE_FACT));
                // Without the refresh the grid would still show "late", because the form loaded
                // its data before the closing existed.
                Pulsar(f, "BtRefresh");
                Assert.Equal(new object[] { presentado.ToString("HH:mm"), presentado.AddMinutes(5).ToString("HH:mm") }, new[] { fila()["TXT_CIERRE_HORA_PRESENTA"], fila()["TXT_CIERRE_HORA_SALIDA"] });
            }
        }

        [Fact]
        public void VolcanoAlarm_AlarmasYNotasDeLosConductoresDelDia()
        {
            // Frm_Dietario_ConductorNotas (BtVolcanoAlarm): the day's drivers with their alarm (AlarmaTelefonica, set and removed in
            // Frm_Dietario_ConductorNotas_Individual) and the presentation time and notes its Aceptar saves (STORED_CONDUCTOR_DIETARIO_NOTAS)
            var dia = new DateTime(2027, 2, 3);
            int conductor = Conductor("CONDUCTOR ALARMA");
            // A service with the driver but no vehicle, from 08:00 to 12:00. Its 07:30
            // presentation is what the notes grid later shows as HORA_SALIDA.
            Servicio(dia.AddHours(8), dia.AddHours(12), "ALARMA", 0, conductor);
            // The alarm is at 06:30, 6.5 hours into the day, and the key column holds the same
            // value.
            var alarma = new AlarmaTelefonica { FECHA_HORA_ALARMA = dia.AddHours(6.5), FECHA_HORA_ALARMA_PK = dia.AddHours(6.5), COD_CONDUCTOR = conductor, COD_JEFE_TRAFICO = 1, FECHA_DIETARIO = dia };
            Assert.Equal(1, alarma.Insert());
            var notas = new ConductorDietarioNotas();
            // The input string has one entry per driver: code, "$", time, "$", notes, terminated
            // by "%". For example "57$07:15$LLAMAR ANTES%" stores 07:15 and the note for driver
            // 57.
            Assert.True(notas.ProcedureConductorDietarioNotas(dia, conductor + "$07:15$LLAMAR ANTES%"));
            // Queries the grid again on each call, so the checks after the second call see the
            // updated row.
            Func<DataRow> fila = () => new ConsultaConductorDietarioNotas().ConsultaGrid(dia).Select("COD_CONDUCTOR = " + conductor).Single();
            // The row combines the service's 07:30, the stored 07:15 presentation and note, and
            // the alarm as a date.
            Assert.Equal(new object[] { "07:30", "07:15", "LLAMAR ANTES", dia.AddHours(6.5) }, new[] { fila()["HORA_SALIDA"], fila()["HORA_PRESENTACION"], fila()["NOTAS"], fila()["FECHA_HORA_ALARMA"] });
            Assert.Equal(1, alarma.Delete());
            // Calling again with NO_INSERTAR as the note is expected to update the time to 07:00
            // and leave NOTAS empty. The alarm was deleted just above, so FECHA_HORA_ALARMA must
            // be empty too.
            Assert.True(notas.ProcedureConductorDietarioNotas(dia, conductor + "$07:00$NO_INSERTAR%"));
            Assert.Equal(new object[] { "07:00", DBNull.Value, DBNull.Value }, new[] { fila()["HORA_PRESENTACION"], fila()["NOTAS"], fila()["FECHA_HORA_ALARMA"] });
        }

        [Fact]
        public void NotasConductores_LaNotaConPorcentajeYDolarSeGuardaIgual()
        {
            // Frm_Dietario_ConductorNotas (Frm_Dietario_Grid, BtConductorNotas): Aceptar sends each driver's time and notes (STORED_CONDUCTOR_DIETARIO_NOTAS);
            // a note with "%", "$" and "&" (saved by Frm_Dietario_ConductorNotas_Individual) is saved as it was
            var dia = new DateTime(2027, 2, 4);
            int conductor = Conductor("CONDUCTOR NOTA");
            Servicio(dia.AddHours(8), dia.AddHours(12), "NOTA", 0, conductor);
            // The note holds "$" and "%", the same characters that separate the procedure's input
            // above, plus "&". The presentation is 7.25 hours into the day, that is 07:15.
            Assert.Equal(1, new ConductorDietarioNotas { COD_CONDUCTOR = conductor, FECHA = dia, NOTAS = "$5 & DTO 50%", HORA_PRESENTACION = dia.AddHours(7.25) }.Insert());
            // Only opens the form and presses Aceptar with no edits, so any change to the note
            // comes from the form's own round trip.
            using (var f = Pantallas.Abrir(new Capa_Presentacion.Modulos.Trafico.Dietario.Frm_Dietario_ConductorNotas(dia)))
                Pulsar(f, "BtAceptar");
            // The saved row must keep 07:15 and the exact text.
            var fila = new ConsultaConductorDietarioNotas().ConsultaGrid(dia).Select("COD_CONDUCTOR = " + conductor).Single();
            Assert.Equal(new object[] { "07:15", "$5 & DTO 50%" }, new[] { fila["HORA_PRESENTACION"], fila["NOTAS"] });
        }

        [Fact]
        public void PanelDeControl_ServiciosDelDiaPorClienteHoraYTipoDeVehiculo()
        {
            // Frm_Dashboard_Trafico (BtPanelControl) fills its grids and charts from DashboardTrafico for the day
            var dia = new DateTime(2027, 2, 10);
            // The fixed day is a Wednesday. Going from two days before to four days after clears
            // Monday to Sunday of its week, so only this test's services are counted.
            Entorno.Sql("DELETE FROM SERV_DISCRE WHERE ID_COMPANY = @ID_COMPANY AND FECHA_SALIDA BETWEEN @P0 AND @P1", dia.AddDays(-2), dia.AddDays(4));
            // A new type, MICROBUS, makes the type chart row below unique to this vehicle.
            int vehiculo = Vehiculo("7701PC", TipoDeVehiculo("MICROBUS"));
            Servicio(dia.AddHours(8), dia.AddHours(9), "PANEL 1", vehiculo);
            // Departures at 08:00 and 08:30 both fall in hour 8, so PERIODO 8 counts 2.
            Servicio(dia.AddHours(8.5), dia.AddHours(10), "PANEL 2", vehiculo);
            var panel = new DashboardTrafico();
            // The shared client is named "CLIENTE", and Single requires one row for it.
            Assert.Equal(2, Convert.ToInt32(panel.ClientesDeHoy(dia).Select("NOMBRE = 'CLIENTE'").Single()["NUM_SERVICIOS"]));
            // Seven values, one per day of the week; the Wednesday is third, so the week starts on
            // Monday.
            Assert.Equal(new[] { 0, 0, 2, 0, 0, 0, 0 }, panel.NumeroServiciosSemanaActual(dia).Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["VAL"])));
            Assert.Equal(2, Convert.ToInt32(panel.NumeroServiciosPorHora(dia).Select("PERIODO = 8").Single()["NUM_SERVICIOS"]));
            Assert.Equal(2, Convert.ToInt32(panel.NumServiciosTipoVehiculo(dia).Select("DESCRIPCION = 'MICROBUS'").Single()["VAL"]));
        }

        [Fact]
        public void PanelDeControl_ElServicioYLaRepeticionDeRutaDelDiaSeSuman()
        {
            // Frm_Dashboard_Trafico (BtPanelControl): one charter and one route repetition of the same client and vehicle on the day count as two
            var dia = new DateTime(2027, 2, 17);
            // Route repetitions of the same week are cleared as well as charters, because the
            // dashboard counts both.
            Entorno.Sql("DELETE FROM SERV_DISCRE WHERE ID_COMPANY = @ID_COMPANY AND FECHA_SALIDA BETWEEN @P0 AND @P1", dia.AddDays(-2), dia.AddDays(4));
            Entorno.Sql("DELETE FROM SERV_REITERACION WHERE ID_COMPANY = @ID_COMPANY AND FECHA_SALIDA BETWEEN @P0 AND @P1", dia.AddDays(-2), dia.AddDays(4));
            int vehiculo = Vehiculo("7701PR", TipoDeVehiculo("MINIBUS"));
            Servicio(dia.AddHours(8), dia.AddHours(9), "PANEL DISCRECIONAL", vehiculo);
            // A route valid only on the test day, which is a Wednesday, so it runs once.
            var ruta = new ServicioRuta { COD_SERV_RUTA = new ConsultaServicioRuta().RecuperaId() + 1, DESCRIPCION = "RUTA DEL PANEL", FECHA_INICIO = dia, FECHA_FIN = dia, HORA_SALIDA = dia.AddHours(10), HORA_LLEGADA = dia.AddHours(11), MIERCOLES = true, COD_CLIENTE = Entorno.Cliente() };
            Assert.Equal(1, ruta.Insert());
            // The repetition takes the route's times and the test's vehicle, which is how it
            // reaches the vehicle-type count.
            Assert.Equal(1, new ServReiteracion { COD_SERV_REITERACION = new ConsultaServReiteracion().RecuperaId() + 1, COD_SERV_RUTA = ruta.COD_SERV_RUTA, COD_VEHICULO = vehiculo, FECHA_SALIDA = dia, HORA_SALIDA = dia.AddHours(10), FECHA_LLEGADA = dia, HORA_LLEGADA = dia.AddHours(11) }.Insert());
            var panel = new DashboardTrafico();
            // The client appears in two rows of 1 each, one for the charter and one for the
            // repetition, rather than in one row of 2.
            Assert.Equal(new[] { 1, 1 }, panel.ClientesDeHoy(dia).Select("NOMBRE = 'CLIENTE'").Select(r => Convert.ToInt32(r["NUM_SERVICIOS"])));
            // The week chart and the type chart below add the two sources together: both give 2.
            Assert.Equal(new[] { 0, 0, 2, 0, 0, 0, 0 }, panel.NumeroServiciosSemanaActual(dia).Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["VAL"])));
            Assert.Equal(2, Convert.ToInt32(panel.NumServiciosTipoVehiculo(dia).Select("DESCRIPCION = 'MINIBUS'").Single()["VAL"]));
        }

        [Fact]
        public void CargaTrabajo_ServiciosYPresupuestosEnviadosYLaOcupacionDelDia()
        {
            // Frm_CargaTrabajo (tCargaTrabajo) lists the week's services and sent budgets (CargaTrabajo); a double click opens the day's
            // occupation, Frm_CargaTrabajo_TipoVehiculo (tOcupacion), with each service's code taken from its ID
            DateTime dia = DateTime.Today.AddDays(3);
            // Removes budget services left by earlier runs under this description, so the Single
            // on PRESUPUESTADO holds.
            Entorno.Sql("DELETE FROM PRESUPUESTO_SERVICIO WHERE ID_COMPANY = @ID_COMPANY AND DESCRIPCION = 'PRESUPUESTADO'");
            // The service has a vehicle type but no vehicle, and the occupation grid is expected
            // to show that type's description.
            var servicio = new ServicioDiscrecional { DESCRIPCION = "CARGA", COD_CLIENTE = Entorno.Cliente(), COD_VEHICULO_TIPO = TipoDeVehiculo("MIDIBUS"), FECHA_SALIDA = dia, HORA_SALIDA = dia.AddHours(9), FECHA_LLEGADA = dia, HORA_LLEGADA = dia.AddHours(13) };
            Assert.Equal(1, servicio.Insert());
            // ESTADO "E" marks the budget as sent, which the workload list requires along with
            // MOSTRAR_EN_CARGA_DE_TRABAJO.
            var enviado = new Presupuesto { ESTADO = "E", CLI_NOMBRE = "CARGA", COD_CLIENTE = Entorno.Cliente(), FECHA_ALTA = DateTime.Today, VER_TOTAL = "S", SEGUIMIENTO = "N", COD_EMPRESA = Globals.Empresa_Activa };
            Assert.Equal(1, enviado.Insert());
            Assert.Equal(1, new PresupuestoServicio { COD_PRESUPUESTO = enviado.COD_PRESUPUESTO, DESCRIPCION = "PRESUPUESTADO", FECHA_SALIDA = dia, FECHA_LLEGADA = dia, HORA_SALIDA = dia.AddHours(10), HORA_LLEGADA = dia.AddHours(11), NUM_VEHICULOS = 1, NUM_PLAZAS = 30, ESTADO = "N", MOSTRAR_EN_CARGA_DE_TRABAJO = true }.Insert());
            // The workload grid names a charter as "DISCRECIONAL-" followed by its code and
            // series, and the occupation screen takes the code back out of that ID.
            string id = "DISCRECIONAL-" + servicio.COD_SERV_DISCRE + "-" + servicio.SERIE_FACT;
            DataTable ocupacion = null;
            using (var f = Pantallas.Abrir(new Capa_Presentacion.Modulos.Comercial.Frm_CargaTrabajo()))
            {
                // Takes the form's only direct GridControl rather than looking it up by name.
                var grid = f.Controls.OfType<DevExpress.XtraGrid.GridControl>().Single();
                var vista = (DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView;
                // The row's LLEGADA is the 13:00 arrival of the service.
                DataRow fila = ((DataTable)grid.DataSource).Select("ID = '" + id + "'").Single();
                Assert.Equal(dia.AddHours(13), fila["LLEGADA"]);
                Assert.Single(((DataTable)grid.DataSource).Select("DESCRIPCION = 'PRESUPUESTADO'"));
                // The row index comes from scanning the view, not the table, because view rows can
                // be ordered differently from the bound table. The double click opens the
                // occupation dialog, whose grid is captured.
                Pantallas.Dialogo<Capa_Presentacion.Modulos.Comercial.Frm_CargaTrabajo_TipoVehiculo>(() => Pantallas.DobleClic(grid, Enumerable.Range(0, vista.RowCount).Single(i => (string)vista.GetRowCellValue(i, "ID") == id)), o => ocupacion = Tabla(o, "GridServicios"));
            }
            DataRow ocupado = ocupacion.Select("ID = '" + id + "'").Single();
            // COD_SERVICIO comes from the ID built above, and the type description from the
            // service's MIDIBUS.
            Assert.Equal(new object[] { servicio.COD_SERV_DISCRE, "MIDIBUS" }, new[] { ocupado["COD_SERVICIO"], ocupado["DESC_VEHICULO_TIPO"] });
            // For a budget row, COD_SERVICIO holds the budget's code.
            Assert.Equal(enviado.COD_PRESUPUESTO, ocupacion.Select("DESCRIPCION = 'PRESUPUESTADO'").Single()["COD_SERVICIO"]);
            servicio.Delete();
        }

        [Fact]
        public void CargaTrabajo_VisionOutlookConSoloLosPresupuestosEnviados()
        {
            // Frm_CargaTrabajo_VisionOutlook (Frm_CargaTrabajo's BtVisionOutlook) with only budgets ticked shows the sent budgets' itineraries
            DateTime dia = DateTime.Today.AddDays(4);
            var enviado = new Presupuesto { ESTADO = "E", CLI_NOMBRE = "OUTLOOK", COD_CLIENTE = Entorno.Cliente(), FECHA_ALTA = DateTime.Today, VER_TOTAL = "S", SEGUIMIENTO = "N", COD_EMPRESA = Globals.Empresa_Activa };
            Assert.Equal(1, enviado.Insert());
            Assert.Equal(1, new PresupuestoServicio { COD_PRESUPUESTO = enviado.COD_PRESUPUESTO, DESCRIPCION = "EN OUTLOOK", FECHA_SALIDA = dia, FECHA_LLEGADA = dia, HORA_SALIDA = dia.AddHours(10), HORA_LLEGADA = dia.AddHours(11), NUM_VEHICULOS = 1, NUM_PLAZAS = 30, ESTADO = "N", MOSTRAR_EN_CARGA_DE_TRABAJO = true }.Insert());
            // The start and end of the range are both set to the test day.
            using (var f = Pantallas.Abrir(new Capa_Presentacion.Modulos.Comercial.Frm_CargaTrabajo_VisionOutlook(true, false, true, false, false, dia, dia)))
            {
                // Reads the form's private scheduler storage through Pantallas.Campo, because the
                // appointments are not exposed.
                var citas = Pantallas.Campo<DevExpress.XtraScheduler.SchedulerStorage>(f, "schedulerStorage1").Appointments.Items;
                // A budget's appointment Id starts with "PRESUPUESTO-", its code and a dash.
                Assert.Contains(citas, c => Convert.ToString(c.Id).StartsWith("PRESUPUESTO-" + enviado.COD_PRESUPUESTO + "-"));
            }
        }

        [Fact]
        public void PrevisionDemanda_CadaDiaMarcadoConElColorDeSuTipo()
        {
            // Frm_CalendarioAltaDemanda (tPrevisionDemanda): the year's days of high demand (DiaAltaDemanda) in their type's colour (TIPO_ALTA_DEMANDA)
            var dia = new DiaAltaDemanda { FECHA = new DateTime(DateTime.Today.Year, 6, 10), COD_TIPO_ALTA_DEMANDA = "A", NOTAS = "FERIA" };
            // The result is ignored, so this delete clears a row left by an earlier run and is a
            // no-op on a clean database.
            dia.Delete();
            Assert.Equal(1, dia.Insert());
            // The day controls are named month_day. Day 10 of month 6 is expected red for type
            // "A", and the day after stays white as a day with no demand.
            using (var f = Pantallas.Abrir(new Capa_Presentacion.Modulos.Trafico.Frm_CalendarioAltaDemanda()))
                Assert.Equal(new[] { System.Drawing.Color.Red.ToArgb(), System.Drawing.Color.White.ToArgb() }, new[] { "6_10", "6_11" }.Select(d => Control<Control>(f, d).BackColor.ToArgb()));
            Assert.Equal(1, dia.Delete());
        }

        [Fact]
        public void AsociadoDietario_LosVehiculosDeLosAsociadosConNuestraClaveYSusServicios()
        {
            // Frm_Asociado_Dietario: the vehicles of the partners that carry our key (ConsultaAsociado.VerMiClave) and their services of the day
            var asociado = new Asociado { DESCRIPCION = "SOCIO", ALIAS = "SOCIO DIETARIO", CLAVE_RECEPTOR = new ConsultaAsociado().VerMiClave() };
            Assert.Equal(1, asociado.Insert());
            int vehiculo = Vehiculo("7701ASO", TipoDeVehiculo("MINIBUS"));
            // Links the vehicle to the partner, which is how its services reach the partner's
            // planner.
            Assert.Equal(1, new AsociadoVehiculo { COD_ASOCIADO = asociado.COD_ASOCIADO, COD_VEHICULO = vehiculo }.Insert());
            var servicio = Servicio(DateTime.Today.AddHours(9), DateTime.Today.AddHours(11), "ASOCIADO", vehiculo);
            // The departure town is set after the insert and saved with Update, and the grid is
            // expected to show it.
            servicio.POBLACION_SALIDA = "SORIA";
            Assert.Equal(1, servicio.Update());
            using (var f = Pantallas.Abrir(new Capa_Presentacion.Modulos.MantGenerales.Asociado.Frm_Asociado_Dietario()))
            {
                DataRow fila = Tabla(f, "gridControl").Select("COD_VEHICULO = " + vehiculo).First();
                // ALIAS, not DESCRIPCION, is shown, along with the vehicle type's description.
                Assert.Equal(new object[] { "SOCIO DIETARIO", "MINIBUS", "SORIA" }, new[] { fila["ALIAS"], fila["TIPO_VEHICULO"], fila["POBLACION_SALIDA"] });
            }
            servicio.Delete();
            asociado.Delete();
        }

        [Fact]
        public void Touch_ElConductorCierraSuServicioDelDia()
        {
            // Frm_Touch_Menu (BtVolcanoTOUCH): the driver's services of the day (Frm_Touch_CierreServicios, CierreJornada.ObtenerRelacionServicios);
            // Frm_Touch_CierreServiciosDetalle saves the closing with the service's times and the kilometres typed
            int conductor = Conductor("CONDUCTOR TACTIL");
            // A service today from 07:00 to 09:00 for a new driver, so it is the only row in the
            // driver's list.
            var servicio = Servicio(DateTime.Today.AddHours(7), DateTime.Today.AddHours(9), "TACTIL", 0, conductor);
            DataTable servicios = null;
            using (var menu = Pantallas.Abrir(new Frm_Touch_Menu(conductor)))
                Pantallas.Dialogo<Frm_Touch_CierreServicios>(() => Pantallas.Pulsar(menu.Controls[0].Controls.Cast<Control>().Single(c => (string)c.Tag == "tCierreServicios")), f => servicios = Tabla(f, "GridServicios"));
            Assert.Equal(servicio.COD_SERV_DISCRE, Convert.ToInt32(servicios.Rows.Cast<DataRow>().Single()["CODIGO"]));
            // Opens the detail directly for a charter ("DISCRE") with its code and series.
            using (var f = Pantallas.Abrir(new Frm_Touch_CierreServiciosDetalle(conductor, "DISCRE", servicio.COD_SERV_DISCRE, servicio.SERIE_FACT)))
            {
                Control<Control>(f, "TxtKmsIniciales").Text = "1000";
                Control<Control>(f, "TxtKmsFinales").Text = "1085";
                Pulsar(f, "BtAceptar");
            }
            var cierre = new ConsultaServicioDiscrecionalCierre().CargarFicha(servicio.COD_SERV_DISCRE, servicio.SERIE_FACT);
            // Only kilometres are typed. The arrival of 09:00 comes from the service, and KMS_FIN
            // is the 1085 entered.
            Assert.Equal(new object[] { DateTime.Today.AddHours(9), 1085m }, new object[] { cierre.HORA_LLEGADA, cierre.KMS_FIN });
        }

        /// <summary>Frm_Touch_SeleccionVehiculo, opened by the touch screen's button: the vehicle's row and Aceptar.</summary>
        static void ElegirVehiculo(Form f, string boton, int vehiculo) => Pantallas.Dialogo<Frm_Touch_SeleccionVehiculo>(() => Pulsar(f, boton), s =>
        {
            // Focuses the vehicle's row by scanning view rows for its code; Single fails if the
            // vehicle is not listed or is listed twice.
            var vista = (DevExpress.XtraGrid.Views.Grid.GridView)Control<DevExpress.XtraGrid.GridControl>(s, "GridVehiculos").MainView;
            vista.FocusedRowHandle = Enumerable.Range(0, vista.RowCount).Single(i => Convert.ToInt32(vista.GetRowCellValue(i, "COD_VEHICULO")) == vehiculo);
            // Aceptar confirms the focused vehicle back to the calling screen.
            Pulsar(s, "BtAceptar");
        });

        [Fact]
        public void TouchMarcajeHorario_JornadaPartidaConSusDosTurnos()
        {
            // Frm_Touch_MarcajeHorario: the driver's day, whole or split ("P", with the afternoon shift), saved as his ConductorJornada; the office's closing of the day (Frm_CierreJornada_Conductor) shows it
            int conductor = Conductor("CONDUCTOR MARCAJE");
            // The record is loaded back by driver and today's date.
            DateTime hoy = DateTime.Today;
            using (var f = Pantallas.Abrir(new Frm_Touch_MarcajeHorario(conductor)))
            {
                // This toggle turns the form to a split day, as the stored "P" shows.
                Pulsar(f, "checkButton2");
                string[] horas = { "TxtTurno1HoraIni", "TxtTurno1HoraFin", "TxtTurno2HoraIni", "TxtTurno2HoraFin" };
                // Gives 07:00, 11:00, 15:00 and 19:00 for i = 0 to 3 (7 + 4·i hours).
                for (int i = 0; i < 4; i++) Control<DevExpress.XtraEditors.TimeEdit>(f, horas[i]).Time = hoy.AddHours(7 + 4 * i);
                Pulsar(f, "BtAceptar");
            }
            // The record is read back through its query class, not from the form.
            ConductorJornada jornada = new ConsultaConductorJornada().CargarFicha(conductor, hoy);
            Assert.Equal(new object[] { "P", hoy.AddHours(7), hoy.AddHours(11), hoy.AddHours(15), hoy.AddHours(19) }, new object[] { jornada.TIPO_JORNADA, jornada.TURNO_1_INI, jornada.TURNO_1_FIN, jornada.TURNO_2_INI, jornada.TURNO_2_FIN });
            // The office form for the same day must show the split checked and the second shift
            // starting at 15:00.
            using (var f = Pantallas.Abrir(new Capa_Presentacion.Modulos.Trafico.CierreJornadas.Frm_CierreJornada_Conductor(hoy, conductor)))
                Assert.Equal(new object[] { true, hoy.AddHours(15) }, new object[] { Control<CheckBox>(f, "ChkJornadaPartida").Checked, Control<DevExpress.XtraEditors.TimeEdit>(f, "TxtTurno2HoraIni").Time });
        }

        [Fact]
        public void TouchMarcajeHorario_JornadaContinuaSinSegundoTurno()
        {
            // a whole day saved on the touch screen (Frm_Touch_MarcajeHorario) and, for a day with no record, by the office (Frm_CierreJornada_Conductor): no second shift, though its hidden editors hold the day
            int conductor = Conductor("CONDUCTOR CONTINUA");
            DateTime hoy = DateTime.Today;
            // Aceptar with no edits saves a whole day.
            using (var f = Pantallas.Abrir(new Frm_Touch_MarcajeHorario(conductor)))
                Pulsar(f, "BtAceptar");
            // The office saves yesterday, for which the driver has no record.
            using (var f = Pantallas.Abrir(new Frm_CierreJornada_Conductor(hoy.AddDays(-1), conductor)))
                Pulsar(f, "BtAceptar");
            // Both days need a stored record (ID_JORNADA above 0), and both are expected to hold
            // DateTime.MinValue in TURNO_2_INI.
            foreach (ConductorJornada jornada in new[] { hoy, hoy.AddDays(-1) }.Select(d => new ConsultaConductorJornada().CargarFicha(conductor, d)))
                Assert.Equal(new object[] { true, DateTime.MinValue }, new object[] { jornada.ID_JORNADA > 0, jornada.TURNO_2_INI });
        }

        [Fact]
        public void TouchCierreDiscos_KilometrosDelVehiculoQueUsoElDia()
        {
            // Frm_Touch_CierreDiscos: the vehicles the driver used today; Frm_Touch_CierreDiscos_Kms totals and saves their kilometres (ConductorDisco), shown when reopened and in the day's closing (Frm_CierreJornada_Grid)
            int conductor = Conductor("CONDUCTOR DISCOS"), vehiculo = Vehiculo("7701DIS");
            // The service with this vehicle and driver today is what puts the vehicle in the discs
            // list.
            Servicio(DateTime.Today.AddHours(6), DateTime.Today.AddHours(8), "DISCOS", vehiculo, conductor);
            using (var f = Pantallas.Abrir(new Frm_Touch_CierreDiscos(conductor)))
                Assert.Equal(vehiculo, Convert.ToInt32(Tabla(f, "GridVehiculos").Rows.Cast<DataRow>().Single()["COD_VEHICULO"]));
            using (var f = Pantallas.Abrir(new Frm_Touch_CierreDiscos_Kms(conductor, vehiculo, "7701DIS", DateTime.Today)))
            {
                f.TxtKmsIniciales.Text = "20000";
                f.TxtKmsFinales.Text = "20150";
                // The total is recalculated as the fields are typed: 20150 − 20000 = 150.
                Assert.Equal("150", f.TxtKmsTotal.Text);
                Pulsar(f, "BtAceptar");
            }
            // Reopening for the same driver, vehicle and day must load the saved final kilometres.
            using (var f = Pantallas.Abrir(new Frm_Touch_CierreDiscos_Kms(conductor, vehiculo, "7701DIS", DateTime.Today)))
                Assert.Equal("20150", f.TxtKmsFinales.Text);
            // In the day's closing the driver's CIERRE_KMS is expected to be 1 once the kilometres
            // are saved.
            Assert.Equal(1, Convert.ToInt32(new CierreJornada().ObtenerConductoresQueHanTrabajadoElDia(DateTime.Today, false).Select("COD_CONDUCTOR = " + conductor).Single()["CIERRE_KMS"]));
        }

        [Fact]
        public void TouchLavados_CadaPulsacionAnotaOQuitaElLavado()
        {
            // Frm_Touch_Lavados: the chosen vehicle's washings; a click on one records it for the driver and the day, a second click removes it
            int conductor = Conductor("CONDUCTOR LAVADOS"), vehiculo = Vehiculo("7701LAV");
            // A new washing type, so its row in the grid is unique.
            var lavado = new VehiculoLavadoMaestro { COD_LAVADO = new ConsultaVehiculoLavadoMaestro().RecuperaId() + 1, DESCRIPCION = "EXTERIOR" };
            Assert.Equal(1, lavado.Insert());
            // Checks whether a washing exists for this vehicle, type, today's date and driver.
            Func<bool> lavadoHoy = () => new ConsultaVehiculoLavado().Existe(vehiculo, lavado.COD_LAVADO, DateTime.Today, conductor);
            using (var f = Pantallas.Abrir(new Frm_Touch_Lavados(conductor)))
            {
                // The vehicle dialog is reached through this button name.
                ElegirVehiculo(f, "BtTipoJornadaPartida", vehiculo);
                var vista = (DevExpress.XtraGrid.Views.Grid.GridView)Control<DevExpress.XtraGrid.GridControl>(f, "GridLavados").MainView;
                vista.FocusedRowHandle = Enumerable.Range(0, vista.RowCount).Single(i => Convert.ToInt32(vista.GetRowCellValue(i, "COD_LAVADO")) == lavado.COD_LAVADO);
                // The private grid click handler is called by reflection, with the view as sender,
                // so it runs against the row focused just above.
                Action clic = () => typeof(Frm_Touch_Lavados).GetMethod("gvLavados_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { vista, EventArgs.Empty });
                clic();
                Assert.True(lavadoHoy());
                // A second click on the same row must remove what the first one recorded.
                clic();
                Assert.False(lavadoHoy());
            }
        }

        [Fact]
        public void TouchLavados_NadaSinFilaPulsadaNiVehiculo()
        {
            // Frm_Touch_Lavados: a tap on the grid off its rows leaves the focused washing as it is; once the vehicle's dialog is left without one, a tap records nothing
            int conductor = Conductor("CONDUCTOR LAVADOS SIN FILA"), vehiculo = Vehiculo("7701LV3");
            var lavado = new VehiculoLavadoMaestro { COD_LAVADO = new ConsultaVehiculoLavadoMaestro().RecuperaId() + 1, DESCRIPCION = "MOTOR" };
            Assert.Equal(1, lavado.Insert());
            using (var f = Pantallas.Abrir(new Frm_Touch_Lavados(conductor)))
            {
                ElegirVehiculo(f, "BtTipoJornadaPartida", vehiculo);
                var grid = Control<DevExpress.XtraGrid.GridControl>(f, "GridLavados");
                var vista = (DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView;
                // The washing's row is focused first, so a later handler call would act on it if a
                // vehicle were still chosen.
                vista.FocusedRowHandle = Enumerable.Range(0, vista.RowCount).Single(i => Convert.ToInt32(vista.GetRowCellValue(i, "COD_LAVADO")) == lavado.COD_LAVADO);
                // Clicks the DataGridView inside the grid, away from its rows, which must leave
                // the focus as it is.
                Pantallas.Pulsar(grid.Controls.OfType<DataGridView>().Single());
                // The vehicle dialog is opened again and left without a choice.
                Pantallas.Dialogo<Frm_Touch_SeleccionVehiculo>(() => Pulsar(f, "BtTipoJornadaPartida"));
                // With no vehicle chosen, the handler call must record nothing.
                typeof(Frm_Touch_Lavados).GetMethod("gvLavados_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { vista, EventArgs.Empty });
            }
            // Nothing must exist either for the first vehicle or for −1.
            Assert.All(new[] { vehiculo, -1 }, v => Assert.False(new ConsultaVehiculoLavado().Existe(v, lavado.COD_LAVADO, DateTime.Today, conductor)));
        }

        [Fact]
        public void TouchRevisionVehiculo_ElConductorAnotaUnaRevisionPendiente()
        {
            // Frm_Touch_RevisionVehiculo: the driver's notes on the chosen vehicle, saved as a pending visual check (VehiculoRevisionVisual)
            int conductor = Conductor("CONDUCTOR REVISION"), vehiculo = Vehiculo("7701REV");
            // Removes earlier rows with this note, so the Single below finds only this run's row.
            Entorno.Sql("DELETE FROM VEHICULO_REVISION_VISUAL WHERE ID_COMPANY = @ID_COMPANY AND NOTAS = 'RETROVISOR ROTO'");
            using (var f = Pantallas.Abrir(new Frm_Touch_RevisionVehiculo(conductor)))
            {
                // Chooses the vehicle through the search button's dialog.
                ElegirVehiculo(f, "BtBuscarVehiculo", vehiculo);
                Control<Control>(f, "TxtNotas").Text = "RETROVISOR ROTO";
                Pulsar(f, "BtAceptar");
            }
            DataRow fila = new ConsultaVehiculoRevisionVisual().ConsultaGrid().Select("NOTAS = 'RETROVISOR ROTO'").Single();
            // The saved check carries the vehicle, the driver and ESTADO "P", pending.
            Assert.Equal(new object[] { vehiculo, conductor, "P" }, new[] { Convert.ToInt32(fila["COD_VEHICULO"]), Convert.ToInt32(fila["COD_CONDUCTOR"]), fila["ESTADO"] });
        }

        [Fact]
        public void TouchRepostaje_ElRepostajeDelConductorEnSuListaDelDia()
        {
            // Frm_Touch_Repostaje_Grid: the driver's refuellings of the day; its Nuevo, Frm_Touch_Repostaje, saves one at the company's tank (VehiculoRepostaje); its Eliminar
            int conductor = Conductor("CONDUCTOR REPOSTAJE"), vehiculo = Vehiculo("7701REP");
            // Tank 77 is deleted and inserted again, so the insert always affects one row.
            Entorno.Sql("DELETE FROM DEPOSITO_GASOIL WHERE ID_COMPANY = @ID_COMPANY AND COD_DEPOSITO_GASOIL = 77");
            var deposito = new DepositoGasoil { COD_DEPOSITO_GASOIL = 77, DESCRIPCION = "DEPOSITO COCHERAS" };
            Assert.Equal(1, deposito.Insert());
            using (var f = Pantallas.Abrir(new Frm_Touch_Repostaje(conductor)))
            {
                // TxtFecha, TxtKms and TxtLitros are public fields of the form; the other editors
                // are found by name.
                f.TxtFecha.DateTime = DateTime.Today;
                Control<DevExpress.XtraEditors.TimeEdit>(f, "TxtHoraSalida").Time = DateTime.Today.AddHours(6);
                ElegirVehiculo(f, "BtBuscarVehiculo", vehiculo);
                // The combo's value is the tank code as a string.
                Control<DevExpress.XtraEditors.ImageComboBoxEdit>(f, "CboDepositoOProveedor").EditValue = "77";
                f.TxtKms.Text = "150000";
                f.TxtLitros.Text = "60";
                Pulsar(f, "BtAceptar");
            }
            using (var f = Pantallas.Abrir(new Frm_Touch_Repostaje_Grid(conductor)))
            {
                DataRow fila = Tabla(f, "GridRepostajes").Rows.Cast<DataRow>().Single();
                // A refuelling at a company tank is stored with TIPO_REPOSTAJE "I" and the tank's
                // code.
                Assert.Equal(new object[] { vehiculo, 60m, "I", 77 }, new object[] { Convert.ToInt32(fila["COD_VEHICULO"]), Convert.ToDecimal(fila["LITROS"]), fila["TIPO_REPOSTAJE"], Convert.ToInt32(fila["COD_DEPOSITO_GASOIL"]) });
                // With a single row, Eliminar acts on it and the grid's table must end up empty.
                Pulsar(f, "BtEliminar");
                Assert.Empty(Tabla(f, "GridRepostajes").Rows);
            }
        }

        [Fact]
        public void TouchRepostaje_SoloLosProveedoresVisiblesEnTouch()
        {
            // Frm_Touch_Repostaje, refuelling at a supplier (BtTipoExterno): only the suppliers marked visible on the touch screens (Frm_Proveedor's ChkVisibleEnTouch)
            Entorno.Sql("DELETE FROM PROVEEDOR WHERE ID_COMPANY = @ID_COMPANY AND NOMBRE LIKE 'GASOLINERA %'");
            // One supplier is visible on the touch screens and one is not, and both are new
            // because of the delete above.
            foreach (bool visible in new[] { true, false })
                Assert.Equal(1, new Proveedor { COD_PROVEEDOR = new ConsultaProveedor().RecuperaId() + 1, NOMBRE = visible ? "GASOLINERA TACTIL" : "GASOLINERA OFICINA", VISIBLE_EN_TOUCH = visible }.Insert());
            using (var f = Pantallas.Abrir(new Frm_Touch_Repostaje(Conductor("CONDUCTOR REPOSTAJE"))))
            {
                // Switches the combo from the company's tanks to the suppliers.
                Pulsar(f, "BtTipoExterno");
                var nombres = Control<DevExpress.XtraEditors.ImageComboBoxEdit>(f, "CboDepositoOProveedor").Properties.Items.Cast<DevExpress.XtraEditors.Controls.ImageComboBoxItem>().Select(i => i.Description).ToList();
                // Compares by description, so other suppliers in the list do not affect the check.
                Assert.Equal(new[] { true, false }, new[] { nombres.Contains("GASOLINERA TACTIL"), nombres.Contains("GASOLINERA OFICINA") });
            }
        }

        [Fact]
        public void TouchDietas_ElConductorAnotaSuDietaYLaLiquidadaNoSeBorra()
        {
            // Frm_Touch_CierreServiciosDetalle_DietasConcepto prices the concept by its unit price and saves the allowance pending validation;
            // Frm_Touch_CierreServiciosDetalle_Dietas lists the service's validated ones and its Eliminar refuses a settled one (NUM_LIQUIDACION)
            int conductor = Conductor("CONDUCTOR DIETAS");
            var servicio = Servicio(new DateTime(2027, 2, 15, 8, 0, 0), new DateTime(2027, 2, 15, 16, 0, 0), "DIETAS", 0, conductor);
            // A family and then a concept within it, with a unit price of 12.5.
            var familia = new DietaFamilia { COD_DIETA_FAMILIA = new ConsultaDietaFamilia().RecuperaId() + 1, DESCRIPCION = "TACTIL" };
            Assert.Equal(1, familia.Insert());
            var concepto = new DietaConcepto { COD_DIETA_CONCEPTO = new ConsultaDietaConcepto().RecuperaId() + 1, COD_DIETA_FAMILIA = familia.COD_DIETA_FAMILIA, DESCRIPCION = "COMIDA TACTIL", PRECIO_UNIDAD = 12.5m };
            Assert.Equal(1, concepto.Insert());
            using (var f = Pantallas.Abrir(new Frm_Touch_CierreServiciosDetalle_DietasConcepto(conductor, "DISCRE", servicio.COD_SERV_DISCRE, servicio.SERIE_FACT)))
            {
                Control<DevExpress.XtraEditors.ImageComboBoxEdit>(f, "CboDietaConcepto").EditValue = concepto.COD_DIETA_CONCEPTO;
                Control<Control>(f, "TxtCantidad").Text = "2";
                // The total is price times quantity: 12.5 × 2 = 25.
                Assert.Equal(25m, Convert.ToDecimal(Control<Control>(f, "TxtTotal").Text));
                Pulsar(f, "BtAceptar");
            }
            // Sets every allowance of the service to validated and to settlement n. An n of 0 is
            // used below as "not settled".
            Func<int, int> validarYLiquidar = n => Entorno.Sql("UPDATE SERV_DISCRE_DIETA SET PENDIENTE_VALIDAR = 0, NUM_LIQUIDACION = @P0 WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_DISCRE = @P1", n, servicio.COD_SERV_DISCRE);
            Func<Form> dietas = () => Pantallas.Abrir(new Frm_Touch_CierreServiciosDetalle_Dietas(conductor, "DISCRE", servicio.COD_SERV_DISCRE, servicio.SERIE_FACT));
            // A new allowance is pending validation, so it is not in the list yet.
            using (var f = dietas())
                Assert.Empty(Tabla(f, "GridDietas").Rows);
            // Validated and settled as number 5.
            validarYLiquidar(5);
            using (var f = dietas())
            {
                DataRow dieta = Tabla(f, "GridDietas").Rows.Cast<DataRow>().Single();
                Assert.Equal(new object[] { 25m, conductor }, new object[] { Convert.ToDecimal(dieta["IMPORTE"]), Convert.ToInt32(dieta["COD_CONDUCTOR"]) });
                // Eliminar on a settled allowance shows a message box, and the row must stay.
                Assert.NotNull(Pantallas.Dialogo<Capa_Presentacion.UserControls.Uc_MessageBox>(() => Pulsar(f, "BtEliminar")));
                Assert.Single(Tabla(f, "GridDietas").Rows);
                // A settlement of 0 counts as not settled, so the next Eliminar removes the row.
                validarYLiquidar(0);
                Pulsar(f, "BtEliminar");
                Assert.Empty(Tabla(f, "GridDietas").Rows);
            }
        }

        [Fact]
        public void TouchDietas_EliminarConLaFilaDelFiltro()
        {
            // Frm_Touch_CierreServiciosDetalle_Dietas: its Eliminar with the auto-filter row selected, no allowance's row, does nothing
            int conductor = Conductor("CONDUCTOR DIETAS FILTRO");
            var servicio = Servicio(new DateTime(2027, 2, 16, 8, 0, 0), new DateTime(2027, 2, 16, 16, 0, 0), "DIETAS FILTRO", 0, conductor);
            using (var f = Pantallas.Abrir(new Frm_Touch_CierreServiciosDetalle_Dietas(conductor, "DISCRE", servicio.COD_SERV_DISCRE, servicio.SERIE_FACT)))
            {
                ((DevExpress.XtraGrid.Views.Grid.GridView)Control<DevExpress.XtraGrid.GridControl>(f, "GridDietas").MainView).FocusedRowHandle = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;
                // Eliminar there must do nothing; the test passes as long as no error escapes.
                Pulsar(f, "BtEliminar");
            }
        }

        [Fact]
        public void TouchIncidencias_ElConductorAnotaUnaIncidenciaPendienteDelServicio()
        {
            // Frm_Touch_CierreServiciosDetalle_Incidencias: an incident of the service on its day, of the chosen type, pending (ServicioDiscrecionalIncidencia)
            int conductor = Conductor("CONDUCTOR INCIDENCIAS");
            var servicio = Servicio(new DateTime(2027, 2, 16, 8, 0, 0), new DateTime(2027, 2, 16, 10, 0, 0), "INCIDENCIAS", 0, conductor);
            // The RETR type is cleared and created again, so the combo has it.
            Entorno.Sql("DELETE FROM INCIDENCIA_TIPO WHERE ID_COMPANY = @ID_COMPANY AND COD_INCIDENCIA_TIPO = 'RETR'");
            Assert.Equal(1, new IncidenciaTipo { COD_INCIDENCIA_TIPO = "RETR", DESCRIPCION = "RETRASO" }.Insert());
            using (var f = Pantallas.Abrir(new Frm_Touch_CierreServiciosDetalle_Incidencias(conductor, "DISCRE", servicio.COD_SERV_DISCRE, servicio.SERIE_FACT)))
            {
                Control<DevExpress.XtraEditors.ImageComboBoxEdit>(f, "CboTipoIncidencia").EditValue = "RETR";
                Control<Control>(f, "TxtIncidencia").Text = "ATASCO EN LA A-2";
                Pulsar(f, "BtAceptar");
            }
            DataRow fila = new ConsultaServicioDiscrecionalIncidencia().ConsultaGrid(servicio.COD_SERV_DISCRE, servicio.SERIE_FACT).Rows.Cast<DataRow>().Single();
            // The incident is dated on the service's departure day and stored pending ("P").
            Assert.Equal(new object[] { "RETR", "ATASCO EN LA A-2", "P", servicio.FECHA_SALIDA }, new[] { fila["COD_INCIDENCIA_TIPO"], fila["DESCRIPCION"], fila["ESTADO"], Convert.ToDateTime(fila["FECHA"]) });
        }

        [Fact]
        public void CierreServiciosVisionGlobal_DuracionesYKilometrosDelClienteYDelConductor()
        {
            // Frm_CierreServicios_VisionGlobal: each service of the days with the client's and the driver's (its closing) times and kilometres, and their differences
            var dia = new DateTime(2027, 2, 4);
            var servicio = Servicio(dia.AddHours(9), dia.AddHours(11), "VISION GLOBAL");
            // The client's kilometres are 100, stored with Update after the insert.
            servicio.KMS = 100;
            Assert.Equal(1, servicio.Update());
            // The driver's closing runs from 09:00 to 11:30, the service from 09:00 to 11:00, so
            // the durations differ by 00:30. The presentation at 08:30 is not part of it. The
            // kilometres are 1120 − 1000 = 120 against 100, a difference of 20.
            Assert.Equal(1, new ServicioDiscrecionalCierre { FECHA_INI = dia, FECHA_FIN = dia, HORA_PRESENTA = dia.AddHours(8.5), HORA_SALIDA = dia.AddHours(9), HORA_LLEGADA = dia.AddHours(11.5), KMS_INICIO = 1000, KMS_FIN = 1120 }.Insert(servicio.COD_SERV_DISCRE, servicio.SERIE_FACT));
            using (var f = Pantallas.Abrir(new Frm_CierreServicios_VisionGlobal()))
            {
                // The grid is read right after the dates are set, so the form reloads on changes
                // to these editors.
                Control<DevExpress.XtraEditors.DateEdit>(f, "TxtFechaFin").DateTime = dia;
                Control<DevExpress.XtraEditors.DateEdit>(f, "TxtFechaIni").DateTime = dia;
                DataRow fila = Tabla(f, "GridServicios").Select("COD_SERVICIO = " + servicio.COD_SERV_DISCRE).Single();
                Assert.Equal("00:30", fila["DIFERENCIA_DURACION"]);
                Assert.Equal(20m, Convert.ToDecimal(fila["DIFERENCIA_KILOMETROS"]));
            }
        }

        /// <summary>
        /// Returns the form open on a single day. The caller disposes it.
        /// </summary>
        static Form VisionGlobal(DateTime dia)
        {
            var f = Pantallas.Abrir(new Frm_CierreServicios_VisionGlobal());
            Control<DevExpress.XtraEditors.DateEdit>(f, "TxtFechaFin").DateTime = dia;
            Control<DevExpress.XtraEditors.DateEdit>(f, "TxtFechaIni").DateTime = dia;
            return f;
        }

        [Fact]
        public void CierreServiciosVisionGlobal_ExportarNoQuitaElTipoALaLista()
        {
            // Frm_CierreServicios_VisionGlobal (BtExportar): the exported copy drops TIPO; the list keeps it, by which a charter opens its own closing
            var dia = new DateTime(2027, 2, 5);
            var servicio = Servicio(dia.AddHours(9), dia.AddHours(11), "EXPORTAR");
            using (var f = VisionGlobal(dia))
            {
                // The export opens Frm_Exportar. After that the list's own table must still have
                // TIPO.
                Assert.NotNull(Pantallas.Dialogo<Capa_Presentacion.Comunes.Frm_Exportar>(() => Pulsar(f, "BtExportar")));
                Assert.Equal("DISCRE", Tabla(f, "GridServicios").Select("COD_SERVICIO = " + servicio.COD_SERV_DISCRE).Single()["TIPO"]);
            }
        }

        [Fact]
        public void CierreServiciosVisionGlobal_CerrarServiciosDejaAbiertoElQueNoTieneHoras()
        {
            // Frm_CierreServicios_VisionGlobal (BtCerrarServicios): the day's services with no closing are closed with the client's times; one with none is left open
            var dia = new DateTime(2027, 2, 8);
            // A service with no times at all, which the closing must leave open.
            Assert.Equal(1, new ServicioDiscrecional { DESCRIPCION = "SIN HORAS", COD_CLIENTE = Entorno.Cliente(), FECHA_SALIDA = dia, FECHA_LLEGADA = dia }.Insert());
            var servicio = Servicio(dia.AddHours(9), dia.AddHours(11), "CON HORAS");
            using (var f = VisionGlobal(dia))
            {
                // Answers Yes to the confirmation.
                Pantallas.Dialogo<Capa_Presentacion.UserControls.Uc_MessageBox>(() => Pulsar(f, "BtCerrarServicios"), m => m.DialogResult = DialogResult.Yes);
                // The closing copies the client's 09:00 departure into the driver's departure.
                Assert.Equal(dia.AddHours(9), Tabla(f, "GridServicios").Select("COD_SERVICIO = " + servicio.COD_SERV_DISCRE).Single()["HORA_SALIDA_CONDUCTOR"]);
            }
        }

        [Fact]
        public void DietarioMes_ElTituloMuestraElPeriodoConElDiaPrimero()
        {
            // the program runs under its users' Spanish culture (build.sh, LANG): Frm_DietarioMes, as its panel opens it, titles its period dd/MM/yyyy
            using (var f = new Frm_DietarioMes(new DateTime(2026, 12, 15), new DateTime(2027, 1, 14), Frm_DietarioMes.TipoVisualizacion.Vehiculo))
                Assert.EndsWith("15/12/2026 - 14/01/2027", f.Text);
        }

        [Fact]
        public void TouchLavados_ElMismoLavadoEnDosVehiculos()
        {
            // Frm_Touch_Lavados: one washing recorded for two vehicles by the same driver the same day (a row per vehicle, driver, time and washing)
            int conductor = Conductor("CONDUCTOR DOS LAVADOS");
            // Two vehicles, each washed once by the same driver on the same day.
            int[] vehiculos = { Vehiculo("7701LV1"), Vehiculo("7701LV2") };
            var lavado = new VehiculoLavadoMaestro { COD_LAVADO = new ConsultaVehiculoLavadoMaestro().RecuperaId() + 1, DESCRIPCION = "INTERIOR" };
            Assert.Equal(1, lavado.Insert());
            // A new screen for each vehicle, since the chosen vehicle belongs to the open form.
            foreach (int vehiculo in vehiculos)
                using (var f = Pantallas.Abrir(new Frm_Touch_Lavados(conductor)))
                {
                    ElegirVehiculo(f, "BtTipoJornadaPartida", vehiculo);
                    var vista = (DevExpress.XtraGrid.Views.Grid.GridView)Control<DevExpress.XtraGrid.GridControl>(f, "GridLavados").MainView;
                    vista.FocusedRowHandle = Enumerable.Range(0, vista.RowCount).Single(i => Convert.ToInt32(vista.GetRowCellValue(i, "COD_LAVADO")) == lavado.COD_LAVADO);
                    typeof(Frm_Touch_Lavados).GetMethod("gvLavados_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { vista, EventArgs.Empty });
                }
            // Both washings must exist, one row per vehicle.
            Assert.All(vehiculos, v => Assert.True(new ConsultaVehiculoLavado().Existe(v, lavado.COD_LAVADO, DateTime.Today, conductor)));
        }

        [Fact]
        public void EntradaSalida_SuRefrescoNoDejaAbiertaLaEsperaDeOtraPantalla()
        {
            // the in/out screen reloads each minute behind the "tCargando" box: a tick while another screen opened its box (the modules' list, BtModulos) closed it before it showed, and then nothing closed it
            var antes = Application.OpenForms.OfType<Capa_Presentacion.Frm_Wait>().ToList();
            // Wait boxes already visible before this test are excluded at the end.
            using (var es = Pantallas.Abrir(new Frm_Dietario_EntradaSalida()))
            {
                // An interval of 1 ms makes the reload tick while the other screen is opening.
                Pantallas.Campo<Timer>(es, "timer").Interval = 1;
                // Opening and closing the modules list shows and then closes its own "tCargando"
                // box.
                Pantallas.Abrir(new Capa_Presentacion.Administracion.Frm_Modulos_grid()).Close();
                es.Close();
            }
            Application.RaiseIdle(EventArgs.Empty);  // the main window's message loop, waiting for the user
            // Only visible wait boxes that were not there before this test count.
            Assert.Empty(Application.OpenForms.OfType<Capa_Presentacion.Frm_Wait>().Where(f => f.Visible).Except(antes));
        }

        [Fact]
        public void DietarioVisual_ElServicioConVehiculoYSinConductorEnLosDosModos()
        {
            // Frm_Dietario_Visual (Frm_Dietario_Grid's visual view): a service with its vehicle and no driver yet is on the vehicle's row; the drivers' mode (BtModoConductor) loads the day too
            var dia = new DateTime(2027, 5, 11);
            int vehiculo = Vehiculo("7701VIS");
            // The service has a vehicle and no driver.
            var servicio = Servicio(dia.AddHours(9), dia.AddHours(11), "SIN CONDUCTOR", vehiculo);
            using (var f = Pantallas.Abrir(new Frm_Dietario_Visual(dia)))
            {
                // Reads the public table of assigned services on each call, after the mode
                // changes.
                Func<object> fila = () => f.ServiciosAsignados.Rows.Cast<DataRow>().Single(r => Convert.ToInt32(r["COD_SERV"]) == servicio.COD_SERV_DISCRE)["OWNER_ID"];
                // In the vehicles' mode, OWNER_ID is the vehicle's code.
                Assert.Equal(vehiculo, fila());
                Pulsar(f, "BtModoConductor");
                // In the drivers' mode, the service has no driver, so OWNER_ID is 0.
                Assert.Equal(0, fila());
            }
            servicio.Delete();
        }

        [Fact]
        public void Touch_ElMenuMuestraEnteroSuBotonVolver()
        {
            // Frm_Touch_Menu: the driver's name over three rows of screens and Volver, each row about as tall as the others and within the window
            using (var menu = Pantallas.Abrir(new Frm_Touch_Menu(Conductor("CONDUCTOR MENU"))))
            {
                // Finds each button by its Tag among the menu panel's children.
                Func<string, Control> boton = tag => menu.Controls[0].Controls.Cast<Control>().Single(c => (string)c.Tag == tag);
                // Volver's height must be within 5 pixels of the height of the service-closing
                // button.
                Assert.InRange(boton("tVolver").Height, boton("tCierreServicios").Height - 5, boton("tCierreServicios").Height + 5);
                // Its bottom edge must lie inside the panel's client area, so the whole button can
                // be seen.
                Assert.InRange(boton("tVolver").Bottom, 1, menu.Controls[0].ClientSize.Height);
            }
        }
    }
}
