/*
 * Checks the month-by-month statistics of Capa_Negocio.Estadisticas and the Frm_Estadisticas and
 * Frm_RendimientoServicio screens. Each test inserts its own drivers, services, diets, expenses,
 * claims, workshop orders or quotes dated in one year, then reads the statistic's table and checks
 * the figure in the column named after the month number. Dates fall in 2027–2029 or last year.
 * Tests whose statistic groups over more than their own records first delete the rows earlier runs
 * left on the same date or name. Mes reads one row's month column for the data-layer checks, and
 * the screen tests pick a tree node and a year before reading the grid.
 */
using System;
using System.Data;
using System.Linq;
using Capa_Negocio;
using Xunit;

namespace Tests
{
    /// <summary>Statistics (BtEstadisticas, BtEstadisticasServicios, BtEstadisticasDietas, BtGastosEstadisticas, BtEstadisticasReclamaciones, BtEstadisticasTAller, BtComercialEstadisticas):
    /// Frm_Estadisticas over Capa_Negocio.Estadisticas, each node's first statistic by month of a year.</summary>
    [Collection("BD")]
    public class EstadisticasTests
    {
        /// <summary>
        /// A new driver gets two March services and one May service in state "C", plus a March
        /// service in state "A". The expected counts are 2 for March, 1 for May and 0 for April, so
        /// the "A" service must not be counted.
        /// </summary>
        [Fact]
        public void ServiciosPorConductor_CuentaPorMesSinLosAnulados()
        {
            var conductor = new Conductor { COD_CONDUCTOR = new ConsultaConductor().RecuperaId() + 1, NOMBRE = "CONDUCTOR ESTADISTICAS", TIPO = "P", ESTADO = "A", COD_EMPRESA = Globals.Empresa_Activa };
            Assert.Equal(1, conductor.Insert());
            // Each service uses a single instant for departure and arrival, and the shared client
            // from Entorno.Cliente.
            Action<int, int, string> servicio = (mes, dia, estado) =>
            {
                var fecha = new DateTime(2027, mes, dia);
                Assert.Equal(1, new ServicioDiscrecional { DESCRIPCION = "ESTADISTICA", COD_CLIENTE = Entorno.Cliente(), COD_CONDUCTOR_1 = conductor.COD_CONDUCTOR, ESTADO = estado, FECHA_SALIDA = fecha, HORA_SALIDA = fecha, FECHA_LLEGADA = fecha, HORA_LLEGADA = fecha }.Insert());
            };
            servicio(3, 1, "C");
            servicio(3, 20, "C");
            servicio(3, 21, "A");
            servicio(5, 5, "C");

            // Single both finds the new driver's row and fails if the grid repeats it. Month
            // columns are named by their number as text, so "3" is March.
            DataRow fila = new Estadisticas().ServiciosPorConductor_Grid(2027).Rows.Cast<DataRow>().Single(r => Convert.ToInt32(r["COD_CONDUCTOR"]) == conductor.COD_CONDUCTOR);
            Assert.Equal(2, Convert.ToInt32(fila["3"]));
            Assert.Equal(1, Convert.ToInt32(fila["5"]));
            Assert.Equal(0, Convert.ToInt32(fila["4"]));
        }

        /// <summary>
        /// Picks the one row whose clave column equals valor and returns column mes.ToString() as
        /// an int. Object.Equals is used, so valor must have the column's type (int against an int
        /// column, string against text). A missing or repeated row makes Single throw.
        /// </summary>
        static int Mes(DataTable dt, string clave, object valor, int mes) => Convert.ToInt32(dt.Rows.Cast<DataRow>().Single(r => r[clave].Equals(valor))[mes.ToString()]);


