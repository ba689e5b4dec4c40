/*
 * Builds printable HTML reports for an invoice audit snapshot, payment follow-up, the services of
 * a day and a GDPR text, and also writes a SEPA direct-debit XML file and turns saved reports into
 * PDF. Each report method fills a Dictionary<string, object> of placeholders from business-layer
 * queries, loads an HTML template and the shared CSS, renders them with
 * HtmlTemplates.volcar_template, writes the result to a time-named file under
 * Globals.TEMP_PATH_IMPRESIONES and returns that path. HTML2PDF takes such a saved file, pulls out
 * the header, footer, heights and orientation held in comment markers, and renders the rest with
 * HiQPdf. MergePDF then joins several PDFs into one. The methods share the class members bgcolor,
 * basePathTemplates, SERIAL, browserWidth, CargarFicheroPlantilla and buscarValorEnXml.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using System;
using System.Collections.Generic;
using System.Data;


namespace Capa_Presentacion.Reports
{
    public partial class Impresion
    {

        #region Impresos de gestión

        // Factura Auditoría
        public string Auditoria_Factura(int IdRegistro)
        {
            // Loads the audit record by id and the full table of payment methods. The table is
            // read once here and then searched in memory for each payment row below, so there is
            // no query per payment.
            GALLANEXAuditoria Registro = (new ConsultaGALLANEXAuditoria()).CargarFicha(Globals.Servidor, IdRegistro);
            DataTable dtFormasCobros = (new ConsultaFormaCobro()).ConsultaGrid();

            // Datos maps template placeholders to values. In this file, keys starting with @ are
            // set from true/false tests and keys starting with _ hold lists of dictionaries, one
            // per repeated block. Add throws on a duplicate key, so each key can be added only
            // once per report.
            Dictionary<string, object> Datos = new Dictionary<string, object>();
            // DATOS CABECERAS
            Datos.Add("FECHA_HORA", Registro.FECHA_HORA.ToString(Globals.AppDateFormat + " HH:mm:ss"));
            Datos.Add("USUARIO", Registro.COD_USER);
            Datos.Add("MAC_PC", Registro.MAC_PC);


            // Only an ACCION of U has its DATA column parsed as an XML snapshot of the invoice.
            // Any other action yields a report with @RESULTADO false and just the record code.
            if (Registro.ACCION == "U")
            {
                // DATOS
                Datos.Add("@RESULTADO", true);

                System.Xml.XmlDocument xml = new System.Xml.XmlDocument();
                // LoadXml throws XmlException when DATA is not well-formed XML, and that aborts
                // the whole report.
                xml.LoadXml(Registro.DATA);

                // Header fields live under this path. buscarValorEnXml gets this prefix, with its
                // trailing slash, plus the field name as a separate argument.
                string pathNodosPadre = "/data/FACTURA_CABECERA/row/";


                // FECHA is parsed with Convert.ToDateTime, which uses the current culture, and
                // then reformatted for display by FechaToString.
                Datos.Add("FECHA", Utilidades.FechaToString(Convert.ToDateTime(this.buscarValorEnXml(xml, pathNodosPadre, "FECHA"))));
                Datos.Add("COD_CLIENTE", this.buscarValorEnXml(xml, pathNodosPadre, "COD_CLIENTE"));
                Datos.Add("CLI_NOMBRE", this.buscarValorEnXml(xml, pathNodosPadre, "CLI_NOMBRE"));
                Datos.Add("CLI_DOMICILIO", this.buscarValorEnXml(xml, pathNodosPadre, "CLI_DOMICILIO"));
                Datos.Add("CLI_PROVINCIA", this.buscarValorEnXml(xml, pathNodosPadre, "CLI_PROVINCIA"));

                // The due date and the sending date are optional. When the snapshot value is empty
                // the key is never added, so the template finds those placeholders absent rather
                // than blank.
                if (this.buscarValorEnXml(xml, pathNodosPadre, "FECHA_VCTO") != String.Empty)
                {
                    Datos.Add("FECHA_VCTO", Utilidades.FechaToString(Convert.ToDateTime(this.buscarValorEnXml(xml, pathNodosPadre, "FECHA_VCTO"))));
                }

                Datos.Add("COD_FACTURA_ABONO", this.buscarValorEnXml(xml, pathNodosPadre, "COD_FACTURA_ABONO"));
                Datos.Add("CLI_NIF", this.buscarValorEnXml(xml, pathNodosPadre, "CLI_NIF"));
                Datos.Add("CLI_POBLACION", this.buscarValorEnXml(xml, pathNodosPadre, "CLI_POBLACION"));
                Datos.Add("CLI_COD_POSTAL", this.buscarValorEnXml(xml, pathNodosPadre, "CLI_COD_POSTAL"));


                if (this.buscarValorEnXml(xml, pathNodosPadre, "FECHA_ENVIO") != String.Empty)
                {
                    Datos.Add("FECHA_ENVIO", Utilidades.FechaToString(Convert.ToDateTime(this.buscarValorEnXml(xml, pathNodosPadre, "FECHA_ENVIO"))));
                }

                Datos.Add("COD_FACTURA_RELACIONADA", this.buscarValorEnXml(xml, pathNodosPadre, "COD_FACTURA_RELACIONADA"));
                Datos.Add("COD_FACTURA", this.buscarValorEnXml(xml, pathNodosPadre, "COD_FACTURA"));

                // The stored one-letter payment state becomes translated text: S gives tPagado, N
                // gives tPendiente and P gives tParcialmente. Any other value, including an empty
                // one, is shown as stored.
                string pagado = this.buscarValorEnXml(xml, pathNodosPadre, "PAGADO");
                if (pagado == "S")
                    pagado = Utilidades.Traducir("tPagado");
                else if (pagado == "N")
                    pagado = Utilidades.Traducir("tPendiente");
                else if (pagado == "P")
                    pagado = Utilidades.Traducir("tParcialmente");

                Datos.Add("PAGADO", pagado);
                // Only the exact value S counts as posted; an empty value or any other letter
                // shows tNo.
                Datos.Add("CONTABILIZADO", this.buscarValorEnXml(xml, pathNodosPadre, "CONTABILIZADO") == "S" ? Utilidades.Traducir("tSi") : Utilidades.Traducir("tNo"));


                // Totals sit in their own section of the snapshot, FACTURA_CABECERA_TOTALES, so
                // they need a second path prefix.
                string pathNodosTotales = "/data/FACTURA_CABECERA_TOTALES/row/";

                if (this.buscarValorEnXml(xml, pathNodosTotales, "TOTAL_IMPORTE") != String.Empty)
                {
                    // The snapshot stores decimals with a dot, so they are parsed with the
                    // invariant culture: "1234.50" parses as 1234.50.
                    Datos.Add("TOTAL_IMPORTE", Utilidades.ImporteToString(Convert.ToDecimal(this.buscarValorEnXml(xml, pathNodosTotales, "TOTAL_IMPORTE"), System.Globalization.CultureInfo.InvariantCulture)));
                }

                // LAS FORMAS DE COBRO LA DAMOS VUELTA....
                System.Xml.XmlNodeList rowCobros = xml.SelectNodes("/data/FACTURA_CABECERA_COBRO/row");

                // Each payment row of the snapshot becomes one dictionary in the
                // _FACTURA_CABECERA_COBRO block.
                List<Dictionary<string, object>> dictacobros = new List<Dictionary<string, object>>();

                foreach (System.Xml.XmlNode row in rowCobros)
                {
                    // Rows without an IMPORTE element are skipped entirely. For the other rows,
                    // FECHA, IMPORTE and COD_FORMA_COBRO are read with Item(0), which takes the
                    // first matching element of each.
                    if (row.SelectNodes("IMPORTE").Count > 0)
                    {
                        Dictionary<string, object> dictCobro = new Dictionary<string, object>();

                        // The payment date is parsed with the current culture, while the amount is
                        // parsed with the invariant culture, in the same way as the total above.
                        dictCobro.Add("FECHA_COBRO", Utilidades.FechaToString(Convert.ToDateTime(row.SelectNodes("FECHA").Item(0).InnerText)));
                        dictCobro.Add("IMPORTE", Utilidades.ImporteToString(Convert.ToDecimal(row.SelectNodes("IMPORTE").Item(0).InnerText, System.Globalization.CultureInfo.InvariantCulture)));

                        // The code is put unquoted into a DataTable filter, so COD_FORMA_COBRO is
                        // compared as a number. For example, a snapshot value of 3 gives the
                        // filter COD_FORMA_COBRO=3.
                        DataRow[] rows = dtFormasCobros.Select("COD_FORMA_COBRO=" + row.SelectNodes("COD_FORMA_COBRO").Item(0).InnerText);

                        // When no payment method matches, FORMA_COBRO is left out of that
                        // payment's dictionary instead of being set to a placeholder.
                        if (rows.Length > 0)
                        {
                            dictCobro.Add("FORMA_COBRO", rows[0]["DESCRIPCION"]);
                        }

                        dictacobros.Add(dictCobro);
                    }
                }

                Datos.Add("_FACTURA_CABECERA_COBRO", dictacobros);


                
                // TICKETBAI
                Datos.Add("@TIENE_ACCESO_TICKETBAI", (new ConsultaModulosAcceso()).TieneAcceso(Capa_Negocio.Modulos.MODULO.VOLCANO_BBDD_TICKETBAI, Globals.ID_COMPANY)); // Solo se genera QR para TICKETBAI del País Vasco
                // The electronic-invoice codes and the TicketBAI URL and fingerprint come from the
                // same header section. They are added whatever value the access flag above has.
                Datos.Add("INVOICE_CODE", this.buscarValorEnXml(xml, pathNodosPadre, "FACTURAE_INVOICECODE"));
                Datos.Add("TAX_CODE", this.buscarValorEnXml(xml, pathNodosPadre, "FACTURAE_TAXCODE"));
                Datos.Add("TICKETBAI_URL", this.buscarValorEnXml(xml, pathNodosPadre, "TICKETBAI_URL"));
                Datos.Add("TICKETBAI_FINGERPRINT", this.buscarValorEnXml(xml, pathNodosPadre, "TICKETBAI_FINGERPRINT"));
            }

            else
            {
                // NO FICHA
                Datos.Add("@RESULTADO", false);
                // For any action other than U, the template receives only the audit entry's code.
                Datos.Add("CODIGO_REGISTRO", Registro.CODIGO);
            }

            #region Documento

            // The template and the shared stylesheet are read by file name. The CSS has its
            // {{BGCOLOR}} token replaced with bgcolor before it is handed to the template as
            // ESTILOS-COMUNES-REPORTS.
            string html = this.CargarFicheroPlantilla("auditoria-factura.html");
            string styleComunes = this.CargarFicheroPlantilla("estilos-comunes-reports.css");

            Datos.Add("ESTILOS-COMUNES-REPORTS", styleComunes.Replace("{{BGCOLOR}}", bgcolor));

            HtmlTemplates objhtml = new HtmlTemplates();

            // volcar_template fills the template from Datos in the application's default language.
            string campoHTMLGrid = objhtml.volcar_template(html, Globals.AppIdiomaDefecto, Datos);

            string rutaHTML = Globals.TEMP_PATH_IMPRESIONES;
            // The file name is the current time's default text with colons, slashes and spaces
            // removed. It therefore follows the current culture's date pattern and changes once
            // per second, so two reports of the same kind made in the same second share a name and
            // the second overwrites the first.
            string nombfich = System.DateTime.Now.ToString().Replace(":", string.Empty).Replace("/", string.Empty).Replace(" ", string.Empty);

            // The saved HTML loses the mainWrapPrintStart and mainWrapPrintEnd marker blocks.
            // HTML2PDF later removes the mainWrapScreen blocks instead, so one template serves
            // both the saved HTML file and the PDF.
            objhtml.eliminarSnipet(ref campoHTMLGrid, "<!--mainWrapPrintStart-->", "<!--/mainWrapPrintStart-->");
            objhtml.eliminarSnipet(ref campoHTMLGrid, "<!--mainWrapPrintEnd-->", "<!--/mainWrapPrintEnd-->");

            rutaHTML = rutaHTML + "FACTURA-" + nombfich + ".html";

            System.IO.StreamWriter objWriter;

            // A StreamWriter built from a path alone creates or overwrites the file and writes
            // UTF-8. Close flushes the text before the path is returned.
            objWriter = new System.IO.StreamWriter(rutaHTML);
            objWriter.WriteLine(campoHTMLGrid);
            objWriter.Close();

            #endregion

            Utilidades.CerrarWaitingForm();

            // Returns the full path of the written HTML file, which is the input HTML2PDF expects.
            return rutaHTML;
        }

        /// <summary>
        /// Builds a three-level report of clients, their invoices and each invoice's payments. It
        /// takes one flat table from GestionCobros_Detalle and groups it in memory, with no further
        /// query per client or invoice.
        /// </summary>
        public string GestionCobros_Detalle(Dictionary<string, object> Filtros, string Anotaciones, string ListFacturas)
        {
            Dictionary<string, object> Datos = new Dictionary<string, object>();

            // DATOS

            DataTable dt = (new ConsultaFacturaCabeceraCobro()).GestionCobros_Detalle(Filtros, ListFacturas);

            // Company name and registry text come from the active company, not from the filters.
            Empresa ficha = (new ConsultaEmpresa()).CargarFicha(Globals.Empresa_Activa);

            Datos.Add("EMPRESA", ficha.NOMBRE);
            Datos.Add("LITERAL_REG", ficha.LITERAL_REG);
            Datos.Add("TITULO", Utilidades.Traducir("tGestionDeCobros"));
            Datos.Add("FECHA_HORA_IMPRESION", Utilidades.FechaHoraToString(DateTime.Now));
            // @ANOTACIONES is true only for non-empty notes, and the text is inserted exactly as
            // given.
            Datos.Add("@ANOTACIONES", Anotaciones.Length > 0);
            Datos.Add("ANOTACIONES", Anotaciones);

            #region Recorremos los clientes

            DataView dvClientes = new DataView(dt);
            dvClientes.Sort = "CLI_NOMBRE ASC, COD_CLIENTE ASC";
            // ToTable(true, ...) keeps the distinct COD_CLIENTE/CLI_NOMBRE pairs in the view's
            // sort order. For example, rows (5, Ana, F1), (5, Ana, F2) and (3, Bea, F3) give two
            // clients, Ana first and then Bea.
            DataTable dtClientes = dvClientes.ToTable(true, new string[] { "COD_CLIENTE", "CLI_NOMBRE" });

            List<Dictionary<string, object>> dictCliente = new List<Dictionary<string, object>>();

            foreach (DataRow rowCliente in dtClientes.Rows)
            {
                Dictionary<string, object> dictItemCliente = new Dictionary<string, object>();

                int CodCliente = Convert.ToInt32(rowCliente["COD_CLIENTE"]);
                string CliNombre = Convert.ToString(rowCliente["CLI_NOMBRE"]);

                // De momento, de los cobros no saco ficha, solo recupero el nombre para evitarme hacer una consulta por cada cobro
                
                // PINTAMOS LOS DATOS
                dictItemCliente["COD_CLIENTE"] = CodCliente;
                dictItemCliente["CLI_NOMBRE"] = CliNombre;

                #region Recorremos las facturas de este cliente

                // The filter matches on both code and name, because clients were made distinct on
                // that pair. Quotes in the name are doubled, so O'Neil becomes 'O''Neil' in the
                // filter. The client itself came from dt, so at least one row matches and
                // CopyToDataTable, which throws on zero rows, succeeds.
                DataTable dtFacturas = dt.Select("COD_CLIENTE=" + CodCliente.ToString() + " AND CLI_NOMBRE='" + CliNombre.Replace("'", "''") + "'").CopyToDataTable();

                DataView dvFacturas = new DataView(dtFacturas);
                dvFacturas.Sort = "COD_FACTURA ASC, FECHA ASC";
                // Making the rows distinct on COD_FACTURA, FECHA and TOTAL collapses the repeated
                // rows to one per invoice, sorted by code and then by date.
                dtFacturas = dvFacturas.ToTable(true, new string[] { "COD_FACTURA", "FECHA", "TOTAL" });

                List<Dictionary<string, object>> lstDictItemFacturas = new List<Dictionary<string, object>>();

                foreach (DataRow rowFactura in dtFacturas.Rows)
                {
                    Dictionary<string, object> dictItemFactura = new Dictionary<string, object>();

                    // De momento, de las facturas no saco ficha, solo recupero el nombre para evitarme hacer una consulta por cada factura

                    string CodFactura = Convert.ToString(rowFactura["COD_FACTURA"]);
                    DateTime FecFactura = Convert.ToDateTime(rowFactura["FECHA"]);
                    // A null total is shown as 0.
                    decimal TotFactura = rowFactura["TOTAL"] == DBNull.Value ? 0 : Convert.ToDecimal(rowFactura["TOTAL"]);


                    // PINTAMOS LOS DATOS

                    dictItemFactura["COD_FACTURA"] = CodFactura;
                    dictItemFactura["FECHA"] = Utilidades.FechaToString(FecFactura);
                    dictItemFactura["TOTAL"] = Utilidades.ImporteToString(TotFactura);

                    #region Recorremos los cobros de esta factura

                    // Payments are filtered again from the full table. The invoice code was taken
                    // from this client's rows, so there is a matching row for CopyToDataTable.
                    DataTable dtCobros = dt.Select("COD_CLIENTE=" + CodCliente.ToString() + " AND COD_FACTURA='" + CodFactura + "'").CopyToDataTable();

                    DataView dvCobros = new DataView(dtCobros);
                    dvCobros.Sort = "FECHA_COBRO ASC";
                    // Rows are made distinct on date, method and amount and sorted by date, so two
                    // payments that are identical in all three columns appear once.
                    dtCobros = dvCobros.ToTable(true, new string[] { "FECHA_COBRO", "DES_FORMA_COBRO", "IMPORTE" });



                    List<Dictionary<string, object>> lstDictItemCobros = new List<Dictionary<string, object>>();

                    foreach (DataRow rowCobros in dtCobros.Rows)
                    {

                        Dictionary<string, object> dictItemCobros = new Dictionary<string, object>();

                        // Rows with no payment date are skipped. An invoice whose only rows have a
                        // null FECHA_COBRO therefore ends with an empty list and @NO_COBROS true.
                        if (rowCobros["FECHA_COBRO"] != DBNull.Value)
                        {
                            DateTime FecCobro = Convert.ToDateTime(rowCobros["FECHA_COBRO"]);
                            // A missing method description shows ---, and a missing amount is
                            // taken as 0 before formatting.
                            string DesFormaCobro = rowCobros["DES_FORMA_COBRO"] != DBNull.Value ? Convert.ToString(rowCobros["DES_FORMA_COBRO"]) : "---";
                            decimal ImpCobro = rowCobros["IMPORTE"] != DBNull.Value ? Convert.ToDecimal(rowCobros["IMPORTE"]) : 0;


                            // PINTAMOS LOS DATOS
                            dictItemCobros["FECHA_COBRO"] = rowCobros["FECHA_COBRO"] != DBNull.Value ? Utilidades.FechaToString(FecCobro) : "---";
                            dictItemCobros["DES_FORMA_COBRO"] = rowCobros["DES_FORMA_COBRO"] != DBNull.Value ? Convert.ToString(DesFormaCobro) : "---";
                            dictItemCobros["IMPORTE"] = rowCobros["IMPORTE"] != DBNull.Value ? Utilidades.ImporteToString(ImpCobro) : "---";

                            // True only for the first payment added to each invoice's list, which
                            // marks where that invoice's payment block starts.
                            dictItemCobros["@lblCobros"] = lstDictItemCobros.Count == 0;

                            lstDictItemCobros.Add(dictItemCobros);
                        }

                    }

                    #endregion

                    dictItemFactura["_COBROS"] = lstDictItemCobros;
                    dictItemFactura["@NO_COBROS"] = lstDictItemCobros.Count == 0;

                    lstDictItemFacturas.Add(dictItemFactura);

                }

                #endregion

                dictItemCliente["_FACTURAS"] = lstDictItemFacturas;

                dictCliente.Add(dictItemCliente);
            }

            #endregion

            Datos.Add("_CLIENTES", dictCliente);

            #region Documento

            string html = this.CargarFicheroPlantilla("gestion-cobros-detalle.html");
            string styleComunes = this.CargarFicheroPlantilla("estilos-comunes-reports.css");

            Datos.Add("ESTILOS-COMUNES-REPORTS", styleComunes.Replace("{{BGCOLOR}}", bgcolor));

            HtmlTemplates objhtml = new HtmlTemplates();

            string campoHTMLGrid = objhtml.volcar_template(html, Globals.AppIdiomaDefecto, Datos);

            string rutaHTML = Globals.TEMP_PATH_IMPRESIONES;
            string nombfich = System.DateTime.Now.ToString().Replace(":", string.Empty).Replace("/", string.Empty).Replace(" ", string.Empty);

            objhtml.eliminarSnipet(ref campoHTMLGrid, "<!--mainWrapPrintStart-->", "<!--/mainWrapPrintStart-->");
            objhtml.eliminarSnipet(ref campoHTMLGrid, "<!--mainWrapPrintEnd-->", "<!--/mainWrapPrintEnd-->");

            // The HTML file gets the prefix RUTA- in the temporary print folder.
            rutaHTML = rutaHTML + "RUTA-" + nombfich + ".html";

            System.IO.StreamWriter objWriter;

            objWriter = new System.IO.StreamWriter(rutaHTML);
            objWriter.WriteLine(campoHTMLGrid);
            objWriter.Close();

            #endregion

            Utilidades.CerrarWaitingForm();

            return rutaHTML;
        }

        /// <summary>
        /// Writes a SEPA direct-debit XML file for the given invoices to PathDestinoXML and returns
        /// that same path. Each row of dtFacturas becomes one transaction, and dtClientes supplies
        /// the debtor data, looked up by COD_CLIENTE. The wait form is shown at the start and
        /// closed at the end.
        /// </summary>
        public string XMLSepaCore(string PathDestinoXML, Empresa empresa, EmpresaCuenta empresaCuenta, DataTable dtClientes, DataTable dtFacturas, DateTime FechaCargo)
        {
            Utilidades.MostrarWaitingForm();

            Dictionary<string, object> Datos = new Dictionary<string, object>();

            // CONFIGURACIÓN

            DateTime hoy = DateTime.Now;
            // One 14-digit yyyyMMddHHmmss stamp is reused in MsgId, PmtInfId and every EndToEndId.
            // With a 9-character NIF, MsgId is 23 characters long, under its 35-character cap.
            string strFechaHoraGuid = hoy.ToString("yyyyMMddHHmmss");
            Datos.Add("MsgId", Utilidades.TrimYMaxLength(String.Format("{0}{1}", empresa.NIF, strFechaHoraGuid), 35));
            // The format string writes local time with a literal T between date and time and no
            // offset.
            Datos.Add("CreDtTm", hoy.ToString("yyyy-MM-ddTHH:mm:ss"));
            // NbOfTxs counts every invoice row and CtrlSum adds their TOTAL column through
            // DataTable.Compute, so both describe the same rows that the loop below writes.
            Datos.Add("NbOfTxs", dtFacturas.Rows.Count);
            decimal CtrlSum = Convert.ToDecimal(dtFacturas.Compute("SUM(TOTAL)", ""));
            // Amounts go through ImporteToString and then have any comma turned into a dot, so a
            // formatted value of 1234,50 is written as 1234.50.
            Datos.Add("CtrlSum", Utilidades.ImporteToString(CtrlSum).Replace(",", "."));
            Datos.Add("NOMBRE_EMPRESA", Utilidades.TrimYMaxLength(empresa.NOMBRE, 70));
            Datos.Add("CIF", Utilidades.TrimYMaxLength(empresa.NIF, 35));
            Datos.Add("PmtInfId", String.Format("{0}{1}", empresa.NIF, strFechaHoraGuid));
            Datos.Add("FECHA_CARGO", FechaCargo.ToString("yyyy-MM-dd"));
            // Spaces and the literal text IBAN are stripped, so IBAN ES12 3456 7890 becomes
            // ES1234567890. The SWIFT code loses only its spaces.
            Datos.Add("IBAN", empresaCuenta.COD_IBAN.Replace(" ", string.Empty).Replace("IBAN", string.Empty));
            Datos.Add("SWIFT", empresaCuenta.COD_SWIFT.Replace(" ", string.Empty));

            // RECORREMOS LAS FACTURAS E INCLUIMOS LOS DATOS QUE HACEN FALTA

            List<Dictionary<string, object>> dictFacturas = new List<Dictionary<string, object>>();

            foreach (DataRow row in dtFacturas.Rows)
            {
                Dictionary<string, object> dictItemFactura = new Dictionary<string, object>();

                string CodFactura = Convert.ToString(row["COD_FACTURA"]);

                int CodCliente = Convert.ToInt32(row["COD_CLIENTE"]);

                // Takes the first client row in dtClientes with this code.
                DataRow rowCliente = dtClientes.Select("COD_CLIENTE = " + CodCliente.ToString())[0];

                // Shortens the invoice code by deleting the company abbreviation, then every
                // capital A, every capital B and every hyphen. With the abbreviation XY, the code
                // XY-A-0042 becomes 0042. The EndToEndId is then the stamp, a space and 0042, 19
                // characters in all.
                string cod_factura_unico = CodFactura.Replace(empresa.ABREVIATURA, string.Empty).Replace("A", string.Empty).Replace("B", string.Empty).Replace("-", string.Empty);

                dictItemFactura["EndToEndId"] = Utilidades.TrimYMaxLength(string.Format("{0} {1}", strFechaHoraGuid, cod_factura_unico), 35);
                decimal Total = Convert.ToDecimal(row["TOTAL"]);
                dictItemFactura["TOTAL"] = Utilidades.ImporteToString(Total).Replace(",", ".");
                dictItemFactura["CLIENTE_CUENTA_CONTABLE"] = Utilidades.TrimYMaxLength(Convert.ToString(rowCliente["CUENTA_CONTABLE"]), 35);
                // A client with no FECHA_ALTA gets today's date in CLIENTE_FECHA_ALTA.
                DateTime FECHA_ALTA = rowCliente["FECHA_ALTA"] == DBNull.Value ? DateTime.Today : Convert.ToDateTime(rowCliente["FECHA_ALTA"]);
                dictItemFactura["CLIENTE_FECHA_ALTA"] = FECHA_ALTA.ToString("yyyy-MM-dd");
                // Convert.ToString turns a null SWIFT or IBAN into an empty string, so those
                // fields are written empty and the Replace calls do not fail.
                string CLIENTE_SWIFT = Convert.ToString(rowCliente["SWIFT"]);
                dictItemFactura["CLIENTE_SWIFT"] = CLIENTE_SWIFT.Replace(" ", string.Empty);
                dictItemFactura["CLIENTE_NOMBRE"] = Utilidades.TrimYMaxLength(Convert.ToString(rowCliente["NOMBRE"]), 70);
                string CLIENTE_IBAN = Convert.ToString(rowCliente["IBAN"]);
                dictItemFactura["CLIENTE_IBAN"] = CLIENTE_IBAN.Replace(" ", string.Empty).Replace("IBAN", string.Empty);
                // The remittance text is the company name, the translated word for invoice and the
                // full invoice code, cut to at most 140 characters.
                dictItemFactura["DESCRIPCION_FACTURA"] = Utilidades.TrimYMaxLength(string.Format("{0} {1} {2}", empresa.NOMBRE, Utilidades.Traducir("tFactura"), CodFactura), 140);

                dictFacturas.Add(dictItemFactura);
            }


            Datos.Add("_FACTURAS", dictFacturas);

            #region Documento

            // The XML template is read from a fixed path under the install directory, not through
            // CargarFicheroPlantilla. It is filled by the same volcar_template call, and no marker
            // blocks are removed from it.
            string XMLPlantilla = System.IO.File.ReadAllText(Globals.DirectorioInstalacion + "\\Modulos\\Facturacion\\DomiciliacionesSepaCore\\plantilla.xml");

            HtmlTemplates objhtml = new HtmlTemplates();

            string campoHTMLGrid = objhtml.volcar_template(XMLPlantilla, Globals.AppIdiomaDefecto, Datos);

            string rutaHTML = PathDestinoXML;

            System.IO.StreamWriter objWriter;

            objWriter = new System.IO.StreamWriter(rutaHTML);
            objWriter.WriteLine(campoHTMLGrid);
            objWriter.Close();

            #endregion

            Utilidades.CerrarWaitingForm();

            return rutaHTML;
        }

        #endregion


        #region Impresos de Servicios

        /// <summary>
        /// Lists one day's services split into the DISCRE type and all other types, plus that day's
        /// driver incidents, as an HTML report.
        /// </summary>
        public string ImpresionServiciosPorTipoYConductorIncidencia(DateTime DiaDietario, string anotaciones)
        {
            Dictionary<string, object> Datos = new Dictionary<string, object>();

            // DATOS


            DataTable dtServiciosPorTipoYConductorIncidencia = (new ConsultaVServUnificada()).ServiciosPorTipoYConductorIncidencia(DiaDietario);

            DataTable dtConductorIncidencia = (new ConsultaConductorIncidencia()).ObtenerIncidenciasEnElDia(DiaDietario);

            #region CONTROL DISCRE

            List<Dictionary<string, object>> dictdiscre = new List<Dictionary<string, object>>();

            // PRIMERO PINTAMOS DISCRE

            DataRow[] RowsServiciosPorTipoYConductor = dtServiciosPorTipoYConductorIncidencia.Select("TIPO = 'DISCRE'");

            // Values are copied from the rows as they are, without formatting. HORA_PRESENTACION
            // is shown under HORA_SALIDA, COD_CONDUCTOR_1 under COD_CONDUCTOR and ALIAS under
            // NOMBRE.
            foreach (DataRow _RowsServiciosPorTipoYConductor in RowsServiciosPorTipoYConductor)
            {
                Dictionary<string, object> dictdis = new Dictionary<string, object>();
                dictdis.Add("HORA_SALIDA", _RowsServiciosPorTipoYConductor["HORA_PRESENTACION"]);
                dictdis.Add("COD_VEHICULO", _RowsServiciosPorTipoYConductor["COD_VEHICULO"]);
                dictdis.Add("COD_CONDUCTOR", _RowsServiciosPorTipoYConductor["COD_CONDUCTOR_1"]);
                dictdis.Add("NOMBRE", _RowsServiciosPorTipoYConductor["ALIAS"]);
                dictdis.Add("COD_SERV_DISCRE", _RowsServiciosPorTipoYConductor["COD_SERV"]);
                dictdis.Add("DESCRIPCION", _RowsServiciosPorTipoYConductor["DESCRIPCION"]);
                dictdiscre.Add(dictdis);
            }

            Datos.Add("_DISCRE", dictdiscre);

            #endregion

            List<Dictionary<string, object>> dictruta = new List<Dictionary<string, object>>();

            // Every other TIPO goes to the _RUTA list. Its rows carry COD_SERV_RUTA instead of
            // COD_SERV_DISCRE and otherwise use the same keys.
            DataRow[] RowsServiciosPorTipoYConductor2 = dtServiciosPorTipoYConductorIncidencia.Select("TIPO <> 'DISCRE'");

            foreach (DataRow _RowsServiciosPorTipoYConductor2 in RowsServiciosPorTipoYConductor2)
            {
                Dictionary<string, object> dicruta = new Dictionary<string, object>();
                dicruta.Add("HORA_SALIDA", _RowsServiciosPorTipoYConductor2["HORA_PRESENTACION"]);
                dicruta.Add("COD_VEHICULO", _RowsServiciosPorTipoYConductor2["COD_VEHICULO"]);
                dicruta.Add("COD_CONDUCTOR", _RowsServiciosPorTipoYConductor2["COD_CONDUCTOR_1"]);
                dicruta.Add("NOMBRE", _RowsServiciosPorTipoYConductor2["ALIAS"]);
                dicruta.Add("COD_SERV_RUTA", _RowsServiciosPorTipoYConductor2["COD_SERV"]);
                dicruta.Add("DESCRIPCION", _RowsServiciosPorTipoYConductor2["DESCRIPCION"]);
                dictruta.Add(dicruta);
            }


            Datos.Add("_RUTA", dictruta);

            #region INCIDENCIAS 
            
            List<Dictionary<string, object>> dictIncidenciaConductor = new List<Dictionary<string, object>>();

            foreach (DataRow _dtConductorIncidencia in dtConductorIncidencia.Rows)
            {
                Dictionary<string, object> dicincidencia = new Dictionary<string, object>();
                dicincidencia.Add("COD_CONDUCTOR", _dtConductorIncidencia["COD_CONDUCTOR"]);
                dicincidencia.Add("NOMBRE", _dtConductorIncidencia["ALIAS"]);
                dicincidencia.Add("DESCRIPCION", Convert.ToString(_dtConductorIncidencia["INCIDENCIA_TIPO"]));
                // Convert.ToString gives an empty string for a null OBSERVACIONES, so the suffix
                // is added only when there is text. For example, type X with observations Y gives
                // X - Y.
                string _OBSERVACIONES = Convert.ToString(_dtConductorIncidencia["OBSERVACIONES"]);
                if(!String.IsNullOrEmpty(_OBSERVACIONES))
                {
                    dicincidencia["DESCRIPCION"] += " - "+_OBSERVACIONES;
                }

                dictIncidenciaConductor.Add(dicincidencia);
            }

            Datos.Add("_INCIDENCIA", dictIncidenciaConductor);

            #endregion

            #region DATOS GENERALES 
            
            Empresa ficha = (new ConsultaEmpresa()).CargarFicha(Globals.Empresa_Activa);

            Datos.Add("EMPRESA", ficha.NOMBRE);
            Datos.Add("LITERAL_REG", ficha.LITERAL_REG);

            Datos.Add("TITULO", Utilidades.Traducir("tListadoDeServicios") + ": " + Utilidades.FechaToString(DiaDietario));

            // The notes go through ReemplazarNewLinesPorBR before display. @ANOTACIONES is tested
            // on the raw text and is true for any non-empty value.
            Datos.Add("ANOTACIONES", Utilidades.ReemplazarNewLinesPorBR(anotaciones));
            Datos.Add("@ANOTACIONES", anotaciones != String.Empty);

            #endregion

            #region CONFIGURACION DATOS 

            // The print time here uses FechaHoraToStringUI, whereas the payments report uses
            // FechaHoraToString.
            Datos.Add("FECHA_HORA_IMPRESION", Utilidades.FechaHoraToStringUI(DateTime.Now));

            #endregion

            #region Documento

            string html = this.CargarFicheroPlantilla("servicios-por-tipo-y-conductor-incidencia.html");
            string styleComunes = this.CargarFicheroPlantilla("estilos-comunes-reports.css");

            Datos.Add("ESTILOS-COMUNES-REPORTS", styleComunes.Replace("{{BGCOLOR}}", bgcolor));

            HtmlTemplates objhtml = new HtmlTemplates();

            string campoHTMLGrid = objhtml.volcar_template(html, Globals.AppIdiomaDefecto, Datos);

            string rutaHTML = Globals.TEMP_PATH_IMPRESIONES;
            string nombfich = System.DateTime.Now.ToString().Replace(":", string.Empty).Replace("/", string.Empty).Replace(" ", string.Empty);

            objhtml.eliminarSnipet(ref campoHTMLGrid, "<!--mainWrapPrintStart-->", "<!--/mainWrapPrintStart-->");
            objhtml.eliminarSnipet(ref campoHTMLGrid, "<!--mainWrapPrintEnd-->", "<!--/mainWrapPrintEnd-->");

            // The HTML file gets the prefix REC- in the temporary print folder.
            rutaHTML = rutaHTML + "REC-" + nombfich + ".html";

            System.IO.StreamWriter objWriter;

            objWriter = new System.IO.StreamWriter(rutaHTML);
            objWriter.WriteLine(campoHTMLGrid);
            objWriter.Close();

            #endregion

            Utilidades.CerrarWaitingForm();

            return rutaHTML;
        }
        

        /// <summary>
        /// Wraps an image path in the gasto-previsualizacion template. Unlike the other reports, it
        /// adds no shared CSS, removes no marker blocks and does not close the wait form.
        /// </summary>
        public string GastoPrevisualizacion(string RUTA_IMAGEN)
        {
            Dictionary<string, object> Datos = new Dictionary<string, object>();
            Datos.Add("RUTA_IMAGEN", RUTA_IMAGEN);

            #region Documento

            string html = this.CargarFicheroPlantilla("gasto-previsualizacion.html");

            HtmlTemplates objhtml = new HtmlTemplates();

            string campoHTMLGrid = objhtml.volcar_template(html, Globals.AppIdiomaDefecto, Datos);

            string rutaHTML = Globals.TEMP_PATH_IMPRESIONES;
            string nombfich = System.DateTime.Now.ToString().Replace(":", string.Empty).Replace("/", string.Empty).Replace(" ", string.Empty);

            rutaHTML = rutaHTML + "GASTO-PREV-" + nombfich + ".html";

            System.IO.StreamWriter objWriter;

            objWriter = new System.IO.StreamWriter(rutaHTML);
            objWriter.WriteLine(campoHTMLGrid);
            objWriter.Close();

            #endregion

            return rutaHTML;
        }

        #endregion


        #region GDPR

        /// <summary>
        /// Downloads a text from a URL kept in a dynamic variable, fills its %...% tokens with the
        /// data of company codEmpresa, wraps it in gdpr.html and saves the result as an HTML file.
        /// </summary>
        public string GDPR(int codEmpresa)
        {
            Dictionary<string, object> Datos = new Dictionary<string, object>();

            // HTTP_ROOT gives the template the base path of the template files, the same base used
            // below for the signature image.
            Datos.Add("HTTP_ROOT", basePathTemplates);

            // URL VOLCANO GDPR
            string url = Utilidades.GetDynVar("url_GDPR_volcano");

            var request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(url);
            request.Method = "GET";

            // GetResponse blocks until the server answers and throws WebException when the request
            // fails or returns an error status. That exception reaches the caller.
            var responses = request.GetResponse();
            // The body is decoded as UTF-8 whatever charset the server declares.
            var reader = new System.IO.StreamReader(responses.GetResponseStream(), System.Text.Encoding.UTF8);

            string contentFichero = reader.ReadToEnd();

            reader.Close();
            responses.Close();

            // Uses the codEmpresa argument instead of the active company that the other reports
            // load.
            Empresa ficha = (new ConsultaEmpresa()).CargarFicha(codEmpresa);

            // Each Replace is a plain text replacement of every occurrence of the token, and any
            // token not listed here stays in the text unchanged. %FIRMA% receives the path of
            // img/firma_responsable.png under basePathTemplates.
            contentFichero = contentFichero.Replace("%NOMBRE_EMPRESA%", ficha.NOMBRE);
            contentFichero = contentFichero.Replace("%NIF_EMPRESA%", ficha.NIF);
            contentFichero = contentFichero.Replace("%DIA_HOY%", Utilidades.FechaToString(DateTime.Today));
            contentFichero = contentFichero.Replace("%FIRMA%", basePathTemplates + "img/firma_responsable.png");


            Datos.Add("CONTENT", contentFichero);

            #region Documento

            string html = this.CargarFicheroPlantilla("gdpr.html");
            string styleComunes = this.CargarFicheroPlantilla("estilos-comunes-reports.css");

            Datos.Add("ESTILOS-COMUNES-REPORTS", styleComunes.Replace("{{BGCOLOR}}", bgcolor));

            HtmlTemplates objhtml = new HtmlTemplates();

            string campoHTMLGrid = objhtml.volcar_template(html, Globals.AppIdiomaDefecto, Datos);

            string rutaHTML = Globals.TEMP_PATH_IMPRESIONES;
            string nombfich = System.DateTime.Now.ToString().Replace(":", string.Empty).Replace("/", string.Empty).Replace(" ", string.Empty);

            objhtml.eliminarSnipet(ref campoHTMLGrid, "<!--mainWrapPrintStart-->", "<!--/mainWrapPrintStart-->");
            objhtml.eliminarSnipet(ref campoHTMLGrid, "<!--mainWrapPrintEnd-->", "<!--/mainWrapPrintEnd-->");


            rutaHTML = rutaHTML + "gdpr-" + nombfich + ".html";

            System.IO.StreamWriter objWriter;

            objWriter = new System.IO.StreamWriter(rutaHTML);
            objWriter.WriteLine(campoHTMLGrid);
            objWriter.Close();

            #endregion

            return rutaHTML;
        }

        #endregion

        #region Utilidades Impresiones

        /// <summary>
        /// Converts a saved report file into a PDF at rutaPDF. It returns false only when the HTML
        /// file does not exist. Otherwise it returns true after the conversion, and any converter
        /// error is thrown to the caller.
        /// </summary>
        public bool HTML2PDF(string rutaHTML, string rutaPDF)
        {
            if (!System.IO.File.Exists(rutaHTML))
                return false;

            string campoHTMLGrid = System.IO.File.ReadAllText(rutaHTML);

            // TROCEAMOS EL CAMPO HTML PARA IMPRESIÓN

            HiQPdf.PdfPageOrientation Orientacion;

            HtmlTemplates objhtml = new HtmlTemplates();

            // recuperaSnipet reads the text between each marker pair. The header and footer are
            // taken here, before their blocks are removed below, so they are laid out as the PDF
            // header and footer rather than in the body.
            string cabecera = objhtml.recuperaSnipet(ref campoHTMLGrid, "<!--cabecera-->", "<!--/cabecera-->");

            string piepagina = objhtml.recuperaSnipet(ref campoHTMLGrid, "<!--footer-->", "<!--/footer-->");

            // Heights and orientation are written in the template as values inside comment
            // markers, for example the text between <!--heightCabecera/ and /heightCabecera-->.
            string HeightCabecera = objhtml.recuperaSnipet(ref campoHTMLGrid, "<!--heightCabecera/", "/heightCabecera-->");
            string HeightFooter = objhtml.recuperaSnipet(ref campoHTMLGrid, "<!--heightFooter/", "/heightFooter-->");
            string PageOrientation = objhtml.recuperaSnipet(ref campoHTMLGrid, "<!--pageOrientation/", "/pageOrientation-->");

            // Only the exact text Landscape selects landscape; an empty value or any other text
            // gives portrait.
            if (PageOrientation == string.Empty)

                PageOrientation = "Portrait";

            if (PageOrientation == "Landscape")
            {
                Orientacion = HiQPdf.PdfPageOrientation.Landscape;
            }
            else
            {
                Orientacion = HiQPdf.PdfPageOrientation.Portrait;
            }

            // Missing heights default to 0 so that Convert.ToInt32 below gets a number. A
            // non-numeric value there throws FormatException.
            if (HeightCabecera == "")
                HeightCabecera = "0";
            if (HeightFooter == "")
                HeightFooter = "0";

            objhtml.eliminarSnipet(ref campoHTMLGrid, "<!--cabecera-->", "<!--/cabecera-->");
            objhtml.eliminarSnipet(ref campoHTMLGrid, "<!--footer-->", "<!--/footer-->");

            objhtml.eliminarSnipet(ref campoHTMLGrid, "<!--mainWrapScreenStart-->", "<!--/mainWrapScreenStart-->");
            objhtml.eliminarSnipet(ref campoHTMLGrid, "<!--mainWrapScreenEnd-->", "<!--/mainWrapScreenEnd-->");

            objhtml.eliminarSnipet(ref campoHTMLGrid, "/*bgcolor*/", "/*/bgcolor*/");


            // CONVERTIMOS A PDF

            HiQPdf.HtmlToPdf htmlToPdfConverter = new HiQPdf.HtmlToPdf();

            htmlToPdfConverter.Document.PageOrientation = Orientacion;


            // SERIAL and browserWidth are members of this class. browserWidth sets the width in
            // pixels of the virtual browser window in which the HTML is laid out.
            htmlToPdfConverter.SerialNumber = SERIAL;

            htmlToPdfConverter.BrowserWidth = browserWidth;

            // Margenes
            htmlToPdfConverter.Document.Margins.Top = 20f;
            htmlToPdfConverter.Document.Margins.Right = 20f;
            htmlToPdfConverter.Document.Margins.Bottom = 20f;
            htmlToPdfConverter.Document.Margins.Left = 20f;


            // Cabecera

            htmlToPdfConverter.Document.Header.Enabled = true;
            // Header and footer are enabled whatever the template held; their heights come from
            // the markers read above.
            htmlToPdfConverter.Document.Header.Height = Convert.ToInt32(HeightCabecera);

            // The snippet is placed at the top-left of the header area, and the null argument
            // means no base URL is given for relative links.
            HiQPdf.PdfHtmlWithPlaceHolders headerHtml = new HiQPdf.PdfHtmlWithPlaceHolders(0f, 0f, cabecera, null);
            htmlToPdfConverter.Document.Header.Layout(headerHtml);

            // Pie Página

            htmlToPdfConverter.Document.Footer.Enabled = true;
            htmlToPdfConverter.Document.Footer.Height = Convert.ToInt32(HeightFooter);

            HiQPdf.PdfHtmlWithPlaceHolders FooterHtml = new HiQPdf.PdfHtmlWithPlaceHolders(0f, 0f, piepagina, null);
            htmlToPdfConverter.Document.Footer.Layout(FooterHtml);

            // Turns on compression for the whole document and sets the image compression level to
            // 20.
            htmlToPdfConverter.Document.Compress = true;
            htmlToPdfConverter.Document.ImagesCompression = 20;

            // CONVERTIMOS HTML TO PDF 
            htmlToPdfConverter.ConvertHtmlToFile(campoHTMLGrid, String.Empty, rutaPDF);

            return true;
        }

        /// <summary>
        /// Appends the PDFs into one document in list order and writes it to rutaArchivoPDF. Each
        /// source stays open in documents until the merged file has been written, and all of them
        /// are closed in the finally block whether or not the write succeeds.
        /// </summary>
        public void MergePDF(string rutaArchivoPDF, List<string> rutasArchivosPDFs)
        {
            HiQPdf.PdfDocument mergedDoc = new HiQPdf.PdfDocument();

            List<HiQPdf.PdfDocument> documents = new List<HiQPdf.PdfDocument>();

            foreach (string rutaArchivoPDF2 in rutasArchivosPDFs)
            {
                HiQPdf.PdfDocument document = HiQPdf.PdfDocument.FromFile(rutaArchivoPDF2);
                documents.Add(document);
                mergedDoc.AddDocument(document);
            }

            try
            {
                // A failed write is passed on to the caller once the documents are closed.
                mergedDoc.WriteToFile(rutaArchivoPDF);
            }
            catch (Exception)
            {
                throw;
                
            }
            finally
            {
                mergedDoc.Close();

                foreach (HiQPdf.PdfDocument document in documents)
                {
                    document.Close();
                }
            }
        }

        #endregion
    }
}
