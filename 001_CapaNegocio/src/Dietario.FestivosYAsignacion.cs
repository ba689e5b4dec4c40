using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using RestSharp;
using Newtonsoft.Json;

namespace Capa_Negocio
{
    public partial class Dietario
    {
        /// <summary>
        /// Returns COD_SERV_DISCRE and SERIE_FACT of the services leaving on the given day that
        /// carry internal notes or annotations.
        /// </summary>
        public DataTable ObtenerServiciosConAnotacionesInternas(DateTime dia)
        {
            // The >= and <= on the same @DIA_DIETARIO restrict FECHA_SALIDA to that single value;
            // NOTAS_INTERNAS is cast to NVARCHAR(MAX) so LEN can measure it, and LEN of a NULL
            // column yields NULL, so services with no notes in either column don't match.
            string sSQL = "SELECT COD_SERV_DISCRE, SERIE_FACT FROM SERV_DISCRE WHERE ID_COMPANY=@ID_COMPANY AND FECHA_SALIDA >= @DIA_DIETARIO AND FECHA_SALIDA <= @DIA_DIETARIO AND (LEN(CAST(NOTAS_INTERNAS AS NVARCHAR(MAX))) > 0 OR LEN(ANOTACIONES)> 0)";
            ListaParamsProc oLista = new ListaParamsProc();
            oLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oLista.Add("DIA_DIETARIO", SqlDbType.Date, dia);

            // Any exception from the query is swallowed, leaving this empty table as the result,
            // so a failed query and a day with no matches look the same to the caller.
            DataTable dt = new DataTable();
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, oLista);
            }
            catch (Exception)
            { }

