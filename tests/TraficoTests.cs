using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Capa_Negocio;
using Xunit;

namespace Tests
{
    /// <summary>Traffic: discretionary services (BtDiscrecional), their closing (BtCierreServicios), case files (BtExpedientes), routes (BtRutas),
    /// their regular services (BtServiciosRegulares) created day by day (BtDietario), incidents (BtIncidenciasServicio), route blocks (BtBloques),
    /// regular lines (BtLineasRegular), service states (BtEstadoServicios), closing the drivers' day (BtCerrarJornada).</summary>
    [Collection("BD")]
    public class TraficoTests
    {
        static readonly DateTime Dia = new DateTime(2026, 3, 2);

        [Fact]
        public void Discrecional_AltaListadoModificacionYBaja()
        {
            // Frm_Discrecional saves a ServicioDiscrecional; Frm_Discrecional_Grid.CargarDatos counts it; its delete
            var consulta = new ConsultaServicioDiscrecional();
            var servicio = new ServicioDiscrecional { COD_SERV_DISCRE = consulta.RecuperaId() + 1, SERIE_FACT = "A", DESCRIPCION = "EXCURSION", FECHA_SALIDA = Dia, HORA_SALIDA = Dia.AddHours(9), FECHA_LLEGADA = Dia, HORA_LLEGADA = Dia.AddHours(18), NUM_PLAZAS = 50, COD_CLIENTE = Entorno.Cliente() };
            Assert.Equal(1, servicio.Insert());
            var filtros = new Dictionary<string, object> { { "SerieFact", "A" }, { "Codigo", servicio.COD_SERV_DISCRE } };
            Assert.Equal(1, consulta.ContarServicios(filtros));

            servicio.DESCRIPCION = "EXCURSION MODIFICADA";
            Assert.Equal(1, servicio.Update());
            Assert.Equal("EXCURSION MODIFICADA", consulta.CargarFicha(servicio.COD_SERV_DISCRE, "A").DESCRIPCION);
            Assert.Equal(1, servicio.Delete());
            Assert.Equal(0, consulta.ContarServicios(filtros));
        }

        [Fact]
        public void RutaYServicioRegular_AltaListadoYBaja()
        {
            // Frm_Rutas saves a ServicioRuta (Frm_RutasGrid lists it); Frm_ServReiteracion_Grid lists and deletes its day services
            var rutas = new ConsultaServicioRuta();
            var ruta = new ServicioRuta { COD_SERV_RUTA = rutas.RecuperaId() + 1, DESCRIPCION = "RUTA ESCOLAR", FECHA_INICIO = Dia, FECHA_FIN = Dia.AddMonths(3), HORA_SALIDA = Dia.AddHours(8), HORA_LLEGADA = Dia.AddHours(9), LUNES = true, COD_CLIENTE = Entorno.Cliente() };
            Assert.Equal(1, ruta.Insert());
            var filtrosRuta = new Dictionary<string, object> { { "COD_SERV_RUTA", ruta.COD_SERV_RUTA } };
            Assert.Equal(1, rutas.ContarRutas(filtrosRuta));
            Assert.Equal("RUTA ESCOLAR", rutas.ConsultaGrid(filtrosRuta, "COD_SERV_RUTA", "ASC", 0, 50).Rows[0]["DESCRIPCION"]);

            var servicios = new ConsultaServReiteracion();
            var servicio = new ServReiteracion { COD_SERV_REITERACION = servicios.RecuperaId() + 1, COD_SERV_RUTA = ruta.COD_SERV_RUTA, FECHA_SALIDA = Dia, HORA_SALIDA = Dia.AddHours(8), FECHA_LLEGADA = Dia, HORA_LLEGADA = Dia.AddHours(9), ESTADO = "A" };
            Assert.Equal(1, servicio.Insert());
            var filtros = new Dictionary<string, object> { { "COD_SERV_RUTA", ruta.COD_SERV_RUTA } };
            Assert.Equal(1, servicios.Contar(filtros));
            Assert.Equal("RUTA ESCOLAR", servicios.ConsultaGrid(filtros, "FECHA_SALIDA", "ASC", 0, 50).Rows[0]["DESCRIPCION_RUTA"]);

            Assert.Equal(1, servicio.Delete());
            Assert.Equal(0, servicios.Contar(filtros));
            Assert.Equal(1, ruta.Delete());
        }