        /// <summary>BtEstadisticasServicios → tPorConductor_MES: each row shows its driver's name beside the code.</summary>
        [Fact]
        public void ServiciosPorConductor_LaPantallaMuestraElNombreDelConductor()
        {
            // Dated last year, and that year is later picked from CboEjercicios by its value.
            var fecha = new DateTime(DateTime.Today.Year - 1, 4, 4);
            var conductor = new Conductor { COD_CONDUCTOR = new ConsultaConductor().RecuperaId() + 1, NOMBRE = "CONDUCTOR CON NOMBRE", TIPO = "P", ESTADO = "A", COD_EMPRESA = Globals.Empresa_Activa };
            Assert.Equal(1, conductor.Insert());
            Assert.Equal(1, new ServicioDiscrecional { DESCRIPCION = "ESTADISTICA", COD_CLIENTE = Entorno.Cliente(), COD_CONDUCTOR_1 = conductor.COD_CONDUCTOR, ESTADO = "C", FECHA_SALIDA = fecha, HORA_SALIDA = fecha, FECHA_LLEGADA = fecha, HORA_LLEGADA = fecha }.Insert());
            // The test relies on the tree's first root being the node named in UnicoNodoVisible,
            // and finds the statistic among that root's children by Tag.
            using (var frm = Pantallas.Abrir(new Capa_Presentacion.Modulos.Estadisticas.Frm_Estadisticas { UnicoNodoVisible = "NodoPadreServicios" }))
            {
                var arbol = Pantallas.Campo<System.Windows.Forms.TreeView>(frm, "TreeEstadisticas");
                var anos = Pantallas.Campo<DevExpress.XtraEditors.ImageComboBoxEdit>(frm, "CboEjercicios");
                arbol.SelectedNode = arbol.Nodes[0].Nodes.Cast<System.Windows.Forms.TreeNode>().Single(n => (string)n.Tag == "SERVICIOS_CONDUCTOR");
                // The node is chosen before the year. FindIndex returns -1 when the year is not
                // listed, which leaves no year selected and no row for the driver.
                anos.SelectedIndex = anos.Properties.Items.Cast<DevExpress.XtraEditors.Controls.ImageComboBoxItem>().ToList().FindIndex(i => Equals(i.Value, fecha.Year));
                var vista = Pantallas.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "gvDatos");
                // The row is found by the driver's code, then the cell under the column captioned
                // "tConductor" is read, so the name must sit in the same row as the code.
                int fila = Enumerable.Range(0, vista.RowCount).Single(f => Equals(vista.GetRowCellValue(f, "COD_CONDUCTOR"), conductor.COD_CONDUCTOR));
                Assert.Equal("CONDUCTOR CON NOMBRE", vista.GetRowCellValue(fila, vista.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Single(c => c.Caption == "tConductor")));
            }
        }

        /// <summary>BtEstadisticasServicios → importe por conductor: the chart gives each driver of a two-driver service half its amount, as the grid does.</summary>
        [Fact]
        public void ImportePorConductor_ElGraficoRepartePorMitadElServicioDeDosConductores()
        {
            // One June 2029 service has two drivers and a single 300 amount line. The chart must
            // give each driver 150, half of 300.
            var fecha = new DateTime(2029, 6, 6);
            var conductores = new[] { "CONDUCTOR IMPORTE 1", "CONDUCTOR IMPORTE 2" }.Select(nombre =>
            {
                var c = new Conductor { COD_CONDUCTOR = new ConsultaConductor().RecuperaId() + 1, NOMBRE = nombre, TIPO = "P", ESTADO = "A", COD_EMPRESA = Globals.Empresa_Activa };
                Assert.Equal(1, c.Insert());
                return c.COD_CONDUCTOR;
            }).ToList();
            // Inserting the service fills COD_SERV_DISCRE and SERIE_FACT on the object, and the
            // amount line then uses them to attach to that service.
            var servicio = new ServicioDiscrecional { DESCRIPCION = "IMPORTE", COD_CLIENTE = Entorno.Cliente(), COD_CONDUCTOR_1 = conductores[0], COD_CONDUCTOR_2 = conductores[1], ESTADO = "C", FECHA_SALIDA = fecha, HORA_SALIDA = fecha, FECHA_LLEGADA = fecha, HORA_LLEGADA = fecha };
            Assert.Equal(1, servicio.Insert());
            Assert.Equal(1, new ServicioDiscrecionalImporte { COD_SERV_DISCRE = servicio.COD_SERV_DISCRE, SERIE_FACT = servicio.SERIE_FACT, CONCEPTO = "TRASLADO", IMPORTE = 300m }.Insert());

            DataTable grafico = new Estadisticas().ServiciosImportePorConductor_Grafico(2029);
            foreach (int cod in conductores)
                Assert.Equal(150m, Convert.ToDecimal(grafico.Rows.Cast<DataRow>().Single(r => Convert.ToInt32(r["COD_CONDUCTOR"]) == cod)["VALOR"]));
        }