            return dt;
        }

        /// <summary>
        /// Lists reiterated services leaving on the day whose route has an alteration period
        /// covering it (FECHA_INI &lt;= day &lt;= FECHA_FIN), with the route and alteration
        /// descriptions.
        /// </summary>
        public DataTable ObtenerServiciosConAlteraciones(DateTime dia)
        {
            // A route with several alterations covering the day yields one row per alteration, so
            // the same COD_SERV_REITERACION can appear more than once; every join also matches
            // ID_COMPANY.
            string sSQL = "SELECT RE.COD_SERV_REITERACION, RE.COD_SERV_RUTA, RU.DESCRIPCION AS DESC_RUTA, SRA.FECHA_INI, SRA.FECHA_FIN, SRA.DESCRIPCION AS DESC_ALTERACION FROM SERV_REITERACION RE JOIN SERV_RUTA RU ON (RE.ID_COMPANY=RU.ID_COMPANY AND RE.COD_SERV_RUTA=RU.COD_SERV_RUTA) JOIN SERV_RUTA_ALTERACIONES SRA ON (RE.ID_COMPANY=SRA.ID_COMPANY AND RE.COD_SERV_RUTA=SRA.COD_SERV_RUTA) WHERE RE.ID_COMPANY = @ID_COMPANY AND RE.FECHA_SALIDA = @DIA_DIETARIO AND SRA.FECHA_INI <= @DIA_DIETARIO AND SRA.FECHA_FIN >= @DIA_DIETARIO";
            ListaParamsProc oLista = new ListaParamsProc();
            oLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oLista.Add("DIA_DIETARIO", SqlDbType.Date, dia);

            // As in ObtenerServiciosConAnotacionesInternas, an error returns this empty table.
            DataTable dt = new DataTable();
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, oLista);
            }
            catch (Exception)
            { }

            return dt;
        }

        /// <summary>
        /// Checks in memory whether Dia is marked 'F' for one route or client, using a table from
        /// ObtenerDiasFestivos: column 0 holds the code and column 1 the month string, one
        /// character per day of the month. Only Dia.Day is used here, so the table must have been
        /// loaded for Dia's month and year.
        /// </summary>
        public bool EsDiaFestivo(DataTable dt, string Tipo, int Codigo, DateTime Dia)
        {
            if (dt.Rows.Count == 0)
                return false;
            else
            {
                DataRow[] dr = new DataRow[0];
                // RUTA and CALENDARIO_GLOBAL tables both expose COD_SERV_RUTA as their key column,
                // so they share one filter; any other Tipo leaves dr empty and the method returns
                // false.
                if (Tipo == "RUTA" || Tipo=="CALENDARIO_GLOBAL")
                    dr = dt.Select("COD_SERV_RUTA = " + Codigo.ToString());
                else if (Tipo == "CLIENTE")
                    dr = dt.Select("COD_CLIENTE = " + Codigo.ToString());

                if (dr.Length == 0)
                    return false;
                else
                {
                    // Only the first matching row is read. Example: Dia on the 5th gives
                    // Substring(4, 1), the fifth character; if that character is 'F' the result is
                    // true, for any other character false.
                    string s = dr[0][1].ToString().Trim();
                    string o=s.Substring(Dia.Day - 1, 1);
                    if (o == "F")
                        return true;
                    else
                        return false;
                }
            }
        }

        /// <summary>
        /// Same layout and lookup as EsDiaFestivo, but keyed only by COD_SERV_RUTA and testing for
        /// 'O' instead of 'F'; an empty table or an unknown route gives false.
        /// </summary>
        public bool EsDiaObligado(DataTable dt, int Codigo, DateTime Dia)
        {
            if (dt.Rows.Count == 0)
                return false;
            else
            {
                DataRow[] dr = new DataRow[0];
                dr = dt.Select("COD_SERV_RUTA = " + Codigo.ToString());

                if (dr.Length == 0)
                    return false;
                else
                {
                    string s = dr[0][1].ToString().Trim();
                    string o = s.Substring(Dia.Day - 1, 1);
                    if (o == "O")
                        return true;
                    else
                        return false;
                }
            }
        }

        /// <summary>
        /// Driver version of EsDiaFestivo, reading a table from ObtenerDiasFestivosConductor;
        /// unlike the other checks it also accepts a null table and returns false for it.
        /// </summary>
        public bool EsDiaFestivoConductor(DataTable dt, DateTime Dia, int CodConductor)
        {
            if (dt == null || dt.Rows.Count == 0)
                return false;
            else
            {
                DataRow[] dr = dt.Select("COD_CONDUCTOR='" + CodConductor.ToString() + "'");
                if (dr.Length == 0)
                    return false;
                else
                {
                    // Dia.Day - 1 indexes the month string of the first matching driver row, e.g.
                    // the 20th reads index 19.
                    string s = dr[0][1].ToString().Trim();
                    string o = s.Substring(Dia.Day - 1, 1);
                    if (o == "F")
                        return true;
                    else
                        return false;
                }
            }
        }

        /// <summary>
        /// Returns true when the table from ObtenerDiasAnulados has any row for the route; the date
        /// is not checked here because that loader already filtered by FECHA.
        /// </summary>
        public bool EsDiaAnulado(int CodServRuta, DataTable dt)
        {
            if (dt.Rows.Count == 0)
                return false;
            else
            {
                DataRow[] dr = dt.Select("COD_SERV_RUTA = " + CodServRuta.ToString());
                if (dr.Length == 0)
                    return false;
                else
                    return true;
            }
        }

        /// <summary>
        /// Keeps only the comma-separated parts that parse as integers and rejoins them with
        /// commas, so only integer text reaches the IN lists built by the loaders. Example: "12,
        /// 007,abc,,-3" gives "12,7,-3", because ToString re-renders each parsed value and drops
        /// leading zeros. Null or empty input returns an empty string.
        /// </summary>
        private static string SanearCodigos(string Codigos)
        {
            if (string.IsNullOrEmpty(Codigos))
                return string.Empty;

            List<string> lista = new List<string>();
            foreach (string parte in Codigos.Split(','))
            {
                int valor;
                if (int.TryParse(parte.Trim(), out valor))
                    lista.Add(valor.ToString());
            }
            return string.Join(",", lista);
        }

        /// <summary>
        /// Loads the cancelled-day rows of the listed routes for one date, for use with
        /// EsDiaAnulado. Codigos passes through SanearCodigos before being spliced into the IN
        /// list, while the company and the date go in as parameters; an error returns an empty
        /// table.
        /// </summary>
        public DataTable ObtenerDiasAnulados(DateTime Dia, string Codigos)
        {
            string sSQL = "SELECT * FROM SERV_RUTA_DIA_ANULADO WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_RUTA IN ( " + SanearCodigos(Codigos) + " ) AND FECHA=@FECHA;";
            DataTable dt = new DataTable();
            ListaParamsProc oLista = new ListaParamsProc();
            try
            {
                oLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                oLista.Add("FECHA", SqlDbType.DateTime, Dia);

                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, oLista); ;
            }
            catch (Exception)
            { }

            return dt;
        }

        /// <summary>
        /// Loads one month of the festive calendar for many codes at once: Dia.Month picks the
        /// column (March reads MES3) and Dia.Year the year, both written into the SQL text, so the
        /// result only answers questions about that month. An empty Codigos string returns an empty
        /// table without querying.
        /// </summary>
        public DataTable ObtenerDiasFestivos(string Tabla, DateTime Dia, string Codigos)
        {
            if (Codigos.Length == 0)
                return new DataTable();

            string sSQL = "";
            ListaParamsProc oLista = new ListaParamsProc(); ;

            if (Tabla == "RUTA")
            {
                sSQL = "SELECT COD_SERV_RUTA, MES" + Dia.Month.ToString() + " FROM SERV_RUTA_FESTIVO " +
                    " WHERE ID_COMPANY=@ID_COMPANY AND ANY_CALENDARIO = '" + Dia.Year.ToString() + "' AND COD_SERV_RUTA IN ( " + SanearCodigos(Codigos) + " )";
            }
            else if (Tabla == "CALENDARIO_GLOBAL")
            {
                // Returns every company route whose COD_CALENDARIO is among the calendars used by
                // the listed routes, paired with that calendar's month column for Dia's year.
                // Because the WHERE filters on CE columns, only routes with a matching calendar
                // row come back, and routes outside Codigos that share a calendar are included
                // too; EsDiaFestivo looks rows up by route code, so the extra rows are simply not
                // consulted.
                sSQL = "SELECT RU.COD_SERV_RUTA, CE.MES" + Dia.Month.ToString() + " FROM SERV_RUTA RU LEFT JOIN CALENDARIO_EJERCICIO CE ON (RU.ID_COMPANY=CE.ID_COMPANY AND RU.COD_CALENDARIO=CE.COD_CALENDARIO) WHERE RU.ID_COMPANY = @ID_COMPANY AND CE.COD_CALENDARIO IN ( "+
                       "\tSELECT DISTINCT COD_CALENDARIO "+
                        "\tFROM SERV_RUTA " +
                        "\tWHERE ID_COMPANY = @ID_COMPANY "+
                        "\tAND COD_SERV_RUTA IN (" + SanearCodigos(Codigos) + ") "+
                        "\tAND COD_CALENDARIO IS NOT NULL ) AND CE.EJERCICIO = "+ Dia.Year.ToString();
            }
            else if (Tabla == "CLIENTE")
            {
                // Same shape as the route query but against CLIENTE_FESTIVO keyed by COD_CLIENTE,
                // matching the CLIENTE branch of EsDiaFestivo.
                sSQL = "SELECT COD_CLIENTE, MES" + Dia.Month.ToString() + " FROM CLIENTE_FESTIVO " +
                    " WHERE ID_COMPANY=@ID_COMPANY AND ANY_CALENDARIO = '" + Dia.Year.ToString() + "' AND COD_CLIENTE IN ( " + SanearCodigos(Codigos) + " )";
            }

            // Errors leave this empty table as the result, as in the other loaders.
            DataTable dt = new DataTable();
            try
            {
                oLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, oLista);
            }
            catch (Exception)
            { }
            return dt;
        }

        /// <summary>
        /// Loads the month column for every driver of the company in Dia's year, with no code
        /// filter, for EsDiaFestivoConductor.
        /// </summary>
        public DataTable ObtenerDiasFestivosConductor(DateTime Dia)
        {
            string sSQL = "";
            ListaParamsProc oLista = new ListaParamsProc();

            sSQL = "SELECT COD_CONDUCTOR, MES" + Dia.Month.ToString() + " FROM CONDUCTOR_FESTIVO " +
                    " WHERE ID_COMPANY=@ID_COMPANY AND ANY_CALENDARIO = '" + Dia.Year.ToString() + "'";

            DataTable dt = new DataTable();
            try
            {
                oLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, oLista);
            }
            catch (Exception)
            { }
            return dt;
        }

        /// <summary>
        /// Writes the vehicle and first driver onto one service and returns what EjecutarComandoSQL
        /// returns, or 0 if it throws. Tabla "DISCRE" targets SERV_DISCRE, keyed by code plus
        /// SERIE_FACT; any other value targets SERV_REITERACION, keyed by code alone, where
        /// SerieFact is not used.
        /// </summary>
        public int AsignarVehiculoYConductor(string Tabla, int CodServicio, int CodVehiculo, int CodConductor, string SerieFact, bool ModificarHoras = false,
            DateTime HoraPresenta = default(DateTime), DateTime HoraSalida = default(DateTime), DateTime HoraLlegada = default(DateTime), DateTime FechaLlegada = default(DateTime))
        {
            string sSQL = "";
            ListaParamsProc oLista = new ListaParamsProc();
            oLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oLista.Add("COD_SERVICIO", SqlDbType.Int, CodServicio);
            oLista.Add("COD_VEHICULO", SqlDbType.Int, CodVehiculo);
            oLista.Add("COD_CONDUCTOR", SqlDbType.Int, CodConductor);

            // The four time parameters are always added, as DBNull when ModificarHoras is false,
            // but the SET clause references them only when ModificarHoras is true, so otherwise
            // the stored times stay as they are.
            if (ModificarHoras)
            {
                oLista.Add("HORA_PRESENTACION", SqlDbType.DateTime, HoraPresenta);
                oLista.Add("HORA_SALIDA", SqlDbType.DateTime, HoraSalida);
                oLista.Add("HORA_LLEGADA", SqlDbType.DateTime, HoraLlegada);
                oLista.Add("FECHA_LLEGADA", SqlDbType.Date, FechaLlegada);
            }
            else
            {
                oLista.Add("HORA_PRESENTACION", SqlDbType.DateTime, DBNull.Value);
                oLista.Add("HORA_SALIDA", SqlDbType.DateTime, DBNull.Value);
                oLista.Add("HORA_LLEGADA", SqlDbType.DateTime, DBNull.Value);
                oLista.Add("FECHA_LLEGADA", SqlDbType.Date, DBNull.Value);
            }

            if (Tabla == "DISCRE")
            {
                sSQL = "UPDATE SERV_DISCRE SET COD_VEHICULO=@COD_VEHICULO, COD_CONDUCTOR_1=@COD_CONDUCTOR ";
                if (ModificarHoras)
                    sSQL += " ,HORA_PRESENTACION=@HORA_PRESENTACION, HORA_SALIDA=@HORA_SALIDA, HORA_LLEGADA=@HORA_LLEGADA, FECHA_LLEGADA=@FECHA_LLEGADA ";
                sSQL += " WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_DISCRE = @COD_SERVICIO AND SERIE_FACT = @SERIE_FACT";
                oLista.Add("SERIE_FACT", SqlDbType.VarChar, SerieFact);
            }
            else
            {
                // SERV_REITERACION names the driver column COD_CONDUCTOR and the presentation time
                // HORA_PRESENTA, while SERV_DISCRE uses COD_CONDUCTOR_1 and HORA_PRESENTACION; the
                // parameter name stays @HORA_PRESENTACION for both.
                sSQL = "UPDATE SERV_REITERACION SET COD_VEHICULO=@COD_VEHICULO, COD_CONDUCTOR=@COD_CONDUCTOR ";

                if (ModificarHoras)
                    sSQL += " ,HORA_PRESENTA=@HORA_PRESENTACION, HORA_SALIDA=@HORA_SALIDA, HORA_LLEGADA=@HORA_LLEGADA, FECHA_LLEGADA=@FECHA_LLEGADA ";
                sSQL += " WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_REITERACION = @COD_SERVICIO";
            }

            int resultado = 0;
            try
            {
                resultado = InterfaceSQL.EjecutarComandoSQL(sSQL, oLista);
            }
            catch (Exception)
            { }
            return resultado;
        }

        /// <summary>
        /// Clears the vehicle and the first driver of one service, with the same DISCRE-or-other
        /// table choice as AsignarVehiculoYConductor. COD_CONDUCTOR_2 on SERV_DISCRE is left as it
        /// is; BorrarVehiculoYConductor clears that one too. Returns 0 on error.
        /// </summary>
        public int DesasignarVehiculoYConductor(string Tabla, int CodServicio, string SerieFact)
        {
            string sSQL = string.Empty;
            ListaParamsProc oLista = new ListaParamsProc();
            oLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oLista.Add("COD_SERVICIO", SqlDbType.Int, CodServicio);

            if (Tabla == "DISCRE")
            {
                sSQL = "UPDATE SERV_DISCRE SET COD_VEHICULO = NULL, COD_CONDUCTOR_1 = NULL WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_DISCRE = @COD_SERVICIO AND SERIE_FACT = @SERIE_FACT;";
                oLista.Add("SERIE_FACT", SqlDbType.VarChar, SerieFact);
            }
            else
            {
                sSQL = "UPDATE SERV_REITERACION SET COD_VEHICULO = NULL, COD_CONDUCTOR = NULL WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_REITERACION = @COD_SERVICIO";
            }

            int resultado = 0;
            try
            {
                resultado = InterfaceSQL.EjecutarComandoSQL(sSQL, oLista);
            }
            catch (Exception)
            { }
            return resultado;
        }

        /// <summary>
        /// Sets the vehicle and the second driver (COD_CONDUCTOR_2) on a SERV_DISCRE service when
        /// Tabla is "DISCRE". All time parameters are bound with the values passed, but they are
        /// written only when ModificarHoras is true.
        /// </summary>
        public int AsignarVehiculoYConductor2(string Tabla, int CodServicio, int CodVehiculo, int CodConductor, string SerieFact, bool ModificarHoras,
            DateTime HoraPresenta, DateTime HoraSalida, DateTime HoraLlegada, DateTime FechaLlegada)
        {
            string sSQL = "";
            ListaParamsProc oLista = new ListaParamsProc();
            oLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oLista.Add("COD_SERVICIO", SqlDbType.Int, CodServicio);
            oLista.Add("COD_VEHICULO", SqlDbType.Int, CodVehiculo);
            oLista.Add("COD_CONDUCTOR_2", SqlDbType.Int, CodConductor);
            oLista.Add("HORA_PRESENTACION", SqlDbType.DateTime, HoraPresenta);
            oLista.Add("HORA_SALIDA", SqlDbType.DateTime, HoraSalida);
            oLista.Add("HORA_LLEGADA", SqlDbType.DateTime, HoraLlegada);
            oLista.Add("FECHA_LLEGADA", SqlDbType.Date, FechaLlegada);
            oLista.Add("SERIE_FACT", SqlDbType.VarChar, SerieFact);

            if (Tabla == "DISCRE")
            {
                sSQL = "UPDATE SERV_DISCRE SET COD_VEHICULO=@COD_VEHICULO, COD_CONDUCTOR_2=@COD_CONDUCTOR_2 ";
                if (ModificarHoras)
                    sSQL += " ,HORA_PRESENTACION=@HORA_PRESENTACION, HORA_SALIDA=@HORA_SALIDA, HORA_LLEGADA=@HORA_LLEGADA, FECHA_LLEGADA=@FECHA_LLEGADA ";
                sSQL += " WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_DISCRE = @COD_SERVICIO AND SERIE_FACT = @SERIE_FACT";
            }

            int resultado = 0;
            try
            {
                resultado = InterfaceSQL.EjecutarComandoSQL(sSQL, oLista);
            }
            catch (Exception)
            { }
            return resultado;
        }

        /// <summary>
        /// Clears the vehicle and every driver of one service: both COD_CONDUCTOR_1 and
        /// COD_CONDUCTOR_2 on SERV_DISCRE, or COD_CONDUCTOR on SERV_REITERACION. With
        /// ModificarHoras the given times are written in the same UPDATE; otherwise the times are
        /// kept. Returns 0 on error.
        /// </summary>
        public int BorrarVehiculoYConductor(string Tabla, int CodServicio, string SerieFact, bool ModificarHoras,
            DateTime HoraPresenta, DateTime HoraSalida, DateTime HoraLlegada, DateTime FechaLlegada)
        {
            string sSQL = "";
            ListaParamsProc oLista = new ListaParamsProc();
            oLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oLista.Add("COD_SERVICIO", SqlDbType.Int, CodServicio);
            if (ModificarHoras)
            {
                oLista.Add("HORA_PRESENTACION", SqlDbType.DateTime, HoraPresenta);
                oLista.Add("HORA_SALIDA", SqlDbType.DateTime, HoraSalida);
                oLista.Add("HORA_LLEGADA", SqlDbType.DateTime, HoraLlegada);
                oLista.Add("FECHA_LLEGADA", SqlDbType.Date, FechaLlegada);
            }
            else
            {
                oLista.Add("HORA_PRESENTACION", SqlDbType.DateTime, DBNull.Value);
                oLista.Add("HORA_SALIDA", SqlDbType.DateTime, DBNull.Value);
                oLista.Add("HORA_LLEGADA", SqlDbType.DateTime, DBNull.Value);
                oLista.Add("FECHA_LLEGADA", SqlDbType.Date, DBNull.Value);
            }

            if (Tabla == "DISCRE")
            {
                sSQL = "UPDATE SERV_DISCRE SET COD_VEHICULO=NULL, COD_CONDUCTOR_1=NULL, COD_CONDUCTOR_2=NULL ";
                if (ModificarHoras)
                    sSQL += " ,HORA_PRESENTACION=@HORA_PRESENTACION, HORA_SALIDA=@HORA_SALIDA, HORA_LLEGADA=@HORA_LLEGADA, FECHA_LLEGADA=@FECHA_LLEGADA ";

                sSQL += " WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_DISCRE=@COD_SERVICIO AND SERIE_FACT=@SERIE_FACT;";
                oLista.Add("SERIE_FACT", SqlDbType.VarChar, SerieFact);
            }
            else
            {
                sSQL = "UPDATE SERV_REITERACION SET COD_VEHICULO=NULL, COD_CONDUCTOR=NULL ";

                if (ModificarHoras)
                    sSQL += " ,HORA_PRESENTA=@HORA_PRESENTACION, HORA_SALIDA=@HORA_SALIDA, HORA_LLEGADA=@HORA_LLEGADA, FECHA_LLEGADA=@FECHA_LLEGADA ";

                sSQL += " WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_REITERACION=@COD_SERVICIO;";
            }

            int resultado = 0;
            try
            {
                resultado = InterfaceSQL.EjecutarComandoSQL(sSQL, oLista);
            }
            catch (Exception)
            { }
            return resultado;
        }

        /// <summary>
        /// Clears only COD_CONDUCTOR_2 on a SERV_DISCRE service, leaving the vehicle and first
        /// driver in place, and optionally rewrites the times in the same UPDATE; returns 0 on
        /// error.
        /// </summary>
        public int BorrarConductor2(string Tabla, int CodServicio, string SerieFact, bool ModificarHoras,
            DateTime HoraPresenta, DateTime HoraSalida, DateTime HoraLlegada, DateTime FechaLlegada)
        {
            string sSQL = "";
            ListaParamsProc oLista = new ListaParamsProc(); ;
            oLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oLista.Add("COD_SERVICIO", SqlDbType.Int, CodServicio);
            oLista.Add("HORA_PRESENTACION", SqlDbType.DateTime, HoraPresenta);
            oLista.Add("HORA_SALIDA", SqlDbType.DateTime, HoraSalida);
            oLista.Add("HORA_LLEGADA", SqlDbType.DateTime, HoraLlegada);
            oLista.Add("FECHA_LLEGADA", SqlDbType.Date, FechaLlegada);

            if (Tabla == "DISCRE")
            {
                sSQL = "UPDATE SERV_DISCRE SET COD_CONDUCTOR_2=NULL ";
                if (ModificarHoras)
                    sSQL += " ,HORA_PRESENTACION=@HORA_PRESENTACION, HORA_SALIDA=@HORA_SALIDA, HORA_LLEGADA=@HORA_LLEGADA, FECHA_LLEGADA=@FECHA_LLEGADA ";
                sSQL += " WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_DISCRE=@COD_SERVICIO AND SERIE_FACT=@SERIE_FACT;";
                oLista.Add("SERIE_FACT", SqlDbType.VarChar, SerieFact);
            }

            int resultado = 0;
            try
            {
                resultado = InterfaceSQL.EjecutarComandoSQL(sSQL, oLista);
            }
            catch (Exception)
            { }
            return resultado;



        }

        public bool ProcedureCrearServReiteracion(string Dia, string sCodigosRutas)
        {
            if (Globals.LicenciaCaducada)
            {
                return false;
            }
            else
            {
                List<SqlParameter> oLista = new List<SqlParameter>();
                SqlParameter param = new SqlParameter("@DIA_DIETARIO", SqlDbType.Date);
                // The day arrives as a string and is bound to a Date parameter, so its text has to
                // be a date that SqlClient can convert.
                param.Value = Dia;

                SqlParameter paramCompany = new SqlParameter("@ID_COMPANY", SqlDbType.Int);
                paramCompany.Value = Globals.ID_COMPANY;

                SqlParameter param2 = new SqlParameter("@STRING", SqlDbType.VarChar);
                param2.Value = sCodigosRutas;

                SqlParameter param3 = new SqlParameter("@RETORNO", SqlDbType.Bit);
                param3.Direction = ParameterDirection.Output;
                oLista.Add(param);
                oLista.Add(paramCompany);
                oLista.Add(param2);
                // The result is read from the last element of the list that LlamarStoredProcedure
                // returns, so the output parameter @RETORNO has to stay the last one added.
                oLista.Add(param3);

                oLista = InterfaceSQL.LlamarStoredProcedure("STORED_DIETARIO_SERV_REITERACION", oLista, Globals.sqlConn);
                if ((bool)oLista[oLista.Count - 1].Value)
                    return true;
                else
                    return false;
            }
        }

        public bool ProcedureUpdateMasivoVisionGlobal(string identificadores, SqlTransaction trans)
        {
            List<SqlParameter> oLista = new List<SqlParameter>();

            SqlParameter paramCompany = new SqlParameter("@ID_COMPANY", SqlDbType.Int);
            paramCompany.Value = Globals.ID_COMPANY;

            SqlParameter param2 = new SqlParameter("@STRING", SqlDbType.NVarChar);
            param2.Value = identificadores;

            SqlParameter param3 = new SqlParameter("@RETORNO", SqlDbType.Int);
            param3.Direction = ParameterDirection.Output;
            oLista.Add(paramCompany);
            oLista.Add(param2);
            oLista.Add(param3);


            oLista = InterfaceSQL.LlamarStoredProcedure("STORED_UPDATE_MASIVO_DIETARIO_VISION_GLOBAL", oLista, Globals.sqlConn, trans);
            // Convert.ToInt32 reads the output parameter from the end of the list, so, as in
            // ProcedureCrearServReiteracion, @RETORNO must remain the last parameter.
            int i_resultado = Convert.ToInt32(oLista[oLista.Count - 1].Value);

            if (i_resultado == 0)
                return true;
            else
                return false;
        }

        public bool ProcedureAsignacionBloques(string identificadores, DateTime DiaDietario, SqlTransaction trans)
        {
            List<SqlParameter> oLista = new List<SqlParameter>();

            SqlParameter paramCompany = new SqlParameter("@ID_COMPANY", SqlDbType.Int);
            paramCompany.Value = Globals.ID_COMPANY;

            SqlParameter param2 = new SqlParameter("@STRING", SqlDbType.NVarChar);
            param2.Value = identificadores;

            SqlParameter param3 = new SqlParameter("@DIA_DIETARIO", SqlDbType.Date);
            param3.Value = DiaDietario;

            SqlParameter param4 = new SqlParameter("@RETORNO", SqlDbType.Int);
            param4.Direction = ParameterDirection.Output;

            oLista.Add(paramCompany);
            oLista.Add(param2);
            oLista.Add(param3);
            oLista.Add(param4);

            oLista = InterfaceSQL.LlamarStoredProcedure("STORED_DIETARIO_ASIGNACION_BLOQUES", oLista, Globals.sqlConn, trans);
            int i_resultado = Convert.ToInt32(oLista[oLista.Count - 1].Value);

            if (i_resultado == 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Returns the block assignments saved for the day together with plate and driver name. The
        /// inner JOINs drop any row whose vehicle or driver isn't found in VEHICULO or CONDUCTOR,
        /// and exceptions propagate.
        /// </summary>
        public DataTable ObtenerAsignacionBloques(DateTime DiaDietario)
        {
            string sSQL = "SELECT SRBD.COD_SERV_RUTA_BLOQUE, SRBD.COD_VEHICULO, SRBD.COD_CONDUCTOR, V.MATRICULA AS VEHICULO, C.NOMBRE AS CONDUCTOR, SRBD.DIA_DIETARIO " +
                "FROM SERV_RUTA_BLOQUE_DIETARIO SRBD " +
                "JOIN VEHICULO V ON(SRBD.ID_COMPANY = V.ID_COMPANY AND SRBD.COD_VEHICULO = V.COD_VEHICULO) " +
                "JOIN CONDUCTOR C ON(SRBD.ID_COMPANY= C.ID_COMPANY AND SRBD.COD_CONDUCTOR= C.COD_CONDUCTOR) " +
                "WHERE SRBD.ID_COMPANY = @ID_COMPANY AND SRBD.DIA_DIETARIO = @DIA_DIETARIO";

            ListaParamsProc oLista = new ListaParamsProc();
            oLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oLista.Add("DIA_DIETARIO", SqlDbType.Date, DiaDietario);

            return InterfaceSQL.EjecutarConsultaSQL(sSQL, oLista);
        }

        /// <summary>
        /// Deletes every block assignment of the company for that day and returns
        /// EjecutarComandoSQL's result; errors propagate to the caller.
        /// </summary>
        public int BorrarAsignacionBloques(DateTime DiaDietario)
        {
            string sSQL = "DELETE FROM SERV_RUTA_BLOQUE_DIETARIO WHERE ID_COMPANY = @ID_COMPANY AND DIA_DIETARIO = @DIA_DIETARIO";

            ListaParamsProc oLista = new ListaParamsProc();
            oLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oLista.Add("DIA_DIETARIO", SqlDbType.Date, DiaDietario);

            return InterfaceSQL.EjecutarComandoSQL(sSQL, oLista);
        }

        /// <summary>
        /// Whole-day overload: the null Tipo makes the four-argument version pass NULL filters to
        /// the function, and -1 is never bound.
        /// </summary>
        public DataTable ObtenerIncidencias(DateTime DiaDietario)
        {
            return ObtenerIncidencias(DiaDietario, null, -1, null);
        }

        /// <summary>
        /// Gets the day's incidences from FN_DIETARIO_COMPROBAR_INCIDENCIAS, either for the whole
        /// day (Tipo null) or for one service identified by Tipo, code and series. When the company
        /// config enables CHECK_DIAS_TRABAJADOS, it then appends one row for each driver with six
        /// consecutive worked days around the day.
        /// </summary>
        public DataTable ObtenerIncidencias(DateTime DiaDietario, string Tipo, int CodServ, string SerieFact)
        {
            ListaParamsProc oLista = new ListaParamsProc();
            oLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oLista.Add("DIA_DIETARIO", SqlDbType.Date, DiaDietario);

            DataTable dt = new DataTable();
            string sSQL= "";

            if (Tipo == null)
            {
                // OMITIR is added as a constant 0 column so that every row carries it, matching
                // the driver rows appended below, which also set it to 0.
                sSQL = "SELECT *, 0 AS OMITIR FROM FN_DIETARIO_COMPROBAR_INCIDENCIAS(@ID_COMPANY, @DIA_DIETARIO, NULL, NULL, NULL) ORDER BY TIPO_INCI, COD_VEHICULO";
            }
            else
            {
                sSQL = "SELECT *, 0 AS OMITIR FROM FN_DIETARIO_COMPROBAR_INCIDENCIAS(@ID_COMPANY, @DIA_DIETARIO, @TIPO, @CODIGO_SERVICIO, @SERIE_SERVICIO) ORDER BY TIPO_INCI, COD_VEHICULO";
                oLista.Add("@TIPO", SqlDbType.NVarChar, Tipo);
                oLista.Add("@CODIGO_SERVICIO", SqlDbType.Int, CodServ);
                oLista.Add("@SERIE_SERVICIO", SqlDbType.NVarChar, SerieFact);
            }
            
            try
            {                
                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, oLista);

                //Si es necesario, añadir las incidencias de días trabajados en el dietario.
                CompanyConfig oCompanyConfig = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY);
                if(oCompanyConfig.CHECK_DIAS_TRABAJADOS)
                {
                    // Desde..Hasta spans 13 days (-6 to +6), so any run of six within that window
                    // is found, even one that does not include DiaDietario: worked days -6 to -1
                    // raise the incidence just as days 0 to +5 do.
                    DateTime Desde = DiaDietario.AddDays(-6); //El máximo permitido son 6 días, es decir, si un conductor trabaja 6 días seguidos, se ha de incluir incidencia.
                    DateTime Hasta = DiaDietario.AddDays(6);
                    DataTable dtDiasTrabConductor = new ConsultaVServUnificada().ConductoresDiasTrabajadosMes(Desde, Hasta);
                    if (dtDiasTrabConductor.Rows.Count > 0)
                    {
                        //Crear una tabla temporal para cada conductor con la fecha con el indicador de si ha trabajado o no.
                        DataTable dtTemp = new DataTable();
                        dtTemp.Columns.Add("COD_CONDUCTOR", typeof(Int32));
                        dtTemp.Columns.Add("FECHA", typeof(DateTime));
                        dtTemp.Columns.Add("TRABAJADO", typeof(Boolean));

                        DataView view = new DataView(dtDiasTrabConductor);
                        // ToTable(true, ...) yields each driver once, since dtDiasTrabConductor
                        // can hold several rows for the same driver.
                        DataTable dtConductoresDistinct = view.ToTable(true, "COD_CONDUCTOR");
                        
                        string Codigos = string.Empty;
                        foreach (DataRow drConductor in dtConductoresDistinct.Rows)
                        {
                            int CodConductor = Convert.ToInt32(drConductor["COD_CONDUCTOR"]);

                            //Recorremos del Desde hasta Hasta para añadir las fechas.
                            for(DateTime Dia = Desde; Dia<=Hasta; Dia = Dia.AddDays(1))
                            {
                                // The filter compares FECHA with the day written as a 'yyyy-MM-dd'
                                // literal; finding any matching row marks that day as worked.
                                DataRow[] drBuscar = dtDiasTrabConductor.Select("COD_CONDUCTOR = " + CodConductor + " AND FECHA = '"+ Dia.ToString("yyyy-MM-dd") +"'");

                                // One dtTemp row is added per driver per day in ascending date
                                // order; the run count below depends on this, because
                                // DataTable.Select without a sort returns rows in the order they
                                // were added.
                                DataRow dr = dtTemp.NewRow();
                                dr["COD_CONDUCTOR"] = CodConductor;
                                dr["FECHA"] = Dia;
                                dr["TRABAJADO"] = (drBuscar.Length > 0); //Si ha encontrado filas, el dia ha sido trabajado.
                                dtTemp.Rows.Add(dr);
                            }

                            //Montamos un string con las códigos de conductores para que
                            //después obtener el nombre.
                            Codigos = Codigos + CodConductor + ",";
                        }

                        //Obtención de nombre de conductor
                        Dictionary<string, Object> diccionario = new Dictionary<string, Object>();
                        // Codigos collects codes with a trailing comma, e.g. "5,9,", which is
                        // trimmed to "5,9" before being passed as COD_CONDUCTOR_IN to fetch the
                        // names.
                        diccionario["COD_CONDUCTOR_IN"] = Codigos.TrimEnd(',');
                        DataTable dtConductores = new ConsultaConductor().ConsultaGrid(diccionario);

                        //Analizamos cada conductor para detectar los 6 días trabajados seguidos.
                        view = new DataView(dtTemp);
                        dtConductoresDistinct = view.ToTable(true, "COD_CONDUCTOR");
                        foreach (DataRow drConductor in dtConductoresDistinct.Rows)
                        {
                            int CodConductor = Convert.ToInt32(drConductor["COD_CONDUCTOR"]);
                            // Indexing [0] requires every driver in dtTemp to come back in
                            // dtConductores; otherwise it throws and the catch below rethrows.
                            string NomConductor = Convert.ToString(dtConductores.Select("COD_CONDUCTOR=" + CodConductor)[0]["NOMBRE"]);
                            DataRow[] dr = dtTemp.Select("COD_CONDUCTOR = " + CodConductor);

                            // DiasTrabajados counts the current run: a worked day increments it
                            // and a rest day resets it. Example: W W W R W W W W W W reaches 6
                            // only on the tenth day, because the rest on day four restarted the
                            // count.
                            int DiasTrabajados = 0;
                            for (int i = 0; i < dr.Length; i++)
                            {
                                if (Convert.ToBoolean(dr[i]["TRABAJADO"]))
                                    DiasTrabajados++;
                                else
                                    DiasTrabajados = 0;

                                if (DiasTrabajados == 6)
                                {
                                    //Añadir incidencia en la tabla
                                    DataRow drIncidencia = dt.NewRow();
                                    // The new row fills the driver-related columns and sets the
                                    // time columns to DBNull; these column names must exist in the
                                    // function's result or the assignment throws.
                                    drIncidencia["DESCRIPCION_SERVICIO"] = "{{DIAS_TRABAJADOS_CONDUCTOR}}";
                                    drIncidencia["COD_CONDUCTOR"] = CodConductor;
                                    drIncidencia["CONDUCTOR"] = NomConductor;
                                    drIncidencia["TIPO_INCI"] = "DIAS_TRABAJADOS_CONDUCTOR";
                                    drIncidencia["FECHA_INI"] = System.DBNull.Value;
                                    drIncidencia["HORA_INI"] = System.DBNull.Value;
                                    drIncidencia["FECHA_FIN"] = System.DBNull.Value;
                                    drIncidencia["HORA_FIN"] = System.DBNull.Value;
                                    drIncidencia["OMITIR"] = 0;

                                    // After the row is added the loop breaks, so each driver gets
                                    // at most one such incidence however long the run lasts.
                                    dt.Rows.Add(drIncidencia);

                                    //Omitir comprobacion de días de este conductor
                                    break;
                                }
                            }

                        }

                    }

                }
                
            }
            catch (Exception)
            {
                // Rethrowing keeps the original exception and stack trace, so unlike the lookup
                // helpers above, failures here reach the caller instead of yielding an empty
                // table.
                throw;
            }
            return dt;
        }


        /// <summary>
        /// Whole-day overload of ObtenerIncidenciasNew, forwarding a null Tipo, -1 as the code and
        /// a null series, as ObtenerIncidencias(DateTime) does.
        /// </summary>
        public DataTable ObtenerIncidenciasNew(DateTime DiaDietario)
        {
            return ObtenerIncidenciasNew(DiaDietario, null, -1, null);
        }
    }
}
