/*
 * Reads discretionary-service data for the company in Globals.ID_COMPANY. It returns a single
 * service sheet joined with client, vehicle and driver; a set of services for reservation
 * printing; a count of budget-line services that already carry a file code; a plain-text summary;
 * and a filtered performance grid with subquery totals. The four query methods each build a
 * ListaParamsProc, run the SQL through InterfaceSQL.EjecutarConsultaSQL with this instance's
 * TRANS, and rethrow any failure as a new Exception whose message is _sOrigenError followed by the
 * original message. Two methods splice text into a placeholder ({LISTA_COD_SERVICIO}, {FILTROS})
 * before running, so those placeholders must stay in the query strings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Capa_Negocio
{
    public partial class ConsultaServicioDiscrecional : ObjetoTransaccional
    {
        /// <summary>
        /// Returns the row for one service, identified by code plus invoice series, with the
        /// client's contact data, the vehicle's plate and the first driver (COD_CONDUCTOR_1).
        /// CLIENTE is an inner JOIN, so a service whose client row is missing yields an empty
        /// table. VEHICULO and CONDUCTOR are LEFT JOINs, so those columns come back null when
        /// nothing is assigned.
        /// </summary>
        public DataTable ObtenerInformacionBasicaDietario(int COD_SERV, string SERIE_FACT)
        {
            DataTable dtbDatosDietario;

            ListaParamsProc _ListaParametros = new ListaParamsProc();

            // ASISTENTE is selected as a constant empty string, so callers that read that column
            // always find it, with no value.
            string sqlCadena = @"SELECT 
	C.NOMBRE, 
	C.TELEFONO_1, 
	C.MOVIL_SMS, 
	S.DESCRIPCION, 
	S.NUM_PLAZAS, 
	S.LUGAR_SALIDA AS LUGAR_SALIDA, 
	S.LUGAR_LLEGADA AS LUGAR_LLEGADA, 
	S.DESC_ITINERARIO AS ITINERARIO, 
	S.FECHA_SALIDA, 
	S.HORA_SALIDA, 
	S.HORA_PRESENTACION, 
	S.FECHA_LLEGADA, 
	S.HORA_LLEGADA, 
	'' AS ASISTENTE, 
	S.NOMBRE_GRUPO AS GRUPO, 
	S.GRUPO_RESPONSABLE AS RESPONSABLE, 
	S.PLACA, 
	S.NUM_VUELO AS VUELO, 
	S.REFERENCIA, 
	S.ANOTACIONES, 
	V.COD_VEHICULO, 
	V.MATRICULA, 
	CON.COD_CONDUCTOR, 
	CON.NOMBRE AS CONDUCTOR
	FROM 
	SERV_DISCRE S 
	JOIN CLIENTE C ON (
		S.ID_COMPANY = C.ID_COMPANY 
		AND S.COD_CLIENTE = C.COD_CLIENTE
	) 
	LEFT JOIN VEHICULO V ON (
		S.ID_COMPANY = V.ID_COMPANY 
		AND S.COD_VEHICULO = V.COD_VEHICULO
	) 
	LEFT JOIN CONDUCTOR CON ON (
		S.ID_COMPANY = CON.ID_COMPANY 
		AND S.COD_CONDUCTOR_1 = CON.COD_CONDUCTOR
	) 
	WHERE 
	S.ID_COMPANY = @ID_COMPANY
	AND S.COD_SERV_DISCRE = @COD_SERV 
	AND S.SERIE_FACT = @SERIE_FACT ";

            try
            {
                // The names added here are the ones the query uses after the @ sign. ID_COMPANY
                // scopes the service and every joined table to the current company.
                _ListaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                _ListaParametros.Add("COD_SERV", SqlDbType.Int, COD_SERV);
                _ListaParametros.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);

                // Passes this object's TRANS, so the read runs with whatever transaction this
                // instance holds.
                dtbDatosDietario = InterfaceSQL.EjecutarConsultaSQL(sqlCadena, _ListaParametros, TRANS);
            }
            catch (Exception ex) { throw new Exception(_sOrigenError + ex.Message); }

            return dtbDatosDietario;
        }

        /// <summary>
        /// Returns whole SERV_DISCRE rows for the given codes within one invoice series, ordered by
        /// departure date and then by HORA_SALIDA_TIME.
        /// </summary>
        public DataTable ConsultaServiciosImpresionReserva(List<int> ListCodServicios, string SERIE_FACT)
        {
            DataTable dtbServiciosDis;

            ListaParamsProc _ListaParametros = new ListaParamsProc();

            // The code list is not a SQL parameter. Its text replaces {LISTA_COD_SERVICIO} inside
            // the IN(...) clause.
            string sqlCadena = @"SELECT 
	S.* FROM 
	SERV_DISCRE S WHERE 
	S.ID_COMPANY = @ID_COMPANY 
	AND COD_SERV_DISCRE IN({LISTA_COD_SERVICIO}) 
	AND S.SERIE_FACT = @SERIE_FACT ORDER BY 
	S.FECHA_SALIDA, 
	S.HORA_SALIDA_TIME; ";

            try
            {
                _ListaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                _ListaParametros.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);

                // String.Join writes the ints separated by commas, so [12, 15, 30] becomes
                // IN(12,15,30). This replacement must happen before the query is executed.
                sqlCadena = sqlCadena.Replace("{LISTA_COD_SERVICIO}", String.Join(",", ListCodServicios));

                dtbServiciosDis = InterfaceSQL.EjecutarConsultaSQL(sqlCadena, _ListaParametros, TRANS);
            }
            catch (Exception ex) { throw new Exception(_sOrigenError + ex.Message); }

            return dtbServiciosDis;
        }

        /// <summary>
        /// Counts the services generated from one budget and budget line whose COD_EXPEDIENTE is
        /// neither null nor an empty string. Returns that count, or 0.
        /// </summary>
        public int NumServiciosGeneradosConExpediente(int COD_PRESUPUESTO, int COD_PRESUPUESTO_SERVICIO)
        {
            DataTable dtbServiciosConExpediente;

            ListaParamsProc _ListaParametros = new ListaParamsProc();

            // The count column is aliased COUNT, and the loop below reads it by that name.
            // Renaming the alias means changing both places.
            string sqlCadena = @"SELECT 
	COUNT(*) COUNT FROM 
	SERV_DISCRE WHERE 
	ID_COMPANY = @ID_COMPANY 
	AND COD_PRESUPUESTO = @COD_PRESUPUESTO 
	AND COD_PRESUPUESTO_SERVICIO = @COD_PRESUPUESTO_SERVICIO 
	AND COD_EXPEDIENTE IS NOT NULL 
	AND COD_EXPEDIENTE != ''; ";

            try
            {
                _ListaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                _ListaParametros.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);
                _ListaParametros.Add("COD_PRESUPUESTO_SERVICIO", SqlDbType.Int, COD_PRESUPUESTO_SERVICIO);

                dtbServiciosConExpediente = InterfaceSQL.EjecutarConsultaSQL(sqlCadena, _ListaParametros, TRANS);
            }
            catch (Exception ex) { throw new Exception(_sOrigenError + ex.Message); }

            // COUNT(*) without GROUP BY yields one row, so the loop body runs once and returns
            // from inside it. The final return 0 is reached only if the table comes back with no
            // rows.
            foreach(DataRow drwFila in dtbServiciosConExpediente.Rows)
            {
                string sRetorno = drwFila["COUNT"].ToString();
                // A value whose text is empty, such as DBNull converted with ToString, is reported
                // as 0 rather than passed to Convert.
                if (sRetorno == string.Empty)
                {
                    return 0;
                }
                else
                {
                    // The count's text is parsed back to an int, e.g. "3" gives 3.
                    return Convert.ToInt32(sRetorno);
                }
            }

            return 0;
        }

        /// <summary>
        /// Builds a multi-line text for one service. It loads the service sheet and its client
        /// through new ConsultaServicioDiscrecional and ConsultaCliente instances rather than
        /// through this one. The layout is: description, blank line, client, times, PAX, flight,
        /// blank line, route with towns, blank line, itinerary, blank line, annotations, blank
        /// line, internal notes. The internal notes end the text with no trailing newline.
        /// </summary>
        public string InformacionEnTextoServicio(int COD_SERV_DISCRE, string SERIE_FACT)
        {
            ServicioDiscrecional objServicioDiscrecional = new ConsultaServicioDiscrecional().CargarFicha(COD_SERV_DISCRE, SERIE_FACT);
            // The client is looked up by the COD_CLIENTE of the service just loaded, so the
            // service load must succeed first.
            Cliente objCliente = new ConsultaCliente().CargarFicha(objServicioDiscrecional.COD_CLIENTE);

            // ToShortTimeString follows the current culture's short time pattern. The next two
            // lines keep at most five characters, so "14:30:00" becomes "14:30" while "9:05" is
            // left as it is.
            string strHSalida = objServicioDiscrecional.HORA_SALIDA.ToShortTimeString();
            string strHLlegada = objServicioDiscrecional.HORA_LLEGADA.ToShortTimeString();
            if (strHSalida.Length > 5) strHSalida = strHSalida.Substring(0, 5);
            if (strHLlegada.Length > 5) strHLlegada = strHLlegada.Substring(0, 5);

            string strInformacion = string.Empty;

            strInformacion += objServicioDiscrecional.DESCRIPCION + Environment.NewLine;
            strInformacion += Environment.NewLine;
            strInformacion += "Cliente: " + objCliente.NOMBRE + Environment.NewLine;
            // Produces a line such as "08:00 -> 13:30": departure time, then arrival time.
            strInformacion += strHSalida + " -> " + strHLlegada + Environment.NewLine;
            strInformacion += "PAX: " + objServicioDiscrecional.NUM_PLAZAS.ToString() + Environment.NewLine;
            strInformacion += "VUELO: " + objServicioDiscrecional.NUM_VUELO + Environment.NewLine;
            strInformacion += Environment.NewLine;
            // Produces a route line such as "Airport (Madrid) --> Hotel (Toledo)", followed by two
            // newlines that leave a blank line before the itinerary.
            strInformacion += objServicioDiscrecional.LUGAR_SALIDA + " (" + objServicioDiscrecional.POBLACION_SALIDA + ")" + " --> "
                           + objServicioDiscrecional.LUGAR_LLEGADA + " (" + objServicioDiscrecional.POBLACION_LLEGADA + ")" + Environment.NewLine + Environment.NewLine;
            strInformacion += objServicioDiscrecional.DESC_ITINERARIO + Environment.NewLine;
            strInformacion += Environment.NewLine;
            strInformacion += objServicioDiscrecional.ANOTACIONES + Environment.NewLine;
            strInformacion += Environment.NewLine;
            strInformacion += objServicioDiscrecional.NOTAS_INTERNAS;

            return strInformacion;
        }

        /// <summary>
        /// Returns the performance grid. There is one row per service of the company whose ESTADO
        /// is null or not 'A', narrowed by the keys present in Filtros. Each row carries its
        /// totals, provider total, commission amount, closing kilometres and subquery sums of
        /// expenses and diets. The newest departure dates come first, and rows sharing a date are
        /// ordered by HORA_SALIDA_TIME ascending.
        /// </summary>
        public DataTable CargarGrid_Rendimientos(Dictionary<string, object> Filtros)
        {
            DataTable dtbLista;

            ListaParamsProc _ListaParametros = new ListaParamsProc();

            // A correlated subquery that refers to the outer alias S. It only works when spliced
            // into a query where S is SERV_DISCRE. It is used by the BIncidencias filter, not in
            // the select list.
            string sqlSumaIncidencias = @" SELECT 
	COUNT(*) FROM 
	SERV_DISCRE_INCIDENCIA Z WHERE 
	Z.ID_COMPANY = @ID_COMPANY 
	AND Z.COD_SERV_DISCRE = S.COD_SERV_DISCRE 
	AND Z.SERIE_FACT = S.SERIE_FACT ";

            // SUM over no matching diet rows gives NULL, so SUMA_DIETAS is null rather than 0 for
            // a service without diets.
            string sqlSumaDietas = @" SELECT 
	SUM(IMPORTE) FROM 
	SERV_DISCRE_DIETA SDDI WHERE 
	SDDI.ID_COMPANY = @ID_COMPANY 
	AND SDDI.COD_SERV_DISCRE = S.COD_SERV_DISCRE 
	AND SDDI.SERIE_FACT = S.SERIE_FACT ";

            // Adds up the expense totals linked to the service. GASTO_TOTALES is matched on
            // company, expense code and COD_EMPRESA. As with the diets, the result is NULL when no
            // expense matches.
            string sqlSumaGastos = @" SELECT 
	SUM(GAST.TOTAL_IMPORTE) FROM 
	GASTO GAS 
	LEFT JOIN GASTO_TOTALES GAST ON (
		GAS.ID_COMPANY = GAST.ID_COMPANY 
		AND GAS.COD_GASTO = GAST.COD_GASTO 
		AND GAS.COD_EMPRESA = GAST.COD_EMPRESA
	) WHERE 
	GAS.ID_COMPANY = @ID_COMPANY 
	AND GAS.COD_SERV_DISCRE = S.COD_SERV_DISCRE 
	AND GAS.SERIE_FACT = S.SERIE_FACT ";

            // The two subqueries are wrapped in parentheses to act as scalar columns.
            // SUMA_IMPORTES comes from T.TOTAL_IMPORTE, while the amount filters below test
            // T.TOTAL.
            string sVarios = @" S.COD_SERV_DISCRE, S.SERIE_FACT, S.ESTADO, S.FECHA_SALIDA, S.HORA_SALIDA, S.FECHA_LLEGADA, C.NOMBRE, S.DESCRIPCION, SDC.KMS_INICIO, SDC.KMS_FIN, T.TOTAL_IMPORTE AS SUMA_IMPORTES, (" + sqlSumaGastos + ") AS SUMA_GASTOS, TPRO.TOTAL_IMPORTE AS SUMA_COLABORADOR, S.IMPORTE_COMISIONISTA AS SUMA_COMISIONISTA, (" + sqlSumaDietas + ") AS SUMA_DIETAS ";

            // SDE is joined so the NumExpediente filter can test SDE.NUM_EXPEDIENTE, and C
            // supplies the client name, client group and billing company filters. The base WHERE
            // keeps services whose ESTADO is null. {FILTROS} is replaced by a run of " AND ..."
            // clauses.
            string sqlCadena = @"SELECT " + sVarios + @" FROM 
	SERV_DISCRE S 
	LEFT JOIN CLIENTE C ON (
		S.ID_COMPANY = C.ID_COMPANY 
		AND S.COD_CLIENTE = C.COD_CLIENTE
	) 
	LEFT JOIN CLIENTE_GRUPO CG ON (
		C.ID_COMPANY = CG.ID_COMPANY 
		AND C.COD_CLIENTE_GRUPO = CG.COD_CLIENTE_GRUPO
	) 
	LEFT JOIN VEHICULO V ON (
		S.ID_COMPANY = V.ID_COMPANY 
		AND S.COD_VEHICULO = V.COD_VEHICULO
	) 
	LEFT JOIN CONDUCTOR CON ON (
		S.ID_COMPANY = CON.ID_COMPANY 
		AND S.COD_CONDUCTOR_1 = CON.COD_CONDUCTOR
	) 
	LEFT JOIN SERV_DISCRE_TOTALES T ON (
		S.ID_COMPANY = T.ID_COMPANY 
		AND S.COD_SERV_DISCRE = T.COD_SERV_DISCRE 
		AND S.SERIE_FACT = T.SERIE_FACT
	) 
	LEFT JOIN SERV_DISCRE_TOTALES_PROVEEDOR TPRO ON (
		S.ID_COMPANY = TPRO.ID_COMPANY 
		AND S.COD_SERV_DISCRE = TPRO.COD_SERV_DISCRE 
		AND S.SERIE_FACT = TPRO.SERIE_FACT
	) 
	LEFT JOIN SERV_DISCRE_EXPEDIENTE SDE ON (
		S.ID_COMPANY = SDE.ID_COMPANY 
		AND S.COD_EXPEDIENTE = SDE.COD_EXPEDIENTE
	) 
	LEFT JOIN SERVICIO_TIPO ST ON (
		S.ID_COMPANY = ST.ID_COMPANY 
		AND S.COD_SERVICIO_TIPO = ST.COD_SERVICIO_TIPO
	) 
	LEFT JOIN VEHICULO_TIPO VT ON (
		V.ID_COMPANY = VT.ID_COMPANY 
		AND V.COD_VEHICULO_TIPO = VT.COD_VEHICULO_TIPO
	) 
	LEFT JOIN SERV_DISCRE_CIERRE SDC ON (
		S.ID_COMPANY = SDC.ID_COMPANY 
		AND S.COD_SERV_DISCRE = SDC.COD_SERV_DISCRE 
		AND S.SERIE_FACT = SDC.SERIE_FACT
	) 
	LEFT JOIN COMISIONISTA COM ON (
		S.ID_COMPANY = COM.ID_COMPANY 
		AND S.COD_COMISIONISTA = COM.COD_COMISIONISTA
	) WHERE 
	S.ID_COMPANY = @ID_COMPANY 
	AND (
		S.ESTADO IS NULL 
		OR S.ESTADO <> 'A'
	) 
	{FILTROS} ORDER BY 
	S.FECHA_SALIDA DESC, 
	S.HORA_SALIDA_TIME ";

            try
            {
                _ListaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

                // Starts empty, so with no recognised keys the placeholder becomes empty and only
                // the base conditions apply. Each filter is chosen by the presence of its key. A
                // key that is present appends its clause and, in most cases, one parameter.
                string sqlFiltros = string.Empty;

                if (Filtros.ContainsKey("SerieFact"))
                {
                    _ListaParametros.Add("SERIE_FACT", SqlDbType.VarChar, Convert.ToString(Filtros["SerieFact"]));
                    sqlFiltros += " AND S.SERIE_FACT = @SERIE_FACT ";
                }

                // Both period bounds are inclusive on FECHA_SALIDA and typed as Date. Passing only
                // one bound leaves the range open on the other side.
                if (Filtros.ContainsKey("PeriodoIni"))
                {
                    _ListaParametros.Add("PERIODO_INI", SqlDbType.Date, Convert.ToDateTime(Filtros["PeriodoIni"]));
                    sqlFiltros += " AND S.FECHA_SALIDA >= @PERIODO_INI";
                }

                if (Filtros.ContainsKey("PeriodoFin"))
                {
                    _ListaParametros.Add("PERIODO_FIN", SqlDbType.Date, Convert.ToDateTime(Filtros["PeriodoFin"]));
                    sqlFiltros += " AND S.FECHA_SALIDA <= @PERIODO_FIN";
                }

                if (Filtros.ContainsKey("Codigo"))
                {
                    _ListaParametros.Add("CODIGO", SqlDbType.Int, Convert.ToString(Filtros["Codigo"]));
                    sqlFiltros += " AND S.COD_SERV_DISCRE = @CODIGO";
                }

                if (Filtros.ContainsKey("CodPresupuesto"))
                {
                    _ListaParametros.Add("COD_PRESUPUESTO", SqlDbType.Int, Convert.ToString(Filtros["CodPresupuesto"]));
                    sqlFiltros += " AND S.COD_PRESUPUESTO = @COD_PRESUPUESTO";
                }

                if (Filtros.ContainsKey("CodPresupuestoServicio"))
                {
                    _ListaParametros.Add("COD_PRESUPUESTO_SERVICIO", SqlDbType.Int, Convert.ToString(Filtros["CodPresupuestoServicio"]));
                    sqlFiltros += " AND S.COD_PRESUPUESTO_SERVICIO = @COD_PRESUPUESTO_SERVICIO";
                }

                if (Filtros.ContainsKey("CodCliente"))
                {
                    _ListaParametros.Add("COD_CLIENTE", SqlDbType.Int, Convert.ToInt32(Filtros["CodCliente"]));
                    sqlFiltros += " AND S.COD_CLIENTE = @COD_CLIENTE";
                }

                // Text filters wrap the parameter in '%' inside the SQL, so the user's value stays
                // a parameter. COLLATE Latin1_General_CI_AI ignores case and accents, e.g. "jose"
                // matches "José". A % or _ typed in the value still acts as a LIKE wildcard.
                if (Filtros.ContainsKey("NombreCliente"))
                {
                    _ListaParametros.Add("NOMBRE_CLIENTE", SqlDbType.NVarChar, Convert.ToString(Filtros["NombreCliente"]));
                    sqlFiltros += " AND C.NOMBRE COLLATE Latin1_General_CI_AI LIKE '%'+@NOMBRE_CLIENTE+'%' COLLATE Latin1_General_CI_AI ";
                }

                if (Filtros.ContainsKey("NumExpediente"))
                {
                    _ListaParametros.Add("NUM_EXPEDIENTE", SqlDbType.VarChar, Convert.ToString(Filtros["NumExpediente"]));
                    // Matches the file number exactly through the SDE join. A service with no file
                    // row has a null NUM_EXPEDIENTE and is excluded.
                    sqlFiltros += " AND SDE.NUM_EXPEDIENTE = @NUM_EXPEDIENTE";
                }

                if (Filtros.ContainsKey("CodExpediente"))
                {
                    _ListaParametros.Add("COD_EXPEDIENTE", SqlDbType.Int, Convert.ToInt32(Filtros["CodExpediente"]));
                    sqlFiltros += " AND S.COD_EXPEDIENTE = @COD_EXPEDIENTE";
                }

                if (Filtros.ContainsKey("Referencia"))
                {
                    _ListaParametros.Add("REFERENCIA", SqlDbType.VarChar, Convert.ToString(Filtros["Referencia"]));
                    sqlFiltros += " AND S.REFERENCIA COLLATE Latin1_General_CI_AI LIKE '%'+@REFERENCIA+'%' COLLATE Latin1_General_CI_AI";
                }

                if (Filtros.ContainsKey("Grupo"))
                {
                    _ListaParametros.Add("NOMBRE_GRUPO", SqlDbType.VarChar, Convert.ToString(Filtros["Grupo"]));
                    sqlFiltros += " AND S.NOMBRE_GRUPO COLLATE Latin1_General_CI_AI LIKE '%'+@NOMBRE_GRUPO+'%' COLLATE Latin1_General_CI_AI";
                }

                if (Filtros.ContainsKey("Vuelo"))
                {
                    _ListaParametros.Add("NUM_VUELO", SqlDbType.VarChar, Convert.ToString(Filtros["Vuelo"]));
                    // This flight filter has no COLLATE clause, so matching follows the column's
                    // own collation.
                    sqlFiltros += " AND S.NUM_VUELO LIKE '%'+@NUM_VUELO+'%'";
                }

                if (Filtros.ContainsKey("Descripcion"))
                {
                    _ListaParametros.Add("DESCRIPCION", SqlDbType.VarChar, Convert.ToString(Filtros["Descripcion"]));
                    sqlFiltros += " AND S.DESCRIPCION COLLATE Latin1_General_CI_AI LIKE '%'+@DESCRIPCION+'%' COLLATE Latin1_General_CI_AI";
                }

                if (Filtros.ContainsKey("Responsable"))
                {
                    _ListaParametros.Add("GRUPO_RESPONSABLE", SqlDbType.VarChar, Convert.ToString(Filtros["Responsable"]));
                    sqlFiltros += " AND S.GRUPO_RESPONSABLE COLLATE Latin1_General_CI_AI LIKE '%'+@GRUPO_RESPONSABLE+'%' COLLATE Latin1_General_CI_AI";
                }

                if (Filtros.ContainsKey("TipoServicio"))
                {
                    _ListaParametros.Add("COD_SERVICIO_TIPO", SqlDbType.VarChar, Convert.ToString(Filtros["TipoServicio"]));
                    sqlFiltros += " AND S.COD_SERVICIO_TIPO = @COD_SERVICIO_TIPO";
                }

                if (Filtros.ContainsKey("CodVehiculoTipo"))
                {
                    _ListaParametros.Add("COD_VEHICULO_TIPO", SqlDbType.Int, Convert.ToInt32(Filtros["CodVehiculoTipo"]));
                    sqlFiltros += " AND S.COD_VEHICULO_TIPO = @COD_VEHICULO_TIPO";
                }
                                
                if (Filtros.ContainsKey("CodVehiculo"))
                {
                    _ListaParametros.Add("COD_VEHICULO", SqlDbType.Int, Convert.ToInt32(Filtros["CodVehiculo"]));
                    sqlFiltros += " AND S.COD_VEHICULO = @COD_VEHICULO";
                }
                                
                if (Filtros.ContainsKey("CodConductor"))
                {
                    _ListaParametros.Add("COD_CONDUCTOR", SqlDbType.Int, Convert.ToInt32(Filtros["CodConductor"]));
                    sqlFiltros += " AND S.COD_CONDUCTOR_1 = @COD_CONDUCTOR";
                }

                if (Filtros.ContainsKey("CodClienteGrupo"))
                {
                    _ListaParametros.Add("COD_CLIENTE_GRUPO", SqlDbType.Int, Convert.ToInt32(Filtros["CodClienteGrupo"]));
                    sqlFiltros += " AND C.COD_CLIENTE_GRUPO = @COD_CLIENTE_GRUPO";
                }

                // When ImporteIni is present, ImporteFin is read with the indexer too, so the
                // caller must supply both keys or a KeyNotFoundException is raised. BETWEEN
                // includes both ends.
                if (Filtros.ContainsKey("ImporteIni"))
                {
                    _ListaParametros.Add("IMPORTE_INI", SqlDbType.Decimal, Convert.ToDecimal(Filtros["ImporteIni"]));
                    _ListaParametros.Add("IMPORTE_FIN", SqlDbType.Decimal, Convert.ToDecimal(Filtros["ImporteFin"]));
                    sqlFiltros += " AND T.TOTAL BETWEEN @IMPORTE_INI AND @IMPORTE_FIN";
                }

                if (Filtros.ContainsKey("Facturado"))
                {
                    // "S" keeps invoiced services, meaning a non-empty COD_FACTURA. "N" keeps
                    // those with a null or empty COD_FACTURA. Any other value adds no clause.
                    if (Filtros["Facturado"].ToString() == "S")
                        sqlFiltros += " AND (S.COD_FACTURA IS NOT NULL AND S.COD_FACTURA <> '')";
                    if (Filtros["Facturado"].ToString() == "N")
                        sqlFiltros += " AND (S.COD_FACTURA IS NULL OR S.COD_FACTURA = '')";
                }

                if (Filtros.ContainsKey("CodFactura"))
                {
                    _ListaParametros.Add("COD_FACTURA", SqlDbType.VarChar, Convert.ToString(Filtros["CodFactura"]));
                    sqlFiltros += " AND S.COD_FACTURA LIKE '%'+@COD_FACTURA+'%'";
                }

                if (Filtros.ContainsKey("Cerrado"))
                {
                    // A closed service is one with ESTADO = 'C'. "N" also keeps services whose
                    // ESTADO is null.
                    if (Filtros["Cerrado"].ToString() == "S")
                        sqlFiltros += " AND S.ESTADO = 'C'";
                    if (Filtros["Cerrado"].ToString() == "N")
                        sqlFiltros += " AND (S.ESTADO <> 'C' OR S.ESTADO IS NULL)";
                }

                if (Filtros.ContainsKey("LugarSalida"))
                {
                    _ListaParametros.Add("LUGAR_SALIDA", SqlDbType.VarChar, Convert.ToString(Filtros["LugarSalida"]));
                    sqlFiltros += " AND S.LUGAR_SALIDA COLLATE Latin1_General_CI_AI LIKE '%'+@LUGAR_SALIDA+'%' COLLATE Latin1_General_CI_AI";
                }

                if (Filtros.ContainsKey("LugarRegreso"))
                {
                    _ListaParametros.Add("LUGAR_LLEGADA", SqlDbType.VarChar, Convert.ToString(Filtros["LugarRegreso"]));
                    sqlFiltros += " AND S.LUGAR_LLEGADA COLLATE Latin1_General_CI_AI LIKE '%'+@LUGAR_LLEGADA+'%' COLLATE Latin1_General_CI_AI";
                }

                if (Filtros.ContainsKey("PoblacionSalida"))
                {
                    _ListaParametros.Add("POBLACION_SALIDA", SqlDbType.VarChar, Convert.ToString(Filtros["PoblacionSalida"]));
                    sqlFiltros += " AND S.POBLACION_SALIDA COLLATE Latin1_General_CI_AI LIKE '%'+@POBLACION_SALIDA+'%' COLLATE Latin1_General_CI_AI";
                }

                if (Filtros.ContainsKey("PoblacionRegreso"))
                {
                    _ListaParametros.Add("POBLACION_REGRESO", SqlDbType.VarChar, Convert.ToString(Filtros["PoblacionRegreso"]));
                    sqlFiltros += " AND S.POBLACION_LLEGADA COLLATE Latin1_General_CI_AI LIKE '%'+@POBLACION_REGRESO+'%' COLLATE Latin1_General_CI_AI";
                }

                if (Filtros.ContainsKey("BAvisoServicio"))
                {
                    // The B* flags are converted with Convert.ToInt32, so the value must be
                    // convertible. Only 0 and 1 add a clause, and any other number leaves the
                    // filter off.
                    if (Convert.ToInt32(Filtros["BAvisoServicio"]) == 0)
                        sqlFiltros += " AND S.AVISO_SERVICIO = 0 ";
                    else if (Convert.ToInt32(Filtros["BAvisoServicio"]) == 1)
                        sqlFiltros += " AND S.AVISO_SERVICIO = 1 ";
                }

                if (Filtros.ContainsKey("BIncidencias"))
                {
                    // Uses the incidence-count subquery: 0 keeps services with no incidence rows,
                    // and 1 keeps those with at least one.
                    if (Convert.ToInt32(Filtros["BIncidencias"]) == 0)
                        sqlFiltros += " AND (" + sqlSumaIncidencias + ") = 0 ";//sin incidencias
                    else if (Convert.ToInt32(Filtros["BIncidencias"]) == 1)
                        sqlFiltros += " AND (" + sqlSumaIncidencias + ") > 0 ";//con incidencias
                }

                if (Filtros.ContainsKey("BImporte"))
                { 
                    // With 0, a null T.TOTAL also counts as zero amount; it is null when no totals
                    // row matched the LEFT JOIN.
                    if (Convert.ToInt32(Filtros["BImporte"]) == 0)
                        sqlFiltros += " AND ( (T.TOTAL = 0) OR (T.TOTAL IS NULL) ) ";//importe 0
                    else if (Convert.ToInt32(Filtros["BImporte"]) == 1)
                        sqlFiltros += " AND T.TOTAL > 0 ";//importe positivo
                }

                if (Filtros.ContainsKey("BAnulado"))
                {
                    if (Convert.ToInt32(Filtros["BAnulado"]) == 0)
                        sqlFiltros += " AND (S.ESTADO <> 'A' OR S.ESTADO IS NULL) ";//No anulado
                    else if (Convert.ToInt32(Filtros["BAnulado"]) == 1)
                        sqlFiltros += " AND S.ESTADO = 'A' ";//anulado
                }                

                if (Filtros.ContainsKey("CodComisionista"))
                {
                    _ListaParametros.Add("CodComisionista", SqlDbType.Int, Convert.ToInt32(Filtros["CodComisionista"]));
                    sqlFiltros += " AND S.COD_COMISIONISTA = @CodComisionista";
                }
                                
                if (Filtros.ContainsKey("BSoloPendientesLiquidarComisionista"))
                {
                    // Adds a clause only when the value converts to true, so a false value behaves
                    // like a missing key.
                    if (Convert.ToBoolean(Filtros["BSoloPendientesLiquidarComisionista"]))
                    {
                        sqlFiltros += " AND (S.LIQUIDADO_COMISIONISTA IS NULL OR S.LIQUIDADO_COMISIONISTA <> 'S') ";
                    }
                }
                                
                if (Filtros.ContainsKey("BSoloPendientesLiquidarConductor"))
                {
                    if (Convert.ToBoolean(Filtros["BSoloPendientesLiquidarConductor"]))
                    {
                        // A service is pending for its driver only when IMPORTE_CONDUCTOR is set
                        // and LIQUIDADO_CONDUCTOR is null or anything other than 'S'.
                        sqlFiltros += " AND (S.IMPORTE_CONDUCTOR IS NOT NULL AND (S.LIQUIDADO_CONDUCTOR IS NULL OR S.LIQUIDADO_CONDUCTOR <> 'S')) ";
                    }
                }

                if (Filtros.ContainsKey("Empresa"))
                {
                    _ListaParametros.Add("COD_EMPRESA_FACT", SqlDbType.Int, Convert.ToString(Filtros["Empresa"]));
                    // Filters by the client's billing company, so services without a matching
                    // client row are dropped by this clause.
                    sqlFiltros += " AND C.COD_EMPRESA_FACT = @COD_EMPRESA_FACT";
                }                

                // Only the key's presence matters, and its value is never read. The clause keeps
                // services whose COD_COMISIONISTA is greater than 0.
                if (Filtros.ContainsKey("TieneComisionista"))
                {                    
                    sqlFiltros += " AND S.COD_COMISIONISTA > 0 ";
                }

                if (Filtros.ContainsKey("PlazasIni"))
                {
                    // The seat bounds pass the dictionary value to the parameter without
                    // conversion. Both bounds are inclusive and can be used alone.
                    _ListaParametros.Add("PLAZAS_INI", SqlDbType.Int, Filtros["PlazasIni"]);
                    sqlFiltros += " AND S.NUM_PLAZAS >= @PLAZAS_INI ";
                }
                                
                if (Filtros.ContainsKey("PlazasFin"))
                {
                    _ListaParametros.Add("PLAZAS_FIN", SqlDbType.Int, Filtros["PlazasFin"]);
                    sqlFiltros += " AND S.NUM_PLAZAS <= @PLAZAS_FIN ";
                }

                // Runs after every filter clause has been appended, so the text spliced in is the
                // complete set of conditions.
                sqlCadena = sqlCadena.Replace("{FILTROS}", sqlFiltros);

                dtbLista = InterfaceSQL.EjecutarConsultaSQL(sqlCadena, _ListaParametros, TRANS);
            }
            catch (Exception ex) { throw new Exception(_sOrigenError + ex.Message); }

            return dtbLista;
        }
    }
}
