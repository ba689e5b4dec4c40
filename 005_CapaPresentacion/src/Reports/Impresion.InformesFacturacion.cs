/*
 * Builds billing-related printouts for the partial Impresion class. PrevisionFacturacionVehiculos
 * and GastoPorVehiculo run parameterised SQL scoped to Globals.ID_COMPANY and the date range. They
 * shape the result into a DataTable and return whatever ImpresionDataTable produces from it. The
 * other three methods load company and client records, fill a key/value dictionary, merge it into
 * an HTML template through HtmlTemplates.volcar_template, write the result under
 * Globals.TEMP_PATH_IMPRESIONES and return that file path. All three share the same steps: save
 * the logo image to a fixed temp name, inject the common report CSS with this.bgcolor, and name
 * the output with a suffix taken from the current time.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using Capa_Negocio;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Reports
{
    public partial class Impresion
    {
        /// <summary>
        /// Planificación de servicios de cada vehículo. 
        /// Sumatorio del precio del vehículo en los servicios del periodo de fechas de cada día. (Discrepancia y reiteración)
        /// </summary>
        /// <param name="COD_VEHICULO">COD_VEHICULO = 0 para todos los vehículos o valor si es uno concreto</param>
        /// <param name="FECHA_INI">Fecha inicio del periodo</param>
        /// <param name="FECHA_FIN">Fecha fin del periodo</param>
        public string PrevisionFacturacionVehiculos(int COD_VEHICULO, DateTime FECHA_INI, DateTime FECHA_FIN)
        {
            Dictionary<string, object> Data = new Dictionary<string, object>();
            Dictionary<string, object> d_impresion = new Dictionary<string, object>();
            // One parameter list serves both queries. COD_VEHICULO is added only when a single
            // vehicle is asked for, matching the filter text that is spliced into each query only
            // in that case.
            ListaParamsProc parametros = new ListaParamsProc();

            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("FECHA_INI", SqlDbType.DateTime, FECHA_INI);
            parametros.Add("FECHA_FIN", SqlDbType.DateTime, FECHA_FIN);
            if (COD_VEHICULO > 0)
            {
                parametros.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
            }

            // The LEFT JOIN keeps services that have no totals row. Their SUM comes back as
            // DBNull, which is why the summing loop below checks for DBNull before converting.
            string contenido_discre = "SELECT CONCAT(V.COD_VEHICULO, ' - ', V.MATRICULA) VEHICULO, SD.FECHA_SALIDA, SUM(SDT.TOTAL_IMPORTE) TOTAL_DIA " +
                                    " FROM SERV_DISCRE SD " +
                                    " JOIN VEHICULO V ON (SD.ID_COMPANY = V.ID_COMPANY AND SD.COD_VEHICULO = V.COD_VEHICULO) " +
                                    " LEFT JOIN SERV_DISCRE_TOTALES SDT ON(SD.ID_COMPANY = SDT.ID_COMPANY AND SD.COD_SERV_DISCRE = SDT.COD_SERV_DISCRE) " +
                                    " WHERE SD.ID_COMPANY = @ID_COMPANY AND SD.FECHA_SALIDA >= @FECHA_INI AND SD.FECHA_SALIDA <= @FECHA_FIN {FILTROS} " +
                                    " GROUP BY V.COD_VEHICULO, V.MATRICULA, SD.FECHA_SALIDA " +
                                    " ORDER BY V.COD_VEHICULO ASC, SD.FECHA_SALIDA ASC";

            string b_discre = string.Empty;
            if (COD_VEHICULO > 0)
            {
                b_discre += " AND SD.COD_VEHICULO = @COD_VEHICULO ";
            }

            // {FILTROS} is replaced with either nothing or the vehicle condition. Only the
            // @COD_VEHICULO placeholder goes into the SQL text; the value itself travels as a
            // parameter.
            contenido_discre = contenido_discre.Replace("{FILTROS}", b_discre);

            DataTable discre = InterfaceSQL.EjecutarConsultaSQL(contenido_discre, parametros);



            // Route repetitions are priced from SERV_RUTA.PRECIO_SERVICIO_ORIENTATIVO through an
            // inner join. Repetitions whose route has no SERV_RUTA row are left out rather than
            // counted as zero.
            string contenido_ruta = "SELECT CONCAT(V.COD_VEHICULO, ' - ', V.MATRICULA) VEHICULO, SR.FECHA_SALIDA, SUM(SRR.PRECIO_SERVICIO_ORIENTATIVO) TOTAL_DIA " +
                                    "FROM SERV_REITERACION SR " +
                                    "JOIN VEHICULO V ON (SR.ID_COMPANY = V.ID_COMPANY AND SR.COD_VEHICULO = V.COD_VEHICULO) " +
                                    "JOIN SERV_RUTA SRR ON (SR.ID_COMPANY = SRR.ID_COMPANY AND SR.COD_SERV_RUTA = SRR.COD_SERV_RUTA) " +
                                    "WHERE SR.ID_COMPANY = @ID_COMPANY AND SR.FECHA_SALIDA >= @FECHA_INI AND SR.FECHA_SALIDA <= @FECHA_FIN {FILTROS}" +
                                    "GROUP BY V.COD_VEHICULO, V.MATRICULA, SR.FECHA_SALIDA " +
                                    "ORDER BY V.COD_VEHICULO ASC, SR.FECHA_SALIDA ASC;";

            string b_ruta = string.Empty;
            if (COD_VEHICULO > 0)
            {
                b_ruta += " AND SR.COD_VEHICULO = @COD_VEHICULO ";
            }

            contenido_ruta = contenido_ruta.Replace("{FILTROS}", b_ruta);

            DataTable ruta = InterfaceSQL.EjecutarConsultaSQL(contenido_ruta, parametros);

            // Staging table that stacks both result sets. Each row carries its amount in the
            // column for its source and 0 in the other, so a vehicle-day present in both queries
            // appears here as two rows.
            DataTable resultado = new DataTable();
            resultado.Columns.Add("VEHICULO", typeof(string));
            resultado.Columns.Add("FECHA_SALIDA", typeof(DateTime));
            resultado.Columns.Add("TOTAL_DIA_DISCRE", typeof(decimal));
            resultado.Columns.Add("TOTAL_DIA_REITERA", typeof(decimal));
            resultado.Columns.Add("TOTAL_DIA", typeof(decimal));

            // SERV-DISCRE
            for (int i = 0; i < discre.Rows.Count; i++)
            {
                DataRow row = resultado.NewRow();
                row["VEHICULO"] = discre.Rows[i]["VEHICULO"];
                row["FECHA_SALIDA"] = discre.Rows[i]["FECHA_SALIDA"];
                row["TOTAL_DIA_DISCRE"] = discre.Rows[i]["TOTAL_DIA"];
                row["TOTAL_DIA_REITERA"] = 0;
                row["TOTAL_DIA"] = discre.Rows[i]["TOTAL_DIA"];

                resultado.Rows.Add(row);
            }

            // SERV-RUTA
            for (int i = 0; i < ruta.Rows.Count; i++)
            {
                DataRow row = resultado.NewRow();
                row["VEHICULO"] = ruta.Rows[i]["VEHICULO"];
                row["FECHA_SALIDA"] = ruta.Rows[i]["FECHA_SALIDA"];
                row["TOTAL_DIA_DISCRE"] = 0;
                row["TOTAL_DIA_REITERA"] = ruta.Rows[i]["TOTAL_DIA"];
                row["TOTAL_DIA"] = ruta.Rows[i]["TOTAL_DIA"];

                resultado.Rows.Add(row);
            }

            // Output table with the same columns as the staging table, holding exactly one row per
            // vehicle per calendar day of the period.
            DataTable dataTableSaldo = new DataTable(); // Creo un nuevo dataTable con los datos perfectamente ordenados
            dataTableSaldo.Columns.Add("VEHICULO", typeof(string));
            dataTableSaldo.Columns.Add("FECHA_SALIDA", typeof(DateTime));
            dataTableSaldo.Columns.Add("TOTAL_DIA_DISCRE", typeof(decimal));
            dataTableSaldo.Columns.Add("TOTAL_DIA_REITERA", typeof(decimal));
            dataTableSaldo.Columns.Add("TOTAL_DIA", typeof(decimal));

            DataView view = new DataView(resultado);
            // Distinct vehicles come from the staging table. A vehicle with no discretionary or
            // route service in the period therefore gets no rows at all, not a run of zero days.
            DataTable distinctValues = view.ToTable(true, "VEHICULO"); // Obtiene cada vehículo al que hay que generarle un registro con datos de cada día del periodo time-span

            // Loop por cada vehículo existente
            for (int i = 0; i < distinctValues.Rows.Count; i++)
            {
                string vehiculo = Convert.ToString(distinctValues.Rows[i]["VEHICULO"]);

                // The walk runs from FECHA_INI to FECHA_FIN inclusive, one day at a time. For
                // example, a range from day 1 to day 3 with two vehicles yields 2 × 3 = 6 rows,
                // with zeros on days without services. AddDays keeps FECHA_INI's time of day, so
                // every generated date carries that same time.
                for (DateTime FECHA_SALIDA = FECHA_INI; FECHA_SALIDA <= FECHA_FIN; FECHA_SALIDA = FECHA_SALIDA.AddDays(1))
                {
                    // The filter is a DataTable expression, not SQL. Single quotes in the vehicle
                    // text are doubled so the quoted literal stays valid, and the date is matched
                    // through its string form in the current culture.
                    DataRow[] resultadoSaldo = resultado.Select("VEHICULO = '" + vehiculo.Replace("'", "''") + "' AND FECHA_SALIDA = '" + Convert.ToString(FECHA_SALIDA) + "'"); // Obtiene los registros de este día x este vehículo

                    decimal TOTAL_DIA = 0;
                    decimal TOTAL_DIA_DISCRE = 0;
                    decimal TOTAL_DIA_REITERA = 0;

                    // Resumen del día y el vehículo actual del loop
                    for (int j = 0; j < resultadoSaldo.Length; j++)
                    {
                        // These sums merge the discretionary row and the route row of the same
                        // day. For example, 120 discretionary plus 80 route gives TOTAL_DIA_DISCRE
                        // 120, TOTAL_DIA_REITERA 80 and TOTAL_DIA 200. DBNull values from the LEFT
                        // JOIN count as 0.
                        if (resultadoSaldo[j]["TOTAL_DIA"] != null && resultadoSaldo[j]["TOTAL_DIA"] != DBNull.Value) { TOTAL_DIA = TOTAL_DIA + Convert.ToDecimal(resultadoSaldo[j]["TOTAL_DIA"]); }
                        if (resultadoSaldo[j]["TOTAL_DIA_DISCRE"] != null && resultadoSaldo[j]["TOTAL_DIA_DISCRE"] != DBNull.Value) { TOTAL_DIA_DISCRE = TOTAL_DIA_DISCRE + Convert.ToDecimal(resultadoSaldo[j]["TOTAL_DIA_DISCRE"]); }
                        if (resultadoSaldo[j]["TOTAL_DIA_REITERA"] != null && resultadoSaldo[j]["TOTAL_DIA_REITERA"] != DBNull.Value) { TOTAL_DIA_REITERA = TOTAL_DIA_REITERA + Convert.ToDecimal(resultadoSaldo[j]["TOTAL_DIA_REITERA"]); }
                    }

                    DataRow _resultadoSaldo = dataTableSaldo.NewRow();
                    _resultadoSaldo["VEHICULO"] = vehiculo;
                    _resultadoSaldo["FECHA_SALIDA"] = FECHA_SALIDA;
                    _resultadoSaldo["TOTAL_DIA_DISCRE"] = TOTAL_DIA_DISCRE;
                    _resultadoSaldo["TOTAL_DIA_REITERA"] = TOTAL_DIA_REITERA;
                    _resultadoSaldo["TOTAL_DIA"] = TOTAL_DIA;

                    dataTableSaldo.Rows.Add(_resultadoSaldo);
                }
                    
            }

            DataTable resultadoSaldoTodos = dataTableSaldo;

            // Each entry is column:labelKey, listing the columns to print and the translation key
            // for each header, in this order.
            string orden = "VEHICULO:tVEHICULO,FECHA_SALIDA:tFecha,TOTAL_DIA_DISCRE:tImporteDiscrecional,TOTAL_DIA_REITERA:tImporteRutas,TOTAL_DIA:tTotalDia";
            // Passes the sort expression, VEHICULO as the grouping column and the three amount
            // columns as a comma-separated list of totals, together with the translated title.
            return ImpresionDataTable(resultadoSaldoTodos, Utilidades.Traducir("tPrevisionFacturacionPorVehiculo"), orden, "VEHICULO ASC, FECHA_SALIDA ASC", "VEHICULO", "TOTAL_DIA_DISCRE,TOTAL_DIA_REITERA,TOTAL_DIA", string.Empty);
        
        }
        /// <summary>
        /// Gasto por vehículo (Solo gastos del módulo de administración)
        /// </summary>
        /// <param name="COD_VEHICULO">COD_VEHICULO = 0 para todos los vehículos o valor si es uno concreto</param>
        /// <param name="FECHA_INI">Fecha inicio del periodo</param>
        /// <param name="FECHA_FIN">Fecha fin del periodo</param>
        public string GastoPorVehiculo(int COD_VEHICULO, DateTime FECHA_INI, DateTime FECHA_FIN)
        {
            // One row per vehicle share of an expense: GASTO_VEHICULO joins on company, empresa
            // and expense code, and IMPORTE is the vehicle's amount, not the invoice total. The
            // inner join to PROVEEDOR drops expenses whose supplier row is missing.
            string contenido = "SELECT CONCAT(GV.COD_VEHICULO, ' - ', V.MATRICULA) as VEHICULO, G.COD_GASTO, G.DESCRIPCION, P.COD_PROVEEDOR, P.NOMBRE as PROVEEDOR, G.FACTURA_FECHA, GV.IMPORTE " +
                     "FROM GASTO G " +
                     "JOIN GASTO_VEHICULO GV ON (G.ID_COMPANY = GV.ID_COMPANY AND G.COD_EMPRESA = GV.COD_EMPRESA AND G.COD_GASTO = GV.COD_GASTO) " +
                     "JOIN VEHICULO V ON (GV.ID_COMPANY = V.ID_COMPANY AND GV.COD_VEHICULO = V.COD_VEHICULO) " +
                     "JOIN PROVEEDOR P ON (G.ID_COMPANY = P.ID_COMPANY AND G.COD_PROVEEDOR = P.COD_PROVEEDOR) " +
                     "WHERE G.ID_COMPANY = @ID_COMPANY AND G.FACTURA_FECHA >= @FECHA_INI AND G.FACTURA_FECHA <= @FECHA_FIN {FILTROS} " +
                     " ORDER BY GV.COD_VEHICULO ASC, G.FACTURA_FECHA ASC;";

            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("FECHA_INI", SqlDbType.DateTime, FECHA_INI);
            parametros.Add("FECHA_FIN", SqlDbType.DateTime, FECHA_FIN);

            string buscador = string.Empty;
            // The filter text and its parameter are added together, so the SQL never references
            // @COD_VEHICULO without a value.
            if (COD_VEHICULO > 0)
            {
                buscador += " AND GV.COD_VEHICULO = @COD_VEHICULO ";
                parametros.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
            }            

            contenido = contenido.Replace("{FILTROS}", buscador);

            DataTable dataTable = InterfaceSQL.EjecutarConsultaSQL(contenido, parametros);

            string orden = "VEHICULO:tVehiculo,FACTURA_FECHA:tFecha,COD_GASTO:tCodigo,DESCRIPCION:tDescripcion,PROVEEDOR:tProveedor,IMPORTE:tImporte";
            // The labels follow the same column:labelKey form. Rows are sorted by vehicle and
            // invoice date and grouped by VEHICULO, with IMPORTE as the summed column.
            return ImpresionDataTable(dataTable, Utilidades.Traducir("tGastoPorVehiculo"), orden, "VEHICULO ASC, FACTURA_FECHA ASC", "VEHICULO", "IMPORTE", string.Empty);

        }

        /// <summary>
        /// Informe 4.1.5 Listado de facturas pendientes de cobro        
        /// </summary>
        public string DocmentoFacturasPendientesDeCobro(int COD_CLIENTE, DateTime FECHA_INI, DateTime FECHA_FIN, string TEXTO)
        {
            // The company logo is written to a fixed file name in the temp print folder, so each
            // call overwrites the previous image. The template gets an empty path when no logo is
            // stored.
            Empresa emp = new ConsultaEmpresa().CargarFicha(Globals.Empresa_Activa);
            ImageConverter converter = new ImageConverter();
            emp.Cargar_Imagen("LOGOTIPO");
            string logo;
            if (emp.LOGOTIPO != null)
            {
                logo = Globals.TEMP_PATH_IMPRESIONES + "volcano-impresion-logo.jpg";
                ((Image)converter.ConvertFrom(emp.LOGOTIPO)).Save(logo);
            }
            else logo = string.Empty;
            Cliente cli = new ConsultaCliente().CargarFicha(COD_CLIENTE);
            Dictionary<string, object> parametrosConsulta = new Dictionary<string, object>();
            parametrosConsulta.Add("FECHA_INI", FECHA_INI);
            parametrosConsulta.Add("FECHA_FIN", FECHA_FIN);
            parametrosConsulta.Add("COD_CLIENTE", COD_CLIENTE);
            parametrosConsulta.Add("COD_EMPRESA", Globals.Empresa_Activa);
            // Each row returned for the client and date range is one invoice line joined to its
            // collections. A single COD_FACTURA can span several rows, which the loop below
            // merges.
            DataTable dt = new ConsultaFacturaCabeceraCobro().GestionCobros_FechaFactura(parametrosConsulta);
            List<Dictionary<string, object>> facturas = new List<Dictionary<string, object>>();
            decimal total_pendiente = 0;

            // Paid rows (PAGADO = "S") are first collected and then removed in a second pass,
            // because removing rows while enumerating dt.Rows would throw
            // InvalidOperationException.
            List<DataRow> notToInclude = new List<DataRow>();
            foreach (DataRow dr in dt.Rows)
            {
                if (dr["PAGADO"] != DBNull.Value && Convert.ToString(dr["PAGADO"]) == "S")
                {
                    notToInclude.Add(dr);
                }
            }
            foreach (DataRow dr in notToInclude)
            {
                dt.Rows.Remove(dr);
            }
            dt.AcceptChanges();

            // tratadas makes TOTAL add each invoice's TOTAL only once, however many collection
            // rows that invoice has.
            List<string> tratadas = new List<string>();
            decimal TOTAL = 0, COBRADO = 0, PENDIENTE = 0;
            string previousCOD = "";

            // Merges runs of consecutive rows sharing a COD_FACTURA into the last row of the run.
            // COBRADO accumulates across the run and PENDIENTE takes the last row's value. Rows of
            // one invoice that are not adjacent stay separate.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string COD_FACTURA = Convert.ToString(dt.Rows[i]["COD_FACTURA"]);
                if (!tratadas.Contains(COD_FACTURA))
                {
                    if (dt.Rows[i]["TOTAL"] != DBNull.Value)
                        TOTAL += Convert.ToDecimal(dt.Rows[i]["TOTAL"]);

                    tratadas.Add(COD_FACTURA);
                }

                // COBRADO restarts at zero whenever a new invoice starts, so amounts from
                // different invoices are never added together.
                if (COD_FACTURA != previousCOD)
                    COBRADO = 0;

                COBRADO += Convert.ToDecimal(dt.Rows[i]["COBRADO"]);
                PENDIENTE = Convert.ToDecimal(dt.Rows[i]["PENDIENTE"]);

                // Trace for rows [A(cobrado 50), A(cobrado 30)]. At i=1, i drops to 0 and the
                // first A row is removed, so the second A row moves to index 0 and receives
                // COBRADO 80. The loop's i++ then resumes at the row that followed.
                if (COD_FACTURA == previousCOD)
                {
                    i--;
                    dt.Rows.Remove(dt.Rows[i]);

                    // The merged amounts are written back as text from ImporteToString. The next
                    // loop reads them again with Convert.ToDecimal, so that text must stay
                    // parseable in the current culture.
                    dt.Rows[i]["PENDIENTE"] = Utilidades.ImporteToString(PENDIENTE);
                    dt.Rows[i]["COBRADO"] = Utilidades.ImporteToString(COBRADO);
                }

                previousCOD = COD_FACTURA;
            }

            // Builds one dictionary per remaining invoice for the template's _FACTURAS list. Each
            // amount is formatted as currency, and the numeric PENDIENTE is added to
            // total_pendiente.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (dt.Rows[i]["PAGADO"] == DBNull.Value ||
                    (Convert.ToString(dt.Rows[i]["PAGADO"]) != "S"))
                {
                    Dictionary<string, object> fac = new Dictionary<string, object>();
                    string c = Convert.ToString(dt.Rows[i]["COD_FACTURA"]);
                    fac["COD_FACTURA"] = c;
                    fac["FECHA"] = Utilidades.FechaToString(Convert.ToDateTime(dt.Rows[i]["FECHA"]));
                    fac["TOTAL"] = Utilidades.ImporteToCurrency(Convert.ToDecimal(dt.Rows[i]["TOTAL"]));
                    fac["COBRADO"] = Utilidades.ImporteToCurrency(Convert.ToDecimal(dt.Rows[i]["COBRADO"]));
                    PENDIENTE = Convert.ToDecimal(dt.Rows[i]["PENDIENTE"]);
                    fac["PENDIENTE"] = Utilidades.ImporteToCurrency(PENDIENTE);
                    total_pendiente += PENDIENTE;
                    facturas.Add(fac);
                }

            }

            Dictionary<string, object> data = new Dictionary<string, object>();
            data["LOGO"] = logo;
            // Newlines in the free text are converted to BR tags so the typed line breaks survive
            // in the HTML output.
            data["TEXTO"] = Utilidades.ReemplazarNewLinesPorBR(TEXTO);
            data["CLIENTE"] = cli.NOMBRE;
            data["DIRECCION"] = cli.DOMICILIO;
            data["COD_POSTAL"] = cli.COD_POSTAL;
            data["POBLACION"] = cli.POBLACION;
            data["_FACTURAS"] = facturas;
            data["NUM_FACTURAS"] = facturas.Count;
            data["TOTAL_PENDIENTE"] = Utilidades.ImporteToCurrency(total_pendiente);
            data["_FACTURAS"] = facturas;

            string html = CargarFicheroPlantilla("documento-facturas-pendiente-de-cobro.html");
            string bloque_css_reports = CargarFicheroPlantilla("estilos-comunes-reports.css");
            // The shared report stylesheet is embedded into the page with its {{BGCOLOR}}
            // placeholder set to this instance's bgcolor.
            data["ESTILOS-COMUNES-REPORTS"] = bloque_css_reports.Replace("{{BGCOLOR}}", this.bgcolor);

            HtmlTemplates systemplate = new HtmlTemplates();
            // The template is merged in Globals.AppIdiomaDefecto, not in the client's
            // communication language.
            string contenido = systemplate.volcar_template(html, Globals.AppIdiomaDefecto, data);

            string fichero = Globals.TEMP_PATH_IMPRESIONES;
            DateTime today = DateTime.Now;
            // The suffix is DateTime.Now.ToString() with colons, slashes and spaces removed, so
            // its exact form follows the current culture. Two calls within the same second produce
            // the same name, and StreamWriter overwrites the earlier file.
            string sufixFitxer = today.ToString().Replace(":", string.Empty).Replace("/", string.Empty).Replace(" ", string.Empty);

            // The print-wrapper start and end marker pairs are handed to eliminarSnipet on the
            // merged content before it is written.
            systemplate.eliminarSnipet(ref contenido, "<!--mainWrapPrintStart-->", "<!--/mainWrapPrintStart-->");
            systemplate.eliminarSnipet(ref contenido, "<!--mainWrapPrintEnd-->", "<!--/mainWrapPrintEnd-->");

            fichero = fichero + "documento-facturas-pendiente-de-cobro" + sufixFitxer + ".html";
            StreamWriter sw = new StreamWriter(fichero);
            sw.WriteLine(contenido);
            sw.Close();

            // Runs only after the file has been written, on the normal return path.
            Utilidades.CerrarWaitingForm();

            return fichero;
        }

        /// <summary>
        /// Informe Modelo 347
        /// </summary>
        public string DocumentoAviso347(int codCliente, int ejercicio, decimal t1, decimal t2, decimal t3, decimal t4, decimal total)
        {
            // OBTENER LOS DATOS DE LA EMPRESA
            Empresa empresa = new ConsultaEmpresa().CargarFicha(Globals.Empresa_Activa);
            // The client record supplies the address block and COD_IDIOMA_COMUNICACION, which
            // selects the language flags further down.
            Cliente cliente = new ConsultaCliente().CargarFicha(codCliente);

            ImageConverter converter = new ImageConverter();
            empresa.Cargar_Imagen("LOGOTIPO");
            string logo;
            if (empresa.LOGOTIPO != null)
            {
                logo = Globals.TEMP_PATH_IMPRESIONES + "volcano-impresion-logo.jpg";
                ((Image)converter.ConvertFrom(empresa.LOGOTIPO)).Save(logo);
            }
            else logo = string.Empty;

            string COD_IDIOMA_COMUNICACION = cliente.COD_IDIOMA_COMUNICACION;

            string html = CargarFicheroPlantilla("documento-aviso-347.html");
            string bloque_css_reports = CargarFicheroPlantilla("estilos-comunes-reports.css");

            // Month names come from Globals.AppCodIdioma's culture, not the client's language. For
            // Catalan the month is replaced below.
            DateTimeFormatInfo dtf = new CultureInfo(Globals.AppCodIdioma, false).DateTimeFormat;

            Dictionary<string, object> data = new Dictionary<string, object>();
            data["LOGO"] = logo;
            // N2 uses the current culture, so 1234.5 prints as "1,234.50" under en-GB or
            // "1.234,50" under es-ES.
            data["T1"] = string.Format("{0:N2}", Convert.ToDecimal(t1));
            data["T2"] = string.Format("{0:N2}", Convert.ToDecimal(t2));
            data["T3"] = string.Format("{0:N2}", Convert.ToDecimal(t3));
            data["T4"] = string.Format("{0:N2}", Convert.ToDecimal(t4));
            data["TOTAL"] = string.Format("{0:N2}", Convert.ToDecimal(total));

            data["CLIENTE_NOMBRE"] = cliente.NOMBRE;
            data["CLIENTE_DOMICILIO"] = cliente.DOMICILIO;
            data["CLIENTE_CP"] = cliente.COD_POSTAL;
            data["CLIENTE_POBLACION"] = cliente.POBLACION;
            data["CLIENTE_NIF"] = cliente.NIF;

            data["EMPRESA_NOMBRE"] = empresa.NOMBRE;
            data["EMPRESA_DOMICILIO"] = empresa.DOMICILIO;
            data["EMPRESA_CP"] = empresa.COD_POSTAL;
            data["EMPRESA_POBLACION"] = empresa.POBLACION;
            data["EMPRESA_TELEFONO"] = empresa.TELEFONO_1;
            data["EMPRESA_WEB"] = empresa.WEB;
            data["EMPRESA_NIF"] = empresa.NIF;

            // Day and year are stored as integers and the month as a name, so the template
            // composes the date line itself.
            data["DIA_HOY"] = DateTime.Today.Day;
            data["MES_HOY"] = dtf.GetMonthName(DateTime.Today.Month);
            data["ANYO_HOY"] = DateTime.Today.Year;

            data["EJERCICIO"] = ejercicio;

            // Exactly one of these seven flags is true when the client's code matches one of the
            // listed cultures. Any other code, including an empty one, leaves all seven false.
            data["@es-ES"] = (COD_IDIOMA_COMUNICACION == "es-ES");
            data["@es-CA"] = (COD_IDIOMA_COMUNICACION == "es-CA");
            data["@es-GL"] = (COD_IDIOMA_COMUNICACION == "es-GL");
            data["@eu-ES"] = (COD_IDIOMA_COMUNICACION == "eu-ES");
            data["@en-GB"] = (COD_IDIOMA_COMUNICACION == "en-GB");
            data["@fr-FR"] = (COD_IDIOMA_COMUNICACION == "fr-FR");
            data["@pt-PT"] = (COD_IDIOMA_COMUNICACION == "pt-PT");

            // Override para que quede mejor en catalan con mayúsculas.
            if (COD_IDIOMA_COMUNICACION == "es-CA")
            {
                // A fixed table of twelve Catalan month names replaces the culture-provided name;
                // for example, month 3 gives "Març".
                int m = DateTime.Today.Month;
                if (m == 1) data["MES_HOY"] = "Gener";
                if (m == 2) data["MES_HOY"] = "Febrer";
                if (m == 3) data["MES_HOY"] = "Març";
                if (m == 4) data["MES_HOY"] = "Abril";
                if (m == 5) data["MES_HOY"] = "Maig";
                if (m == 6) data["MES_HOY"] = "Juny";
                if (m == 7) data["MES_HOY"] = "Juliol";
                if (m == 8) data["MES_HOY"] = "Agost";
                if (m == 9) data["MES_HOY"] = "Septembre";
                if (m == 10) data["MES_HOY"] = "Octubre";
                if (m == 11) data["MES_HOY"] = "Novembre";
                if (m == 12) data["MES_HOY"] = "Desembre";
            }

            data["ESTILOS-COMUNES-REPORTS"] = bloque_css_reports.Replace("{{BGCOLOR}}", this.bgcolor);

            HtmlTemplates systemplate = new HtmlTemplates();
            // The template is merged with the default application language. The per-language flags
            // above are the only client-specific language input.
            string contenido = systemplate.volcar_template(html, Globals.AppIdiomaDefecto, data);

            string fichero = Globals.TEMP_PATH_IMPRESIONES;
            DateTime today = DateTime.Now;
            string sufixFitxer = today.ToString().Replace(":", string.Empty).Replace("/", string.Empty).Replace(" ", string.Empty);

            systemplate.eliminarSnipet(ref contenido, "<!--mainWrapPrintStart-->", "<!--/mainWrapPrintStart-->");
            systemplate.eliminarSnipet(ref contenido, "<!--mainWrapPrintEnd-->", "<!--/mainWrapPrintEnd-->");

            fichero = fichero + "modelo-347-" + sufixFitxer + ".html";
            StreamWriter sw = new StreamWriter(fichero);
            sw.WriteLine(contenido);
            sw.Close();

            Utilidades.CerrarWaitingForm();

            return fichero;
        }

        /// <summary>
        /// Prints a receipt for one discretionary service identified by code and series. When the
        /// service belongs to an expediente, the total and description come from the expediente
        /// instead of the service.
        /// </summary>
        public string Recibo(int COD_SERV_DISCRE, string SERIE, bool mostrarDatosEmpresa)
        {
            // GENERAR FICHERO DE IMPRESIÓN
            ServicioDiscrecional serv = new ConsultaServicioDiscrecional().CargarFicha(COD_SERV_DISCRE, SERIE);
            ServicioDiscrecionalTotales serv_imp = new ConsultaServicioDiscrecionalTotales().CargarFicha(COD_SERV_DISCRE, SERIE);
            Cliente cliente = new ConsultaCliente().CargarFicha(serv.COD_CLIENTE);
            Empresa empresa = new ConsultaEmpresa().CargarFicha(Globals.Empresa_Activa);
            empresa.Cargar_Imagen("LOGOTIPO_1");
            string logo;

            // The receipt uses LOGOTIPO_1, saved under its own fixed temp name, so it never
            // overwrites the logo file written by the other documents.
            if (empresa.LOGOTIPO_1 != null)
            {
                logo = Globals.TEMP_PATH_IMPRESIONES + "logotiporecibo.jpg";
                ImageConverter converter = new ImageConverter();
                ((Image)converter.ConvertFrom(empresa.LOGOTIPO_1)).Save(logo);
            }
            else logo = string.Empty;

            Dictionary<string, object> serv_dis = new Dictionary<string, object>();
            serv_dis["CLI_NOMBRE"] = cliente.NOMBRE;
            serv_dis["COD_CLIENTE"] = cliente.COD_CLIENTE;
            serv_dis["CLI_DOMICILIO"] = cliente.DOMICILIO;
            serv_dis["CLI_POBLACION"] = cliente.POBLACION;
            serv_dis["CLI_PROVINCIA"] = cliente.PROVINCIA;
            serv_dis["COD_SERV_DISCRE"] = serv.COD_SERV_DISCRE;
            // The service's own total from its totals record is used by default; the expediente
            // branch below may replace it.
            serv_dis["TOTAL"] = Utilidades.ImporteToString(Convert.ToDecimal(serv_imp.TOTAL));
            serv_dis["FECHA_HOY"] = Utilidades.FechaToString(DateTime.Now);
            serv_dis["FECHA_SERVICIO"] = Utilidades.FechaToString(serv.FECHA_SALIDA);
            serv_dis["DESCRIPCION_SERVICIO"] = serv.DESCRIPCION;
            serv_dis["EMPRESA_POBLACION"] = empresa.POBLACION;
            serv_dis["EMP_NOMBRE"] = empresa.NOMBRE;
            serv_dis["EMP_NIF"] = empresa.NIF;
            serv_dis["LOGOTIPO_RECIBO"] = logo;
            // The flag is true only when a logo file was actually written, letting the template
            // hide the image element otherwise.
            serv_dis["@LOGOTIPO_RECIBO"] = (Convert.ToString(serv_dis["LOGOTIPO_RECIBO"]) != string.Empty);
            serv_dis["@MOSTRAR_DATOS_EMPRESA"] = mostrarDatosEmpresa;

            // With an expediente code above zero, TOTAL and DESCRIPCION_SERVICIO are overwritten
            // from the expediente and its totals. Every other field still describes the single
            // service and its client.
            if (serv.COD_EXPEDIENTE > 0)
            {
                ServicioDiscrecionalExpediente expediente = new ConsultaServicioDiscrecionalExpediente().CargarFicha(serv.COD_EXPEDIENTE);
                ServicioDiscrecionalExpedienteTotales expediente_totales = new ConsultaServicioDiscrecionalExpedienteTotales().CargarFicha(serv.COD_EXPEDIENTE);

                serv_dis["TOTAL"] = Utilidades.ImporteToString(expediente_totales.TOTAL);
                serv_dis["DESCRIPCION_SERVICIO"] = expediente.DESCRIPCION;
            }

            string html = CargarFicheroPlantilla("recibo.html");
            string bloque_css_reports = CargarFicheroPlantilla("estilos-comunes-reports.css");
            serv_dis["ESTILOS-COMUNES-REPORTS"] = bloque_css_reports.Replace("{{BGCOLOR}}", this.bgcolor);

            // The client's communication language is used for the receipt, with a fallback to the
            // application default. Only an empty string triggers the fallback.
            string idioma = cliente.COD_IDIOMA_COMUNICACION != string.Empty ? cliente.COD_IDIOMA_COMUNICACION : Globals.AppIdiomaDefecto;

            HtmlTemplates systemplate = new HtmlTemplates();
            string contenido = systemplate.volcar_template(html, idioma, serv_dis);

            string fichero = Globals.TEMP_PATH_IMPRESIONES;
            DateTime today = DateTime.Now;
            string sufixFitxer = today.ToString().Replace(":", string.Empty).Replace("/", string.Empty).Replace(" ", string.Empty);

            systemplate.eliminarSnipet(ref contenido, "<!--mainWrapPrintStart-->", "<!--/mainWrapPrintStart-->");
            systemplate.eliminarSnipet(ref contenido, "<!--mainWrapPrintEnd-->", "<!--/mainWrapPrintEnd-->");

            // The receipt file name uses the same time-based suffix as the other documents.
            // Receipts generated within the same second share a path, and the later one overwrites
            // the earlier.
            fichero = fichero + "recibo" + sufixFitxer + ".html";
            StreamWriter sw = new StreamWriter(fichero);
            sw.WriteLine(contenido);
            sw.Close();

            Utilidades.CerrarWaitingForm();

            return fichero;
        }
    }
}