        [Fact]
        public void Expediente_AltaListadoYBaja()
        {
            // Frm_DiscrecionalExpediente: Insert takes the next code, a service joins it; Frm_DiscrecionalExpediente_Grid counts and lists it; its delete keeps the service, unlinked
            var expediente = new ServicioDiscrecionalExpediente { NUM_EXPEDIENTE = "EXP-7701", DESCRIPCION = "CONGRESO", COD_CLIENTE = Entorno.Cliente() };
            Assert.Equal(1, expediente.Insert());
            var servicio = new ServicioDiscrecional { COD_EXPEDIENTE = expediente.COD_EXPEDIENTE, DESCRIPCION = "TRASLADO", COD_CLIENTE = Entorno.Cliente(), FECHA_SALIDA = Dia, HORA_SALIDA = Dia, FECHA_LLEGADA = Dia, HORA_LLEGADA = Dia };
            Assert.Equal(1, servicio.Insert());
            var consulta = new ConsultaServicioDiscrecionalExpediente();
            var filtros = new Dictionary<string, object> { { "NUM_EXPEDIENTE", "EXP-7701" } };
            Assert.Equal(1, consulta.ContarExpedientes(filtros));
            Assert.Equal("CONGRESO", consulta.ConsultaGrid(filtros, "FECHA_SALIDA_PRIMER_SERVICIO", "ASC", 0, 50).Rows[0]["DESCRIPCION"]);
            Assert.Equal(expediente.COD_EXPEDIENTE, consulta.RecuperaId("EXP-7701"));
            Assert.NotEqual(-1, expediente.Delete(false));
            Assert.Equal(0, consulta.ContarExpedientes(filtros));
            Assert.Equal(0, new ConsultaServicioDiscrecional().CargarFicha(servicio.COD_SERV_DISCRE, servicio.SERIE_FACT).COD_EXPEDIENTE);
            servicio.Delete();
        }

        [Fact]
        public void Dietario_CreaLosServiciosDeLasRutasDelDia()
        {
            // Frm_Dietario_Grid: each day's services are created from the routes that run that weekday (STORED_DIETARIO_SERV_REITERACION), once
            var ruta = new ServicioRuta { COD_SERV_RUTA = new ConsultaServicioRuta().RecuperaId() + 1, DESCRIPCION = "RUTA DE LOS LUNES", COD_CLIENTE = Entorno.Cliente(), FECHA_INICIO = Dia, FECHA_FIN = Dia.AddMonths(1), HORA_SALIDA = Dia.AddHours(7), HORA_LLEGADA = Dia.AddHours(8), LUNES = true };
            Assert.Equal(1, ruta.Insert());
            var dietario = new Dietario();
            var servicios = new ConsultaServReiteracion();
            var filtros = new Dictionary<string, object> { { "COD_SERV_RUTA", ruta.COD_SERV_RUTA } };
            Assert.True(dietario.ProcedureCrearServReiteracion(Dia.ToString("yyyy-MM-dd"), ruta.COD_SERV_RUTA.ToString()));
            Assert.True(dietario.ProcedureCrearServReiteracion(Dia.ToString("yyyy-MM-dd"), ruta.COD_SERV_RUTA.ToString()));
            Assert.True(dietario.ProcedureCrearServReiteracion(Dia.AddDays(1).ToString("yyyy-MM-dd"), ruta.COD_SERV_RUTA.ToString()));
            Assert.Equal(1, servicios.Contar(filtros));
            ServReiteracion servicio = servicios.CargarFicha(ruta.COD_SERV_RUTA, Dia);
            Assert.Equal(Dia.AddHours(7), servicio.HORA_SALIDA);
            Assert.Equal(1, servicio.Delete());
            Assert.Equal(1, ruta.Delete());
        }

