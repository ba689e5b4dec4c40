using System;
using System.Collections.Generic;
using Capa_Negocio;
using Xunit;

namespace Tests
{
    /// <summary>Invoicing: the invoices' screen (BtFacturacionConsulta), anulled invoices (BtFacturasAnuladas), other concepts (BtOtrosConceptos), collections (BtGestionCobros) and the checks of Frm_Facturacion before it invoices.</summary>
    [Collection("BD")]
    public class FacturacionTests
    {
        /// <summary>An invoice as STORED_PREFACTURACION_2 and GenerarFacturacion leave it (serie 01 in characters 9-10 of the code).</summary>
        static string NuevaFactura(DateTime fecha, decimal total)
        {
            string codFactura = "0012026-01-" + new Random().Next(10000, 99999);
            Entorno.Sql("INSERT INTO FACTURA_CABECERA (ID_COMPANY, COD_FACTURA, COD_EMPRESA, SERIE, FECHA, FECHA_VCTO, COD_CLIENTE, CLI_NOMBRE, PAGADO) VALUES (@ID_COMPANY, @P0, @P1, 'A', @P2, @P2, @P3, 'CLIENTE', 'N');"
                + "INSERT INTO FACTURA_CABECERA_TOTALES (ID_COMPANY, COD_FACTURA, COD_EMPRESA, SERIE, TOTAL_BASE, TOTAL_IVA, TOTAL_IMPORTE, TOTAL) VALUES (@ID_COMPANY, @P0, @P1, 'A', @P4, 0, @P4, @P4);",
                codFactura, Globals.Empresa_Activa, fecha, Entorno.Cliente(), total);
            return codFactura;
        }

        [Fact]
        public void Factura_ListadoFechaPosteriorCobroYLimiteDeCredito()
        {
            int codCliente = Entorno.Cliente();
            var fecha = new DateTime(2026, 3, 10);
            string codFactura = NuevaFactura(fecha, 1100m);

            var facturas = new ConsultaFacturaCabecera();
            var filtros = new Dictionary<string, object> { { "COD_FACTURA", codFactura } };
            Assert.Equal(1, facturas.ContarFacturas(filtros));
            Assert.Equal(1100m, facturas.ConsultaGrid(filtros, "COD_FACTURA", "ASC", 0, 50).Rows[0]["TOTAL"]);

            // A new invoice of serie 1 dated before an existing one is warned about; one dated the same day is not
            Assert.Equal(1, facturas.ConsultaFacturacionFacturasConFechaPosterior(Globals.Empresa_Activa, 1, fecha.AddDays(-1)).Rows.Count);
            Assert.Equal(0, facturas.ConsultaFacturacionFacturasConFechaPosterior(Globals.Empresa_Activa, 1, fecha).Rows.Count);

            // 1100 due and unpaid is over a credit limit of 1000; once collected it is not
            Cliente cliente = new ConsultaCliente().CargarFicha(codCliente);
            cliente.LIMITE_CREDITO = 1000;
            Assert.Equal(1, cliente.Update());
            try
            {
                Assert.True(new ConsultaCliente().HaSuperadoLimiteDeCredito(codCliente));
                Assert.True(new FacturaCabecera().CrearCobros(new List<string> { codFactura }, 1, fecha));
                Assert.False(new ConsultaCliente().HaSuperadoLimiteDeCredito(codCliente));
            }
            finally
            {
                cliente.LIMITE_CREDITO = 0;
                cliente.Update();
            }
        }

