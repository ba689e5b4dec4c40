/*
 * Computes travelled distance from timestamped GPS points and reads service, closure and location
 * data for the company in Globals.ID_COMPANY. Distances use the haversine formula in
 * ObtenerDistanciaEntrePuntos, which ObtenerDistanciaRecorrido applies to each consecutive pair of
 * rows. PasoPorParada reads route, stop and repetition rows through the default connection and
 * passes them as table-valued parameters to a stored procedure on Globals.sqlConnGPS.
 * ObtenerLogPuntosDelDia reads one day of vehicle positions from that GPS connection, then fills
 * in plate numbers and user names with lookups through the default connection. Two of the service
 * queries return an empty table instead of throwing when the query fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    public class Geolocalizacion
    {
        #region " Obtener Distancia "

        /// <summary>
        /// Devuelve la distancia en kilómetros entre 2 puntos
        /// </summary>
        public double ObtenerDistanciaEntrePuntos(double long1, double lat1, double long2, double lat2)
        {
            // Math.Cos : Retorna el coseno del ángulo determinado. 
            // Math.Atan2 : Retorna el ángulo cuya tangente corresponde al cociente 
            // de dos valores specificados.
            // Math.Sqrt : Retorna la raiz cuadrada de un número específico.
            double R = 6387.268; // radio de la tierra en kilómetros
            // The latitude and longitude differences are converted from degrees to radians, as
            // Math.Sin and Math.Cos expect. The parameters take longitude before latitude for each
            // point.
            double Radif = (lat2 - lat1) * Math.PI / 180.0;
            double Radio = (long2 - long1) * Math.PI / 180.0;
            // A is the haversine of the central angle between the points, C turns it back into
            // that angle in radians, and D scales it by R. Example: two points on the same
            // meridian, 1 degree of latitude apart, give Radif ≈ 0.017453, A ≈ 7.615e-5, C ≈
            // 0.017453 and D ≈ 6387.268 × 0.017453 ≈ 111.48 km.
            double A = Math.Sin(Radif / 2.0) * Math.Sin(Radif / 2.0) + Math.Cos(lat1 * Math.PI / 180.0) * Math.Cos(lat2 * Math.PI / 180.0) * Math.Sin(Radio / 2.0) * Math.Sin(Radio / 2.0);
            double C = 2.0 * Math.Atan2(Math.Sqrt(A), Math.Sqrt(1.0 - A));
            double D = R * C;

            return D;
        }

        /// <summary>
        /// Devuelve la distancia en kilómetros que se ha recorrido de un trayecto
        /// </summary>
        public double ObtenerDistanciaRecorrido(DataTable DtPuntos)
        {
            // An empty table gives 0. A single row also gives 0, because its only index is skipped
            // as the last one.
            if (DtPuntos.Rows.Count == 0)
                return 0;

            double long1, lat1, long2, lat2;
            DateTime f_ini, f_fin;
            double retorno = 0;

            for (int i = 0; i < DtPuntos.Rows.Count; i++)
            {
                // Each index pairs row i with row i + 1, so the last row has no successor and is
                // skipped. Rows are used in the order they arrive, without sorting.
                if (i == DtPuntos.Rows.Count - 1)
                    continue;

                long1 = Convert.ToDouble(Convert.ToString(DtPuntos.Rows[i]["LONGITUD"]).Replace(".", ","));
                lat1 = Convert.ToDouble(Convert.ToString(DtPuntos.Rows[i]["LATITUD"]).Replace(".", ","));
                long2 = Convert.ToDouble(Convert.ToString(DtPuntos.Rows[i + 1]["LONGITUD"]).Replace(".", ","));
                lat2 = Convert.ToDouble(Convert.ToString(DtPuntos.Rows[i + 1]["LATITUD"]).Replace(".", ","));

                f_ini = Convert.ToDateTime(DtPuntos.Rows[i]["FECHA_HORA"]);
                f_fin = Convert.ToDateTime(DtPuntos.Rows[i + 1]["FECHA_HORA"]);

                double lDobble = ObtenerDistanciaEntrePuntos(long1, lat1, long2, lat2);
                // The test is on the signed time difference. Example: points at 10:00, 10:03 and
                // 10:20 add the first segment (3 minutes) and drop the second (17 minutes).
                if (f_fin.Subtract(f_ini).TotalMinutes < 5) // Si no hay más de 5 minutos de diferencia se contabiliza la diferencia de distancia
                    retorno += lDobble;
            }

            return retorno;
        }

        #endregion

        #region " Pasos por Paradas "

        /// <summary> 
        /// Obtiene los pasos por parada del servicio indicado en el rango de fechas indicado
        /// </summary>
        public DataTable PasoPorParada(int CodServRuta, DateTime Ini, DateTime Fin)
        {
            // One parameter list is shared by all four queries below. The structured parameters
            // are added only after the three tables they carry have been read.
            ListaParamsProc lstParams = new ListaParamsProc();
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("COD_SERV_RUTA", SqlDbType.Int, CodServRuta);
            lstParams.Add("FECHA_INI", SqlDbType.Date, Ini);
            lstParams.Add("FECHA_FIN", SqlDbType.Date, Fin);

            // The search radius comes from the company configuration, which is loaded on every
            // call.
            int RADIO_METROS = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY).RADIO_METROS;
            lstParams.Add("RADIO_METROS", SqlDbType.Int, RADIO_METROS);

            // CABECERA SERV_RUTA
            string sqlCab = "SELECT " +
                "COD_SERV_RUTA, " +
                "HORA_SALIDA, " +
                "HORA_LLEGADA " +
                "FROM " +
                "SERV_RUTA " +
                "WHERE " +
                "ID_COMPANY=@ID_COMPANY AND " +
                "COD_SERV_RUTA=@COD_SERV_RUTA";

            DataTable dtCab = InterfaceSQL.EjecutarConsultaSQL(sqlCab, lstParams);

            // CABECERA SERV_RUTA_PARADA
            string sqlParadas = "SELECT " +
                "COD_SERV_RUTA, " +
                "NUM_PARADA, " +
                "LUGAR_PARADA, " +
                "HORA_PARADA, " +
                "COOR_X, " +
                "COOR_Y " +
                "FROM " +
                "SERV_RUTA_PARADA " +
                "WHERE " +
                "ID_COMPANY=@ID_COMPANY AND " +
                "COD_SERV_RUTA=@COD_SERV_RUTA";

            DataTable dtParadas = InterfaceSQL.EjecutarConsultaSQL(sqlParadas, lstParams);

            // CABECERA SERV_REITERACION
            string sqlReit = "SELECT " +
                "COD_SERV_RUTA, " +
                "COD_VEHICULO, " +
                "FECHA_SALIDA " +
                "FROM " +
                "SERV_REITERACION " +
                "WHERE " +
                "ID_COMPANY=@ID_COMPANY AND " +
                "COD_SERV_RUTA=@COD_SERV_RUTA AND " +
                "FECHA_SALIDA >= @FECHA_INI AND " +
                "FECHA_SALIDA <= @FECHA_FIN";

            // Repetitions are the departures of the route whose FECHA_SALIDA lies between the two
            // dates. Both ends are inclusive, and because the parameters are of type Date, only
            // the date part of Ini and Fin is used.
            DataTable dtReit = InterfaceSQL.EjecutarConsultaSQL(sqlReit, lstParams);

            // PASOS POR PARADA

            lstParams.Add("DT_SERV_RUTA", SqlDbType.Structured, dtCab, "DBO.SERV_RUTA_TYPE");
            // The three tables read above are sent as table-valued parameters, each bound by name
            // to a user-defined table type, so their columns must match those types.
            lstParams.Add("DT_SERV_RUTA_PARADA", SqlDbType.Structured, dtParadas, "DBO.SERV_RUTA_PARADA_TYPE");
            lstParams.Add("DT_SERV_REITERACION", SqlDbType.Structured, dtReit, "DBO.SERV_REITERACION_TYPE");

            string sql = "EXEC STORED_PASO_POR_PARADA @ID_COMPANY, @COD_SERV_RUTA, @FECHA_INI, @FECHA_FIN, @RADIO_METROS, @DT_SERV_RUTA, @DT_SERV_RUTA_PARADA, @DT_SERV_REITERACION";

            // Unlike the three queries above, the procedure runs on Globals.sqlConnGPS, and its
            // result is returned as is.
            DataTable dtRet = InterfaceSQL.EjecutarConsultaSQL(sql, lstParams, null, Globals.sqlConnGPS, false);
            return dtRet;

        }

        #endregion


        #region SERVICIOS AUTOTRACK


        public DataTable ObtenerCierresServicios(DateTime Dia, int CodVehiculo)
        {
            // Lists the closed work periods of a vehicle that cover the given day, from both
            // discretionary services and route repetitions, each with its description and client
            // name. INI and FIN join the closure date with the hour and minute of the closure
            // time, so seconds are always 00. The parts are not zero-padded: hour 7 and minute 5
            // give "7:5:00" before the cast. option(recompile) makes the statement compile afresh
            // for each set of parameter values.
            string sql = "SELECT " +
                "CAST(CONCAT(SC.FECHA_INI,' ', DATEPART(HOUR, SC.HORA_SALIDA),':',DATEPART(MINUTE,SC.HORA_SALIDA),':00') AS DATETIME2) INI , " +
                "CAST(CONCAT(SC.FECHA_FIN,' ', DATEPART(HOUR, SC.HORA_LLEGADA),':',DATEPART(MINUTE,SC.HORA_LLEGADA),':00') AS DATETIME2) FIN , " +
                "S.DESCRIPCION , " +
                "C.NOMBRE AS NOMBRE_CLIENTE " +
                "FROM " +
                "SERV_DISCRE_CIERRE SC " +
                "JOIN SERV_DISCRE S ON (SC.ID_COMPANY = S.ID_COMPANY AND SC.COD_SERV_DISCRE=S.COD_SERV_DISCRE AND SC.SERIE_FACT=S.SERIE_FACT) " +
                "JOIN CLIENTE C ON (S.ID_COMPANY=C.ID_COMPANY AND S.COD_CLIENTE=C.COD_CLIENTE) " +
                "WHERE " +
                "SC.ID_COMPANY = @ID_COMPANY " +
                "AND S.COD_VEHICULO = @COD_VEHICULO " +
                "AND SC.FECHA_INI <= @FECHA " +
                "AND SC.FECHA_FIN >= @FECHA " +
                "UNION ALL " +
                "SELECT " +
                "CAST(CONCAT(SC.FECHA_INI,' ', DATEPART(HOUR, SC.HORA_SALIDA),':',DATEPART(MINUTE,SC.HORA_SALIDA),':00') AS DATETIME2) INI , " +
                "CAST(CONCAT(SC.FECHA_FIN,' ', DATEPART(HOUR, SC.HORA_LLEGADA),':',DATEPART(MINUTE,SC.HORA_LLEGADA),':00') AS DATETIME2) FIN , " +
                "SR.DESCRIPCION , " +
                "C.NOMBRE AS NOMBRE_CLIENTE " +
                "FROM " +
                "SERV_REITERACION_CIERRE SC " +
                "JOIN SERV_REITERACION S ON (SC.ID_COMPANY=S.ID_COMPANY AND SC.COD_SERV_REITERACION=S.COD_SERV_REITERACION) " +
                "JOIN SERV_RUTA SR ON (S.ID_COMPANY=SR.ID_COMPANY AND S.COD_SERV_RUTA=SR.COD_SERV_RUTA) " +
                "JOIN CLIENTE C ON (SR.ID_COMPANY=C.ID_COMPANY AND SR.COD_CLIENTE=C.COD_CLIENTE) " +
                "WHERE " +
                "SC.ID_COMPANY = @ID_COMPANY " +
                "AND S.COD_VEHICULO = @COD_VEHICULO " +
                "AND SC.FECHA_INI <= @FECHA " +
                "AND SC.FECHA_FIN >= @FECHA " +
                "ORDER BY " +
                "INI ASC option(recompile)";


            ListaParamsProc lstParams = new ListaParamsProc();
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("COD_VEHICULO", SqlDbType.Int, CodVehiculo);
            lstParams.Add("FECHA", SqlDbType.DateTime, Dia);

            // If the query fails, the exception is swallowed and this DataTable is returned, with
            // no columns and no rows.
            DataTable dt = new DataTable();
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sql, lstParams);
            }
            catch (Exception)
            {
            }
            return dt;
        }


        public DataTable ObtenerServiciosPorVehiculoYDia(int CodVehiculo, DateTime dia)
        {
            // Stays an empty table with no columns if the query below throws, since that exception
            // is swallowed.
            DataTable retorno = new DataTable();

            ListaParamsProc lstParams = new ListaParamsProc();
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("FECHA_SALIDA", SqlDbType.Date, dia);
            lstParams.Add("COD_VEHICULO", SqlDbType.Int, CodVehiculo);

            // Merges both service kinds into one shape. TABLA names the source ('DISCRE' or
            // 'REITERACION'), COD_SERV is that table's key, and CODIGO is the discretionary code
            // or the route code. Repetitions get constants ('A', empty strings or NULL) for
            // columns they lack, so the UNION ALL columns line up. A service is included when it
            // departs on or before the day and arrives on or after it. Discretionary services with
            // ESTADO 'A' are excluded, while those with a NULL ESTADO are kept. Times in style 108
            // ("hh:mm:ss") are cut to "hh:mm".
            string sql = "SELECT S.COD_SERV_DISCRE AS COD_SERV, S.COD_SERV_DISCRE AS CODIGO, 'DISCRE' AS TABLA, S.SERIE_FACT, CAST(V.COD_VEHICULO AS NVARCHAR(50)) AS COD_VEHICULO, CAST(CON.COD_CONDUCTOR AS NVARCHAR(50)) AS COD_CONDUCTOR, S.FECHA_SALIDA, SUBSTRING((CONVERT(VARCHAR,S.HORA_PRESENTACION,108)),0,6) AS HORA_PRESENTACION, SUBSTRING((CONVERT(VARCHAR,S.HORA_LLEGADA,108)),0,6) AS HORA_LLEGADA, S.FECHA_LLEGADA, C.COD_CLIENTE, C.NOMBRE AS NOMBRE_CLIENTE, S.DESCRIPCION, V.MATRICULA, CON.NOMBRE AS CONDUCTOR, CON.ALIAS AS CONDUCTOR_ALIAS, S.NUM_PLAZAS, S.MALETAS, C.COLOR AS COLOR_CLIENTE, ST.COLOR AS COLOR_SERVICIO, ST.DESCRIPCION AS TIPO_SERVICIO, S.REFERENCIA, S.NUM_VUELO, '' INCIDENCIA, S.LUGAR_SALIDA, S.LUGAR_LLEGADA, S.COD_EXPEDIENTE, CAST(S.AVISO_SERVICIO AS NVARCHAR(10)) AS AVISO_SERVICIO, VT.DESCRIPCION AS VEHICULO_TIPO, S.ANOTACIONES, S.SERVICIO_INTERNO, '' AS NOMBRE_ASISTENTE, S.RECIBIDO_CONDUCTOR, S.REFERENCIA, SDC.HORA_SALIDA AS CIERRE_SALIDA, SDC.HORA_LLEGADA AS CIERRE_LLEGADA FROM SERV_DISCRE S LEFT JOIN  CLIENTE C ON (S.ID_COMPANY=C.ID_COMPANY AND S.COD_CLIENTE=C.COD_CLIENTE) LEFT JOIN VEHICULO V ON (S.ID_COMPANY = V.ID_COMPANY AND S.COD_VEHICULO=V.COD_VEHICULO) LEFT JOIN CONDUCTOR CON ON (S.ID_COMPANY = CON.ID_COMPANY AND S.COD_CONDUCTOR_1=CON.COD_CONDUCTOR) LEFT JOIN SERVICIO_TIPO ST ON (S.ID_COMPANY = ST.ID_COMPANY AND S.COD_SERVICIO_TIPO = ST.COD_SERVICIO_TIPO) LEFT JOIN VEHICULO_TIPO VT ON (S.ID_COMPANY = VT.ID_COMPANY AND S.COD_VEHICULO_TIPO = VT.COD_VEHICULO_TIPO) LEFT JOIN SERV_DISCRE_CIERRE SDC ON (S.ID_COMPANY=SDC.ID_COMPANY AND S.COD_SERV_DISCRE=SDC.COD_SERV_DISCRE AND S.SERIE_FACT=SDC.SERIE_FACT) WHERE S.ID_COMPANY=@ID_COMPANY AND S.FECHA_SALIDA<= @FECHA_SALIDA AND S.FECHA_LLEGADA >= @FECHA_SALIDA  AND (S.ESTADO <> 'A' OR S.ESTADO IS NULL) AND S.COD_VEHICULO=@COD_VEHICULO UNION ALL SELECT S.COD_SERV_REITERACION AS COD_SERV, SR.COD_SERV_RUTA AS CODIGO, 'REITERACION' AS TABLA, 'A' AS SERIE_FACT, CAST(V.COD_VEHICULO AS NVARCHAR(50)) AS COD_VEHICULO, CAST(CON.COD_CONDUCTOR AS NVARCHAR(50)) AS COD_CONDUCTOR, S.FECHA_SALIDA, SUBSTRING((CONVERT(VARCHAR,S.HORA_PRESENTA,108)),0,6) AS HORA_PRESENTACION, SUBSTRING((CONVERT(VARCHAR,S.HORA_LLEGADA,108)),0,6) AS HORA_LLEGADA, S.FECHA_LLEGADA, C.COD_CLIENTE, C.NOMBRE AS NOMBRE_CLIENTE, SR.DESCRIPCION, V.MATRICULA, CON.NOMBRE AS CONDUCTOR, CON.ALIAS AS CONDUCTOR_ALIAS, S.NUM_PLAZAS, '' AS MALETAS, C.COLOR AS COLOR_CLIENTE, ST.COLOR AS COLOR_SERVICIO, ST.DESCRIPCION AS TIPO_SERVICIO, '' AS REFERENCIA, '' AS NUM_VUELO, '' INCIDENCIA, '' AS LUGAR_SALIDA, '' AS LUGAR_LLEGADA, NULL AS COD_EXPEDIENTE, '' AS AVISO_SERVICIO, VT.DESCRIPCION AS VEHICULO_TIPO, '' ANOTACIONES, '' AS SERVICIO_INTERNO, A.NOMBRE AS NOMBRE_ASISTENTE, S.RECIBIDO_CONDUCTOR, SR.REFERENCIA, SRC.HORA_SALIDA AS CIERRE_SALIDA, SRC.HORA_LLEGADA AS CIERRE_LLEGADA FROM SERV_REITERACION S LEFT JOIN VEHICULO V ON (S.ID_COMPANY=V.ID_COMPANY AND S.COD_VEHICULO=V.COD_VEHICULO)  LEFT JOIN CONDUCTOR CON ON (S.ID_COMPANY=CON.ID_COMPANY AND S.COD_CONDUCTOR=CON.COD_CONDUCTOR) LEFT JOIN SERV_RUTA SR ON (S.ID_COMPANY=SR.ID_COMPANY AND S.COD_SERV_RUTA=SR.COD_SERV_RUTA) LEFT JOIN SERV_RUTA_LINEA_REGULAR SRLR ON (SR.ID_COMPANY=SRLR.ID_COMPANY AND SR.COD_SERV_RUTA_LINEA_REGULAR=SRLR.COD_SERV_RUTA_LINEA_REGULAR) LEFT JOIN CLIENTE C ON (SR.ID_COMPANY=C.ID_COMPANY AND SR.COD_CLIENTE=C.COD_CLIENTE) LEFT JOIN SERVICIO_TIPO ST ON (SR.ID_COMPANY=ST.ID_COMPANY AND SR.COD_SERVICIO_TIPO = ST.COD_SERVICIO_TIPO) LEFT JOIN VEHICULO_TIPO VT ON (SR.ID_COMPANY=VT.ID_COMPANY AND SR.COD_VEHICULO_TIPO=VT.COD_VEHICULO_TIPO) LEFT JOIN ASISTENTE A ON (S.ID_COMPANY=A.ID_COMPANY AND S.COD_ASISTENTE=A.COD_ASISTENTE) LEFT JOIN SERV_REITERACION_CIERRE SRC ON (S.ID_COMPANY=SRC.ID_COMPANY AND S.COD_SERV_REITERACION=SRC.COD_SERV_REITERACION) WHERE S.ID_COMPANY=@ID_COMPANY  AND S.FECHA_SALIDA<= @FECHA_SALIDA AND S.FECHA_LLEGADA >= @FECHA_SALIDA AND S.COD_VEHICULO=@COD_VEHICULO ORDER BY CIERRE_SALIDA ASC option(recompile)";
            try
            {
                retorno = InterfaceSQL.EjecutarConsultaSQL(sql, lstParams);
            }
            catch (Exception)
            {
            }
           
            // Rows are ordered by closure departure time; services without a closure have NULL
            // there and sort first.
            return retorno;
        }



        /// <summary>
        /// Obtiene todos los registros de la tabla VEHICULO_LOCALIZACION de un día específico.
        /// </summary>
        /// <param name="Fecha">Fecha a consultar</param>
        /// <returns>DataTable con los registros de la tabla VEHICULO_LOCALIZACION</returns>
        public DataTable ObtenerLogPuntosDelDia(DateTime Fecha)
        {
            ListaParamsProc lstParams = new ListaParamsProc();
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("FECHA", SqlDbType.DateTime, Fecha);

            // Selects rows from @FECHA up to the start of the next day, so a Fecha at 08:00
            // returns only points from 08:00 to midnight. Rows are ordered newest first.
            // MATRICULA, COD_USUARIO and USUARIO_DESCRIPCION are placeholder columns that are
            // filled in below.
            string sql = "SELECT " +
                "COD_VEHICULO, '' AS MATRICULA, FECHA_HORA, LONGITUD, LATITUD, ORIGEN, USUARIO, NULL AS COD_USUARIO, '' AS USUARIO_DESCRIPCION, DISPOSITIVO " +
                "FROM " +
                "VEHICULO_LOCALIZACION " +
                "WHERE " +
                "ID_COMPANY = @ID_COMPANY AND " +
                "FECHA_HORA >= @FECHA AND " +
                "FECHA_HORA < DATEADD(DAY, 1, CAST(@FECHA AS DATE)) " +
                "ORDER BY " +
                "FECHA_HORA DESC";

            // The log comes from the GPS connection, while the plate and user lookups below use
            // the default connection with the same parameter list.
            DataTable dtCorrectora = InterfaceSQL.EjecutarConsultaSQL(sql, lstParams, null, Globals.sqlConnGPS, false);

            /// Buscar los usuarios
            System.Data.DataView view = new System.Data.DataView(dtCorrectora);
            // Distinct vehicle codes and distinct user values drive one lookup query each, instead
            // of one lookup per log row. The distinct user table keeps a null entry if any row
            // lacks a user.
            DataTable vehicles = view.ToTable(true, "COD_VEHICULO");
            DataTable users = view.ToTable(true, "USUARIO");
             
            // Obtener las matriculas
            if (vehicles.Rows.Count > 0)
            {
                List<int> ids = new List<int>();

                foreach (DataRow row in vehicles.Rows)
                    ids.Add(Convert.ToInt32(row["COD_VEHICULO"]));

                // Codes are converted to int first, so the IN list holds only digits and commas,
                // for example "4,9,15".
                string inIds = string.Join(",", ids);

                string sqlMat = "SELECT COD_VEHICULO, MATRICULA FROM VEHICULO WHERE ID_COMPANY = @ID_COMPANY AND COD_VEHICULO IN (" + inIds + ")";

                DataTable dtMat = InterfaceSQL.EjecutarConsultaSQL(sqlMat, lstParams);

                foreach (DataRow row in dtCorrectora.Rows)
                {
                    int idVH = Convert.ToInt32(row["COD_VEHICULO"]);
                    // A logged vehicle that no longer exists in VEHICULO for the company keeps
                    // an empty MATRICULA.
                    DataRow[] matRows = dtMat.Select("COD_VEHICULO = " + idVH.ToString());
                    if (matRows.Length > 0)
                        row["MATRICULA"] = matRows[0]["MATRICULA"];
                }
                // AcceptChanges marks the filled rows as unchanged, so the table reaches the
                // caller with no pending edits.
                dtCorrectora.AcceptChanges();
            }

            //Obtener los nombres de los usuarios
            if (users.Rows.Count > 0)
            {
                // Each distinct non-null user gets its own parameter (USUARIO_0, USUARIO_1, …) in
                // the shared list. inUsers collects only the parameter names, for example
                // "@USUARIO_0,@USUARIO_1", so user text never enters the SQL string.
                string inUsers = string.Empty;
                int numUsuario = 0;
                foreach (DataRow row in users.Rows)
                {
                    if (row["USUARIO"] != DBNull.Value)
                    {
                        string user = Convert.ToString(row["USUARIO"]);
                        string nombreParam = "USUARIO_" + numUsuario.ToString();
                        lstParams.Add(nombreParam, SqlDbType.NVarChar, user);
                        inUsers += "@" + nombreParam + ",";
                        numUsuario++;
                    }
                }
                inUsers = inUsers.TrimEnd(',');

                // When every log row has a null user there is nothing to look up, and the table is
                // returned with only the plates filled in.
                if (inUsers.Length == 0)
                    return dtCorrectora;

                // A user maps to an assistant or a driver through V_USUARIOS_OFICINA_VIRTUAL, with
                // TIPO choosing the branch. Both branches share the same IN list.
                sql = "SELECT V.USUARIO, A.COD_ASISTENTE AS CODIGO, A.NOMBRE FROM V_USUARIOS_OFICINA_VIRTUAL V JOIN ASISTENTE A ON (V.ID_COMPANY=A.ID_COMPANY AND V.CODIGO=A.COD_ASISTENTE) WHERE V.ID_COMPANY = @ID_COMPANY AND V.TIPO = 'ASISTENTE' AND V.USUARIO IN (" + inUsers + ") " +
                    "UNION ALL " +
                    "SELECT V.USUARIO, C.COD_CONDUCTOR AS CODIGO, C.NOMBRE FROM V_USUARIOS_OFICINA_VIRTUAL V JOIN CONDUCTOR C ON (V.ID_COMPANY=C.ID_COMPANY AND V.CODIGO=C.COD_CONDUCTOR) WHERE V.ID_COMPANY = @ID_COMPANY AND V.TIPO = 'CONDUCTOR' AND V.USUARIO IN (" + inUsers + ") option(recompile)";

                DataTable dtUsers = InterfaceSQL.EjecutarConsultaSQL(sql, lstParams);

                foreach (DataRow row in dtCorrectora.Rows)
                {
                    if (row["USUARIO"] != DBNull.Value)
                    {
                        string user = Convert.ToString(row["USUARIO"]);
                        if (user.Length > 0)
                        {
                            // Single quotes are doubled to suit the DataTable filter syntax. If a
                            // user matches rows in both branches, the first row returned wins.
                            DataRow[] dtUser = dtUsers.Select("USUARIO = '" + user.Replace("'", "''") + "'");
                            if (dtUser.Length > 0)
                            {
                                DataRow dtRow = dtUser[0];
                                row["USUARIO_DESCRIPCION"] = dtRow["NOMBRE"];
                                row["COD_USUARIO"] = dtRow["CODIGO"];
                            }
                            else
                            {
                                // A non-empty user with no match is labelled as non-existent.
                                // Empty user names keep the blank description from the query.
                                row["USUARIO_DESCRIPCION"] = "- Usuario no existente -";
                                row["COD_USUARIO"] = DBNull.Value;
                            }
                        }
                    }
                }
                // As with the plates, the filled user columns are committed so that no row is left
                // marked as modified.
                dtCorrectora.AcceptChanges();
            }

            return dtCorrectora;
        }

        #endregion

    }
}
