/*
 * Tests two screens against the shared test database, with real forms opened and driven the way a
 * user would. The agenda test saves an appointment, links it to the logged-in user, finds where
 * the scheduler draws it and double-clicks that spot to open its record. The statistics test saves
 * a driver with two services in last year, shows only the services branch of the tree, selects the
 * per-driver chart and checks that driver's point counts both.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Agenda;
using Capa_Presentacion.Modulos.Estadisticas;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;
using Xunit;

namespace Tests
{
    /// <summary>The agenda (Frm_Main's first window) and the statistics screen's chart, under Xvfb.</summary>
    [Collection("BD")]
    public class AgendaTests
    {
        /// <summary>
        /// The appointment is written through the business classes, so this checks both that the
        /// agenda loads it from the database and that the double-click path reaches its record
        /// form.
        /// </summary>
        [Fact]
        public void LaAgendaMuestraLaCitaGuardadaYElDobleClicAbreSuFicha()
        {
            // Today from 9:00 to 10:00 keeps the appointment inside the scheduler's visible range.
            var cita = new AgendaAppointment { ASUNTO = "REUNION AGENDA", DESCRIPCION = "", FECHA_INI = DateTime.Today.AddHours(9), FECHA_FIN = DateTime.Today.AddHours(10), COLOR = Color.LightGreen.ToArgb().ToString() };
            Assert.Equal(1, cita.Insert());
            // The link row ties the appointment to the logged-in user; the agenda is expected to
            // list the appointment for that user.
            Assert.Equal(1, new AgendaAppointmentUsuario { COD_AGENDA_APPOINTMENT = cita.COD_AGENDA_APPOINTMENT, COD_USUARIO = Globals.LoggedUserID, FECHA_AVISO = DateTime.MinValue }.Insert());
            using (var agenda = Pantallas.Abrir(new Frm_Agenda()))
            {
                // The search is recursive, because the scheduler sits inside nested containers;
                // Single fails if the name matches none or more than one.
                var scheduler = agenda.Controls.Find("Scheduler", true).OfType<SchedulerControl>().Single();
                // Storage ids are objects, so they are converted to int before comparing with the
                // database code.
                Appointment apt = scheduler.Storage.Appointments.Items.Single(a => Convert.ToInt32(a.Id) == cita.COD_AGENDA_APPOINTMENT);
                Assert.Equal("REUNION AGENDA", apt.Subject);

                // Double-click where the scheduler draws it.
                var vista = scheduler.ActiveView.ViewInfo;
                // Scans the control on a 4-pixel grid, for example 200 × 150 points for an 800 ×
                // 600 scheduler, and keeps the first point whose hit test lands on this
                // appointment. First throws if the appointment is not drawn anywhere.
                Point p = (from x in Enumerable.Range(0, scheduler.Width / 4) from y in Enumerable.Range(0, scheduler.Height / 4) select new Point(x * 4, y * 4))
                    .First(q => (vista.CalcHitInfo(q, false).ViewInfo as AppointmentViewInfo)?.Appointment == apt);
                // A click count of 2 marks the event as a double click.
                var clic = new MouseEventArgs(MouseButtons.Left, 2, p.X, p.Y, 0);
                // The protected mouse handlers of Control are called through reflection, in the
                // order a real double click raises them, so the scheduler's own handling opens the
                // record form. The dialog that opens is captured and returned as ficha.
                var ficha = Pantallas.Dialogo<Frm_Agenda_Appointment>(() =>
                {
                    foreach (string evento in new[] { "OnMouseDown", "OnMouseUp", "OnMouseDoubleClick" })
                        typeof(Control).GetMethod(evento, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(scheduler, new object[] { clic });
                });
                // The form must open on the same appointment code that was saved.
                Assert.Equal(cita.COD_AGENDA_APPOINTMENT, ficha.CodAgendaAppointment);
            }
        }

        /// <summary>
        /// The chart counts services per driver within a chosen year, and last year's services are
        /// used for it.
        /// </summary>
        [Fact]
        public void ElGraficoDeServiciosPorConductorTieneSusServiciosDelEjercicio()
        {
            // The year before the current one holds both service dates.
            int ano = DateTime.Today.Year - 1;
            // RecuperaId gives the highest code in use, so adding 1 gives a fresh driver code.
            var conductor = new Conductor { COD_CONDUCTOR = new ConsultaConductor().RecuperaId() + 1, NOMBRE = "CONDUCTOR GRAFICO", TIPO = "P", ESTADO = "A", COD_EMPRESA = Globals.Empresa_Activa };
            Assert.Equal(1, conductor.Insert());
            // Two closed ("C") services on different months of the same year should add up to a
            // single point worth 2.
            foreach (var fecha in new[] { new DateTime(ano, 2, 1), new DateTime(ano, 7, 9) })
                Assert.Equal(1, new ServicioDiscrecional { DESCRIPCION = "GRAFICO", COD_CLIENTE = Entorno.Cliente(), COD_CONDUCTOR_1 = conductor.COD_CONDUCTOR, ESTADO = "C", FECHA_SALIDA = fecha, HORA_SALIDA = fecha, FECHA_LLEGADA = fecha, HORA_LLEGADA = fecha }.Insert());

            // UnicoNodoVisible leaves only the services branch in the tree, and the chart node is
            // looked for under it.
            using (var frm = Pantallas.Abrir(new Frm_Estadisticas { UnicoNodoVisible = "NodoPadreServicios" }))
            {
                var arbol = frm.Controls.Find("TreeEstadisticas", true).OfType<TreeView>().Single();
                // Only second-level nodes are searched, and each is matched by its Tag rather than
                // its text.
                arbol.SelectedNode = arbol.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).Single(n => (string)n.Tag == "SERVICIOS_CONDUCTOR");
                // Setting the year combo is expected to reload the chart for that year.
                frm.Controls.Find("CboEjercicios", true).OfType<DevExpress.XtraEditors.ImageComboBoxEdit>().Single().EditValue = ano;
                var serie = frm.Controls.Find("Grafico", true).OfType<DevExpress.XtraCharts.ChartControl>().Single().Series.Single();
                // The point's argument joins the driver code and name with " - ", for example a
                // code of 57 gives "57 - CONDUCTOR GRAFICO". The point's single value is the
                // service count.
                Assert.Equal(new[] { 2.0 }, serie.Points.Single(s => s.Argument == conductor.COD_CONDUCTOR + " - CONDUCTOR GRAFICO").Values);
            }
        }
    }
}
