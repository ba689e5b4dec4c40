using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Capa_Negocio;
using Xunit;

namespace Tests
{
    /// <summary>Allowances: the allowances' screen (BtDietas) and their validation (BtConfirmacionDietas), their concepts (BtDietasConceptos) and groups (BtDietasGrupo), their settlement (BtDietasCalculoLiquidaciones, BtDietasConsultaLiquidaciones).</summary>
    [Collection("BD")]
    public class DietasTests
    {
        static readonly DateTime Dia = new DateTime(2026, 4, 6);

        static int NuevoConductor()
        {
            var conductor = new Conductor { COD_CONDUCTOR = new ConsultaConductor().RecuperaId() + 1, NOMBRE = "CONDUCTOR DIETAS", TIPO = "P", ESTADO = "A", COD_EMPRESA = Globals.Empresa_Activa };
            Assert.Equal(1, conductor.Insert());
            return conductor.COD_CONDUCTOR;
        }

        [Fact]
        public void Dieta_ValidacionListadoTotalesDuplicadoYBaja()
        {
            // Frm_DietaConcepto: next code, Insert. Frm_Dieta: Insert (pending validation until checked), Update.
            // Frm_Dieta_Grid lists validated allowances only; Frm_Dieta_TotalesPorConductor adds them up; the grid's duplicate and delete
            var concepto = new DietaConcepto { COD_DIETA_CONCEPTO = new ConsultaDietaConcepto().RecuperaId() + 1, DESCRIPCION = "COMIDA", PRECIO_UNIDAD = 12.5m };
            Assert.Equal(1, concepto.Insert());
            int codConductor = NuevoConductor();
            var consulta = new ConsultaDieta();
            var dieta = new Dieta { COD_DIETA = consulta.RecuperaId() + 1, COD_EMPRESA = Globals.Empresa_Activa, FECHA_DIETA = Dia, COD_CONDUCTOR = codConductor, COD_DIETA_CONCEPTO = concepto.COD_DIETA_CONCEPTO, CANTIDAD = 2, PRECIO_UNITARIO = 12.5m, IMPORTE = 25m, PENDIENTE_VALIDAR = true };
            Assert.Equal(1, dieta.Insert());
            var grid = new ConsultaVDietaUnificada();
            var filtrosGrid = new Dictionary<string, object> { { "COD_CONDUCTOR", codConductor } };
            Assert.Equal(0, grid.ContarDietas(filtrosGrid));

            dieta.CANTIDAD = 3; dieta.IMPORTE = 37.5m; dieta.PENDIENTE_VALIDAR = false;
            Assert.Equal(1, dieta.Update());
            Assert.Equal(1, grid.ContarDietas(filtrosGrid));
            Assert.Equal("COMIDA", grid.ConsultaGrid(filtrosGrid, "FECHA_DIETA", "DESC", 0, 50).Rows[0]["DESCRIPCION"]);

            Assert.Equal(dieta.COD_DIETA + 1, consulta.CargarFicha(dieta.COD_DIETA).Duplicar());
            Assert.Equal(75m, consulta.ConsultaTotalesPorConductor(Dia, Dia, codConductor).Rows[0]["TOTAL_DIETA"]);
            var filtros = new Dictionary<string, object> { { "COD_CONDUCTOR", codConductor }, { "FECHA_INI", Dia }, { "FECHA_FIN", Dia } };
            foreach (DataRow r in consulta.ConsultaGrid(filtros).Rows) Assert.Equal(1, consulta.CargarFicha(Convert.ToInt32(r["COD_DIETA"])).Delete());
            Assert.Equal(0, grid.ContarDietas(filtrosGrid));
        }

        [Fact]
        public void GrupoDeDietas() => Entorno.Mantenimiento(new DietaFamilia { COD_DIETA_FAMILIA = new ConsultaDietaFamilia().RecuperaId() + 1, DESCRIPCION = "MANUTENCION" },
            "COD_DIETA_FAMILIA", () => new ConsultaDietaFamilia().CargarGrid(), "DESCRIPCION", "ALOJAMIENTO", k => new ConsultaDietaFamilia().CargarFicha((int)k));

        [Fact]
        public void Liquidacion_SumaLasDietasValidadasDelPeriodoUnaSolaVez()
        {
            // Frm_DietaLiquidacion_Proceso (BtDietasCalculoLiquidaciones): VDietaUnificada.LiquidarDietas; Frm_DietaLiquidacion_Grid (BtDietasConsultaLiquidaciones)
            var concepto = new DietaConcepto { COD_DIETA_CONCEPTO = new ConsultaDietaConcepto().RecuperaId() + 1, DESCRIPCION = "PERNOCTA" };
            Assert.Equal(1, concepto.Insert());
            int codConductor = NuevoConductor();
            var marzo = new DateTime(2026, 3, 1);
            Action<DateTime, decimal, bool> dieta = (fecha, importe, pendiente) => Assert.Equal(1, new Dieta { COD_DIETA = new ConsultaDieta().RecuperaId() + 1, COD_EMPRESA = Globals.Empresa_Activa, FECHA_DIETA = fecha, COD_CONDUCTOR = codConductor, COD_DIETA_CONCEPTO = concepto.COD_DIETA_CONCEPTO, CANTIDAD = 1, PRECIO_UNITARIO = importe, IMPORTE = importe, PENDIENTE_VALIDAR = pendiente }.Insert());
            dieta(marzo, 30m, false);
            dieta(marzo.AddDays(30), 20m, false);
            dieta(marzo.AddDays(15), 500m, true);
            dieta(marzo.AddMonths(1), 40m, false);

            var conceptos = new List<int> { concepto.COD_DIETA_CONCEPTO };
            Assert.True(new VDietaUnificada().LiquidarDietas(Globals.Empresa_Activa, marzo.AddMonths(1), marzo, marzo.AddDays(30), codConductor, conceptos));
            Assert.True(new VDietaUnificada().LiquidarDietas(Globals.Empresa_Activa, marzo.AddMonths(1), marzo, marzo.AddDays(30), codConductor, conceptos));
            var liquidaciones = new ConsultaDietaLiquidacion();
            var filtros = new Dictionary<string, object> { { "COD_CONDUCTOR", codConductor } };
            Assert.Equal(1, liquidaciones.ContarLiquidaciones(filtros));
            DataRow liquidacion = liquidaciones.ConsultaGrid(filtros, "NUM_LIQUIDACION", "DESC", 0, 50).Rows[0];
            Assert.Equal(50m, liquidacion["IMPORTE"]);
            Assert.Equal(2, Liquidadas(codConductor, Convert.ToInt32(liquidacion["NUM_LIQUIDACION"])));
        }

        static int Liquidadas(int codConductor, int numLiquidacion) =>
            new ConsultaDieta().ConsultaGrid(new Dictionary<string, object> { { "COD_CONDUCTOR", codConductor } }).Rows.Cast<DataRow>().Count(r => r["NUM_LIQUIDACION"] is int n && n == numLiquidacion);
    }
}
