/*
 * Builds and runs three read-only SQL queries over discretionary services for the current company,
 * and returns each result as a DataTable from InterfaceSQL.EjecutarConsultaSQL within the
 * instance's TRANS. The refuelling-yield grid query takes a dictionary of optional filters. Each
 * key that is present becomes a typed parameter plus an AND clause, and these are spliced into a
 * fixed query template before it runs. The two export queries take only a date range.
 * Globals.ID_COMPANY scopes every query.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    public partial class ConsultaServicioDiscrecional : ObjetoTransaccional
    {
        // <summary>
        // Método que carga y devuelve los datos del Grid de Rendimientos de Repostajes en SERV DISCRE.
        // </summary>
        // <param name="Filtros"></param>
        // <returns></returns>
        public DataTable CargarGrid_Rendimientos_Repostajes(Dictionary<string, Object> Filtros)
        {
            // Declared outside the try so the result can be returned after it. Because the catch
            // always throws, it is assigned on every path that reaches the return.
            DataTable Tabla;
            ListaParamsProc Parametros = new ListaParamsProc();
            // The inner query SUB1 finds, for each closed service, the distance driven (KMS_FIN
            // minus KMS_INICIO) and the vehicle's MEDIA_CONSUMO. It also finds the price per litre
            // of the latest refuel of that vehicle dated on or before the departure date. The
            // outer query treats MEDIA_CONSUMO as consumption per 100 km. For example, 250 km at
            // 30 per 100 km is 75 litres, and at 1.5 per litre SUMA_REPOSTAJE is 112.5. If the
            // vehicle has no earlier refuel, REPOSTAJE and so SUMA_REPOSTAJE are NULL.
            string SQL = "SELECT " +
                           "	COD_SERV_DISCRE, " +
                           "	SERIE_FACT, " +
                           "	((KMS * MEDIA_CONSUMO / 100) * REPOSTAJE) AS SUMA_REPOSTAJE " +
                           "FROM " +
                           "	( " +
                           "		SELECT " +
                           "			S.COD_SERV_DISCRE, " +
                           "			S.SERIE_FACT, " +
                           "			S.COD_VEHICULO, " +
                           "			V.MEDIA_CONSUMO, " +
                           "			(SC.KMS_FIN - SC.KMS_INICIO) AS KMS, " +
                           "			( " +
                           "				SELECT " +
                           "					TOP 1(IMPORTE / LITROS) AS PRECIO_LITRO " +
                           "				FROM " +
                           "					VEHICULO_REPOSTAJE " +
                           "				WHERE " +
                           "					ID_COMPANY = @ID_COMPANY " +
                           "					AND COD_VEHICULO = S.COD_VEHICULO " +
                           "					AND FECHA <= S.FECHA_SALIDA " +
                           "				ORDER BY " +
                           "					FECHA DESC " +
                           "			) AS REPOSTAJE " +
                           "		FROM " +
                           "			SERV_DISCRE S " +
                           "			JOIN SERV_DISCRE_CIERRE SC ON ( " +
                           "				S.ID_COMPANY = SC.ID_COMPANY " +
                           "				AND S.COD_SERV_DISCRE = SC.COD_SERV_DISCRE " +
                           "				AND S.SERIE_FACT = SC.SERIE_FACT " +
                           "			) " +
                           "			JOIN VEHICULO V ON ( " +
                           "				S.ID_COMPANY = V.ID_COMPANY " +
                           "				AND S.COD_VEHICULO = V.COD_VEHICULO " +
                           "			) " +
                           "			LEFT JOIN CLIENTE C ON ( " +
                           "				S.ID_COMPANY = C.ID_COMPANY " +
                           "				AND S.COD_CLIENTE = C.COD_CLIENTE " +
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
                           "		WHERE " +
                           "			S.ID_COMPANY = @ID_COMPANY {FILTROS} " +
                           "			AND V.MEDIA_CONSUMO > 0 " +
                           "	) SUB1 ";

            // Any failure, from a missing or unconvertible filter value to a database error,
            // surfaces as a plain Exception that carries only the original message. The original
            // type and stack trace are not passed on.
            try
            {
                // ID_COMPANY is used twice: in the outer WHERE and in the correlated refuel
                // subquery. This keeps the price lookup within the same company.
                Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                // Collects the optional clauses. Each one starts with AND, so the text can follow
                // the fixed ID_COMPANY condition directly. With an empty dictionary it stays
                // empty, and only the company and MEDIA_CONSUMO > 0 conditions apply.
                string strFiltros = string.Empty;

                // Each filter below is applied only when its key exists. A key present with a null
                // value is still converted, and the conversion decides whether it becomes an empty
                // string, a default value or an exception.
                if (Filtros.ContainsKey("SerieFact"))
                {
                    Parametros.Add("SERIE_FACT", SqlDbType.VarChar, Convert.ToString(Filtros["SerieFact"]));
                    strFiltros += " AND S.SERIE_FACT = @SERIE_FACT ";
                }

                // The bounds are sent as Date parameters, so any time part of the supplied values
                // is dropped. Both bounds are inclusive.
                if (Filtros.ContainsKey("PeriodoIni"))
                {
                    Parametros.Add("PERIODO_INI", SqlDbType.Date, Convert.ToDateTime(Filtros["PeriodoIni"]));
                    strFiltros += " AND S.FECHA_SALIDA >= @PERIODO_INI";
                }

                if (Filtros.ContainsKey("PeriodoFin"))
                {
                    Parametros.Add("PERIODO_FIN", SqlDbType.Date, Convert.ToDateTime(Filtros["PeriodoFin"]));
                    strFiltros += " AND S.FECHA_SALIDA <= @PERIODO_FIN";
                }

                if (Filtros.ContainsKey("Codigo"))
                {
                    Parametros.Add("CODIGO", SqlDbType.Int, Convert.ToString(Filtros["Codigo"]));
                    strFiltros += " AND S.COD_SERV_DISCRE = @CODIGO";
                }

                if (Filtros.ContainsKey("CodPresupuesto"))
                {
                    Parametros.Add("COD_PRESUPUESTO", SqlDbType.Int, Convert.ToString(Filtros["CodPresupuesto"]));
                    strFiltros += " AND S.COD_PRESUPUESTO = @COD_PRESUPUESTO";
                }

                if (Filtros.ContainsKey("CodPresupuestoServicio"))
                {
                    Parametros.Add("COD_PRESUPUESTO_SERVICIO", SqlDbType.Int, Convert.ToString(Filtros["CodPresupuestoServicio"]));
                    strFiltros += " AND S.COD_PRESUPUESTO_SERVICIO = @COD_PRESUPUESTO_SERVICIO";
                }

                // Convert.ToInt32 throws for text that is not a whole number. That lands in the
                // catch, and the query never runs.
                if (Filtros.ContainsKey("CodCliente"))
                {
                    Parametros.Add("COD_CLIENTE", SqlDbType.Int, Convert.ToInt32(Filtros["CodCliente"]));
                    strFiltros += " AND S.COD_CLIENTE = @COD_CLIENTE";
                }

                // C comes from a LEFT JOIN, so a service with no matching client has a NULL name.
                // Such a service never passes this LIKE and is excluded once the filter is used.
                if (Filtros.ContainsKey("NombreCliente"))
                {
                    Parametros.Add("NOMBRE_CLIENTE", SqlDbType.NVarChar, Convert.ToString(Filtros["NombreCliente"]));
                    // The accent- and case-insensitive collation on both sides makes a search for
                    // "jose" match "José", anywhere in the name.
                    strFiltros += " AND C.NOMBRE COLLATE Latin1_General_CI_AI LIKE '%'+@NOMBRE_CLIENTE+'%' COLLATE Latin1_General_CI_AI ";
                }

                if (Filtros.ContainsKey("NumExpediente"))
                {
                    Parametros.Add("NUM_EXPEDIENTE", SqlDbType.VarChar, Convert.ToString(Filtros["NumExpediente"]));
                    strFiltros += " AND SDE.NUM_EXPEDIENTE = @NUM_EXPEDIENTE";
                }

                // This filters on the service's own expediente code. The NumExpediente filter
                // above instead matches the number stored in the joined SERV_DISCRE_EXPEDIENTE
                // row.
                if (Filtros.ContainsKey("CodExpediente"))
                {
                    Parametros.Add("COD_EXPEDIENTE", SqlDbType.Int, Convert.ToInt32(Filtros["CodExpediente"]));
                    strFiltros += " AND S.COD_EXPEDIENTE = @COD_EXPEDIENTE";
                }

                if (Filtros.ContainsKey("Referencia"))
                {
                    Parametros.Add("REFERENCIA", SqlDbType.VarChar, Convert.ToString(Filtros["Referencia"]));
                    strFiltros += " AND S.REFERENCIA COLLATE Latin1_General_CI_AI LIKE '%'+@REFERENCIA+'%' COLLATE Latin1_General_CI_AI";
                }

                if (Filtros.ContainsKey("Grupo"))
                {
                    Parametros.Add("NOMBRE_GRUPO", SqlDbType.VarChar, Convert.ToString(Filtros["Grupo"]));
                    strFiltros += " AND S.NOMBRE_GRUPO COLLATE Latin1_General_CI_AI LIKE '%'+@NOMBRE_GRUPO+'%' COLLATE Latin1_General_CI_AI";
                }

                if (Filtros.ContainsKey("Vuelo"))
                {
                    Parametros.Add("NUM_VUELO", SqlDbType.VarChar, Convert.ToString(Filtros["Vuelo"]));
                    // Unlike the other text searches, this one has no COLLATE, so it uses the
                    // column's default collation.
                    strFiltros += " AND S.NUM_VUELO LIKE '%'+@NUM_VUELO+'%'";
                }

                if (Filtros.ContainsKey("Descripcion"))
                {
                    Parametros.Add("DESCRIPCION", SqlDbType.VarChar, Convert.ToString(Filtros["Descripcion"]));
                    strFiltros += " AND S.DESCRIPCION COLLATE Latin1_General_CI_AI LIKE '%'+@DESCRIPCION+'%' COLLATE Latin1_General_CI_AI";
                }

                if (Filtros.ContainsKey("Responsable"))
                {
                    Parametros.Add("GRUPO_RESPONSABLE", SqlDbType.VarChar, Convert.ToString(Filtros["Responsable"]));
                    strFiltros += " AND S.GRUPO_RESPONSABLE COLLATE Latin1_General_CI_AI LIKE '%'+@GRUPO_RESPONSABLE+'%' COLLATE Latin1_General_CI_AI";
                }

                if (Filtros.ContainsKey("TipoServicio"))
                {
                    Parametros.Add("COD_SERVICIO_TIPO", SqlDbType.VarChar, Convert.ToString(Filtros["TipoServicio"]));
                    strFiltros += " AND S.COD_SERVICIO_TIPO = @COD_SERVICIO_TIPO";
                }

                if (Filtros.ContainsKey("CodVehiculoTipo"))
                {
                    Parametros.Add("COD_VEHICULO_TIPO", SqlDbType.Int, Convert.ToInt32(Filtros["CodVehiculoTipo"]));
                    strFiltros += " AND S.COD_VEHICULO_TIPO = @COD_VEHICULO_TIPO";
                }

                if (Filtros.ContainsKey("CodVehiculo"))
                {
                    Parametros.Add("COD_VEHICULO", SqlDbType.Int, Convert.ToInt32(Filtros["CodVehiculo"]));
                    strFiltros += " AND S.COD_VEHICULO = @COD_VEHICULO";
                }

                if (Filtros.ContainsKey("CodConductor"))
                {
                    Parametros.Add("COD_CONDUCTOR", SqlDbType.Int, Convert.ToInt32(Filtros["CodConductor"]));
                    strFiltros += " AND S.COD_CONDUCTOR_1 = @COD_CONDUCTOR";
                }

                // Like the client name filter, this compares a column of the LEFT JOINed CLIENTE.
                // Services without a client row drop out whenever it is used.
                if (Filtros.ContainsKey("CodClienteGrupo"))
                {
                    Parametros.Add("COD_CLIENTE_GRUPO", SqlDbType.Int, Convert.ToInt32(Filtros["CodClienteGrupo"]));
                    strFiltros += " AND C.COD_CLIENTE_GRUPO = @COD_CLIENTE_GRUPO";
                }

                // ImporteFin is read without a check, so it must be supplied whenever ImporteIni
                // is. If it is missing, the lookup throws. BETWEEN includes both ends.
                if (Filtros.ContainsKey("ImporteIni"))
                {
                    Parametros.Add("IMPORTE_INI", SqlDbType.Decimal, Convert.ToDecimal(Filtros["ImporteIni"]));
                    Parametros.Add("IMPORTE_FIN", SqlDbType.Decimal, Convert.ToDecimal(Filtros["ImporteFin"]));
                    strFiltros += " AND T.TOTAL BETWEEN @IMPORTE_INI AND @IMPORTE_FIN";
                }

                // Only "S" or "N" change the query; any other value adds no clause. A COD_FACTURA
                // that is an empty string counts as not invoiced, just like NULL.
                if (Filtros.ContainsKey("Facturado"))
                {
                    if (Filtros["Facturado"].ToString() == "S") strFiltros += " AND (S.COD_FACTURA IS NOT NULL AND S.COD_FACTURA <> '')";
                    if (Filtros["Facturado"].ToString() == "N") strFiltros += " AND (S.COD_FACTURA IS NULL OR S.COD_FACTURA = '')";
                }

                if (Filtros.ContainsKey("CodFactura"))
                {
                    Parametros.Add("COD_FACTURA", SqlDbType.VarChar, Convert.ToString(Filtros["CodFactura"]));
                    strFiltros += " AND S.COD_FACTURA LIKE '%'+@COD_FACTURA+'%'";
                }

                // ESTADO 'C' is treated as closed. Rows with a NULL ESTADO count as open, because
                // the "N" branch tests for NULL explicitly.
                if (Filtros.ContainsKey("Cerrado"))
                {
                    if (Filtros["Cerrado"].ToString() == "S") strFiltros += " AND S.ESTADO = 'C'";
                    if (Filtros["Cerrado"].ToString() == "N") strFiltros += " AND (S.ESTADO <> 'C' OR S.ESTADO IS NULL)";
                }

                if (Filtros.ContainsKey("LugarSalida"))
                {
                    Parametros.Add("LUGAR_SALIDA", SqlDbType.VarChar, Convert.ToString(Filtros["LugarSalida"]));
                    strFiltros += " AND S.LUGAR_SALIDA COLLATE Latin1_General_CI_AI LIKE '%'+@LUGAR_SALIDA+'%' COLLATE Latin1_General_CI_AI";
                }

                if (Filtros.ContainsKey("LugarRegreso"))
                {
                    Parametros.Add("LUGAR_LLEGADA", SqlDbType.VarChar, Convert.ToString(Filtros["LugarRegreso"]));
                    strFiltros += " AND S.LUGAR_LLEGADA COLLATE Latin1_General_CI_AI LIKE '%'+@LUGAR_LLEGADA+'%' COLLATE Latin1_General_CI_AI";
                }

                if (Filtros.ContainsKey("PoblacionSalida"))
                {
                    Parametros.Add("POBLACION_SALIDA", SqlDbType.VarChar, Convert.ToString(Filtros["PoblacionSalida"]));
                    strFiltros += " AND S.POBLACION_SALIDA COLLATE Latin1_General_CI_AI LIKE '%'+@POBLACION_SALIDA+'%' COLLATE Latin1_General_CI_AI";
                }

                if (Filtros.ContainsKey("PoblacionRegreso"))
                {
                    Parametros.Add("POBLACION_REGRESO", SqlDbType.VarChar, Convert.ToString(Filtros["PoblacionRegreso"]));
                    strFiltros += " AND S.POBLACION_LLEGADA COLLATE Latin1_General_CI_AI LIKE '%'+@POBLACION_REGRESO+'%' COLLATE Latin1_General_CI_AI";
                }

                // Values other than 0 or 1 leave the filter off, which returns services with
                // either AVISO_SERVICIO value.
                if (Filtros.ContainsKey("BAvisoServicio"))
                {
                    if (Convert.ToInt32(Filtros["BAvisoServicio"]) == 0)
                        strFiltros += " AND S.AVISO_SERVICIO = 0 ";
                    else if (Convert.ToInt32(Filtros["BAvisoServicio"]) == 1)
                        strFiltros += " AND S.AVISO_SERVICIO = 1 ";
                }

                // The 0 branch also accepts a NULL TOTAL. This covers services with no
                // SERV_DISCRE_TOTALES row from the LEFT JOIN, which a plain T.TOTAL = 0 would
                // miss.
                if (Filtros.ContainsKey("BImporte"))
                {
                    if (Convert.ToInt32(Filtros["BImporte"]) == 0)
                        strFiltros += " AND ( (T.TOTAL = 0) OR (T.TOTAL IS NULL) ) ";
                    else if (Convert.ToInt32(Filtros["BImporte"]) == 1)
                        strFiltros += " AND T.TOTAL > 0 ";
                }

                // ESTADO 'A' marks cancelled services. As with Cerrado, a NULL ESTADO is grouped
                // with the non-cancelled ones.
                if (Filtros.ContainsKey("BAnulado"))
                {
                    if (Convert.ToInt32(Filtros["BAnulado"]) == 0)
                        strFiltros += " AND (S.ESTADO <> 'A' OR S.ESTADO IS NULL) ";
                    else if (Convert.ToInt32(Filtros["BAnulado"]) == 1)
                        strFiltros += " AND S.ESTADO = 'A' ";
                }

                if (Filtros.ContainsKey("CodComisionista"))
                {
                    Parametros.Add("CodComisionista", SqlDbType.Int, Convert.ToInt32(Filtros["CodComisionista"]));
                    strFiltros += " AND S.COD_COMISIONISTA = @CodComisionista";
                }

                // Only a true value narrows the result; false or an absent key both leave these
                // services in. A value Convert.ToBoolean cannot read throws.
                if (Filtros.ContainsKey("BSoloPendientesLiquidarComisionista"))
                {
                    if (Convert.ToBoolean(Filtros["BSoloPendientesLiquidarComisionista"]))
                    {
                        strFiltros += " AND (S.LIQUIDADO_COMISIONISTA IS NULL OR S.LIQUIDADO_COMISIONISTA <> 'S') ";
                    }
                }

                // This needs a conductor amount to exist as well as an unsettled flag. So services
                // with a NULL IMPORTE_CONDUCTOR are never shown as pending for the driver.
                if (Filtros.ContainsKey("BSoloPendientesLiquidarConductor"))
                {
                    if (Convert.ToBoolean(Filtros["BSoloPendientesLiquidarConductor"]))
                    {
                        strFiltros += " AND (S.IMPORTE_CONDUCTOR IS NOT NULL AND (S.LIQUIDADO_CONDUCTOR IS NULL OR S.LIQUIDADO_CONDUCTOR <> 'S')) ";
                    }
                }

                if (Filtros.ContainsKey("Empresa"))
                {
                    Parametros.Add("COD_EMPRESA_FACT", SqlDbType.Int, Convert.ToString(Filtros["Empresa"]));
                    strFiltros += " AND C.COD_EMPRESA_FACT = @COD_EMPRESA_FACT";
                }

                // Only the presence of this key matters; its value is ignored.
                if (Filtros.ContainsKey("TieneComisionista"))
                {
                    strFiltros += " AND S.COD_COMISIONISTA > 0 ";
                }

                // The value is passed on without conversion, so it must already be something the
                // Int parameter accepts.
                if (Filtros.ContainsKey("PlazasIni"))
                {
                    Parametros.Add("PLAZAS_INI", SqlDbType.Int, Filtros["PlazasIni"]);
                    strFiltros += " AND S.NUM_PLAZAS >= @PLAZAS_INI ";
                }

                if (Filtros.ContainsKey("PlazasFin"))
                {
                    Parametros.Add("PLAZAS_FIN", SqlDbType.Int, Filtros["PlazasFin"]);
                    strFiltros += " AND S.NUM_PLAZAS <= @PLAZAS_FIN ";
                }

                // The splice happens after all filters are gathered. Because every user value
                // travels as a parameter, the only text inserted into the query is the fixed
                // clauses above.
                SQL = SQL.Replace("{FILTROS}", strFiltros);

                // Runs within the instance's TRANS, so the read shares whatever transaction this
                // object currently holds.
                Tabla = InterfaceSQL.EjecutarConsultaSQL(SQL, Parametros, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return Tabla;
        }


        // <summary>
        // Método que carga y devuelve los datos de Consulta del Excel Novatel.
        // </summary>
        // <param name="FECHA_INI, Fecha_FIN"></param>
        // <returns></returns>
        public DataTable ExcelNovatel(DateTime FECHA_INI, DateTime FECHA_FIN)
        {
            // Declared outside the try so it can be returned after the catch.
            DataTable Tabla;
            ListaParamsProc Parametros = new ListaParamsProc();

            // The inner joins keep only services whose vehicle and vehicle type both exist for the
            // same company. The BETWEEN on FECHA_SALIDA includes both bounds. Results come back in
            // no stated order.
            string SQL = "SELECT " +
                         "	SERV_DISCRE.COD_SERVICIO_TIPO, " +
                         "	SERV_DISCRE.FECHA_SALIDA, " +
                         "	VEHICULO.COD_VEHICULO, " +
                         "	VEHICULO.MATRICULA, " +
                         "	VEHICULO_TIPO.COD_VEHICULO_TIPO, " +
                         "	VEHICULO_TIPO.DESCRIPCION " +
                         "FROM " +
                         "	VEHICULO_TIPO " +
                         "	INNER JOIN ( " +
                         "		VEHICULO " +
                         "		INNER JOIN SERV_DISCRE ON VEHICULO.ID_COMPANY = SERV_DISCRE.ID_COMPANY " +
                         "		AND VEHICULO.COD_VEHICULO = SERV_DISCRE.COD_VEHICULO " +
                         "	) ON VEHICULO_TIPO.ID_COMPANY = VEHICULO.ID_COMPANY " +
                         "	AND VEHICULO_TIPO.COD_VEHICULO_TIPO = VEHICULO.COD_VEHICULO_TIPO " +
                         "WHERE " +
                         "	SERV_DISCRE.ID_COMPANY = @ID_COMPANY " +
                         "	AND ( " +
                         "		( " +
                         "			(SERV_DISCRE.FECHA_SALIDA) BETWEEN @FECHA_INI AND @FECHA_FIN " +
                         "		) " +
                         "	); ";
                         

            try
            {
                
                // SqlDbType.Date sends only the date part of each DateTime. Passing the same day
                // as both bounds therefore still selects that day.
                Parametros.Add("FECHA_INI", SqlDbType.Date, FECHA_INI);
                Parametros.Add("FECHA_FIN", SqlDbType.Date, FECHA_FIN);
                Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

                Tabla = InterfaceSQL.EjecutarConsultaSQL(SQL, Parametros, TRANS);

            }
            catch (Exception ex)
            {
                // As in the grid method, callers receive a new Exception that holds only the
                // message text.
                throw new Exception(ex.Message);
            }

            return Tabla;
        }

        /// <summary>
        /// The period's discretionary services for the customer's CSV (Frm_Discrecional_Grid):
        /// code, client, departure date, itinerary, the base written as Spanish money text
        /// ("125,50 €", the caller drops " €"), its VAT code and the reference.
        /// </summary>
        public DataTable ExportacionPina(DateTime FECHA_INI, DateTime FECHA_FIN)
        {
            // This method has no try/catch, so database errors reach the caller with their
            // original type.
            ListaParamsProc Parametros = new ListaParamsProc();
            Parametros.Add("FECHA_INI", SqlDbType.Date, FECHA_INI);
            Parametros.Add("FECHA_FIN", SqlDbType.Date, FECHA_FIN);
            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            // Because of the LEFT JOIN, a service appears once for each matching
            // SERV_DISCRE_TOTALES_IVA row, which is one per VAT code if several exist. A service
            // with no match appears once, with NULL BASE and COD_IVA, since FORMAT returns NULL
            // for a NULL amount. The ORDER BY sorts by departure date, then by code.
            string SQL = "SELECT S.COD_SERV_DISCRE, S.COD_CLIENTE, S.FECHA_SALIDA AS FECHA, S.DESC_ITINERARIO, " +
                         "FORMAT(T.IMPORTE_BASE, 'C', 'es-ES') AS BASE, T.COD_IVA, S.REFERENCIA " +
                         "FROM SERV_DISCRE S " +
                         "LEFT JOIN SERV_DISCRE_TOTALES_IVA T ON (S.ID_COMPANY = T.ID_COMPANY AND S.COD_SERV_DISCRE = T.COD_SERV_DISCRE AND S.SERIE_FACT = T.SERIE_FACT) " +
                         "WHERE S.ID_COMPANY = @ID_COMPANY AND S.FECHA_SALIDA BETWEEN @FECHA_INI AND @FECHA_FIN " +
                         "ORDER BY S.FECHA_SALIDA, S.COD_SERV_DISCRE";

            // The query runs within the instance's TRANS.
            return InterfaceSQL.EjecutarConsultaSQL(SQL, Parametros, TRANS);
        }

    }
}
