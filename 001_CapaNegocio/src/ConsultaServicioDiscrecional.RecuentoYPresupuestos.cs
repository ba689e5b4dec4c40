/*
 * Builds and runs SQL Server queries over the SERV_DISCRE service table, always scoped to
 * Globals.ID_COMPANY. ContarServicios turns a dictionary of optional filters into parameters and
 * extra WHERE text, fills the {SERVICIO_ESTADO} and {FILTROS} placeholders of a fixed query, and
 * reads back one count. ServiciosConAvisos lists uninvoiced services for the active series and
 * billing company that carry an invoicing warning. The last two methods list the services of a
 * budget and of one budget line. Each method collects parameters in a ListaParamsProc, runs the
 * text through InterfaceSQL.EjecutarConsultaSQL with TRANS, and rethrows any failure as a plain
 * Exception.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    public partial class ConsultaServicioDiscrecional : ObjetoTransaccional
    {
        #region informes

        

        #region consulta
        /// <summary>
        /// Counts the distinct services matching every filter key present in Filtros, with the
        /// conditions ANDed together. A key that is absent adds nothing. For most flag-style keys,
        /// a value other than the ones tested also adds nothing, so an empty dictionary counts
        /// every service of the company. The caller must pass a non-null dictionary: ContainsKey is
        /// called inside the try, so a null fails there and is rethrown through the catch like any
        /// query error.
        /// </summary>
        public int ContarServicios(Dictionary<string, object> Filtros)
        {
            // Assigned only inside the try; every path that leaves the try without it either
            // throws or rethrows, so the loop below always sees a value.
            DataTable dt;            
            ListaParamsProc lstParams = new ListaParamsProc();

            // Correlated subquery: it refers to the alias S of the outer query, so it is only
            // valid once spliced into the {FILTROS} text. It counts the incidence rows for that
            // service and series, and BIncidencias compares that count with zero.
            string sqlIncidencias = " SELECT " +

                "	COUNT(*) " +

                "FROM " +

                "	SERV_DISCRE_INCIDENCIA Z " +

                "WHERE " +

                "	Z.ID_COMPANY = @ID_COMPANY " +

                "	AND Z.COD_SERV_DISCRE = S.COD_SERV_DISCRE " +

                "	AND Z.SERIE_FACT = S.SERIE_FACT ";

            // The inner SELECT DISTINCT collapses the extra rows that the one-to-many left joins
            // (diets, state) can produce, so each service code counts once. Because only
            // COD_SERV_DISCRE is distinct, the same code in two invoice series is also counted
            // once unless SerieFact narrows it. Both placeholders must be replaced before running;
            // the branches below always replace {SERVICIO_ESTADO}, and {FILTROS} is replaced just
            // before execution.
            string sql =
                            "SELECT " +
                            "	COUNT(*) COUNT " +
                            "FROM " +
                            "( " +
                            "		SELECT " +
                            "			DISTINCT S.COD_SERV_DISCRE " +
                            "		FROM " +
                            "			SERV_DISCRE S " +
                            "			LEFT JOIN CLIENTE C ON ( " +
                            "				S.ID_COMPANY = C.ID_COMPANY " +
                            "				AND S.COD_CLIENTE = C.COD_CLIENTE " +
                            "			) " +
                            "			LEFT JOIN CLIENTE_GRUPO CG ON ( " +
                            "				C.ID_COMPANY = CG.ID_COMPANY " +
                            "				AND C.COD_CLIENTE_GRUPO = CG.COD_CLIENTE_GRUPO " +
                            "			) " +
                            "			LEFT JOIN VEHICULO V ON ( " +
                            "				S.ID_COMPANY = V.ID_COMPANY " +
                            "				AND S.COD_VEHICULO = V.COD_VEHICULO " +
                            "			) " +
                            "			LEFT JOIN CONDUCTOR CON ON ( " +
                            "				S.ID_COMPANY = CON.ID_COMPANY " +
                            "				AND S.COD_CONDUCTOR_1 = CON.COD_CONDUCTOR " +
                            "			) " +
                            "			LEFT JOIN SERV_DISCRE_TOTALES T ON ( " +
                            "				S.ID_COMPANY = T.ID_COMPANY " +
                            "				AND S.COD_SERV_DISCRE = T.COD_SERV_DISCRE " +
                            "				AND S.SERIE_FACT = T.SERIE_FACT " +
                            "			) " +
                            "			LEFT JOIN SERV_DISCRE_EXPEDIENTE SDE ON ( " +
                            "				S.ID_COMPANY = SDE.ID_COMPANY " +
                            "				AND S.COD_EXPEDIENTE = SDE.COD_EXPEDIENTE " +
                            "			) " +
                            "			LEFT JOIN SERV_DISCRE_DIETA SD ON ( " +
                            "				S.ID_COMPANY = SD.ID_COMPANY " +
                            "				AND S.COD_SERV_DISCRE = SD.COD_SERV_DISCRE " +
                            "				AND S.SERIE_FACT = SD.SERIE_FACT " +
                            "			) " +
                            "			LEFT JOIN COMISIONISTA COM ON ( " +
                            "				S.ID_COMPANY = COM.ID_COMPANY " +
                            "				AND S.COD_COMISIONISTA = COM.COD_COMISIONISTA " +
                            "			) " +
                            "			LEFT JOIN BASE BA ON ( " +
                            "				S.ID_COMPANY = BA.ID_COMPANY " +
                            "				AND S.COD_BASE = BA.COD_BASE " +
                            "			) " +
                            "			{SERVICIO_ESTADO} " +
                            "		WHERE " +
                            "			S.ID_COMPANY = @ID_COMPANY " +
                            "			{FILTROS} " +
                            "	) AS X ";


            try
            {
                // Every query here filters by company, so this parameter is added unconditionally
                // before any optional one.
                lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

                // Accumulates the optional conditions; each fragment starts with AND so it can
                // follow the fixed company condition in any order or combination.
                string sFiltros = string.Empty;

                #region aplicamos los filtros

                if (Filtros.ContainsKey("SerieFact"))
                {
                    lstParams.Add("SERIE_FACT", SqlDbType.VarChar, Convert.ToString(Filtros["SerieFact"]));
                    sFiltros += " AND S.SERIE_FACT = @SERIE_FACT ";
                }

                // PeriodoIni and PeriodoFin are independent, so either bound may be given alone.
                // Both are inclusive on FECHA_SALIDA, typed as Date.
                if (Filtros.ContainsKey("PeriodoIni"))
                {
                    lstParams.Add("PERIODO_INI", SqlDbType.Date, Convert.ToDateTime(Filtros["PeriodoIni"]));
                    sFiltros += " AND S.FECHA_SALIDA >= @PERIODO_INI ";
                }
                if (Filtros.ContainsKey("PeriodoFin"))
                {
                    lstParams.Add("PERIODO_FIN", SqlDbType.Date, Convert.ToDateTime(Filtros["PeriodoFin"]));
                    sFiltros += " AND S.FECHA_SALIDA <= @PERIODO_FIN ";
                }

         

              

                if (Filtros.ContainsKey("Codigo"))
                {
                    lstParams.Add("CODIGO", SqlDbType.Int, Convert.ToString(Filtros["Codigo"]));
                    sFiltros += " AND S.COD_SERV_DISCRE = @CODIGO ";
                }

                //COD_PRESUPUESTO
                if (Filtros.ContainsKey("CodPresupuesto"))
                {
                    lstParams.Add("COD_PRESUPUESTO", SqlDbType.Int, Convert.ToString(Filtros["CodPresupuesto"]));
                    sFiltros += " AND S.COD_PRESUPUESTO = @COD_PRESUPUESTO ";
                }



                if (Filtros.ContainsKey("CodPresupuestoServicio"))
                {
                    lstParams.Add("COD_PRESUPUESTO_SERVICIO", SqlDbType.Int, Convert.ToString(Filtros["CodPresupuestoServicio"]));
                    sFiltros += " AND S.COD_PRESUPUESTO_SERVICIO = @COD_PRESUPUESTO_SERVICIO ";
                }

                if (Filtros.ContainsKey("CodCliente"))
                {
                    lstParams.Add("COD_CLIENTE", SqlDbType.Int, Convert.ToInt32(Filtros["CodCliente"]));
                    sFiltros += " AND S.COD_CLIENTE = @COD_CLIENTE ";
                }
                // The CI_AI collation on both sides makes the contains-match ignore case and
                // accents, so "jose" finds "José". Because CLIENTE is left-joined, a service with
                // no matching client has a NULL name and never passes this filter.
                if (Filtros.ContainsKey("NombreCliente"))
                {
                    lstParams.Add("NOMBRE_CLIENTE", SqlDbType.NVarChar, Convert.ToString(Filtros["NombreCliente"]));
                    sFiltros += " AND C.NOMBRE COLLATE Latin1_General_CI_AI LIKE '%'+@NOMBRE_CLIENTE+'%' COLLATE Latin1_General_CI_AI ";
                }
                // Matches against the left-joined expediente table, so setting this key drops
                // services that have no expediente.
                if (Filtros.ContainsKey("NumExpediente"))
                {
                    lstParams.Add("NUM_EXPEDIENTE", SqlDbType.VarChar, Convert.ToString(Filtros["NumExpediente"]));
                    sFiltros += " AND SDE.NUM_EXPEDIENTE = @NUM_EXPEDIENTE ";
                }

                if (Filtros.ContainsKey("CodExpediente"))
                {
                    lstParams.Add("COD_EXPEDIENTE", SqlDbType.Int, Convert.ToInt32(Filtros["CodExpediente"]));
                    sFiltros += " AND S.COD_EXPEDIENTE = @COD_EXPEDIENTE ";
                }

                if (Filtros.ContainsKey("DescExpediente"))
                {
                    lstParams.Add("DESC_EXPEDIENTE", SqlDbType.VarChar, Convert.ToString(Filtros["DescExpediente"]));
                    sFiltros += " AND SDE.DESCRIPCION COLLATE Latin1_General_CI_AI LIKE '%'+@DESC_EXPEDIENTE+'%' COLLATE Latin1_General_CI_AI ";
                }

                if (Filtros.ContainsKey("Referencia"))
                {
                    lstParams.Add("REFERENCIA", SqlDbType.VarChar, Convert.ToString(Filtros["Referencia"]));
                    sFiltros += " AND S.REFERENCIA COLLATE Latin1_General_CI_AI LIKE '%'+@REFERENCIA+'%' COLLATE Latin1_General_CI_AI ";
                }
                // The value must be a List<string>. Any other type makes the as-cast yield null,
                // the list constructor throws, and the catch rethrows it. The items go into the
                // SQL text as literals, not as parameters.
                if (Filtros.ContainsKey("ListaReferencias"))
                {
                    // The list items are quoted in a copy, so the caller's list comes back as it
                    // was given.
                    var lista = new List<string>(Filtros["ListaReferencias"] as List<string>);

                    //Para que la lista vaya encerrada entre comillas las referencias
                    for (int i = 0; i < lista.Count; i++)
                    {
                        // Doubling each embedded single quote keeps a reference inside its
                        // literal; O'Brien becomes 'O''Brien'.
                        lista[i] = "'" + lista[i].Replace("'", "''") + "'";
                    }

                    string cadena = string.Join(",", lista);

                    sFiltros = sFiltros + " AND S.REFERENCIA IN(" + cadena + ")";
                }

                // Also filters S.REFERENCIA, through the same quoting. If both list keys are
                // present, a service must appear in both lists.
                if (Filtros.ContainsKey("ListaBarCode"))
                {
                    var lista = new List<string>(Filtros["ListaBarCode"] as List<string>);

                    //Para que la lista vaya encerrada entre comillas las referencias
                    for (int i = 0; i < lista.Count; i++)
                    {
                        lista[i] = "'" + lista[i].Replace("'", "''") + "'";
                    }

                    string cadena = string.Join(",", lista);

                    sFiltros = sFiltros + " AND S.REFERENCIA IN(" + cadena + ") ";
                }

                if (Filtros.ContainsKey("Grupo"))
                {
                    lstParams.Add("NOMBRE_GRUPO", SqlDbType.VarChar, Convert.ToString(Filtros["Grupo"]));
                    sFiltros += " AND S.NOMBRE_GRUPO COLLATE Latin1_General_CI_AI LIKE '%'+@NOMBRE_GRUPO+'%' COLLATE Latin1_General_CI_AI ";
                }
                if (Filtros.ContainsKey("Vuelo"))
                {
                    lstParams.Add("NUM_VUELO", SqlDbType.VarChar, Convert.ToString(Filtros["Vuelo"]));
                    sFiltros += " AND S.NUM_VUELO COLLATE Latin1_General_CI_AI LIKE '%'+@NUM_VUELO+'%' COLLATE Latin1_General_CI_AI ";
                }
                if (Filtros.ContainsKey("Descripcion"))
                {
                    lstParams.Add("DESCRIPCION", SqlDbType.VarChar, Convert.ToString(Filtros["Descripcion"]));
                    sFiltros += " AND S.DESCRIPCION COLLATE Latin1_General_CI_AI LIKE '%'+@DESCRIPCION+'%' COLLATE Latin1_General_CI_AI ";
                }
                
                  if (Filtros.ContainsKey("Responsable"))
                {
                    lstParams.Add("GRUPO_RESPONSABLE", SqlDbType.VarChar, Convert.ToString(Filtros["Responsable"]));
                    sFiltros += " AND S.GRUPO_RESPONSABLE COLLATE Latin1_General_CI_AI LIKE '%'+@GRUPO_RESPONSABLE+'%' COLLATE Latin1_General_CI_AI ";
                }

                if (Filtros.ContainsKey("TipoServicio"))
                {
                    lstParams.Add("COD_SERVICIO_TIPO", SqlDbType.VarChar, Convert.ToString(Filtros["TipoServicio"]));
                    sFiltros += " AND S.COD_SERVICIO_TIPO = @COD_SERVICIO_TIPO ";
                }

                if (Filtros.ContainsKey("CodVehiculoTipo"))
                {
                    lstParams.Add("COD_VEHICULO_TIPO", SqlDbType.Int, Convert.ToInt32(Filtros["CodVehiculoTipo"]));
                    sFiltros += " AND S.COD_VEHICULO_TIPO = @COD_VEHICULO_TIPO ";
                }
                if (Filtros.ContainsKey("CodVehiculo"))
                {
                    lstParams.Add("COD_VEHICULO", SqlDbType.Int, Convert.ToInt32(Filtros["CodVehiculo"]));
                    sFiltros += " AND S.COD_VEHICULO = @COD_VEHICULO ";
                }
                // One value matches either driver slot, so a service is counted if the driver is
                // first or second driver.
                if (Filtros.ContainsKey("CodConductor"))
                {
                    lstParams.Add("COD_CONDUCTOR", SqlDbType.Int, Convert.ToInt32(Filtros["CodConductor"]));
                    sFiltros += " AND (S.COD_CONDUCTOR_1 = @COD_CONDUCTOR OR S.COD_CONDUCTOR_2 = @COD_CONDUCTOR) ";
                }
                // Compares the client's group through the left-joined CLIENTE row, so services
                // without a client are excluded.
                if (Filtros.ContainsKey("CodClienteGrupo"))
                {
                    lstParams.Add("COD_CLIENTE_GRUPO", SqlDbType.Int, Convert.ToInt32(Filtros["CodClienteGrupo"]));
                    sFiltros += " AND C.COD_CLIENTE_GRUPO = @COD_CLIENTE_GRUPO ";
                }

                // ImporteFin is read whenever ImporteIni is present; a missing ImporteFin makes
                // the dictionary indexer throw, and the catch rethrows that. BETWEEN includes both
                // ends. A service with no totals row has a NULL TOTAL and is excluded.
                if (Filtros.ContainsKey("ImporteIni"))
                {
                    lstParams.Add("IMPORTE_INI", SqlDbType.Decimal, Convert.ToDecimal(Filtros["ImporteIni"]));
                    lstParams.Add("IMPORTE_FIN", SqlDbType.Decimal, Convert.ToDecimal(Filtros["ImporteFin"]));
                    sFiltros += " AND T.TOTAL BETWEEN @IMPORTE_INI AND @IMPORTE_FIN ";
                }

                // Only "S" and "N" add a condition. A service is treated as invoiced when
                // COD_FACTURA is neither NULL nor empty, so an empty string counts as not
                // invoiced.
                if (Filtros.ContainsKey("Facturado"))
                {
                    if (Filtros["Facturado"].ToString() == "S")
                        sFiltros += " AND (S.COD_FACTURA IS NOT NULL AND S.COD_FACTURA <> '') ";                    
                    if (Filtros["Facturado"].ToString() == "N")
                        sFiltros += " AND (S.COD_FACTURA IS NULL OR S.COD_FACTURA = '') ";
                }

                if (Filtros.ContainsKey("CodFactura"))
                {
                    lstParams.Add("COD_FACTURA", SqlDbType.VarChar, Convert.ToString(Filtros["CodFactura"]));
                    sFiltros += " AND S.COD_FACTURA LIKE '%'+@COD_FACTURA+'%' ";
                }

                // Closed means ESTADO 'C'. The "N" branch also keeps rows whose ESTADO is NULL,
                // because a plain <> would drop them.
                if (Filtros.ContainsKey("Cerrado"))
                {
                    if (Filtros["Cerrado"].ToString() == "S")
                        sFiltros += " AND S.ESTADO = 'C'";
                    if (Filtros["Cerrado"].ToString() == "N")
                        sFiltros += " AND (S.ESTADO <> 'C' OR S.ESTADO IS NULL)";
                }

                if (Filtros.ContainsKey("LugarSalida"))
                {
                    lstParams.Add("LUGAR_SALIDA", SqlDbType.VarChar, Convert.ToString(Filtros["LugarSalida"]));
                    sFiltros += " AND S.LUGAR_SALIDA COLLATE Latin1_General_CI_AI LIKE '%'+@LUGAR_SALIDA+'%' COLLATE Latin1_General_CI_AI ";
                }

                if (Filtros.ContainsKey("LugarRegreso"))
                {
                    lstParams.Add("LUGAR_LLEGADA", SqlDbType.VarChar, Convert.ToString(Filtros["LugarRegreso"]));
                    sFiltros += " AND S.LUGAR_LLEGADA COLLATE Latin1_General_CI_AI LIKE '%'+@LUGAR_LLEGADA+'%' COLLATE Latin1_General_CI_AI ";
                }

                if (Filtros.ContainsKey("PoblacionSalida"))
                {
                    lstParams.Add("POBLACION_SALIDA", SqlDbType.VarChar, Convert.ToString(Filtros["PoblacionSalida"]));
                    sFiltros += " AND S.POBLACION_SALIDA COLLATE Latin1_General_CI_AI LIKE '%'+@POBLACION_SALIDA+'%' COLLATE Latin1_General_CI_AI ";
                }

                if (Filtros.ContainsKey("PoblacionRegreso"))
                {
                    lstParams.Add("POBLACION_REGRESO", SqlDbType.VarChar, Convert.ToString(Filtros["PoblacionRegreso"]));
                    sFiltros += " AND S.POBLACION_LLEGADA COLLATE Latin1_General_CI_AI LIKE '%'+@POBLACION_REGRESO+'%' COLLATE Latin1_General_CI_AI ";
                }

                // Only the values 0 and 1 add a condition; any other number leaves the flag
                // unfiltered.
                if (Filtros.ContainsKey("BAvisoServicio"))
                {
                    if (Convert.ToInt32(Filtros["BAvisoServicio"]) == 0)
                        sFiltros += " AND S.AVISO_SERVICIO = 0 ";
                    else if (Convert.ToInt32(Filtros["BAvisoServicio"]) == 1)
                        sFiltros += " AND S.AVISO_SERVICIO = 1 ";
                }

             

                // 0 keeps services whose incidence count is zero and 1 those with at least one;
                // the subquery is pasted in as text, so it shares the outer @ID_COMPANY parameter.
                if (Filtros.ContainsKey("BIncidencias"))
                {
                    if (Convert.ToInt32(Filtros["BIncidencias"]) == 0)
                        sFiltros += " AND (" + sqlIncidencias + ") = 0 ";
                    else if (Convert.ToInt32(Filtros["BIncidencias"]) == 1)
                        sFiltros += " AND (" + sqlIncidencias + ") > 0 ";
                }

                // 0 treats a missing totals row (NULL TOTAL) the same as a zero total. 1 needs a
                // positive total, so negative totals match neither branch.
                if (Filtros.ContainsKey("BImporte"))
                {
                    if (Convert.ToInt32(Filtros["BImporte"]) == 0)
                        sFiltros += " AND ( (T.TOTAL = 0) OR (T.TOTAL IS NULL) ) ";
                    else if (Convert.ToInt32(Filtros["BImporte"]) == 1)
                        sFiltros += " AND T.TOTAL > 0 ";
                }

                // Annulled services have ESTADO 'A'. The exclusion branch keeps NULL states, so a
                // service with no state counts as not annulled.
                if (Filtros.ContainsKey("BAnulado"))
                {
                    if (Convert.ToInt32(Filtros["BAnulado"]) == 0)
                        sFiltros += " AND (S.ESTADO <> 'A' OR S.ESTADO IS NULL) ";
                    else if (Convert.ToInt32(Filtros["BAnulado"]) == 1)
                        sFiltros += " AND S.ESTADO = 'A' ";
                }

                if (Filtros.ContainsKey("CodComisionista"))
                {
                    lstParams.Add("CodComisionista", SqlDbType.Int, Convert.ToInt32(Filtros["CodComisionista"]));
                    sFiltros += " AND S.COD_COMISIONISTA = @CodComisionista";
                }
                // Only a true value filters, keeping services not marked 'S' for the commission
                // agent; false adds nothing rather than selecting the settled ones.
                if (Filtros.ContainsKey("BSoloPendientesLiquidarComisionista"))
                {
                    if (Convert.ToBoolean(Filtros["BSoloPendientesLiquidarComisionista"]))
                    {
                        sFiltros += " AND (S.LIQUIDADO_COMISIONISTA IS NULL OR S.LIQUIDADO_COMISIONISTA <> 'S') ";
                    }
                }
                // As with the agent flag, but a service must also have a driver amount
                // (IMPORTE_CONDUCTOR not NULL) to count as pending for the driver.
                if (Filtros.ContainsKey("BSoloPendientesLiquidarConductor"))
                {
                    if (Convert.ToBoolean(Filtros["BSoloPendientesLiquidarConductor"]))
                    {
                        sFiltros += " AND (S.IMPORTE_CONDUCTOR IS NOT NULL AND (S.LIQUIDADO_CONDUCTOR IS NULL OR S.LIQUIDADO_CONDUCTOR <> 'S')) ";
                    }
                }
                // The key's presence alone applies the filter; its value is never read. All four
                // tariff codes must be set and positive.
                if (Filtros.ContainsKey("TieneTarifa"))
                {
                    sFiltros += " AND (S.TARIFA_COD_TARIFA IS NOT NULL AND S.TARIFA_COD_TARIFA > 0) " +
                                " AND (S.TARIFA_COD_TARIFA_TIPO_SERVICIO IS NOT NULL AND S.TARIFA_COD_TARIFA_TIPO_SERVICIO > 0) " +
                                " AND (S.TARIFA_COD_TARIFA_SERVICIO IS NOT NULL AND S.TARIFA_COD_TARIFA_SERVICIO > 0) " +
                                " AND (S.TARIFA_COD_VEHICULO_TIPO IS NOT NULL AND S.TARIFA_COD_VEHICULO_TIPO > 0) ";
                }

                

                // Only a false value adds the condition, keeping services whose diet row is
                // missing or not flagged; true adds nothing. The dietas join can give several rows
                // per service, and the DISTINCT above keeps this from inflating the count.
                if (Filtros.ContainsKey("HaPasadoElProcesoDeAsignacionMasivaDeDietas"))
                {
                    if (!Convert.ToBoolean(Filtros["HaPasadoElProcesoDeAsignacionMasivaDeDietas"]))
                    {
                        sFiltros += " AND (SD.ASIGNACION_MASIVA IS NULL OR SD.ASIGNACION_MASIVA=0) ";
                    }
                }


                // Compares the billing company stored on the client, not on the service, so
                // services without a client drop out.
                if (Filtros.ContainsKey("Empresa"))
                {
                    lstParams.Add("COD_EMPRESA_FACT", SqlDbType.Int, Convert.ToString(Filtros["Empresa"]));
                    sFiltros += " AND C.COD_EMPRESA_FACT = @COD_EMPRESA_FACT ";
                }

                //comisionista
                //TieneComisionista
                if (Filtros.ContainsKey("TieneComisionista"))
                {                

                    // Presence of TieneComisionista alone applies this; a NULL agent code fails
                    // the comparison and is excluded.
                    sFiltros += " AND S.COD_COMISIONISTA > 0 ";
                }


                //PlazasIni
                if (Filtros.ContainsKey("PlazasIni"))
                {
                    // The raw dictionary value goes straight into the parameter without
                    // conversion. NUM_PLAZAS_DESDE and NUM_PLAZAS_HASTA below filter the same
                    // column, and when both pairs are given every bound applies.
                    lstParams.Add("PLAZAS_INI", SqlDbType.Int, Filtros["PlazasIni"]);
                    sFiltros += " AND S.NUM_PLAZAS >= @PLAZAS_INI ";
                }

                if (Filtros.ContainsKey("PlazasFin"))
                {
                    lstParams.Add("PLAZAS_FIN", SqlDbType.Int, Filtros["PlazasFin"]);
                    sFiltros += " AND S.NUM_PLAZAS <= @PLAZAS_FIN ";
                }

                //COD_ASISTENTE

                if (Filtros.ContainsKey("CodAsistente"))
                {
                    // Passed through unconverted, like the seat bounds above.
                    lstParams.Add("COD_ASISTENTE", SqlDbType.Int, Filtros["CodAsistente"]);

                    sFiltros += " AND S.COD_ASISTENTE = @COD_ASISTENTE ";
                }

                // Internal services carry 'S'. The exclusion branch keeps NULLs, matching the
                // fixed rule that ServiciosConAvisos uses.
                if (Filtros.ContainsKey("BServicioInterno"))
                {
                    if (Convert.ToInt32(Filtros["BServicioInterno"]) == 0)
                        sFiltros += " AND (S.SERVICIO_INTERNO <> 'S' OR S.SERVICIO_INTERNO IS NULL) ";
                    else if (Convert.ToInt32(Filtros["BServicioInterno"]) == 1)
                        sFiltros += " AND S.SERVICIO_INTERNO = 'S' ";
                }


           


                //ASIGNADO
                if (Filtros.ContainsKey("ASIGNADO"))
                {

                    // Key ASIGNADO needs both a vehicle and a first driver. The separate Asignado
                    // key further down tests only the vehicle and also allows "N".
                    sFiltros += " AND S.COD_VEHICULO IS NOT NULL AND S.COD_CONDUCTOR_1 IS NOT NULL ";
                }

                //largo recorrido
                if (Filtros.ContainsKey("LARGO_RECORRIDO"))
                {
                    // A DBNull value is read as false, so it never reaches Convert.ToBoolean. True
                    // needs an expediente flagged as long distance. False also matches services
                    // with no expediente at all, because the left join then leaves
                    // SDE.LARGO_RECORRIDO NULL.
                    bool value = 
                        (Filtros["LARGO_RECORRIDO"] != System.DBNull.Value  && Convert.ToBoolean(Filtros["LARGO_RECORRIDO"]));
                    lstParams.Add("LARGO_RECORRIDO", SqlDbType.Int,value);
                    if (value)
                        sFiltros += " AND SDE.LARGO_RECORRIDO = @LARGO_RECORRIDO ";
                    else
                        sFiltros += " AND (SDE.LARGO_RECORRIDO IS NULL OR SDE.LARGO_RECORRIDO = @LARGO_RECORRIDO) ";
                }

                //NOTAS_INTERNAS
                if (Filtros.ContainsKey("NOTAS_INTERNAS"))
                {
                    lstParams.Add("NOTAS_INTERNAS", SqlDbType.VarChar, Convert.ToString(Filtros["NOTAS_INTERNAS"]));
                    sFiltros += " AND S.NOTAS_INTERNAS COLLATE Latin1_General_CI_AI LIKE '%'+@NOTAS_INTERNAS+'%' COLLATE Latin1_General_CI_AI";
                }

                

                //estado del servicio
                if (Filtros.ContainsKey("SERVICIO_ESTADO"))
                {
                    // Unlike the other filters, this one changes the FROM clause: it adds an inner
                    // join that keeps only services with a state row matching the given code. The
                    // raw value is passed without conversion.
                    lstParams.Add("SERVICIO_ESTADO", SqlDbType.Int, Filtros["SERVICIO_ESTADO"]);
                    sql = sql.Replace(
                        "{SERVICIO_ESTADO}",
                        "JOIN SERVICIO_ESTADO_SERV_DISCRE SESD ON (" +
                            "S.ID_COMPANY=SESD.ID_COMPANY AND " +
                            "S.COD_SERV_DISCRE=SESD.COD_SERV_DISCRE AND " +
                            "S.SERIE_FACT=SESD.SERIE_FACT AND " +
                            "SESD.COD_SERVICIO_ESTADO=@SERVICIO_ESTADO) ");
                }
                else
                {
                    // The placeholder must still be removed when the filter is absent; otherwise
                    // the literal braces would reach SQL Server as invalid syntax.
                    sql = sql.Replace("{SERVICIO_ESTADO}", string.Empty);
                }

                //no facturar
                if (Filtros.ContainsKey("BNoFacturar"))
                {
                    // 0 also keeps NULL, so services never marked count as billable.
                    if (Convert.ToInt32(Filtros["BNoFacturar"]) == 0)
                        sFiltros += " AND (S.NO_FACTURAR IS NULL OR S.NO_FACTURAR = 0) ";
                    else if (Convert.ToInt32(Filtros["BNoFacturar"]) == 1)
                        sFiltros += " AND S.NO_FACTURAR = 1 ";
                }

                #region Asignado
                // "S" and "N" test only whether a vehicle is set; the driver is not looked at,
                // unlike the ASIGNADO key above.
                if (Filtros.ContainsKey("Asignado"))
                {
                    if (Convert.ToString(Filtros["Asignado"]) == "S")
                    {
                        sFiltros += " AND S.COD_VEHICULO IS NOT NULL ";
                    }
                    else if (Convert.ToString(Filtros["Asignado"]) == "N")
                    {
                        sFiltros += " AND S.COD_VEHICULO IS NULL ";
                    }
                }
                #endregion

                //base
                if (Filtros.ContainsKey("CodBase"))
                {
                    // Compares through the left-joined BASE row, so a service whose base code has
                    // no matching BASE row is excluded even though S.COD_BASE is set.
                    lstParams.Add("COD_BASE", SqlDbType.Int, Convert.ToString(Filtros["CodBase"]));
                    sFiltros += " AND BA.COD_BASE = @COD_BASE ";
                }



                #region número de plazas reservadas
                // These bounds overlap PlazasIni and PlazasFin above, but here the values are
                // converted to int before binding.
                if (Filtros.ContainsKey("NUM_PLAZAS_DESDE"))
                {
                    lstParams.Add("NUM_PLAZAS_DESDE", SqlDbType.Int, Convert.ToInt32(Filtros["NUM_PLAZAS_DESDE"]));
                    sFiltros += " AND S.NUM_PLAZAS >= @NUM_PLAZAS_DESDE ";
                }

                if (Filtros.ContainsKey("NUM_PLAZAS_HASTA"))
                {
                    lstParams.Add("NUM_PLAZAS_HASTA", SqlDbType.Int, Convert.ToInt32(Filtros["NUM_PLAZAS_HASTA"]));
                    sFiltros += " AND S.NUM_PLAZAS <= @NUM_PLAZAS_HASTA ";
                }
                #endregion

                //PENDIENTE_REVISION_ALTA_OFICINA_VIRTUAL
                if (Filtros.ContainsKey("PENDIENTE_REVISION_ALTA_OFICINA_VIRTUAL"))
                {
                    // The pending-review flag uses 1 for pending; 0 also accepts NULL, so services
                    // never flagged count as reviewed.
                    if (Convert.ToInt32(Filtros["PENDIENTE_REVISION_ALTA_OFICINA_VIRTUAL"]) == 1)
                        sFiltros += " AND S.PENDIENTE_REVISION_ALTA_OFICINA_VIRTUAL = 1 ";
                    else if (Convert.ToInt32(Filtros["PENDIENTE_REVISION_ALTA_OFICINA_VIRTUAL"]) == 0)
                        sFiltros += " AND (S.PENDIENTE_REVISION_ALTA_OFICINA_VIRTUAL = 0 OR S.PENDIENTE_REVISION_ALTA_OFICINA_VIRTUAL IS NULL) ";
                }
                //DESC_ITINERARIO
                if (Filtros.ContainsKey("DESC_ITINERARIO"))
                {
                    // Contains-match ignoring case and accents, like the other text filters.
                    lstParams.Add("DESC_ITINERARIO", SqlDbType.VarChar, Convert.ToString(Filtros["DESC_ITINERARIO"]));
                    sFiltros += " AND S.DESC_ITINERARIO COLLATE Latin1_General_CI_AI LIKE '%'+@DESC_ITINERARIO+'%' COLLATE Latin1_General_CI_AI ";
                }

                #endregion

                // Done last, so every condition added above is included; an empty sFiltros leaves
                // only the company condition.
                sql = sql.Replace("{FILTROS}", sFiltros);

                // Runs the finished text with its parameters on TRANS, the same value every method
                // here passes.
                dt = InterfaceSQL.EjecutarConsultaSQL(sql, lstParams, TRANS);
            }               
               
            catch (Exception e)
            {
                // Wraps the failure in a plain Exception whose message is _sOrigenError followed
                // by the original message; the original exception object is not kept.
                throw new Exception(_sOrigenError + e.Message);
            }
            finally
            {

            }
            // COUNT(*) over a derived table always yields exactly one row, so the loop returns on
            // its first pass. The fallback return is reached only if no row comes back.
            foreach (DataRow dr in dt.Rows)
            {
                string count = dr["COUNT"].ToString();
                // A DBNull converts to an empty string with ToString, and that case is read as
                // zero.
                if (count == string.Empty) return 0;
                return Convert.ToInt32(count);                
            }
            return 0;
        }

        /// <summary>
        /// Carga los servicios que tiene aviso en el campo AVISO_AL_FACTURAR
        /// </summary>
        public DataTable ServiciosConAvisos(int? avisosCodCliente, DateTime? avisosFechaIni, DateTime? avisosFechaFin, string CodigosDiscre)
        {
            // Must be assigned in the try; the catch always rethrows, so the return never sees it
            // unassigned.
            DataTable dt;

            ListaParamsProc lstParams = new ListaParamsProc();
            // "*" is the caller's way of asking for all codes: it becomes empty and the IN filter
            // below is skipped. A null value is not mapped and fails at the Length check, and that
            // failure is rethrown.
            if (CodigosDiscre == "*")
                CodigosDiscre = string.Empty;

            

            // The fixed conditions keep services of the active series that are not invoiced (NULL
            // or empty COD_FACTURA), not annulled and not internal. The client's billing company
            // must be unset or the active one. LEN ignores trailing spaces, so a warning made only
            // of spaces does not count. The inner join drops services with no matching client.
            string sql =
                "SELECT " +
                "	S.COD_SERV_DISCRE, " +
                "	S.FECHA_SALIDA, " +
                "	S.HORA_SALIDA, " +
                "	S.DESCRIPCION, " +
                "	C.NOMBRE, " +
                "	S.AVISO_AL_FACTURAR " +
                "FROM " +
                "	SERV_DISCRE S " +
                "	JOIN CLIENTE C ON ( " +
                "		S.ID_COMPANY = C.ID_COMPANY " +
                "		AND S.COD_CLIENTE = C.COD_CLIENTE " +
                "	) " +
                "WHERE " +
                "	S.ID_COMPANY = @ID_COMPANY " +
                "	AND S.SERIE_FACT = @SERIE_FACT " +
                "	AND ( " +
                "		S.COD_FACTURA IS NULL " +
                "		OR S.COD_FACTURA = '' " +
                "	) " +
                "	AND ( " +
                "		S.ESTADO <> 'A' " +
                "		OR S.ESTADO IS NULL " +
                "	) " +
                "	AND ( " +
                "		S.SERVICIO_INTERNO IS NULL " +
                "		OR S.SERVICIO_INTERNO <> 'S' " +
                "	) " +
                
                "	AND ( " +
                "		C.COD_EMPRESA_FACT IS NULL " +
                "		OR C.COD_EMPRESA_FACT = @COD_EMPRESA " +
                "	) " +

                "	AND LEN(S.AVISO_AL_FACTURAR) > 0 ";

               



            try
            {
                lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lstParams.Add("SERIE_FACT", SqlDbType.NVarChar, Globals.SerieFact_Activa);
                lstParams.Add("COD_EMPRESA", SqlDbType.Int, Globals.Empresa_Activa);
                
                // Null or non-positive means all clients. The int value is formatted straight into
                // the SQL text, not bound as a parameter.
                if ((avisosCodCliente ?? 0) > 0)
                {
                    sql += string.Format(" AND S.COD_CLIENTE = {0} ", avisosCodCliente);
                }

                // The date range is used only when both ends are given; a single bound is ignored
                // rather than applied alone.
                if (avisosFechaIni.HasValue && avisosFechaFin.HasValue)
                {
                    lstParams.Add("FECHA_INI", SqlDbType.Date, avisosFechaIni);
                    lstParams.Add("FECHA_FIN", SqlDbType.Date, avisosFechaFin);

                    sql += " AND S.FECHA_SALIDA >= @FECHA_INI AND S.FECHA_SALIDA <= @FECHA_FIN ";
                }

                // Each comma-separated code is trimmed, parsed as an int and written back, so only
                // digits reach the IN list. "12, 7" becomes "12,7", while a blank entry as in
                // "12,,7" or any non-number throws FormatException, which the catch rethrows.
                if (CodigosDiscre.Length > 0)
                {
                    List<string> codigos = new List<string>();
                    foreach (string codigo in CodigosDiscre.Split(','))
                        codigos.Add(Convert.ToInt32(codigo.Trim()).ToString());
                    sql = sql + " AND S.COD_SERV_DISCRE IN (" + string.Join(",", codigos) + ") ";
                }
                // Returns the rows as produced; the query has no ORDER BY, so row order is not
                // fixed.
                dt = InterfaceSQL.EjecutarConsultaSQL(sql, lstParams, TRANS);
            }

            catch (Exception e)
            {
                // Unlike the other methods here, the rethrown message carries no _sOrigenError
                // prefix.
                throw new Exception(e.Message);
            }
            finally
            {

            }
            return dt;
        }



        /// <summary>
        /// Returns every service of the given budget in the company, in departure order. The date
        /// sorts first and HORA_SALIDA_TIME second, so services on the same day follow the time
        /// column rather than the HORA_SALIDA text that is returned.
        /// </summary>
        public DataTable ConsultaServiciosPresupuesto(int COD_PRESUPUESTO)
        {
            DataTable dt;

            ListaParamsProc lstParams = new ListaParamsProc();

            // TOTAL_BASE and TOTAL come from a left join, so they are NULL for services without a
            // totals row. The column named NUM_EXPEDIENTE holds S.COD_EXPEDIENTE, the code, not
            // the number stored in SERV_DISCRE_EXPEDIENTE. REF_SERVICIO repeats REFERENCIA under a
            // second name.
            string sql =
                "SELECT " +
                "	S.COD_SERV_DISCRE, " +
                "	S.SERIE_FACT, " +
                "	S.FECHA_SALIDA, " +
                "	S.HORA_SALIDA, " +
                "	S.REFERENCIA, " +
                "	S.DESCRIPCION, " +
                "	S.COD_SERV_DISCRE, " +
                "	S.NUM_PLAZAS, " +
                "	S.COD_VEHICULO, " +
                "	T.TOTAL_BASE, " +
                "	T.TOTAL, " +
                "	S.DESCRIPCION_AMPLIACION, " +
                "	S.REFERENCIA AS REF_SERVICIO, " +
                "	S.COD_EXPEDIENTE AS NUM_EXPEDIENTE, " +
                "	S.AVISO_SERVICIO, " +
                "	S.SERVICIO_INTERNO, " +
                "	S.ESTADO " +
                "FROM " +
                "	SERV_DISCRE S " +
                "	LEFT JOIN SERV_DISCRE_TOTALES T ON ( " +
                "		S.ID_COMPANY = T.ID_COMPANY " +
                "		AND S.COD_SERV_DISCRE = T.COD_SERV_DISCRE " +
                "		AND S.SERIE_FACT = T.SERIE_FACT " +
                "	) " +
                "WHERE " +
                "	S.ID_COMPANY = @ID_COMPANY " +
                "	AND S.COD_PRESUPUESTO = @COD_PRESUPUESTO " +
                "ORDER BY " +
                "	S.FECHA_SALIDA ASC, " +
                "	S.HORA_SALIDA_TIME; ";


            try
            {
                lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lstParams.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);

                dt = InterfaceSQL.EjecutarConsultaSQL(sql, lstParams, TRANS);


            }

            catch (Exception e)
            {
                // Same wrapping as the count: the message is _sOrigenError plus the original
                // message.
                throw new Exception(_sOrigenError + e.Message);
            }
            finally
            {

            }
            return dt;
        }

        //consultaServiciosPresupuestoServicio
        public DataTable ConsultaServiciosPresupuestoServicio(int COD_PRESUPUESTO, int COD_PRESUPUESTO_SERVICIO)
        {
            DataTable dt;

            

            ListaParamsProc lstParams = new ListaParamsProc();

            // Returns the code, series and invoice code of the services created for one budget
            // line. Per the other queries here, a NULL or empty COD_FACTURA means not invoiced. No
            // ORDER BY is given, so row order is not fixed.
            string sql =
                "SELECT " +
                "	S.COD_SERV_DISCRE, " +
                "	S.SERIE_FACT, " +              
                "	S.COD_FACTURA " +
                "FROM " +
                "	SERV_DISCRE S " +
                "WHERE " +
                "	S.ID_COMPANY = @ID_COMPANY " +
                "	AND S.COD_PRESUPUESTO = @COD_PRESUPUESTO " +
                "	AND S.COD_PRESUPUESTO_SERVICIO = @COD_PRESUPUESTO_SERVICIO ";


            try
            {
                lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lstParams.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);
                lstParams.Add("COD_PRESUPUESTO_SERVICIO", SqlDbType.Int, COD_PRESUPUESTO_SERVICIO);

                dt = InterfaceSQL.EjecutarConsultaSQL(sql, lstParams, TRANS);


            }

            catch (Exception e)
            {
                // Failures are wrapped with the _sOrigenError prefix, as in
                // ConsultaServiciosPresupuesto.
                throw new Exception(_sOrigenError + e.Message);
            }
            finally
            {

            }
            return dt;
        }



        #endregion

        #endregion
    }
}
