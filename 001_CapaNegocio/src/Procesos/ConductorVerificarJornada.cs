/*
 * Closes and verifies a driver's working day in the database for the company in
 * Globals.ID_COMPANY. CierreAutomaticoServicios copies the driver's discretionary and recurring
 * services for that date into their closure tables. VerificarJornada then marks the day's disc and
 * refuelling records as verified and sets BLOQUEADO on those closure rows. Both methods bind the
 * same three parameters (company, driver, date) and send each SQL statement through its own
 * InterfaceSQL.EjecutarComandoSQL call. A statement whose call throws keeps its result at -1,
 * which makes the method return false. Closure rows inserted after VerificarJornada has run stay
 * unlocked until it is called again.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace Capa_Negocio.Procesos
{
    public class ConductorVerificarJornada:ObjetoTransaccional
    {
        /// <summary>
        /// Discre and Reiteracion choose which of the two inserts run; with both false no statement
        /// is executed and the method returns true.
        /// </summary>
        public static bool CierreAutomaticoServicios(int CodConductor, DateTime FechaJornada, Boolean Discre, Boolean Reiteracion)
        {
            Boolean Rs = true;

                // One parameter list serves both inserts, and the company comes from
                // Globals.ID_COMPANY rather than from the caller.
                ListaParamsProc Params = new ListaParamsProc();
                Params.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
                Params.Add("COD_CONDUCTOR", System.Data.SqlDbType.Int, CodConductor);
                // Bound as SqlDbType.Date, so only the date part of FechaJornada is compared with
                // FECHA_SALIDA.
                Params.Add("FECHA_JORNADA", System.Data.SqlDbType.Date, FechaJornada);

            Int32 iResult = -1;
            if (Discre)
            {
                // Creates one closure row for each discretionary service leaving on that date with
                // this driver as COD_CONDUCTOR_1. Each row starts unlocked, with kilometres set to
                // 0 and coordinates and signature left null. The NOT IN subquery skips services
                // whose code already has a closure row for the same driver and date, so repeating
                // the call adds no second row for them.
                string SQL = "INSERT INTO SERV_DISCRE_CIERRE " +
                                "(ID_COMPANY, COD_SERV_DISCRE, SERIE_FACT, FECHA_INI, FECHA_FIN, " +
                                "HORA_PRESENTA, HORA_SALIDA, HORA_LLEGADA, KMS_INICIO, KMS_FIN, " +
                                "NUM_PLAZAS, COOR_X_INICIO, COOR_Y_INICIO, COOR_X_FIN, COOR_Y_FIN,  " +
                                "FIRMA_CLIENTE, FIRMA_NOMBRE, FIRMA_NIF, BLOQUEADO, KMS_TRACKING) " +
                                "SELECT @ID_COMPANY AS ID_COMPANY, SD.COD_SERV_DISCRE, SD.SERIE_FACT,  " +
                                "SD.FECHA_SALIDA, SD.FECHA_LLEGADA, SD.HORA_PRESENTACION, SD.HORA_SALIDA,  " +
                                "SD.HORA_LLEGADA, 0 AS KMS_INICIO, 0 AS KMS_FIN, SD.NUM_PLAZAS,  " +
                                "NULL AS COOR_X_INICIO, NULL AS COOR_Y_INICIO, NULL AS COOR_X_FIN,  " +
                                "NULL AS COOR_Y_FIN, NULL AS FIRMA_CLIENTE, NULL AS FIRMA_NOMBRE,  " +
                                "NULL AS FIRMA_NIF, 0 AS BLOQUEADO, NULL AS KMS_TRACKING " +
                                "FROM SERV_DISCRE SD  " +
                                "WHERE SD.ID_COMPANY = @ID_COMPANY  " +
                                "AND SD.FECHA_SALIDA = @FECHA_JORNADA  " +
                                "AND SD.COD_CONDUCTOR_1 = @COD_CONDUCTOR  " +
                                "AND SD.COD_SERV_DISCRE NOT IN  " +
                                "( " +
                                    "SELECT SDC.COD_SERV_DISCRE " +
                                    "FROM SERV_DISCRE_CIERRE SDC " +
                                    "JOIN SERV_DISCRE SD ON (SDC.ID_COMPANY=SD.ID_COMPANY AND SDC.COD_SERV_DISCRE=SD.COD_SERV_DISCRE AND SDC.SERIE_FACT=SD.SERIE_FACT) " +
                                    "WHERE SD.ID_COMPANY = @ID_COMPANY " +
                                    "AND SD.FECHA_SALIDA = @FECHA_JORNADA " +
                                    "AND SD.COD_CONDUCTOR_1 = @COD_CONDUCTOR " +
                                ")";

                // An exception is swallowed here and leaves iResult at -1, which the final check
                // reports as failure.
                try
                {
                    iResult = InterfaceSQL.EjecutarComandoSQL(SQL, Params);
                }
                catch (Exception ex)
                {
                }

            }
            Int32 Res_SR = -1;
            if (Reiteracion)
            {
               // Does the same closure for recurring services, but NUM_PLAZAS comes from the
               // joined SERV_RUTA row, so a recurring service without a matching route row gets no
               // closure row.
               string SQL_SR = "INSERT INTO SERV_REITERACION_CIERRE " +
                                   "(ID_COMPANY, COD_SERV_REITERACION, FECHA_INI, FECHA_FIN, HORA_PRESENTA, HORA_SALIDA, " +
                                   "HORA_LLEGADA, KMS_INICIO, KMS_FIN, NUM_PLAZAS, COOR_X_INICIO, COOR_Y_INICIO,  " +
                                   "COOR_X_FIN, COOR_Y_FIN, FIRMA_CLIENTE, FIRMA_NOMBRE, FIRMA_NIF, BLOQUEADO, KMS_TRACKING) " +
                                   "SELECT @ID_COMPANY AS ID_COMPANY, SR.COD_SERV_REITERACION, SR.FECHA_SALIDA,  " +
                                   "SR.FECHA_LLEGADA, SR.HORA_PRESENTA, SR.HORA_SALIDA, SR.HORA_LLEGADA,  " +
                                   "0 AS KMS_INICIO, 0 AS KMS_FIN, SRU.NUM_PLAZAS, NULL AS COOR_X_INICIO, NULL AS COOR_Y_INICIO,  " +
                                   "NULL AS COOR_X_FIN, NULL AS COOR_Y_FIN, NULL AS FIRMA_CLIENTE, NULL AS FIRMA_NOMBRE,  " +
                                   "NULL AS FIRMA_NIF, 0 AS BLOQUEADO, NULL AS KMS_TRACKING " +
                                   "FROM SERV_REITERACION SR " +
                                   "JOIN SERV_RUTA SRU ON (SR.ID_COMPANY=SRU.ID_COMPANY AND SR.COD_SERV_RUTA=SRU.COD_SERV_RUTA) " +
                                   "WHERE SR.ID_COMPANY = @ID_COMPANY  " +
                                   "AND SR.COD_CONDUCTOR = @COD_CONDUCTOR  " +
                                   "AND SR.FECHA_SALIDA = @FECHA_JORNADA  " +
                                   "AND SR.COD_SERV_REITERACION NOT IN  " +
                                   "( " +
                                       "SELECT SRC.COD_SERV_REITERACION " +
                                       "FROM SERV_REITERACION_CIERRE SRC  " +
                                       "JOIN SERV_REITERACION SR ON (SRC.ID_COMPANY=SR.ID_COMPANY AND SRC.COD_SERV_REITERACION=SR.COD_SERV_REITERACION) " +
                                       "WHERE SR.ID_COMPANY = @ID_COMPANY " +
                                       "AND SR.COD_CONDUCTOR = @COD_CONDUCTOR " +
                                       "AND SR.FECHA_SALIDA = @FECHA_JORNADA " +
                                   ")";

                try
                {
                    Res_SR = InterfaceSQL.EjecutarComandoSQL(SQL_SR, Params);
                }
                catch (Exception ex)
                {
                }
            }

            // A -1 counts only for a block that was requested. For example, with Discre true and
            // Reiteracion false, a failed discretionary insert gives false, while the untouched -1
            // in Res_SR is ignored.
            if ((Discre && iResult == -1) || (Reiteracion && Res_SR == -1))//Algo ha dkdo mal
                Rs = false;
            else
                Rs = true;

            return Rs;
        }

        /// <summary>
        /// Runs four updates in a fixed order, tries each one even if an earlier one threw, and
        /// returns false if any of them kept its initial -1.
        /// </summary>
        public static Boolean VerificarJornada(int CodConductor, DateTime FechaJornada)
        {
            Boolean Rs = true;

            ListaParamsProc Params = new ListaParamsProc();
            Params.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            Params.Add("COD_CONDUCTOR", System.Data.SqlDbType.Int, CodConductor);
            Params.Add("FECHA_JORNADA", System.Data.SqlDbType.Date, FechaJornada);

            Int32 iResult = -1;
            // Marks the driver's disc records for the date as verified with 'S'.
            string SQL = "UPDATE CONDUCTOR_DISCO SET VERIFICADO = 'S' "+
                         "WHERE ID_COMPANY = @ID_COMPANY "+
                         "AND COD_CONDUCTOR = @COD_CONDUCTOR "+
                         "AND FECHA = @FECHA_JORNADA";

            try
            {
                Int32 Resultado = InterfaceSQL.EjecutarComandoSQL(SQL, Params);
                iResult = Resultado;
            }
            catch (Exception ex)
            {
            }

            Int32 iResult2 = -1;
            // Sets the same verification flag on the driver's refuelling records for that date.
            string SQL2 = "UPDATE VEHICULO_REPOSTAJE SET VERIFICADO = 'S' "+
                          "WHERE ID_COMPANY = @ID_COMPANY "+
                          "AND COD_CONDUCTOR = @COD_CONDUCTOR "+
                          "AND FECHA = @FECHA_JORNADA";

            try
            {
                Int32 Resultado2 = InterfaceSQL.EjecutarComandoSQL(SQL2, Params);
                iResult2 = Resultado2;
            }
            catch (Exception ex)
            {
            }




            Int32 iResult3 = -1;
            // Locks the discretionary closure rows by joining back to SERV_DISCRE, matching the
            // driver on COD_CONDUCTOR_1 and the date on FECHA_SALIDA, just as the closing insert
            // selects them.
            string SQL3 = "UPDATE SDC SET BLOQUEADO = 1 "+
                           "FROM SERV_DISCRE_CIERRE SDC "+
                           "JOIN SERV_DISCRE SD ON (SDC.ID_COMPANY=SD.ID_COMPANY AND SDC.COD_SERV_DISCRE=SD.COD_SERV_DISCRE AND SDC.SERIE_FACT=SD.SERIE_FACT) "+
                           "WHERE SD.ID_COMPANY = @ID_COMPANY "+
                           "AND SD.COD_CONDUCTOR_1 = @COD_CONDUCTOR "+
                           "AND SD.FECHA_SALIDA = @FECHA_JORNADA";
            try
            {
                Int32 Resultado3 = InterfaceSQL.EjecutarComandoSQL(SQL3, Params);
                iResult3 = Resultado3;
            }
            catch (Exception ex)
            {
            }

            Int32 iResult4 = -1;
            // Locks the recurring closure rows, matched through SERV_REITERACION on driver and
            // departure date.
            string SQL4 = "UPDATE SRC SET BLOQUEADO = 1 "+
                          "FROM SERV_REITERACION_CIERRE SRC "+
                          "JOIN SERV_REITERACION SR ON (SRC.ID_COMPANY=SR.ID_COMPANY AND SRC.COD_SERV_REITERACION=SR.COD_SERV_REITERACION) "+
                          "WHERE SR.ID_COMPANY = @ID_COMPANY "+
                          "AND SR.COD_CONDUCTOR = @COD_CONDUCTOR "+
                          "AND SR.FECHA_SALIDA = @FECHA_JORNADA";
            try
            {
                Int32 Resultado4 = InterfaceSQL.EjecutarComandoSQL(SQL4, Params);
                iResult4 = Resultado4;
            }
            catch (Exception ex)
            {
            }


          
              

                if (iResult3 == -1 || iResult4 == -1 || iResult == -1 || iResult2 == -1)//Algo ha dkdo mal
                    Rs = false;
  

           return Rs;
        }
    }
}
