/*
 * Counts discretionary services in four date windows: the main range, the earlier range, the
 * filter range and the earlier filter range. One SQL statement holds four scalar subqueries that
 * differ only in their date parameters. Placeholders for an optional state join, optional
 * municipality joins and a WHERE fragment are filled from the Filtros dictionary, so every filter
 * applies equally to all four counts. The company, active invoice series and connection string
 * come from Globals, and the result is a one-row DataTable with the columns NUM_SERVICIOS,
 * NUM_SERVICIOS_ANTERIOR, NUM_SERVICIOS_FILTRO and NUM_SERVICIOS_FILTRO_ANTERIOR.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    /// <summary>
    /// Clase para la consulta de servicios discrecionales
    /// </summary>
    public partial class ConsultaServicioDiscrecional : ObjetoTransaccional
    {
        /// <summary>
        /// Obtiene un fragmento con el número total de servicios
        /// </summary>
        public DataTable PanelEstadisticas_NumServicios(DateTime FECHA_INI, DateTime FECHA_FIN, DateTime FECHA_INI_ANTERIOR, DateTime FECHA_FIN_ANTERIOR, DateTime FECHA_FILTRO_INI, DateTime FECHA_FILTRO_FIN, DateTime FECHA_FILTRO_INI_ANTERIOR, DateTime FECHA_FILTRO_FIN_ANTERIOR, Dictionary<string, object> Filtros)
        {
            // Datos is only assigned inside the try, but the catch always throws, so it is
            // definitely assigned when the return is reached.
            DataTable Datos;
            // Param holds every parameter for the whole statement. Each name is added at most once
            // even though the four subqueries repeat @ID_COMPANY, @SERIE_FACT and the filter
            // parameters, because one command serves all of them.
            ListaParamsProc Param = new ListaParamsProc();
            // This correlated subquery counts the incident rows of the current service by company,
            // service code and invoice series. It refers to the alias S, so it only works when
            // spliced into the WHERE clause of a subquery that defines S, as the BIncidencias
            // filter does.
            string INCIDENCIAS = " SELECT   COUNT(*) FROM   SERV_DISCRE_INCIDENCIA Z WHERE   Z.ID_COMPANY = @ID_COMPANY   AND Z.COD_SERV_DISCRE = S.COD_SERV_DISCRE   AND Z.SERIE_FACT = S.SERIE_FACT ";
            // Each of the four subqueries counts SERV_DISCRE rows with LEFT JOINs, so a missing
            // client, vehicle, driver, totals, file, closure or commission row does not drop the
            // service by itself; only WHERE conditions on those aliases can. {SERVICIO_ESTADO},
            // {VTC} and {FILTROS} each appear four times and are filled later by string.Replace,
            // which substitutes every occurrence. The date bounds are inclusive at both ends.
            string Consulta = "SELECT   (     SELECT       COUNT(*)     FROM       SERV_DISCRE S       LEFT JOIN CLIENTE C ON (         S.ID_COMPANY = C.ID_COMPANY         AND S.COD_CLIENTE = C.COD_CLIENTE       )       LEFT JOIN CLIENTE_GRUPO CG ON (         C.ID_COMPANY = CG.ID_COMPANY         AND C.COD_CLIENTE_GRUPO = CG.COD_CLIENTE_GRUPO       )       LEFT JOIN VEHICULO V ON (         S.ID_COMPANY = V.ID_COMPANY         AND S.COD_VEHICULO = V.COD_VEHICULO       )       LEFT JOIN CONDUCTOR CON ON (         S.ID_COMPANY = CON.ID_COMPANY         AND S.COD_CONDUCTOR_1 = CON.COD_CONDUCTOR       )       LEFT JOIN SERV_DISCRE_TOTALES T ON (         S.ID_COMPANY = T.ID_COMPANY         AND S.COD_SERV_DISCRE = T.COD_SERV_DISCRE         AND S.SERIE_FACT = T.SERIE_FACT       )       LEFT JOIN SERV_DISCRE_EXPEDIENTE SDE ON (         S.ID_COMPANY = SDE.ID_COMPANY         AND S.COD_EXPEDIENTE = SDE.COD_EXPEDIENTE       )       LEFT JOIN SERVICIO_TIPO ST ON (         S.ID_COMPANY = ST.ID_COMPANY         AND S.COD_SERVICIO_TIPO = ST.COD_SERVICIO_TIPO       )       LEFT JOIN VEHICULO_TIPO VT ON (         V.ID_COMPANY = VT.ID_COMPANY         AND V.COD_VEHICULO_TIPO = VT.COD_VEHICULO_TIPO       )       LEFT JOIN VEHICULO_TIPO SVT ON (         S.ID_COMPANY = SVT.ID_COMPANY         AND S.COD_VEHICULO_TIPO = SVT.COD_VEHICULO_TIPO       )       LEFT JOIN SERV_DISCRE_CIERRE SDC ON (         S.ID_COMPANY = SDC.ID_COMPANY         AND S.COD_SERV_DISCRE = SDC.COD_SERV_DISCRE         AND S.SERIE_FACT = SDC.SERIE_FACT       )       LEFT JOIN COMISIONISTA COM ON (         S.ID_COMPANY = COM.ID_COMPANY         AND S.COD_COMISIONISTA = COM.COD_COMISIONISTA       ) {SERVICIO_ESTADO} {VTC}     WHERE       S.ID_COMPANY = @ID_COMPANY       AND S.SERIE_FACT = @SERIE_FACT       AND S.FECHA_SALIDA >= @FECHA_INI       AND S.FECHA_SALIDA <= @FECHA_FIN {FILTROS}   ) AS NUM_SERVICIOS,   (     SELECT       COUNT(*)     FROM       SERV_DISCRE S       LEFT JOIN CLIENTE C ON (         S.ID_COMPANY = C.ID_COMPANY         AND S.COD_CLIENTE = C.COD_CLIENTE       )       LEFT JOIN CLIENTE_GRUPO CG ON (         C.ID_COMPANY = CG.ID_COMPANY         AND C.COD_CLIENTE_GRUPO = CG.COD_CLIENTE_GRUPO       )       LEFT JOIN VEHICULO V ON (         S.ID_COMPANY = V.ID_COMPANY         AND S.COD_VEHICULO = V.COD_VEHICULO       )       LEFT JOIN CONDUCTOR CON ON (         S.ID_COMPANY = CON.ID_COMPANY         AND S.COD_CONDUCTOR_1 = CON.COD_CONDUCTOR       )       LEFT JOIN SERV_DISCRE_TOTALES T ON (         S.ID_COMPANY = T.ID_COMPANY         AND S.COD_SERV_DISCRE = T.COD_SERV_DISCRE         AND S.SERIE_FACT = T.SERIE_FACT       )       LEFT JOIN SERV_DISCRE_EXPEDIENTE SDE ON (         S.ID_COMPANY = SDE.ID_COMPANY         AND S.COD_EXPEDIENTE = SDE.COD_EXPEDIENTE       )       LEFT JOIN SERVICIO_TIPO ST ON (         S.ID_COMPANY = ST.ID_COMPANY         AND S.COD_SERVICIO_TIPO = ST.COD_SERVICIO_TIPO       )       LEFT JOIN VEHICULO_TIPO VT ON (         V.ID_COMPANY = VT.ID_COMPANY         AND V.COD_VEHICULO_TIPO = VT.COD_VEHICULO_TIPO       )       LEFT JOIN VEHICULO_TIPO SVT ON (         S.ID_COMPANY = SVT.ID_COMPANY         AND S.COD_VEHICULO_TIPO = SVT.COD_VEHICULO_TIPO       )       LEFT JOIN SERV_DISCRE_CIERRE SDC ON (         S.ID_COMPANY = SDC.ID_COMPANY         AND S.COD_SERV_DISCRE = SDC.COD_SERV_DISCRE         AND S.SERIE_FACT = SDC.SERIE_FACT       )       LEFT JOIN COMISIONISTA COM ON (         S.ID_COMPANY = COM.ID_COMPANY         AND S.COD_COMISIONISTA = COM.COD_COMISIONISTA       ) {SERVICIO_ESTADO} {VTC}     WHERE       S.ID_COMPANY = @ID_COMPANY       AND S.SERIE_FACT = @SERIE_FACT       AND S.FECHA_SALIDA >= @FECHA_INI_ANTERIOR       AND S.FECHA_SALIDA <= @FECHA_FIN_ANTERIOR {FILTROS}   ) AS NUM_SERVICIOS_ANTERIOR,   (     SELECT       COUNT(*)     FROM       SERV_DISCRE S       LEFT JOIN CLIENTE C ON (         S.ID_COMPANY = C.ID_COMPANY         AND S.COD_CLIENTE = C.COD_CLIENTE       )       LEFT JOIN CLIENTE_GRUPO CG ON (         C.ID_COMPANY = CG.ID_COMPANY         AND C.COD_CLIENTE_GRUPO = CG.COD_CLIENTE_GRUPO       )       LEFT JOIN VEHICULO V ON (         S.ID_COMPANY = V.ID_COMPANY         AND S.COD_VEHICULO = V.COD_VEHICULO       )       LEFT JOIN CONDUCTOR CON ON (         S.ID_COMPANY = CON.ID_COMPANY         AND S.COD_CONDUCTOR_1 = CON.COD_CONDUCTOR       )       LEFT JOIN SERV_DISCRE_TOTALES T ON (         S.ID_COMPANY = T.ID_COMPANY         AND S.COD_SERV_DISCRE = T.COD_SERV_DISCRE         AND S.SERIE_FACT = T.SERIE_FACT       )       LEFT JOIN SERV_DISCRE_EXPEDIENTE SDE ON (         S.ID_COMPANY = SDE.ID_COMPANY         AND S.COD_EXPEDIENTE = SDE.COD_EXPEDIENTE       )       LEFT JOIN SERVICIO_TIPO ST ON (         S.ID_COMPANY = ST.ID_COMPANY         AND S.COD_SERVICIO_TIPO = ST.COD_SERVICIO_TIPO       )       LEFT JOIN VEHICULO_TIPO VT ON (         V.ID_COMPANY = VT.ID_COMPANY         AND V.COD_VEHICULO_TIPO = VT.COD_VEHICULO_TIPO       )       LEFT JOIN VEHICULO_TIPO SVT ON (         S.ID_COMPANY = SVT.ID_COMPANY         AND S.COD_VEHICULO_TIPO = SVT.COD_VEHICULO_TIPO       )       LEFT JOIN SERV_DISCRE_CIERRE SDC ON (         S.ID_COMPANY = SDC.ID_COMPANY         AND S.COD_SERV_DISCRE = SDC.COD_SERV_DISCRE         AND S.SERIE_FACT = SDC.SERIE_FACT       )       LEFT JOIN COMISIONISTA COM ON (         S.ID_COMPANY = COM.ID_COMPANY         AND S.COD_COMISIONISTA = COM.COD_COMISIONISTA       ) {SERVICIO_ESTADO} {VTC}     WHERE       S.ID_COMPANY = @ID_COMPANY       AND S.SERIE_FACT = @SERIE_FACT       AND S.FECHA_SALIDA >= @FECHA_FILTRO_INI       AND S.FECHA_SALIDA <= @FECHA_FILTRO_FIN {FILTROS}   ) AS NUM_SERVICIOS_FILTRO,   (     SELECT       COUNT(*)     FROM       SERV_DISCRE S       LEFT JOIN CLIENTE C ON (         S.ID_COMPANY = C.ID_COMPANY         AND S.COD_CLIENTE = C.COD_CLIENTE       )       LEFT JOIN CLIENTE_GRUPO CG ON (         C.ID_COMPANY = CG.ID_COMPANY         AND C.COD_CLIENTE_GRUPO = CG.COD_CLIENTE_GRUPO       )       LEFT JOIN VEHICULO V ON (         S.ID_COMPANY = V.ID_COMPANY         AND S.COD_VEHICULO = V.COD_VEHICULO       )       LEFT JOIN CONDUCTOR CON ON (         S.ID_COMPANY = CON.ID_COMPANY         AND S.COD_CONDUCTOR_1 = CON.COD_CONDUCTOR       )       LEFT JOIN SERV_DISCRE_TOTALES T ON (         S.ID_COMPANY = T.ID_COMPANY         AND S.COD_SERV_DISCRE = T.COD_SERV_DISCRE         AND S.SERIE_FACT = T.SERIE_FACT       )       LEFT JOIN SERV_DISCRE_EXPEDIENTE SDE ON (         S.ID_COMPANY = SDE.ID_COMPANY         AND S.COD_EXPEDIENTE = SDE.COD_EXPEDIENTE       )       LEFT JOIN SERVICIO_TIPO ST ON (         S.ID_COMPANY = ST.ID_COMPANY         AND S.COD_SERVICIO_TIPO = ST.COD_SERVICIO_TIPO       )       LEFT JOIN VEHICULO_TIPO VT ON (         V.ID_COMPANY = VT.ID_COMPANY         AND V.COD_VEHICULO_TIPO = VT.COD_VEHICULO_TIPO       )       LEFT JOIN VEHICULO_TIPO SVT ON (         S.ID_COMPANY = SVT.ID_COMPANY         AND S.COD_VEHICULO_TIPO = SVT.COD_VEHICULO_TIPO       )       LEFT JOIN SERV_DISCRE_CIERRE SDC ON (         S.ID_COMPANY = SDC.ID_COMPANY         AND S.COD_SERV_DISCRE = SDC.COD_SERV_DISCRE         AND S.SERIE_FACT = SDC.SERIE_FACT       )       LEFT JOIN COMISIONISTA COM ON (         S.ID_COMPANY = COM.ID_COMPANY         AND S.COD_COMISIONISTA = COM.COD_COMISIONISTA       ) {SERVICIO_ESTADO} {VTC}     WHERE       S.ID_COMPANY = @ID_COMPANY       AND S.SERIE_FACT = @SERIE_FACT       AND S.FECHA_SALIDA >= @FECHA_FILTRO_INI_ANTERIOR       AND S.FECHA_SALIDA <= @FECHA_FILTRO_FIN_ANTERIOR {FILTROS}   ) AS NUM_SERVICIOS_FILTRO_ANTERIOR ";

            // Any failure while reading filters, converting values or running the query ends up in
            // the catch below.
            try
            {

                // Every count is limited to the current company and the active invoice series held
                // in Globals.
                Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                Param.Add("SERIE_FACT", SqlDbType.NVarChar, Globals.SerieFact_Activa);

                // The four date pairs are sent as SqlDbType.Date parameters, one pair for each
                // subquery; swapping two pairs swaps the output columns they feed.
                Param.Add("FECHA_INI", SqlDbType.Date, FECHA_INI);
                Param.Add("FECHA_FIN", SqlDbType.Date, FECHA_FIN);
                Param.Add("FECHA_INI_ANTERIOR", SqlDbType.Date, FECHA_INI_ANTERIOR);
                Param.Add("FECHA_FIN_ANTERIOR", SqlDbType.Date, FECHA_FIN_ANTERIOR);

                Param.Add("FECHA_FILTRO_INI", SqlDbType.Date, FECHA_FILTRO_INI);
                Param.Add("FECHA_FILTRO_FIN", SqlDbType.Date, FECHA_FILTRO_FIN);
                Param.Add("FECHA_FILTRO_INI_ANTERIOR", SqlDbType.Date, FECHA_FILTRO_INI_ANTERIOR);
                Param.Add("FECHA_FILTRO_FIN_ANTERIOR", SqlDbType.Date, FECHA_FILTRO_FIN_ANTERIOR);

                // Sql_Filtros gathers " AND ..." conditions in the order the keys are checked. It
                // is spliced into all four subqueries at the end, so anything appended after that
                // point would have no effect.
                string Sql_Filtros = string.Empty;

                // Each filter is driven only by the presence of its key: the value is converted
                // and bound as a parameter, and a matching condition is appended. Absent keys add
                // nothing.
                if (Filtros.ContainsKey("Codigo"))
                {
                    Param.Add("CODIGO", SqlDbType.Int, Convert.ToString(Filtros["Codigo"]));
                    Sql_Filtros += " AND S.COD_SERV_DISCRE = @CODIGO ";
                }
                if (Filtros.ContainsKey("CodPresupuesto"))
                {
                    Param.Add("COD_PRESUPUESTO", SqlDbType.Int, Convert.ToString(Filtros["CodPresupuesto"]));
                    Sql_Filtros += " AND S.COD_PRESUPUESTO = @COD_PRESUPUESTO ";
                }
                if (Filtros.ContainsKey("CodPresupuestoServicio"))
                {
                    Param.Add("COD_PRESUPUESTO_SERVICIO", SqlDbType.Int, Convert.ToString(Filtros["CodPresupuestoServicio"]));
                    Sql_Filtros += " AND S.COD_PRESUPUESTO_SERVICIO = @COD_PRESUPUESTO_SERVICIO ";
                }
                if (Filtros.ContainsKey("CodCliente"))
                {
                    Param.Add("COD_CLIENTE", SqlDbType.Int, Convert.ToInt32(Filtros["CodCliente"]));
                    Sql_Filtros += " AND S.COD_CLIENTE = @COD_CLIENTE ";
                }
                // The case- and accent-insensitive collation on both sides lets a search for
                // "jose" match "José". The pattern wraps the value in %, so it is a substring
                // match, and any % or _ inside the value still acts as a LIKE wildcard.
                if (Filtros.ContainsKey("NombreCliente"))
                {
                    Param.Add("NOMBRE_CLIENTE", SqlDbType.NVarChar, Convert.ToString(Filtros["NombreCliente"]));
                    Sql_Filtros += " AND C.NOMBRE COLLATE Latin1_General_CI_AI LIKE '%'+@NOMBRE_CLIENTE+'%' COLLATE Latin1_General_CI_AI ";
                }
                // This condition and the DescExpediente and LARGO_RECORRIDO ones test the
                // left-joined file row SDE, so a service with no file row is excluded whenever a
                // value is compared with equality or LIKE.
                if (Filtros.ContainsKey("NumExpediente"))
                {
                    Param.Add("NUM_EXPEDIENTE", SqlDbType.VarChar, Convert.ToString(Filtros["NumExpediente"]));
                    Sql_Filtros += " AND SDE.NUM_EXPEDIENTE = @NUM_EXPEDIENTE ";
                }
                if (Filtros.ContainsKey("CodExpediente"))
                {
                    Param.Add("COD_EXPEDIENTE", SqlDbType.Int, Convert.ToInt32(Filtros["CodExpediente"]));
                    Sql_Filtros += " AND S.COD_EXPEDIENTE = @COD_EXPEDIENTE ";
                }
                if (Filtros.ContainsKey("DescExpediente"))
                {
                    Param.Add("DESC_EXPEDIENTE", SqlDbType.VarChar, Convert.ToString(Filtros["DescExpediente"]));
                    Sql_Filtros += " AND SDE.DESCRIPCION COLLATE Latin1_General_CI_AI LIKE '%'+@DESC_EXPEDIENTE+'%' COLLATE Latin1_General_CI_AI ";
                }
                if (Filtros.ContainsKey("Referencia"))
                {
                    Param.Add("REFERENCIA", SqlDbType.VarChar, Convert.ToString(Filtros["Referencia"]));
                    Sql_Filtros += " AND S.REFERENCIA COLLATE Latin1_General_CI_AI LIKE '%'+@REFERENCIA+'%' COLLATE Latin1_General_CI_AI ";
                }
                if (Filtros.ContainsKey("Grupo"))
                {
                    Param.Add("NOMBRE_GRUPO", SqlDbType.VarChar, Convert.ToString(Filtros["Grupo"]));
                    Sql_Filtros += " AND S.NOMBRE_GRUPO COLLATE Latin1_General_CI_AI LIKE '%'+@NOMBRE_GRUPO+'%' COLLATE Latin1_General_CI_AI ";
                }
                // The flight number is a substring match with the column's default collation,
                // unlike the neighbouring text filters.
                if (Filtros.ContainsKey("Vuelo"))
                {
                    Param.Add("NUM_VUELO", SqlDbType.VarChar, Convert.ToString(Filtros["Vuelo"]));
                    Sql_Filtros += " AND S.NUM_VUELO LIKE '%'+@NUM_VUELO+'%' ";
                }
                if (Filtros.ContainsKey("Descripcion"))
                {
                    Param.Add("DESCRIPCION", SqlDbType.VarChar, Convert.ToString(Filtros["Descripcion"]));
                    Sql_Filtros += " AND S.DESCRIPCION COLLATE Latin1_General_CI_AI LIKE '%'+@DESCRIPCION+'%' COLLATE Latin1_General_CI_AI ";
                }
                if (Filtros.ContainsKey("Responsable"))
                {
                    Param.Add("GRUPO_RESPONSABLE", SqlDbType.VarChar, Convert.ToString(Filtros["Responsable"]));
                    Sql_Filtros += " AND S.GRUPO_RESPONSABLE COLLATE Latin1_General_CI_AI LIKE '%'+@GRUPO_RESPONSABLE+'%' COLLATE Latin1_General_CI_AI ";
                }
                if (Filtros.ContainsKey("TipoServicio"))
                {
                    Param.Add("COD_SERVICIO_TIPO", SqlDbType.VarChar, Convert.ToString(Filtros["TipoServicio"]));
                    Sql_Filtros += " AND S.COD_SERVICIO_TIPO = @COD_SERVICIO_TIPO ";
                }
                if (Filtros.ContainsKey("CodVehiculoTipo"))
                {
                    Param.Add("COD_VEHICULO_TIPO", SqlDbType.Int, Convert.ToInt32(Filtros["CodVehiculoTipo"]));
                    Sql_Filtros += " AND S.COD_VEHICULO_TIPO = @COD_VEHICULO_TIPO ";
                }
                if (Filtros.ContainsKey("CodVehiculo"))
                {
                    Param.Add("COD_VEHICULO", SqlDbType.Int, Convert.ToInt32(Filtros["CodVehiculo"]));
                    Sql_Filtros += " AND S.COD_VEHICULO = @COD_VEHICULO ";
                }
                // A driver matches whether assigned as first or second driver.
                if (Filtros.ContainsKey("CodConductor"))
                {
                    Param.Add("COD_CONDUCTOR", SqlDbType.Int, Convert.ToInt32(Filtros["CodConductor"]));
                    Sql_Filtros += " AND (S.COD_CONDUCTOR_1 = @COD_CONDUCTOR OR S.COD_CONDUCTOR_2 = @COD_CONDUCTOR) ";
                }
                // This uses the client row C, so a service without a client has a NULL group and
                // never matches.
                if (Filtros.ContainsKey("CodClienteGrupo"))
                {
                    Param.Add("COD_CLIENTE_GRUPO", SqlDbType.Int, Convert.ToInt32(Filtros["CodClienteGrupo"]));
                    Sql_Filtros += " AND C.COD_CLIENTE_GRUPO = @COD_CLIENTE_GRUPO ";
                }
                // Only the presence of ImporteIni is checked, so ImporteFin must be supplied with
                // it; otherwise the indexer throws and the call fails through the catch. BETWEEN
                // is inclusive, so 100 and 200 keep totals of 100, 150 or 200, and services with
                // no totals row (NULL TOTAL) are dropped.
                if (Filtros.ContainsKey("ImporteIni"))
                {
                    Param.Add("IMPORTE_INI", SqlDbType.Decimal, Convert.ToDecimal(Filtros["ImporteIni"]));
                    Param.Add("IMPORTE_FIN", SqlDbType.Decimal, Convert.ToDecimal(Filtros["ImporteFin"]));
                    Sql_Filtros += " AND T.TOTAL BETWEEN @IMPORTE_INI AND @IMPORTE_FIN ";
                }
                // Only the values "S" and "N" add a condition; any other value leaves invoicing
                // unfiltered. An empty invoice code counts the same as NULL, as not invoiced.
                if (Filtros.ContainsKey("Facturado"))
                {
                    if (Filtros["Facturado"].ToString() == "S") Sql_Filtros += " AND (S.COD_FACTURA IS NOT NULL AND S.COD_FACTURA <> '') ";
                    if (Filtros["Facturado"].ToString() == "N") Sql_Filtros += " AND (S.COD_FACTURA IS NULL OR S.COD_FACTURA = '') ";
                }
                if (Filtros.ContainsKey("CodFactura"))
                {
                    Param.Add("COD_FACTURA", SqlDbType.VarChar, Convert.ToString(Filtros["CodFactura"]));
                    Sql_Filtros += " AND S.COD_FACTURA LIKE '%'+@COD_FACTURA+'%' ";
                }
                // As with Facturado, only "S" or "N" take effect. A NULL state counts as not
                // closed.
                if (Filtros.ContainsKey("Cerrado"))
                {
                    if (Filtros["Cerrado"].ToString() == "S") Sql_Filtros += " AND S.ESTADO = 'C' ";
                    if (Filtros["Cerrado"].ToString() == "N") Sql_Filtros += " AND (S.ESTADO <> 'C' OR S.ESTADO IS NULL) ";
                }
                if (Filtros.ContainsKey("LugarSalida"))
                {
                    Param.Add("LUGAR_SALIDA", SqlDbType.VarChar, Convert.ToString(Filtros["LugarSalida"]));
                    Sql_Filtros += " AND S.LUGAR_SALIDA COLLATE Latin1_General_CI_AI LIKE '%'+@LUGAR_SALIDA+'%' COLLATE Latin1_General_CI_AI ";
                }
                if (Filtros.ContainsKey("LugarRegreso"))
                {
                    Param.Add("LUGAR_LLEGADA", SqlDbType.VarChar, Convert.ToString(Filtros["LugarRegreso"]));
                    Sql_Filtros += " AND S.LUGAR_LLEGADA COLLATE Latin1_General_CI_AI LIKE '%'+@LUGAR_LLEGADA+'%' COLLATE Latin1_General_CI_AI ";
                }

                // Sql_SelectVTC stays empty unless the module check below succeeds, in which case
                // the {VTC} placeholder receives two municipality joins.
                string Sql_SelectVTC = string.Empty;

                // The module access check runs on every call for the current company and decides
                // both whether the joins are added and which columns the origin and destination
                // town filters read.
                if (new ConsultaModulosAcceso().TieneAcceso(Modulos.MODULO.COMUNICACION_SERVICIOS_VTC_WEB_SERVICE, Globals.ID_COMPANY))
                {
                    // The aliases M and MD exist only in this branch, so the town filters here
                    // must stay inside it. They read the descriptions of the origin and
                    // destination municipalities by code.
                    Sql_SelectVTC = "LEFT JOIN GALLANEX_MUNICIPIO_INE M ON(M.COD_MUNICIPIO = S.COD_MUNICIPIO_ORIGEN) LEFT JOIN GALLANEX_MUNICIPIO_INE MD ON(MD.COD_MUNICIPIO = S.COD_MUNICIPIO_DESTINO) ";
                    if (Filtros.ContainsKey("PoblacionSalida"))
                    {
                        Param.Add("POBLACION_SALIDA", SqlDbType.VarChar, Convert.ToString(Filtros["PoblacionSalida"]));
                        // A service is only counted when the origin municipality description
                        // contains the text.
                        Sql_Filtros += " AND M.DESCRIPCION COLLATE Latin1_General_CI_AI LIKE '%'+@POBLACION_SALIDA+'%' COLLATE Latin1_General_CI_AI ";
                    }
                    // As for the origin, a service counts only when the destination municipality
                    // description contains the text; a service whose destination code finds no
                    // municipality row is excluded.
                    if (Filtros.ContainsKey("PoblacionRegreso"))
                    {
                        Param.Add("POBLACION_REGRESO", SqlDbType.VarChar, Convert.ToString(Filtros["PoblacionRegreso"]));
                        Sql_Filtros += " AND MD.DESCRIPCION COLLATE Latin1_General_CI_AI LIKE '%'+@POBLACION_REGRESO+'%' COLLATE Latin1_General_CI_AI ";
                    }
                }
                else
                {
                    // Without the module, the same two filter keys search the free-text town
                    // columns stored on the service row itself.
                    if (Filtros.ContainsKey("PoblacionSalida"))
                    {
                        Param.Add("POBLACION_SALIDA", SqlDbType.VarChar, Convert.ToString(Filtros["PoblacionSalida"]));
                        Sql_Filtros += " AND S.POBLACION_SALIDA COLLATE Latin1_General_CI_AI LIKE '%'+@POBLACION_SALIDA+'%' COLLATE Latin1_General_CI_AI ";
                    }
                    if (Filtros.ContainsKey("PoblacionRegreso"))
                    {
                        Param.Add("POBLACION_REGRESO", SqlDbType.VarChar, Convert.ToString(Filtros["PoblacionRegreso"]));
                        Sql_Filtros += " AND S.POBLACION_LLEGADA COLLATE Latin1_General_CI_AI LIKE '%'+@POBLACION_REGRESO+'%' COLLATE Latin1_General_CI_AI ";
                    }
                }

                // {VTC} is replaced here even though filters are still being appended afterwards;
                // that is harmless because only {FILTROS} depends on Sql_Filtros.
                Consulta = Consulta.Replace("{VTC}", Sql_SelectVTC);

                // These B-prefixed flags are tri-state: 0 and 1 add opposite conditions and any
                // other number adds none. A value that Convert.ToInt32 cannot read throws and ends
                // in the catch.
                if (Filtros.ContainsKey("BAvisoServicio"))
                {
                    if (Convert.ToInt32(Filtros["BAvisoServicio"]) == 0) Sql_Filtros += " AND S.AVISO_SERVICIO = 0 ";
                    else if (Convert.ToInt32(Filtros["BAvisoServicio"]) == 1) Sql_Filtros += " AND S.AVISO_SERVICIO = 1 ";
                }
                // The incident subquery is inlined, so a value of 1 keeps services with at least
                // one incident and 0 keeps those with none.
                if (Filtros.ContainsKey("BIncidencias"))
                {
                    if (Convert.ToInt32(Filtros["BIncidencias"]) == 0) Sql_Filtros += " AND (" + INCIDENCIAS + ") = 0 ";
                    else if (Convert.ToInt32(Filtros["BIncidencias"]) == 1) Sql_Filtros += " AND (" + INCIDENCIAS + ") > 0 ";
                }
                if (Filtros.ContainsKey("BImporte"))
                {
                    // A total of zero and a missing totals row (NULL) both count as having no
                    // amount.
                    if (Convert.ToInt32(Filtros["BImporte"]) == 0) Sql_Filtros += " AND ( (T.TOTAL = 0) OR (T.TOTAL IS NULL) ) ";
                    else if (Convert.ToInt32(Filtros["BImporte"]) == 1) Sql_Filtros += " AND T.TOTAL > 0 ";
                }
                if (Filtros.ContainsKey("BAnulado"))
                {
                    // A NULL state counts as not cancelled, so 0 keeps those rows as well.
                    if (Convert.ToInt32(Filtros["BAnulado"]) == 0) Sql_Filtros += " AND (S.ESTADO <> 'A' OR S.ESTADO IS NULL) ";
                    else if (Convert.ToInt32(Filtros["BAnulado"]) == 1) Sql_Filtros += " AND S.ESTADO = 'A' ";
                }

                if (Filtros.ContainsKey("CodComisionista"))
                {
                    Param.Add("CodComisionista", SqlDbType.Int, Convert.ToInt32(Filtros["CodComisionista"]));
                    Sql_Filtros += " AND S.COD_COMISIONISTA = @CodComisionista ";
                }

                // Only a true value narrows the count; false or a missing key adds nothing. NULL
                // counts as not settled.
                if (Filtros.ContainsKey("BSoloPendientesLiquidarComisionista"))
                {
                    if (Convert.ToBoolean(Filtros["BSoloPendientesLiquidarComisionista"]))
                    {
                        Sql_Filtros += " AND (S.LIQUIDADO_COMISIONISTA IS NULL OR S.LIQUIDADO_COMISIONISTA <> 'S') ";
                    }
                }

                if (Filtros.ContainsKey("BSoloPendientesLiquidarConductor"))
                {
                    if (Convert.ToBoolean(Filtros["BSoloPendientesLiquidarConductor"]))
                    {
                        // Only services with a driver amount set are considered, and among them
                        // NULL counts as not settled.
                        Sql_Filtros += " AND (S.IMPORTE_CONDUCTOR IS NOT NULL AND (S.LIQUIDADO_CONDUCTOR IS NULL OR S.LIQUIDADO_CONDUCTOR <> 'S')) ";
                    }
                }

                // This compares the billing company stored on the client row, so services without
                // a client never match.
                if (Filtros.ContainsKey("Empresa"))
                {
                    Param.Add("COD_EMPRESA_FACT", SqlDbType.Int, Convert.ToString(Filtros["Empresa"]));
                    Sql_Filtros += " AND C.COD_EMPRESA_FACT = @COD_EMPRESA_FACT ";
                }

                // The key's presence alone adds the condition; its value is never read.
                if (Filtros.ContainsKey("TieneComisionista"))
                {
                    Sql_Filtros += " AND S.COD_COMISIONISTA > 0 ";
                }

                // The seat bounds are passed without conversion and apply independently, so either
                // end may be given alone; with 10 and 20 both present, 10 to 20 seats inclusive
                // are kept.
                if (Filtros.ContainsKey("PlazasIni"))
                {
                    Param.Add("PLAZAS_INI", SqlDbType.Int, Filtros["PlazasIni"]);
                    Sql_Filtros += " AND S.NUM_PLAZAS >= @PLAZAS_INI ";
                }

                if (Filtros.ContainsKey("PlazasFin"))
                {
                    Param.Add("PLAZAS_FIN", SqlDbType.Int, Filtros["PlazasFin"]);
                    Sql_Filtros += " AND S.NUM_PLAZAS <= @PLAZAS_FIN ";
                }

                if (Filtros.ContainsKey("CodAsistente"))
                {
                    Param.Add("COD_ASISTENTE", SqlDbType.Int, Filtros["CodAsistente"]);
                    Sql_Filtros += " AND S.COD_ASISTENTE = @COD_ASISTENTE ";
                }

                if (Filtros.ContainsKey("BServicioInterno"))
                {
                    if (Convert.ToInt32(Filtros["BServicioInterno"]) == 0) Sql_Filtros += " AND (S.SERVICIO_INTERNO <> 'S' OR S.SERVICIO_INTERNO IS NULL) ";
                    else if (Convert.ToInt32(Filtros["BServicioInterno"]) == 1) Sql_Filtros += " AND S.SERVICIO_INTERNO = 'S' ";
                }

                // Presence alone requires both a vehicle and a first driver; the second driver is
                // not checked.
                if (Filtros.ContainsKey("ASIGNADO"))
                {
                    Sql_Filtros += " AND S.COD_VEHICULO IS NOT NULL AND S.COD_CONDUCTOR_1 IS NOT NULL ";
                }
                if (Filtros.ContainsKey("LARGO_RECORRIDO"))
                {
                    // A DBNull or false value gives false. For true, only files whose flag equals
                    // the parameter count; for false, rows with no file or a NULL flag also count,
                    // because the joined value is NULL in both cases.
                    bool LR = (Filtros["LARGO_RECORRIDO"] != DBNull.Value && Convert.ToBoolean(Filtros["LARGO_RECORRIDO"]));
                    Param.Add("LARGO_RECORRIDO", SqlDbType.Int, LR);
                    if (LR) Sql_Filtros += " AND SDE.LARGO_RECORRIDO = @LARGO_RECORRIDO ";
                    else Sql_Filtros += " AND (SDE.LARGO_RECORRIDO IS NULL OR SDE.LARGO_RECORRIDO = @LARGO_RECORRIDO) ";
                }

                if (Filtros.ContainsKey("NOTAS_INTERNAS"))
                {
                    Param.Add("NOTAS_INTERNAS", SqlDbType.VarChar, Convert.ToString(Filtros["NOTAS_INTERNAS"]));
                    Sql_Filtros += " AND S.NOTAS_INTERNAS COLLATE Latin1_General_CI_AI LIKE '%'+@NOTAS_INTERNAS+'%' COLLATE Latin1_General_CI_AI ";
                }

                // This is an inner join, so in all four subqueries only services with a state row
                // matching the given code are counted. Without the key the placeholder is removed
                // so that no literal braces reach the SQL.
                if (Filtros.ContainsKey("SERVICIO_ESTADO"))
                {
                    Param.Add("SERVICIO_ESTADO", SqlDbType.Int, Filtros["SERVICIO_ESTADO"]);
                    Consulta = Consulta.Replace("{SERVICIO_ESTADO}", " JOIN SERVICIO_ESTADO_SERV_DISCRE SESD ON (   S.ID_COMPANY = SESD.ID_COMPANY   AND S.COD_SERV_DISCRE = SESD.COD_SERV_DISCRE   AND S.SERIE_FACT = SESD.SERIE_FACT   AND SESD.COD_SERVICIO_ESTADO = @SERVICIO_ESTADO ) ");
                }
                else
                {
                    Consulta = Consulta.Replace("{SERVICIO_ESTADO}", string.Empty);
                }

                if (Filtros.ContainsKey("BNoFacturar"))
                {
                    // A NULL value is treated like 0, so it belongs with the services that are not
                    // marked as excluded from invoicing.
                    if (Convert.ToInt32(Filtros["BNoFacturar"]) == 0) Sql_Filtros += " AND (S.NO_FACTURAR IS NULL OR S.NO_FACTURAR = 0) ";
                    else if (Convert.ToInt32(Filtros["BNoFacturar"]) == 1) Sql_Filtros += " AND S.NO_FACTURAR = 1 ";
                }

                // This must run after the last condition has been appended; it puts the same
                // fragment into all four subqueries.
                Consulta = Consulta.Replace("{FILTROS}", Sql_Filtros);


                // A new connection is built from the connection string in Globals on each call and
                // handed to InterfaceSQL together with the query and parameters.
                SqlConnection con = new SqlConnection(Globals.tmpconnstring);

                Datos = InterfaceSQL.EjecutarConsultaSQL(Consulta, Param, null, con);

            }
            catch (Exception ex)
            {
                // Only the message is carried over, so callers receive a plain Exception without
                // the original exception type or its stack trace.
                throw new Exception(ex.Message);
            }
            return Datos;
        }

    }
}