        [Fact]
        public void Dietario_ListaDelDiaConSusHoras()
        {
            // Frm_Dietario_Grid lists the day's services and reads their date-and-time columns with Convert.ToDateTime
            var servicio = new ServicioDiscrecional { COD_SERV_DISCRE = new ConsultaServicioDiscrecional().RecuperaId() + 1, SERIE_FACT = "A", DESCRIPCION = "TRASLADO", FECHA_SALIDA = Dia, HORA_PRESENTACION = Dia.AddHours(8.5), HORA_SALIDA = Dia.AddHours(9), FECHA_LLEGADA = Dia, HORA_LLEGADA = Dia.AddHours(18), COD_CLIENTE = Entorno.Cliente() };
            Assert.Equal(1, servicio.Insert());
            var fila = new Dietario().GridObtenerServiciosDiscrecionales(Dia).Select("COD_SERV = " + servicio.COD_SERV_DISCRE).Single();
            Assert.Equal(Dia.AddHours(8.5), Convert.ToDateTime(fila["HORA_PRESENTACION"]));
            Assert.Equal(Dia.AddHours(18), Convert.ToDateTime(fila["HORA_LLEGADA"]));
            Assert.Equal(1, servicio.Delete());
        }

        [Fact]
        public void PartesDeTrabajo_LosServiciosDeCadaConductor()
        {
            // Frm_Seleccion_Partes_Conductores lists the day's drivers; the work reports (Impresion.PartesTrabajo …) read each one's services
            var conductor = new Conductor { COD_CONDUCTOR = new ConsultaConductor().RecuperaId() + 1, NOMBRE = "CONDUCTOR PARTE", TIPO = "P", ESTADO = "A", COD_EMPRESA = Globals.Empresa_Activa };
            Assert.Equal(1, conductor.Insert());
            var dia = new DateTime(2026, 11, 9);
            var servicio = new ServicioDiscrecional { COD_SERV_DISCRE = new ConsultaServicioDiscrecional().RecuperaId() + 1, SERIE_FACT = "A", DESCRIPCION = "PARTE", COD_CLIENTE = Entorno.Cliente(), COD_CONDUCTOR_1 = conductor.COD_CONDUCTOR, FECHA_SALIDA = dia, HORA_SALIDA = dia.AddHours(8), FECHA_LLEGADA = dia, HORA_LLEGADA = dia.AddHours(14) };
            Assert.Equal(1, servicio.Insert());
            var partes = new ConsultasReports();
            Assert.Equal(1, Convert.ToInt32(partes.ConductoresCountServicios(dia, -1).Select("CONDUCTOR_NOMBRE = 'CONDUCTOR PARTE'").Single()["NUM_SERVICIOS"]));
            var fila = partes.ListadoImpresionPartes_TMP_DIETARIO_CONDUCTOR(dia, conductor.COD_CONDUCTOR.ToString()).Rows.Cast<DataRow>().Single();
            Assert.Equal("CLIENTE", fila["SERVICIO_DESC_CLIENTE"]);
            Assert.Equal(dia.AddHours(8), Convert.ToDateTime(fila["SERVICIO_HORA_SALIDA"]));
            Assert.Equal(1, servicio.Delete());
        }

        [Fact]
        public void Incidencia_AltaListadoYSolucion()
        {
            // Frm_Incidencia: Insert takes the next id; Frm_IncidenciasGrid counts the unified incidents by state; its delete
            var incidencia = new Incidencia { TIPO = "GENERAL", FECHA = Dia, DESCRIPCION = "RUEDA PINCHADA EN RUTA", ESTADO = "P" };
            Assert.Equal(1, incidencia.Insert());
            var consulta = new ConsultaVIncidenciaUnificada();
            var pendientes = new Dictionary<string, object> { { "DESCRIPCION", "rueda pinchada" }, { "ESTADO", "P" } };
            Assert.Equal(1, consulta.Contar(pendientes));
            incidencia.ID_INCIDENCIA = new ConsultaIncidencia().RecuperaId();
            incidencia.ESTADO = "S";
            incidencia.FECHA_SOLUCION = Dia.AddDays(1);
            Assert.Equal(1, incidencia.Update());
            Assert.Equal(0, consulta.Contar(pendientes));
            Assert.Equal(1, incidencia.Delete());
        }

