/*
 * Reads and updates the transport services of a day or a month. These are discretionary services
 * (SERV_DISCRE) and reiteration services (SERV_REITERACION, each linked to a route in SERV_RUTA).
 * Every query is scoped by Globals.ID_COMPANY and runs through InterfaceSQL, either as
 * parameterised SQL text or as a stored procedure call. ObtenerIncidenciasNew feeds
 * ObtenerCodigosServiciosConIncidencias, while DietarioConIncidencias calls the same incidence
 * procedure itself and then adds a check for drivers with a holiday. The two writing methods open
 * a transaction and always end it with a commit or rollback before returning, and the month
 * queries share one set of filter keys.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Newtonsoft.Json;

namespace Capa_Negocio
{
    public partial class Dietario
    {
        /// <summary>
        /// Runs STORED_OBTENER_INCIDENCIAS_DIETARIO for one day, passing five positional arguments.
        /// Each optional filter left at its default (null, or -1 for CodServ) is sent as DBNull. A
        /// call with only the date therefore asks the procedure for the whole day without type,
        /// service or series restriction.
        /// </summary>
        public DataTable ObtenerIncidenciasNew(DateTime DiaDietario, string Tipo = null, int CodServ = -1, string SerieFact = null)
        {
            var parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("DIA_DIETARIO", SqlDbType.Date, DiaDietario);
            if(Tipo == null) parametros.Add("TIPO", SqlDbType.NVarChar, DBNull.Value);
            else { 
                // The type text is rewritten before it is sent, so "REITERACION" reaches the
                // procedure as "REITERA". Any other value, such as "DISCRE", is passed unchanged.
                Tipo = Tipo.Replace("REITERACION", "REITERA");
                parametros.Add("TIPO", SqlDbType.NVarChar, Tipo);
            }
            
            if(CodServ == -1) parametros.Add("COD_SERV", SqlDbType.Int, DBNull.Value);
            else parametros.Add("COD_SERV", SqlDbType.Int, CodServ);

            if(SerieFact == null) parametros.Add("SERIE_FACT", SqlDbType.NVarChar, DBNull.Value);
            else parametros.Add("SERIE_FACT", SqlDbType.NVarChar, SerieFact);
            
            // The arguments are matched by position, so the order here must follow the procedure's
            // own parameter order.
            string Query = $"EXEC STORED_OBTENER_INCIDENCIAS_DIETARIO @ID_COMPANY, @DIA_DIETARIO, @TIPO, @COD_SERV, @SERIE_FACT";
            return InterfaceSQL.EjecutarConsultaSQL(Query, parametros);
        }

        /// <summary>
        /// Builds one key per incidence row of the day as "COD_SERV-SERIE_FACT-TABLA". For example,
        /// service 15, series "A" and table "DISCRE" give "15-A-DISCRE". A database NULL becomes
        /// empty text through DBNull.ToString, so a missing series gives "15--DISCRE". Duplicate
        /// rows produce duplicate keys, and the order follows the rows returned.
        /// </summary>
        public List<string> ObtenerCodigosServiciosConIncidencias(DateTime DiaDietario) 
        {
            var CodigosServiciosConIncidencias = new List<string>();
            // No filters are passed, so every incidence of the day is returned whatever its type
            // or service.
            var IncidenciasdCOD_SERV = ObtenerIncidenciasNew(DiaDietario); 
          
            // An empty result returns the empty list without entering the loop.
            if (IncidenciasdCOD_SERV.Rows.Count == 0) 
                return CodigosServiciosConIncidencias;
            
            for (int i = 0; i < IncidenciasdCOD_SERV.Rows.Count; i++)
            {
                var CodigoServicioIncidencia =  $"{IncidenciasdCOD_SERV.Rows[i]["COD_SERV"].ToString()}-" +
                                                $"{IncidenciasdCOD_SERV.Rows[i]["SERIE_FACT"].ToString()}-" +
                                                $"{IncidenciasdCOD_SERV.Rows[i]["TABLA"].ToString()}";

                CodigosServiciosConIncidencias.Add(CodigoServicioIncidencia);
            }

            return CodigosServiciosConIncidencias;
        }
        
        /// <summary>
        /// This overload is the one chosen when only a date is given, because C# prefers the
        /// candidate that needs no omitted optional arguments. It forwards the same defaults that
        /// the full overload would use.
        /// </summary>
        public bool DietarioConIncidencias(DateTime DiaDietario)
        {
            return DietarioConIncidencias(DiaDietario, null, -1, null);
        }
        
        /// <summary>
        /// Returns true when the day, or the given service, has incidences, or when the service's
        /// driver has a holiday that day. The incidence procedure is called first and its elapsed
        /// time is measured. If that call takes too long, a recompile procedure is run. Then the
        /// holiday list is checked for the driver of a reiteration or discretionary service. The
        /// whole check is skipped, returning false, when Globals.MostrarPopupIncidencias is off.
        /// </summary>
        public bool DietarioConIncidencias(DateTime DiaDietario, string Tipo = null, int CodServ = -1, string SerieFact = null)
        {
            
            if(!Globals.MostrarPopupIncidencias)
                return false;

            bool DietarioConIncidencias = false;

            //COMPROBAMOS INCIDENCIAS
            string Query = "";
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("DIA_DIETARIO", SqlDbType.Date, DiaDietario);
            DataTable IncidenciasdCOD_SERV = new DataTable();

            // Without a type, the three filters are written as NULL literals in the SQL text, so
            // only the two date and company parameters are bound. With a type, all five are bound.
            // In that case a -1 CodServ or a null SerieFact still becomes DBNull.
            if (Tipo == null)
            {
                Query = "EXEC STORED_OBTENER_INCIDENCIAS_DIETARIO @ID_COMPANY,@DIA_DIETARIO,NULL,NULL,NULL";
            }
            else
            {
                Query = "EXEC STORED_OBTENER_INCIDENCIAS_DIETARIO" +
                        " @ID_COMPANY,@DIA_DIETARIO,@TIPO," +
                        "@CODIGO_SERVICIO,@SERIE_SERVICIO";
                
                // Only the bound value is rewritten to "REITERA". The local Tipo keeps
                // "REITERACION", so the comparison with "REITERACION" further down still matches.
                parametros.Add("TIPO", SqlDbType.NVarChar, Tipo.Replace("REITERACION", "REITERA"));
                parametros.Add("CODIGO_SERVICIO", SqlDbType.Int, CodServ == -1 ? (object)DBNull.Value : CodServ);
                parametros.Add("SERIE_SERVICIO", SqlDbType.NVarChar, SerieFact == null ? (object)DBNull.Value : SerieFact);
            }
            DateTime Ini = DateTime.Now;
            int tiempo = 0;
            
            // If the query throws, the error is swallowed and IncidenciasdCOD_SERV stays the empty
            // table created above. The elapsed time is still recorded, so a slow failure can also
            // trigger the recompile, and the day is then treated as having no incidences from this
            // step.
            try
            {
                IncidenciasdCOD_SERV = InterfaceSQL.EjecutarConsultaSQL(Query, parametros);
                tiempo = Convert.ToInt32((DateTime.Now - Ini).TotalMilliseconds);
            }
            catch (Exception ex)
            {
                tiempo = Convert.ToInt32((DateTime.Now - Ini).TotalMilliseconds);
            }

            // The time is measured in milliseconds and compared with
            // Globals.TimeLimitFnIncidenciasDietario. For example, a limit of 2000 and a call that
            // took 2500 ms runs STORED_RECOMPILES once. The returned row count is not used.
            if (tiempo > Globals.TimeLimitFnIncidenciasDietario) 
            {
                var filasafectadas = InterfaceSQL.EjecutarComandoSQL("EXEC STORED_RECOMPILES");
            }

            if (IncidenciasdCOD_SERV.Rows.Count > 0)
            {
                // Only the first column of the first row is read, and it is treated as a number of
                // incidences. Any non-zero value, negative included, marks the day.
                int NumIncidencias = Convert.ToInt32(IncidenciasdCOD_SERV.Rows[0][0]);

                if(NumIncidencias != 0)
                    DietarioConIncidencias = true;
            }
            
            //COMPROBAMOS FESTIVOS
            DataTable DtFestivos = new ConsultaConductorFestivo().ObtenerConductoresQueTienenDiaFestivo(DiaDietario);

            // When no driver has a holiday that day, the incidence result is returned without
            // loading any service record.
            if(DtFestivos.Rows.Count == 0)
                return DietarioConIncidencias;


            // CodConductor stays -1 for a null type or for any type other than "REITERACION" and
            // "DISCRE", so the holiday match below is skipped for those.
            int CodConductor = -1;
            
            // A reiteration service is loaded by CodServ alone. A discretionary one needs both
            // CodServ and SerieFact, and its driver is taken from COD_CONDUCTOR_1.
            if(Tipo != null && Tipo == "REITERACION")
            {
                //Obtenemos el codigo del conductor del servicio de reiteracion
                CodConductor = new ConsultaServReiteracion().CargarFicha(CodServ).COD_CONDUCTOR;
            }
            else if(Tipo != null && Tipo == "DISCRE")
            {
                //Obtenemos el codigo del conductor del servicio discrecional
                CodConductor = new ConsultaServicioDiscrecional().CargarFicha(CodServ, SerieFact).COD_CONDUCTOR_1;
            }

            // Only positive driver codes are looked up, so 0 or -1 never match a holiday row.
            if(CodConductor > 0)
            {
                //Si el conductor tiene día festivo, mostramos el dialog
                var dr = DtFestivos.Select("COD_CONDUCTOR = '" + CodConductor.ToString() + "'");
                
                if(dr.Length != 0)
                    DietarioConIncidencias = true;
            }            
            

            return DietarioConIncidencias;
        }

        public bool StoredPartesDeTrabajo(DateTime Dia, int? CodConductor)
        {
            List<SqlParameter> parametros = new List<SqlParameter>();

            InterfaceSQL.AnadirParametro(parametros, "@ID_COMPANY", SqlDbType.Int, null, Globals.ID_COMPANY);
            InterfaceSQL.AnadirParametro(parametros, "@DIA_DIETARIO", SqlDbType.Date, null, Dia);
            
            if(CodConductor != null)
                InterfaceSQL.AnadirParametro(parametros, "@COD_CONDUCTOR", SqlDbType.Int, null, CodConductor);
            else
                InterfaceSQL.AnadirParametro(parametros, "@COD_CONDUCTOR", SqlDbType.Int, null, DBNull.Value);

            // The output parameter is added last, and the result is read from the last element of
            // the returned list, so no parameter may be appended after it.
            SqlParameter Retorno = new SqlParameter("@RETORNO", SqlDbType.VarChar, 1);
            Retorno.Direction = System.Data.ParameterDirection.Output;
            parametros.Add(Retorno);

            SqlTransaction transaction = InterfaceSQL.AbrirTransaccion();

            var SPRetorno = InterfaceSQL.LlamarStoredProcedure("STORED_PARTES_DE_TRABAJO", parametros, Globals.sqlConn, transaction);

            var SPComprobarExtra = SPRetorno[SPRetorno.Count - 1];
            string strSPComprobarExtra = Convert.ToString(SPRetorno[SPRetorno.Count - 1].Value);

            if(strSPComprobarExtra == "N")
            {
                InterfaceSQL.RollbackTransaccion(transaction);
                return false;
            }
            else if(strSPComprobarExtra == "S")
            {
                InterfaceSQL.CommitTransaccion(transaction);
                return true;
            }
            else
            {
                InterfaceSQL.RollbackTransaccion(transaction);
                return false;
            }
        }

        /// <summary>
        /// Lists the discretionary and reiteration services that depart on the given day with the
        /// given vehicle and driver. Both parts return the same thirteen columns in the same order,
        /// as the UNION requires. The discretionary part matches the driver through COD_CONDUCTOR_1
        /// and the reiteration part through COD_CONDUCTOR.
        /// </summary>
        public DataTable ObtenerServiciosPorVehiculoYConductor(DateTime dia, int codVehiculo, int codConductor)
        {
            DataTable serviciosPorVehiculoYConductorDiscreYReiteracion = new DataTable();

            ListaParamsProc parametros = new ListaParamsProc();

            // UNION, not UNION ALL, removes identical rows. Column names come from the first
            // SELECT, and reiteration rows always carry series 'A' and table 'REITERACION'. The
            // client of a reiteration is taken from its route, and a missing service type only
            // leaves TIPO_SERVICIO as NULL because of the LEFT JOIN.
            string Query = 
            "SELECT " +
            "\t'DISCRE' as TABLA, " +
            "\tS.SERIE_FACT, " +
            "\tS.FECHA_SALIDA, " +
            "\tS.FECHA_LLEGADA, " +
            "\tC.COD_CLIENTE, " +
            "\tS.COD_SERV_DISCRE as COD_SERV, " +
            "\tS.HORA_PRESENTACION, " +
            "\tS.HORA_LLEGADA, " +
            "\tC.NOMBRE as CLIENTE, " +
            "\tS.NUM_PLAZAS, " +
            "\tS.DESCRIPCION, " +
            "\tS.REFERENCIA, " +
            "\tST.DESCRIPCION as TIPO_SERVICIO " +
            "FROM " +
            "\tSERV_DISCRE S " +
            "\tJOIN CLIENTE C ON ( " +
            "\t\tS.ID_COMPANY = C.ID_COMPANY " +
            "\t\tAND S.COD_CLIENTE = C.COD_CLIENTE " +
            "\t) " +
            "\tLEFT JOIN SERVICIO_TIPO ST ON ( " +
            "\t\tST.ID_COMPANY = S.ID_COMPANY " +
            "\t\tAND ST.COD_SERVICIO_TIPO = S.COD_SERVICIO_TIPO " +
            "\t) WHERE " +
            "\tS.ID_COMPANY = @ID_COMPANY " +
            "\tAND S.FECHA_SALIDA = @DIA " +
            "\tAND S.COD_VEHICULO = @COD_VEHICULO " +
            "\tAND S.COD_CONDUCTOR_1 = @COD_CONDUCTOR " +
            "UNION " +
            "SELECT " +
            "\t'REITERACION' as TABLA, " +
            "\t'A' as SERIE_FACT, " +
            "\tS.FECHA_SALIDA, " +
            "\tS.FECHA_LLEGADA, " +
            "\tSR.COD_CLIENTE, " +
            "\tS.COD_SERV_RUTA as COD_SERV, " +
            "\tS.HORA_PRESENTA as HORA_PRESENTACION, " +
            "\tS.HORA_LLEGADA, " +
            "\tC.NOMBRE as CLIENTE, " +
            "\tS.NUM_PLAZAS, " +
            "\tSR.DESCRIPCION, " +
            "\tSR.REFERENCIA, " +
            "\tST.DESCRIPCION as TIPO_SERVICIO " +
            "FROM " +
            "\tSERV_REITERACION S " +
            "\tJOIN SERV_RUTA SR ON ( " +
            "\t\tSR.ID_COMPANY = S.ID_COMPANY " +
            "\t\tAND SR.COD_SERV_RUTA = S.COD_SERV_RUTA " +
            "\t) " +
            "\tJOIN CLIENTE C ON ( " +
            "\t\tC.ID_COMPANY = SR.ID_COMPANY " +
            "\t\tAND C.COD_CLIENTE = SR.COD_CLIENTE " +
            "\t) " +
            "\tLEFT JOIN SERVICIO_TIPO ST ON ( " +
            "\t\tST.ID_COMPANY = SR.ID_COMPANY " +
            "\t\tAND ST.COD_SERVICIO_TIPO = SR.COD_SERVICIO_TIPO " +
            "\t) WHERE " +
            "\tS.ID_COMPANY = @ID_COMPANY " +
            "\tAND S.FECHA_SALIDA = @DIA " +
            "\tAND S.COD_VEHICULO = @COD_VEHICULO " +
            "\tAND S.COD_CONDUCTOR = @COD_CONDUCTOR; ";

            try
            {
                parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                parametros.Add("DIA", SqlDbType.Date, dia);
                parametros.Add("COD_VEHICULO", SqlDbType.Int, codVehiculo);
                parametros.Add("COD_CONDUCTOR", SqlDbType.Int, codConductor);

                serviciosPorVehiculoYConductorDiscreYReiteracion = InterfaceSQL.EjecutarConsultaSQL(Query, parametros);

            }
            catch (Exception ex)
            {
                // Unlike the other readers here, this method lets a query failure reach the caller
                // instead of returning an empty table.
                throw ex;
            }

            return serviciosPorVehiculoYConductorDiscreYReiteracion;
        }

        /// <summary>
        /// Moves every service of one day from one vehicle and driver pair to a new pair. Both
        /// tables are updated in a single transaction. The same parameter list is bound to both
        /// UPDATE statements.
        /// </summary>
        public bool AsignarVehiculoYConductorMasivo(DateTime Dia, int CodVehiculo, int CodConductor, int CodVehiculoNuevo, int CodConductorNuevo)
        {
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("DIA", SqlDbType.Date, Dia);
            parametros.Add("COD_VEHICULO", SqlDbType.Int, CodVehiculo);
            parametros.Add("COD_CONDUCTOR", SqlDbType.Int, CodConductor);
            parametros.Add("COD_VEHICULO_NUEVO", SqlDbType.Int, CodVehiculoNuevo);
            parametros.Add("COD_CONDUCTOR_NUEVO", SqlDbType.Int, CodConductorNuevo);
         
            string Query = "";
            // -1 marks a command that did not complete. A command that updated zero rows returns a
            // count that is not -1 and so counts as success.
            int rDiscre = -1;
            int rReiteracion = -1;

            SqlTransaction transaction = InterfaceSQL.AbrirTransaccion();

            Query =  "UPDATE SERV_DISCRE SET COD_VEHICULO=@COD_VEHICULO_NUEVO, COD_CONDUCTOR_1=@COD_CONDUCTOR_NUEVO " +
                "WHERE ID_COMPANY=@ID_COMPANY AND FECHA_SALIDA=@DIA AND COD_VEHICULO=@COD_VEHICULO AND COD_CONDUCTOR_1=@COD_CONDUCTOR";
            // A failing UPDATE is swallowed here, leaving its counter at -1. The second UPDATE
            // still runs inside the same transaction before the decision is taken below.
            try
            {

                rDiscre = InterfaceSQL.EjecutarComandoSQL(Query, parametros, transaction);
            } catch (Exception ex)
            {

            }
            
            Query =  "UPDATE SERV_REITERACION SET COD_VEHICULO=@COD_VEHICULO_NUEVO, COD_CONDUCTOR=@COD_CONDUCTOR_NUEVO " +
                "WHERE ID_COMPANY=@ID_COMPANY AND FECHA_SALIDA=@DIA AND COD_VEHICULO=@COD_VEHICULO AND COD_CONDUCTOR=@COD_CONDUCTOR";
            try
            {
                rReiteracion = InterfaceSQL.EjecutarComandoSQL(Query, parametros, transaction);
            }
            catch (Exception ex)
            {

            }
            
            // Commits only when both updates returned a count other than -1. For example, 3
            // discretionary rows and 0 reiteration rows give a commit and true, while a failure in
            // either table rolls back both.
            if (rDiscre == -1 || rReiteracion == -1)
            {
                InterfaceSQL.RollbackTransaccion(transaction);
                return false;
            }
            else
            {
                InterfaceSQL.CommitTransaccion(transaction);
                return true;
            }
        }
        
        /// <summary>
        /// Returns non-cancelled discretionary services that overlap the date range, either
        /// assigned or unassigned, narrowed by optional filters. The query text holds two
        /// placeholders, {ASIGNADOS} and {FILTROS}, which are replaced before execution. On any
        /// error the empty table is returned.
        /// </summary>
        public DataTable Mes_ObtenerServiciosDiscrecionales(DateTime FechaIni, DateTime FechaFin, Boolean Asignados, Dictionary<string, object> Filtros)
        {
            // The range test keeps services that depart by FECHA_FIN and arrive on or after
            // FECHA_INI. For example, with 1 to 31 March, a service from 28 February to 2 March is
            // included. ESTADO 'A' is excluded, while a NULL ESTADO is kept through the explicit
            // IS NULL.
            string QuerySD = "SELECT " +
                "S.COD_SERV_DISCRE AS COD_SERV, 'DISCRE' AS TABLA, S.SERIE_FACT, V.COD_VEHICULO, CON.COD_CONDUCTOR, S.FECHA_SALIDA, " +
                "S.HORA_PRESENTACION HORA_PRESENTACION, S.HORA_LLEGADA, S.FECHA_LLEGADA, C.COD_CLIENTE, C.NOMBRE, " +
                "S.DESCRIPCION, V.MATRICULA, CON.NOMBRE AS CONDUCTOR, S.LUGAR_LLEGADA, S.LUGAR_SALIDA, " +
                "S.NUM_PLAZAS,  C.COLOR AS COLOR_CLIENTE, ST.COLOR AS COLOR_SERVICIO, ST.DESCRIPCION AS TIPO_SERVICIO, " +
                "S.COD_EXPEDIENTE, " +
                "'0' AS NO_MOVER, S.COD_EXPEDIENTE, SDE.NUM_EXPEDIENTE, SDE.DESCRIPCION AS DESCRIPCION_EXPEDIENTE " +
                "FROM SERV_DISCRE S " +
                "LEFT JOIN  CLIENTE C ON (S.ID_COMPANY=C.ID_COMPANY AND S.COD_CLIENTE=C.COD_CLIENTE) " +
                "LEFT JOIN VEHICULO V ON (S.ID_COMPANY = V.ID_COMPANY AND S.COD_VEHICULO=V.COD_VEHICULO) " +
                "LEFT JOIN CONDUCTOR CON ON (S.ID_COMPANY = CON.ID_COMPANY AND S.COD_CONDUCTOR_1=CON.COD_CONDUCTOR) " +
                "LEFT JOIN SERVICIO_TIPO ST ON (S.ID_COMPANY = ST.ID_COMPANY AND S.COD_SERVICIO_TIPO = ST.COD_SERVICIO_TIPO) " +
                "LEFT JOIN SERV_DISCRE_EXPEDIENTE SDE ON (S.ID_COMPANY=SDE.ID_COMPANY AND S.COD_EXPEDIENTE=SDE.COD_EXPEDIENTE) "+
                "WHERE S.ID_COMPANY=@ID_COMPANY " +
                "AND S.FECHA_SALIDA <= @FECHA_FIN " +
                "AND S.FECHA_LLEGADA >= @FECHA_INI  " +
                "AND (S.ESTADO <> 'A' OR S.ESTADO IS NULL) "+
                "{ASIGNADOS} {FILTROS} " +
                "ORDER BY S.FECHA_SALIDA ASC, CONVERT(TIME, S.HORA_PRESENTACION, 108) ASC ";

            // Assigned means both vehicle and driver are set, and unassigned means both are NULL.
            // A service with only one of them set appears in neither list.
            if (Asignados)
            {
                QuerySD = QuerySD.Replace("{ASIGNADOS}", "AND S.COD_VEHICULO IS NOT NULL AND S.COD_CONDUCTOR_1 IS NOT NULL ");
            }
            else
            {
                QuerySD = QuerySD.Replace("{ASIGNADOS}", "AND S.COD_VEHICULO IS NULL AND S.COD_CONDUCTOR_1 IS NULL ");
            }

            DataTable DtResultados = new DataTable();
            ListaParamsProc parametros = new ListaParamsProc();

            try
            {
                parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                parametros.Add("FECHA_INI", SqlDbType.Date, FechaIni);
                parametros.Add("FECHA_FIN", SqlDbType.Date, FechaFin);

                // Each filter is applied when its key is present, whatever its value. The SQL
                // fragments are added to the text while the values travel only as parameters.
                // Several filters combine with AND.
                if (Filtros == null)
                    QuerySD = QuerySD.Replace("{FILTROS}", "");
                else
                {
                    var valor = "";

                    if (Filtros.ContainsKey("HORA_SALIDA_DESDE"))
                    {
                        parametros.Add("HORA_SALIDA_DESDE", SqlDbType.DateTime, Filtros["HORA_SALIDA_DESDE"]);
                        // Times are compared as zero-padded 24-hour "HH:mm" text, which sorts in
                        // the same order as the time of day.
                        valor += "AND FORMAT(S.HORA_SALIDA,'HH:mm') >= FORMAT(@HORA_SALIDA_DESDE, 'HH:mm') ";
                    }

                    if (Filtros.ContainsKey("HORA_SALIDA_HASTA"))
                    {
                        parametros.Add("HORA_SALIDA_HASTA", SqlDbType.DateTime, Filtros["HORA_SALIDA_HASTA"]);
                        valor += "AND FORMAT(S.HORA_SALIDA, 'HH:mm') <= FORMAT(@HORA_SALIDA_HASTA, 'HH:mm') ";
                    }

                    if (Filtros.ContainsKey("CLIENTE"))
                    {
                        parametros.Add("CLIENTE", SqlDbType.Int, Filtros["CLIENTE"]);
                        valor += "AND C.COD_CLIENTE = @CLIENTE ";
                    }

                    if (Filtros.ContainsKey("TIPO_SERVICIO"))
                    {
                        parametros.Add("TIPO_SERVICIO", SqlDbType.NVarChar, Filtros["TIPO_SERVICIO"]);
                        valor += "AND ST.COD_SERVICIO_TIPO = @TIPO_SERVICIO ";
                    }

                    if (Filtros.ContainsKey("VEHICULO"))
                    {
                        parametros.Add("VEHICULO", SqlDbType.Int, Filtros["VEHICULO"]);
                        valor += "AND V.COD_VEHICULO = @VEHICULO ";
                    }

                    if (Filtros.ContainsKey("CONDUCTOR"))
                    {
                        parametros.Add("CONDUCTOR", SqlDbType.Int, Filtros["CONDUCTOR"]);
                        valor += "AND CON.COD_CONDUCTOR = @CONDUCTOR ";
                    }

                    // si buscamos lineas regualres o rutas sabemos que no los encontrara 
                    // ya que solo buscamos serv discre
                    if (Filtros.ContainsKey("SOLO_RUTAS") || Filtros.ContainsKey("SOLO_REGULAR"))
                    {
                        // The route and regular-line filters add a condition that is always false,
                        // so the result is empty, because this query reads only discretionary
                        // services.
                        valor += "AND 1=0 ";
                    }

                    if (Filtros.ContainsKey("COD_EMPRESA"))
                    {
                        parametros.Add("COD_EMPRESA", SqlDbType.Int, Filtros["COD_EMPRESA"]);
                        valor += "AND C.COD_EMPRESA_FACT = @COD_EMPRESA ";
                    }

                    // The comma-separated codes get one parameter each, trimmed of spaces and
                    // single quotes. For example, "'A', 'B'" gives @COD_TIPO_0 = A and @COD_TIPO_1
                    // = B in IN (@COD_TIPO_0,@COD_TIPO_1).
                    if (Filtros.ContainsKey("CODIGOS_SERVICIO_TIPO"))
                    {
                        var codigosTipo = Convert.ToString(Filtros["CODIGOS_SERVICIO_TIPO"]).Split(',');
                        var nombresTipo = new List<string>();
                        for (int n = 0; n < codigosTipo.Length; n++)
                        {
                            parametros.Add("COD_TIPO_" + n, SqlDbType.NVarChar, codigosTipo[n].Trim().Trim('\''));
                            nombresTipo.Add("@COD_TIPO_" + n);
                        }
                        valor += " AND ST.COD_SERVICIO_TIPO IN (" + string.Join(",", nombresTipo) + ") ";
                    }

                    if (Filtros.ContainsKey("COD_BASE"))
                    {
                        valor += " AND S.COD_BASE = @COD_BASE ";
                        parametros.Add("COD_BASE", SqlDbType.Int, Filtros["COD_BASE"]);
                    }
                    if (Filtros.ContainsKey("NUM_PLAZAS_MIN"))
                    {
                        parametros.Add("NUM_PLAZAS_MIN", SqlDbType.Int, Filtros["NUM_PLAZAS_MIN"]);
                        valor += " AND S.NUM_PLAZAS >= @NUM_PLAZAS_MIN ";
                    }
                    if (Filtros.ContainsKey("NUM_PLAZAS_MAX"))
                    {
                        parametros.Add("NUM_PLAZAS_MAX", SqlDbType.Int, Filtros["NUM_PLAZAS_MAX"]);
                        valor += " AND S.NUM_PLAZAS <= @NUM_PLAZAS_MAX ";
                    }

                    QuerySD = QuerySD.Replace("{FILTROS}", valor);
                }

                // The result is sorted by departure date, then by HORA_PRESENTACION converted to
                // TIME with style 108.
                DtResultados = InterfaceSQL.EjecutarConsultaSQL(QuerySD, parametros);
            }
            catch (Exception ex)
            {

            }

            return DtResultados;
        }
        
        /// <summary>
        /// Counts the same non-cancelled discretionary services that overlap the range, with the
        /// same filter keys as Mes_ObtenerServiciosDiscrecionales. There is no {ASIGNADOS}
        /// placeholder, so assigned and unassigned services are both counted. It returns 0 when no
        /// row comes back or the query throws.
        /// </summary>
        public int Mes_ContarRegistros(DateTime FechaIni, DateTime FechaFin, Dictionary<string, object> Filtros)
        {
            string QueryContar = "SELECT COUNT(*) AS COUNT " +
                "FROM SERV_DISCRE S " +
                "LEFT JOIN  CLIENTE C ON (S.ID_COMPANY=C.ID_COMPANY AND S.COD_CLIENTE=C.COD_CLIENTE) " +
                "LEFT JOIN VEHICULO V ON (S.ID_COMPANY = V.ID_COMPANY AND S.COD_VEHICULO=V.COD_VEHICULO) " +
                "LEFT JOIN CONDUCTOR CON ON (S.ID_COMPANY = CON.ID_COMPANY AND S.COD_CONDUCTOR_1=CON.COD_CONDUCTOR) " +
                "LEFT JOIN SERVICIO_TIPO ST ON (S.ID_COMPANY = ST.ID_COMPANY AND S.COD_SERVICIO_TIPO = ST.COD_SERVICIO_TIPO) " +
                "WHERE S.ID_COMPANY=@ID_COMPANY " +
                "AND S.FECHA_SALIDA <= @FECHA_FIN " +
                "AND S.FECHA_LLEGADA >= @FECHA_INI  " +
                "AND (S.ESTADO <> 'A' OR S.ESTADO IS NULL) {FILTROS} ";

            DataTable DtResultados = new DataTable();

            ListaParamsProc parametros = new ListaParamsProc();

            int numReg = 0;

            try
            {
                parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                parametros.Add("FECHA_INI", SqlDbType.Date, FechaIni);
                parametros.Add("FECHA_FIN", SqlDbType.Date, FechaFin);

                if (Filtros == null)
                    QueryContar = QueryContar.Replace("{FILTROS}", "");
                else
                {
                    var valor = "";

                    if (Filtros.ContainsKey("HORA_SALIDA_DESDE"))
                    {
                        parametros.Add("HORA_SALIDA_DESDE", SqlDbType.DateTime, Filtros["HORA_SALIDA_DESDE"]);
                        valor += "AND FORMAT(S.HORA_SALIDA,'HH:mm') >= FORMAT(@HORA_SALIDA_DESDE, 'HH:mm') ";
                    }

                    if (Filtros.ContainsKey("HORA_SALIDA_HASTA"))
                    {
                        parametros.Add("HORA_SALIDA_HASTA", SqlDbType.DateTime, Filtros["HORA_SALIDA_HASTA"]);
                        valor += "AND FORMAT(S.HORA_SALIDA, 'HH:mm') <= FORMAT(@HORA_SALIDA_HASTA, 'HH:mm') ";
                    }

                    if (Filtros.ContainsKey("CLIENTE"))
                    {
                        parametros.Add("CLIENTE", SqlDbType.Int, Filtros["CLIENTE"]);
                        valor += "AND C.COD_CLIENTE = @CLIENTE ";
                    }

                    if (Filtros.ContainsKey("TIPO_SERVICIO"))
                    {
                        parametros.Add("TIPO_SERVICIO", SqlDbType.NVarChar, Filtros["TIPO_SERVICIO"]);
                        valor += "AND ST.COD_SERVICIO_TIPO = @TIPO_SERVICIO ";
                    }

                    if (Filtros.ContainsKey("VEHICULO"))
                    {
                        parametros.Add("VEHICULO", SqlDbType.Int, Filtros["VEHICULO"]);
                        valor += "AND V.COD_VEHICULO = @VEHICULO ";
                    }

                    if (Filtros.ContainsKey("CONDUCTOR"))
                    {
                        parametros.Add("CONDUCTOR", SqlDbType.Int, Filtros["CONDUCTOR"]);
                        valor += "AND CON.COD_CONDUCTOR = @CONDUCTOR ";
                    }

                    // si buscamos lineas regualres o rutas sabemos que no los encontrara 
                    // ya que solo buscamos serv discre
                    if (Filtros.ContainsKey("SOLO_RUTAS") || Filtros.ContainsKey("SOLO_REGULAR"))
                    {
                        valor += "AND 1=0 ";
                    }

                    if (Filtros.ContainsKey("COD_EMPRESA"))
                    {
                        parametros.Add("COD_EMPRESA", SqlDbType.Int, Filtros["COD_EMPRESA"]);
                        valor += "AND C.COD_EMPRESA_FACT = @COD_EMPRESA ";
                    }

                    if (Filtros.ContainsKey("CODIGOS_SERVICIO_TIPO"))
                    {
                        var codigosTipo = Convert.ToString(Filtros["CODIGOS_SERVICIO_TIPO"]).Split(',');
                        var nombresTipo = new List<string>();
                        for (int n = 0; n < codigosTipo.Length; n++)
                        {
                            parametros.Add("COD_TIPO_" + n, SqlDbType.NVarChar, codigosTipo[n].Trim().Trim('\''));
                            nombresTipo.Add("@COD_TIPO_" + n);
                        }
                        valor += " AND ST.COD_SERVICIO_TIPO IN (" + string.Join(",", nombresTipo) + ") ";
                    }

                    if (Filtros.ContainsKey("COD_BASE"))
                    {
                        valor += " AND S.COD_BASE = @COD_BASE ";
                        parametros.Add("COD_BASE", SqlDbType.Int, Filtros["COD_BASE"]);
                    }
                    if (Filtros.ContainsKey("NUM_PLAZAS_MIN"))
                    {
                        parametros.Add("NUM_PLAZAS_MIN", SqlDbType.Int, Filtros["NUM_PLAZAS_MIN"]);
                        valor += " AND S.NUM_PLAZAS >= @NUM_PLAZAS_MIN ";
                    }
                    if (Filtros.ContainsKey("NUM_PLAZAS_MAX"))
                    {
                        parametros.Add("NUM_PLAZAS_MAX", SqlDbType.Int, Filtros["NUM_PLAZAS_MAX"]);
                        valor += " AND S.NUM_PLAZAS <= @NUM_PLAZAS_MAX ";
                    }

                    QueryContar = QueryContar.Replace("{FILTROS}", valor);
                }

                DtResultados = InterfaceSQL.EjecutarConsultaSQL(QueryContar, parametros);

                if (DtResultados.Rows.Count > 0)
                {
                    // COUNT(*) always returns one row, so the first cell holds the total.
                    numReg = Convert.ToInt32(DtResultados.Rows[0][0]);
                }
            }
            catch (Exception ex)
            {

            }

            return numReg;
        }

        /// <summary>
        /// Lists every discretionary and reiteration service that departs on the day, with vehicle
        /// plate, driver details and client name. The inner joins drop any service without a
        /// matching vehicle, driver or client. On error the empty table is returned.
        /// </summary>
        public DataTable ObtenerServiciosNotificarAOrganismos(DateTime Dia)
        {
            // In the reiteration part, CODIGO is the reiteration code while COD_SERV is the route
            // code. Flight number, group name and series are returned as NULL to keep the columns
            // aligned with the discretionary part.
            string queryDiscre =
                "SELECT " +
                "'DISCRE' AS TIPO, SD.COD_SERV_DISCRE AS CODIGO, SD.COD_SERV_DISCRE AS COD_SERV, " +
                "SD.SERIE_FACT, SD.HORA_SALIDA, " +
                "SD.NUM_PLAZAS, V.MATRICULA, SD.DESCRIPCION, SD.NUM_VUELO,  " +
                "SD.NOMBRE_GRUPO, C.COD_CONDUCTOR, C.NOMBRE AS CONDUCTOR, C.TELEFONO_2, " +
                "CLI.NOMBRE AS CLIENTE, C.NIF " +
                "FROM SERV_DISCRE SD JOIN VEHICULO V ON (SD.ID_COMPANY=V.ID_COMPANY AND SD.COD_VEHICULO=V.COD_VEHICULO) " +
                "JOIN CONDUCTOR C ON (SD.ID_COMPANY=C.ID_COMPANY AND SD.COD_CONDUCTOR_1=C.COD_CONDUCTOR) " +
                "JOIN CLIENTE CLI ON (SD.ID_COMPANY=CLI.ID_COMPANY AND SD.COD_CLIENTE=CLI.COD_CLIENTE) " +
                "WHERE SD.ID_COMPANY = @ID_COMPANY AND SD.FECHA_SALIDA = @DIA_DIETARIO ",
            queryReiteracion =
                "UNION ALL " +
                "SELECT " +
                "'REITERACION' AS TIPO, S.COD_SERV_REITERACION AS CODIGO, S.COD_SERV_RUTA AS COD_SERV, " +
                "NULL AS SERIE_FACT, S.HORA_SALIDA, " +
                "S.NUM_PLAZAS, V.MATRICULA, SR.DESCRIPCION, NULL AS NUM_VUELO, NULL AS NOMBRE_GRUPO, " +
                "C.COD_CONDUCTOR, C.NOMBRE AS CONDUCTOR, C.TELEFONO_2, " +
                "CLI.NOMBRE AS CLIENTE, C.NIF " +
                "FROM SERV_REITERACION S JOIN SERV_RUTA SR ON (S.ID_COMPANY=SR.ID_COMPANY AND S.COD_SERV_RUTA=SR.COD_SERV_RUTA) " +
                "JOIN VEHICULO V ON (S.ID_COMPANY=V.ID_COMPANY AND S.COD_VEHICULO=V.COD_VEHICULO) " +
                "JOIN CONDUCTOR C ON (S.ID_COMPANY=C.ID_COMPANY AND S.COD_CONDUCTOR=C.COD_CONDUCTOR) " +
                "JOIN CLIENTE CLI ON (SR.ID_COMPANY=CLI.ID_COMPANY AND SR.COD_CLIENTE=CLI.COD_CLIENTE) " +
                "WHERE S.ID_COMPANY = @ID_COMPANY AND S.FECHA_SALIDA = @DIA_DIETARIO";

            // UNION ALL keeps every row, and the trailing recompile hint applies to the whole
            // combined statement.
            string Query = queryDiscre + queryReiteracion + " option(recompile)";

            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("DIA_DIETARIO", SqlDbType.Date, Dia);
            DataTable consulta = new DataTable();

            try
            {
                consulta = InterfaceSQL.EjecutarConsultaSQL(Query, parametros);
            }
            catch (Exception ex)
            {

            }

            return consulta;
        }

        /// <summary>
        /// Counts the day's reiteration services for each assistant and returns one row per
        /// assistant with name, email and NUM_SERVICIOS. The inner joins count only services that
        /// have a vehicle, a driver and an assistant. Discretionary services are not included. On
        /// error the empty table is returned.
        /// </summary>
        public DataTable ObtenerServiciosNotificarAAsistentesAgrupado(DateTime Dia)
        {
            string Query =
                "SELECT A.COD_ASISTENTE,A.NOMBRE AS ASISTENTE_NOMBRE, A.E_MAIL AS ASISTENTE_MAIL, COUNT(*) AS NUM_SERVICIOS " +
                "FROM SERV_REITERACION S JOIN SERV_RUTA SR ON (S.ID_COMPANY=SR.ID_COMPANY AND S.COD_SERV_RUTA=SR.COD_SERV_RUTA) " +
                "JOIN VEHICULO V ON (S.ID_COMPANY=V.ID_COMPANY AND S.COD_VEHICULO=V.COD_VEHICULO) " +
                "JOIN CONDUCTOR C ON (S.ID_COMPANY=C.ID_COMPANY AND S.COD_CONDUCTOR=C.COD_CONDUCTOR)" +
                "JOIN ASISTENTE A ON (S.ID_COMPANY=A.ID_COMPANY AND S.COD_ASISTENTE=A.COD_ASISTENTE)" +
                "WHERE S.ID_COMPANY = @ID_COMPANY AND S.FECHA_SALIDA = @DIA_DIETARIO " +
                "GROUP BY A.COD_ASISTENTE, A.NOMBRE, A.E_MAIL";

            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("DIA_DIETARIO", SqlDbType.Date, Dia);
            DataTable consulta = new DataTable();

            try
            {
                consulta = InterfaceSQL.EjecutarConsultaSQL(Query, parametros);
            }
            catch (Exception ex)
            {

            }

            return consulta;
        }
    }
}
