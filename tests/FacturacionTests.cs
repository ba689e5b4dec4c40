/*
 * Runs the invoicing and collections code against a real database. Business classes are called
 * directly, rows are planted or patched with Entorno.Sql, and WinForms screens are opened and
 * driven through the Pantallas helpers and, where a handler is private, through reflection.
 * NuevaFactura plants a bare invoice header and totals for the shared test client, and many tests
 * build on it or on master records numbered one past what RecuperaId returns. All tests share one
 * database and the Globals state (active company, logged user, ID_COMPANY), and some put a changed
 * shared record or global back in a finally block. The "BD" collection makes xUnit run these tests
 * one at a time with the other classes of that collection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Modulos.Facturacion;
using Xunit;

namespace Tests
{
    /// <summary>Invoicing: invoicing (BtFacturacionGeneracion), the invoices' screen (BtFacturacionConsulta), anulled invoices (BtFacturasAnuladas), other concepts (BtOtrosConceptos), pending to invoice (BtPendienteDeFacturar), quarterly invoices (BtExportarFacturas), income (BtIngresosVSGastos), collections (BtGestionCobros, BtRepartoCobros, BtCobrosAnulados, BtCobrosOnline), the invoicing runs (BtUltimasRemesas), the invoicing statistics (BtEstadisticasFacturacion), invoicing between companies (BtFacturacionEntreEmpresas), collaborators' invoices (BtFacturasColaboradores), the invoice publishing process (SubirFacturas) and the checks of Frm_Facturacion before it invoices.</summary>
    [Collection("BD")]
    public class FacturacionTests
    {
        /// <summary>An invoice as STORED_PREFACTURACION_2 and GenerarFacturacion leave it (serie 01 in characters 9-10 of the code).</summary>
        static string NuevaFactura(DateTime fecha, decimal total)
        {
            // The code is "0012026-01-" plus five digits. Random.Next excludes its upper bound, so
            // the suffix runs from 10000 to 99998 and every code has 16 characters, with the
            // serie's "01" at zero-based index 8, which is where the series checks read it with
            // Substring(8, 2).
            string codFactura = "0012026-01-" + new Random().Next(10000, 99999);
            // Header and totals go in one batch, both under serie A. The due date equals the issue
            // date, PAGADO starts as N, and the name is the fixed CLIENTE that the quarterly test
            // reads back. The totals carry no VAT, so base, amount and total are all the given
            // figure. Entorno.Sql fills @ID_COMPANY itself, and the extra arguments bind to @P0
            // onwards in order.
            Entorno.Sql("INSERT INTO FACTURA_CABECERA (ID_COMPANY, COD_FACTURA, COD_EMPRESA, SERIE, FECHA, FECHA_VCTO, COD_CLIENTE, CLI_NOMBRE, PAGADO) VALUES (@ID_COMPANY, @P0, @P1, 'A', @P2, @P2, @P3, 'CLIENTE', 'N');"
                + "INSERT INTO FACTURA_CABECERA_TOTALES (ID_COMPANY, COD_FACTURA, COD_EMPRESA, SERIE, TOTAL_BASE, TOTAL_IVA, TOTAL_IMPORTE, TOTAL) VALUES (@ID_COMPANY, @P0, @P1, 'A', @P4, 0, @P4, @P4);",
                codFactura, Globals.Empresa_Activa, fecha, Entorno.Cliente(), total);
            // Callers always address the invoice with this code together with
            // Globals.Empresa_Activa and serie "A", the keys it was stored under.
            return codFactura;
        }

        [Fact]
        public void Factura_ListadoFechaPosteriorCobroYLimiteDeCredito()
        {
            // The shared test client that NuevaFactura bills. Its credit limit is changed below
            // and reset at the end.
            int codCliente = Entorno.Cliente();
            var fecha = new DateTime(2026, 3, 10);
            string codFactura = NuevaFactura(fecha, 1100m);

            var facturas = new ConsultaFacturaCabecera();
            var filtros = new Dictionary<string, object> { { "COD_FACTURA", codFactura } };
            // Filtering on the freshly made code must find exactly this one header, and its grid
            // row shows the total from its totals row.
            Assert.Equal(1, facturas.ContarFacturas(filtros));
            Assert.Equal(1100m, facturas.ConsultaGrid(filtros, "COD_FACTURA", "ASC", 0, 50).Rows[0]["TOTAL"]);

            // A new invoice of serie 1 dated before an existing one is warned about; one dated the same day is not
            Assert.True(Entorno.EnGrid(facturas.ConsultaFacturacionFacturasConFechaPosterior(Globals.Empresa_Activa, 1, fecha.AddDays(-1)), "COD_FACTURA", codFactura));
            Assert.False(Entorno.EnGrid(facturas.ConsultaFacturacionFacturasConFechaPosterior(Globals.Empresa_Activa, 1, fecha), "COD_FACTURA", codFactura));

            // 1100 due and unpaid is over a credit limit of 1000; once collected it is not
            Cliente cliente = new ConsultaCliente().CargarFicha(codCliente);
            // 1000 is below the 1100 the invoice leaves unpaid, so the check that follows must
            // report the limit as exceeded.
            cliente.LIMITE_CREDITO = 1000;
            // Update returns the rows written. 1 confirms the limit is stored before the checks
            // read it back.
            Assert.Equal(1, cliente.Update());
            // Everything after the limit change runs inside try, so the finally block resets the
            // shared client even when an assertion fails.
            try
            {
                Assert.True(new ConsultaCliente().HaSuperadoLimiteDeCredito(codCliente));
                // CrearCobros collects the listed invoice. After it nothing of the 1100 is
                // pending, so the client is back under the limit.
                Assert.True(new FacturaCabecera().CrearCobros(new List<string> { codFactura }, 1, fecha));
                Assert.False(new ConsultaCliente().HaSuperadoLimiteDeCredito(codCliente));
            }
            finally
            {
                // 0 is written back and then persisted by the next Update, so the 1000 limit does
                // not reach the other tests on this client.
                cliente.LIMITE_CREDITO = 0;
                cliente.Update();
            }
        }

        [Fact]
        public void Factura_ConLosCobrosDeUnLoteEnElQueUnaNoTieneCobros()
        {
            // Impresion.Factura with the collections shown, for two invoices of 110 (base and VAT rows): 50 collected on the first only
            var forma = new FormaCobro { COD_FORMA_COBRO = new ConsultaFormaCobro().RecuperaId() + 1, DESCRIPCION = "EFECTIVO" };
            // A new payment method numbered one past what RecuperaId returns. The tests number
            // every new master record this way and expect Insert to report one row written.
            Assert.Equal(1, forma.Insert());
            var iva = new IVA { COD_IVA = new ConsultaIVA().RecuperaId() + 1, NOMBRE = "IVA 10", POR_IVA = 10m };
            Assert.Equal(1, iva.Insert());
            // Two invoices of 110 on the same day, so the batch print holds one invoice with
            // collections and one without.
            string[] facturas = { NuevaFactura(new DateTime(2032, 5, 11), 110m), NuevaFactura(new DateTime(2032, 5, 11), 110m) };
            foreach (string f in facturas)
                Entorno.Sql("INSERT INTO FACTURA_CABECERA_TOTALES_IVA (ID_COMPANY, COD_FACTURA, COD_EMPRESA, SERIE, COD_IVA, IMPORTE_BASE, IMPORTE_IVA) VALUES (@ID_COMPANY, @P0, @P1, 'A', @P2, 100, 10);", f, Globals.Empresa_Activa, iva.COD_IVA);
            // Only the first invoice is collected: 50, the day after its date. The second keeps no
            // collection rows at all.
            Assert.Equal(1, new FacturaCabeceraCobro { COD_FACTURA = facturas[0], COD_EMPRESA = Globals.Empresa_Activa, SERIE = "A", COD_FORMA_COBRO = forma.COD_FORMA_COBRO, FECHA = new DateTime(2032, 5, 12), IMPORTE = 50m }.Insert());
            // Factura writes the print to a file and returns its path. The whole text is read back
            // so that the assertion can search it.
            string html = System.IO.File.ReadAllText(new Capa_Presentacion.Reports.Impresion().Factura(facturas, Globals.Empresa_Activa, "A", "FACTURA", "FACTURA", true, false, false, false, false, true));
            // 110 less the 50 collected leaves 60 pending on the first invoice, printed with a
            // decimal comma.
            Assert.Contains("60,00", html);
        }

        [Fact]
        public void LimiteDeCredito_CadaFacturaUnaVezAunqueTengaVariosCobros()
        {
            // 1100 with two collections of 300 leaves 500 pending: under a limit of 1000
            int grupo = new ConsultaCliente().CargarFicha(Entorno.Cliente()).COD_CLIENTE_GRUPO;  // the shared client first: it takes the next code
            // A client of its own, in the shared client's group and billed by the active company,
            // so its limit of 1000 touches no other test.
            var cliente = new Cliente { COD_CLIENTE = new ConsultaCliente().RecuperaId() + 1, NIF = "B12345674", NOMBRE = "CLIENTE LIMITE", COD_CLIENTE_GRUPO = grupo, COD_EMPRESA_FACT = Globals.Empresa_Activa, LIMITE_CREDITO = 1000 };
            Assert.Equal(1, cliente.Insert());
            string codFactura = NuevaFactura(new DateTime(2026, 3, 11), 1100m);
            // NuevaFactura always bills Entorno.Cliente(). The header is moved to the new client
            // so that only this client owes the 1100.
            Entorno.Sql("UPDATE FACTURA_CABECERA SET COD_CLIENTE=@P0 WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@P1", cliente.COD_CLIENTE, codFactura);
            // Two collections of 300. Counting the invoice once leaves 1100 − 600 = 500 pending,
            // under the limit. Counting it once per collection row would weigh 2 × 1100 − 600 =
            // 1600, which is over the limit.
            for (int i = 0; i < 2; i++)
                Assert.Equal(1, new FacturaCabeceraCobro { COD_FACTURA = codFactura, COD_EMPRESA = Globals.Empresa_Activa, SERIE = "A", COD_FORMA_COBRO = 1, FECHA = new DateTime(2026, 3, 12), IMPORTE = 300m }.Insert());
            Assert.False(new ConsultaCliente().HaSuperadoLimiteDeCredito(cliente.COD_CLIENTE));
        }

        [Fact]
        public void Facturacion_PeriodoCerradoYFacturacionOcupadaPorOtroUsuario()
        {
            var fecha = new DateTime(2025, 11, 20);
            var cierres = new ConsultaEmpresaCierrePeriodo();
            // With no closure row for the date's month, the call returns true.
            Assert.True(cierres.FacturaEnPeriodoDeCierre(Globals.Empresa_Activa, fecha));
            var cierre = new EmpresaCierrePeriodo { COD_EMPRESA = Globals.Empresa_Activa, ANO = 2025, MES = 11, ESTADO = "C" };
            // State C for month 11 of 2025 turns the call false for a date inside that month. The
            // month after has no row and stays true.
            Assert.Equal(1, cierre.Insert());
            Assert.False(cierres.FacturaEnPeriodoDeCierre(Globals.Empresa_Activa, fecha));
            Assert.True(cierres.FacturaEnPeriodoDeCierre(Globals.Empresa_Activa, fecha.AddMonths(1)));
            // Removes every 2025 closure of the company, so the closure made here does not linger
            // for other tests.
            Entorno.Sql("DELETE FROM EMPRESA_CIERRE_PERIODO WHERE ID_COMPANY=@ID_COMPANY AND ANO=2025");

            var facturacion = new Facturacion();
            // The logged user is kept so that the lock can be taken under another user's id and
            // the session then restored.
            int yo = Globals.LoggedUserID;
            try
            {
                // The lock is taken as user 4242 from machine OTRO_PC, so to the real user it
                // belongs to someone else.
                Globals.LoggedUserID = 4242;
                facturacion.BloquearFacturacion("OTRO_PC");
                // Restored before the check: FacturacionOcupada is asked by the real user while
                // the lock belongs to the other one.
                Globals.LoggedUserID = yo;
                Assert.True(facturacion.FacturacionOcupada(true));
                // One row names the user holding the lock.
                Assert.Equal(1, facturacion.FacturacionOcupadaNombreUsuario().Rows.Count);
            }
            finally
            {
                // Set again here in case an assertion threw while the id was still switched.
                Globals.LoggedUserID = yo;
                // Released with the same machine name it was taken with.
                facturacion.LiberarFacturacion("OTRO_PC");
            }
            // Once released, invoicing must be free again.
            Assert.False(facturacion.FacturacionOcupada(true));
        }

        [Fact]
        public void OtrosConceptos_AltaImporteListadoYBaja()
        {
            // Frm_OtrosConceptos: Insert in the active serie (next code of the serie), Frm_OtrosConceptosNuevo, an amount line; Frm_OtrosConceptos_Grid counts and lists it; its delete
            var concepto = new OtrosConceptosFactura { SERIE_FACT = Globals.SerieFact_Activa, FECHA = new DateTime(2026, 6, 1), COD_CLIENTE = Entorno.Cliente(), DESCRIPCION = "ALQUILER DE COCHERA" };
            // Insert gives the record its code, which the amount line and the filters below use.
            Assert.Equal(1, concepto.Insert());
            // One amount line of 300, under serie A.
            Assert.Equal(1, new OtrosConceptosFacturaImporte { COD_OTROS_CONCEPTOS = concepto.COD_OTROS_CONCEPTOS, SERIE_FACT = "A", CONCEPTO = "JUNIO", IMPORTE = 300m }.Insert());
            var consulta = new ConsultaOtrosConceptosFactura();
            var filtros = new Dictionary<string, object> { { "COD_OTROS_CONCEPTOS", concepto.COD_OTROS_CONCEPTOS }, { "SERIE_FACT", "A" } };
            // Contar and ConsultaGrid take the same filter dictionary. The code plus serie A
            // matches only this record.
            Assert.Equal(1, consulta.Contar(filtros));
            Assert.Equal("ALQUILER DE COCHERA", consulta.ConsultaGrid(filtros, "FECHA", "DESC", 0, 50).Rows[0]["DESCRIPCION"]);
            // After Delete, the same filters count nothing.
            Assert.Equal(1, concepto.Delete());
            Assert.Equal(0, consulta.Contar(filtros));
        }

        [Fact]
        public void OtrosConceptos_DuplicadoEnSuPropiaSerie()
        {
            // Frm_OtrosConceptos_DuplicarMasivo duplicates a ticked charge of serie B while A is active: the copy takes the next code of serie B
            var concepto = new OtrosConceptosFactura { SERIE_FACT = "B", FECHA = new DateTime(2026, 6, 1), COD_CLIENTE = Entorno.Cliente(), DESCRIPCION = "ALQUILER DE GARAJE" };
            Assert.Equal(1, concepto.Insert());
            // The copy is made from an object holding only the key (code and serie B) plus the
            // copy's date. Duplicar returns the new record's code.
            int copia = new OtrosConceptosFactura { COD_OTROS_CONCEPTOS = concepto.COD_OTROS_CONCEPTOS, SERIE_FACT = "B" }.Duplicar(new DateTime(2026, 7, 1));
            // The original was just inserted in serie B, so the next code of that serie is one
            // past it, whichever serie is active.
            Assert.Equal(concepto.COD_OTROS_CONCEPTOS + 1, copia);
            // The copy is deleted first and then the original, so no record of this test stays in
            // serie B.
            Assert.Equal(1, new OtrosConceptosFactura { COD_OTROS_CONCEPTOS = copia, SERIE_FACT = "B" }.Delete());
            Assert.Equal(1, concepto.Delete());
        }

        [Fact]
        public void Factura_AnulacionAuditadaYListadaEntreLasAnuladas()
        {
            // Frm_Factura: anulling asks for a reason (Frm_Factura_Anular_Motivo) and runs FacturaCabecera.Delete; Frm_FacturasAnuladas_Grid lists it
            string codFactura = NuevaFactura(new DateTime(2026, 2, 2), 500m);
            var factura = new FacturaCabecera { COD_FACTURA = codFactura };
            // Delete takes a document id and the reason. 1 means the invoice was anulled.
            Assert.Equal(1, factura.Delete("guid-documento", "ERROR EN EL CLIENTE"));
            // Once anulled, the invoice leaves the invoices list.
            Assert.Equal(0, new ConsultaFacturaCabecera().ContarFacturas(new Dictionary<string, object> { { "COD_FACTURA", codFactura } }));
            var anuladas = new ConsultaFacturaCabeceraBorrado();
            var filtros = new Dictionary<string, object> { { "COD_FACTURA", codFactura } };
            // It appears once among the anulled invoices, and its row keeps the reason given.
            Assert.Equal(1, anuladas.Contar(filtros));
            Assert.Equal("ERROR EN EL CLIENTE", anuladas.ConsultaGrid(filtros, 0, 50).Rows[0]["MOTIVO"]);
            // The newest audit record names the anulled invoice in DATOS. Sorting by FECHA_HORA
            // descending puts it first, and int.MaxValue as the row count takes every record.
            Assert.Contains(codFactura, (string)new ConsultaAuditoria().ConsultaGrid(null, "FECHA_HORA", "DESC", 0, int.MaxValue).Rows[0]["DATOS"]);

            // An invoice that is not there: nothing is anulled and its audit record is rolled back
            int auditados = new ConsultaAuditoria().ConsultaGrid(null, "FECHA_HORA", "DESC", 0, int.MaxValue).Rows.Count;
            // For a code that is not there, Delete answers -1, and the audit count taken just
            // before must not change.
            Assert.Equal(-1, new FacturaCabecera { COD_FACTURA = "NO-EXISTE" }.Delete("", "MOTIVO"));
            Assert.Equal(auditados, new ConsultaAuditoria().ConsultaGrid(null, "FECHA_HORA", "DESC", 0, int.MaxValue).Rows.Count);
        }

        [Fact]
        public void FacturasAnuladas_EnterEnLaFilaDeFiltroFiltraLaLista()
        {
            // Frm_FacturasAnuladas_Grid (BtFacturasAnuladas): an invoice code typed in the filter row, then Enter, reloads the list, which rebuilds
            // its columns while the filter cell is edited; Mono's grid threw ArgumentOutOfRangeException on clearing them and the program ended
            string codFactura = NuevaFactura(new DateTime(2026, 2, 3), 70m), otra = NuevaFactura(new DateTime(2026, 2, 3), 80m);
            // Both invoices are anulled with the reason FILTRO, so the list holds more than the
            // one the filter must leave.
            Assert.Equal(1, new FacturaCabecera { COD_FACTURA = codFactura }.Delete("guid-documento", "FILTRO"));
            Assert.Equal(1, new FacturaCabecera { COD_FACTURA = otra }.Delete("guid-documento", "FILTRO"));
            // Pantallas.Abrir shows the form and hands it back, and the using block disposes of
            // it.
            using (var grid = Pantallas.Abrir(new Frm_FacturasAnuladas_Grid()))
            {
                // The list's WinForms grid is the single DataGridView child of
                // gridControlConsulta, so Single fails if there is none or more than one.
                var tabla = grid.gridControlConsulta.Controls.OfType<DataGridView>().Single();
                // The current cell goes to the first row, under the column whose header text is
                // tFactura: the invoice code's filter cell.
                tabla.CurrentCell = tabla.Rows[0].Cells[tabla.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == "tFactura").Index];
                // Editing starts with the text selected, so the edit control exists and takes the
                // typed code.
                tabla.BeginEdit(true);
                tabla.EditingControl.Text = codFactura;
                // A key-down window message carrying Keys.Enter, addressed to the editing
                // control's handle.
                var enter = Message.Create(tabla.EditingControl.Handle, 0x100, (IntPtr)Keys.Enter, IntPtr.Zero);
                tabla.EditingControl.PreProcessMessage(ref enter);  // as the message loop gives the key to the cell's editor
                // The panel's record counter reads 1 - 1 (01) once the reload keeps only the typed
                // invoice.
                Assert.Equal("1 - 1 (01)", Pantallas.Campo<Capa_Presentacion.Base.Pnl_Acciones>(grid, "panel").LblNumRegistros.Text);
            }
        }

        [Fact]
        public void CobrosAnulados_LaListaSoloMuestraLosDeLaEmpresaActiva()
        {
            // Frm_FacturaCobroAnulado_Grid (tLeyAntifraude, Visor cobros anulados): its query and count took the active company (@COD_EMPRESA) but left it
            // out of their condition, so the list held every company's cancelled payments
            const string alta = "INSERT INTO FACTURA_CABECERA_COBRO_BORRADO (ID_COMPANY, COD_FACTURA, COD_EMPRESA, SERIE, ID_COBRO, ID_REGISTRO, FECHA, IMPORTE, LOG_BORRADO_USUARIO, MOTIVO, LOG_BORRADO_FECHA_HORA_UTC_BORRADO) "
                + "VALUES (@ID_COMPANY, @P0, @P1, 'A', 1, 1, @P2, 10, 'PRUEBAS', 'EMPRESA', @P2)";
            // One cancelled collection for the active company and one for the company numbered one
            // above it. Both are dated today and stored under this test's ID_COMPANY.
            Entorno.Sql(alta, "COBRO-EMPRESA-ACTIVA", Globals.Empresa_Activa, DateTime.Today);
            Entorno.Sql(alta, "COBRO-OTRA-EMPRESA", Globals.Empresa_Activa + 1, DateTime.Today);
            // Both rows are deleted by their codes in finally, whatever the assertions do.
            try
            {
                using (var grid = Pantallas.Abrir(new Frm_FacturaCobroAnulado_Grid()))
                {
                    // The codes are read from the DataTable bound to the form's grid, as it was
                    // loaded on opening.
                    var facturas = ((DataTable)grid.gridControlConsulta.DataSource).Rows.Cast<DataRow>().Select(r => Convert.ToString(r["COD_FACTURA"])).ToList();
                    Assert.Contains("COBRO-EMPRESA-ACTIVA", facturas);
                    Assert.DoesNotContain("COBRO-OTRA-EMPRESA", facturas);
                }
            }
            finally { Entorno.Sql("DELETE FROM FACTURA_CABECERA_COBRO_BORRADO WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA IN ('COBRO-EMPRESA-ACTIVA', 'COBRO-OTRA-EMPRESA')"); }
        }

        [Fact]
        public void ExportacionFacturasDesglosadas_ElDialogoDeExportarSinLaEspera()
        {
            // Frm_Factura_Grid's ExportacionFacturasDesglosadas: with both dates, Aceptar loads the lines and opens Frm_Exportar; the "tCargando" box
            // stayed over that dialog until the user closed it
            using (var f = Pantallas.Abrir(new Frm_ExportacionFacturasDesglosadas()))
            {
                // Both dates are set, covering a whole year, so Aceptar goes on to load the lines.
                Pantallas.Campo<DevExpress.XtraEditors.DateEdit>(f, "TxtFechaIni").DateTime = new DateTime(2026, 1, 1);
                Pantallas.Campo<DevExpress.XtraEditors.DateEdit>(f, "TxtFechaFin").DateTime = new DateTime(2026, 12, 31);
                // Starts true, so the check fails unless the callback runs while Frm_Exportar is
                // open and finds no wait box.
                bool espera = true;
                // Dialogo runs the click and then calls the second lambda with the Frm_Exportar
                // that opened. The lambda looks for any visible Frm_Wait at that moment. A null
                // result would mean no Frm_Exportar appeared.
                Assert.NotNull(Pantallas.Dialogo<Capa_Presentacion.Comunes.Frm_Exportar>(() => Pantallas.Pulsar(Pantallas.Campo<Control>(f, "BtAceptar")),
                    d => espera = Application.OpenForms.OfType<Capa_Presentacion.Frm_Wait>().Any(w => w.Visible)));
                // No wait box was visible over the export dialog.
                Assert.False(espera);
            }
        }

        [Fact]
        public void PendienteDeFacturar_ServiciosSinFacturaSalvoLosNoFacturables()
        {
            // Frm_Pendiente_Facturar (BtPendienteDeFacturar): clients with services of the period and serie not yet invoiced
            var iva = new IVA { COD_IVA = new ConsultaIVA().RecuperaId() + 1, NOMBRE = "IVA 10", POR_IVA = 10m };
            Assert.Equal(1, iva.Insert());
            // A payment method with one due date, given to the shared client.
            var formaPago = new FormaPago { COD_FORMA_PAGO = new ConsultaFormaPago().RecuperaId() + 1, DESCRIPCION = "CONTADO", NUM_VENCIMIENTO = 1 };
            Assert.Equal(1, formaPago.Insert());
            Cliente cliente = new ConsultaCliente().CargarFicha(Entorno.Cliente());
            cliente.COD_FORMA_PAGO = formaPago.COD_FORMA_PAGO;
            Assert.Equal(1, cliente.Update());
            var dia = new DateTime(2026, 7, 7);
            // A discretionary service for that client on a single day, with no amount lines and
            // not yet invoiced.
            var servicio = new ServicioDiscrecional { DESCRIPCION = "BODA", COD_CLIENTE = cliente.COD_CLIENTE, FECHA_SALIDA = dia, HORA_SALIDA = dia, FECHA_LLEGADA = dia, HORA_LLEGADA = dia };
            Assert.Equal(1, servicio.Insert());
            // Rebuilt on each call, so each assertion reads the list as the database stands at
            // that moment. The period is the one day, filtered to this client.
            Func<bool> pendiente = () => Entorno.EnGrid(new Facturacion().ListadoServiciosPendientesFacturar_Clientes(dia, dia, cliente.COD_CLIENTE, string.Empty, 0), "COD_CLIENTE", cliente.COD_CLIENTE);
            try
            {
                Assert.True(pendiente());
                // Marking the service not to be invoiced must take the client off the list, even
                // though the service is still uninvoiced.
                servicio.NO_FACTURAR = true;
                Assert.Equal(1, servicio.Update());
                Assert.False(pendiente());
            }
            finally { servicio.Delete(); }
        }

        [Fact]
        public void Facturacion_PrefacturaYFacturaLosServiciosDelPeriodo()
        {
            // Frm_Facturacion (BtFacturacionGeneracion): Prefacturacion of a route's services, the pre-invoices shown (ResultadosDelProceso), GenerarFacturacion
            var iva = new IVA { COD_IVA = new ConsultaIVA().RecuperaId() + 1, NOMBRE = "IVA 10", POR_IVA = 10m };
            Assert.Equal(1, iva.Insert());
            // A fresh client group and client, so that the run for this client finds nothing but
            // the route below.
            var grupo = new ClienteGrupo { COD_CLIENTE_GRUPO = new ConsultaClienteGrupo().RecuperaId() + 1, DESCRIPCION = "FACTURACION" };
            Assert.Equal(1, grupo.Insert());
            var cliente = new Cliente { COD_CLIENTE = new ConsultaCliente().RecuperaId() + 1, NIF = "B12345674", NOMBRE = "COLEGIO", COD_CLIENTE_GRUPO = grupo.COD_CLIENTE_GRUPO, COD_EMPRESA_FACT = Globals.Empresa_Activa };
            Assert.Equal(1, cliente.Insert());
            var dia = new DateTime(2026, 8, 3);
            // The route runs on Mondays and starts on the service day, which falls on a Monday.
            var ruta = new ServicioRuta { COD_SERV_RUTA = new ConsultaServicioRuta().RecuperaId() + 1, DESCRIPCION = "RUTA FACTURADA", COD_CLIENTE = cliente.COD_CLIENTE, FECHA_INICIO = dia, HORA_SALIDA = dia.AddHours(8), HORA_LLEGADA = dia.AddHours(9), LUNES = true };
            Assert.Equal(1, ruta.Insert());
            // The route's single amount: 200 with 10% VAT, so 220 is invoiced.
            Assert.Equal(1, new ServRutaImporte { COD_SERV_RUTA = ruta.COD_SERV_RUTA, CONCEPTO = "VIAJE", IMPORTE = 200m, COD_IVA = iva.COD_IVA }.Insert());
            var servicios = new ConsultaServReiteracion();
            // Makes one occurrence of the route in state C on the given day, from 8:00 to 9:00,
            // numbered one past what RecuperaId returns.
            Func<DateTime, ServReiteracion> servicio = fecha =>
            {
                var s = new ServReiteracion { COD_SERV_REITERACION = servicios.RecuperaId() + 1, COD_SERV_RUTA = ruta.COD_SERV_RUTA, FECHA_SALIDA = fecha, HORA_SALIDA = fecha.AddHours(8), FECHA_LLEGADA = fecha, HORA_LLEGADA = fecha.AddHours(9), ESTADO = "C" };
                Assert.Equal(1, s.Insert());
                return s;
            };
            ServReiteracion agosto = servicio(dia);
            // A month later, outside the period, so it must stay uninvoiced.
            ServReiteracion septiembre = servicio(dia.AddMonths(1));

            var facturacion = new Facturacion();
            // Serie 1 (A) of 2026 for this client, with the invoice date at month end. As the
            // tests use them, the three groups of flag, from date, to date and codes are
            // discretionary services, routes and other concepts. Only routes are on here, for the
            // whole month with all codes (*). The last flag and code are false and empty here.
            Assert.True(facturacion.Prefacturacion(2026, 1, "A", cliente.COD_CLIENTE, new DateTime(2026, 8, 31), false, null, null, "*", true, new DateTime(2026, 8, 1), new DateTime(2026, 8, 31), "*", false, null, null, "*", false, string.Empty));
            // The run leaves its pre-invoices in a result table. Single requires exactly one: this
            // client's.
            DataRow prefactura = facturacion.ResultadosDelProceso().Rows.Cast<DataRow>().Single();
            // 200 + 10% = 220.
            Assert.Equal(220m, prefactura["TOTAL"]);
            // Turns the pre-invoices into invoices.
            Assert.True(facturacion.GenerarFacturacion());

            string codFactura = (string)prefactura["COD_FACTURA"];
            // The August occurrence is stamped with the invoice's code. The September one keeps an
            // empty code.
            Assert.Equal(codFactura, servicios.CargarFicha(agosto.COD_SERV_REITERACION).COD_FACTURA);
            Assert.Equal(string.Empty, servicios.CargarFicha(septiembre.COD_SERV_REITERACION).COD_FACTURA);
            Assert.Equal(220m, new ConsultaFacturaCabecera().ConsultaGrid(new Dictionary<string, object> { { "COD_FACTURA", codFactura } }, "COD_FACTURA", "ASC", 0, 50).Rows[0]["TOTAL"]);
            // Generating the invoices empties the run's results.
            Assert.Equal(0, facturacion.ResultadosDelProceso().Rows.Count);
            // its print (Frm_Factura, Procesos.SubirFacturas) shows the route's service
            Assert.Contains("RUTA FACTURADA", System.IO.File.ReadAllText(new Capa_Presentacion.Reports.Impresion().Factura(new[] { codFactura }, Globals.Empresa_Activa, "A", "FACTURA", "FACTURA", true, false, false, true)));
            // Frm_IngresosVSGastos (BtIngresosVSGastos): the month's income, before VAT
            Assert.Equal(200m, new ConsultaFacturaCabecera().ConsultaIngresosVSGastos(Globals.Empresa_Activa, new DateTime(2026, 8, 31), new DateTime(2026, 8, 31)).Rows.Cast<DataRow>().Sum(r => (decimal)r["TOTAL"]));
        }

        [Fact]
        public void Abono_RectificaLaFacturaConImportesNegativos()
        {
            // Frm_Factura's credit note: FacturaCabecera.CrearAbono returns the new code, "" when the invoice is not there
            string codFactura = NuevaFactura(new DateTime(2026, 4, 4), 250m);
            var factura = new FacturaCabecera { COD_FACTURA = codFactura, COD_EMPRESA = Globals.Empresa_Activa, SERIE = "A" };
            // The credit note's date, then 1, 2026 and an empty string. The result is the new
            // note's code, empty when nothing was made.
            string codAbono = factura.CrearAbono(new DateTime(2026, 4, 30), 1, 2026, string.Empty);
            Assert.NotEqual(string.Empty, codAbono);
            var facturas = new ConsultaFacturaCabecera();
            // The note negates the original: 250 becomes -250.
            Assert.Equal(-250m, facturas.ConsultaGrid(new Dictionary<string, object> { { "COD_FACTURA", codAbono } }, "COD_FACTURA", "ASC", 0, 50).Rows[0]["TOTAL"]);
            // For an invoice that is not there, no note is made and the code comes back empty.
            Assert.Equal(string.Empty, new FacturaCabecera { COD_FACTURA = "NO-EXISTE", COD_EMPRESA = Globals.Empresa_Activa, SERIE = "A" }.CrearAbono(DateTime.Today, 1, 2026, string.Empty));
        }

        [Fact]
        public void Abono_SuEnvioTicketBaiLlevaLosImportesDeLaFacturaRectificada()
        {
            // KubiBAIApiHelper's message for a credit note (KubiBaiFactura.GetJsonFactura): a corrective invoice by substitution whose
            // rectified base and quota are the replaced invoice's (they were the credit note's own, negated)
            string codFactura = NuevaFactura(new DateTime(2026, 4, 6), 250m);
            // Gives the invoice 25 of VAT on its 250 base, for a total of 275, so base, quota and
            // total can be told apart in the message.
            Entorno.Sql("UPDATE FACTURA_CABECERA_TOTALES SET TOTAL_IVA=25, TOTAL=275 WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@P0", codFactura);
            string codAbono = new FacturaCabecera { COD_FACTURA = codFactura, COD_EMPRESA = Globals.Empresa_Activa, SERIE = "A" }.CrearAbono(new DateTime(2026, 4, 30), 1, 2026, string.Empty);
            // GetJsonFactura builds the message for the credit note's code. Only its invoice_data
            // object is checked.
            var datos = Newtonsoft.Json.Linq.JObject.Parse(new Capa_Negocio.TicketBAI.KubiBaiFactura().GetJsonFactura(codAbono, Globals.Empresa_Activa, "A"))["invoice_data"];
            // S marks a corrective invoice by substitution.
            Assert.Equal("S", (string)datos["rectificative_type_code"]);
            // Amounts travel in hundredths. The replaced invoice's base of 250 is 25000 and its
            // quota of 25 is 2500, both positive.
            Assert.Equal(25000, (int)datos["rectified_base_amount"]);
            Assert.Equal(2500, (int)datos["rectified_quota"]);
            // The note's own total stays negative: -275 is -27500.
            Assert.Equal(-27500, (int)datos["total_amount"]);
        }

        [Fact]
        public void Cobro_PendienteHastaCobrarYAnulacionListada()
        {
            // Frm_Cobro: a collection (FacturaCabeceraCobro.Insert); Frm_RepartoCobros shows what is pending; anulled with a reason it goes to BtCobrosAnulados
            string codFactura = NuevaFactura(new DateTime(2026, 5, 5), 300m);
            var filtros = new Dictionary<string, object> { { "COD_CLIENTE", Entorno.Cliente() }, { "SERIE", "A" } };
            // Reads the invoice's row from the collections query in its RepartoCobros mode. Single
            // fails if the invoice is missing or appears twice.
            Func<DataRow> factura = () => new ConsultaFacturaCabeceraCobro().GestionCobros_FechaFactura(filtros, "RepartoCobros").Rows.Cast<DataRow>().Single(r => (string)r["COD_FACTURA"] == codFactura);
            // Collection number 1, of 100, against the 300 invoice.
            var cobro = new FacturaCabeceraCobro { COD_FACTURA = codFactura, COD_EMPRESA = Globals.Empresa_Activa, SERIE = "A", ID_COBRO = 1, COD_FORMA_COBRO = 1, FECHA = new DateTime(2026, 5, 6), IMPORTE = 100m };
            // Frm_Factura.ActualizarEstadoCobro: the invoice's paid state, as the database keeps it after each collection
            Func<string> pagado = () => new ConsultaFacturaCabecera().CargarFicha(codFactura, Globals.Empresa_Activa, "A").PAGADO;
            Assert.Equal(1, cobro.Insert());
            // 300 − 100 leaves 200 pending, and the invoice is partly paid (P).
            Assert.Equal(200m, Convert.ToDecimal(factura()["PENDIENTE"]));
            Assert.Equal("P", pagado());
            // Raising the same collection to 300 covers the invoice, and PAGADO turns S.
            cobro.IMPORTE = 300m;
            Assert.Equal(1, cobro.Update());
            Assert.Equal("S", pagado());

            Func<int> anulados = () => new ConsultaFacturaCabeceraCobroBorrado().Contar(new Dictionary<string, object> { { "COD_FACTURA", codFactura } });
            // The count of cancelled collections for this invoice before the delete.
            int antes = anulados();
            // Deleting with a reason logs one cancelled collection.
            Assert.True(cobro.Delete("COBRO DUPLICADO"));
            Assert.Equal(antes + 1, anulados());
            // A code with no cancelled collections counts 0, so the count is filtered by invoice.
            Assert.Equal(0, new ConsultaFacturaCabeceraCobroBorrado().Contar(new Dictionary<string, object> { { "COD_FACTURA", "NO-EXISTE" } }));
            // With the collection gone, the full 300 is pending again and the invoice is unpaid
            // (N).
            Assert.Equal(300m, Convert.ToDecimal(factura()["PENDIENTE"]));
            Assert.Equal("N", pagado());
            // The collection no longer exists, so a second delete answers false.
            Assert.False(cobro.Delete("OTRA VEZ"));
        }

        [Fact]
        public void Cobro_TrasAnularElUltimoSeGuardaOtro()
        {
            // Frm_Factura (tGestionDeCobros): the last collection anulled, tNuevo saves another under its number (its log row stays for BtCobrosAnulados)
            if (!new ConsultaUsuarioMantenimiento().ExisteRelacion(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.FACTURACION))
                new UsuarioPermiso { COD_USUARIO = Globals.LoggedUserID, COD_MANTENIMIENTO = (int)UsuarioMantenimiento.PERMISO.FACTURACION }.Insert();
            // A 300 invoice. Two collections of 100 follow, and the second is anulled, leaving 100
            // collected and a log row for the anulled one.
            string codFactura = NuevaFactura(new DateTime(2026, 5, 7), 300m);
            var cobros = Enumerable.Range(0, 2).Select(i => new FacturaCabeceraCobro { COD_FACTURA = codFactura, COD_EMPRESA = Globals.Empresa_Activa, SERIE = "A", COD_FORMA_COBRO = 1, FECHA = new DateTime(2026, 5, 8), IMPORTE = 100m }).ToList();
            // The two collections are inserted in order, with no collection number set.
            cobros.ForEach(c => Assert.Equal(1, c.Insert()));
            // The later of the two is anulled.
            Assert.True(cobros[1].Delete("COBRO DUPLICADO"));
            Control aviso = null;
            using (var frm = Pantallas.Abrir(new Frm_Factura(codFactura, Globals.Empresa_Activa, "A")))
            {
                // BtNuevoCobro opens Frm_Cobro. Inside it the payment method is set and Aceptar
                // pressed, and any message box that pops up is kept. No amount is typed.
                Pantallas.Dialogo<Frm_Cobro>(() => Pantallas.Pulsar(Pantallas.Campo<Control>(frm, "BtNuevoCobro")), cobro =>
                {
                    Pantallas.Campo<Control>(cobro, "TxtCodFormaCobro").Text = "1";
                    aviso = Pantallas.Dialogo<Capa_Presentacion.UserControls.Uc_MessageBox>(() => Pantallas.Pulsar(Pantallas.Campo<Control>(cobro, "BtAceptar")));
                });
                // No message box means the save went through.
                Assert.Null(aviso);
            }
            // The 100 kept plus the new collection make 300, so the new collection took the 200
            // that was pending.
            Assert.Equal(300m, new ConsultaFacturaCabeceraCobro().ImporteCobrado(codFactura, Globals.Empresa_Activa, "A"));
        }

        [Fact]
        public void Consulta_LoCobradoDeLasPendientesConImporteMinimo()
        {
            // Frm_Factura_Grid's statistics panel (BtFacturacionConsulta) with a minimum total in Frm_Factura_Filtro: an invoice of 300, overdue,
            // with 100 collected leaves 200 pending (the collected sums named the invoice totals, FT, without joining them and gave 0)
            string codFactura = NuevaFactura(new DateTime(2026, 10, 5), 300m);
            // 100 collected on the 300 invoice.
            Assert.Equal(1, new FacturaCabeceraCobro { COD_FACTURA = codFactura, COD_EMPRESA = Globals.Empresa_Activa, SERIE = "A", COD_FORMA_COBRO = 1, FECHA = new DateTime(2026, 10, 6), IMPORTE = 100m }.Insert());
            // The minimum total is passed as the string 300, equal to the invoice's total, so the
            // invoice sits right on the bound and must still be counted.
            DataRow fila = new ConsultaFacturaCabecera().ConsultaEstadisticasGrid_Pendientes_Impagados(new Dictionary<string, object> { { "COD_FACTURA", codFactura }, { "TOTAL_MIN", "300" } }).Rows[0];
            // Each pair of columns holds the invoice total and what was collected on it, 300 and
            // 100, not the 200 pending.
            Assert.Equal(new[] { 300m, 100m, 300m, 100m }, new[] { "PENDIENTES_TOTAL", "PENDIENTES_COBRADO", "IMPAGADAS_TOTAL", "IMPAGADAS_COBRADO" }.Select(c => (decimal)fila[c]));
        }

        [Fact]
        public void CobroOnline_PendienteHastaQueSeCobra()
        {
            // Frm_CobroOnline (BtCobrosOnline): a payment request; Frm_CobroOnline_Grid splits paid (a payment date) from pending ones
            var cobro = new CobroOnline { FECHA_HORA = DateTime.Now, NOMBRE = "PASAJERO ONLINE", CONCEPTO = "BILLETE", IMPORTE = 35m, E_MAIL = "pasajero@example.com", TIPO = "T", USUARIO = "PRUEBAS" };
            Assert.Equal(1, cobro.Insert());
            var consulta = new ConsultaCobroOnline();
            // Counts requests by name and state: 0 is pending and 1 is paid. The name is given in
            // lower case and still finds the upper-case one.
            Func<string, int> contar = estado => consulta.Contar(new Dictionary<string, object> { { "NOMBRE", "pasajero online" }, { "ESTADO", estado } });
            Assert.Equal(1, contar("0"));
            Assert.Equal(0, contar("1"));
            // A payment date moves the request from pending to paid.
            cobro.FECHA_HORA_COBRO = DateTime.Now;
            Assert.Equal(1, cobro.Update());
            Assert.Equal(0, contar("0"));
            Assert.Equal("BILLETE", consulta.ConsultaGrid(new Dictionary<string, object> { { "ESTADO", "1" }, { "NOMBRE", "pasajero online" } }, "FECHA_HORA", "DESC", 0, 50).Rows[0]["CONCEPTO"]);
            // Delete removes the request again.
            Assert.Equal(1, cobro.Delete());
        }

        [Fact]
        public void CobroOnline_ElQueSeGuardaMientrasOtroTomaElSiguienteCodigo()
        {
            // Frm_CobroOnline's BtAceptar while another user's request holds the next code uncommitted: it takes the code after it
            int codigo = new ConsultaCobroOnline().RecuperaId() + 1;
            // A separate connection with its own transaction plays the other user.
            var otro = new System.Data.SqlClient.SqlConnection(Globals.tmpconnstring);
            var trans = InterfaceSQL.AbrirTransaccion(otro);
            var p = new ListaParamsProc();
            p.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            p.Add("COD", SqlDbType.Int, codigo);
            // The other user's row holds that code, inserted but not yet committed.
            Assert.Equal(1, InterfaceSQL.EjecutarComandoSQL("INSERT INTO COBRO_ONLINE (ID_COMPANY, COD_COBRO_ONLINE, NOMBRE) VALUES (@ID_COMPANY, @COD, 'OTRO USUARIO')", p, otro, true, trans));
            Capa_Presentacion.UserControls.Uc_MessageBox aviso;
            using (var frm = Pantallas.Abrir(new Capa_Presentacion.Modulos.Facturacion.CobroOnline.Frm_CobroOnline()))
            {
                frm.TxtNombre.Text = "PASAJERO A LA VEZ"; frm.TxtConcepto.Text = "BILLETE"; frm.TxtImporte.Text = "25"; frm.TxtEmail.Text = "pasajero@example.com";
                // Commits the other transaction after one second on a worker thread, while the
                // form's save is under way.
                var commit = System.Threading.Tasks.Task.Delay(1000).ContinueWith(t => InterfaceSQL.CommitTransaccion(trans, otro));
                // Aceptar opens the mail dialog, which Dialogo closes. Any message box shown along
                // the way is kept for the check below.
                aviso = Pantallas.Dialogo<Capa_Presentacion.UserControls.Uc_MessageBox>(() => Pantallas.Dialogo<Capa_Presentacion.Comunes.Frm_EnvioMail_MailBee>(() => Pantallas.Pulsar(Pantallas.Campo<Control>(frm, "BtAceptar"))));
                // Result waits for the delayed commit and must report it committed.
                Assert.True(commit.Result);
            }
            Assert.Null(aviso);
            // The saved request has the code after the other user's: codigo + 1.
            Assert.Equal(codigo + 1, new ConsultaCobroOnline().ConsultaGrid(new Dictionary<string, object> { { "NOMBRE", "pasajero a la vez" } }, "FECHA_HORA", "DESC", 0, 50).Rows[0]["COD_COBRO_ONLINE"]);
        }

        [Fact]
        public void FacturasTrimestrales_SoloLasDelTrimestre()
        {
            // Frm_FacturasTrimestrales (BtExportarFacturas): the invoices of a quarter, 1 April to 30 June for the second
            string junio = NuevaFactura(new DateTime(2027, 6, 30), 80m), julio = NuevaFactura(new DateTime(2027, 7, 1), 90m);
            // The second quarter, 1 April to 30 June.
            DataTable trimestre = new ConsultaFacturaCabecera().ConsultaFacturasTrimestrales(Globals.Empresa_Activa, new DateTime(2027, 4, 1), new DateTime(2027, 6, 30));
            // The last day of June is inside, so the end date counts in full. The first day of
            // July is outside.
            Assert.True(Entorno.EnGrid(trimestre, "COD_FACTURA", junio));
            Assert.False(Entorno.EnGrid(trimestre, "COD_FACTURA", julio));
            // The row carries the client's name as NuevaFactura stored it.
            Assert.Equal("CLIENTE", trimestre.Rows.Cast<DataRow>().Single(r => (string)r["COD_FACTURA"] == junio)["CLI_NOMBRE"]);
        }

        [Fact]
        public void Remesa_ListadaConSusFacturasYAnuladaEntera()
        {
            // Frm_Facturacion stamps a run's invoices with its code (COD_REMESA); Frm_Remesa_Grid (BtUltimasRemesas) lists it and Frm_Remesa its invoices;
            // its delete: PuedeAnularse (none accounted, credited or related), then Remesa.Anular anuls them all
            string remesa = "A/" + new Random().Next(100000, 999999);
            var fecha = new DateTime(2026, 9, 9);
            string[] facturas = { NuevaFactura(fecha, 100m), NuevaFactura(fecha, 200m) };
            foreach (string f in facturas)
                Entorno.Sql("UPDATE FACTURA_CABECERA SET COD_REMESA=@P0, COD_USUARIO=@P1 WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@P2", remesa, Globals.LoggedUserID, f);
            var consulta = new ConsultaRemesa();
            // The list counts both invoices under the code.
            Assert.Equal(2, Convert.ToInt32(consulta.ConsultaGrid().Rows.Cast<DataRow>().Single(r => remesa.Equals(r["COD_REMESA"]))["NUM_FACTURAS"]));
            // The remittance's record shows the user's name, PRUEBAS, for the stamped user id.
            Assert.Equal("PRUEBAS", consulta.ConsultaFicha(remesa).Rows[0]["USUARIO"]);
            Assert.Equal(2, new ConsultaFacturaCabecera().ConsultaGrid(new Dictionary<string, object> { { "COD_REMESA", remesa } }, "FECHA", "DESC", 0, int.MaxValue).Rows.Count);

            // Sets CONTABILIZADO on the first invoice to the given value.
            Func<string, int> contabilizada = valor => Entorno.Sql("UPDATE FACTURA_CABECERA SET CONTABILIZADO=@P0 WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@P1", valor, facturas[0]);
            contabilizada("S");
            // One accounted invoice blocks the whole remittance. Setting it back to N lifts the
            // block.
            Assert.False(consulta.PuedeAnularse(remesa));
            contabilizada("N");
            Assert.True(consulta.PuedeAnularse(remesa));
            // Anular anuls every invoice of the remittance. Afterwards the code no longer exists,
            // and the second invoice is counted among the anulled ones.
            Assert.True(new Remesa().Anular(remesa));
            Assert.False(consulta.Existe(remesa));
            Assert.Equal(1, new ConsultaFacturaCabeceraBorrado().Contar(new Dictionary<string, object> { { "COD_FACTURA", facturas[1] } }));
        }

        [Fact]
        public void Estadisticas_FacturacionPorMesSinFacturasAbonadasNiAbonos()
        {
            // Frm_Estadisticas' invoicing node (Estadisticas.FacturacionEjercicio): the year's invoices of the serie by month; an invoice credited and its credit note are left out
            NuevaFactura(new DateTime(2028, 8, 1), 300m);
            string abonada = NuevaFactura(new DateTime(2028, 8, 2), 50m);
            // The 50 invoice is credited in the same month. CrearAbono returns the note's code,
            // which must not be empty.
            Assert.NotEqual(string.Empty, new FacturaCabecera { COD_FACTURA = abonada, COD_EMPRESA = Globals.Empresa_Activa, SERIE = "A" }.CrearAbono(new DateTime(2028, 8, 3), 1, 2028, string.Empty));
            // PERIODO is year and month as yyyy-MM, and Single picks August.
            DataRow agosto = new Estadisticas().FacturacionEjercicio(2028, Globals.Empresa_Activa).Rows.Cast<DataRow>().Single(r => (string)r["PERIODO"] == "2028-08");
            // Only the 300 invoice is expected in the month's total.
            Assert.Equal(300m, agosto["TOTAL"]);
        }

        [Fact]
        public void Facturacion_SoloLosServiciosCerradosSiSePideYConSuRemesa()
        {
            // Frm_Facturacion with "only closed services": an open discretionary service of the period stays out of the pre-invoice; the run's invoices carry its remittance code
            var iva = new IVA { COD_IVA = new ConsultaIVA().RecuperaId() + 1, NOMBRE = "IVA 21", POR_IVA = 21m };
            Assert.Equal(1, iva.Insert());
            int grupo = new ConsultaCliente().CargarFicha(Entorno.Cliente()).COD_CLIENTE_GRUPO;
            var cliente = new Cliente { COD_CLIENTE = new ConsultaCliente().RecuperaId() + 1, NIF = "B12345674", NOMBRE = "EXCURSIONES", COD_CLIENTE_GRUPO = grupo, COD_EMPRESA_FACT = Globals.Empresa_Activa };
            Assert.Equal(1, cliente.Insert());
            var dia = new DateTime(2026, 11, 16);
            // Makes a service in the given state for the client on the day, with one VAT-21 line
            // of the given amount.
            Func<string, decimal, ServicioDiscrecional> servicio = (estado, importe) =>
            {
                var s = new ServicioDiscrecional { DESCRIPCION = "EXCURSION " + estado, COD_CLIENTE = cliente.COD_CLIENTE, ESTADO = estado, FECHA_SALIDA = dia, HORA_SALIDA = dia, FECHA_LLEGADA = dia, HORA_LLEGADA = dia };
                Assert.Equal(1, s.Insert());
                Assert.Equal(1, new ServicioDiscrecionalImporte { COD_SERV_DISCRE = s.COD_SERV_DISCRE, SERIE_FACT = s.SERIE_FACT, CONCEPTO = "VIAJE", IMPORTE = importe, COD_IVA = iva.COD_IVA }.Insert());
                return s;
            };
            // A closed service (C) of 100 and one with no state of 40.
            ServicioDiscrecional cerrado = servicio("C", 100m), abierto = servicio(null, 40m);
            string remesa = "A/" + new Random().Next(100000, 999999);

            var facturacion = new Facturacion();
            // The discretionary group covers the day with all codes. The last two arguments are
            // true and the remittance code.
            Assert.True(facturacion.Prefacturacion(2026, 1, "A", cliente.COD_CLIENTE, dia, true, dia, dia, "*", false, null, null, "*", false, null, null, "*", true, remesa));
            // 100 + 21% = 121, so the open 40 (48.40 with VAT) is left out. With it included, the
            // total would be 169.40.
            Assert.Equal(121m, facturacion.ResultadosDelProceso().Rows.Cast<DataRow>().Single()["TOTAL"]);
            Assert.True(facturacion.GenerarFacturacion());
            // The run's single invoice is counted under the remittance.
            Assert.Equal(1, Convert.ToInt32(new ConsultaRemesa().ConsultaFicha(remesa).Rows[0]["NUM_FACTURAS"]));
            var servicios = new ConsultaServicioDiscrecional();
            // Only the closed service is stamped with an invoice code. The open one keeps an empty
            // code.
            Assert.NotEqual(string.Empty, servicios.CargarFicha(cerrado.COD_SERV_DISCRE, "A").COD_FACTURA);
            Assert.Equal(string.Empty, servicios.CargarFicha(abierto.COD_SERV_DISCRE, "A").COD_FACTURA);
        }

        [Fact]
        public void EntreEmpresas_ServiciosConVehiculosPropiosFacturadosPorOtraHastaMarcarlos()
        {
            // FrmFacturacionEntreEmpresas: the period's services done with this company's vehicles and invoiced by another (its abbreviation opens the invoice code),
            // pending until MarcarComoLiquidados marks the chosen ones
            var vehiculo = new Vehiculo { COD_VEHICULO = new ConsultaVehiculo().RecuperaId() + 1, MATRICULA = "7701EMP", TIPO = "P", ESTADO = "A", COD_EMPRESA = Globals.Empresa_Activa };
            Assert.Equal(1, vehiculo.Insert());
            var dia = new DateTime(2026, 10, 20);
            var servicio = new ServicioDiscrecional { DESCRIPCION = "PRESTADO", COD_CLIENTE = Entorno.Cliente(), COD_VEHICULO = vehiculo.COD_VEHICULO, FECHA_SALIDA = dia, HORA_SALIDA = dia, FECHA_LLEGADA = dia, HORA_LLEGADA = dia };
            Assert.Equal(1, servicio.Insert());
            // Stamps the service with an invoice code that starts with DST, as though another
            // company with that abbreviation had invoiced it.
            Entorno.Sql("UPDATE SERV_DISCRE SET COD_FACTURA='DST2026-01-00007' WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_DISCRE=@P0", servicio.COD_SERV_DISCRE);
            var facturacion = new Facturacion();
            // Lists the period's services on this company's vehicles that were invoiced by DST,
            // pending or not, and looks for this one by CODIGO.
            Func<bool, bool> listado = pendientes => Entorno.EnGrid(facturacion.FacturacionEntreEmpresas(Globals.Empresa_Activa, "DST", dia, dia, pendientes), "CODIGO", servicio.COD_SERV_DISCRE);
            Assert.True(listado(true));
            // Another abbreviation does not list the service: the code's prefix decides.
            Assert.False(Entorno.EnGrid(facturacion.FacturacionEntreEmpresas(Globals.Empresa_Activa, "OTR", dia, dia, true), "CODIGO", servicio.COD_SERV_DISCRE));

            // Marks this service, passed in the first list, as settled. The second list is empty.
            Assert.True(facturacion.MarcarComoLiquidados(Globals.Empresa_Activa, "DST", dia, dia, true, new List<int> { servicio.COD_SERV_DISCRE }, new List<int>()));
            Assert.False(listado(true));
            // Once settled, the service leaves the pending list and shows in the other one.
            Assert.True(listado(false));
        }

        [Fact]
        public void FacturasColaborador_LiquidacionListadaYAnuladaLiberaElServicio()
        {
            // Frm_Facturacion for a collaborator (PrefacturacionPRO, GenerarFacturacionPRO): his vehicles' services with his amounts; Frm_Factura_Colaborador_Grid (BtFacturasColaboradores) lists the invoice; Frm_Factura_Colaborador turns it into an expense, its delete frees the service
            var iva = new IVA { COD_IVA = new ConsultaIVA().RecuperaId() + 1, NOMBRE = "IVA 10", POR_IVA = 10m };
            Assert.Equal(1, iva.Insert());
            var colaborador = new Proveedor { COD_PROVEEDOR = new ConsultaProveedor().RecuperaId() + 1, NOMBRE = "AUTOCARES LIQUIDADOS", COD_PROVEEDOR_GRUPO = 1 };
            Assert.Equal(1, colaborador.Insert());
            // A vehicle owned by the collaborator, so services done with it are his.
            var vehiculo = new Vehiculo { COD_VEHICULO = new ConsultaVehiculo().RecuperaId() + 1, MATRICULA = "7701LIQ", TIPO = "C", ESTADO = "A", COD_EMPRESA = Globals.Empresa_Activa, COD_PROVEEDOR = colaborador.COD_PROVEEDOR };
            Assert.Equal(1, vehiculo.Insert());
            var dia = new DateTime(2026, 12, 1);
            var servicio = new ServicioDiscrecional { DESCRIPCION = "SUBCONTRATADO", COD_CLIENTE = Entorno.Cliente(), COD_VEHICULO = vehiculo.COD_VEHICULO, FECHA_SALIDA = dia, HORA_SALIDA = dia, FECHA_LLEGADA = dia, HORA_LLEGADA = dia };
            Assert.Equal(1, servicio.Insert());
            // The collaborator's amount for the service: 80 plus 10% VAT.
            Assert.Equal(1, new ServicioDiscrecionalImporteProveedor { COD_SERV_DISCRE = servicio.COD_SERV_DISCRE, SERIE_FACT = servicio.SERIE_FACT, CONCEPTO = "TRASLADO", IMPORTE = 80m, COD_IVA = iva.COD_IVA }.Insert());
            var facturacion = new Facturacion();
            // Each call uses a fresh C/ code with random digits. Both dates are the service day.
            Func<bool> liquidar = () => facturacion.PrefacturacionPRO(Globals.Empresa_Activa, 2026, dia, 1, "A", colaborador.COD_PROVEEDOR, dia, dia, "C/" + new Random().Next(100000, 999999), "*", "*");
            Assert.True(liquidar());
            Assert.True(facturacion.GenerarFacturacionPRO());

            var consulta = new ConsultaFacturaCabeceraPro();
            // The collaborator's invoices are filtered under COD_CLIENTE by his provider code.
            var filtros = new Dictionary<string, object> { { "COD_CLIENTE", colaborador.COD_PROVEEDOR } };
            Assert.Equal(1, consulta.ContarFacturas(filtros));
            DataRow factura = consulta.ConsultaGrid(filtros, "FECHA", "DESC", 0, 50).Rows[0];
            // 80 + 10% = 88.
            Assert.Equal(88m, factura["TOTAL"]);
            string codFactura = (string)factura["COD_FACTURA"];
            // The service keeps the collaborator invoice's code in COD_FACTURA_PRO.
            Func<string> liquidado = () => new ConsultaServicioDiscrecional().CargarFicha(servicio.COD_SERV_DISCRE, "A").COD_FACTURA_PRO;
            Assert.Equal(codFactura, liquidado());
            // Frm_Factura_Colaborador (the list's double-click): marked received on a date and saved
            using (var ficha = Pantallas.Abrir(new Frm_Factura_Colaborador(codFactura, Globals.Empresa_Activa, "A")))
            {
                Assert.Equal(colaborador.NOMBRE, Pantallas.Campo<Control>(ficha, "TxtCliNombre").Text);
                // Marked as received, nine days after the service, and then saved with Aceptar.
                Pantallas.Campo<DevExpress.XtraEditors.CheckEdit>(ficha, "ChkRecibida").Checked = true;
                Pantallas.Campo<DevExpress.XtraEditors.DateEdit>(ficha, "TxtFechaRecepcion").DateTime = dia.AddDays(9);
                Pantallas.Pulsar(Pantallas.Campo<Control>(ficha, "BtAceptar"));
            }
            // The save keeps the reception date, and the invoice now counts as paid (S).
            Assert.Equal(dia.AddDays(9), consulta.CargarFicha(codFactura, Globals.Empresa_Activa, "A").FECHA_RECEPCION);
            Assert.Equal(1, consulta.ContarFacturas(new Dictionary<string, object>(filtros) { { "PAGADO", "S" } }));
            // settled once: a second run leaves it out
            Assert.True(liquidar());
            Assert.True(facturacion.GenerarFacturacionPRO());
            // Still one invoice: the settled service was not taken again.
            Assert.Equal(1, consulta.ContarFacturas(filtros));
            // Frm_Factura_Colaborador_Generar_Gasto: the invoice becomes an expense with its lines
            int codGasto = consulta.CargarFicha(codFactura, Globals.Empresa_Activa, "A").GenerarGasto(1);
            DataRow gasto = new ConsultaGasto().ConsultaGrid(new Dictionary<string, object> { { "COD_GASTO", codGasto }, { "COD_EMPRESA", Globals.Empresa_Activa } }, "FECHA_GASTO", "DESC", 0, 50).Rows[0];
            // The expense keeps the invoice's base of 80 and total of 88.
            Assert.Equal(new[] { 80m, 88m }, new[] { "TOTAL_BASE", "TOTAL" }.Select(c => Convert.ToDecimal(gasto[c])));

            // Deleting the invoice removes it from the list and clears the service's
            // COD_FACTURA_PRO.
            Assert.Equal(1, new FacturaCabeceraPro { COD_FACTURA = codFactura }.Delete());
            Assert.Equal(0, consulta.ContarFacturas(filtros));
            Assert.Equal(string.Empty, liquidado());
        }

        [Fact]
        public void GestionCobros_CadaCobroConLoPendienteYSuDetalleImpreso()
        {
            // Frm_FacturaCobro_Grid (BtGestionCobros): the client's invoices of the dates, a row per collection with what is left; its print of the collections' detail
            string codFactura = NuevaFactura(new DateTime(2029, 3, 3), 300m), fuera = NuevaFactura(new DateTime(2029, 4, 4), 10m);
            // Two collections, 100 and 50, on the same day.
            foreach (decimal importe in new[] { 100m, 50m })
                Assert.Equal(1, new FacturaCabeceraCobro { COD_FACTURA = codFactura, COD_EMPRESA = Globals.Empresa_Activa, SERIE = "A", COD_FORMA_COBRO = 1, FECHA = new DateTime(2029, 3, 4), IMPORTE = importe }.Insert());
            // Serie A, the active company, the shared client and the month of March.
            var filtros = new Dictionary<string, object> { { "SERIE", "A" }, { "COD_EMPRESA", Globals.Empresa_Activa }, { "COD_CLIENTE", Entorno.Cliente() }, { "FECHA_INI", new DateTime(2029, 3, 1) }, { "FECHA_FIN", new DateTime(2029, 3, 31) } };
            DataTable cobros = new ConsultaFacturaCabeceraCobro().GestionCobros_FechaFactura(filtros);
            Assert.False(Entorno.EnGrid(cobros, "COD_FACTURA", fuera));
            var filas = cobros.Rows.Cast<DataRow>().Where(r => (string)r["COD_FACTURA"] == codFactura).ToList();
            // One row per collection, each with its own amount.
            Assert.Equal(new[] { 50m, 100m }, filas.Select(r => Convert.ToDecimal(r["COBRADO"])).OrderBy(c => c));
            // Both rows show what is left after all collections: 300 − 150 = 150.
            Assert.All(filas, r => Assert.Equal(150m, Convert.ToDecimal(r["PENDIENTE"])));
            // The print of the collections' detail for the invoice, with the same filters, must
            // hold it and leave out the April invoice.
            string detalle = System.IO.File.ReadAllText(new Capa_Presentacion.Reports.Impresion().GestionCobros_Detalle(filtros, string.Empty, codFactura));
            Assert.Contains(codFactura, detalle);
            Assert.DoesNotContain(fuera, detalle);
        }

        [Fact]
        public void PendientesDeCobro_CadaSerieConSusCobrosAunqueCompartanCodigo()
        {
            // Frm_FacturaCobro_Grid's tPendienteDeCobro (Impresion.DocmentoFacturasPendientesDeCobro) asks with no series: series A and B number apart, so one code can be in both
            string codFactura = NuevaFactura(new DateTime(2029, 5, 3), 300m);
            // Copies the header into serie B under the same code, with a total of 200 there.
            Entorno.Sql("INSERT INTO FACTURA_CABECERA (ID_COMPANY, COD_FACTURA, COD_EMPRESA, SERIE, FECHA, FECHA_VCTO, COD_CLIENTE, CLI_NOMBRE, PAGADO) SELECT ID_COMPANY, COD_FACTURA, COD_EMPRESA, 'B', FECHA, FECHA_VCTO, COD_CLIENTE, CLI_NOMBRE, PAGADO FROM FACTURA_CABECERA WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@P0 AND SERIE='A';"
                + "INSERT INTO FACTURA_CABECERA_TOTALES (ID_COMPANY, COD_FACTURA, COD_EMPRESA, SERIE, TOTAL_BASE, TOTAL_IVA, TOTAL_IMPORTE, TOTAL) VALUES (@ID_COMPANY, @P0, @P1, 'B', 200, 0, 200, 200);", codFactura, Globals.Empresa_Activa);
            // 100 is collected in serie A and 50 in serie B.
            foreach (var serie in new[] { "A", "B" })
                Assert.Equal(1, new FacturaCabeceraCobro { COD_FACTURA = codFactura, COD_EMPRESA = Globals.Empresa_Activa, SERIE = serie, COD_FORMA_COBRO = 1, FECHA = new DateTime(2029, 5, 4), IMPORTE = serie == "A" ? 100m : 50m }.Insert());
            // No SERIE key in the filters, so both series come back.
            var filtros = new Dictionary<string, object> { { "FECHA_INI", new DateTime(2029, 5, 1) }, { "FECHA_FIN", new DateTime(2029, 5, 31) }, { "COD_CLIENTE", Entorno.Cliente() }, { "COD_EMPRESA", Globals.Empresa_Activa } };
            var filas = new ConsultaFacturaCabeceraCobro().GestionCobros_FechaFactura(filtros).Rows.Cast<DataRow>().Where(r => (string)r["COD_FACTURA"] == codFactura).ToList();
            // Serie A gives 300 − 100 = 200 and serie B gives 200 − 50 = 150. Summing both series
            // under the one code would give 350 on each row.
            Assert.Equal(new[] { 150m, 200m }, filas.Select(r => Convert.ToDecimal(r["PENDIENTE"])).OrderBy(c => c));
        }

        [Fact]
        public void SubirFacturas_LasNoPublicadasDesdeLaFechaSinTicketBai()
        {
            // Procesos.SubirFacturas: the invoices from the start date not yet published (FACTURA_EN_OV) nor under TicketBAI; once uploaded it marks them published
            string antes = NuevaFactura(new DateTime(2031, 1, 10), 10m), codFactura = NuevaFactura(new DateTime(2031, 2, 1), 20m);
            var consulta = new ConsultaFacturaCabecera();
            // Asks for the invoices from that start date, with 1000 as the other argument, and
            // looks for the given code.
            Func<string, bool> aSubir = f => Entorno.EnGrid(consulta.ConsultaGridProcesoSubirFacturas(new DateTime(2031, 1, 15), 1000), "COD_FACTURA", f);
            Assert.True(aSubir(codFactura));
            // Dated before the start, the earlier invoice is not offered.
            Assert.False(aSubir(antes));
            // A TicketBAI start date before the invoice's date takes the invoice out of the
            // upload. The finally block clears it again.
            Entorno.Sql("UPDATE EMPRESA SET TICKETBAI_FECHA_INICIO=@P0 WHERE ID_COMPANY=@ID_COMPANY", new DateTime(2031, 1, 1));
            try { Assert.False(aSubir(codFactura)); }
            finally { Entorno.Sql("UPDATE EMPRESA SET TICKETBAI_FECHA_INICIO=NULL WHERE ID_COMPANY=@ID_COMPANY"); }
            // Marking the invoice published (FACTURA_EN_OV) and saving also takes it out.
            FacturaCabecera cabecera = consulta.CargarFicha(codFactura);
            cabecera.FACTURA_EN_OV = true;
            Assert.Equal(1, cabecera.Update());
            Assert.False(aSubir(codFactura));
        }

        [Fact]
        public void RepartoCobros_ElImporteCubreLasFacturasEnOrdenYSeCobra()
        {
            // Frm_RepartoCobros (BtRepartoCobros): the client's unpaid invoices oldest first; 150 shared over 100 and 200 pays the first (S) and part of the second (P); Aceptar saves the collections and states
            int grupo = new ConsultaCliente().CargarFicha(Entorno.Cliente()).COD_CLIENTE_GRUPO;
            var cliente = new Cliente { COD_CLIENTE = new ConsultaCliente().RecuperaId() + 1, NIF = "B12345674", NOMBRE = "CLIENTE REPARTO", COD_CLIENTE_GRUPO = grupo, COD_EMPRESA_FACT = Globals.Empresa_Activa };
            Assert.Equal(1, cliente.Insert());
            // The newer invoice is made first, so the grid's order can only come from the dates.
            string nueva = NuevaFactura(new DateTime(2026, 1, 20), 200m), vieja = NuevaFactura(new DateTime(2026, 1, 5), 100m);
            // Both invoices are moved to the new client, so the search finds only them.
            Entorno.Sql("UPDATE FACTURA_CABECERA SET COD_CLIENTE=@P0 WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA IN (@P1, @P2)", cliente.COD_CLIENTE, vieja, nueva);
            // Reflection flags for the form's handler, which is not public.
            var flags = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
            using (var frm = Pantallas.Abrir(new Frm_RepartoCobros()))
            {
                Action<string> pulsar = n => Pantallas.Pulsar(Pantallas.Campo<Control>(frm, n));
                // Code and name are typed as the search needs them, and BtBuscar loads the unpaid
                // invoices.
                Pantallas.Campo<Control>(frm, "TxtCodCliente").Text = cliente.COD_CLIENTE.ToString();
                Pantallas.Campo<Control>(frm, "TxtDesCliente").Text = cliente.NOMBRE;
                pulsar("BtBuscar");
                var vista = Pantallas.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "gvFacturas");
                var dt = (DataTable)vista.GridControl.DataSource;
                // Oldest first.
                Assert.Equal(new[] { vieja, nueva }, dt.Rows.Cast<DataRow>().Select(r => (string)r["COD_FACTURA"]));
                Pantallas.Campo<Control>(frm, "TxtImporte").Text = "150";
                for (int fila = 0; fila < 2; fila++)
                {
                    // a tick in the check column: the grid raises the column's CheckedChanged with its in-place CheckEdit
                    vista.FocusedRowHandle = fila;
                    // The tick is written to the row. The handler is then called with a checked
                    // CheckEdit as sender, as the grid's in-place editor would raise it on the
                    // focused row.
                    vista.SetRowCellValue(fila, "SELECCIONADO", true);
                    frm.GetType().GetMethod("chk_CheckedChanged", flags).Invoke(frm, new object[] { new DevExpress.XtraEditors.CheckEdit { Checked = true }, EventArgs.Empty });
                }
                // Of the 150, 100 pays the old invoice in full (S), and the remaining 50 goes to
                // the new one, partly paid (P).
                Assert.Equal(new object[] { "S", 100m, "P", 50m }, dt.Rows.Cast<DataRow>().SelectMany(r => new[] { r["PAGADO_RESULTADO"], Convert.ToDecimal(r["REPARTIDO_RESULTADO"]) }));

                Pantallas.Campo<Control>(frm, "TxtCodFormaCobro").Text = "1";
                Pantallas.Campo<DevExpress.XtraEditors.DateEdit>(frm, "TxtFechaCobro").DateTime = new DateTime(2026, 2, 1);
                // Aceptar saves on the form's BackgroundWorker. Events are pumped until it
                // finishes, before the form is disposed.
                pulsar("BtAceptar");
                while (Pantallas.Campo<BackgroundWorker>(frm, "bw").IsBusy) Application.DoEvents();
            }
            var consulta = new ConsultaFacturaCabecera();
            // The saved states match the sharing, and 50 is collected on the newer invoice.
            Assert.Equal(new[] { "S", "P" }, new[] { vieja, nueva }.Select(f => consulta.CargarFicha(f).PAGADO));
            Assert.Equal(50m, new ConsultaFacturaCabeceraCobro().ImporteCobrado(nueva, Globals.Empresa_Activa, "A"));
        }

        [Fact]
        public void Facturacion_PantallaPrefacturaLosServiciosDelClienteEnSuSerie()
        {
            // Frm_Facturacion driven as the user does (it takes the invoicing control on entering): invoice date, a series of the year, the client, its discretionary services of the month; the pre-invoice list printed
            int ano = new ConsultaEmpresa().ObtenerEjercicioEmpresa(Globals.Empresa_Activa);
            var iva = new IVA { COD_IVA = new ConsultaIVA().RecuperaId() + 1, NOMBRE = "IVA 21", POR_IVA = 21m };
            Assert.Equal(1, iva.Insert());
            // Series 7 of that year, to be chosen on the screen.
            Assert.Equal(1, new EmpresaSerieFactura { COD_EMPRESA = Globals.Empresa_Activa, EJERCICIO = ano, SERIE_AGRUPA = 7, DESCRIPCION = "SERIE SIETE" }.Insert());
            int grupo = new ConsultaCliente().CargarFicha(Entorno.Cliente()).COD_CLIENTE_GRUPO;
            var cliente = new Cliente { COD_CLIENTE = new ConsultaCliente().RecuperaId() + 1, NIF = "B12345674", NOMBRE = "AYUNTAMIENTO", COD_CLIENTE_GRUPO = grupo, COD_EMPRESA_FACT = Globals.Empresa_Activa };
            Assert.Equal(1, cliente.Insert());
            var dia = new DateTime(ano, 5, 12);
            // A closed service in May of that year, with one line of 100 at 21%.
            var servicio = new ServicioDiscrecional { DESCRIPCION = "FIESTAS", COD_CLIENTE = cliente.COD_CLIENTE, ESTADO = "C", FECHA_SALIDA = dia, HORA_SALIDA = dia, FECHA_LLEGADA = dia, HORA_LLEGADA = dia };
            Assert.Equal(1, servicio.Insert());
            Assert.Equal(1, new ServicioDiscrecionalImporte { COD_SERV_DISCRE = servicio.COD_SERV_DISCRE, SERIE_FACT = servicio.SERIE_FACT, CONCEPTO = "VIAJE", IMPORTE = 100m, COD_IVA = iva.COD_IVA }.Insert());

            var flags = BindingFlags.Instance | BindingFlags.NonPublic;
            using (var frm = Pantallas.Abrir(new Frm_Facturacion()))
            {
                // Sets a box's text and then calls its Leave handler by name, since no real focus
                // change happens here.
                Action<string, string> salir = (n, texto) => { var c = Pantallas.Campo<Control>(frm, n); c.Text = texto; frm.GetType().GetMethod(n + "_Leave", flags).Invoke(frm, new object[] { c, EventArgs.Empty }); };
                // Invoice date at the end of May, so the May service falls inside.
                Pantallas.Campo<DevExpress.XtraEditors.DateEdit>(frm, "TxtFechaFactura").DateTime = new DateTime(ano, 5, 31);
                salir("TxtCodSerieFactura", "7");
                salir("TxtCodCliente", cliente.COD_CLIENTE.ToString());
                Pantallas.Campo<DevExpress.XtraEditors.CheckEdit>(frm, "ChkDiscrecionales").Checked = true;
                // the pre-invoice list (or a refusal) is shown and closed
                using (var timer = new Timer { Interval = 100 })
                {
                    // Every 100 ms, any other visible modal form is cancelled, so the listing or a
                    // refusal cannot hold the test. The WinForms timer ticks on the UI thread,
                    // including inside a modal loop.
                    timer.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != frm && f.Visible && f.Modal).ToList()) f.DialogResult = DialogResult.Cancel; };
                    timer.Start();
                    Pantallas.Pulsar(Pantallas.Campo<Control>(frm, "BtListadoDePrefacturacion"));
                }
                // The screen's private Estado reports the pre-invoicing state.
                Assert.Equal("PREFACTURACION", Pantallas.Campo<string>(frm, "Estado"));
                frm.Close();
            }
            // A new Facturacion reads the results, so they outlive the screen.
            DataRow prefactura = new Facturacion().ResultadosDelProceso().Rows.Cast<DataRow>().Single();
            // Characters 9 and 10 of the code hold the series: 07.
            Assert.Equal("07", ((string)prefactura["COD_FACTURA"]).Substring(8, 2));
            // 100 + 21% = 121.
            Assert.Equal(121m, prefactura["TOTAL"]);
        }

        [Fact]
        public void SeleccionServicios_AbrirUnServicioConservaLasMarcas()
        {
            // Frm_SeleccionServicios (Frm_Facturacion's discretionary services): one unticked, another opened with its tAbrir button and closed; the reload keeps the tick taken off
            var iva = new IVA { COD_IVA = new ConsultaIVA().RecuperaId() + 1, NOMBRE = "IVA 10", POR_IVA = 10m };
            Assert.Equal(1, iva.Insert());
            // A random day of 2032 for both services.
            var dia = new DateTime(2032, 1, 1).AddDays(new Random().Next(365));
            var servicios = Enumerable.Range(0, 2).Select(i => new ServicioDiscrecional { DESCRIPCION = "SELECCION " + i, COD_CLIENTE = Entorno.Cliente(), ESTADO = "C", FECHA_SALIDA = dia, HORA_SALIDA = dia, FECHA_LLEGADA = dia, HORA_LLEGADA = dia }).ToList();
            foreach (var servicio in servicios)
            {
                Assert.Equal(1, servicio.Insert());
                Assert.Equal(1, new ServicioDiscrecionalImporte { COD_SERV_DISCRE = servicio.COD_SERV_DISCRE, SERIE_FACT = servicio.SERIE_FACT, CONCEPTO = "VIAJE", IMPORTE = 100m, COD_IVA = iva.COD_IVA }.Insert());
            }
            // Codigos * takes all codes. The form lists the client's discretionary services of
            // that day.
            using (var frm = new Frm_SeleccionServicios("DISCRE", dia, dia, Entorno.Cliente()) { Codigos = "*" })
            {
                Pantallas.Abrir(frm);
                var vista = Pantallas.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "gvServicios");
                // Finds the grid row of a service code. Single fails unless exactly one row has
                // it.
                Func<int, int> fila = cod => Enumerable.Range(0, vista.RowCount).Single(r => Convert.ToInt32(vista.GetRowCellValue(r, "CODIGO")) == cod);
                // Unticks the first service.
                vista.SetRowCellValue(fila(servicios[0].COD_SERV_DISCRE), "FACTURAR", 0);
                vista.FocusedRowHandle = fila(servicios[1].COD_SERV_DISCRE);
                // the service's screen (or its refusal) is closed as it opens
                using (var timer = new Timer { Interval = 100 })
                {
                    timer.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != frm && f.Visible && f.Modal).ToList()) f.DialogResult = DialogResult.Cancel; };
                    timer.Start();
                    // Opens the focused service as its tAbrir button does, and the timer cancels
                    // the modal screen.
                    frm.GetType().GetMethod("AbrirDiscrecional_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { frm, EventArgs.Empty });
                }
                // After the reload, the first service stays unticked and the second stays ticked.
                Assert.Equal(new[] { 0, 1 }, servicios.Select(s => Convert.ToInt32(vista.GetRowCellValue(fila(s.COD_SERV_DISCRE), "FACTURAR"))));
            }
        }

        [Fact]
        public void Facturacion_PrefacturaFacturaEImprimeUnServicioConVehiculo()
        {
            // Frm_Facturacion: a service with a vehicle pre-invoiced (its list printed), invoiced and printed; the print finds the vehicle
            // by its code in the invoices' vehicles (SELECT DISTINCT(V.COD_VEHICULO), …)
            var vehiculo = new Vehiculo { COD_VEHICULO = new ConsultaVehiculo().RecuperaId() + 1, MATRICULA = "4321-FAC", TIPO = "P", ESTADO = "A", COD_EMPRESA = Globals.Empresa_Activa };
            Assert.Equal(1, vehiculo.Insert());
            var iva = new IVA { COD_IVA = new ConsultaIVA().RecuperaId() + 1, NOMBRE = "IVA 10", POR_IVA = 10m };
            Assert.Equal(1, iva.Insert());
            var dia = new DateTime(2026, 6, 9);
            var servicio = new ServicioDiscrecional { DESCRIPCION = "EXCURSION CON BUS", COD_CLIENTE = Entorno.Cliente(), COD_VEHICULO = vehiculo.COD_VEHICULO, ESTADO = "C", FECHA_SALIDA = dia, HORA_SALIDA = dia, FECHA_LLEGADA = dia, HORA_LLEGADA = dia };
            Assert.Equal(1, servicio.Insert());
            Assert.Equal(1, new ServicioDiscrecionalImporte { COD_SERV_DISCRE = servicio.COD_SERV_DISCRE, SERIE_FACT = servicio.SERIE_FACT, CONCEPTO = "VIAJE", IMPORTE = 100m, COD_IVA = iva.COD_IVA }.Insert());
            var facturacion = new Facturacion();
            // Only this service's code is given in the discretionary group.
            Assert.True(facturacion.Prefacturacion(2026, 1, "A", servicio.COD_CLIENTE, dia, true, dia, dia, servicio.COD_SERV_DISCRE.ToString(), false, null, null, "*", false, null, null, "*", false, string.Empty));
            string codFactura = (string)facturacion.ResultadosDelProceso().Rows.Cast<DataRow>().Single()["COD_FACTURA"];
            var impresion = new Capa_Presentacion.Reports.Impresion();
            // The pre-invoice, printed under PREFACTURA, already shows the service.
            Assert.Contains("EXCURSION CON BUS", System.IO.File.ReadAllText(impresion.Factura(new[] { codFactura }, Globals.Empresa_Activa, "A", "PREFACTURA", "FACTURA", true, false, false, true)));
            Assert.True(facturacion.GenerarFacturacion());
            // After invoicing, the same code prints as FACTURA and still shows the service.
            Assert.Contains("EXCURSION CON BUS", System.IO.File.ReadAllText(impresion.Factura(new[] { codFactura }, Globals.Empresa_Activa, "A", "FACTURA", "FACTURA", true, false, false, true)));
        }

        [Fact]
        public void ImprimirConDetalle_UnionQueNoSeEscribeDaError()
        {
            // Frm_Factura (BtImprimirConDetalle) and the mass prints join their PDFs with Impresion.MergePDF before showing the joined file:
            // when it can't be written (here its folder is missing) the caller hears of it rather than opening a file that isn't there
            string pdf = System.IO.Directory.CreateDirectory(Globals.TEMP_PATH_IMPRESIONES).FullName + "/hoja.pdf";
            var hoja = new PdfSharp.Pdf.PdfDocument();
            hoja.AddPage();
            hoja.Save(pdf);
            // The joined file's folder, no-existe, is never created.
            string unido = Globals.TEMP_PATH_IMPRESIONES + "no-existe/factura.pdf";
            // Any exception passes the check, as long as MergePDF does not return quietly.
            Assert.ThrowsAny<Exception>(() => new Capa_Presentacion.Reports.Impresion().MergePDF(unido, new List<string> { pdf }));
        }

        [Fact]
        public void Resumen_SuNuevoAnadeUnCobro()
        {
            // Frm_Factura_Resumen (BtFacturacionConsulta, double-click): tNuevo adds a collection through Frm_Cobro; a print preview released meanwhile
            // (Frm_Report's browser) left under Mono the summary's preview without its browser: Navigate and the disabling for the dialog failed
            string codFactura = NuevaFactura(new DateTime(2026, 6, 5), 300m);
            using (var frm = new Frm_Factura_Resumen(codFactura, Globals.Empresa_Activa, "A"))
            {
                // A report screen is made and disposed of before the summary opens.
                new Capa_Presentacion.Reports.Frm_Report(string.Empty).Dispose();
                Pantallas.Abrir(frm);
                // The button is searched for through the child controls. Frm_Cobro gets payment
                // method 1 and is accepted with no amount typed.
                Pantallas.Dialogo<Frm_Cobro>(() => Pantallas.Pulsar(frm.Controls.Find("BtNuevoCobro", true)[0]), cobro =>
                {
                    Pantallas.Campo<Control>(cobro, "TxtCodFormaCobro").Text = "1";
                    Pantallas.Pulsar(Pantallas.Campo<Control>(cobro, "BtAceptar"));
                });
            }
            // The whole 300 is collected, so the new collection took the pending amount.
            Assert.Equal(300m, new ConsultaFacturaCabeceraCobro().ImporteCobrado(codFactura, Globals.Empresa_Activa, "A"));
        }

        [Fact]
        public void Facturacion_AceptaLaSerieDeLaEmpresaDeDemostracion()
        {
            // Frm_Facturacion (BtFacturacionGeneracion) on the demo company as database/seed.sql makes it: its series 1 of the year (EmpresaSerieFactura.LlenaDatos)
            Globals.ID_COMPANY = 100;
            try
            {
                using (var frm = Pantallas.Abrir(new Frm_Facturacion()))
                {
                    var serie = Pantallas.Campo<Control>(frm, "TxtCodSerieFactura");
                    serie.Text = "1";
                    // Calls Leave to validate the typed series, as a focus change would.
                    frm.GetType().GetMethod("TxtCodSerieFactura_Leave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { serie, EventArgs.Empty });
                    // Series 1 is shown by its description, A.
                    Assert.Equal("A", Pantallas.Campo<Control>(frm, "TxtDesSerieFactura").Text);
                    frm.Close();
                }
            }
            finally { Globals.ID_COMPANY = Entorno.ID_COMPANY; }
        }

        [Fact]
        public void OtrosConceptos_LaFichaSumaSusLineas()
        {
            // Frm_OtrosConceptos (BtOtrosConceptos): the record's base, VAT and total (OTROS_CONCEPTOS_FACTURA_TOTALES and _IVA) from its lines
            var iva = new IVA { COD_IVA = new ConsultaIVA().RecuperaId() + 1, NOMBRE = "IVA 21", POR_IVA = 21m };
            Assert.Equal(1, iva.Insert());
            var concepto = new OtrosConceptosFactura { SERIE_FACT = Globals.SerieFact_Activa, FECHA = new DateTime(2026, 6, 1), COD_CLIENTE = Entorno.Cliente(), DESCRIPCION = "ALQUILER DE NAVE" };
            Assert.Equal(1, concepto.Insert());
            // the lines a deleted record of the same code left behind
            Entorno.Sql("DELETE FROM OTROS_CONCEPTOS_FACTURA_IMPORTE WHERE ID_COMPANY = @ID_COMPANY AND COD_OTROS_CONCEPTOS = @P0 AND SERIE_FACT = @P1", concepto.COD_OTROS_CONCEPTOS, concepto.SERIE_FACT);
            Assert.Equal(1, new OtrosConceptosFacturaImporte { COD_OTROS_CONCEPTOS = concepto.COD_OTROS_CONCEPTOS, SERIE_FACT = concepto.SERIE_FACT, CONCEPTO = "JUNIO", IMPORTE = 100m, COD_IVA = iva.COD_IVA }.Insert());
            using (var frm = Pantallas.Abrir(new Capa_Presentacion.Modulos.OtrosConceptos.Frm_OtrosConceptos(concepto.COD_OTROS_CONCEPTOS, concepto.SERIE_FACT)))
                Assert.Equal(new[] { 100m, 21m, 121m }, new[] { "TxtBaseImponible", "TxtTotalIVA", "TxtTotal" }.Select(n => Convert.ToDecimal(Pantallas.Campo<Control>(frm, n).Text)));
            Assert.Equal(1, concepto.Delete());
        }

        [Fact]
        public void OtrosConceptos_FacturadoNoSeGuarda()
        {
            // Frm_OtrosConceptos opened on an invoiced record is read-only: Aceptar, which saved its type and reference, is off
            var concepto = new OtrosConceptosFactura { SERIE_FACT = Globals.SerieFact_Activa, FECHA = new DateTime(2026, 6, 1), COD_CLIENTE = Entorno.Cliente(), DESCRIPCION = "ALQUILER FACTURADO" };
            Assert.Equal(1, concepto.Insert());
            // Links the record to a freshly made invoice, which is what marks it as invoiced.
            Entorno.Sql("UPDATE OTROS_CONCEPTOS_FACTURA SET COD_FACTURA = @P0 WHERE ID_COMPANY = @ID_COMPANY AND COD_OTROS_CONCEPTOS = @P1 AND SERIE_FACT = @P2", NuevaFactura(new DateTime(2026, 6, 9), 10m), concepto.COD_OTROS_CONCEPTOS, concepto.SERIE_FACT);
            // Opened on that record, the screen shows its save button disabled.
            using (var frm = Pantallas.Abrir(new Capa_Presentacion.Modulos.OtrosConceptos.Frm_OtrosConceptos(concepto.COD_OTROS_CONCEPTOS, concepto.SERIE_FACT)))
                Assert.False(Pantallas.Campo<Control>(frm, "BtAceptar").Enabled);
        }

        [Fact]
        public void Facturacion_PantallaFacturaLosOtrosConceptosDelCliente()
        {
            // Frm_Facturacion with tOtrosConceptos ticked: the client's other concept of the month pre-invoiced with its line (STORED_PREFACTURACION_2 left it out:
            // "MNoHayNadaQueFacturar"), and marked invoiced by the invoicing (STORED_FACTURACION)
            int ano = new ConsultaEmpresa().ObtenerEjercicioEmpresa(Globals.Empresa_Activa);
            var iva = new IVA { COD_IVA = new ConsultaIVA().RecuperaId() + 1, NOMBRE = "IVA 21", POR_IVA = 21m };
            Assert.Equal(1, iva.Insert());
            // Series 8 of the company's year.
            Assert.Equal(1, new EmpresaSerieFactura { COD_EMPRESA = Globals.Empresa_Activa, EJERCICIO = ano, SERIE_AGRUPA = 8, DESCRIPCION = "SERIE OCHO" }.Insert());
            // April of that year, invoiced at the end of April.
            var concepto = new OtrosConceptosFactura { SERIE_FACT = Globals.SerieFact_Activa, FECHA = new DateTime(ano, 4, 10), COD_CLIENTE = Entorno.Cliente(), DESCRIPCION = "ALQUILER MICROBUS" };
            Assert.Equal(1, concepto.Insert());
            Entorno.Sql("DELETE FROM OTROS_CONCEPTOS_FACTURA_IMPORTE WHERE ID_COMPANY = @ID_COMPANY AND COD_OTROS_CONCEPTOS = @P0 AND SERIE_FACT = @P1", concepto.COD_OTROS_CONCEPTOS, concepto.SERIE_FACT);
            Assert.Equal(1, new OtrosConceptosFacturaImporte { COD_OTROS_CONCEPTOS = concepto.COD_OTROS_CONCEPTOS, SERIE_FACT = concepto.SERIE_FACT, CONCEPTO = "ABRIL", IMPORTE = 100m, COD_IVA = iva.COD_IVA }.Insert());
            var flags = BindingFlags.Instance | BindingFlags.NonPublic;
            using (var frm = Pantallas.Abrir(new Frm_Facturacion()))
            {
                Action<string, string> salir = (n, texto) => { var c = Pantallas.Campo<Control>(frm, n); c.Text = texto; frm.GetType().GetMethod(n + "_Leave", flags).Invoke(frm, new object[] { c, EventArgs.Empty }); };
                Pantallas.Campo<DevExpress.XtraEditors.DateEdit>(frm, "TxtFechaFactura").DateTime = new DateTime(ano, 4, 30);
                salir("TxtCodSerieFactura", "8");
                salir("TxtCodCliente", concepto.COD_CLIENTE.ToString());
                // Only other concepts are asked for.
                Pantallas.Campo<DevExpress.XtraEditors.CheckEdit>(frm, "ChkOtrosConceptos").Checked = true;
                using (var timer = new Timer { Interval = 100 })
                {
                    timer.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != frm && f.Visible && f.Modal).ToList()) f.DialogResult = DialogResult.Cancel; };
                    timer.Start();
                    Pantallas.Pulsar(Pantallas.Campo<Control>(frm, "BtListadoDePrefacturacion"));
                }
                frm.Close();
            }
            DataRow prefactura = new Facturacion().ResultadosDelProceso().Rows.Cast<DataRow>().Single();
            // 100 + 21% = 121.
            Assert.Equal(121m, prefactura["TOTAL"]);
            Assert.True(new Facturacion().GenerarFacturacion());
            // The invoice run stamps the record with the pre-invoice's code.
            Assert.Equal(prefactura["COD_FACTURA"], new ConsultaOtrosConceptosFactura().CargarFicha(concepto.COD_OTROS_CONCEPTOS, concepto.SERIE_FACT).COD_FACTURA);
        }

        [Fact]
        public void Facturacion_LaFacturaVenceSegunLaFormaDePagoDelCliente()
        {
            // an invoice made by the invoicing (STORED_PREFACTURACION_2) is due its payment method's first due days after its date; Frm_Factura_Resumen
            // (BtFacturacionConsulta, double-click) showed 01/01/0001, and the overdue lists never took it
            var iva = new IVA { COD_IVA = new ConsultaIVA().RecuperaId() + 1, NOMBRE = "IVA 10", POR_IVA = 10m };
            Assert.Equal(1, iva.Insert());
            // One due date, 30 days after the invoice date.
            var formaPago = new FormaPago { COD_FORMA_PAGO = new ConsultaFormaPago().RecuperaId() + 1, DESCRIPCION = "TRANSFERENCIA 30", NUM_VENCIMIENTO = 1, PRI_VENCIMIENTO = 30 };
            Assert.Equal(1, formaPago.Insert());
            int grupo = new ConsultaCliente().CargarFicha(Entorno.Cliente()).COD_CLIENTE_GRUPO;
            var cliente = new Cliente { COD_CLIENTE = new ConsultaCliente().RecuperaId() + 1, NIF = "B12345674", NOMBRE = "COLEGIO", COD_CLIENTE_GRUPO = grupo, COD_EMPRESA_FACT = Globals.Empresa_Activa, COD_FORMA_PAGO = formaPago.COD_FORMA_PAGO };
            Assert.Equal(1, cliente.Insert());
            var dia = new DateTime(2026, 7, 3);
            var servicio = new ServicioDiscrecional { DESCRIPCION = "EXCURSION ESCOLAR", COD_CLIENTE = cliente.COD_CLIENTE, ESTADO = "C", FECHA_SALIDA = dia, HORA_SALIDA = dia, FECHA_LLEGADA = dia, HORA_LLEGADA = dia };
            Assert.Equal(1, servicio.Insert());
            Assert.Equal(1, new ServicioDiscrecionalImporte { COD_SERV_DISCRE = servicio.COD_SERV_DISCRE, SERIE_FACT = servicio.SERIE_FACT, CONCEPTO = "VIAJE", IMPORTE = 100m, COD_IVA = iva.COD_IVA }.Insert());
            var facturacion = new Facturacion();
            // The invoice date is the service day itself.
            Assert.True(facturacion.Prefacturacion(2026, 1, "A", cliente.COD_CLIENTE, dia, true, dia, dia, servicio.COD_SERV_DISCRE.ToString(), false, null, null, "*", false, null, null, "*", false, string.Empty));
            string codFactura = (string)facturacion.ResultadosDelProceso().Rows.Cast<DataRow>().Single()["COD_FACTURA"];
            Assert.True(facturacion.GenerarFacturacion());
            // 3 July plus 30 days gives 2 August, shown day first.
            using (var frm = Pantallas.Abrir(new Frm_Factura_Resumen(codFactura, Globals.Empresa_Activa, "A")))
                Assert.Equal("02/08/2026", Pantallas.Campo<Control>(frm, "LblFechaVencimiento").Text);
        }

        [Fact]
        public void FacturaE_ElXmlLlevaElIvaDeLaLinea()
        {
            // Frm_Factura and Frm_Factura_Resumen (tFacturaE): the invoice's FacturaE XML (GenerarXmlFacturae) with its line's VAT; GetItems reads POR_IVA
            // of STORED_FACTURA_DETALLE_CONCEPTO_AGRUPADO as a REAL (float), and it came as a decimal: InvalidCastException for any invoice with lines
            Entorno.Sql("UPDATE COMPANY_CONFIG SET COD_IMPUESTO_FACTE = '01' WHERE ID_COMPANY = @ID_COMPANY");
            var iva = new IVA { COD_IVA = new ConsultaIVA().RecuperaId() + 1, NOMBRE = "IVA 10", POR_IVA = 10m };
            Assert.Equal(1, iva.Insert());
            int grupo = new ConsultaCliente().CargarFicha(Entorno.Cliente()).COD_CLIENTE_GRUPO;
            var cliente = new Cliente { COD_CLIENTE = new ConsultaCliente().RecuperaId() + 1, NIF = "B12345674", NOMBRE = "AYUNTAMIENTO", COD_CLIENTE_GRUPO = grupo, COD_EMPRESA_FACT = Globals.Empresa_Activa };
            Assert.Equal(1, cliente.Insert());
            var dia = new DateTime(2026, 7, 15);
            var servicio = new ServicioDiscrecional { DESCRIPCION = "EXCURSION FACTURAE", COD_CLIENTE = cliente.COD_CLIENTE, ESTADO = "C", FECHA_SALIDA = dia, HORA_SALIDA = dia, FECHA_LLEGADA = dia, HORA_LLEGADA = dia };
            Assert.Equal(1, servicio.Insert());
            Assert.Equal(1, new ServicioDiscrecionalImporte { COD_SERV_DISCRE = servicio.COD_SERV_DISCRE, SERIE_FACT = servicio.SERIE_FACT, CONCEPTO = "VIAJE", IMPORTE = 100m, COD_IVA = iva.COD_IVA }.Insert());
            var facturacion = new Facturacion();
            Assert.True(facturacion.Prefacturacion(2026, 1, "A", servicio.COD_CLIENTE, dia, true, dia, dia, servicio.COD_SERV_DISCRE.ToString(), false, null, null, "*", false, null, null, "*", false, string.Empty));
            string codFactura = (string)facturacion.ResultadosDelProceso().Rows.Cast<DataRow>().Single()["COD_FACTURA"];
            Assert.True(facturacion.GenerarFacturacion());
            string xml = new FacturaCabecera { COD_FACTURA = codFactura, COD_EMPRESA = Globals.Empresa_Activa, SERIE = "A" }.GenerarXmlFacturae(false);
            // 10% of the 100 line gives 10 of tax output.
            Assert.Contains("<TotalTaxOutputs>10</TotalTaxOutputs>", xml);
        }

        [Fact]
        public void Factura_LaDeOtrosConceptosSeAbre()
        {
            // Frm_Factura (tAbrir on an invoice's summary) of an invoice of other concepts: OTROS_CONCEPTOS_FACTURA.ES_DESCUENTO was an INT column, and
            // DT_Conceptos.Select("ES_DESCUENTO='True'") failed on its lines ("Cannot perform '=' operation on System.Int32 and System.String")
            if (!new ConsultaUsuarioMantenimiento().ExisteRelacion(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.FACTURACION))
                new UsuarioPermiso { COD_USUARIO = Globals.LoggedUserID, COD_MANTENIMIENTO = (int)UsuarioMantenimiento.PERMISO.FACTURACION }.Insert();
            var dia = new DateTime(2026, 9, 14);
            var concepto = new OtrosConceptosFactura { SERIE_FACT = Globals.SerieFact_Activa, FECHA = dia, COD_CLIENTE = Entorno.Cliente(), DESCRIPCION = "ALQUILER MICROBUS" };
            Assert.Equal(1, concepto.Insert());
            Entorno.Sql("DELETE FROM OTROS_CONCEPTOS_FACTURA_IMPORTE WHERE ID_COMPANY = @ID_COMPANY AND COD_OTROS_CONCEPTOS = @P0 AND SERIE_FACT = @P1", concepto.COD_OTROS_CONCEPTOS, concepto.SERIE_FACT);
            var iva = new IVA { COD_IVA = new ConsultaIVA().RecuperaId() + 1, NOMBRE = "IVA 21", POR_IVA = 21m };
            Assert.Equal(1, iva.Insert());
            Assert.Equal(1, new OtrosConceptosFacturaImporte { COD_OTROS_CONCEPTOS = concepto.COD_OTROS_CONCEPTOS, SERIE_FACT = concepto.SERIE_FACT, CONCEPTO = "SEPTIEMBRE", IMPORTE = 100m, COD_IVA = iva.COD_IVA }.Insert());
            var facturacion = new Facturacion();
            // Only the other-concepts group is on, with this concept's code and the day.
            Assert.True(facturacion.Prefacturacion(2026, 1, "A", concepto.COD_CLIENTE, dia, false, null, null, "*", false, null, null, "*", true, dia, dia, concepto.COD_OTROS_CONCEPTOS.ToString(), false, string.Empty));
            string codFactura = (string)facturacion.ResultadosDelProceso().Rows.Cast<DataRow>().Single()["COD_FACTURA"];
            Assert.True(facturacion.GenerarFacturacion());
            // The screen opens and totals 100 + 21% = 121.
            using (var frm = Pantallas.Abrir(new Frm_Factura(codFactura, Globals.Empresa_Activa, "A")))
                Assert.Equal(121m, Convert.ToDecimal(Pantallas.Campo<Control>(frm, "TxtTotal").Text));
        }

        [Fact]
        public void Factura_SinVencimientoNoSeImprime()
        {
            // Frm_Factura's tImprimir saves the screen first: with the due date emptied the save is refused, and no invoice is printed without the screen's edits
            if (!new ConsultaUsuarioMantenimiento().ExisteRelacion(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.FACTURACION))
                new UsuarioPermiso { COD_USUARIO = Globals.LoggedUserID, COD_MANTENIMIENTO = (int)UsuarioMantenimiento.PERMISO.FACTURACION }.Insert();
            string codFactura = NuevaFactura(new DateTime(2026, 5, 9), 300m);
            try
            {
                using (var frm = Pantallas.Abrir(new Frm_Factura(codFactura, Globals.Empresa_Activa, "A")))
                {
                    // The due date box is emptied.
                    Pantallas.Campo<Control>(frm, "TxtFechaVcto").Text = string.Empty;
                    // Pressing print must bring up a message box, and no report screen may open
                    // around it.
                    var informe = Pantallas.Dialogo<Capa_Presentacion.Reports.Frm_Report>(() =>
                        Assert.NotNull(Pantallas.Dialogo<Capa_Presentacion.UserControls.Uc_MessageBox>(() => Pantallas.Pulsar(Pantallas.Campo<Control>(frm, "BtImprimir")))));
                    Assert.Null(informe);
                }
            }
            finally
            {
                // the invoice goes, so the client's pending amount stays as the other tests expect
                Entorno.Sql("DELETE FROM FACTURA_CABECERA_TOTALES WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@P0; DELETE FROM FACTURA_CABECERA WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@P0", codFactura);
            }
        }

        [Fact]
        public void FacturaDescuento_ElImporteTecleadoSeQueda()
        {
            // Frm_Factura_Descuento (Frm_Factura's discount) in amount mode: 1 off 300 stays 1 and leaves 299 (the percentage's handler
            // rewrote the amount from the rounded 0.33 %, to 0.99)
            string codFactura = NuevaFactura(new DateTime(2026, 11, 3), 300m);
            try
            {
                using (var frm = Pantallas.Abrir(new Frm_Factura_Descuento(codFactura, Globals.Empresa_Activa, "A")))
                {
                    var importe = Pantallas.Campo<Control>(frm, "TxtImporte");
                    // Typing the amount fires the screen's handlers at once.
                    importe.Text = "1";
                    Assert.Equal(1m, Convert.ToDecimal(importe.Text));
                    // 300 − 1 = 299.
                    Assert.Equal(299m, Convert.ToDecimal(Pantallas.Campo<Control>(frm, "TxtSumaImportesDesuesDescuento").Text));
                }
            }
            finally
            {
                // nothing was saved: the invoice goes, so the client's pending amount stays as the other tests expect
                Entorno.Sql("DELETE FROM FACTURA_CABECERA_TOTALES WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@P0; DELETE FROM FACTURA_CABECERA WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@P0", codFactura);
            }
        }

        [Fact]
        public void IngresosVSGastos_UnPeriodoQueCruzaElAnoMuestraSusMeses()
        {
            // Frm_IngresosVSGastos (BtIngresosVSGastos) from November to February: a column for each month of both years, not an empty sheet
            using (var pantalla = new Frm_IngresosVSGastos(Globals.Empresa_Activa))
            {
                // The form is built but never shown, and setting the dates fills the sheet.
                Pantallas.Campo<DevExpress.XtraEditors.DateEdit>(pantalla, "TxtFechaIni").DateTime = new DateTime(2025, 11, 1);
                Pantallas.Campo<DevExpress.XtraEditors.DateEdit>(pantalla, "TxtFechaFin").DateTime = new DateTime(2026, 2, 28);
                var hoja = Pantallas.Campo<DevExpress.XtraSpreadsheet.SpreadsheetControl>(pantalla, "spreadsheetIngresosVSGastos").Document.Worksheets[0];
                // Row 0, columns 1 to 5: November and December of 2025, January and February of
                // 2026, then an empty cell.
                Assert.Equal(new[] { "2025", "2025", "2026", "2026", "" }, Enumerable.Range(1, 5).Select(c => hoja[0, c].Value.ToString()));
            }
        }

        [Fact]
        public void FiltroDeFacturas_EscapeDeshaceLosCambios()
        {
            // Frm_Factura_Filtro (F3 on Frm_Factura_Grid): a filter typed, then Escape, leaves the filters as they were when the dialog opened
            using (var filtro = new Frm_Factura_Filtro())
            {
                Pantallas.Abrir(filtro);
                // The code filter as it was when the dialog opened, or null if there was none.
                filtro.Filtros.TryGetValue("COD_FACTURA", out object antes);
                filtro.TxtCodFactura.Text = "0012026-01-99999";
                // Counts with the typed code.
                filtro.ContarRegistros();
                // Escape is sent through Control.OnKeyDown, as the form would receive it.
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(filtro, new object[] { new KeyEventArgs(Keys.Escape) });
                filtro.Filtros.TryGetValue("COD_FACTURA", out object despues);
                // After Escape, estadoCierre is 1 and the code filter is back to its value at
                // opening.
                Assert.Equal(1, filtro.estadoCierre);
                Assert.Equal(antes, despues);
            }
        }

        [Fact]
        public void PendienteDeFacturar_UnCodigoDeClienteLargoSeRechaza()
        {
            // Frm_Pendiente_Facturar (BtPendienteDeFacturar): a client code of twelve digits (its box takes twenty) is not a client: the
            // screen says so and clears it, where Convert.ToInt32 overflowed
            using (var frm = Pantallas.Abrir(new Frm_Pendiente_Facturar()))
            {
                var codigo = Pantallas.Campo<Control>(frm, "TxtCodCliente");
                // Twelve digits exceed Int32's maximum of 2,147,483,647, which has ten digits.
                codigo.Text = "123456789012";
                Assert.NotNull(Pantallas.Dialogo<Capa_Presentacion.UserControls.Uc_MessageBox>(() =>
                    frm.GetType().GetMethod("TxtCodCliente_Leave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { codigo, EventArgs.Empty })));
                // The box is cleared.
                Assert.Equal(string.Empty, codigo.Text);
            }
        }

        [Fact]
        public void CuotasVolcano_ListaLasFacturasDelPeriodo()
        {
            // Frm_OtrosConceptos_Grid → CuotasWelvatia: Frm_CuotasVolcano lists the period's invoices, where typing the ticks' column after the rows were in threw
            var formaPago = new FormaPago { COD_FORMA_PAGO = new ConsultaFormaPago().RecuperaId() + 1, DESCRIPCION = "DOMICILIADO", NUM_VENCIMIENTO = 1 };
            Assert.Equal(1, formaPago.Insert());
            // A random day of 2030.
            var dia = new DateTime(2030, 1, 1).AddDays(new Random().Next(365));
            string codFactura = NuevaFactura(dia, 50m);
            // The invoice gets the new payment method.
            Entorno.Sql("UPDATE FACTURA_CABECERA SET COD_FORMA_PAGO = @P0 WHERE ID_COMPANY = @ID_COMPANY AND COD_FACTURA = @P1", formaPago.COD_FORMA_PAGO, codFactura);
            using (var frm = Pantallas.Abrir(new Capa_Presentacion.Modulos.OtrosConceptos.Frm_CuotasVolcano()))
            {
                // Both dates are set to that day.
                foreach (string n in new[] { "TxtFechaIni", "TxtFechaFin" }) Pantallas.Campo<DevExpress.XtraEditors.DateEdit>(frm, n).DateTime = dia;
                Pantallas.Pulsar(Pantallas.Campo<Control>(frm, "BtBuscar"));
                var datos = (DataTable)Pantallas.Campo<DevExpress.XtraGrid.GridControl>(frm, "GridFacturas").DataSource;
                // Single requires that this invoice is the only one listed for the day.
                Assert.Equal(codFactura, datos.Rows.Cast<DataRow>().Single()["COD_FACTURA"]);
            }
        }
    }
}