        /// <summary>
        /// Three diets for one driver, 20 and 5 in February and 15 in March, must sum to 25 and 15
        /// per month.
        /// </summary>
        [Fact]
        public void Dietas_ImportePorConductorYMes()
        {
            var conductor = new Conductor { COD_CONDUCTOR = new ConsultaConductor().RecuperaId() + 1, NOMBRE = "CONDUCTOR DIETAS 2028", TIPO = "P", ESTADO = "A", COD_EMPRESA = Globals.Empresa_Activa };
            Assert.Equal(1, conductor.Insert());
            foreach (var (mes, importe) in new[] { (2, 20m), (2, 5m), (3, 15m) })
                Assert.Equal(1, new Dieta { COD_DIETA = new ConsultaDieta().RecuperaId() + 1, COD_EMPRESA = Globals.Empresa_Activa, FECHA_DIETA = new DateTime(2028, mes, 10), COD_CONDUCTOR = conductor.COD_CONDUCTOR, CANTIDAD = 1, PRECIO_UNITARIO = importe, IMPORTE = importe }.Insert());
            DataTable dt = new Estadisticas().DietasImportePorConductor(2028, Globals.Empresa_Activa);
            Assert.Equal(25, Mes(dt, "COD_CONDUCTOR", conductor.COD_CONDUCTOR, 2));
            Assert.Equal(15, Mes(dt, "COD_CONDUCTOR", conductor.COD_CONDUCTOR, 3));
        }

        [Fact]
        public void Gastos_PorFamiliaYMes()
        {
            // A family, a concept in it, an expense dated 2 April 2028 and a 900 amount line under
            // that concept. The family's April column must read 900, so the amount reaches the
            // family through its concept.
            var familia = new GastoFamilia { COD_GASTO_FAMILIA = new ConsultaGastoFamilia().RecuperaId() + 1, DESCRIPCION = "SEGUROS" };
            Assert.Equal(1, familia.Insert());
            var concepto = new GastoConcepto { COD_GASTO_CONCEPTO = new ConsultaGastoConcepto().RecuperaId() + 1, COD_GASTO_FAMILIA = familia.COD_GASTO_FAMILIA, DESCRIPCION = "POLIZA" };
            Assert.Equal(1, concepto.Insert());
            var gasto = new Gasto { COD_EMPRESA = Globals.Empresa_Activa, DESCRIPCION = "POLIZA FLOTA", FACTURA_FECHA = new DateTime(2028, 4, 2), FECHA_GASTO = new DateTime(2028, 4, 2), APLICA = "E" };
            Assert.Equal(1, gasto.Insert());
            Assert.Equal(1, new GastoImporte { COD_GASTO = gasto.COD_GASTO, COD_EMPRESA = gasto.COD_EMPRESA, COD_GASTO_CONCEPTO = concepto.COD_GASTO_CONCEPTO, CONCEPTO = "ANUAL", IMPORTE = 900m, COD_IVA = -1 }.Insert());
            Assert.Equal(900, Mes(new Estadisticas().GastosPorFamilia(2028), "COD_GASTO_FAMILIA", familia.COD_GASTO_FAMILIA, 4));
        }

