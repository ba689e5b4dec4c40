/*
 * Counts discretionary services per departure day for the current company and active invoice
 * series, within a date range and narrowed by optional filters passed in a dictionary, and returns
 * one row per calendar day for a chart. The SQL text carries three placeholders,
 * {SERVICIO_ESTADO}, {VTC} and {FILTROS}, which are replaced with join or WHERE fragments as the
 * filter keys are read. Every fragment that uses an @name adds that parameter to the same list, so
 * fragments and parameters must change together. After the grouped query runs, a day-by-day loop
 * fills the days with no services with zero, so the chart axis has no gaps.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace Capa_Negocio
{
    public partial class ConsultaServicioDiscrecional : ObjetoTransaccional
    {
        /// <summary>
        /// Devuelve un datatable con 2 columnas: NUM_SERVICIOS[del dia] | FECHA_SALIDA[dd/MM]
        /// </summary>
        public DataTable PanelEstadisticas_GraficoNumServicios(DateTime FECHA_INI, DateTime FECHA_FIN, Dictionary<string, object> Filtros)
        {
            // Assigned only inside the try. If the query fails, the rethrow leaves the method
            // before the day loop reads this.
            DataTable result;
            // Each @NAME that ends up in the final SQL needs a matching entry here, including
            // @ID_COMPANY, which is used both by the outer query and by the INCIDENCIA subquery.
            ListaParamsProc Parametros = new ListaParamsProc();

            // A correlated subquery that counts the incident rows of the outer service S. It is
            // not valid on its own; it is only spliced into StrFiltros by the BIncidencias branch,
            // where it is compared with 0 (none) or > 0 (at least one).
            const string INCIDENCIA = " SELECT " +
            "	COUNT(*) FROM " +
            "	SERV_DISCRE_INCIDENCIA Z WHERE " +
            "	Z.ID_COMPANY = @ID_COMPANY " +
            "	AND Z.COD_SERV_DISCRE = S.COD_SERV_DISCRE " +
            "	AND Z.SERIE_FACT = S.SERIE_FACT ";

            // The LEFT JOINs exist so that filter fragments can reference client, group, vehicle,
            // totals, file, closing and commission columns without dropping services that lack
            // those rows. {SERVICIO_ESTADO} and {VTC} sit before WHERE because they add joins.
            // {FILTROS} follows the fixed conditions, so each fragment must begin with AND.
            // Grouping by S.FECHA_SALIDA yields one count per distinct date value, in ascending
            // order.
            string StrSQL = "SELECT " +
            "	COUNT(*) AS NUM_SERVICIOS, " +
            "	S.FECHA_SALIDA " +
            "FROM " +
            "	SERV_DISCRE S " +
            "	LEFT JOIN CLIENTE C ON ( " +
            "		S.ID_COMPANY = C.ID_COMPANY " +
            "		AND S.COD_CLIENTE = C.COD_CLIENTE " +
            "	) " +
            "	LEFT JOIN CLIENTE_GRUPO CG ON ( " +
            "		C.ID_COMPANY = CG.ID_COMPANY " +
            "		AND C.COD_CLIENTE_GRUPO = CG.COD_CLIENTE_GRUPO " +
            "	) " +
            "	LEFT JOIN VEHICULO V ON ( " +
            "		S.ID_COMPANY = V.ID_COMPANY " +
            "		AND S.COD_VEHICULO = V.COD_VEHICULO " +
            "	) " +
            "	LEFT JOIN CONDUCTOR CON ON ( " +
            "		S.ID_COMPANY = CON.ID_COMPANY " +
            "		AND S.COD_CONDUCTOR_1 = CON.COD_CONDUCTOR " +
            "	) " +
            "	LEFT JOIN SERV_DISCRE_TOTALES T ON ( " +
            "		S.ID_COMPANY = T.ID_COMPANY " +
            "		AND S.COD_SERV_DISCRE = T.COD_SERV_DISCRE " +
            "		AND S.SERIE_FACT = T.SERIE_FACT " +
            "	) " +
            "	LEFT JOIN SERV_DISCRE_EXPEDIENTE SDE ON ( " +
            "		S.ID_COMPANY = SDE.ID_COMPANY " +
            "		AND S.COD_EXPEDIENTE = SDE.COD_EXPEDIENTE " +
            "	) " +
            "	LEFT JOIN SERVICIO_TIPO ST ON ( " +
            "		S.ID_COMPANY = ST.ID_COMPANY " +
            "		AND S.COD_SERVICIO_TIPO = ST.COD_SERVICIO_TIPO " +
            "	) " +
            "	LEFT JOIN VEHICULO_TIPO VT ON ( " +
            "		V.ID_COMPANY = VT.ID_COMPANY " +
            "		AND V.COD_VEHICULO_TIPO = VT.COD_VEHICULO_TIPO " +
            "	) " +
            "	LEFT JOIN VEHICULO_TIPO SVT ON ( " +
            "		S.ID_COMPANY = SVT.ID_COMPANY " +
            "		AND S.COD_VEHICULO_TIPO = SVT.COD_VEHICULO_TIPO " +
            "	) " +
            "	LEFT JOIN SERV_DISCRE_CIERRE SDC ON ( " +
            "		S.ID_COMPANY = SDC.ID_COMPANY " +
            "		AND S.COD_SERV_DISCRE = SDC.COD_SERV_DISCRE " +
            "		AND S.SERIE_FACT = SDC.SERIE_FACT " +
            "	) " +
            "	LEFT JOIN COMISIONISTA COM ON ( " +
            "		S.ID_COMPANY = COM.ID_COMPANY " +
            "		AND S.COD_COMISIONISTA = COM.COD_COMISIONISTA " +
            "	) " +
            "{SERVICIO_ESTADO} " +
            "{VTC} " +
            "WHERE " +
            "	S.ID_COMPANY = @ID_COMPANY " +
            "	AND S.FECHA_SALIDA >= @FECHA_INI " +
            "	AND S.FECHA_SALIDA <= @FECHA_FIN " +
            "	AND S.SERIE_FACT = @SERIE_FACT " +
            "{FILTROS} " +
            "GROUP BY " +
            "	S.FECHA_SALIDA " +
            "ORDER BY " +
            "	S.FECHA_SALIDA ASC ";

            try
            {
                // These four parameters are always added because the base WHERE clause references
                // all of them. The date bounds are inclusive on both ends.
                Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                Parametros.Add("SERIE_FACT", SqlDbType.NVarChar, Globals.SerieFact_Activa);
                Parametros.Add("FECHA_INI", SqlDbType.Date, FECHA_INI);
                Parametros.Add("FECHA_FIN", SqlDbType.Date, FECHA_FIN);

                // Starts empty, so {FILTROS} disappears when no filter key is present. Clauses are
                // appended in the order the keys are checked below.
                string StrFiltros = string.Empty;

                // Each filter applies when its key exists, whatever the value. For the LIKE
                // filters, a present key with an empty string becomes '%%', which matches every
                // non-null value and still drops rows where the column is null.
                if (Filtros.ContainsKey("Codigo"))
                {
                    Parametros.Add("CODIGO", SqlDbType.Int, Convert.ToString(Filtros["Codigo"]));
                    StrFiltros += " AND S.COD_SERV_DISCRE = @CODIGO";
                }

                if (Filtros.ContainsKey("CodPresupuesto"))
                {
                    Parametros.Add("COD_PRESUPUESTO", SqlDbType.Int, Convert.ToString(Filtros["CodPresupuesto"]));
                    StrFiltros += " AND S.COD_PRESUPUESTO = @COD_PRESUPUESTO";
                }

                if (Filtros.ContainsKey("CodPresupuestoServicio"))
                {
                    Parametros.Add("COD_PRESUPUESTO_SERVICIO", SqlDbType.Int, Convert.ToString(Filtros["CodPresupuestoServicio"]));
                    StrFiltros += " AND S.COD_PRESUPUESTO_SERVICIO = @COD_PRESUPUESTO_SERVICIO";
                }

                if (Filtros.ContainsKey("CodCliente"))
                {
                    Parametros.Add("COD_CLIENTE", SqlDbType.Int, Convert.ToInt32(Filtros["CodCliente"]));
                    StrFiltros += " AND S.COD_CLIENTE = @COD_CLIENTE";
                }

                if (Filtros.ContainsKey("NombreCliente"))
                {
                    Parametros.Add("NOMBRE_CLIENTE", SqlDbType.NVarChar, Convert.ToString(Filtros["NombreCliente"]));
                    // This is a contains match, insensitive to case and accents because both sides
                    // use Latin1_General_CI_AI; for example, "jose" matches "JOSÉ". Because C is
                    // left-joined, services without a client row have a null name and are excluded
                    // while this filter is set.
                    StrFiltros += " AND C.NOMBRE COLLATE Latin1_General_CI_AI LIKE '%'+@NOMBRE_CLIENTE+'%' COLLATE Latin1_General_CI_AI ";
                }

                if (Filtros.ContainsKey("NumExpediente"))
                {
                    Parametros.Add("NUM_EXPEDIENTE", SqlDbType.VarChar, Convert.ToString(Filtros["NumExpediente"]));
                    // SDE comes from a LEFT JOIN, so any filter on its columns also removes
                    // services that have no file row.
                    StrFiltros += " AND SDE.NUM_EXPEDIENTE = @NUM_EXPEDIENTE";
                }

                if (Filtros.ContainsKey("CodExpediente"))
                {
                    Parametros.Add("COD_EXPEDIENTE", SqlDbType.Int, Convert.ToInt32(Filtros["CodExpediente"]));
                    StrFiltros += " AND S.COD_EXPEDIENTE = @COD_EXPEDIENTE";
                }

                if (Filtros.ContainsKey("DescExpediente"))
                {
                    Parametros.Add("DESC_EXPEDIENTE", SqlDbType.VarChar, Convert.ToString(Filtros["DescExpediente"]));
                    StrFiltros += " AND SDE.DESCRIPCION COLLATE Latin1_General_CI_AI LIKE '%'+@DESC_EXPEDIENTE+'%' COLLATE Latin1_General_CI_AI";
                }

                if (Filtros.ContainsKey("Referencia"))
                {
                    Parametros.Add("REFERENCIA", SqlDbType.VarChar, Convert.ToString(Filtros["Referencia"]));
                    StrFiltros += " AND S.REFERENCIA COLLATE Latin1_General_CI_AI LIKE '%'+@REFERENCIA+'%' COLLATE Latin1_General_CI_AI";
                }

                if (Filtros.ContainsKey("Grupo"))
                {
                    Parametros.Add("NOMBRE_GRUPO", SqlDbType.VarChar, Convert.ToString(Filtros["Grupo"]));
                    StrFiltros += " AND S.NOMBRE_GRUPO COLLATE Latin1_General_CI_AI LIKE '%'+@NOMBRE_GRUPO+'%' COLLATE Latin1_General_CI_AI";
                }

                if (Filtros.ContainsKey("Vuelo"))
                {
                    Parametros.Add("NUM_VUELO", SqlDbType.VarChar, Convert.ToString(Filtros["Vuelo"]));
                    StrFiltros += " AND S.NUM_VUELO LIKE '%'+@NUM_VUELO+'%'";
                }

                if (Filtros.ContainsKey("Descripcion"))
                {
                    Parametros.Add("DESCRIPCION", SqlDbType.VarChar, Convert.ToString(Filtros["Descripcion"]));
                    StrFiltros += " AND S.DESCRIPCION COLLATE Latin1_General_CI_AI LIKE '%'+@DESCRIPCION+'%' COLLATE Latin1_General_CI_AI";
                }

                if (Filtros.ContainsKey("Responsable"))
                {
                    Parametros.Add("GRUPO_RESPONSABLE", SqlDbType.VarChar, Convert.ToString(Filtros["Responsable"]));
                    StrFiltros += " AND S.GRUPO_RESPONSABLE COLLATE Latin1_General_CI_AI LIKE '%'+@GRUPO_RESPONSABLE+'%' COLLATE Latin1_General_CI_AI";
                }

                if (Filtros.ContainsKey("TipoServicio"))
                {
                    Parametros.Add("COD_SERVICIO_TIPO", SqlDbType.VarChar, Convert.ToString(Filtros["TipoServicio"]));
                    StrFiltros += " AND S.COD_SERVICIO_TIPO = @COD_SERVICIO_TIPO";
                }

                if (Filtros.ContainsKey("CodVehiculoTipo"))
                {
                    Parametros.Add("COD_VEHICULO_TIPO", SqlDbType.Int, Convert.ToInt32(Filtros["CodVehiculoTipo"]));
                    StrFiltros += " AND S.COD_VEHICULO_TIPO = @COD_VEHICULO_TIPO";
                }

                if (Filtros.ContainsKey("CodVehiculo"))
                {
                    Parametros.Add("COD_VEHICULO", SqlDbType.Int, Convert.ToInt32(Filtros["CodVehiculo"]));
                    StrFiltros += " AND S.COD_VEHICULO = @COD_VEHICULO";
                }

                if (Filtros.ContainsKey("CodConductor"))
                {
                    Parametros.Add("COD_CONDUCTOR", SqlDbType.Int, Convert.ToInt32(Filtros["CodConductor"]));
                    // Matches the driver in either of the two driver slots. The parentheses keep
                    // the OR from combining with the surrounding AND clauses.
                    StrFiltros += " AND (S.COD_CONDUCTOR_1 = @COD_CONDUCTOR OR S.COD_CONDUCTOR_2 = @COD_CONDUCTOR) ";
                }

                if (Filtros.ContainsKey("CodClienteGrupo"))
                {
                    Parametros.Add("COD_CLIENTE_GRUPO", SqlDbType.Int, Convert.ToInt32(Filtros["CodClienteGrupo"]));
                    StrFiltros += " AND C.COD_CLIENTE_GRUPO = @COD_CLIENTE_GRUPO";
                }

                if (Filtros.ContainsKey("ImporteIni"))
                {
                    // BETWEEN includes both bounds. The ImporteFin key is read unconditionally
                    // here, so callers must supply it whenever ImporteIni is present, or the
                    // dictionary lookup throws.
                    Parametros.Add("IMPORTE_INI", SqlDbType.Decimal, Convert.ToDecimal(Filtros["ImporteIni"]));
                    Parametros.Add("IMPORTE_FIN", SqlDbType.Decimal, Convert.ToDecimal(Filtros["ImporteFin"]));
                    StrFiltros += " AND T.TOTAL BETWEEN @IMPORTE_INI AND @IMPORTE_FIN";
                }

                if (Filtros.ContainsKey("Facturado"))
                {
                    // Only "S" and "N" narrow the result; any other value adds nothing. An empty
                    // COD_FACTURA counts as not invoiced, the same as null.
                    if (Filtros["Facturado"].ToString() == "S")
                        StrFiltros += " AND (S.COD_FACTURA IS NOT NULL AND S.COD_FACTURA <> '')";

                    if (Filtros["Facturado"].ToString() == "N")
                        StrFiltros += " AND (S.COD_FACTURA IS NULL OR S.COD_FACTURA = '')";
                }

                if (Filtros.ContainsKey("CodFactura"))
                {
                    Parametros.Add("COD_FACTURA", SqlDbType.VarChar, Convert.ToString(Filtros["CodFactura"]));
                    StrFiltros += " AND S.COD_FACTURA LIKE '%'+@COD_FACTURA+'%'";
                }

                if (Filtros.ContainsKey("Cerrado"))
                {
                    // In the "N" branch, IS NULL is needed because ESTADO <> 'C' is unknown for
                    // null in SQL and would silently drop services with no state.
                    if (Filtros["Cerrado"].ToString() == "S")
                        StrFiltros += " AND S.ESTADO = 'C'";

                    if (Filtros["Cerrado"].ToString() == "N")
                        StrFiltros += " AND (S.ESTADO <> 'C' OR S.ESTADO IS NULL)";
                }

                if (Filtros.ContainsKey("LugarSalida"))
                {
                    Parametros.Add("LUGAR_SALIDA", SqlDbType.VarChar, Convert.ToString(Filtros["LugarSalida"]));
                    StrFiltros += " AND S.LUGAR_SALIDA COLLATE Latin1_General_CI_AI LIKE '%'+@LUGAR_SALIDA+'%' COLLATE Latin1_General_CI_AI";
                }

                if (Filtros.ContainsKey("LugarRegreso"))
                {
                    Parametros.Add("LUGAR_LLEGADA", SqlDbType.VarChar, Convert.ToString(Filtros["LugarRegreso"]));
                    StrFiltros += " AND S.LUGAR_LLEGADA COLLATE Latin1_General_CI_AI LIKE '%'+@LUGAR_LLEGADA+'%' COLLATE Latin1_General_CI_AI";
                }

                string StrPoblacion = string.Empty;
                ConsultaModulosAcceso consultaMA = new ConsultaModulosAcceso();
                // With this module enabled, the población filters match the municipality names
                // from GALLANEX_MUNICIPIO_INE instead of the free-text columns on SERV_DISCRE. The two
                // joins in StrPoblacion are what make the M and MD aliases valid in StrFiltros.
                if (consultaMA.TieneAcceso(Modulos.MODULO.COMUNICACION_SERVICIOS_VTC_WEB_SERVICE, Globals.ID_COMPANY))
                {
                    StrPoblacion = "LEFT JOIN GALLANEX_MUNICIPIO_INE M ON(M.COD_MUNICIPIO = S.COD_MUNICIPIO_ORIGEN) LEFT JOIN GALLANEX_MUNICIPIO_INE MD ON(MD.COD_MUNICIPIO = S.COD_MUNICIPIO_DESTINO) ";
                    if (Filtros.ContainsKey("PoblacionSalida"))
                    {
                        Parametros.Add("POBLACION_SALIDA", SqlDbType.VarChar, Convert.ToString(Filtros["PoblacionSalida"]));
                        StrFiltros += " AND M.DESCRIPCION COLLATE Latin1_General_CI_AI LIKE '%'+@POBLACION_SALIDA+'%' COLLATE Latin1_General_CI_AI";
                    }
                    if (Filtros.ContainsKey("PoblacionRegreso"))
                    {
                        Parametros.Add("POBLACION_REGRESO", SqlDbType.VarChar, Convert.ToString(Filtros["PoblacionRegreso"]));
                        StrFiltros += " AND MD.DESCRIPCION COLLATE Latin1_General_CI_AI LIKE '%'+@POBLACION_REGRESO+'%' COLLATE Latin1_General_CI_AI";
                    }
                }
                else//Búsqueda en los campos Población
                {
                    // Without the module, the filters fall back to the free-text columns. Note
                    // that the PoblacionRegreso key maps to the POBLACION_LLEGADA column.
                    if (Filtros.ContainsKey("PoblacionSalida"))
                    {
                        Parametros.Add("POBLACION_SALIDA", SqlDbType.VarChar, Convert.ToString(Filtros["PoblacionSalida"]));
                        StrFiltros += " AND S.POBLACION_SALIDA COLLATE Latin1_General_CI_AI LIKE '%'+@POBLACION_SALIDA+'%' COLLATE Latin1_General_CI_AI";
                    }
                    if (Filtros.ContainsKey("PoblacionRegreso"))
                    {
                        Parametros.Add("POBLACION_REGRESO", SqlDbType.VarChar, Convert.ToString(Filtros["PoblacionRegreso"]));
                        StrFiltros += " AND S.POBLACION_LLEGADA COLLATE Latin1_General_CI_AI LIKE '%'+@POBLACION_REGRESO+'%' COLLATE Latin1_General_CI_AI";
                    }
                }
                // This runs after both branches, so the placeholder is always removed from the SQL
                // text.
                StrSQL = StrSQL.Replace("{VTC}", StrPoblacion);

                if (Filtros.ContainsKey("BAvisoServicio"))
                {
                    // The B* flags are tri-state integers: 0 means no and 1 means yes. Any other
                    // number, such as -1, adds no clause and so means "any". A non-numeric value
                    // makes Convert.ToInt32 throw, and the outer catch rethrows it.
                    if (Convert.ToInt32(Filtros["BAvisoServicio"]) == 0)
                        StrFiltros += " AND S.AVISO_SERVICIO = 0 ";
                    else if (Convert.ToInt32(Filtros["BAvisoServicio"]) == 1)
                        StrFiltros += " AND S.AVISO_SERVICIO = 1 ";
                }

                if (Filtros.ContainsKey("BIncidencias"))
                {
                    if (Convert.ToInt32(Filtros["BIncidencias"]) == 0)
                        StrFiltros += " AND (" + INCIDENCIA + ") = 0 ";
                    else if (Convert.ToInt32(Filtros["BIncidencias"]) == 1)
                        StrFiltros += " AND (" + INCIDENCIA + ") > 0 ";
                }

                if (Filtros.ContainsKey("BImporte"))
                {
                    // The "no amount" case covers both a zero total and a service with no totals
                    // row, where the LEFT JOIN leaves T.TOTAL null.
                    if (Convert.ToInt32(Filtros["BImporte"]) == 0)
                        StrFiltros += " AND ( (T.TOTAL = 0) OR (T.TOTAL IS NULL) ) ";
                    else if (Convert.ToInt32(Filtros["BImporte"]) == 1)
                        StrFiltros += " AND T.TOTAL > 0 ";
                }

                if (Filtros.ContainsKey("BAnulado"))
                {
                    // As with Cerrado, services with a null ESTADO count as not cancelled.
                    if (Convert.ToInt32(Filtros["BAnulado"]) == 0)
                        StrFiltros += " AND (S.ESTADO <> 'A' OR S.ESTADO IS NULL) ";
                    else if (Convert.ToInt32(Filtros["BAnulado"]) == 1)
                        StrFiltros += " AND S.ESTADO = 'A' ";
                }

                /***Liquidación de comisionistas***/
                if (Filtros.ContainsKey("CodComisionista"))
                {
                    Parametros.Add("CodComisionista", SqlDbType.Int, Convert.ToInt32(Filtros["CodComisionista"]));
                    StrFiltros += " AND S.COD_COMISIONISTA = @CodComisionista";
                }

                if (Filtros.ContainsKey("BSoloPendientesLiquidarComisionista"))
                {
                    // Only a true value narrows the result; false adds nothing, so it behaves the
                    // same as an absent key.
                    if (Convert.ToBoolean(Filtros["BSoloPendientesLiquidarComisionista"]) == true)
                    {
                        StrFiltros += " AND (S.LIQUIDADO_COMISIONISTA IS NULL OR S.LIQUIDADO_COMISIONISTA <> 'S') ";
                    }
                }

                if (Filtros.ContainsKey("BSoloPendientesLiquidarConductor"))
                {
                    if (Convert.ToBoolean(Filtros["BSoloPendientesLiquidarConductor"]) == true)
                    {
                        // A service counts as pending for the driver only when it has a driver
                        // amount at all. Services with a null IMPORTE_CONDUCTOR are excluded, not
                        // treated as pending.
                        StrFiltros += " AND (S.IMPORTE_CONDUCTOR IS NOT NULL AND (S.LIQUIDADO_CONDUCTOR IS NULL OR S.LIQUIDADO_CONDUCTOR <> 'S')) ";
                    }
                }

                if (Filtros.ContainsKey("Empresa"))
                {
                    // Filters by the billing company stored on the client row, so services without
                    // a client are excluded.
                    Parametros.Add("COD_EMPRESA_FACT", SqlDbType.Int, Convert.ToString(Filtros["Empresa"]));
                    StrFiltros += " AND C.COD_EMPRESA_FACT = @COD_EMPRESA_FACT";
                }

                if (Filtros.ContainsKey("TieneComisionista"))
                {
                    // The key's presence alone turns this filter on; its value is ignored. The
                    // condition > 0 excludes both null and 0.
                    StrFiltros += " AND S.COD_COMISIONISTA > 0 ";
                }

                if (Filtros.ContainsKey("PlazasIni"))
                {
                    // The two seat bounds are independent and inclusive, so either or both can be
                    // set. The dictionary values are passed through without conversion.
                    Parametros.Add("PLAZAS_INI", SqlDbType.Int, Filtros["PlazasIni"]);
                    StrFiltros += " AND S.NUM_PLAZAS >= @PLAZAS_INI ";
                }
                if (Filtros.ContainsKey("PlazasFin"))
                {
                    Parametros.Add("PLAZAS_FIN", SqlDbType.Int, Filtros["PlazasFin"]);
                    StrFiltros += " AND S.NUM_PLAZAS <= @PLAZAS_FIN ";
                }

                if (Filtros.ContainsKey("CodAsistente"))
                {
                    Parametros.Add("COD_ASISTENTE", SqlDbType.Int, Filtros["CodAsistente"]);
                    StrFiltros += " AND S.COD_ASISTENTE = @COD_ASISTENTE ";
                }

                if (Filtros.ContainsKey("BServicioInterno"))
                {
                    if (Convert.ToInt32(Filtros["BServicioInterno"]) == 0)
                        StrFiltros += " AND (S.SERVICIO_INTERNO <> 'S' OR S.SERVICIO_INTERNO IS NULL) ";
                    else if (Convert.ToInt32(Filtros["BServicioInterno"]) == 1)
                        StrFiltros += " AND S.SERVICIO_INTERNO = 'S' ";
                }

                if (Filtros.ContainsKey("ASIGNADO"))
                {
                    // The key's presence alone turns this filter on. It checks the vehicle and the
                    // first driver only; the second driver slot is not checked.
                    StrFiltros += " AND S.COD_VEHICULO IS NOT NULL AND S.COD_CONDUCTOR_1 IS NOT NULL ";
                }

                if (Filtros.ContainsKey("LARGO_RECORRIDO"))
                {
                    // A DBNull value counts as false. When true, only files marked with the flag
                    // match. When false, both unmarked files and null match, and null includes
                    // services with no file row at all, because of the LEFT JOIN.
                    bool LARGO_RECORRIDO = Filtros["LARGO_RECORRIDO"] != (object)DBNull.Value && Convert.ToBoolean(Filtros["LARGO_RECORRIDO"]);
                    Parametros.Add("LARGO_RECORRIDO", SqlDbType.Int, LARGO_RECORRIDO);

                    if (LARGO_RECORRIDO)
                        StrFiltros += " AND SDE.LARGO_RECORRIDO = @LARGO_RECORRIDO ";
                    else StrFiltros += " AND (SDE.LARGO_RECORRIDO IS NULL OR SDE.LARGO_RECORRIDO = @LARGO_RECORRIDO) ";
                }

                if (Filtros.ContainsKey("NOTAS_INTERNAS"))
                {
                    Parametros.Add("NOTAS_INTERNAS", SqlDbType.VarChar, Convert.ToString(Filtros["NOTAS_INTERNAS"]));
                    StrFiltros += " AND S.NOTAS_INTERNAS COLLATE Latin1_General_CI_AI LIKE '%'+@NOTAS_INTERNAS+'%' COLLATE Latin1_General_CI_AI";
                }

                /*ESTADO DEL SERVICIO*/
                if (Filtros.ContainsKey("SERVICIO_ESTADO"))
                {
                    // This filter is an inner JOIN rather than a WHERE clause. Only services
                    // linked to the given state in SERVICIO_ESTADO_SERV_DISCRE remain. If a
                    // service were linked to that state more than once, it would appear more than
                    // once in the count.
                    Parametros.Add("SERVICIO_ESTADO", SqlDbType.Int, Filtros["SERVICIO_ESTADO"]);
                    StrSQL = StrSQL.Replace("{SERVICIO_ESTADO}", "JOIN SERVICIO_ESTADO_SERV_DISCRE SESD ON (S.ID_COMPANY=SESD.ID_COMPANY AND S.COD_SERV_DISCRE=SESD.COD_SERV_DISCRE AND S.SERIE_FACT=SESD.SERIE_FACT AND SESD.COD_SERVICIO_ESTADO=@SERVICIO_ESTADO) ");
                }
                else
                {
                    // Without the key, the placeholder is still replaced, so no literal braces
                    // reach SQL Server.
                    StrSQL = StrSQL.Replace("{SERVICIO_ESTADO}", string.Empty);
                }

                if (Filtros.ContainsKey("BNoFacturar"))
                {
                    if (Convert.ToInt32(Filtros["BNoFacturar"]) == 0)
                        StrFiltros += " AND (S.NO_FACTURAR IS NULL OR S.NO_FACTURAR = 0) ";
                    else if (Convert.ToInt32(Filtros["BNoFacturar"]) == 1)
                        StrFiltros += " AND S.NO_FACTURAR = 1 ";
                }

                // This replaces the last of the three placeholders. A new connection from
                // Globals.tmpconnstring is handed to InterfaceSQL.EjecutarConsultaSQL together
                // with the collected parameters.
                StrSQL = StrSQL.Replace("{FILTROS}", StrFiltros);
                var dbConexion = new SqlConnection(Globals.tmpconnstring);
                result = InterfaceSQL.EjecutarConsultaSQL(StrSQL, Parametros, null, dbConexion);
            }
            catch (Exception ex)
            {
                // Callers receive a plain Exception carrying only the original message text.
                throw new Exception(ex.Message);
            }

            // This is the shape returned to the chart: an integer count and a "dd/MM" text label
            // per day. The label has no year, so a range longer than a year repeats labels.
            DataTable DATOS = new DataTable();

            DATOS.Columns.Add("NUM_SERVICIOS", typeof(int));
            DATOS.Columns.Add("FECHA_SALIDA", typeof(string));

            // The loop walks from FECHA_INI to FECHA_FIN inclusive, one day at a time. For
            // example, 30/12 to 02/01 gives four rows: 30/12, 31/12, 01/01 and 02/01. If FECHA_FIN
            // is earlier than FECHA_INI, the table is empty. The comparison includes the time of
            // day, so start 01/01 10:00 with end 03/01 00:00 yields only 01/01 and 02/01.
            DateTime FECHA_HOY = FECHA_INI;

            for (; FECHA_HOY <= FECHA_FIN; FECHA_HOY = FECHA_HOY.AddDays(1))
            {
                string FECHA_STR = FECHA_HOY.ToString("dd/MM");

                DataRow ROW = DATOS.NewRow();
                ROW["FECHA_SALIDA"] = FECHA_STR;
                // Zero is the default, so days the query did not return still appear on the chart.
                ROW["NUM_SERVICIOS"] = 0;

                // The yyyy-MM-dd literal is compared against the FECHA_SALIDA column of the query
                // result. Only the first matching row is used; because of the GROUP BY, each date
                // value appears at most once.
                DataRow[] FILAS = result.Select("FECHA_SALIDA = '" + FECHA_HOY.ToString("yyyy-MM-dd") + "'");

                if (FILAS.Length > 0)
                    ROW["NUM_SERVICIOS"] = FILAS[0]["NUM_SERVICIOS"];

                DATOS.Rows.Add(ROW);
            }
            // Marks the added rows as unchanged, so the returned table looks like freshly loaded
            // data rather than pending inserts.
            DATOS.AcceptChanges();

            return DATOS;
        }
    }
}