        [Fact]
        public void CierreDeServicio_ElServicioQuedaCerrado()
        {
            // Frm_DiscrecionalCierre (BtCierreServicios): the closing's kilometres and hours, then CerrarServicio; Frm_Discrecional_Grid's "closed" filter
            var servicio = new ServicioDiscrecional { DESCRIPCION = "CIERRE", COD_CLIENTE = Entorno.Cliente(), FECHA_SALIDA = Dia, HORA_SALIDA = Dia.AddHours(9), FECHA_LLEGADA = Dia, HORA_LLEGADA = Dia.AddHours(12) };
            Assert.Equal(1, servicio.Insert());
            var consulta = new ConsultaServicioDiscrecional();
            Func<string, int> contar = cerrado => consulta.ContarServicios(new Dictionary<string, object> { { "SerieFact", servicio.SERIE_FACT }, { "Codigo", servicio.COD_SERV_DISCRE }, { "Cerrado", cerrado } });
            Assert.Equal(1, contar("N"));
            var cierre = new ServicioDiscrecionalCierre { FECHA_INI = Dia, FECHA_FIN = Dia, HORA_PRESENTA = Dia.AddHours(8), HORA_SALIDA = Dia.AddHours(9), HORA_LLEGADA = Dia.AddHours(12), KMS_INICIO = 1000m, KMS_FIN = 1180m };
            Assert.Equal(1, cierre.Insert(servicio.COD_SERV_DISCRE, servicio.SERIE_FACT));
            Assert.Equal(1, servicio.CerrarServicio());
            Assert.Equal(0, contar("N"));
            Assert.Equal(1, contar("S"));
            Assert.Equal(1180m, new ConsultaServicioDiscrecionalCierre().CargarFicha(servicio.COD_SERV_DISCRE, servicio.SERIE_FACT).KMS_FIN);
            servicio.Delete();
        }

        [Fact]
        public void Bloque_SoloLosDiasQueFuncionaYDentroDeSusFechas()
        {
            // Frm_Bloque (BtBloques): a block of routes (ServRutaBloque and its detail); the dietary lists the blocks of a day (ConsultaGrid(Dia))
            var ruta = new ServicioRuta { COD_SERV_RUTA = new ConsultaServicioRuta().RecuperaId() + 1, DESCRIPCION = "RUTA DEL BLOQUE", COD_CLIENTE = Entorno.Cliente(), FECHA_INICIO = Dia, HORA_SALIDA = Dia.AddHours(7), HORA_LLEGADA = Dia.AddHours(8), LUNES = true };
            Assert.Equal(1, ruta.Insert());
            var bloque = new ServRutaBloque { COD_SERV_RUTA_BLOQUE = new ConsultaServRutaBloque().RecuperaId() + 1, DESCRIPCION = "BLOQUE MAÑANA", FECHA_INI = Dia, FECHA_FIN = Dia.AddDays(13), LUNES = true };
            Assert.Equal(1, bloque.Insert());
            Assert.Equal(1, new ServRutaBloqueDetalle { COD_SERV_RUTA_BLOQUE = bloque.COD_SERV_RUTA_BLOQUE, COD_SERV_RUTA = ruta.COD_SERV_RUTA }.Insert());
            Func<DateTime, bool> delDia = dia => Entorno.EnGrid(new ConsultaServRutaBloque().ConsultaGrid(dia), "COD_SERV_RUTA_BLOQUE", bloque.COD_SERV_RUTA_BLOQUE);
            Assert.True(delDia(Dia.AddDays(7)));
            Assert.False(delDia(Dia.AddDays(8)));
            Assert.False(delDia(Dia.AddDays(14)));
            Assert.Equal(1, bloque.Delete());
            ruta.Delete();
        }

        [Fact]
        public void EstadoDeServicio() => Entorno.Mantenimiento(new ServicioEstado { COD_SERVICIO_ESTADO = new ConsultaServicioEstado().RecuperaId() + 1, DESCRIPCION = "EN CURSO" },
            "COD_SERVICIO_ESTADO", () => new ConsultaServicioEstado().CargarGrid(), "COLOR", "-16744448", k => new ConsultaServicioEstado().CargarFicha((int)k));

