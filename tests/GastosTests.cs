using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Capa_Negocio;
using Xunit;

namespace Tests
{
    /// <summary>Expenses: the expenses' screen (BtGastos), their concepts (BtGastosConceptos) and groups (BtGastosGrupo).</summary>
    [Collection("BD")]
    public class GastosTests
    {
        static readonly DateTime Dia = new DateTime(2026, 4, 6);

        [Fact]
        public void Gasto_AltaImporteFacturaRepetidaListadoYBaja()
        {
            // Frm_Gasto: the repeated supplier invoice check, Insert, an amount line (Frm_GastoImporte); Frm_Gasto_Grid.CargarDatos; its delete
            var proveedor = new Proveedor { COD_PROVEEDOR = new ConsultaProveedor().RecuperaId() + 1, NOMBRE = "TALLERES", NIF = "A58818501" };
            Assert.Equal(1, proveedor.Insert());
            var consulta = new ConsultaGasto();
            Assert.False(consulta.BuscarGastoPorProveedorYFactura("F-77", proveedor.COD_PROVEEDOR));
            var gasto = new Gasto { COD_EMPRESA = Globals.Empresa_Activa, COD_PROVEEDOR = proveedor.COD_PROVEEDOR, DESCRIPCION = "NEUMATICOS", FACTURA_NUM = "F-77", FACTURA_FECHA = Dia, FECHA_GASTO = Dia, TIPO_GASTO = "G", APLICA = "E" };
            Assert.Equal(1, gasto.Insert());
            Assert.True(consulta.BuscarGastoPorProveedorYFactura("F-77", proveedor.COD_PROVEEDOR));
            Assert.Equal(1, new GastoImporte { COD_GASTO = gasto.COD_GASTO, COD_EMPRESA = gasto.COD_EMPRESA, CONCEPTO = "4 RUEDAS", IMPORTE = 800m, COD_IVA = -1 }.Insert());

            var filtros = new Dictionary<string, object> { { "COD_GASTO", gasto.COD_GASTO }, { "COD_EMPRESA", gasto.COD_EMPRESA } };
            Assert.Equal(1, consulta.Contar(filtros));
            Assert.Equal("NEUMATICOS", consulta.ConsultaGrid(filtros, "FECHA_GASTO", "DESC", 0, 50).Rows[0]["DESCRIPCION"]);

            Assert.Equal(1, gasto.Delete());
            Assert.Equal(0, consulta.Contar(filtros));
        }

        [Fact]
        public void GrupoDeGastos() => Entorno.Mantenimiento(new GastoFamilia { COD_GASTO_FAMILIA = new ConsultaGastoFamilia().RecuperaId() + 1, DESCRIPCION = "FLOTA" },
            "COD_GASTO_FAMILIA", () => new ConsultaGastoFamilia().CargarGrid(), "DESCRIPCION", "OFICINA", k => new ConsultaGastoFamilia().CargarFicha((int)k));

        [Fact]
        public void ConceptoDeGasto()
        {
            var familia = new GastoFamilia { COD_GASTO_FAMILIA = new ConsultaGastoFamilia().RecuperaId() + 1, DESCRIPCION = "COMBUSTIBLE" };
            Assert.Equal(1, familia.Insert());
            Entorno.Mantenimiento(new GastoConcepto { COD_GASTO_CONCEPTO = new ConsultaGastoConcepto().RecuperaId() + 1, COD_GASTO_FAMILIA = familia.COD_GASTO_FAMILIA, DESCRIPCION = "GASOIL" },
                "COD_GASTO_CONCEPTO", () => new ConsultaGastoConcepto().ConsultaGrid(), "DEDICADO_REPOSTAJE", true, k => new ConsultaGastoConcepto().CargarFicha((int)k));
        }
    }
}
