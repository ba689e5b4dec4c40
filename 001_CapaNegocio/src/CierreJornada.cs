/*
 * Reads the data for closing a driver's working day, running each query through
 * InterfaceSQL.EjecutarConsultaSQL with the company in Globals.ID_COMPANY and the day as
 * parameters. Most methods catch any exception from the query and return the empty DataTable
 * created beforehand, so a failure looks the same as a day with no data.
 * ObtenerRepostajesDeLosConductores lets exceptions through.
 * ObtenerConductoresQueHanTrabajadoElDia and ActualizarRowConductor read the same table function,
 * the first for every driver and the second for one, so the single row has the same columns as the
 * rows of the list.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    public class CierreJornada
    {
        /// <summary>
        /// With SoloPendientes, only drivers whose CIERRE_KMS or CIERRE_SERVICIOS is 0 are kept;
        /// without it, every row the function returns is listed. The third function argument is
        /// DEFAULT here, whereas ActualizarRowConductor passes a driver code.
        /// </summary>
        public DataTable ObtenerConductoresQueHanTrabajadoElDia(DateTime Dia, bool SoloPendientes)
        {
            ListaParamsProc Param = new ListaParamsProc();
            Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Param.Add("DIA_JORNADA", SqlDbType.Date, Dia);

            string SQL = "SELECT * FROM " +
                        "   FN_CIERRE_JORNADAS_OBTENER_CONDUCTORES_2(@ID_COMPANY, @DIA_JORNADA, DEFAULT) " +
                        "   {PENDIENTES}";
            if (SoloPendientes)
            {
                SQL = SQL.Replace("{PENDIENTES}", " WHERE (CIERRE_KMS=0 OR CIERRE_SERVICIOS=0)");
            }
            else
            {
                SQL = SQL.Replace("{PENDIENTES}", "");
            }
            
            DataTable Temp = new DataTable();
            try
            {
                Temp = InterfaceSQL.EjecutarConsultaSQL(SQL, Param);
            }
            catch (Exception E)
            {

            }
            return Temp;
        }

        /// <summary>
        /// Returns the CONDUCTOR_JORNADA rows stored for that driver and day. An empty table means
        /// that none are stored or that the query failed.
        /// </summary>
        public DataTable ObtenerConductorJornada(DateTime Dia, int CodConductor)
        {
            ListaParamsProc Param = new ListaParamsProc();
            Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Param.Add("DIA_JORNADA", SqlDbType.Date, Dia);
            Param.Add("COD_CONDUCTOR", SqlDbType.Int, CodConductor);

            string SQL = "SELECT * FROM CONDUCTOR_JORNADA WHERE ID_COMPANY=@ID_COMPANY " +
                        "AND FECHA_JORNADA=@DIA_JORNADA AND COD_CONDUCTOR=@COD_CONDUCTOR ";

            DataTable Temp = new DataTable();
            try
            {
                Temp = InterfaceSQL.EjecutarConsultaSQL(SQL, Param);
            }
            catch (Exception E)
            {

            }
            return Temp;
        }

        /// <summary>
        /// Lists each vehicle on a service spanning the day where the driver is first or second
        /// driver, with its CONDUCTOR_DISCO readings for that driver and date. The LEFT JOIN keeps
        /// vehicles without readings, with KINI, KFIN, ID_DISCO and VERIFICADO null. DISTINCT
        /// merges several services on one vehicle, but several reading rows for one vehicle still
        /// give several rows.
        /// </summary>
        public DataTable ObtenerVehiculosQueHaUtilizadoElConductor (DateTime Dia, int CodConductor)
        {
            ListaParamsProc Param = new ListaParamsProc();
            Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Param.Add("DIA_JORNADA", SqlDbType.Date, Dia);
            Param.Add("COD_CONDUCTOR", SqlDbType.Int, CodConductor);

            string SQL =
                        "SELECT DISTINCT V.COD_VEHICULO, V.MATRICULA, CD.KINI, CD.KFIN, CD.ID_DISCO, CD.VERIFICADO " +
                        "FROM V_SERV_UNIFICADA S " +
                        "JOIN VEHICULO V ON " +
                        "	(S.ID_COMPANY=V.ID_COMPANY AND S.COD_VEHICULO=V.COD_VEHICULO) " +
                        "LEFT JOIN CONDUCTOR_DISCO CD ON " +
                        "	(S.ID_COMPANY=CD.ID_COMPANY AND S.COD_VEHICULO=CD.COD_VEHICULO " +
                        "	AND CD.COD_CONDUCTOR=@COD_CONDUCTOR AND CD.FECHA=@DIA_JORNADA) " +
                        "WHERE S.ID_COMPANY=@ID_COMPANY AND S.FECHA_SALIDA <= @DIA_JORNADA AND S.FECHA_LLEGADA >= @DIA_JORNADA " +
                        "AND (S.COD_CONDUCTOR_1=@COD_CONDUCTOR OR S.COD_CONDUCTOR_2=@COD_CONDUCTOR)";

            DataTable Temp = new DataTable();
            try
            {
                Temp = InterfaceSQL.EjecutarConsultaSQL(SQL, Param);
            }
            catch (Exception E)
            {

            }
            return Temp;
        }

        public DataTable ObtenerRelacionServicios (DateTime Dia, int CodConductor)
        {
            ListaParamsProc Param = new ListaParamsProc();
            Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Param.Add("DIA_JORNADA", SqlDbType.Date, Dia);
            Param.Add("COD_CONDUCTOR", SqlDbType.Int, CodConductor);

            // HORA_SALIDA is converted to TIME with style 108 (hh:mi:ss), so services are sorted
            // by time of day.
            string SQL = "SELECT * FROM FN_CIERRE_JORNADAS_OBTENER_RELACION_SERVICIOS(@ID_COMPANY, @DIA_JORNADA, @COD_CONDUCTOR) ORDER BY CONVERT(TIME, HORA_SALIDA, 108) ASC";

            DataTable Temp = new DataTable();
            try
            {
                Temp = InterfaceSQL.EjecutarConsultaSQL(SQL, Param);
            }
            catch (Exception E)
            {

            }
            return Temp;

        }

        /// <summary>
        /// Returns the first row the function gives for that driver and day. When there is none, or
        /// the query failed, it returns a new row from NewRow that has no values set and is not
        /// added to the table. After a failure, that table has no columns.
        /// </summary>
        public DataRow ActualizarRowConductor(DateTime Dia, int CodConductor)
        {
            ListaParamsProc Param = new ListaParamsProc();
            Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Param.Add("DIA_JORNADA", SqlDbType.Date, Dia);
            Param.Add("COD_CONDUCTOR", SqlDbType.Int, CodConductor);

            string SQL = "SELECT * FROM FN_CIERRE_JORNADAS_OBTENER_CONDUCTORES_2(@ID_COMPANY, @DIA_JORNADA, @COD_CONDUCTOR) ";

            DataTable Temp = new DataTable();
            try
            {
                Temp = InterfaceSQL.EjecutarConsultaSQL(SQL, Param);
            }
            catch (Exception E)
            {

            }

            if (Temp.Rows.Count == 0)
                return Temp.NewRow();
            else
                return Temp.Rows[0];
        }

        /// <summary>
        /// Combines vehicle changes of discretionary services and of reiterations whose departure
        /// date equals the day, so a service that left the day before is not included. Reiteration
        /// rows have an empty SERIE_FACT, and TIPO tells the two kinds apart. option(recompile)
        /// makes SQL Server build a fresh plan on every run.
        /// </summary>
        public DataTable ObtenerRelacionCambioVehiculos(DateTime Dia)
        {
            ListaParamsProc Param = new ListaParamsProc();
            Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Param.Add("DIA", SqlDbType.Date, Dia);
            string SQL = "SELECT 'DISCRE' AS TIPO, SDCCV.COD_SERV_DISCRE AS CODIGO, SDCCV.SERIE_FACT, SDCCV.COD_CONDUCTOR, SDCCV.COD_VEHICULO_OLD, SDCCV.COD_VEHICULO_NEW, SDCCV.MOTIVO " +
                            "FROM SERV_DISCRE_CONDUCTOR_CAMBIO_VEHICULO SDCCV " +
                            "JOIN SERV_DISCRE SD ON (SDCCV.ID_COMPANY=SD.ID_COMPANY AND SDCCV.COD_SERV_DISCRE=SD.COD_SERV_DISCRE AND SDCCV.SERIE_FACT=SD.SERIE_FACT) " +
                            "WHERE SDCCV.ID_COMPANY = @ID_COMPANY AND SD.FECHA_SALIDA = @DIA " +
                            "UNION ALL " +
                            "SELECT 'REITERA' AS TIPO, SRCCV.COD_SERV_REITERACION AS CODIGO, '' AS SERIE_FACT, SRCCV.COD_CONDUCTOR, SRCCV.COD_VEHICULO_OLD, SRCCV.COD_VEHICULO_NEW, SRCCV.MOTIVO FROM SERV_REITERACION_CONDUCTOR_CAMBIO_VEHICULO SRCCV " +
                            "JOIN SERV_REITERACION SR ON (SRCCV.ID_COMPANY=SR.ID_COMPANY AND SRCCV.COD_SERV_REITERACION=SR.COD_SERV_REITERACION) " +
                            "WHERE SRCCV.ID_COMPANY = @ID_COMPANY AND SR.FECHA_SALIDA = @DIA option(recompile)";

            DataTable Temp = new DataTable();
            try
            {
                Temp = InterfaceSQL.EjecutarConsultaSQL(SQL, Param);
            }
            catch (Exception E)
            {

            }
            return Temp;
        }

        /// <summary>
        /// For each active ('A') driver of TIPO 'P', NUM_VEHICULOS_UTILIZADOS counts the distinct
        /// vehicles on services spanning the day. NUM_REPOSTAJES counts the distinct vehicles among
        /// those that the driver refuelled that day, so it cannot exceed the first count. Example:
        /// driving vehicles 3 and 5 and refuelling 5 and 7 gives 2 and 1. Drivers with no service
        /// that day still appear, with NUM_VEHICULOS_UTILIZADOS null and NUM_REPOSTAJES 0.
        /// </summary>
        public DataTable ObtenerRepostajesDeLosConductores(DateTime Dia, int CodConductor)
        {
            string SQL = "SELECT DISTINCT C.COD_CONDUCTOR, ( " +
                        " 	SELECT COUNT(DISTINCT COD_VEHICULO) AS NUM_REPOSTAJES " +
                        " 	FROM VEHICULO_REPOSTAJE VR " +
                        " 	WHERE VR.ID_COMPANY = @ID_COMPANY " +
                        " 	AND VR.COD_CONDUCTOR = C.COD_CONDUCTOR " +
                        " 	AND FECHA = @FECHA " +
                        " 	AND VR.COD_VEHICULO IN " +
                        " 	( " +
	                    "		 SELECT DISTINCT COD_VEHICULO " +
	                    "		 FROM V_SERV_UNIFICADA V " +
	                    "		 WHERE V.ID_COMPANY = @ID_COMPANY " +
	                    "		 AND (V.COD_CONDUCTOR_1 = C.COD_CONDUCTOR OR V.COD_CONDUCTOR_2 = C.COD_CONDUCTOR) " +
	                    "		 AND V.FECHA_SALIDA <= @FECHA " +
	                    "		 AND V.FECHA_LLEGADA >= @FECHA " +
                        " 	) " +
                        " ) AS NUM_REPOSTAJES, SUB.NUM_VEHICULOS_UTILIZADOS " +
                        "FROM CONDUCTOR C " +
                        "LEFT JOIN ( " +
                        "SELECT CON.COD_CONDUCTOR, COUNT(DISTINCT COD_VEHICULO) AS NUM_VEHICULOS_UTILIZADOS " +
                        "FROM V_SERV_UNIFICADA V " +
                        "JOIN CONDUCTOR CON ON (V.ID_COMPANY=CON.ID_COMPANY AND (V.COD_CONDUCTOR_1=CON.COD_CONDUCTOR OR V.COD_CONDUCTOR_2=CON.COD_CONDUCTOR)) " +
                        "WHERE CON.ID_COMPANY = @ID_COMPANY " +
                        "AND V.FECHA_SALIDA <= @FECHA " +
                        "AND V.FECHA_LLEGADA >= @FECHA " +
                        "AND CON.TIPO = 'P' " +
                        "AND CON.ESTADO = 'A' " +
                        "GROUP BY CON.COD_CONDUCTOR " +
                        ") AS SUB ON (C.COD_CONDUCTOR=SUB.COD_CONDUCTOR) " +
                        "WHERE C.ID_COMPANY=@ID_COMPANY " +
                        "AND C.TIPO = 'P' " +
                        "AND C.ESTADO = 'A' ";
            ListaParamsProc Param = new ListaParamsProc();
            Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Param.Add("FECHA", SqlDbType.Date, Dia);
            // A CodConductor of -1 or less lists every driver. Any other value restricts the
            // result to that driver, and its parameter is added only in that case.
            if (CodConductor > -1)
            {
                SQL += "AND C.COD_CONDUCTOR=@COD_CONDUCTOR ";
                Param.Add("COD_CONDUCTOR", SqlDbType.Int, CodConductor);
            }
            return InterfaceSQL.EjecutarConsultaSQL(SQL, Param);
        }
    }
}