        [Fact]
        public void Facturacion_PeriodoCerradoYFacturacionOcupadaPorOtroUsuario()
        {
            var fecha = new DateTime(2025, 11, 20);
            var cierres = new ConsultaEmpresaCierrePeriodo();
            Assert.True(cierres.FacturaEnPeriodoDeCierre(Globals.Empresa_Activa, fecha));
            var cierre = new EmpresaCierrePeriodo { COD_EMPRESA = Globals.Empresa_Activa, ANO = 2025, MES = 11, ESTADO = "C" };
            Assert.Equal(1, cierre.Insert());
            Assert.False(cierres.FacturaEnPeriodoDeCierre(Globals.Empresa_Activa, fecha));
            Assert.True(cierres.FacturaEnPeriodoDeCierre(Globals.Empresa_Activa, fecha.AddMonths(1)));
            Entorno.Sql("DELETE FROM EMPRESA_CIERRE_PERIODO WHERE ID_COMPANY=@ID_COMPANY AND ANO=2025");

            var facturacion = new Facturacion();
            int yo = Globals.LoggedUserID;
            try
            {
                Globals.LoggedUserID = 4242;
                facturacion.BloquearFacturacion("OTRO_PC");
                Globals.LoggedUserID = yo;
                Assert.True(facturacion.FacturacionOcupada(true));
                Assert.Equal(1, facturacion.FacturacionOcupadaNombreUsuario().Rows.Count);
            }
            finally
            {
                Globals.LoggedUserID = yo;
                facturacion.LiberarFacturacion("OTRO_PC");
            }
            Assert.False(facturacion.FacturacionOcupada(true));
        }

        [Fact]
        public void OtrosConceptos_AltaImporteListadoYBaja()
        {
            // Frm_OtrosConceptos: Insert in the active serie (next code of the serie), Frm_OtrosConceptosNuevo, an amount line; Frm_OtrosConceptos_Grid counts and lists it; its delete
            var concepto = new OtrosConceptosFactura { SERIE_FACT = Globals.SerieFact_Activa, FECHA = new DateTime(2026, 6, 1), COD_CLIENTE = Entorno.Cliente(), DESCRIPCION = "ALQUILER DE COCHERA" };
            Assert.Equal(1, concepto.Insert());
            Assert.Equal(1, new OtrosConceptosFacturaImporte { COD_OTROS_CONCEPTOS = concepto.COD_OTROS_CONCEPTOS, SERIE_FACT = "A", CONCEPTO = "JUNIO", IMPORTE = 300m }.Insert());
            var consulta = new ConsultaOtrosConceptosFactura();
            var filtros = new Dictionary<string, object> { { "COD_OTROS_CONCEPTOS", concepto.COD_OTROS_CONCEPTOS }, { "SERIE_FACT", "A" } };
            Assert.Equal(1, consulta.Contar(filtros));
            Assert.Equal("ALQUILER DE COCHERA", consulta.ConsultaGrid(filtros, "FECHA", "DESC", 0, 50).Rows[0]["DESCRIPCION"]);
            Assert.Equal(1, concepto.Delete());
            Assert.Equal(0, consulta.Contar(filtros));
        }

        [Fact]
        public void Factura_AnulacionAuditadaYListadaEntreLasAnuladas()
        {
            // Frm_Factura: anulling asks for a reason (Frm_Factura_Anular_Motivo) and runs FacturaCabecera.Delete; Frm_FacturasAnuladas_Grid lists it
            string codFactura = NuevaFactura(new DateTime(2026, 2, 2), 500m);
            var factura = new FacturaCabecera { COD_FACTURA = codFactura };
            Assert.Equal(1, factura.Delete("guid-documento", "ERROR EN EL CLIENTE"));
            Assert.Equal(0, new ConsultaFacturaCabecera().ContarFacturas(new Dictionary<string, object> { { "COD_FACTURA", codFactura } }));
            var anuladas = new ConsultaFacturaCabeceraBorrado();
            var filtros = new Dictionary<string, object> { { "COD_FACTURA", codFactura } };
            Assert.Equal(1, anuladas.Contar(filtros));
            Assert.Equal("ERROR EN EL CLIENTE", anuladas.ConsultaGrid(filtros, 0, 50).Rows[0]["MOTIVO"]);
            Assert.Contains(codFactura, (string)new ConsultaAuditoria().ConsultaGrid(null, "FECHA_HORA", "DESC", 0, int.MaxValue).Rows[0]["DATOS"]);

            // An invoice that is not there: nothing is anulled and its audit record is rolled back
            int auditados = new ConsultaAuditoria().ConsultaGrid(null, "FECHA_HORA", "DESC", 0, int.MaxValue).Rows.Count;
            Assert.Equal(-1, new FacturaCabecera { COD_FACTURA = "NO-EXISTE" }.Delete("", "MOTIVO"));
            Assert.Equal(auditados, new ConsultaAuditoria().ConsultaGrid(null, "FECHA_HORA", "DESC", 0, int.MaxValue).Rows.Count);
        }
    }
}
