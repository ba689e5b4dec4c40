/*
 * Builds one SQL Server query over SERV_DISCRE, left-joins its client, vehicle, driver, totals,
 * expediente, closure and lookup rows, and returns one page of the result as a DataTable.
 * CargarGrid first picks a column list: a grid list, or a different export list. It then walks a
 * fixed set of keys in the Filtros dictionary, and each key it finds adds an AND fragment and
 * usually a typed parameter. Next it replaces the template's {SERVICIO_ESTADO}, {FILTROS}, {ORDER}
 * and {ORDERDIR} placeholders, in that order. Finally it runs the text through
 * InterfaceSQL.EjecutarConsultaSQL with TRANS, scoped to Globals.ID_COMPANY and paged with
 * OFFSET/FETCH.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;

namespace Capa_Negocio
{
    public partial class ConsultaServicioDiscrecional : ObjetoTransaccional
    {
        /// <summary>
        /// Returns at most NumRegistros rows, starting after Offset rows of the filtered, sorted
        /// set; for example, Offset 100 with NumRegistros 50 gives the 101st to 150th rows. Keys in
        /// Filtros that none of the checks below look for are ignored. ConsultaExportar switches to
        /// the export column list. That list drops several grid columns (assistant, colour,
        /// coordinates, settlement flags, three of the four counts) and adds others (second driver,
        /// client group, supplier total, base).
        /// </summary>
        public DataTable CargarGrid(Dictionary<string, object> Filtros = null, string Order = "COD_SERV_DISCRE", string OrderDir = "ASC", int Offset = 0, int NumRegistros = 50, bool ConsultaExportar = false)
        {
            // Assigned only inside the try; any failure goes to the catch, which rethrows, so the
            // return is never reached with it unassigned.
            DataTable dtbResultado;

            // Collects every named parameter the SQL fragments refer to; a fragment naming @X with
            // no matching Add here fails when the query runs.
            ListaParamsProc lstParams = new ListaParamsProc();

            // Subconsultas para contar incidencias, importes y documentos
            string SqlCountIncidencias = @" SELECT 	COUNT(*) FROM 	SERV_DISCRE_INCIDENCIA Z WHERE 	Z.ID_COMPANY = @ID_COMPANY 	AND Z.COD_SERV_DISCRE = S.COD_SERV_DISCRE 	AND Z.SERIE_FACT = S.SERIE_FACT ";
            // These three count subqueries are correlated with the outer alias S on company,
            // service code and SERIE_FACT, so they only make sense inside the main query's FROM
            // SERV_DISCRE S. COUNT(*) gives 0, never NULL, when nothing matches.
            string SqlCountImportes = @" SELECT 	COUNT(*) FROM 	SERV_DISCRE_IMPORTE Z WHERE 	Z.ID_COMPANY = @ID_COMPANY 	AND Z.COD_SERV_DISCRE = S.COD_SERV_DISCRE 	AND Z.SERIE_FACT = S.SERIE_FACT ";
            string SqlCountDocumentos = @" SELECT 	COUNT(*) FROM 	SERV_DISCRE_DOCUMENTO SDD WHERE 	SDD.ID_COMPANY = @ID_COMPANY 	AND SDD.COD_SERV_DISCRE = S.COD_SERV_DISCRE 	AND SDD.SERIE_FACT = S.SERIE_FACT ";
            // Correlated with alias C, the left-joined client, rather than with S, it counts that
            // client's contacts flagged ACTIVAR_INTERNET = 'S'. When a service has no matching
            // client, C's columns are NULL, the comparisons fail and the count is 0.
            string SqlCountClienteContactoOV = @"SELECT      COUNT(*) FROM      CLIENTE_CONTACTO CC WHERE      CC.ID_COMPANY = C.ID_COMPANY      AND CC.COD_CLIENTE = C.COD_CLIENTE      AND CC.ACTIVAR_INTERNET = 'S' ";

            // Holds only the column list; the template below puts "SELECT " in front of it.
            string strSelect = string.Empty;

            // The two lists differ in more than width: export turns the service times into text,
            // while the grid returns the stored time columns.
            if (ConsultaExportar)
            {
                // Export list: HORA_PRESENTACION, HORA_SALIDA and HORA_LLEGADA become style-108
                // text cut to five characters, i.e. hours and minutes such as 08:30. KMS_TOTAL is
                // KMS_FIN minus KMS_INICIO (1350 − 1200 = 150) and is NULL if either value or the
                // closure row is missing. Each CIERRE_* value joins the closure date as mm/dd/yyyy
                // text (style 101) with a closure time as hh:mi, then converts the text back to
                // DATETIME. Only the incidence count is included here.
                strSelect = @" S.COD_SERV_DISCRE, S.SERIE_FACT, S.ESTADO, S.FECHA_SALIDA, CONVERT(NVARCHAR(5), S.HORA_PRESENTACION, 108) AS HORA_PRESENTA, CONVERT(NVARCHAR(5), S.HORA_SALIDA, 108) AS HORA_SALIDA, S.FECHA_LLEGADA, CONVERT(NVARCHAR(5), S.HORA_LLEGADA, 108) AS HORA_LLEGADA, C.COD_CLIENTE, C.NOMBRE, S.POBLACION_SALIDA, S.LUGAR_SALIDA, S.POBLACION_LLEGADA, S.LUGAR_LLEGADA, S.DESCRIPCION, S.DESCRIPCION_AMPLIACION, S.NOTAS_INTERNAS, S.ANOTACIONES, S.REFERENCIA, S.DESC_ITINERARIO, S.NUM_VUELO, S.AVISO_SERVICIO, S.NOMBRE_GRUPO, S.GRUPO_RESPONSABLE, S.COD_VEHICULO, S.COD_CONDUCTOR_1, S.NUM_PLAZAS, V.MATRICULA, CON.NOMBRE AS CONDUCTOR, CON2.NOMBRE AS CONDUCTOR2, CON2.COD_CONDUCTOR AS COD_CONDUCTOR_2, S.COD_PRESUPUESTO, S.COD_FACTURA, S.COD_EXPEDIENTE, SDE.NUM_EXPEDIENTE, SDE.DESCRIPCION AS DESC_EXPEDIENTE, CG.DESCRIPCION AS CLIENTE_GRUPO, ST.COD_SERVICIO_TIPO, ST.DESCRIPCION AS SERVICIO_TIPO, T.TOTAL, T.TOTAL_IMPORTE, TP.TOTAL AS TOTAL_PROVEEDOR, SDC.KMS_INICIO, SDC.KMS_FIN, (SDC.KMS_FIN - SDC.KMS_INICIO) AS KMS_TOTAL, SDC.NO_SHOW, SDC.NOTAS AS NOTAS_CIERRE, SDC.BLOQUEADO AS CIERRE_BLOQUEADO, COM.NOMBRE AS COMISIONISTA, S.IMPORTE_COMISIONISTA, VF.VALOR AS COD_INE, VF.DESCRIPCION_ES AS DESCRIPCION_INE, SVT.DESCRIPCION AS VEHICULO_TIPO_SOLICITADO, VT.DESCRIPCION AS VEHICULO_TIPO_ASIGNADO, BA.COD_BASE, BA.DESCRIPCION AS BASE,
CONVERT(
	DATETIME,
	(
		CONCAT(
			CONVERT(VARCHAR(10), SDC.FECHA_INI, 101),
			' ',
			CONVERT(VARCHAR(5), SDC.HORA_PRESENTA, 108)
		)
	),
	20
) AS CIERRE_HORA_PRESENTA,
CONVERT(
	DATETIME,
	(
		CONCAT(
			CONVERT(VARCHAR(10), SDC.FECHA_INI, 101),
			' ',
			CONVERT(VARCHAR(5), SDC.HORA_SALIDA, 108)
		)
	),
	20
) AS CIERRE_HORA_SALIDA,
CONVERT(
	DATETIME,
	(
		CONCAT(
			CONVERT(VARCHAR(10), SDC.FECHA_FIN, 101),
			' ',
			CONVERT(VARCHAR(5), SDC.HORA_LLEGADA, 108)
		)
	),
	20
) AS CIERRE_HORA_LLEGADA,
				(" + SqlCountIncidencias + ") AS COUNT_INCIDENCIAS ";
            }
            else
            {
                // Grid list: times stay in their stored type, and the NVARCHAR(50) cast keeps only
                // the first 50 characters of NOTAS_INTERNAS. Colour, coordinates, settlement flags
                // and all four correlated counts are added, and each count subquery is evaluated
                // per returned row. CIERRE_* and KMS_TOTAL are built as in the export list.
                strSelect = @" S.COD_SERV_DISCRE, S.SERIE_FACT, S.ESTADO, S.FECHA_SALIDA, S.HORA_SALIDA, S.FECHA_LLEGADA, S.HORA_LLEGADA, C.COD_CLIENTE, C.NOMBRE, S.POBLACION_SALIDA, S.LUGAR_SALIDA, S.POBLACION_LLEGADA, S.LUGAR_LLEGADA, S.DESCRIPCION, CAST(S.NOTAS_INTERNAS AS NVARCHAR(50)) AS NOTAS_INTERNAS, S.REFERENCIA, S.DESC_ITINERARIO, S.NUM_VUELO, S.AVISO_SERVICIO, S.NOMBRE_GRUPO, S.GRUPO_RESPONSABLE, S.COD_VEHICULO, S.COD_CONDUCTOR_1, S.NUM_PLAZAS, A.NOMBRE AS ASISTENTE, V.MATRICULA, CON.NOMBRE AS CONDUCTOR, S.COD_PRESUPUESTO, S.COD_FACTURA, S.COD_EXPEDIENTE, SDE.NUM_EXPEDIENTE, SDE.DESCRIPCION AS DESC_EXPEDIENTE, ST.COD_SERVICIO_TIPO, ST.DESCRIPCION AS SERVICIO_TIPO, ST.COLOR as COLOR_SERVICIO, T.TOTAL, SDC.KMS_INICIO, SDC.KMS_FIN, (SDC.KMS_FIN - SDC.KMS_INICIO) AS KMS_TOTAL, SDC.NO_SHOW, SDC.NOTAS AS NOTAS_CIERRE, SDC.BLOQUEADO AS CIERRE_BLOQUEADO, COM.NOMBRE AS COMISIONISTA, VF.DESCRIPCION_ES AS DESCRIPCION_INE, SVT.DESCRIPCION AS DESCRIPCION_VEHICULO_TIPO, VT.DESCRIPCION AS VEHICULO_TIPO, S.LIQUIDADO_COMISIONISTA, S.IMPORTE_COMISIONISTA, S.LIQUIDADO_CONDUCTOR, S.SERVICIO_INTERNO, S.IMPORTE_CONDUCTOR, S.NO_FACTURAR, S.PENDIENTE_REVISION_ALTA_OFICINA_VIRTUAL, S.COOR_X_LUGAR_SALIDA, S.COOR_Y_LUGAR_SALIDA, S.COOR_X_LUGAR_LLEGADA, S.COOR_Y_LUGAR_LLEGADA,
CONVERT(
	DATETIME,
	(
		CONCAT(
			CONVERT(VARCHAR(10), SDC.FECHA_INI, 101),
			' ',
			CONVERT(VARCHAR(5), SDC.HORA_PRESENTA, 108)
		)
	),
	20
) AS CIERRE_HORA_PRESENTA,
CONVERT(
	DATETIME,
	(
		CONCAT(
			CONVERT(VARCHAR(10), SDC.FECHA_INI, 101),
			' ',
			CONVERT(VARCHAR(5), SDC.HORA_SALIDA, 108)
		)
	),
	20
) AS CIERRE_HORA_SALIDA,
CONVERT(
	DATETIME,
	(
		CONCAT(
			CONVERT(VARCHAR(10), SDC.FECHA_FIN, 101),
			' ',
			CONVERT(VARCHAR(5), SDC.HORA_LLEGADA, 108)
		)
	),
	20
) AS CIERRE_HORA_LLEGADA,
				(" + SqlCountIncidencias + ") AS COUNT_INCIDENCIAS, (" + SqlCountImportes + ") AS COUNT_IMPORTES, (" + SqlCountDocumentos + ") AS COUNT_DOCUMENTOS, (" + SqlCountClienteContactoOV + ") AS COUNT_CLIENTE_CONTACTO_OV ";
            }

            // Every join in the template is LEFT, so a service with no client, vehicle, driver,
            // totals or closure still appears, with NULLs in those columns; only the optional
            // {SERVICIO_ESTADO} join is inner. VEHICULO_TIPO is joined twice: VT through the
            // assigned vehicle and SVT through the type stored on the service. The
            // GALLANEX_VALORES_FIJOS join is keyed on TIPO 'INE' and S.COD_INE only, not on
            // company. OFFSET/FETCH depends on the ORDER BY that the placeholders fill in.
            string Sql = @"SELECT " + strSelect + @" FROM 	SERV_DISCRE S 	LEFT JOIN CLIENTE C ON ( 		S.ID_COMPANY = C.ID_COMPANY 		AND S.COD_CLIENTE = C.COD_CLIENTE 	) 	LEFT JOIN CLIENTE_GRUPO CG ON ( 		C.ID_COMPANY = CG.ID_COMPANY 		AND C.COD_CLIENTE_GRUPO = CG.COD_CLIENTE_GRUPO 	) 	LEFT JOIN VEHICULO V ON ( 		S.ID_COMPANY = V.ID_COMPANY 		AND S.COD_VEHICULO = V.COD_VEHICULO 	) 	LEFT JOIN CONDUCTOR CON ON ( 		S.ID_COMPANY = CON.ID_COMPANY 		AND S.COD_CONDUCTOR_1 = CON.COD_CONDUCTOR 	) 	LEFT JOIN CONDUCTOR CON2 ON ( 		S.ID_COMPANY = CON2.ID_COMPANY 		AND S.COD_CONDUCTOR_2 = CON2.COD_CONDUCTOR 	) 	LEFT JOIN SERV_DISCRE_TOTALES T ON ( 		S.ID_COMPANY = T.ID_COMPANY 		AND S.COD_SERV_DISCRE = T.COD_SERV_DISCRE 		AND S.SERIE_FACT = T.SERIE_FACT 	) 	LEFT JOIN SERV_DISCRE_TOTALES_PROVEEDOR TP ON ( 		S.ID_COMPANY = TP.ID_COMPANY 		AND S.COD_SERV_DISCRE = TP.COD_SERV_DISCRE 		AND S.SERIE_FACT = TP.SERIE_FACT 	) 	LEFT JOIN SERV_DISCRE_EXPEDIENTE SDE ON ( 		S.ID_COMPANY = SDE.ID_COMPANY 		AND S.COD_EXPEDIENTE = SDE.COD_EXPEDIENTE 	) 	LEFT JOIN SERVICIO_TIPO ST ON ( 		S.ID_COMPANY = ST.ID_COMPANY 		AND S.COD_SERVICIO_TIPO = ST.COD_SERVICIO_TIPO 	) 	LEFT JOIN VEHICULO_TIPO VT ON ( 		V.ID_COMPANY = VT.ID_COMPANY 		AND V.COD_VEHICULO_TIPO = VT.COD_VEHICULO_TIPO 	) 	LEFT JOIN VEHICULO_TIPO SVT ON ( 		S.ID_COMPANY = SVT.ID_COMPANY 		AND S.COD_VEHICULO_TIPO = SVT.COD_VEHICULO_TIPO 	) 	LEFT JOIN SERV_DISCRE_CIERRE SDC ON ( 		S.ID_COMPANY = SDC.ID_COMPANY 		AND S.COD_SERV_DISCRE = SDC.COD_SERV_DISCRE 		AND S.SERIE_FACT = SDC.SERIE_FACT 	) 	LEFT JOIN COMISIONISTA COM ON ( 		S.ID_COMPANY = COM.ID_COMPANY 		AND S.COD_COMISIONISTA = COM.COD_COMISIONISTA 	) 	LEFT JOIN ASISTENTE A ON ( 		S.ID_COMPANY = A.ID_COMPANY 		AND S.COD_ASISTENTE = A.COD_ASISTENTE 	) 	LEFT JOIN GALLANEX_VALORES_FIJOS VF ON ( 		VF.TIPO = 'INE' 		AND VF.VALOR = S.COD_INE 	) 	LEFT JOIN BASE BA ON ( 		S.ID_COMPANY = BA.ID_COMPANY 		AND S.COD_BASE = BA.COD_BASE 	) {SERVICIO_ESTADO} WHERE 	S.ID_COMPANY = @ID_COMPANY {FILTROS} ORDER BY 	{ORDER} {ORDERDIR} OFFSET @OFFSET ROWS FETCH NEXT @NUMREGISTROS ROWS ONLY ";

            // Any failure while building or running the query, including a filter value that
            // Convert cannot parse, goes to the catch below.
            try
            {
                // A null dictionary becomes an empty one, so every ContainsKey check below is
                // false and only the company, order and paging apply.
                if (Filtros == null)
                    Filtros = new Dictionary<string, object>();

                // Always bound, because both the fixed WHERE and the three S-correlated count
                // subqueries refer to @ID_COMPANY.
                lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

                // Paging values are bound as parameters rather than concatenated into the text.
                // NumRegistros must be at least 1 and Offset at least 0, or SQL Server rejects the
                // FETCH/OFFSET when the query runs.
                lstParams.Add("NUMREGISTROS", SqlDbType.Int, NumRegistros);
                lstParams.Add("OFFSET", SqlDbType.Int, Offset);

                // Each fragment starts with AND, so fragments chain directly after the company
                // condition in the fixed WHERE; an empty string leaves that condition alone.
                string strFiltros = string.Empty;

                // Filtro serie fact
                if (Filtros.ContainsKey("SerieFact"))
                {
                    lstParams.Add("SERIE_FACT", SqlDbType.NVarChar, Convert.ToString(Filtros["SerieFact"]));
                    strFiltros += @" AND S.SERIE_FACT = @SERIE_FACT ";
                }

                // Filtro fecha salida desde
                if (Filtros.ContainsKey("PeriodoIni"))
                {
                    // PeriodoIni and PeriodoFin are independent: either may be given alone, and
                    // together they form a range that includes both ends. A string value is parsed
                    // by Convert.ToDateTime under the current culture.
                    lstParams.Add("PERIODO_INI", SqlDbType.Date, Convert.ToDateTime(Filtros["PeriodoIni"]));
                    strFiltros += @" AND S.FECHA_SALIDA >= @PERIODO_INI ";
                }

                // Filtro fecha salida hasta
                if (Filtros.ContainsKey("PeriodoFin"))
                {
                    lstParams.Add("PERIODO_FIN", SqlDbType.Date, Convert.ToDateTime(Filtros["PeriodoFin"]));
                    strFiltros += @" AND S.FECHA_SALIDA <= @PERIODO_FIN ";
                }

                // Filtro id servicio
                if (Filtros.ContainsKey("Codigo"))
                {
                    lstParams.Add("CODIGO", SqlDbType.Int, Convert.ToString(Filtros["Codigo"]));
                    strFiltros += @" AND S.COD_SERV_DISCRE = @CODIGO ";
                }

                // Filtro presupuesto
                if (Filtros.ContainsKey("CodPresupuesto"))
                {
                    lstParams.Add("COD_PRESUPUESTO", SqlDbType.Int, Convert.ToString(Filtros["CodPresupuesto"]));
                    strFiltros += @" AND S.COD_PRESUPUESTO = @COD_PRESUPUESTO ";
                }

                // Filtro servicio del presupuesto
                if (Filtros.ContainsKey("CodPresupuestoServicio"))
                {
                    lstParams.Add("COD_PRESUPUESTO_SERVICIO", SqlDbType.Int, Convert.ToString(Filtros["CodPresupuestoServicio"]));
                    strFiltros += @" AND S.COD_PRESUPUESTO_SERVICIO = @COD_PRESUPUESTO_SERVICIO ";
                }

                // Filtro cliente
                if (Filtros.ContainsKey("CodCliente"))
                {
                    // Convert.ToInt32 throws for text that is not a number; the exception reaches
                    // the catch and ends the whole query.
                    lstParams.Add("COD_CLIENTE", SqlDbType.Int, Convert.ToInt32(Filtros["CodCliente"]));
                    strFiltros += @" AND S.COD_CLIENTE = @COD_CLIENTE ";
                }

                // Filtro nombre de cliente
                if (Filtros.ContainsKey("NombreCliente"))
                {
                    lstParams.Add("NOMBRE_CLIENTE", SqlDbType.NVarChar, Convert.ToString(Filtros["NombreCliente"]));
                    // The value is wrapped in % on both sides, so it matches anywhere in the name,
                    // and the Latin1_General_CI_AI collation ignores case and accents, so "jose"
                    // finds "José". Any % or _ inside the value keeps its LIKE meaning.
                    strFiltros += @" AND C.NOMBRE COLLATE Latin1_General_CI_AI LIKE '%'+@NOMBRE_CLIENTE+'%' COLLATE Latin1_General_CI_AI ";
                }

                // Filtro número de expediente
                if (Filtros.ContainsKey("NumExpediente"))
                {
                    lstParams.Add("NUM_EXPEDIENTE", SqlDbType.NVarChar, Convert.ToString(Filtros["NumExpediente"]));
                    // Exact match, unlike the substring text filters around it.
                    strFiltros += @" AND SDE.NUM_EXPEDIENTE = @NUM_EXPEDIENTE ";
                }

                // Filtro código de expediente
                if (Filtros.ContainsKey("CodExpediente"))
                {
                    lstParams.Add("COD_EXPEDIENTE", SqlDbType.Int, Convert.ToInt32(Filtros["CodExpediente"]));
                    strFiltros += @" AND S.COD_EXPEDIENTE = @COD_EXPEDIENTE ";
                }

                // Filtro descripción de expediente
                if (Filtros.ContainsKey("DescExpediente"))
                {
                    lstParams.Add("DESC_EXPEDIENTE", SqlDbType.NVarChar, Convert.ToString(Filtros["DescExpediente"]));
                    // SDE.DESCRIPCION is cast to NVARCHAR(MAX) before the collation and LIKE
                    // apply. SDE is left-joined, so once this filter is set, services with no
                    // expediente drop out, because NULL never satisfies LIKE.
                    strFiltros += @" AND CAST(SDE.DESCRIPCION AS NVARCHAR(MAX)) COLLATE Latin1_General_CI_AI LIKE '%'+@DESC_EXPEDIENTE+'%' COLLATE Latin1_General_CI_AI ";
                }

                // Filtro referencia
                if (Filtros.ContainsKey("Referencia"))
                {
                    lstParams.Add("REFERENCIA", SqlDbType.NVarChar, Convert.ToString(Filtros["Referencia"]));
                    strFiltros += @" AND S.REFERENCIA COLLATE Latin1_General_CI_AI LIKE '%'+@REFERENCIA+'%' COLLATE Latin1_General_CI_AI ";
                }

                // Filtro lista referencia
                if (Filtros.ContainsKey("ListaReferencias"))
                {
                    // These values are inlined into the SQL as literals rather than parameters.
                    // Each single quote is doubled, so O'Neil becomes 'O''Neil'. The quoted
                    // strings go into a copy, so the caller's list is left as it was. An empty
                    // list produces "IN ()", which SQL Server rejects.
                    List<string> lstReferencias = new List<string>(Filtros["ListaReferencias"] as List<string>);

                    for (int i = 0; i < lstReferencias.Count; i++)
                    {
                        string value = lstReferencias[i];

                        lstReferencias[i] = "'" + value.Replace("'", "''") + "'";
                    }

                    string ReferenciasInList = string.Join(",", lstReferencias);

                    strFiltros += @" AND S.REFERENCIA IN (" + ReferenciasInList + ") ";
                }

                // Filtro lista búsquedas por código de barras
                if (Filtros.ContainsKey("ListaBarCode"))
                {
                    // Uses the same quoting as ListaReferencias and tests the same column,
                    // S.REFERENCIA. If both keys are present, the two IN lists are ANDed and only
                    // references in both remain. A value that is not a List<string> becomes null
                    // through "as", and the List constructor then throws.
                    List<string> lstBarCode = new List<string>(Filtros["ListaBarCode"] as List<string>);

                    for (int i = 0; i < lstBarCode.Count; i++)
                    {
                        string value = lstBarCode[i];

                        lstBarCode[i] = "'" + value.Replace("'", "''") + "'";
                    }

                    // Example: the list A1, B'2 becomes 'A1','B''2', giving S.REFERENCIA IN
                    // ('A1','B''2').
                    string BarCodeInList = string.Join(",", lstBarCode);

                    strFiltros += @" AND S.REFERENCIA IN (" + BarCodeInList + ") ";
                }

                // Filtro Grupo
                if (Filtros.ContainsKey("Grupo"))
                {
                    lstParams.Add("NOMBRE_GRUPO", SqlDbType.NVarChar, Convert.ToString(Filtros["Grupo"]));
                    strFiltros += @" AND S.NOMBRE_GRUPO COLLATE Latin1_General_CI_AI LIKE '%'+@NOMBRE_GRUPO+'%' COLLATE Latin1_General_CI_AI ";
                }

                // Filtro Vuelo
                if (Filtros.ContainsKey("Vuelo"))
                {
                    lstParams.Add("NUM_VUELO", SqlDbType.NVarChar, Convert.ToString(Filtros["Vuelo"]));
                    strFiltros += @" AND S.NUM_VUELO COLLATE Latin1_General_CI_AI LIKE '%'+@NUM_VUELO+'%' COLLATE Latin1_General_CI_AI ";
                }

                // Filtro Descripción
                if (Filtros.ContainsKey("Descripcion"))
                {
                    lstParams.Add("DESCRIPCION", SqlDbType.NVarChar, Convert.ToString(Filtros["Descripcion"]));
                    strFiltros += @" AND S.DESCRIPCION COLLATE Latin1_General_CI_AI LIKE '%'+@DESCRIPCION+'%' COLLATE Latin1_General_CI_AI ";
                }

                // Filtro responsable
                if (Filtros.ContainsKey("Responsable"))
                {
                    lstParams.Add("GRUPO_RESPONSABLE", SqlDbType.NVarChar, Convert.ToString(Filtros["Responsable"]));
                    strFiltros += @" AND S.GRUPO_RESPONSABLE COLLATE Latin1_General_CI_AI LIKE '%'+@GRUPO_RESPONSABLE+'%' COLLATE Latin1_General_CI_AI ";
                }

                // Filtro tipo de servicio
                if (Filtros.ContainsKey("TipoServicio"))
                {
                    lstParams.Add("COD_SERVICIO_TIPO", SqlDbType.NVarChar, Convert.ToString(Filtros["TipoServicio"]));
                    // COD_SERVICIO_TIPO is compared against an NVARCHAR parameter as an exact
                    // match, not with LIKE.
                    strFiltros += @" AND S.COD_SERVICIO_TIPO = @COD_SERVICIO_TIPO ";
                }

                // Filtro tipo de vehículo
                if (Filtros.ContainsKey("CodVehiculoTipo"))
                {
                    lstParams.Add("COD_VEHICULO_TIPO", SqlDbType.Int, Convert.ToInt32(Filtros["CodVehiculoTipo"]));
                    strFiltros += @" AND S.COD_VEHICULO_TIPO = @COD_VEHICULO_TIPO ";
                }

                // Filtro vehículo
                if (Filtros.ContainsKey("CodVehiculo"))
                {
                    lstParams.Add("COD_VEHICULO", SqlDbType.Int, Convert.ToInt32(Filtros["CodVehiculo"]));
                    strFiltros += @" AND S.COD_VEHICULO = @COD_VEHICULO ";
                }

                // Filtro conductor
                if (Filtros.ContainsKey("CodConductor"))
                {
                    lstParams.Add("COD_CONDUCTOR", SqlDbType.Int, Convert.ToInt32(Filtros["CodConductor"]));
                    // One driver id matches either driver slot, so a service is returned whether
                    // that driver is first or second.
                    strFiltros += @" AND (S.COD_CONDUCTOR_1 = @COD_CONDUCTOR OR S.COD_CONDUCTOR_2 = @COD_CONDUCTOR) ";
                }

				// Filtro Grupo de clientes
				if (Filtros.ContainsKey("CodClienteGrupo"))
				{
					lstParams.Add("COD_CLIENTE_GRUPO", SqlDbType.Int, Convert.ToInt32(Filtros["CodClienteGrupo"]));
					// C is left-joined, so services with no client are excluded once this filter
					// is set; the same holds for the Empresa filter below.
					strFiltros += @" AND C.COD_CLIENTE_GRUPO = @COD_CLIENTE_GRUPO ";
				}

				// Filtro solo servicios con importe
				if (Filtros.ContainsKey("ImporteIni"))
                {
                    // ImporteIni needs ImporteFin in the same dictionary; reading a missing key
                    // throws KeyNotFoundException, which reaches the catch. BETWEEN includes both
                    // ends, and a service with no totals row (T.TOTAL NULL) never matches.
                    lstParams.Add("IMPORTE_INI", SqlDbType.Decimal, Convert.ToDecimal(Filtros["ImporteIni"]));
                    lstParams.Add("IMPORTE_FIN", SqlDbType.Decimal, Convert.ToDecimal(Filtros["ImporteFin"]));
                    strFiltros += @" AND T.TOTAL BETWEEN @IMPORTE_INI AND @IMPORTE_FIN ";
                }

                // Filtro por factura
                if (Filtros.ContainsKey("Facturado"))
                {
                    // Only "S" and "N" add a condition; any other value lets all services through.
                    // An empty COD_FACTURA counts the same as NULL, so "N" returns both.
                    if (Convert.ToString(Filtros["Facturado"]) == "S")
                        strFiltros += @" AND (S.COD_FACTURA IS NOT NULL AND S.COD_FACTURA <> '') ";
                    if (Convert.ToString(Filtros["Facturado"]) == "N")
                        strFiltros += @" AND (S.COD_FACTURA IS NULL OR S.COD_FACTURA = '') ";
                }

                // Filtro por número de factura
                if (Filtros.ContainsKey("CodFactura"))
                {
                    lstParams.Add("COD_FACTURA", SqlDbType.NVarChar, Convert.ToString(Filtros["CodFactura"]));
                    // Substring match without the accent-insensitive collation, so the column's
                    // own collation decides case and accent handling.
                    strFiltros += @" AND S.COD_FACTURA LIKE '%'+@COD_FACTURA+'%' ";
                }

                // Solo los cerrados
                if (Filtros.ContainsKey("Cerrado"))
                {
                    // The "N" branch also keeps rows whose ESTADO is NULL; a bare ESTADO <> 'C' is
                    // unknown for NULL and would drop them. The BAnulado filter below uses the
                    // same pattern with 'A'.
                    if (Convert.ToString(Filtros["Cerrado"]) == "S") strFiltros += @" AND S.ESTADO = 'C' ";
                    if (Convert.ToString(Filtros["Cerrado"]) == "N") strFiltros += @" AND (S.ESTADO <> 'C' OR S.ESTADO IS NULL) ";
                }

                // Lugar de salida
                if (Filtros.ContainsKey("LugarSalida"))
                {
                    lstParams.Add("LUGAR_SALIDA", SqlDbType.NVarChar, Convert.ToString(Filtros["LugarSalida"]));
                    strFiltros += @" AND S.LUGAR_SALIDA COLLATE Latin1_General_CI_AI LIKE '%'+@LUGAR_SALIDA+'%' COLLATE Latin1_General_CI_AI ";
                }

                // Lugar de regreso
                if (Filtros.ContainsKey("LugarRegreso"))
                {
                    lstParams.Add("LUGAR_LLEGADA", SqlDbType.NVarChar, Convert.ToString(Filtros["LugarRegreso"]));
                    strFiltros += @" AND S.LUGAR_LLEGADA COLLATE Latin1_General_CI_AI LIKE '%'+@LUGAR_LLEGADA+'%' COLLATE Latin1_General_CI_AI ";
                }

                // Población de salida
                if (Filtros.ContainsKey("PoblacionSalida"))
                {
                    lstParams.Add("POBLACION_SALIDA", SqlDbType.NVarChar, Convert.ToString(Filtros["PoblacionSalida"]));
                    strFiltros += @" AND S.POBLACION_SALIDA COLLATE Latin1_General_CI_AI LIKE '%'+@POBLACION_SALIDA+'%' COLLATE Latin1_General_CI_AI ";
                }

                // Población de regreso
                if (Filtros.ContainsKey("PoblacionRegreso"))
                {
                    lstParams.Add("POBLACION_REGRESO", SqlDbType.NVarChar, Convert.ToString(Filtros["PoblacionRegreso"]));
                    strFiltros += @" AND S.POBLACION_LLEGADA COLLATE Latin1_General_CI_AI LIKE '%'+@POBLACION_REGRESO+'%' COLLATE Latin1_General_CI_AI ";
                }

                // Básqueda por avisar servicio
                if (Filtros.ContainsKey("BAvisoServicio"))
                {
                    // The B* keys are tri-state: 0 and 1 each add a condition, and any other
                    // integer adds nothing and means no restriction. Convert.ToInt32 throws if the
                    // value is not numeric.
                    if (Convert.ToInt32(Filtros["BAvisoServicio"]) == 0)
                        strFiltros += @" AND S.AVISO_SERVICIO = 0 ";
                    else if (Convert.ToInt32(Filtros["BAvisoServicio"]) == 1)
                        strFiltros += @" AND S.AVISO_SERVICIO = 1 ";
                }

                // Incidencias
                if (Filtros.ContainsKey("BIncidencias"))
                {
                    // Reuses the incidence subquery text inside the WHERE, so the count is
                    // evaluated there as a correlated condition as well as in the select list.
                    if (Convert.ToInt32(Filtros["BIncidencias"]) == 0)
                        strFiltros += @" AND (" + SqlCountIncidencias + ") = 0 ";
                    else if (Convert.ToInt32(Filtros["BIncidencias"]) == 1)
                        strFiltros += @" AND (" + SqlCountIncidencias + ") > 0 ";
                }

                // Importe
                if (Filtros.ContainsKey("BImporte"))
                {
                    // 0 matches a zero total and also services with no totals row (NULL); 1
                    // matches only totals above zero. A negative total satisfies neither branch.
                    if (Convert.ToInt32(Filtros["BImporte"]) == 0)
                        strFiltros += @" AND ( (T.TOTAL = 0) OR (T.TOTAL IS NULL) ) ";
                    else if (Convert.ToInt32(Filtros["BImporte"]) == 1)
                        strFiltros += @" AND T.TOTAL > 0 ";
                }

                // Anulados
                if (Filtros.ContainsKey("BAnulado"))
                {
                    if (Convert.ToInt32(Filtros["BAnulado"]) == 0)
                        strFiltros += @" AND (S.ESTADO <> 'A' OR S.ESTADO IS NULL) ";
                    else if (Convert.ToInt32(Filtros["BAnulado"]) == 1)
                        strFiltros += @" AND S.ESTADO = 'A' ";
                }

                // Filtro COMISIONISTA
                if (Filtros.ContainsKey("CodComisionista"))
                {
                    lstParams.Add("CodComisionista", SqlDbType.Int, Convert.ToInt32(Filtros["CodComisionista"]));
                    strFiltros += @" AND S.COD_COMISIONISTA = @CodComisionista ";
                }

                // Filtro para ver sólo los no liquidados al COMISIONISTA
                if (Filtros.ContainsKey("BSoloPendientesLiquidarComisionista"))
                {
                    // Only true adds a condition; false behaves like leaving the key out.
                    // Convert.ToBoolean accepts a bool or the strings "True" and "False".
                    if (Convert.ToBoolean(Filtros["BSoloPendientesLiquidarComisionista"]))
                    {
                        strFiltros += @" AND (S.LIQUIDADO_COMISIONISTA IS NULL OR S.LIQUIDADO_COMISIONISTA <> 'S') ";
                    }
                }

                // Filtro para ver sólo los no liquidados al CONDUCTOR
                if (Filtros.ContainsKey("BSoloPendientesLiquidarConductor"))
                {
                    if (Convert.ToBoolean(Filtros["BSoloPendientesLiquidarConductor"]))
                    {
                        // IMPORTE_CONDUCTOR must also be set, so services with no driver amount
                        // never count as pending for the driver.
                        strFiltros += @" AND (S.IMPORTE_CONDUCTOR IS NOT NULL AND (S.LIQUIDADO_CONDUCTOR IS NULL OR S.LIQUIDADO_CONDUCTOR <> 'S')) ";
                    }
                }

                // Filtro formpa de facturar
                if (Filtros.ContainsKey("Empresa"))
                {
                    lstParams.Add("COD_EMPRESA_FACT", SqlDbType.Int, Convert.ToString(Filtros["Empresa"]));
                    strFiltros += @" AND C.COD_EMPRESA_FACT = @COD_EMPRESA_FACT ";
                }

                // Filtro TIENE COMISIONISTA
                if (Filtros.ContainsKey("TieneComisionista"))
                {
                    // The key's presence alone enables this condition; its value is never read, so
                    // even false or null turns it on. A NULL COD_COMISIONISTA fails > 0.
                    strFiltros += @" AND S.COD_COMISIONISTA > 0 ";
                }

                // Filtro plazas entre un numero y otro
                if (Filtros.ContainsKey("PlazasIni"))
                {
                    // The stored value is passed without any Convert call, unlike most keys.
                    lstParams.Add("PLAZAS_INI", SqlDbType.Int, Filtros["PlazasIni"]);
                    strFiltros += @" AND S.NUM_PLAZAS >= @PLAZAS_INI ";
                }

                if (Filtros.ContainsKey("PlazasFin"))
                {
                    lstParams.Add("PLAZAS_FIN", SqlDbType.Int, Filtros["PlazasFin"]);
                    strFiltros += @" AND S.NUM_PLAZAS <= @PLAZAS_FIN ";
                }

                // Filtro ASISTENTE
                if (Filtros.ContainsKey("CodAsistente"))
                {
                    lstParams.Add("COD_ASISTENTE", SqlDbType.Int, Filtros["CodAsistente"]);
                    strFiltros += @" AND S.COD_ASISTENTE = @COD_ASISTENTE ";
                }

                // Servicios internos
                if (Filtros.ContainsKey("BServicioInterno"))
                {
                    if (Convert.ToInt32(Filtros["BServicioInterno"]) == 0)
                        strFiltros += @" AND (S.SERVICIO_INTERNO <> 'S' OR S.SERVICIO_INTERNO IS NULL) ";
                    else if (Convert.ToInt32(Filtros["BServicioInterno"]) == 1)
                        strFiltros += @" AND S.SERVICIO_INTERNO = 'S' ";
                }

                // Filtro asignado
                if (Filtros.ContainsKey("ASIGNADO"))
                {
                    // Requires both a vehicle and a first driver. The "Asignado" key further down
                    // checks the vehicle only; the two keys differ only in letter case and are
                    // separate entries in a case-sensitive dictionary.
                    strFiltros += @" AND S.COD_VEHICULO IS NOT NULL AND S.COD_CONDUCTOR_1 IS NOT NULL ";
                }

                // Filtro largo recorrido
                if (Filtros.ContainsKey("LARGO_RECORRIDO"))
                {
                    // DBNull is read as false before Convert.ToBoolean runs, because
                    // Convert.ToBoolean throws InvalidCastException on DBNull. True keeps only
                    // expedientes flagged with the value. False also keeps NULL flags, which
                    // includes every service with no expediente, since SDE is left-joined.
                    bool LargoRecorrido = Filtros["LARGO_RECORRIDO"] != DBNull.Value && Convert.ToBoolean(Filtros["LARGO_RECORRIDO"]);

                    lstParams.Add("LARGO_RECORRIDO", SqlDbType.Int, LargoRecorrido);

                    if (LargoRecorrido)
                        strFiltros += @" AND SDE.LARGO_RECORRIDO = @LARGO_RECORRIDO ";
                    else
                        strFiltros += @" AND (SDE.LARGO_RECORRIDO IS NULL OR SDE.LARGO_RECORRIDO = @LARGO_RECORRIDO) ";
                }

                // Filtro por NOTAS_INTERNAS
                if (Filtros.ContainsKey("NOTAS_INTERNAS"))
                {
                    lstParams.Add("NOTAS_INTERNAS", SqlDbType.NVarChar, Convert.ToString(Filtros["NOTAS_INTERNAS"]));
                    // Matches against the full NOTAS_INTERNAS text, while the grid column returns
                    // only its first 50 characters.
                    strFiltros += @" AND S.NOTAS_INTERNAS COLLATE Latin1_General_CI_AI LIKE '%'+@NOTAS_INTERNAS+'%' COLLATE Latin1_General_CI_AI ";
                }

                // Filtro estado de servicio
                if (Filtros.ContainsKey("SERVICIO_ESTADO"))
                {
                    // This filter adds nothing to strFiltros. Instead it puts an inner join into
                    // the template, so only services that have a SERVICIO_ESTADO_SERV_DISCRE row
                    // with that state code remain.
                    lstParams.Add("SERVICIO_ESTADO", SqlDbType.Int, Filtros["SERVICIO_ESTADO"]);
                    Sql = Sql.Replace("{SERVICIO_ESTADO}", @"JOIN SERVICIO_ESTADO_SERV_DISCRE SESD ON (S.ID_COMPANY = SESD.ID_COMPANY AND S.COD_SERV_DISCRE = SESD.COD_SERV_DISCRE AND S.SERIE_FACT = SESD.SERIE_FACT AND SESD.COD_SERVICIO_ESTADO = @SERVICIO_ESTADO) ");
                }
                else
                {
                    // Removing the placeholder when the key is absent keeps the literal braces out
                    // of the SQL sent to the server.
                    Sql = Sql.Replace("{SERVICIO_ESTADO}", string.Empty);
                }

                // Filtro facturable
                if (Filtros.ContainsKey("BNoFacturar"))
                {
                    if (Convert.ToInt32(Filtros["BNoFacturar"]) == 0)
                        strFiltros += @" AND (S.NO_FACTURAR IS NULL OR S.NO_FACTURAR = 0) ";
                    else if (Convert.ToInt32(Filtros["BNoFacturar"]) == 1)
                        strFiltros += @" AND S.NO_FACTURAR = 1 ";
                }

                // Filtro asignado (vehículo)
                if (Filtros.ContainsKey("Asignado"))
                {
                    // "S" keeps services with a vehicle and "N" those without; any other value
                    // adds nothing.
                    if (Convert.ToString(Filtros["Asignado"]) == "S")
                    {
                        strFiltros += @" AND S.COD_VEHICULO IS NOT NULL ";
                    }
                    else if (Convert.ToString(Filtros["Asignado"]) == "N")
                    {
                        strFiltros += @" AND S.COD_VEHICULO IS NULL ";
                    }
                }

                // Filtro por código de base
                if (Filtros.ContainsKey("CodBase"))
                {
                    lstParams.Add("COD_BASE", SqlDbType.Int, Convert.ToString(Filtros["CodBase"]));
                    // Tests BA.COD_BASE, not S.COD_BASE; through the left join this gives the same
                    // result, except that a service whose base code has no BASE row can never
                    // match.
                    strFiltros += @" AND BA.COD_BASE = @COD_BASE ";
                }

                // Filtro plazas entre un numero y otro
                if (Filtros.ContainsKey("NUM_PLAZAS_DESDE"))
                {
                    // These bounds apply to the same column as PlazasIni/PlazasFin but use
                    // different parameter names. If both pairs are given, all four bounds apply
                    // and the narrower range wins.
                    lstParams.Add("NUM_PLAZAS_DESDE", SqlDbType.Int, Convert.ToInt32(Filtros["NUM_PLAZAS_DESDE"]));
                    strFiltros += @" AND S.NUM_PLAZAS >= @NUM_PLAZAS_DESDE ";
                }

                if (Filtros.ContainsKey("NUM_PLAZAS_HASTA"))
                {
                    lstParams.Add("NUM_PLAZAS_HASTA", SqlDbType.Int, Convert.ToInt32(Filtros["NUM_PLAZAS_HASTA"]));
                    strFiltros += @" AND S.NUM_PLAZAS <= @NUM_PLAZAS_HASTA ";
                }

                // Filtro PENDIENTE_REVISION_ALTA_OFICINA_VIRTUAL
                if (Filtros.ContainsKey("PENDIENTE_REVISION_ALTA_OFICINA_VIRTUAL"))
                {
                    // Here 1 is tested before 0, and 0 also includes NULL; any other value adds
                    // nothing.
                    if (Convert.ToInt32(Filtros["PENDIENTE_REVISION_ALTA_OFICINA_VIRTUAL"]) == 1)
                        strFiltros += @" AND S.PENDIENTE_REVISION_ALTA_OFICINA_VIRTUAL = 1 ";
                    else if (Convert.ToInt32(Filtros["PENDIENTE_REVISION_ALTA_OFICINA_VIRTUAL"]) == 0)
                        strFiltros += @" AND (S.PENDIENTE_REVISION_ALTA_OFICINA_VIRTUAL = 0 OR S.PENDIENTE_REVISION_ALTA_OFICINA_VIRTUAL IS NULL) ";
                }

                // Filtro por itinerario
                if (Filtros.ContainsKey("DESC_ITINERARIO"))
                {
                    lstParams.Add("DESC_ITINERARIO", SqlDbType.NVarChar, Convert.ToString(Filtros["DESC_ITINERARIO"]));
                    strFiltros += @" AND S.DESC_ITINERARIO COLLATE Latin1_General_CI_AI LIKE '%'+@DESC_ITINERARIO+'%' COLLATE Latin1_General_CI_AI ";
                }


                // All filter fragments are inserted at once; this must run after the last filter
                // key has been handled.
                Sql = Sql.Replace("{FILTROS}", strFiltros);

                // The fallback used when Order is null or empty, or is not listed and contains
                // characters other than letters, digits, underscore and dot. ORDERDIR is appended
                // after HORA_SALIDA_TIME, so FECHA_SALIDA stays descending whatever OrderDir says.
                string strOrder = "S.FECHA_SALIDA DESC, S.HORA_SALIDA_TIME ";

                // OrderDir is concatenated into the text, not bound, so only ASC or DESC, in any
                // letter case, get through; anything else, null included, becomes ASC.
                if (OrderDir == null || !Regex.IsMatch(OrderDir, "^(ASC|DESC)$", RegexOptions.IgnoreCase))
                    OrderDir = "ASC";

                // Maps grid column names to qualified expressions; HORA_SALIDA sorts exactly like
                // FECHA_SALIDA. Example: Order "FECHA_SALIDA" with OrderDir "DESC" ends as
                // "S.FECHA_SALIDA DESC, S.HORA_SALIDA_TIME DESC, S.COD_SERV_DISCRE, S.SERIE_FACT",
                // so date and time follow the chosen direction and the tie-breakers sort
                // ascending.
                if (Order == "COD_SERV_DISCRE")
                    strOrder = "S.COD_SERV_DISCRE";
                else if (Order == "FECHA_SALIDA")
                    strOrder = "S.FECHA_SALIDA " + OrderDir + ", S.HORA_SALIDA_TIME";
                else if (Order == "HORA_SALIDA")
                    strOrder = "S.FECHA_SALIDA " + OrderDir + ", S.HORA_SALIDA_TIME";
                else if (Order == "FECHA_LLEGADA")
                    strOrder = "S.FECHA_LLEGADA";
                else if (Order == "NOMBRE")
                    strOrder = "C.NOMBRE";
                else if (Order == "DESCRIPCION")
                    strOrder = "S.DESCRIPCION";
                else if (Order == "REFERENCIA")
                    strOrder = "S.REFERENCIA";
                else if (Order == "COD_VEHICULO")
                    strOrder = "V.COD_VEHICULO";
                else if (Order == "MATRICULA")
                    strOrder = "V.MATRICULA";
                else if (Order == "COD_CONDUCTOR_1")
                    strOrder = "CON.COD_CONDUCTOR";
                else if (Order == "CONDUCTOR")
                    strOrder = "CON.NOMBRE";
                else if (Order == "COD_FACTURA")
                    strOrder = "S.COD_FACTURA";
                else if (Order == "NUM_EXPEDIENTE")
                    strOrder = "SDE.NUM_EXPEDIENTE";
                else if (Order == "DESC_EXPEDIENTE")
                    strOrder = "CAST(SDE.DESCRIPCION AS NVARCHAR(MAX))";
                else if (Order == "NUM_PLAZAS")
                    strOrder = "S.NUM_PLAZAS";
                else if (Order == string.Empty)
                    strOrder = "S.FECHA_SALIDA DESC, S.HORA_SALIDA_TIME ";
                else if (Regex.IsMatch(Order ?? string.Empty, @"^[A-Za-z0-9_\.]+$"))
                    strOrder = Order;

                // An unlisted Order made only of letters, digits, underscores and dots is used
                // verbatim, so a qualified column such as T.TOTAL works. A name with spaces,
                // commas or brackets keeps the default order.
                Sql = Sql.Replace("{ORDER}", strOrder);

                // The key (S.COD_SERV_DISCRE, S.SERIE_FACT) follows as tie-breaker, so rows that share
                // the sorted value keep one order across pages and none repeats or is skipped.
                Sql = Sql.Replace("{ORDERDIR}", OrderDir + (strOrder == "S.COD_SERV_DISCRE" ? ", S.SERIE_FACT" : ", S.COD_SERV_DISCRE, S.SERIE_FACT"));

                // By this point all four placeholders have been replaced, whichever branches ran,
                // so the finished text and lstParams go to the database together under TRANS.
                dtbResultado = InterfaceSQL.EjecutarConsultaSQL(Sql, lstParams, TRANS);
            }
            catch (Exception ex)
            {
                // Every failure, whether from Convert, a missing key or the database, is rethrown
                // as a plain Exception whose message is _sOrigenError followed by the original
                // message. The original exception is not attached as InnerException, so callers
                // get only the text.
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dtbResultado;
        }
    }
}
