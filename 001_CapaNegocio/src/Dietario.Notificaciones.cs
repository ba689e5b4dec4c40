/*
 * Lists the vehicles that are idle or unavailable on a given day and sends push notices to
 * drivers. ConsultaVehiculosSinAsignar fills optional base and company filters into one UNION ALL
 * query and runs it through InterfaceSQL. The notification methods format the day as text and pass
 * it, a fixed message and a list of driver codes to NotificacionesPush.EnviarNotificacion.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    public partial class Dietario
    {
        public DataTable ConsultaVehiculosSinAsignar(DateTime DIA_DIETARIO, int COD_BASE, int CodEmpresa)
        {
            var p = new ListaParamsProc();
            // The four blocks are each tagged in TIPO. They return vehicles with no
            // V_SERV_UNIFICADA service whose departure-to-arrival span covers the day, vehicles
            // whose FECHA_FINAL_ITV is on or before the day, vehicles with a TALLER_ORDEN_TRABAJO
            // in state 'E' entered by that day (one row per such order), and vehicles with
            // BLOQUEADO = 1; this last block skips the INHABILITADO_TRAFICO check. UNION ALL keeps
            // duplicates, so one vehicle can appear under several TIPO values.
            string query = @" SELECT V.COD_VEHICULO, V.MATRICULA, VT.DESCRIPCION as TIPO_VEHICULO, V.NUM_PLAZAS, 'A_NO_ASIGNADO' AS TIPO, '' AS DESCRIPCION FROM VEHICULO V JOIN VEHICULO_TIPO VT ON (V.ID_COMPANY = VT.ID_COMPANY AND V.COD_VEHICULO_TIPO = VT.COD_VEHICULO_TIPO) WHERE V.ID_COMPANY = @ID_COMPANY AND V.TIPO = 'P' AND V.ESTADO = 'A' AND (V.INHABILITADO_TRAFICO IS NULL OR V.INHABILITADO_TRAFICO = 0) {FILTRO_BASE}  {FILTRO_EMPRESA}  AND V.COD_VEHICULO NOT IN  (      SELECT DISTINCT COD_VEHICULO     FROM V_SERV_UNIFICADA     WHERE ID_COMPANY = @ID_COMPANY     AND FECHA_SALIDA <= @DIA_DIETARIO     AND FECHA_LLEGADA >= @DIA_DIETARIO     AND COD_VEHICULO IS NOT NULL )  UNION ALL  SELECT V.COD_VEHICULO, V.MATRICULA, VT.DESCRIPCION as TIPO_VEHICULO, V.NUM_PLAZAS, 'B_VEHICULOS_ITV_CADUCADA' AS TIPO, '' AS DESCRIPCION FROM VEHICULO V JOIN VEHICULO_TIPO VT ON (V.ID_COMPANY = VT.ID_COMPANY AND V.COD_VEHICULO_TIPO = VT.COD_VEHICULO_TIPO) WHERE V.ID_COMPANY = @ID_COMPANY AND V.TIPO = 'P' AND V.ESTADO = 'A' AND(V.INHABILITADO_TRAFICO IS NULL OR V.INHABILITADO_TRAFICO = 0) AND V.FECHA_FINAL_ITV <= @DIA_DIETARIO {FILTRO_BASE}  {FILTRO_EMPRESA}  UNION ALL  SELECT V.COD_VEHICULO, V.MATRICULA, VT.DESCRIPCION as TIPO_VEHICULO, V.NUM_PLAZAS, 'C_VEHICULOS_EN_TALLER' AS TIPO, TOT.MANTENIMIENTO_DESCRIPCION FROM VEHICULO V JOIN VEHICULO_TIPO VT ON (V.ID_COMPANY = VT.ID_COMPANY AND V.COD_VEHICULO_TIPO = VT.COD_VEHICULO_TIPO) JOIN TALLER_ORDEN_TRABAJO TOT ON(V.ID_COMPANY= TOT.ID_COMPANY AND V.COD_VEHICULO= TOT.COD_VEHICULO) WHERE V.ID_COMPANY = @ID_COMPANY AND V.TIPO = 'P' AND V.ESTADO = 'A' AND (V.INHABILITADO_TRAFICO IS NULL OR V.INHABILITADO_TRAFICO = 0) AND TOT.ESTADO = 'E' AND TOT.FECHA_ENTRADA <= @DIA_DIETARIO {FILTRO_BASE}  {FILTRO_EMPRESA}  UNION ALL  SELECT V.COD_VEHICULO, V.MATRICULA, VT.DESCRIPCION as TIPO_VEHICULO, V.NUM_PLAZAS, 'D_VEHICULOS_BLOQUEADOS' AS TIPO, '' AS DESCRIPCION FROM VEHICULO V JOIN VEHICULO_TIPO VT ON (V.ID_COMPANY = VT.ID_COMPANY AND V.COD_VEHICULO_TIPO = VT.COD_VEHICULO_TIPO) WHERE V.ID_COMPANY = @ID_COMPANY AND V.TIPO = 'P' AND V.ESTADO = 'A' {FILTRO_BASE}  {FILTRO_EMPRESA}  AND V.BLOQUEADO = 1;";
            p.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            p.Add("DIA_DIETARIO", SqlDbType.Date, DIA_DIETARIO);
            p.Add("COD_BASE", SqlDbType.Int, COD_BASE);
            p.Add("COD_EMPRESA", SqlDbType.Int, CodEmpresa);
            // A value of -1 means no filter, and Replace changes every placeholder, so one value
            // applies to all four blocks. Example: COD_BASE -1 and CodEmpresa 5 drop the base
            // condition and add V.COD_EMPRESA = @COD_EMPRESA to each block. Parameters that go
            // unused are still sent.
            query = query.Replace("{FILTRO_BASE}", COD_BASE == -1 ? string.Empty : " AND V.COD_BASE = @COD_BASE ");
            query = query.Replace("{FILTRO_EMPRESA}", CodEmpresa == -1? string.Empty : " AND V.COD_EMPRESA = @COD_EMPRESA ");
            return InterfaceSQL.EjecutarConsultaSQL(query, p);
        }

        public void ProcedureLogReiteracion(string texto)
        {
            ListaParamsProc p = new ListaParamsProc();
            p.Add("TEXTO", SqlDbType.NVarChar, texto);
            string query = @"EXEC STORED_LOG_DIETARIO_REITERACION @TEXTO";
            InterfaceSQL.EjecutarComandoSQL(query, p);
        }

        /// <summary>
        /// Only the published-services notice is sent here; EnviarNotificacionFestivos is not
        /// called.
        /// </summary>
        public void EnviarNotificaciones(DateTime DiaDietario, List<int> ConductoresTrabajan)
        {           
            EnviarNotificacionServiciosPublicados(DiaDietario, ConductoresTrabajan);
        }

        public void EnviarNotificacionServiciosPublicados(DateTime DiaDietario, List<int> Conductores)
        {
            // In a custom format string, "/" stands for the current culture's date separator, so
            // the text sent depends on the culture the process runs under.
            NotificacionesPush.EnviarNotificacion(DiaDietario.ToString("dd/MM/yyyy"), "Servicios publicados", Conductores);
        }

        public void EnviarNotificacionFestivos(DateTime DiaDietario, List<int> Conductores)
        {
            NotificacionesPush.EnviarNotificacion(DiaDietario.ToString("dd/MM/yyyy"), "No tiene servicios asignados", Conductores);
        }
    }
}
