using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Capa_Negocio;
using Xunit;

namespace Tests
{
    /// <summary>Payslips: their concepts (BtNominaConceptoMaestro), the payslips' screen (BtNominas) and the payroll costs (BtCostesNominas).</summary>
    [Collection("BD")]
    public class NominasTests
    {
        [Fact]
        public void ConceptoDeNomina() => Entorno.Mantenimiento(new NominaConceptoMaestro { COD_NOMINA_CONCEPTO = new ConsultaNominaConceptoMaestro().RecuperaId() + 1, DESCRIPCION = "SALARIO BASE" },
            "COD_NOMINA_CONCEPTO", () => new ConsultaNominaConceptoMaestro().ConsultaGrid(), "PERMITIR_MODIFICAR", true, k => new ConsultaNominaConceptoMaestro().CargarFicha((int)k));

        [Fact]
        public void Nomina_ListadoYCostesDelPeriodo()
        {
            // Frm_Nomina: Insert (next code of the company) with its concept amounts; Frm_Nomina_Filtro counts it and the staff screen lists it; Frm_Nomina_CostesDeNominas sums the months of the period
            var conductor = new Conductor { COD_CONDUCTOR = new ConsultaConductor().RecuperaId() + 1, NOMBRE = "CONDUCTOR NOMINA", TIPO = "P", ESTADO = "A", COD_EMPRESA = Globals.Empresa_Activa };
            Assert.Equal(1, conductor.Insert());
            var concepto = new NominaConceptoMaestro { COD_NOMINA_CONCEPTO = new ConsultaNominaConceptoMaestro().RecuperaId() + 1, DESCRIPCION = "PLUS NOCTURNIDAD", PERMITIR_MODIFICAR = false };
            Assert.Equal(1, concepto.Insert());
            Func<int, decimal, Nomina> nomina = (mes, importe) =>
            {
                var n = new Nomina { COD_EMPRESA = Globals.Empresa_Activa, COD_CONDUCTOR = conductor.COD_CONDUCTOR, ANO = 2026, MES = mes, DESCRIPCION = "NOMINA " + mes, FECHA_PUBLICACION = new DateTime(2026, mes, 28) };
                Assert.Equal(1, n.Insert());
                Assert.Equal(1, new NominaConcepto { COD_EMPRESA = n.COD_EMPRESA, COD_NOMINA = n.COD_NOMINA, COD_NOMINA_CONCEPTO = concepto.COD_NOMINA_CONCEPTO, IMPORTE = importe }.Insert());
                return n;
            };
            nomina(1, 100m);
            nomina(2, 150m);
            nomina(4, 400m);

            var consulta = new ConsultaNomina();
            var filtros = new Dictionary<ConsultaNomina.Filtros, object> { { ConsultaNomina.Filtros.CodEmpresa, Globals.Empresa_Activa }, { ConsultaNomina.Filtros.CodConductor, conductor.COD_CONDUCTOR } };
            Assert.Equal(3, consulta.ContarRegistros(filtros));
            DataTable nominas = consulta.ConsultaGrid(filtros);
            Assert.Equal(3, nominas.Rows.Count);
            Assert.Equal(400m, nominas.Rows[0]["COSTE_EMPRESA"]);
            DataTable costes = consulta.ConsultaCostesDeNominas(Globals.Empresa_Activa, new DateTime(2026, 1, 31), new DateTime(2026, 3, 1), conductor.COD_CONDUCTOR);
            Assert.Equal(250m, costes.Rows.Cast<DataRow>().Sum(r => (decimal)r["IMPORTE"]));
        }

        [Fact]
        public void Nomina_ListadoSinConceptosOSinConceptosDeCosteEmpresa()
        {
            // The company's concepts set aside: with none, and with only one that may be modified, the payslips still list
            var filtros = new Dictionary<ConsultaNomina.Filtros, object> { { ConsultaNomina.Filtros.CodEmpresa, Globals.Empresa_Activa } };
            Entorno.Sql("UPDATE NOMINA_CONCEPTO_MAESTRO SET ID_COMPANY=-@ID_COMPANY WHERE ID_COMPANY=@ID_COMPANY");
            try
            {
                Assert.True(new ConsultaNomina().ConsultaGrid(filtros).Columns.Contains("COSTE_EMPRESA"));
                Assert.Equal(1, new NominaConceptoMaestro { COD_NOMINA_CONCEPTO = 1, DESCRIPCION = "DIETAS", PERMITIR_MODIFICAR = true }.Insert());
                Assert.True(new ConsultaNomina().ConsultaGrid(filtros).Columns.Contains("COSTE_EMPRESA"));
            }
            finally
            {
                Entorno.Sql("DELETE FROM NOMINA_CONCEPTO_MAESTRO WHERE ID_COMPANY=@ID_COMPANY; UPDATE NOMINA_CONCEPTO_MAESTRO SET ID_COMPANY=@ID_COMPANY WHERE ID_COMPANY=-@ID_COMPANY");
            }
        }
    }
}