        [Fact]
        public void Dietario_FestivosObligadosYDiasAnuladosDeLasRutas()
        {
            // Frm_Dietario_Grid, before creating a day's services: the client's calendar ('F' holiday), the route's ('O' must run), the route's cancelled days
            var ruta = new ServicioRuta { COD_SERV_RUTA = new ConsultaServicioRuta().RecuperaId() + 1, DESCRIPCION = "RUTA CON CALENDARIO", COD_CLIENTE = Entorno.Cliente(), FECHA_INICIO = Dia, HORA_SALIDA = Dia.AddHours(7), HORA_LLEGADA = Dia.AddHours(8), LUNES = true };
            Assert.Equal(1, ruta.Insert());
            string mes = "L".PadRight(31, 'L');
            Assert.Equal(1, new ClienteFestivo { COD_FESTIVO = 1, COD_CLIENTE = ruta.COD_CLIENTE, ANY_CALENDARIO = "2030", MES3 = mes.Remove(9, 1).Insert(9, "F") }.Insert());
            Assert.Equal(1, new ServRutaFestivo { COD_FESTIVO = 1, COD_SERV_RUTA = ruta.COD_SERV_RUTA, ANY_CALENDARIO = "2030", MES3 = mes.Remove(15, 1).Insert(15, "O") }.Insert());
            var anulado = new DateTime(2030, 3, 20);
            Assert.Equal(1, new ServRutaDiaAnulado { COD_SERV_RUTA = ruta.COD_SERV_RUTA, FECHA = anulado, MOTIVO = "HUELGA" }.Insert());

            var dietario = new Dietario();
            string codRuta = ruta.COD_SERV_RUTA.ToString(), codCliente = ruta.COD_CLIENTE.ToString();
            Func<DateTime, bool> festivoCliente = dia => dietario.EsDiaFestivo(dietario.ObtenerDiasFestivos("CLIENTE", dia, codCliente), "CLIENTE", ruta.COD_CLIENTE, dia);
            Func<DateTime, bool> obligado = dia => dietario.EsDiaObligado(dietario.ObtenerDiasFestivos("RUTA", dia, codRuta), ruta.COD_SERV_RUTA, dia);
            Func<DateTime, bool> diaAnulado = dia => dietario.EsDiaAnulado(ruta.COD_SERV_RUTA, dietario.ObtenerDiasAnulados(dia, codRuta));
            Assert.True(festivoCliente(new DateTime(2030, 3, 10)));
            Assert.False(festivoCliente(new DateTime(2030, 3, 11)));
            Assert.False(festivoCliente(new DateTime(2031, 3, 10)));
            Assert.True(obligado(new DateTime(2030, 3, 16)));
            Assert.False(obligado(new DateTime(2030, 3, 10)));
            Assert.True(diaAnulado(anulado));
            Assert.False(diaAnulado(anulado.AddDays(1)));
        }

        [Fact]
        public void LineaRegular() => Entorno.Mantenimiento(new ServRutaLineaRegular { COD_SERV_RUTA_LINEA_REGULAR = new ConsultaServRutaLineaRegular().RecuperaId() + 1, DESCRIPCION = "SORIA - MADRID", ID_LINEA = "VAC-100" },
            "COD_SERV_RUTA_LINEA_REGULAR", () => new ConsultaServRutaLineaRegular().ConsultaGrid(), "VAC", "VAC100", k => new ConsultaServRutaLineaRegular().CargarFicha((int)k));