        [Fact]
        public void Reclamaciones_PorTipoYMes()
        {
            // Two claims of a new type dated 5 May 2028 must count 2 in column "5".
            var tipo = new ReclamacionTipo { COD_RECLAMACION_TIPO = new ConsultaReclamacionTipo().RecuperaId() + 1, DESCRIPCION = "RUIDO" };
            Assert.Equal(1, tipo.Insert());
            for (int i = 0; i < 2; i++)
                Assert.Equal(1, new Reclamacion { COD_RECLAMACION = new ConsultaReclamacion().RecuperaId() + 1, COD_RECLAMACION_TIPO = tipo.COD_RECLAMACION_TIPO, FECHA = new DateTime(2028, 5, 5), ESTADO = "A", RECLAMANTE_NOMBRE = "VECINO", COD_EMPRESA = Globals.Empresa_Activa }.Insert());
            Assert.Equal(2, Mes(new Estadisticas().ReclamacionesTipo(2028), "COD_RECLAMACION_TIPO", tipo.COD_RECLAMACION_TIPO, 5));
        }

        [Fact]
        public void Taller_OrdenesPorTipoDeTallerYMes()
        {
            // Rows are grouped by workshop type, not by this test's vehicle, so orders left on the
            // same date by earlier runs would raise the counts; they are deleted first.
            Entorno.Sql("DELETE FROM TALLER_ORDEN_TRABAJO WHERE ID_COMPANY=@ID_COMPANY AND FECHA_ENTRADA=@P0", new DateTime(2028, 6, 6));
            var vehiculo = new Vehiculo { COD_VEHICULO = new ConsultaVehiculo().RecuperaId() + 1, MATRICULA = "2028TLL", TIPO = "P", ESTADO = "A", COD_EMPRESA = Globals.Empresa_Activa };
            Assert.Equal(1, vehiculo.Insert());
            // Two internal ("I") orders and one external ("E") order, read back under the
            // descriptions Interno and Externo as 2 and 1 in June.
            foreach (string tipo in new[] { "I", "I", "E" })
                Assert.Equal(1, new TallerOrdenTrabajo { COD_TALLER_ORDEN_TRABAJO = new ConsultaTallerOrdenTrabajo().RecuperaId() + 1, COD_VEHICULO = vehiculo.COD_VEHICULO, FECHA_ENTRADA = new DateTime(2028, 6, 6), ESTADO = "A", TIPO_TALLER = tipo, PRIORIDAD = "N" }.Insert());
            DataTable dt = new Estadisticas().TallerOrdenTrabajoTipo(2028);
            Assert.Equal(2, Mes(dt, "TIPO_DESCRIPCION", "Interno", 6));
            Assert.Equal(1, Mes(dt, "TIPO_DESCRIPCION", "Externo", 6));
        }

        [Fact]
        public void Presupuestos_PorEstadoYMes()
        {
            // The statistic counts by state over the whole company and year, so quotes left with
            // CLI_NOMBRE 'ESTADISTICA' by earlier runs are removed first.
            Entorno.Sql("DELETE FROM PRESUPUESTO WHERE ID_COMPANY=@ID_COMPANY AND CLI_NOMBRE='ESTADISTICA'");
            // Two quotes in state "A" and one in "R" on 7 July 2028, read back under the
            // descriptions Aceptado and Rechazado as 2 and 1.
            foreach (string estado in new[] { "A", "A", "R" })
                Assert.Equal(1, new Presupuesto { ESTADO = estado, CLI_NOMBRE = "ESTADISTICA", COD_CLIENTE = Entorno.Cliente(), FECHA_ALTA = new DateTime(2028, 7, 7), VER_TOTAL = "S", SEGUIMIENTO = "N", COD_EMPRESA = Globals.Empresa_Activa }.Insert());
            DataTable dt = new Estadisticas().EstadosPresupuesto(2028, Globals.Empresa_Activa);
            Assert.Equal(2, Mes(dt, "DESCRIPCION", "Aceptado", 7));
            Assert.Equal(1, Mes(dt, "DESCRIPCION", "Rechazado", 7));
        }

