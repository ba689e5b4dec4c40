/*
 * Runs SQL Server queries against the discretionary service table for four purposes: counting
 * services per customer group for a statistics panel, finding an existing service with the same
 * schedule and description, listing the services that share a tag in a given year, and listing the
 * services that overlap a time interval, optionally merged with budget lines. Every query is
 * limited to Globals.ID_COMPANY, and the panel and tag queries are also limited to
 * Globals.SerieFact_Activa. Optional conditions are built as " AND ..." fragments, spliced into a
 * {FILTROS} placeholder, and bound through ListaParamsProc. All four queries run through
 * InterfaceSQL.EjecutarConsultaSQL, and all but the panel query pass TRANS.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
namespace Capa_Negocio
{
    public partial class ConsultaServicioDiscrecional : ObjetoTransaccional
    {
        /// <summary>
        /// Returns one row per customer group, holding the number of services that departed between
        /// the two dates in the active series. The LEFT JOINs keep services that have no customer,
        /// vehicle, totals row and so on, and they also let the optional filters refer to the C,
        /// SDE, T and S aliases.
        /// </summary>
        public DataTable PanelEstadisticas_TipoDeCliente(DateTime FECHA_INI, DateTime FECHA_FIN, Dictionary<string, object> Filtros)
        {
            DataTable dt;
            ListaParamsProc ListaParams = new ListaParamsProc();

            // Correlated subquery that counts the incidences of the outer row's service and
            // series. It refers to the alias S, so it only works once spliced into strSQL, and it
            // reuses the @ID_COMPANY parameter that is already bound.
            string NumIncidencias = " SELECT " +
                                    "   COUNT(*) " +
                                    " FROM " +
                                    "   SERV_DISCRE_INCIDENCIA Z " +
                                    " WHERE " +
                                    "   Z.ID_COMPANY = @ID_COMPANY " +
                                    "   AND Z.COD_SERV_DISCRE = S.COD_SERV_DISCRE " +
                                    "   AND Z.SERIE_FACT = S.SERIE_FACT ";

            // Grouping on the CG columns puts every service whose customer or group is missing
            // into a single NULL group. For example, three services of group 2 and one service
            // without a customer give the rows (3, "2", its description) and (1, NULL, NULL).
            string strSQL = "SELECT " +
                          "   COUNT(*) AS NUM_SERVICIOS, " +
                          "   CAST(CG.COD_CLIENTE_GRUPO AS VARCHAR(10)) AS COD_CLIENTE_GRUPO, " +
                          "   CG.DESCRIPCION " +
                          "FROM " +
                          "   SERV_DISCRE S " +
                          "   LEFT JOIN CLIENTE C ON ( " +
                          "       S.ID_COMPANY = C.ID_COMPANY " +
                          "       AND S.COD_CLIENTE = C.COD_CLIENTE " +
                          "   ) " +
                          "   LEFT JOIN CLIENTE_GRUPO CG ON ( " +
                          "       C.ID_COMPANY = CG.ID_COMPANY " +
                          "       AND C.COD_CLIENTE_GRUPO = CG.COD_CLIENTE_GRUPO " +
                          "   ) " +
                          "   LEFT JOIN VEHICULO V ON ( " +
                          "       S.ID_COMPANY = V.ID_COMPANY " +
                          "       AND S.COD_VEHICULO = V.COD_VEHICULO " +
                          "   ) " +
                          "   LEFT JOIN CONDUCTOR CON ON ( " +
                          "       S.ID_COMPANY = CON.ID_COMPANY " +
                          "       AND S.COD_CONDUCTOR_1 = CON.COD_CONDUCTOR " +
                          "   ) " +
                          "   LEFT JOIN SERV_DISCRE_TOTALES T ON ( " +
                          "       S.ID_COMPANY = T.ID_COMPANY " +
                          "       AND S.COD_SERV_DISCRE = T.COD_SERV_DISCRE " +
                          "       AND S.SERIE_FACT = T.SERIE_FACT " +
                          "   ) " +
                          "   LEFT JOIN SERV_DISCRE_EXPEDIENTE SDE ON ( " +
                          "       S.ID_COMPANY = SDE.ID_COMPANY " +
                          "       AND S.COD_EXPEDIENTE = SDE.COD_EXPEDIENTE " +
                          "   ) " +
                          "   LEFT JOIN SERVICIO_TIPO ST ON ( " +
                          "       S.ID_COMPANY = ST.ID_COMPANY " +
                          "       AND S.COD_SERVICIO_TIPO = ST.COD_SERVICIO_TIPO " +
                          "   ) " +
                          "   LEFT JOIN VEHICULO_TIPO VT ON ( " +
                          "       V.ID_COMPANY = VT.ID_COMPANY " +
                          "       AND V.COD_VEHICULO_TIPO = VT.COD_VEHICULO_TIPO " +
                          "   ) " +
                          "   LEFT JOIN VEHICULO_TIPO SVT ON ( " +
                          "       S.ID_COMPANY = SVT.ID_COMPANY " +
                          "       AND S.COD_VEHICULO_TIPO = SVT.COD_VEHICULO_TIPO " +
                          "   ) " +
                          "   LEFT JOIN SERV_DISCRE_CIERRE SDC ON ( " +
                          "       S.ID_COMPANY = SDC.ID_COMPANY " +
                          "       AND S.COD_SERV_DISCRE = SDC.COD_SERV_DISCRE " +
                          "       AND S.SERIE_FACT = SDC.SERIE_FACT " +
                          "   ) " +
                          "   LEFT JOIN COMISIONISTA COM ON ( " +
                          "       S.ID_COMPANY = COM.ID_COMPANY " +
                          "       AND S.COD_COMISIONISTA = COM.COD_COMISIONISTA " +
                          "   ) " +
                          "WHERE " +
                          "   S.ID_COMPANY = @ID_COMPANY " +
                          "   AND S.SERIE_FACT = @SERIE_FACT " +
                          "   AND S.FECHA_SALIDA >= @FECHA_INI " +
                          "   AND S.FECHA_SALIDA <= @FECHA_FIN " +
                          "   {FILTROS} " +
                          "GROUP BY " +
                          "   CG.COD_CLIENTE_GRUPO, " +
                          "   CG.DESCRIPCION ";

            // Parameter building and execution share this try, so any failure, including a bad
            // conversion of a filter value, comes back as a new Exception that carries only the
            // original message.
            try
            {
                // Parameter names must match the @ placeholders in strSQL exactly, and each name
                // may be added only once per query.
                ListaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

                ListaParams.Add("SERIE_FACT", SqlDbType.NVarChar, Globals.SerieFact_Activa);

                // Both bounds are sent as SqlDbType.Date, so any time of day in the arguments is
                // not used, and both comparisons are inclusive.
                ListaParams.Add("FECHA_INI", SqlDbType.Date, FECHA_INI);
                ListaParams.Add("FECHA_FIN", SqlDbType.Date, FECHA_FIN);

                // Collects the optional conditions. Each fragment starts with " AND" so that it
                // chains onto the fixed WHERE clause, and the values of the text filters go in
                // only through parameters, never into the SQL string itself.
                string filtros = string.Empty;

                // A filter takes effect only when its key is present, and an absent key adds
                // nothing. If Filtros is null, this first ContainsKey call throws, and the catch
                // below turns that into a plain Exception.
                if (Filtros.ContainsKey("Codigo"))
                {
                    ListaParams.Add("CODIGO", SqlDbType.Int, Convert.ToString(Filtros["Codigo"]));
                    filtros += " AND S.COD_SERV_DISCRE = @CODIGO";
                }

                if (Filtros.ContainsKey("CodPresupuesto"))
                {
                    ListaParams.Add("COD_PRESUPUESTO", SqlDbType.Int, Convert.ToString(Filtros["CodPresupuesto"]));
                    filtros += " AND S.COD_PRESUPUESTO = @COD_PRESUPUESTO";
                }

                if (Filtros.ContainsKey("CodPresupuestoServicio"))
                {
                    ListaParams.Add("COD_PRESUPUESTO_SERVICIO", SqlDbType.Int, Convert.ToString(Filtros["CodPresupuestoServicio"]));
                    filtros += " AND S.COD_PRESUPUESTO_SERVICIO = @COD_PRESUPUESTO_SERVICIO";
                }

                if (Filtros.ContainsKey("CodCliente"))
                {
                    ListaParams.Add("COD_CLIENTE", SqlDbType.Int, Convert.ToInt32(Filtros["CodCliente"]));
                    filtros += " AND S.COD_CLIENTE = @COD_CLIENTE";
                }

                // The pattern '%'+value+'%' matches the value anywhere in the text, and the
                // Latin1_General_CI_AI collation ignores case and accents, so "jose" matches "José
                // Pérez". The same pattern is used for the other text filters below.
                if (Filtros.ContainsKey("NombreCliente"))
                {
                    ListaParams.Add("NOMBRE_CLIENTE", SqlDbType.NVarChar, Convert.ToString(Filtros["NombreCliente"]));
                    filtros += " AND C.NOMBRE COLLATE Latin1_General_CI_AI LIKE '%'+@NOMBRE_CLIENTE+'%' COLLATE Latin1_General_CI_AI ";
                }

                if (Filtros.ContainsKey("NumExpediente"))
                {
                    ListaParams.Add("NUM_EXPEDIENTE", SqlDbType.VarChar, Convert.ToString(Filtros["NumExpediente"]));
                    filtros += " AND SDE.NUM_EXPEDIENTE = @NUM_EXPEDIENTE";
                }

                if (Filtros.ContainsKey("CodExpediente"))
                {
                    ListaParams.Add("COD_EXPEDIENTE", SqlDbType.Int, Convert.ToInt32(Filtros["CodExpediente"]));
                    filtros += " AND S.COD_EXPEDIENTE = @COD_EXPEDIENTE";
                }

                if (Filtros.ContainsKey("Referencia"))
                {
                    ListaParams.Add("REFERENCIA", SqlDbType.VarChar, Convert.ToString(Filtros["Referencia"]));
                    filtros += " AND S.REFERENCIA COLLATE Latin1_General_CI_AI LIKE '%'+@REFERENCIA+'%' COLLATE Latin1_General_CI_AI";
                }

                if (Filtros.ContainsKey("Grupo"))
                {
                    ListaParams.Add("NOMBRE_GRUPO", SqlDbType.VarChar, Convert.ToString(Filtros["Grupo"]));
                    filtros += " AND S.NOMBRE_GRUPO COLLATE Latin1_General_CI_AI LIKE '%'+@NOMBRE_GRUPO+'%' COLLATE Latin1_General_CI_AI";
                }

                // This one has no explicit collation, so the match follows the column's own
                // collation.
                if (Filtros.ContainsKey("Vuelo"))
                {
                    ListaParams.Add("NUM_VUELO", SqlDbType.VarChar, Convert.ToString(Filtros["Vuelo"]));
                    filtros += " AND S.NUM_VUELO LIKE '%'+@NUM_VUELO+'%'";
                }

                if (Filtros.ContainsKey("Descripcion"))
                {
                    ListaParams.Add("DESCRIPCION", SqlDbType.VarChar, Convert.ToString(Filtros["Descripcion"]));
                    filtros += " AND S.DESCRIPCION COLLATE Latin1_General_CI_AI LIKE '%'+@DESCRIPCION+'%' COLLATE Latin1_General_CI_AI";
                }

                if (Filtros.ContainsKey("Responsable"))
                {
                    ListaParams.Add("GRUPO_RESPONSABLE", SqlDbType.VarChar, Convert.ToString(Filtros["Responsable"]));
                    filtros += " AND S.GRUPO_RESPONSABLE COLLATE Latin1_General_CI_AI LIKE '%'+@GRUPO_RESPONSABLE+'%' COLLATE Latin1_General_CI_AI";
                }

                if (Filtros.ContainsKey("TipoServicio"))
                {
                    ListaParams.Add("COD_SERVICIO_TIPO", SqlDbType.VarChar, Convert.ToString(Filtros["TipoServicio"]));
                    filtros += " AND S.COD_SERVICIO_TIPO = @COD_SERVICIO_TIPO";
                }

                if (Filtros.ContainsKey("CodVehiculoTipo"))
                {
                    ListaParams.Add("COD_VEHICULO_TIPO", SqlDbType.Int, Convert.ToInt32(Filtros["CodVehiculoTipo"]));
                    filtros += " AND S.COD_VEHICULO_TIPO = @COD_VEHICULO_TIPO";
                }

                if (Filtros.ContainsKey("CodVehiculo"))
                {
                    ListaParams.Add("COD_VEHICULO", SqlDbType.Int, Convert.ToInt32(Filtros["CodVehiculo"]));
                    filtros += " AND S.COD_VEHICULO = @COD_VEHICULO";
                }


                // Either driver slot can match. The parentheses keep the OR inside this condition
                // so it cannot loosen the AND chain.
                if (Filtros.ContainsKey("CodConductor"))
                {
                    ListaParams.Add("COD_CONDUCTOR", SqlDbType.Int, Convert.ToInt32(Filtros["CodConductor"]));
                    filtros += " AND (S.COD_CONDUCTOR_1 = @COD_CONDUCTOR OR S.COD_CONDUCTOR_2 = @COD_CONDUCTOR) ";
                }

                // Filters on the joined customer, so services with no customer never pass this
                // condition.
                if (Filtros.ContainsKey("CodClienteGrupo"))
                {
                    ListaParams.Add("COD_CLIENTE_GRUPO", SqlDbType.Int, Convert.ToInt32(Filtros["CodClienteGrupo"]));
                    filtros += " AND C.COD_CLIENTE_GRUPO = @COD_CLIENTE_GRUPO";
                }

                // Only ImporteIni is checked, but both bounds are read, so the caller must also
                // supply ImporteFin or the lookup throws. BETWEEN is inclusive, and services with
                // no totals row have a NULL TOTAL and are excluded.
                if (Filtros.ContainsKey("ImporteIni"))
                {
                    ListaParams.Add("IMPORTE_INI", SqlDbType.Decimal, Convert.ToDecimal(Filtros["ImporteIni"]));
                    ListaParams.Add("IMPORTE_FIN", SqlDbType.Decimal, Convert.ToDecimal(Filtros["ImporteFin"]));
                    filtros += " AND T.TOTAL BETWEEN @IMPORTE_INI AND @IMPORTE_FIN";
                }

                // "S" keeps invoiced services and "N" keeps the rest, with an empty invoice code
                // counting the same as NULL. Any other value adds no condition.
                if (Filtros.ContainsKey("Facturado"))
                {
                    if (Filtros["Facturado"].ToString() == "S")
                        filtros += " AND (S.COD_FACTURA IS NOT NULL AND S.COD_FACTURA <> '')";
                    if (Filtros["Facturado"].ToString() == "N")
                        filtros += " AND (S.COD_FACTURA IS NULL OR S.COD_FACTURA = '')";
                }

                if (Filtros.ContainsKey("CodFactura"))
                {
                    ListaParams.Add("COD_FACTURA", SqlDbType.VarChar, Convert.ToString(Filtros["CodFactura"]));
                    filtros += " AND S.COD_FACTURA LIKE '%'+@COD_FACTURA+'%'";
                }

                // The "N" branch needs the IS NULL test because ESTADO <> 'C' alone would also
                // drop services with no state.
                if (Filtros.ContainsKey("Cerrado"))
                {
                    if (Filtros["Cerrado"].ToString() == "S")
                        filtros += " AND S.ESTADO = 'C'";
                    if (Filtros["Cerrado"].ToString() == "N")
                        filtros += " AND (S.ESTADO <> 'C' OR S.ESTADO IS NULL)";
                }

                if (Filtros.ContainsKey("LugarSalida"))
                {
                    ListaParams.Add("LUGAR_SALIDA", SqlDbType.VarChar, Convert.ToString(Filtros["LugarSalida"]));
                    filtros += " AND S.LUGAR_SALIDA COLLATE Latin1_General_CI_AI LIKE '%'+@LUGAR_SALIDA+'%' COLLATE Latin1_General_CI_AI";
                }

                if (Filtros.ContainsKey("LugarRegreso"))
                {
                    ListaParams.Add("LUGAR_LLEGADA", SqlDbType.VarChar, Convert.ToString(Filtros["LugarRegreso"]));
                    filtros += " AND S.LUGAR_LLEGADA COLLATE Latin1_General_CI_AI LIKE '%'+@LUGAR_LLEGADA+'%' COLLATE Latin1_General_CI_AI";
                }

                if (Filtros.ContainsKey("PoblacionSalida"))
                {
                    ListaParams.Add("POBLACION_SALIDA", SqlDbType.VarChar, Convert.ToString(Filtros["PoblacionSalida"]));
                    filtros += " AND S.POBLACION_SALIDA COLLATE Latin1_General_CI_AI LIKE '%'+@POBLACION_SALIDA+'%' COLLATE Latin1_General_CI_AI";
                }

                if (Filtros.ContainsKey("PoblacionRegreso"))
                {
                    ListaParams.Add("POBLACION_REGRESO", SqlDbType.VarChar, Convert.ToString(Filtros["PoblacionRegreso"]));
                    filtros += " AND S.POBLACION_LLEGADA COLLATE Latin1_General_CI_AI LIKE '%'+@POBLACION_REGRESO+'%' COLLATE Latin1_General_CI_AI";
                }



                // Only 0 and 1 add a condition here and in the three filters that follow, so any
                // other integer behaves like an absent key. A value that does not convert to an
                // integer throws.
                if (Filtros.ContainsKey("BAvisoServicio"))
                {
                    if (Convert.ToInt32(Filtros["BAvisoServicio"]) == 0)
                        filtros += " AND S.AVISO_SERVICIO = 0 ";
                    else if (Convert.ToInt32(Filtros["BAvisoServicio"]) == 1)
                        filtros += " AND S.AVISO_SERVICIO = 1 ";
                }

                // Splices the correlated count in directly. For example, 1 keeps only services
                // that have at least one incidence for the same series.
                if (Filtros.ContainsKey("BIncidencias"))
                {
                    if (Convert.ToInt32(Filtros["BIncidencias"]) == 0)
                        filtros += " AND (" + NumIncidencias + ") = 0 ";
                    else if (Convert.ToInt32(Filtros["BIncidencias"]) == 1)
                        filtros += " AND (" + NumIncidencias + ") > 0 ";
                }

                // With 0, a missing totals row (NULL TOTAL) counts as a zero amount.
                if (Filtros.ContainsKey("BImporte"))
                {
                    if (Convert.ToInt32(Filtros["BImporte"]) == 0)
                        filtros += " AND ( (T.TOTAL = 0) OR (T.TOTAL IS NULL) ) ";
                    else if (Convert.ToInt32(Filtros["BImporte"]) == 1)
                        filtros += " AND T.TOTAL > 0 ";
                }

                // With 0, cancelled services ('A') are excluded and services with a NULL state are
                // kept. With 1, only cancelled services remain.
                if (Filtros.ContainsKey("BAnulado"))
                {
                    if (Convert.ToInt32(Filtros["BAnulado"]) == 0)
                        filtros += " AND (S.ESTADO <> 'A' OR S.ESTADO IS NULL) ";
                    else if (Convert.ToInt32(Filtros["BAnulado"]) == 1)
                        filtros += " AND S.ESTADO = 'A' ";
                }

                if (Filtros.ContainsKey("CodComisionista"))
                {
                    ListaParams.Add("CodComisionista", SqlDbType.Int, Convert.ToInt32(Filtros["CodComisionista"]));
                    filtros += " AND S.COD_COMISIONISTA = @CodComisionista";
                }

                // Convert.ToBoolean decides whether the condition applies, so a key holding false
                // behaves like an absent key. A NULL LIQUIDADO_COMISIONISTA counts as pending.
                if (Filtros.ContainsKey("BSoloPendientesLiquidarComisionista"))
                {
                    if (Convert.ToBoolean(Filtros["BSoloPendientesLiquidarComisionista"]))
                    { 
                        filtros += " AND (S.LIQUIDADO_COMISIONISTA IS NULL OR S.LIQUIDADO_COMISIONISTA <> 'S') ";
                    }
                }

                // A service is only pending for its driver when IMPORTE_CONDUCTOR is set and it is
                // not marked 'S'.
                if (Filtros.ContainsKey("BSoloPendientesLiquidarConductor"))
                {
                    if (Convert.ToBoolean(Filtros["BSoloPendientesLiquidarConductor"]))
                    { 
                        filtros += " AND (S.IMPORTE_CONDUCTOR IS NOT NULL AND (S.LIQUIDADO_CONDUCTOR IS NULL OR S.LIQUIDADO_CONDUCTOR <> 'S')) ";
                    }
                }

                if (Filtros.ContainsKey("Empresa"))
                {
                    ListaParams.Add("COD_EMPRESA_FACT", SqlDbType.Int, Convert.ToString(Filtros["Empresa"]));
                    filtros += " AND C.COD_EMPRESA_FACT = @COD_EMPRESA_FACT";
                }

                // Only the presence of this key matters; its value is never read.
                if (Filtros.ContainsKey("TieneComisionista"))
                {
                    filtros += " AND S.COD_COMISIONISTA > 0 ";
                }
                // The seat count is passed as the raw object, and the two bounds apply
                // independently and inclusively. For example, PlazasIni 20 alone keeps services
                // with 20 or more seats.
                if (Filtros.ContainsKey("PlazasIni")) 
                {                
                    ListaParams.Add("PLAZAS_INI", SqlDbType.Int, Filtros["PlazasIni"]);
                    filtros += " AND S.NUM_PLAZAS >= @PLAZAS_INI ";
                }

                if (Filtros.ContainsKey("PlazasFin")) 
                {
                    ListaParams.Add("PLAZAS_FIN", SqlDbType.Int, Filtros["PlazasFin"]);
                    filtros += " AND S.NUM_PLAZAS <= @PLAZAS_FIN ";
                }

                // When no filter applied, the placeholder becomes an empty string and only the
                // fixed conditions remain.
                strSQL = strSQL.Replace("{FILTROS}", filtros);

                // Unlike the other three queries here, this one is run without TRANS.
                dt = InterfaceSQL.EjecutarConsultaSQL(strSQL, ListaParams);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            // A NULL group code becomes an empty string (the query reads the code as text), so the
            // group with no customer shows a blank label instead of DBNull.
            foreach (var item in dt.Rows)
            {
                if (((DataRow)item)["COD_CLIENTE_GRUPO"] == DBNull.Value)
                {
                    ((DataRow)item)["COD_CLIENTE_GRUPO"] = string.Empty;
                    ((DataRow)item)["DESCRIPCION"] = string.Empty;
                }
            }
            // Marks the blanked cells as unchanged, so the returned table has no pending edits.
            dt.AcceptChanges();

            return dt;
        }
        /// <summary>
        /// Looks for a service of the company, in any series, with the same departure and arrival
        /// dates, the same presentation, departure and arrival times to the minute, and exactly the
        /// same description. The first matching row is loaded through CargarFicha; when nothing
        /// matches, the method returns null.
        /// </summary>
        public ServicioDiscrecional BuscarServicioDuplicado(DateTime FECHA_SALIDA,
            DateTime HORA_PRESENTACION,
            DateTime HORA_SALIDA,
            DateTime FECHA_LLEGADA,
            DateTime HORA_LLEGADA,
            string DESCRIPCION
            )
        {
            DataTable dt;
            ListaParamsProc ListaParams = new ListaParamsProc();

            // FORMAT(..., 'HH:mm') compares only hour and minute, ignoring seconds and any date
            // part stored with the times, so 09:30:45 matches 09:30:00. There is no ORDER BY, so
            // when several rows match, which one comes first is not fixed.
            string strSQL = "SELECT " +
                          "   COD_SERV_DISCRE, " +
                          "   SERIE_FACT " +
                          "FROM " +
                          "   SERV_DISCRE " +
                          "WHERE " +
                          "   ID_COMPANY = @ID_COMPANY " +
                          "   AND FECHA_SALIDA = @FECHA_SALIDA " +
                          "   AND FORMAT(HORA_PRESENTACION, 'HH:mm') = FORMAT(@HORA_PRESENTACION, 'HH:mm') " +
                          "   AND FORMAT(HORA_SALIDA, 'HH:mm') = FORMAT(@HORA_SALIDA, 'HH:mm') " +
                          "   AND FECHA_LLEGADA = @FECHA_LLEGADA " +
                          "   AND FORMAT(HORA_LLEGADA, 'HH:mm') = FORMAT(@HORA_LLEGADA, 'HH:mm') " +
                          "   AND DESCRIPCION = @DESCRIPCION ";

            ListaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParams.Add("FECHA_SALIDA", SqlDbType.Date, FECHA_SALIDA);
            ListaParams.Add("HORA_PRESENTACION", SqlDbType.DateTime, HORA_PRESENTACION);
            ListaParams.Add("HORA_SALIDA", SqlDbType.DateTime, HORA_SALIDA);
            ListaParams.Add("FECHA_LLEGADA", SqlDbType.Date, FECHA_LLEGADA);
            ListaParams.Add("HORA_LLEGADA", SqlDbType.DateTime, HORA_LLEGADA);
            ListaParams.Add("DESCRIPCION", SqlDbType.NVarChar, DESCRIPCION);

            dt = InterfaceSQL.EjecutarConsultaSQL(strSQL, ListaParams, TRANS);

            // Returns null either when no row matches or when the first row has no service code.
            if (dt.Rows.Count == 0 || dt.Rows[0]["COD_SERV_DISCRE"] == DBNull.Value) return null;
            else
            {
                int COD_SERV_DISCRE = Convert.ToInt32(dt.Rows[0]["COD_SERV_DISCRE"]);
                string SERIE_FACT = Convert.ToString(dt.Rows[0]["SERIE_FACT"]);

                // The service code and series from the matching row form the key that is passed to
                // CargarFicha.
                return CargarFicha(COD_SERV_DISCRE, SERIE_FACT);
            }
        }


        /// <summary>
        /// Returns every column of the services in the active series whose departure falls in year
        /// ANO and whose TAG equals the given value exactly.
        /// </summary>
        public DataTable ConsultaDiscrecionalesConMismoTag(int ANO, string TAG)
        {
            DataTable dt;
            ListaParamsProc ListaParams = new ListaParamsProc();

            string strSQL = "SELECT " +
                          "   * " +
                          "FROM " +
                          "   SERV_DISCRE " +
                          "WHERE " +
                          "   ID_COMPANY = @ID_COMPANY " +
                          "   AND SERIE_FACT = @SERIE_FACT " +
                          "   AND YEAR(FECHA_SALIDA) = @ANO " +
                          "   AND TAG = @TAG ";

            try
            {
                ListaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

                ListaParams.Add("SERIE_FACT", SqlDbType.NVarChar, Globals.SerieFact_Activa);

                ListaParams.Add("ANO", SqlDbType.Int, ANO);
                ListaParams.Add("TAG", SqlDbType.NVarChar, TAG);

                // Runs under TRANS, like the duplicate lookup above.
                dt = InterfaceSQL.EjecutarConsultaSQL(strSQL, ListaParams, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            return dt;
        }
        /// <summary>
        /// Lists the non-cancelled services whose departure-to-arrival span overlaps the interval.
        /// For example, a service from day 3 to day 5 with an interval from day 5 to day 7 passes,
        /// because 3 &lt;= 7 and 5 &gt;= 5. When presupuestos is true, budget service lines are
        /// added, marked with 'P' in TIPO_SERVICIO where services carry 'S'.
        /// </summary>
        public DataTable ConsultaServiciosPorDia(Dictionary<string, object> Filtros, DateTime INTERVALO_INICIO, DateTime INTERVALO_FIN, bool presupuestos)
        {
            DataTable dt;
            ListaParamsProc ListaParams = new ListaParamsProc();

            // {FILTROS} comes before {UNION}, so the optional filter only limits the service
            // SELECT. ORDER BY applies to the combined result and sorts by HORA_SALIDA_TIME, which
            // is cast to time so that only the time of day counts.
            string strSQL = "SELECT " +
                          "   'S' AS TIPO_SERVICIO, " +
                          "   S.COD_SERV_DISCRE, " +
                          "   COD_PRESUPUESTO, " +
                          "   S.SERIE_FACT, " +
                          "   S.DESCRIPCION, " +
                          "   S.REFERENCIA, " +
                          "   S.COD_VEHICULO, " +
                          "   S.COD_CONDUCTOR_1, " +
                          "   S.COD_FACTURA, " +
                          "   S.ESTADO, " +
                          "   S.AVISO_SERVICIO, " +
                          "   S.SERVICIO_INTERNO, " +
                          "   S.NOMBRE_GRUPO, " +
                          "   S.FECHA_SALIDA, " +
                          "   S.FECHA_LLEGADA, " +
                          "   S.HORA_SALIDA, " +
                          "   S.HORA_LLEGADA, " +
                          "   ST.COD_SERVICIO_TIPO, " +
                          "   ST.COLOR AS COLOR_TIPO_SERVICIO, " +
                          "   C.COD_CLIENTE, " +
                          "   C.COLOR AS COLOR_CLIENTE, " +
                          "   VT.COD_VEHICULO_TIPO, " +
                          "   CAST(VT.COLOR AS nvarchar(20)) AS COLOR_VEHICULO_TIPO, " +
                          "   1 AS NUM_VEHICULOS, " +
                          "   CAST(S.HORA_SALIDA AS time) AS HORA_SALIDA_TIME " +
                          "FROM " +
                          "   SERV_DISCRE S " +
                          "   LEFT JOIN VEHICULO V ON ( " +
                          "       V.ID_COMPANY = S.ID_COMPANY " +
                          "       AND V.COD_VEHICULO = S.COD_VEHICULO " +
                          "   ) " +
                          "   LEFT JOIN SERVICIO_TIPO ST ON ( " +
                          "       ST.ID_COMPANY = S.ID_COMPANY " +
                          "       AND ST.COD_SERVICIO_TIPO = S.COD_SERVICIO_TIPO " +
                          "   ) " +
                          "   LEFT JOIN VEHICULO_TIPO VT ON ( " +
                          "       VT.ID_COMPANY = S.ID_COMPANY " +
                          "       AND VT.COD_VEHICULO_TIPO = S.COD_VEHICULO_TIPO " +
                          "   ) " +
                          "   LEFT JOIN CLIENTE C ON ( " +
                          "       C.ID_COMPANY = S.ID_COMPANY " +
                          "       AND C.COD_CLIENTE = S.COD_CLIENTE " +
                          "   ) " +
                          "WHERE " +
                          "   S.ID_COMPANY = @ID_COMPANY " +
                          "   AND S.FECHA_SALIDA <= @INTERVALO_FIN " +
                          "   AND S.FECHA_LLEGADA >= @INTERVALO_INICIO " +
                          "   AND ( " +
                          "       S.ESTADO <> 'A' " +
                          "       OR S.ESTADO IS NULL " +
                          "   ) " +
                          "   {FILTROS} " +
                          "   {UNION} " +
                          "ORDER BY " +
                          "   FECHA_SALIDA, " +
                          "   HORA_SALIDA_TIME; ";

            string union = string.Empty;

            if (presupuestos)
            {
                // Must list the same number of columns, in the same order and with compatible
                // types, as the service SELECT. Columns that budgets lack are filled with '' or 0,
                // and UNION, unlike UNION ALL, drops identical rows. Budget lines with ESTADO 'S',
                // or with a NULL ESTADO, are excluded.
                union += "UNION " +
                         "SELECT " +
                         "   'P' AS TIPO_SERVICIO, " +
                         "   PS.COD_SERVICIO, " +
                         "   PS.COD_PRESUPUESTO, " +
                         "   '' AS SERIE_FACT, " +
                         "   PS.DESCRIPCION, " +
                         "   '' AS REFERENCIA, " +
                         "   0 AS COD_VEHICULO, " +
                         "   0 AS COD_CONDUCTOR_1, " +
                         "   '' AS COD_FACTURA, " +
                         "   P.ESTADO, " +
                         "   0 AS AVISO_SERVICIO, " +
                         "   '' AS SERVICIO_INTERNO, " +
                         "   PS.NOMBRE_GRUPO, " +
                         "   PS.FECHA_SALIDA, " +
                         "   PS.FECHA_LLEGADA, " +
                         "   PS.HORA_SALIDA, " +
                         "   PS.HORA_LLEGADA, " +
                         "   ST.COD_SERVICIO_TIPO, " +
                         "   ST.COLOR AS COLOR_TIPO_SERVICIO, " +
                         "   C.COD_CLIENTE, " +
                         "   C.COLOR AS COLOR_CLIENTE, " +
                         "   VT.COD_VEHICULO_TIPO, " +
                         "   CAST(VT.COLOR AS nvarchar(20)) AS COLOR_VEHICULO_TIPO, " +
                         "   PS.NUM_VEHICULOS, " +
                         "   CAST(PS.HORA_SALIDA AS time) AS HORA_SALIDA_TIME " +
                         "FROM " +
                         "   PRESUPUESTO_SERVICIO PS " +
                         "   LEFT JOIN SERVICIO_TIPO ST ON ( " +
                         "       ST.ID_COMPANY = PS.ID_COMPANY " +
                         "       AND ST.COD_SERVICIO_TIPO = PS.COD_SERVICIO_TIPO " +
                         "   ) " +
                         "   LEFT JOIN VEHICULO_TIPO VT ON ( " +
                         "       VT.ID_COMPANY = PS.ID_COMPANY " +
                         "       AND VT.COD_VEHICULO_TIPO = PS.COD_VEHICULO_TIPO " +
                         "   ) " +
                         "   LEFT JOIN PRESUPUESTO P ON ( " +
                         "       P.ID_COMPANY = PS.ID_COMPANY " +
                         "       AND P.COD_PRESUPUESTO = PS.COD_PRESUPUESTO " +
                         "   ) " +
                         "   LEFT JOIN CLIENTE C ON ( " +
                         "       C.ID_COMPANY = P.ID_COMPANY " +
                         "       AND C.COD_CLIENTE = P.COD_CLIENTE " +
                         "   ) " +
                         "WHERE " +
                         "   PS.ID_COMPANY = @ID_COMPANY " +
                         "   AND PS.FECHA_SALIDA <= @INTERVALO_FIN " +
                         "   AND PS.FECHA_LLEGADA >= @INTERVALO_INICIO " +
                         "   AND PS.ESTADO <> 'S' ";
            }

            // The union text contains no {FILTROS}, so doing this Replace before the filter
            // Replace leaves the filter placeholder in the service SELECT.
            strSQL = strSQL.Replace("{UNION}", union);

            try
            {
                ListaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

                // Unlike the panel query, these bounds are sent as DateTime, so their time of day
                // takes part in the overlap test.
                ListaParams.Add("INTERVALO_INICIO", SqlDbType.DateTime, INTERVALO_INICIO);
                ListaParams.Add("INTERVALO_FIN", SqlDbType.DateTime, INTERVALO_FIN);

                string filtros = string.Empty;

                // Filtros may be null here, and COD_CLIENTE is the only key read. Note that the
                // key is upper case, unlike "CodCliente" in the panel method.
                if (Filtros != null && Filtros.ContainsKey("COD_CLIENTE"))
                {
                    ListaParams.Add("COD_CLIENTE", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CLIENTE"]));
                    filtros += " AND S.COD_CLIENTE = @COD_CLIENTE ";
                }

                strSQL = strSQL.Replace("{FILTROS}", filtros);

                dt = InterfaceSQL.EjecutarConsultaSQL(strSQL, ListaParams, TRANS);
            }
            catch (Exception ex)
            {
                // Any failure, including a bad COD_CLIENTE conversion, is rethrown as a new
                // Exception that keeps only the message.
                throw new Exception(ex.Message);
            }

            return dt;
        }
    }
}