        [Fact]
        public void CierreDeJornada_ConductoresYVehiculosDelDia()
        {
            // BtCerrarJornada: the drivers who worked a day and the vehicles each one used, from that day's services
            var conductor = new Conductor { COD_CONDUCTOR = new ConsultaConductor().RecuperaId() + 1, NOMBRE = "CONDUCTOR JORNADA", TIPO = "P", ESTADO = "A", COD_EMPRESA = Globals.Empresa_Activa };
            Assert.Equal(1, conductor.Insert());
            var vehiculo = new Vehiculo { COD_VEHICULO = new ConsultaVehiculo().RecuperaId() + 1, MATRICULA = "7701JOR", TIPO = "P", ESTADO = "A", COD_EMPRESA = Globals.Empresa_Activa };
            Assert.Equal(1, vehiculo.Insert());
            var dia = new DateTime(2026, 10, 5);
            var servicio = new ServicioDiscrecional { DESCRIPCION = "JORNADA", COD_CLIENTE = Entorno.Cliente(), COD_CONDUCTOR_1 = conductor.COD_CONDUCTOR, COD_VEHICULO = vehiculo.COD_VEHICULO, FECHA_SALIDA = dia, HORA_SALIDA = dia.AddHours(8), FECHA_LLEGADA = dia, HORA_LLEGADA = dia.AddHours(14) };
            Assert.Equal(1, servicio.Insert());

            var cierre = new CierreJornada();
            Assert.True(Entorno.EnGrid(cierre.ObtenerConductoresQueHanTrabajadoElDia(dia, false), "COD_CONDUCTOR", conductor.COD_CONDUCTOR));
            Assert.False(Entorno.EnGrid(cierre.ObtenerConductoresQueHanTrabajadoElDia(dia.AddDays(1), false), "COD_CONDUCTOR", conductor.COD_CONDUCTOR));
            Assert.Equal("7701JOR", cierre.ObtenerVehiculosQueHaUtilizadoElConductor(dia, conductor.COD_CONDUCTOR).Rows.Cast<DataRow>().Single()["MATRICULA"]);
            servicio.Delete();
        }

        [Fact]
        public void RegistroComunicacionVTC_ServiciosDelDiaYPoblacionVacia()
        {
            // Frm_RegistroComunicacionVTC: the day's services of the company's VTC vehicles with the register's data;
            // Frm_RegistroComunicacionVTC_AsignarPoblacion lists those without an INE town until one is assigned
            var vehiculo = new Vehiculo { COD_VEHICULO = new ConsultaVehiculo().RecuperaId() + 1, MATRICULA = "7701VTC", TIPO = "P", ESTADO = "A", COD_EMPRESA = Globals.Empresa_Activa, TIPO_VTC = true };
            Assert.Equal(1, vehiculo.Insert());
            var dia = new DateTime(2026, 10, 6);
            var servicio = new ServicioDiscrecional { DESCRIPCION = "TRASLADO VTC", COD_CLIENTE = Entorno.Cliente(), COD_VEHICULO = vehiculo.COD_VEHICULO, FECHA_SALIDA = dia, HORA_SALIDA = dia.AddHours(8), FECHA_LLEGADA = dia, HORA_LLEGADA = dia.AddHours(9), LUGAR_SALIDA = "ATOCHA", COD_MUNICIPIO_ORIGEN = 1 };
            Assert.Equal(1, servicio.Insert());
            var consulta = new ConsultaServicioDiscrecional();
            Func<DataTable, bool> listado = dt => dt.Rows.Cast<DataRow>().Any(r => Convert.ToInt32(r["CODIGO"]) == servicio.COD_SERV_DISCRE);

            DataRow fila = consulta.ConsultaRegistroComunicacionVTC(dia, Globals.Empresa_Activa, true).Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { "7701VTC", "CLIENTE", "ATOCHA", 28, 79 }, new[] { fila["MATRICULA"], fila["NOMBRE_ARRENDATARIO"], fila["LUGAR_ORIGEN"], Convert.ToInt32(fila["PROVINCIA_ORIGEN"]), Convert.ToInt32(fila["MUNICIPIO_ORIGEN"]) });
            Assert.NotEqual(DBNull.Value, fila["FECHA_CONTRATO"]);
            Assert.False(listado(consulta.ConsultaRegistroComunicacionVTC(dia, Globals.Empresa_Activa + 1)));

            Assert.True(listado(consulta.ConsultaRegistroComunicacionVTCPoblacionVacia(dia, Globals.Empresa_Activa, true)));
            Assert.Equal(1, consulta.UpdateDiscre_CodMunicipioVTC(new List<ServicioDiscrecional> { servicio }, 3, "Toledo", "D"));
            Assert.False(listado(consulta.ConsultaRegistroComunicacionVTCPoblacionVacia(dia)));
            Assert.Equal("Toledo", consulta.ConsultaRegistroComunicacionVTC(dia, Globals.Empresa_Activa).Rows[0]["MUNICIPIO_DESTINO_DESC"]);
            servicio.Delete();
        }
    }
}
