using System;
using System.Data;
using System.Linq;
using Capa_Negocio;
using Xunit;

namespace Tests
{
    /// <summary>Statistics (BtEstadisticas, BtEstadisticasServicios): Frm_Estadisticas over Capa_Negocio.Estadisticas.</summary>
    [Collection("BD")]
    public class EstadisticasTests
    {
        [Fact]
        public void ServiciosPorConductor_CuentaPorMesSinLosAnulados()
        {
            var conductor = new Conductor { COD_CONDUCTOR = new ConsultaConductor().RecuperaId() + 1, NOMBRE = "CONDUCTOR ESTADISTICAS", TIPO = "P", ESTADO = "A", COD_EMPRESA = Globals.Empresa_Activa };
            Assert.Equal(1, conductor.Insert());
            Action<int, int, string> servicio = (mes, dia, estado) =>
            {
                var fecha = new DateTime(2027, mes, dia);
                Assert.Equal(1, new ServicioDiscrecional { DESCRIPCION = "ESTADISTICA", COD_CLIENTE = Entorno.Cliente(), COD_CONDUCTOR_1 = conductor.COD_CONDUCTOR, ESTADO = estado, FECHA_SALIDA = fecha, HORA_SALIDA = fecha, FECHA_LLEGADA = fecha, HORA_LLEGADA = fecha }.Insert());
            };
            servicio(3, 1, "C");
            servicio(3, 20, "C");
            servicio(3, 21, "A");
            servicio(5, 5, "C");

            DataRow fila = new Estadisticas().ServiciosPorConductor_Grid(2027).Rows.Cast<DataRow>().Single(r => Convert.ToInt32(r["COD_CONDUCTOR"]) == conductor.COD_CONDUCTOR);
            Assert.Equal(2, Convert.ToInt32(fila["3"]));
            Assert.Equal(1, Convert.ToInt32(fila["5"]));
            Assert.Equal(0, Convert.ToInt32(fila["4"]));
        }
    }
}
