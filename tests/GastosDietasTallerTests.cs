using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Capa_Negocio;
using Xunit;

namespace Tests
{
    /// <summary>Expenses (BtGastos), allowances and their concepts (BtDietas, BtDietasConceptos) and workshop orders (BtTallerPartesTrabajo).</summary>
    [Collection("BD")]
    public class GastosDietasTallerTests
    {
        static readonly DateTime Dia = new DateTime(2026, 4, 6);

        static int NuevoConductor()
        {
            var conductor = new Conductor { COD_CONDUCTOR = new ConsultaConductor().RecuperaId() + 1, NOMBRE = "CONDUCTOR DIETAS", TIPO = "P", ESTADO = "A", COD_EMPRESA = Globals.Empresa_Activa };
            Assert.Equal(1, conductor.Insert());
            return conductor.COD_CONDUCTOR;
        }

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
        public void Dieta_ConceptoAltaModificacionDuplicadoYBaja()
        {
            // Frm_DietaConcepto: next code, Insert; Frm_Dieta: Insert, Update; the grid's duplicate and delete
            var concepto = new DietaConcepto { COD_DIETA_CONCEPTO = new ConsultaDietaConcepto().RecuperaId() + 1, DESCRIPCION = "COMIDA", PRECIO_UNIDAD = 12.5m };
            Assert.Equal(1, concepto.Insert());
            int codConductor = NuevoConductor();
            var consulta = new ConsultaDieta();
            var dieta = new Dieta { COD_DIETA = consulta.RecuperaId() + 1, COD_EMPRESA = Globals.Empresa_Activa, FECHA_DIETA = Dia, COD_CONDUCTOR = codConductor, COD_DIETA_CONCEPTO = concepto.COD_DIETA_CONCEPTO, CANTIDAD = 2, PRECIO_UNITARIO = 12.5m, IMPORTE = 25m };
            Assert.Equal(1, dieta.Insert());
            dieta.CANTIDAD = 3; dieta.IMPORTE = 37.5m;
            Assert.Equal(1, dieta.Update());
            Assert.Equal(37.5m, consulta.CargarFicha(dieta.COD_DIETA).IMPORTE);

            Assert.Equal(dieta.COD_DIETA + 1, consulta.CargarFicha(dieta.COD_DIETA).Duplicar());
            var filtros = new Dictionary<string, object> { { "COD_CONDUCTOR", codConductor }, { "FECHA_INI", Dia }, { "FECHA_FIN", Dia } };
            DataTable dietas = consulta.ConsultaGrid(filtros);
            Assert.Equal(2, dietas.Rows.Count);
            Assert.All(dietas.Rows.Cast<DataRow>(), r => Assert.Equal("COMIDA", r["DESCRIPCION"]));
            foreach (DataRow r in dietas.Rows) Assert.Equal(1, consulta.CargarFicha(Convert.ToInt32(r["COD_DIETA"])).Delete());
            Assert.Equal(0, consulta.ConsultaGrid(filtros).Rows.Count);
        }

        [Fact]
        public void OrdenTaller_AltaListadoModificacionYBaja()
        {
            // Frm_TallerOrdenTrabajo: next code, Insert, Update; Frm_TallerOrdenTrabajo_Grid.CargarDatos; its delete
            var vehiculo = new Vehiculo { COD_VEHICULO = new ConsultaVehiculo().RecuperaId() + 1, MATRICULA = "7701TLL", TIPO = "P", ESTADO = "A", COD_EMPRESA = Globals.Empresa_Activa };
            Assert.Equal(1, vehiculo.Insert());
            var consulta = new ConsultaTallerOrdenTrabajo();
            var orden = new TallerOrdenTrabajo { COD_TALLER_ORDEN_TRABAJO = consulta.RecuperaId() + 1, COD_VEHICULO = vehiculo.COD_VEHICULO, FECHA_ENTRADA = Dia, ESTADO = "A", TIPO_TALLER = "I", PRIORIDAD = "N", OBSERVACIONES = "FRENOS" };
            Assert.Equal(1, orden.Insert());
            var filtros = new Dictionary<string, object> { { "COD_VEHICULO", vehiculo.COD_VEHICULO } };
            Assert.Equal(1, consulta.Contar(filtros));
            Assert.Equal("7701TLL", consulta.ConsultaGrid(filtros, "COD_TALLER_ORDEN_TRABAJO", "DESC", 0, 50).Rows[0]["MATRICULA"]);

            orden.ESTADO = "C";
            Assert.Equal(1, orden.Update());
            Assert.Equal("C", consulta.CargarFicha(orden.COD_TALLER_ORDEN_TRABAJO).ESTADO);
            Assert.Equal(1, orden.Delete());
            Assert.Equal(0, consulta.Contar(filtros));
        }
    }
}