        /// <summary>BtEstadisticasTAller: a statistic chosen after another asks no year before its list of years is there, and shows the year's orders.</summary>
        [Fact]
        public void Taller_OtraEstadisticaElegidaListaSusAnosYMuestraSusOrdenes()
        {
            var fecha = new DateTime(DateTime.Today.Year - 1, 3, 3);
            // The grid groups by workshop type, so earlier runs' orders on this date are deleted
            // for the same reason as in the workshop test above.
            Entorno.Sql("DELETE FROM TALLER_ORDEN_TRABAJO WHERE ID_COMPANY=@ID_COMPANY AND FECHA_ENTRADA=@P0", fecha);
            var vehiculo = new Vehiculo { COD_VEHICULO = new ConsultaVehiculo().RecuperaId() + 1, MATRICULA = "ANOTLL", TIPO = "P", ESTADO = "A", COD_EMPRESA = Globals.Empresa_Activa };
            Assert.Equal(1, vehiculo.Insert());
            Assert.Equal(1, new TallerOrdenTrabajo { COD_TALLER_ORDEN_TRABAJO = new ConsultaTallerOrdenTrabajo().RecuperaId() + 1, COD_VEHICULO = vehiculo.COD_VEHICULO, FECHA_ENTRADA = fecha, ESTADO = "A", TIPO_TALLER = "E", PRIORIDAD = "N" }.Insert());
            using (var frm = Pantallas.Abrir(new Capa_Presentacion.Modulos.Estadisticas.Frm_Estadisticas { UnicoNodoVisible = "NodoPadreTaller" }))
            {
                var arbol = Pantallas.Campo<System.Windows.Forms.TreeView>(frm, "TreeEstadisticas");
                var anos = Pantallas.Campo<DevExpress.XtraEditors.ImageComboBoxEdit>(frm, "CboEjercicios");
                Func<string, System.Windows.Forms.TreeNode> nodo = tag => arbol.Nodes[0].Nodes.Cast<System.Windows.Forms.TreeNode>().Single(n => (string)n.Tag == tag);
                // Another workshop statistic is chosen first, so the switch to TALLER_TIPO happens
                // with a statistic already on screen.
                arbol.SelectedNode = nodo("TALLER_PROVEEDOR");
                // Pantallas.Dialogo must catch no Uc_MessageBox while the selection changes, which
                // means the screen asked for no year during the switch.
                Assert.Null(Pantallas.Dialogo<Capa_Presentacion.UserControls.Uc_MessageBox>(() => arbol.SelectedNode = nodo("TALLER_TIPO")));
                anos.SelectedIndex = anos.Properties.Items.Cast<DevExpress.XtraEditors.Controls.ImageComboBoxItem>().ToList().FindIndex(i => Equals(i.Value, fecha.Year));
                // The grid's DataSource is read as a DataTable, and the single external order of 3
                // March must count 1 in column "3".
                Assert.Equal(1, Mes((DataTable)Pantallas.Campo<DevExpress.XtraGrid.GridControl>(frm, "GridDatos").DataSource, "TIPO_DESCRIPCION", "Externo", 3));
            }
        }

        [Fact]
        public void RendimientoServicio_LosServiciosDelPeriodoSeVen()
        {
            // Frm_RendimientoServicio: loading the period (Return in a date, or Aceptar) shows the grid the designer leaves hidden
            using (var f = Pantallas.Abrir(new Capa_Presentacion.Modulos.Estadisticas.Frm_RendimientoServicio()))
            {
                // Only the start date is set before BtAceptar is pressed, and the grid must then
                // be visible.
                Pantallas.Campo<DevExpress.XtraEditors.DateEdit>(f, "TxtFechaIni").DateTime = new DateTime(2027, 3, 1);
                Pantallas.Pulsar(Pantallas.Campo<System.Windows.Forms.Control>(f, "BtAceptar"));
                Assert.True(Pantallas.Campo<DevExpress.XtraGrid.GridControl>(f, "GridDatos").Visible);
            }
        }
    }
}
