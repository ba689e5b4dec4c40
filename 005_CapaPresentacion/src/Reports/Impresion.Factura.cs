/*
 * Builds one printable HTML document, either invoices or a pre-invoicing listing, for a batch of
 * invoice codes. It loads all headers, VAT totals, detail lines, concepts, clients, vehicles,
 * passengers and optionally payments in batch queries first, then walks each header row and
 * filters those tables in memory by COD_FACTURA. Each invoice becomes a dictionary whose plain
 * keys hold display values, "@" keys hold boolean flags for template conditionals, and "_" keys
 * hold nested lists. The dictionaries are put into one root dictionary with theme colours and
 * shared styles, rendered through HtmlTemplates, and written to a file under
 * Globals.TEMP_PATH_IMPRESIONES whose path is returned.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;

namespace Capa_Presentacion.Reports
{
    public partial class Impresion
    {
        /// <summary>
        /// Returns the full path of the written HTML file, or an empty string when TIPO_FACTURA or
        /// TIPO_IMPRESION is not one of the accepted literals. COD_EMPRESA and SERIE are reassigned
        /// from each header row inside the loop, so the parameter values only matter before the
        /// loop starts.
        /// </summary>
        public string Factura(string[] arrayCodsFactura, int COD_EMPRESA, string SERIE, string TIPO_FACTURA, string TIPO_IMPRESION,
                              bool DESGLOSAR, bool RECIBO, bool RESUMEN, bool exportarPDF, bool ImprimirSoloTotal,
                              bool MostrarCobros)
        {
            // Only the two invoice kinds and their "-COLABORADOR" variants are accepted; any other
            // value leaves nothing to print and no file is written.
            if (TIPO_FACTURA != "FACTURA" && TIPO_FACTURA != "PREFACTURA" && TIPO_FACTURA != "FACTURA-COLABORADOR" && TIPO_FACTURA != "PREFACTURA-COLABORADOR")
                return string.Empty;

            // "FACTURA" renders the invoices themselves and "LISTADO-PREIMPRESION" renders a
            // summary listing; the later branches test only these two values.
            if (TIPO_IMPRESION != "FACTURA" && TIPO_IMPRESION != "LISTADO-PREIMPRESION")
                return string.Empty;

            Capa_Negocio.Facturacion objFacturacion = new Facturacion();
            DataTable DtFacturaCabecera, DtFacturaCabeceraCamposT, DtFacturaCabeceraTotalesIVA, DtFacturaDetalle, DtFacturaDetalleConcepto, DtClientes, DtVehiculos;
            // Starts as an empty table rather than null, so the Rows.Count check in the payments
            // region reads zero when MostrarCobros is false and no query is made.
            DataTable dtCobros = new DataTable();
            // Accumulates TOTAL_IMPORTE per client code across every invoice in the batch; the
            // pre-printing listing reads it after the loop to print per-client and grand totals.
            Dictionary<Int32, decimal> dicTotalFacturadoCliente = new Dictionary<Int32, decimal>();
            // carga la cabecera que se utiliza en la impresión de facturas
            DtFacturaCabecera               = objFacturacion.ConsultaImpresionFacturaCabecera(arrayCodsFactura, TIPO_FACTURA);
            // Extra header fields, such as the issuer's operation date, are queried separately and
            // joined per invoice by a COD_FACTURA filter further down.
            DtFacturaCabeceraCamposT        = objFacturacion.ConsultaImpresionFacturaCabeceraCamposFacturaE(new List<string>(arrayCodsFactura));
            // One row per invoice and VAT code; it feeds both the VAT breakdown list and the
            // invoice total shown next to the payments.
            DtFacturaCabeceraTotalesIVA     = objFacturacion.ConsultaImpresionFacturaCabeceraTotalesIva(arrayCodsFactura, TIPO_FACTURA);

            if (TIPO_FACTURA == "PREFACTURA-COLABORADOR")
            {
                // Detail lines and their concept amounts are both queried for the whole code array
                // with the invoice type; each loop pass later filters them by invoice and by
                // service.
                DtFacturaDetalle                = objFacturacion.ConsultaImpresionFacturaDetalle(arrayCodsFactura, TIPO_FACTURA);
                DtFacturaDetalleConcepto        = objFacturacion.ConsultaImpresionFacturaDetalleConcepto(arrayCodsFactura, TIPO_FACTURA);
            }
            else
            {
                DtFacturaDetalle                = objFacturacion.ConsultaImpresionFacturaDetalle(arrayCodsFactura, TIPO_FACTURA);
                DtFacturaDetalleConcepto        = objFacturacion.ConsultaImpresionFacturaDetalleConcepto(arrayCodsFactura, TIPO_FACTURA);
            }

            // Client and vehicle rows for the whole batch are loaded once so each invoice and
            // detail line can find its match with DataTable.Select instead of a query per row.
            DtClientes          = objFacturacion.ConsultaClientesFromCodsFact(arrayCodsFactura, TIPO_FACTURA);
            DtVehiculos         = objFacturacion.ConsultaVehiculosFromCodsFact(arrayCodsFactura, TIPO_FACTURA);

            if (MostrarCobros)
            {
                // Payments are only loaded when requested; otherwise dtCobros stays empty and
                // every payment section is skipped.
                dtCobros = objFacturacion.ConsultaCobrosFromCodsFact(arrayCodsFactura);
            }

            // cargar en una única consulta todos los pasajeros de los servicios de las facturas
            DataTable dtSerieCliDiscre = objFacturacion.ConsultaPasajerosFromCodsFact(new List<string>(arrayCodsFactura), TIPO_FACTURA);

            // cargar el porcentaje de IVA de cada código de IVA desde la tabla de GALLANEX_IVA

            Dictionary<Int32, decimal> dicPorIVAS = new Dictionary<Int32, decimal>();
            // Maps each VAT code to its percentage; the value passes through Convert.ToInt32
            // before becoming a decimal, so the stored percentage is held as a whole number.
            DataTable dtPorcentajesIVA = new ConsultaIVA().ConsultaGrid();

            for (Int32 i = 0; i < dtPorcentajesIVA.Rows.Count; i++)
            {
                Int32 codIVA            = Convert.ToInt32(dtPorcentajesIVA.Rows[i]["COD_IVA"]);
                decimal porcentajeIVA   = (decimal)Convert.ToInt32(dtPorcentajesIVA.Rows[i]["POR_IVA"]);
                dicPorIVAS[codIVA]      = porcentajeIVA;
            }

            #region crear campos calculados
            // Replaces every "-->" inside string cells of the detail table with "->", so detail
            // text cannot contain the HTML comment terminator in the generated page. DBNull cells
            // have a different type and are skipped by the type test.
            for (Int32 i = 0; i < DtFacturaDetalle.Rows.Count; i++)
            {
                for (Int32 j = 0; j < DtFacturaDetalle.Columns.Count; j++)
                {
                    Object celda = DtFacturaDetalle.Rows[i][j];
                    if (celda.GetType() == typeof(string) && celda != DBNull.Value)
                    {
                        string valor = Convert.ToString(celda);
                        DtFacturaDetalle.Rows[i][j] = valor.Replace("-->", "->");
                    }
                }
            }

            // Commits the in-place edits so the rows are no longer marked as modified; only this
            // in-memory table is affected.
            DtFacturaDetalle.AcceptChanges();
            #endregion

            // cargamos los datos de la empresa
            ConsultaEmpresa conEmpresa = new ConsultaEmpresa();
            // The company record is loaded with the COD_EMPRESA passed in, before the loop
            // reassigns that variable, so logos, issuer data, LOPD text and flags all come from
            // this one company.
            Empresa empresa = conEmpresa.CargarFicha(COD_EMPRESA);

            // Converts the stored logo data of the company into System.Drawing images so they can
            // be written to disk as files the HTML template can reference.
            ImageConverter imgConv      = new ImageConverter();
            string logotipo             = string.Empty;
            string logotipo_recibo      = string.Empty;
            string logotipo_banner      = string.Empty;

            DataTable dtDatosCuenta     = new DataTable();
            DataTable dtFormaPago       = new DataTable();

            #region cargar datos de la empresa en la impresión
            if (TIPO_IMPRESION == "FACTURA") 
            {
                // The three image fields are loaded explicitly before being tested for null;
                // without these calls the checks below would see whatever the record held after
                // CargarFicha.
                empresa.Cargar_Imagen("LOGOTIPO");
                empresa.Cargar_Imagen("LOGOTIPO_1");
                empresa.Cargar_Imagen("LOGOTIPO_BANNER");

                // logotipo
                if (empresa.LOGOTIPO != null)
                {
                    // Each logo is written to a fixed file name in the temp print folder, so every
                    // invoice print overwrites the previous file and all invoices in this batch
                    // share the same image path.
                    logotipo = Globals.TEMP_PATH_IMPRESIONES + "volcano-impresion-logo.jpg";
                    System.Drawing.Image img = (System.Drawing.Image)imgConv.ConvertFrom(empresa.LOGOTIPO);
                    img.Save(logotipo);
                }
                else
                    logotipo = string.Empty;

                // logotipo_recibo
                if (empresa.LOGOTIPO_1 != null)
                {
                    logotipo_recibo = Globals.TEMP_PATH_IMPRESIONES + "logotiporecibo.jpg";
                    System.Drawing.Image img = (System.Drawing.Image)imgConv.ConvertFrom(empresa.LOGOTIPO_1);
                    img.Save(logotipo_recibo);
                }
                else
                    logotipo_recibo = string.Empty;

                // logotipo_banner
                if (empresa.LOGOTIPO_BANNER != null)
                {
                    logotipo_banner = Globals.TEMP_PATH_IMPRESIONES + "logotipo_banner_fact.jpg";
                    System.Drawing.Image img = (System.Drawing.Image)imgConv.ConvertFrom(empresa.LOGOTIPO_BANNER);
                    img.Save(logotipo_banner);
                } else
                    logotipo_banner = string.Empty;

                #region cargar distintas cuentas bancarias disponibles (se utiliza en la impresión de facturas para el recibo)
                ConsultaEmpresaCuenta conEmpresaCuentas = new ConsultaEmpresaCuenta();
                // Bank accounts are read for Globals.Empresa_Activa, not for COD_EMPRESA; this
                // only happens for invoice printing, and listing mode leaves the table empty.
                dtDatosCuenta = conEmpresaCuentas.ConsultaGrid(Globals.Empresa_Activa);
                #endregion
            }
            #endregion
            
            #region cargar la tabla de formas de cobro/pago
            ConsultaFormaPago objFormaPago = new ConsultaFormaPago();
            // The payment methods catalogue is loaded once and looked up by code for each invoice.
            dtFormaPago = objFormaPago.ConsultaGrid();
            #endregion

            Int32 cont              = 0;
            // Total invoice count, compared with the running counter to decide whether a page
            // break follows each invoice.
            Int32 numFacturasTotal  = DtFacturaCabecera.Rows.Count;
            // Starts with the application language, but each invoice overwrites it with its
            // client's language, so after the loop it holds the last client's language, used for
            // the template and the file name.
            string idioma           = Globals.AppCodIdioma;

            List<string> arrayCodServDesglosar              = new List<string>();
            List<Dictionary<string, object>> listFacturas   = new List<Dictionary<string, object>>();

            string codsThumbfact = string.Empty;

            // recorrido por todas las facturas que se van a tratar
            foreach (DataRow drCab in DtFacturaCabecera.Rows)
            {
                // numero de facturas
                cont++;
                
                // adaptar para todas las facturas
                string codFactActual = Convert.ToString(drCab["COD_FACTURA"]);

                // The first invoice's code is kept to name the output file in invoice mode.
                if (cont == 1)
                {
                    codsThumbfact = codFactActual;
                }

                // Company and series are taken from each header row; after the loop COD_EMPRESA
                // holds the last invoice's company, which is the one used to load the colour
                // theme.
                COD_EMPRESA   = Convert.ToInt32(drCab["COD_EMPRESA"]);
                SERIE         = Convert.ToString(drCab["SERIE"]);

                // Per-invoice model handed to the template: plain keys carry text, "@" keys carry
                // the flags the template tests, and "_" keys carry lists such as VAT lines or
                // services.
                Dictionary<string, object> dicFactura = new Dictionary<string, object>();

                string ticketbaiUrl         = Convert.ToString(drCab["TICKETBAI_URL"]);
                string ticketbaiFingerprint = Convert.ToString(drCab["TICKETBAI_FINGERPRINT"]);
                // The QR block is shown only when the header carries a non-empty TICKETBAI_URL;
                // the fingerprint is only copied into the model in that case.
                bool ticketbaiShowQrCode    = !String.IsNullOrEmpty(ticketbaiUrl);
                // The QR image path includes the invoice code, so each invoice in a batch gets its
                // own file instead of overwriting one shared image.
                string ticketbaiQrCodePath  = Globals.TEMP_PATH_IMPRESIONES + "ticketbai_qr_" + codFactActual + ".jpg";

                dicFactura["@TICKETBAI_MOSTRAR_QR"]     = ticketbaiShowQrCode;

                if (ticketbaiShowQrCode)
                {
                    // The QR image is copied into a Bitmap and saved as JPEG at the per-invoice
                    // path, which the template then references.
                    Image image             = Utilidades.GenerarCodigoQR_URL(ticketbaiUrl, string.Empty);
                    Bitmap bitmap           = new Bitmap(image);

                    bitmap.Save(ticketbaiQrCodePath, ImageFormat.Jpeg);

                    dicFactura["TICKETBAI_PATH_QR"]         = ticketbaiQrCodePath;
                    dicFactura["TICKETBAI_FINGERPRINT"]     = ticketbaiFingerprint;
                }

                // These two flags are set to the same fixed values for every invoice.
                dicFactura["@ESP"]                      = true;
                dicFactura["@USA"]                      = false;

                // Finds the client of this invoice; indexing [0] requires DtClientes to contain a
                // row for the header's COD_CLIENTE.
                DataRow[] sourceRowCliente  = DtClientes.Select("COD_CLIENTE = " + Convert.ToInt32(drCab["COD_CLIENTE"]));
                DataRow drCliente           = sourceRowCliente[0];

                #region cargar el idioma del cliente para los literales de impresión de facturas con idioma secundario
                // Literals for this invoice use the client's communication language when set,
                // otherwise the application default language.
                if (Convert.ToString(drCliente["COD_IDIOMA_COMUNICACION"]) != string.Empty)
                    idioma = Convert.ToString(drCliente["COD_IDIOMA_COMUNICACION"]);
                else
                    idioma = Globals.AppIdiomaDefecto;
                #endregion

                #region DATOS PÁGINA
                // When the company shortens invoice numbers, or the series is "B", the first 8
                // characters of the code are dropped for display, e.g. "ABCDEFGH123" prints as
                // "123". The code must then be longer than 8 characters.
                if (empresa.REDUCIR_NUM_FACTURA == "S" || Convert.ToString(drCab["SERIE"]) == "B")
                    dicFactura["COD_FACTURA"]                   = drCab["COD_FACTURA"].ToString().Substring(8);
                else
                    dicFactura["COD_FACTURA"]                   = drCab["COD_FACTURA"];

                // The barcode value uses the unmodified code with Ñ and ñ changed to N and n,
                // since the barcode cannot encode them.
                dicFactura["COD_FACTURA_CODIGO_BARRAS"]     = Convert.ToString(drCab["COD_FACTURA"]).Replace("Ñ", "N").Replace("ñ", "n"); // codigo barras no soporta ñÑ
                dicFactura["CLI_NOMBRE"]                    = drCab["CLI_NOMBRE"];
                dicFactura["@CLI_NOMBRE"]                   = (Convert.ToString(dicFactura["CLI_NOMBRE"]) != string.Empty);
                // Converts a DBNull or missing client code to an empty string so the flag below is
                // false.
                dicFactura["COD_CLIENTE"]                   = (Convert.ToString(drCab["COD_CLIENTE"]) == string.Empty ? string.Empty : Convert.ToString(drCab["COD_CLIENTE"]));
                dicFactura["@COD_CLIENTE"]                  = (Convert.ToString(dicFactura["COD_CLIENTE"]) != string.Empty);
                #endregion

                #region factura
                if (TIPO_IMPRESION == "FACTURA")
                {
                    // Joins the extra header fields for this invoice; anything other than exactly
                    // one match leaves drCabeceraCampos null and the operation date empty.
                    DataRow[] sourceRow = DtFacturaCabeceraCamposT.Select("COD_FACTURA = '" + codFactActual + "'");
                    DataRow drCabeceraCampos = sourceRow.Length == 1 ? sourceRow[0] : null;

                    // Every invoice except the last gets a page break after it; with 3 invoices,
                    // counters 1 and 2 set true and counter 3 sets false.
                    dicFactura["@SALTO_PAGINA"]                 = (cont < numFacturasTotal);

                    dicFactura["LOGOTIPO"]                      = logotipo;
                    dicFactura["@LOGOTIPO"]                     = (logotipo != string.Empty);

                    dicFactura["LOGOTIPO_BANNER_FACT"]          = logotipo_banner;
                    dicFactura["@LOGOTIPO_BANNER_FACT"]         = (logotipo_banner != string.Empty);

                    dicFactura["LOGOTIPO_RECIBO"]               = logotipo_recibo;
                    dicFactura["@LOGOTIPO_RECIBO"]              = (logotipo_recibo != string.Empty);

                    // FECHA is converted without a DBNull check, so every header row must carry an
                    // invoice date.
                    dicFactura["FECHA"]                         = Utilidades.FechaToString(Convert.ToDateTime(drCab["FECHA"]));
                    dicFactura["@FECHA"]                        = (Convert.ToString(dicFactura["FECHA"]) != string.Empty);
                    // The operation date is shown only when the extra-fields row exists and its
                    // FECHA_OPERACION_EMISOR is not null.
                    dicFactura["FECHA_OPERACION"]               = drCabeceraCampos != null && drCabeceraCampos["FECHA_OPERACION_EMISOR"] != DBNull.Value ? Utilidades.FechaToString(Convert.ToDateTime(drCabeceraCampos["FECHA_OPERACION_EMISOR"])) : string.Empty;
                    dicFactura["@FECHA_OPERACION"]              = !string.IsNullOrEmpty(Convert.ToString(dicFactura["FECHA_OPERACION"]));
                    dicFactura["CLI_NIF"]                       = drCab["CLI_NIF"];
                    dicFactura["@CLI_NIF"]                      = (Convert.ToString(dicFactura["CLI_NIF"]) != string.Empty);

                    dicFactura["CLI_DOMICILIO"]                 = drCab["CLI_DOMICILIO"];
                    dicFactura["@CLI_DOMICILIO"]                = (Convert.ToString(dicFactura["CLI_DOMICILIO"]) != string.Empty);

                    // The stored country code is turned into its name in the client's language
                    // chosen above.
                    dicFactura["CLI_PAIS"]                      = new ConsultaPais().DescripcionPais(Convert.ToString(drCab["CLI_PAIS"]), idioma);
                    dicFactura["@CLI_PAIS"]                     = (Convert.ToString(dicFactura["CLI_PAIS"]) != string.Empty);

                    dicFactura["CLI_COD_POSTAL"]                = drCab["CLI_COD_POSTAL"];
                    dicFactura["@CLI_COD_POSTAL"]               = (Convert.ToString(dicFactura["CLI_COD_POSTAL"]) != string.Empty);

                    dicFactura["CLI_POBLACION"]                 = drCab["CLI_POBLACION"];
                    dicFactura["@CLI_POBLACION"]                = (Convert.ToString(dicFactura["CLI_POBLACION"]) != string.Empty);

                    dicFactura["CLI_PROVINCIA"]                 = drCab["CLI_PROVINCIA"];
                    dicFactura["@CLI_PROVINCIA"]                = (Convert.ToString(dicFactura["CLI_PROVINCIA"]) != string.Empty);

                    dicFactura["CLI_DOMICILIO_FISCAL"]          = drCab["CLI_DOMICILIO_FISCAL"];
                    dicFactura["@CLI_DOMICILIO_FISCAL"]         = (Convert.ToString(dicFactura["CLI_DOMICILIO_FISCAL"]) != string.Empty);

                    dicFactura["CLI_COD_POSTAL_FISCAL"]         = drCab["CLI_COD_POSTAL_FISCAL"];
                    dicFactura["@CLI_COD_POSTAL_FISCAL"]        = (Convert.ToString(dicFactura["CLI_COD_POSTAL_FISCAL"]) != string.Empty);

                    dicFactura["CLI_POBLACION_FISCAL"]          = drCab["CLI_POBLACION_FISCAL"];
                    dicFactura["@CLI_POBLACION_FISCAL"]         = (Convert.ToString(dicFactura["CLI_POBLACION_FISCAL"]) != string.Empty);

                    dicFactura["CLI_PROVINCIA_FISCAL"]          = drCab["CLI_PROVINCIA_FISCAL"];
                    dicFactura["@CLI_PROVINCIA_FISCAL"]         = (Convert.ToString(dicFactura["CLI_PROVINCIA_FISCAL"]) != string.Empty);

                    // Free text is passed through ReemplazarNewLinesPorBR so its line breaks
                    // survive in the HTML output.
                    dicFactura["TEXTO_FACTURA"]                 = Utilidades.ReemplazarNewLinesPorBR(Convert.ToString(drCab["TEXTO_FACTURA"]));
                    dicFactura["@TEXTO_FACTURA"]                = (Convert.ToString(dicFactura["TEXTO_FACTURA"]) != string.Empty);

                    dicFactura["COD_IBAN"]                      = drCab["COD_IBAN"];
                    dicFactura["@COD_IBAN"]                     = (Convert.ToString(dicFactura["COD_IBAN"])     != string.Empty);

                    dicFactura["COD_SWIFT"]                     = drCab["COD_SWIFT"];
                    dicFactura["@COD_SWIFT"]                    = (Convert.ToString(dicFactura["COD_SWIFT"]) != string.Empty);

                    dicFactura["COD_FACTURA_RELACIONADA"]       = string.Empty;

                    // The related invoice column is optional in the header query, so it is read
                    // only when present; otherwise the value stays empty and its flag is false.
                    if (DtFacturaCabecera.Columns.Contains("COD_FACTURA_RELACIONADA"))
                    {
                        // The related code is shortened by the same 8-character rule as the
                        // invoice number, but only when it is not empty, so Substring is never
                        // called on an empty value.
                        if ((empresa.REDUCIR_NUM_FACTURA == "S" || Convert.ToString(drCab["SERIE"]) == "B") && !string.IsNullOrEmpty(Convert.ToString(drCab["COD_FACTURA_RELACIONADA"])))
                            dicFactura["COD_FACTURA_RELACIONADA"] = Convert.ToString(drCab["COD_FACTURA_RELACIONADA"]).Substring(8);
                        else
                            dicFactura["COD_FACTURA_RELACIONADA"] = drCab["COD_FACTURA_RELACIONADA"];
                    }

                    dicFactura["@COD_FACTURA_RELACIONADA"]      = (Convert.ToString(dicFactura["COD_FACTURA_RELACIONADA"]) != string.Empty);

                    // The due date is optional; an empty value gives an empty string instead of a
                    // conversion of DBNull.
                    if (Convert.ToString(drCab["FECHA_VCTO"]) != string.Empty)
                        dicFactura["FECHA_VCTO"] = Utilidades.FechaToString(Convert.ToDateTime(drCab["FECHA_VCTO"]));
                    else
                        dicFactura["FECHA_VCTO"] = string.Empty;

                    dicFactura["@FECHA_VCTO"]                   = (Convert.ToString(dicFactura["FECHA_VCTO"]) != string.Empty);

                    // Plate visibility compares the company setting with "S", while passenger
                    // visibility copies the company setting as it is.
                    dicFactura["@VER_MATRICULAS"]               = (empresa.VER_MATRICULA_FACT == "S");
                    dicFactura["@VER_PAX"]                      = (empresa.VER_PAX_FACT);

                    dicFactura["BANCO"]                         = drCab["ENTIDAD_BANCARIA"];
                    dicFactura["@BANCO"]                        = (Convert.ToString(dicFactura["BANCO"]) != string.Empty);

                    dicFactura["LOGOTIPO_RECIBO"]               = logotipo_recibo;
                    dicFactura["@LOGOTIPO_RECIBO"]              = (logotipo_recibo != string.Empty);

                    #region datos emisor
                    // Issuer block: each company field is paired with a flag so the template can
                    // omit empty lines.
                    dicFactura["EMP_NIF"]                       = empresa.NIF;
                    dicFactura["@EMP_NIF"]                      = (Convert.ToString(dicFactura["EMP_NIF"]) != string.Empty);
                    dicFactura["EMP_NOMBRE"]                    = empresa.NOMBRE;
                    dicFactura["@EMP_NOMBRE"]                   = (Convert.ToString(dicFactura["EMP_NOMBRE"]) != string.Empty);
                    dicFactura["EMP_DOMICILIO"]                 = empresa.DOMICILIO;
                    dicFactura["@EMP_DOMICILIO"]                = (Convert.ToString(dicFactura["EMP_DOMICILIO"]) != string.Empty);
                    dicFactura["EMP_COD_POSTAL"]                = empresa.COD_POSTAL;
                    dicFactura["@EMP_COD_POSTAL"]               = (Convert.ToString(dicFactura["EMP_COD_POSTAL"]) != string.Empty);
                    dicFactura["EMP_POBLACION"]                 = empresa.POBLACION;
                    dicFactura["@EMP_POBLACION"]                = (Convert.ToString(dicFactura["EMP_POBLACION"]) != string.Empty);
                    dicFactura["EMP_PROVINCIA"]                 = empresa.PROVINCIA;
                    dicFactura["@EMP_PROVINCIA"]                = (Convert.ToString(dicFactura["EMP_PROVINCIA"]) != string.Empty);
                    dicFactura["EMP_TELEFONO_1"]                = empresa.TELEFONO_1;
                    dicFactura["@EMP_TELEFONO_1"]               = (Convert.ToString(dicFactura["EMP_TELEFONO_1"]) != string.Empty);
                    dicFactura["EMP_EMAIL"]                     = empresa.EMAIL;
                    dicFactura["@EMP_EMAIL"]                    = (Convert.ToString(dicFactura["EMP_EMAIL"]) != string.Empty);
                    dicFactura["EMP_WEB"]                       = empresa.WEB;
                    dicFactura["@EMP_WEB"]                      = (Convert.ToString(dicFactura["EMP_WEB"]) != string.Empty);
                    dicFactura["EMP_FAX"]                       = empresa.FAX;
                    dicFactura["@EMP_FAX"]                      = (Convert.ToString(dicFactura["EMP_FAX"]) != string.Empty);

                    dicFactura["TEXTO_AGRUPACION"]              = Utilidades.ReemplazarNewLinesPorBR(Convert.ToString(drCab["TEXTO_AGRUPACION"]));
                    dicFactura["@TEXTO_AGRUPACION"]             = (Convert.ToString(dicFactura["TEXTO_AGRUPACION"]) != string.Empty);
                    #endregion

                    #region LOPD_DICCIONARIO
                    // Picks the LOPD text for the client's language; a language not in this list
                    // leaves it empty, and the flag below then hides the block.
                    string literalLOPD = string.Empty;
                    if (idioma == "es-ES")
                        literalLOPD = empresa.LITERAL_LOPD;

                    else if (idioma == "es-CA")
                        literalLOPD = empresa.LITERAL_LOPD_CA;

                    else if (idioma == "es-GL")
                        literalLOPD = empresa.LITERAL_LOPD_GA;

                    else if (idioma == "eu-ES")
                        literalLOPD = empresa.LITERAL_LOPD_EU;

                    else if (idioma == "en-GB")
                        literalLOPD = empresa.LITERAL_LOPD_EN;

                    else if (idioma == "fr-FR")
                        literalLOPD = empresa.LITERAL_LOPD_FR;

                    else if (idioma == "pt-PT")
                        literalLOPD = empresa.LITERAL_LOPD_PR;
                    #endregion

                    dicFactura["LITERAL_LOPD"]   = Utilidades.ReemplazarNewLinesPorBR(literalLOPD);
                    dicFactura["@LITERAL_LOPD"]  = (literalLOPD != string.Empty);
                }
                #endregion

                // accedemos al valor COD_FORMA_PAGO de la factura
                #region cargar la forma de pago de la factura
                string formaPago = string.Empty;
                // The payment method is looked up in the catalogue by code; an empty code or a
                // code missing from the catalogue both print an empty description.
                if (Convert.ToString(drCab["COD_FORMA_PAGO"]) != string.Empty)
                {
                    Int32 codFormaPago      = Convert.ToInt32(drCab["COD_FORMA_PAGO"]);
                    DataRow[] sourceFormaPago = dtFormaPago.Select("COD_FORMA_PAGO = " + codFormaPago);

                    if (sourceFormaPago.Length != 0)
                        formaPago           = Convert.ToString(sourceFormaPago[0]["DESCRIPCION"]);
                    else
                        formaPago           = string.Empty;
                }
                dicFactura["FORMA_PAGO"]        = formaPago;
                dicFactura["@FORMA_PAGO"]       = (Convert.ToString(dicFactura["FORMA_PAGO"]) != string.Empty);
                #endregion

                #region TOTALES
                decimal totalImporte    = 0;
                decimal totalBase       = 0;

                // A non-null TOTAL_IMPORTE is formatted with two decimals and added to this
                // client's running total for the pre-printing listing.
                if (drCab["TOTAL_IMPORTE"] != DBNull.Value)
                {
                    totalImporte            = Convert.ToDecimal(drCab["TOTAL_IMPORTE"]);
                    dicFactura["TOTAL_IMPORTE"] = string.Format("{0:N2}", totalImporte);
                    Int32 codCliente = Convert.ToInt32(drCliente["COD_CLIENTE"]);

                    if (dicTotalFacturadoCliente.ContainsKey(codCliente))
                        dicTotalFacturadoCliente[codCliente] += totalImporte;
                    else
                        dicTotalFacturadoCliente[codCliente] = totalImporte;
                }
                else
                    dicFactura["TOTAL_IMPORTE"] = string.Empty;

                if (drCab["TOTAL_BASE"] != DBNull.Value)
                {
                    totalBase           = Convert.ToDecimal(drCab["TOTAL_BASE"]);
                    dicFactura["TOTAL_BASE"] = string.Format("{0:N2}", totalBase);
                }
                else
                    dicFactura["TOTAL_BASE"] = string.Empty;

                if (drCab["TOTAL_IVA"] != DBNull.Value)
                    dicFactura["TOTAL_IVA"] = string.Format("{0:N2}", Convert.ToDecimal(drCab["TOTAL_IVA"]));
                else
                    dicFactura["TOTAL_IVA"] = string.Empty;

                if (drCab["TOTAL"] != DBNull.Value)
                    dicFactura["TOTAL"] = string.Format("{0:N2}", Convert.ToDecimal(drCab["TOTAL"]));
                else
                    dicFactura["TOTAL"] = string.Empty;

                // The difference between amount and taxable base is printed as the VAT-exempt
                // amount only when it is not zero; e.g. 100.00 amount and 80.00 base give 20.00
                // exempt.
                decimal totalImporteExentosIva = totalImporte - totalBase;
                if (totalImporteExentosIva != 0)
                {
                    dicFactura["TOTAL_IMPORTE_EXENTO_IVA"]    = string.Format("{0:N2}", totalImporteExentosIva);
                    dicFactura["@TOTAL_IMPORTE_EXENTO_IVA"]   = true;
                }
                else
                    dicFactura["@TOTAL_IMPORTE_EXENTO_IVA"] = false;

                #endregion

                #region TOTALES NO EXENTOS DE IVA
                DataRow[] drCabeceraTotalesIVA = null;
                // The invoice's VAT rows, ordered by VAT code so the breakdown prints in a fixed
                // order.
                drCabeceraTotalesIVA = DtFacturaCabeceraTotalesIVA.Select("COD_FACTURA = '" + codFactActual + "'", "COD_IVA ASC");

                List<Dictionary<string, object>> totalesIVAS = new List<Dictionary<string, object>>();
                foreach (DataRow drTotal in drCabeceraTotalesIVA)
                {
                    Dictionary<string, object> dicTotalIVA = new Dictionary<string, object>();

                    decimal porcIva = Convert.ToDecimal(drTotal["POR_IVA"]);

                    // Rows with a zero percentage are left out of the VAT breakdown; their amounts
                    // show only through the exempt amount above.
                    if (porcIva > 0)
                    {
                        dicTotalIVA["POR_IVA"] = string.Format("{0:N2}", porcIva);
                        dicTotalIVA["IMPORTE_IVA"] = string.Format("{0:N2}", Convert.ToDecimal(drTotal["IMPORTE_IVA"])); ;
                        dicTotalIVA["IMPORTE_BASE"] = string.Format("{0:N2}", Convert.ToDecimal(drTotal["IMPORTE_BASE"])); ;

                        totalesIVAS.Add(dicTotalIVA);
                    }
                }
                dicFactura["_TOTALES_IVAS"] = totalesIVAS;
                #endregion

                #region TOTALES RETENCIONES
                // Retentions appear only for companies with the retentions module. The retention
                // table is queried for the whole code array on each loop pass and then filtered by
                // this invoice's code.
                if (new Capa_Negocio.ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.MODULO_RETENCIONES, Capa_Negocio.Globals.ID_COMPANY))
                {
                    decimal totalRetenciones = 0;

                    dicFactura["@MOSTRAR_RETENCIONES"] = true;
                    DataTable dtRetenciones = objFacturacion.ConsultaImpresionFacturaCabeceraTotalesRetenciones(arrayCodsFactura, TIPO_FACTURA);

                    // When the query returns no rows the flag stays true but no retention list or
                    // total is placed in the model.
                    if (dtRetenciones.Rows.Count > 0)
                    {
                        DataRow[] drCabeceraRetenciones = dtRetenciones.Select("COD_FACTURA = '" + codFactActual + "'", "COD_RETENCION ASC");

                        List<Dictionary<string, object>> totalesRetenciones = new List<Dictionary<string, object>>();

                        foreach (DataRow drTotal in drCabeceraRetenciones)
                        {
                            Dictionary<string, object> dicTotalRetencion = new Dictionary<string, object>();

                            dicTotalRetencion["POR_RETENCION"] = string.Format("{0:N2}", Convert.ToDecimal(drTotal["PORCENTAJE"]));
                            dicTotalRetencion["DESCRIPCION"] = Convert.ToString(drTotal["DESCRIPCION"]);
                            dicTotalRetencion["TOTAL_IMPORTE_RET"] = string.Format("{0:N2}", Convert.ToDecimal(drTotal["TOTAL_IMPORTE"]));
                            decimal auxRetencion = Convert.ToDecimal(drTotal["TOTAL_RETENCION"]);
                            dicTotalRetencion["TOTAL_RETENCION"] = string.Format("{0:N2}", auxRetencion);

                            totalesRetenciones.Add(dicTotalRetencion);

                            // Self-retentions are listed but not added to the retention total;
                            // e.g. rows of 15.00 and 7.00 where the second is a self-retention
                            // give TOTAL_RETENCIONES 15.00.
                            if (Convert.ToString(drTotal["AUTORETENCION"]) != "True")
                            {
                                totalRetenciones += auxRetencion;
                            }
                        }
                        dicFactura["_TOTALES_RETENCIONES"] = totalesRetenciones;
                        dicFactura["TOTAL_RETENCIONES"] = string.Format("{0:N2}", totalRetenciones);
                    }
                }
                else
                {
                    dicFactura["@MOSTRAR_RETENCIONES"] = false;
                }
                #endregion

                #region FIN DE LOS TOTALES Y BASES (EXENTOS Y NO EXENTOS DE IVA)
                dicFactura["@MOSTRAR_SOLO_TOTAL"] = ImprimirSoloTotal;
                #endregion

                #region COBROS REALIZADOS
                List<Dictionary<string, object>> cobros = new List<Dictionary<string, object>>();
                // Only runs when payments were loaded; each payment of this invoice is listed with
                // its date, amount and method.
                if (dtCobros.Rows.Count > 0)
                {
                    DataRow[] sourceCobros = dtCobros.Select(string.Format("COD_FACTURA='{0}'", codFactActual));

                    foreach (DataRow drCobro in sourceCobros)
                    {
                        Dictionary<string, object> cobro = new Dictionary<string, object>();

                        cobro["COBRO_FECHA"] = Utilidades.FechaToString(Convert.ToDateTime(drCobro["FECHA"]));
                        cobro["COBRO_IMPORTE"] = string.Format("{0:N2}", Convert.ToDecimal(drCobro["IMPORTE"]));
                        cobro["COBRO_FORMA_COBRO"] = drCobro["FORMA_COBRO"];
                        cobros.Add(cobro);
                    }

                    // The invoice total is rebuilt as base plus VAT from the VAT table, not from
                    // the header. E.g. base 100.00, VAT 21.00 and payments of 50.00 give a total
                    // of 121.00, 50.00 collected and 71.00 to pay. A sum over no rows is DBNull
                    // and counts as 0.
                    object sumaFactura = DtFacturaCabeceraTotalesIVA.Compute("SUM(IMPORTE_BASE) + SUM(IMPORTE_IVA)", string.Format("COD_FACTURA='{0}'", codFactActual));
                    object sumaCobrado = dtCobros.Compute("SUM(IMPORTE)", string.Format("COD_FACTURA='{0}'", codFactActual));
                    decimal totalFactura = sumaFactura == DBNull.Value ? 0 : Convert.ToDecimal(sumaFactura);
                    decimal totalCobrado = sumaCobrado == DBNull.Value ? 0 : Convert.ToDecimal(sumaCobrado);

                    dicFactura["COBRO_TOTAL_FACTURA"] = string.Format("{0:N2}", totalFactura);
                    dicFactura["COBRO_TOTAL_COBRADO"] = string.Format("{0:N2}", totalCobrado);
                    dicFactura["COBRO_TOTAL_A_PAGAR"] = string.Format("{0:N2}", totalFactura - totalCobrado);
                }
                // The payment block is flagged whenever any payments were loaded for the batch,
                // even if none belong to this invoice; the list is then empty.
                dicFactura["@COBROS"] = (MostrarCobros && dtCobros.Rows.Count > 0);
                dicFactura["_COBROS"] = cobros;
                #endregion

                #region CARGA DE SERVICIOS PARA CADA FACTURA
                // Detail lines of this invoice; each becomes one service entry in the "_SERVICIOS"
                // list.
                DataRow[] sourceRowFactDetalle = DtFacturaDetalle.Select("COD_FACTURA = '" + codFactActual + "'");
                List<Dictionary<string, object>> sourceDetalle = new List<Dictionary<string, object>>();
                foreach (DataRow drFactDetalle in sourceRowFactDetalle)
                {
                    // The original service code is kept here for the concept and passenger
                    // lookups, even when the displayed code is replaced below.
                    string codServicio = Convert.ToString(drFactDetalle["COD_SERVICIO"]);
                    Dictionary<string, object> dicFactDetalle = new Dictionary<string, object>();

                    string tipoConcepto = Convert.ToString(drFactDetalle["TIPO"]);

                    dicFactDetalle["NUM_PLAZAS"]            = Convert.ToString(drFactDetalle["NUM_PLAZAS"]);
                    dicFactDetalle["TIPO"]                  = tipoConcepto;
                    dicFactDetalle["UNIFICAR_CONCEPTOS"]    = Convert.ToString(drFactDetalle["UNIFICAR_CONCEPTOS"]);
                    dicFactDetalle["COD_SERVICIO"]          = Convert.ToString(drFactDetalle["COD_SERVICIO"]);
                    dicFactDetalle["NUM_SERVICIOS"]         = Convert.ToInt32(drFactDetalle["NUM_SERVICIOS"]);

                    // For type "E" lines the file number (NUM_EXPEDIENTE) is shown in place of the
                    // service code.
                    if (tipoConcepto == "E")
                    {
                        dicFactDetalle["COD_SERVICIO"]      = Convert.ToString(drFactDetalle["NUM_EXPEDIENTE"]);
                    }

                    if (Convert.ToString(drFactDetalle["FECHA_SALIDA"]) != string.Empty)
                        dicFactDetalle["FECHA_SALIDA"] = Utilidades.FechaToString(Convert.ToDateTime(drFactDetalle["FECHA_SALIDA"]));
                    
                    #region establecer la hora de salida
                    // The departure time is shown only for type "D" lines, as two-digit hour and
                    // minute, e.g. 9:05 becomes "09:05". A client with no MOSTRAR_HORA_FACTURA
                    // value shows it by default.
                    if (Convert.ToString(drFactDetalle["HORA_SALIDA"]) != string.Empty && tipoConcepto == "D")
                    {
                        DateTime horaSalida = Convert.ToDateTime(drFactDetalle["HORA_SALIDA"]);
                        string hSalida = Convert.ToString(horaSalida.Hour).PadLeft(2, '0') + ":" + Convert.ToString(horaSalida.Minute).PadLeft(2, '0');

                        dicFactDetalle["HORA_SALIDA"] = hSalida;
                        if (drCliente["MOSTRAR_HORA_FACTURA"] == DBNull.Value)
                            dicFactDetalle["@HORA_SALIDA"] = true;
                        else
                            dicFactDetalle["@HORA_SALIDA"] = Convert.ToBoolean(drCliente["MOSTRAR_HORA_FACTURA"]);
                    }
                    else
                        dicFactDetalle["@HORA_SALIDA"] = false;

                    #endregion
                    
                    #region establecer la descripcion y la referencia

                    // Grouped lines, those with a positive COD_AGRUPACION, print the grouping
                    // reference instead of the service reference.
                    bool tieneAgrupacion    = drFactDetalle["COD_AGRUPACION"] != DBNull.Value && Convert.ToInt32(drFactDetalle["COD_AGRUPACION"]) > 0;

                    dicFactDetalle["DESCRIPCION"]               = Utilidades.ReemplazarNewLinesPorBR(Convert.ToString(drFactDetalle["DESCRIPCION"]));
                    
                    dicFactDetalle["REFERENCIA_SERVICIO"]       = tieneAgrupacion ? Convert.ToString(drFactDetalle["REFERENCIA_AGRUPACION"]) : Convert.ToString(drFactDetalle["REFERENCIA_SERVICIO"]);
                    dicFactDetalle["@REFERENCIA_SERVICIO"]      = (Convert.ToString(dicFactDetalle["REFERENCIA_SERVICIO"]) != string.Empty);
                    dicFactDetalle["@ES_EXPEDIENTE"]            = (tipoConcepto == "E");

                    dicFactDetalle["NUM_EXPEDIENTE"]            = drFactDetalle["NUM_EXPEDIENTE"];
                    dicFactDetalle["DESCRIPCION_AMPLIACION"]    = Utilidades.ReemplazarNewLinesPorBR(Convert.ToString(drFactDetalle["DESCRIPCION_AMPLIACION"]));
                    dicFactDetalle["@DESCRIPCION_AMPLIACION"]   = (Convert.ToString(dicFactDetalle["DESCRIPCION_AMPLIACION"]) != string.Empty);
                    #endregion
                    
                    #region cosas que solo se hacen para facturas

                    // Plate, route and closing data are only prepared for invoice printing; the
                    // listing uses the separate plate rule below.
                    if (TIPO_IMPRESION == "FACTURA")
                    {
                        // Overwrites the Int32 set above with the raw cell value for invoice
                        // printing.
                        dicFactDetalle["NUM_SERVICIOS"] = drFactDetalle["NUM_SERVICIOS"];

                        dicFactDetalle["@DESCRIPCION"] = (Convert.ToString(dicFactDetalle["DESCRIPCION"]) != string.Empty);
                        #region matrícula y itinerario

                        // The plate is shown only when the line has a vehicle that exists in
                        // DtVehiculos and whose TIPO is neither "C" nor "A"; every other case
                        // prints an empty plate.
                        if (Convert.ToString(drFactDetalle["COD_VEHICULO"]) != string.Empty)
                        {
                            DataRow[] sourceVehiculo = DtVehiculos.Select("COD_VEHICULO = " + drFactDetalle["COD_VEHICULO"]);

                            if (sourceVehiculo.Length == 0)
                                dicFactDetalle["MATRICULA"] = string.Empty;
                            else
                            {
                                #region No mostrar la matricula en vehículos de tipo 'C' o 'A'

                                if (Convert.ToString(sourceVehiculo[0]["TIPO"]) == "C" || Convert.ToString(sourceVehiculo[0]["TIPO"]) == "A")
                                {
                                    dicFactDetalle["MATRICULA"] = string.Empty;
                                }
                                else
                                    dicFactDetalle["MATRICULA"] = Convert.ToString(drFactDetalle["MATRICULA"]);
                                #endregion
                            }
                        }
                        else
                        {
                            dicFactDetalle["MATRICULA"] = string.Empty;
                        }

                        // cargar el itinerario de los conceptos
                        dicFactDetalle["ITINERARIO"] = Utilidades.ReemplazarNewLinesPorBR(Convert.ToString(drFactDetalle["ITINERARIO"]));
                        dicFactDetalle["@ITINERARIO"] = (Convert.ToString(dicFactDetalle["ITINERARIO"]) != string.Empty);
                        #endregion

                        #region cargar cierre en los conceptos
                        bool mostrarCierre = false;

                        // Closing dates and times are shown only when the client asks for them and
                        // the line has a FECHA_INI; the end date and both times are added only
                        // when present.
                        if (drCliente["INCLUIR_CIERRE_EN_FACTURA"] != DBNull.Value)
                        {
                            mostrarCierre = Convert.ToBoolean(drCliente["INCLUIR_CIERRE_EN_FACTURA"]);
                        }

                        if (mostrarCierre)
                        {
                            if (Convert.ToString(drFactDetalle["FECHA_INI"]) == string.Empty)
                            {
                                mostrarCierre = false;
                            }
                            else
                            {
                                dicFactDetalle["FECHA_INI"]           = Utilidades.FechaToString(Convert.ToDateTime(drFactDetalle["FECHA_INI"]));

                                if (Convert.ToString(drFactDetalle["FECHA_FIN"]) != string.Empty)
                                    dicFactDetalle["FECHA_FIN"]           = Utilidades.FechaToString(Convert.ToDateTime(drFactDetalle["FECHA_FIN"]));

                                if (Convert.ToString(drFactDetalle["HORA_INI"]) != string.Empty)
                                    dicFactDetalle["HORA_INI"]          = Utilidades.HoraToString(Convert.ToDateTime(drFactDetalle["HORA_INI"]));

                                if (Convert.ToString(drFactDetalle["HORA_FIN"]) != string.Empty)
                                    dicFactDetalle["HORA_FIN"]          = Utilidades.HoraToString(Convert.ToDateTime(drFactDetalle["HORA_FIN"]));

                                mostrarCierre = true;
                            }
                        }
                        dicFactDetalle["@CIERRE_SERVICIO"] = mostrarCierre;

                        #endregion
                    }

                    #endregion

                    #region mostrar matricula en prefacturacion sin imprimir
                    // In the pre-invoicing listing the plate column depends on the
                    // MODULO_MOSTRAR_MATRICULA module; in every other mode the flag is false.
                    dicFactDetalle["@MOSTRAR_MATRICULA"] = false;
                    if (TIPO_FACTURA == "PREFACTURA" && TIPO_IMPRESION == "LISTADO-PREIMPRESION")
                        dicFactDetalle["@MOSTRAR_MATRICULA"] = new Capa_Negocio.ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.MODULO_MOSTRAR_MATRICULA, Capa_Negocio.Globals.ID_COMPANY);

                    // Only type "D" lines get a plate in the listing, with the same vehicle-type
                    // rule as for invoice printing.
                    if (tipoConcepto == "D" && TIPO_FACTURA == "PREFACTURA" && TIPO_IMPRESION == "LISTADO-PREIMPRESION")
                    {
                        if (Convert.ToString(drFactDetalle["COD_VEHICULO"]) != string.Empty)
                        {
                            DataRow[] sourceVehiculo = DtVehiculos.Select("COD_VEHICULO = " + drFactDetalle["COD_VEHICULO"]);

                            if (sourceVehiculo.Length == 0)
                                dicFactDetalle["MATRICULA"] = string.Empty;
                            else
                            {
                                #region No mostrar la matricula en vehículos de tipo 'C' o 'A'
                                if (Convert.ToString(sourceVehiculo[0]["TIPO"]) == "C" || Convert.ToString(sourceVehiculo[0]["TIPO"]) == "A")
                                {
                                    dicFactDetalle["MATRICULA"] = string.Empty;
                                }
                                else
                                    dicFactDetalle["MATRICULA"] = Convert.ToString(drFactDetalle["MATRICULA"]);
                                #endregion
                            }
                        }
                        else
                        {
                            dicFactDetalle["MATRICULA"] = string.Empty;
                        }
                    }

                    #endregion

                    #region establecer los importes del servicio

                    // Line amounts are formatted with two decimals; a null amount prints empty
                    // instead of failing.
                    if (drFactDetalle["TOTAL_IMPORTE"] != DBNull.Value)
                        dicFactDetalle["TOTAL_IMPORTE_SERVICIO"] = string.Format("{0:N2}", Convert.ToDecimal(drFactDetalle["TOTAL_IMPORTE"]));
                    else
                        dicFactDetalle["TOTAL_IMPORTE_SERVICIO"] = string.Empty;

                    if (drFactDetalle["TOTAL"] != DBNull.Value)
                        dicFactDetalle["TOTAL_SERVICIO"] = string.Format("{0:N2}", Convert.ToDecimal(drFactDetalle["TOTAL"]));
                    else
                        dicFactDetalle["TOTAL_SERVICIO"] = string.Empty;

                    #endregion

                    #region Si se debe desglosar el servicio (desglose de conceptos)
                    // Breakdown starts from the DESGLOSAR argument but is switched off for grouped
                    // lines (type "A") and for lines marked to unify their concepts.
                    bool desglose = DESGLOSAR;
                    if (tipoConcepto == "A") // no desglosar facturación agrupada
                        desglose = false;
                    if (Convert.ToString(dicFactDetalle["UNIFICAR_CONCEPTOS"]) == "S") // no desglosar conceptos que se quieren unificar
                        desglose = false;
                    if (desglose)
                    {
                        List<Dictionary<string, object>> sourceConcepto = new List<Dictionary<string, object>>();
                        DataRow[] sourceRowDetConcepto = null;

                        // Matches concepts by line type and service code; COD_SERVICIO is spliced
                        // in unquoted, so it must be numeric.
                        sourceRowDetConcepto = DtFacturaDetalleConcepto.Select("TIPO = '" + dicFactDetalle["TIPO"] + "' AND COD_SERVICIO = " + codServicio);

                        // A breakdown is only printed when the line has more than one concept, or
                        // for route lines (type "R"); a single concept turns breakdown off and
                        // leaves "_IMPORTES" unset.
                        if (sourceRowDetConcepto.Count() > 1 || Convert.ToString(drFactDetalle["TIPO"]) == "R")
                        {
                            // hay que desglosar
                            foreach (DataRow drDetConcepto in sourceRowDetConcepto)
                            {
                                Dictionary<string, object> dicDetConcepto = new Dictionary<string, object>();

                                // A route's RUTA_UNIDAD_MEDIDA_IMPORTE chooses whether its amount
                                // is per service ("S") or per route ("R"); any other value is
                                // treated like the per-service case.
                                bool esRutaPorServicio  = (tipoConcepto == "R" && Convert.ToString(drDetConcepto["RUTA_UNIDAD_MEDIDA_IMPORTE"]) == "S");
                                bool esRutaPorRuta      = (tipoConcepto == "R" && Convert.ToString(drDetConcepto["RUTA_UNIDAD_MEDIDA_IMPORTE"]) == "R");
                                dicDetConcepto["@ES_RUTA_POR_SERVICIO"] = esRutaPorServicio;

                                dicDetConcepto["IMPORTE_CONCEPTO"]          = drDetConcepto["CONCEPTO"];
                                dicDetConcepto["IMPORTE_POR_IVA"]           = string.Format("{0:N2}", Convert.ToDecimal(drDetConcepto["POR_IVA"]));
                                dicDetConcepto["IMPORTE_IMPORTE"]           = string.Format("{0:N2}", Convert.ToDecimal(drDetConcepto["IMPORTE"]));

                                // Per-route amounts print as stored; every other concept is
                                // multiplied by the line's NUM_SERVICIOS, e.g. 12.50 times 4
                                // services gives 50.00.
                                if (esRutaPorRuta)
                                    dicDetConcepto["IMPORTE_TOTAL_CONCEPTO"]    = string.Format("{0:N2}", Convert.ToDecimal(drDetConcepto["IMPORTE"]));
                                else
                                    dicDetConcepto["IMPORTE_TOTAL_CONCEPTO"]    = string.Format("{0:N2}", Convert.ToDecimal(drDetConcepto["IMPORTE"]) * Convert.ToDecimal(dicFactDetalle["NUM_SERVICIOS"]));

                                sourceConcepto.Add(dicDetConcepto);
                            }
                            dicFactDetalle["_IMPORTES"] = sourceConcepto;
                        }
                        else
                        {
                            // no desglosar 
                            desglose = false;
                        }
                    }
                    else
                    {
                        // Without a breakdown, concepts flagged CONCEPTO_AGRUPADO are summed into
                        // one amount, and the rest are listed one by one.
                        bool existenConceptosNoUnificados    = false;
                        decimal sumatorioConceptosUnificados = 0;

                        List<Dictionary<string, object>> sourceConcepto         = new List<Dictionary<string, object>>();
                        List<Dictionary<string, object>> sourceNoUnificados_IVA = new List<Dictionary<string, object>>();
                        DataRow[] sourceRowDetConcepto                          = null;

                        sourceRowDetConcepto = DtFacturaDetalleConcepto.Select("TIPO = '" + dicFactDetalle["TIPO"] + "' AND COD_SERVICIO = " + codServicio);
                        
                        foreach (DataRow drDetConcepto in sourceRowDetConcepto)
                        {
                            // cargar datos no desglosados
                            Dictionary<string, object> dicDetConcepto = new Dictionary<string, object>();

                            // Grouped concepts are added unmultiplied; e.g. grouped 10.00 and 5.00
                            // give 15.00, while an ungrouped 3.00 on a line with 2 services is
                            // listed as 6.00.
                            if (drDetConcepto["CONCEPTO_AGRUPADO"] != DBNull.Value && Convert.ToBoolean(drDetConcepto["CONCEPTO_AGRUPADO"]))
                                sumatorioConceptosUnificados += Convert.ToDecimal(drDetConcepto["IMPORTE"]);
                            else
                            {
                                #region Se cargan los conceptos que no se agrupan
                                Dictionary<string, object> dicDetConceptoNoUnificado = new Dictionary<string, object>();
                                dicDetConceptoNoUnificado["IMPORTE_CONCEPTO"]         = drDetConcepto["CONCEPTO"];
                                dicDetConceptoNoUnificado["IMPORTE_TOTAL_CONCEPTO"]   = string.Format("{0:N2}", Convert.ToDecimal(drDetConcepto["IMPORTE"]) * Convert.ToDecimal(dicFactDetalle["NUM_SERVICIOS"]));
                                
                                sourceNoUnificados_IVA.Add(dicDetConceptoNoUnificado);

                                existenConceptosNoUnificados = true;
                                #endregion
                            }
                        }

                        // The summed grouped amount is only placed in the model when at least one
                        // ungrouped concept exists; otherwise the template has only the line
                        // total.
                        if (existenConceptosNoUnificados)
                            dicFactDetalle["IMPORTE_CONCEPTOS_UNIFICADOS"] = string.Format("{0:N2}", sumatorioConceptosUnificados);

                        dicFactDetalle["@EXISTEN_CONCEPTOS_NO_UNIFICADOS"] = existenConceptosNoUnificados;
                        
                        dicFactDetalle["@UNIFICAR_CONCEPTOS_OCULTAR_DESCRIPCION"] = empresa.UNIFICAR_CONCEPTOS_OCULTAR_DESCRIPCION;
                        dicFactDetalle["_IMPORTES_NO_UNIFICADOS"] = sourceNoUnificados_IVA;
                    }

                    #endregion
                    // Set after the branch because a single-concept line can turn breakdown off
                    // inside it.
                    dicFactDetalle["@DESGLOSE"] = desglose;

                    #region add campo de descripcion para servicios unificados
                    dicFactDetalle["UNIFICAR_CONCEPTOS_DESCRIPCION"]      = Convert.ToString(drFactDetalle["UNIFICAR_CONCEPTOS_DESCRIPCION"]);
                    dicFactDetalle["@UNIFICAR_CONCEPTOS_DESCRIPCION"]     = (Convert.ToString(dicFactDetalle["UNIFICAR_CONCEPTOS_DESCRIPCION"]) != string.Empty);
                    #endregion

                    #region cargar pasajeros
                    // Passengers are joined by the original service code, which must convert to an
                    // integer.
                    Int32 codServDiscre = Convert.ToInt32(codServicio);
                    DataRow[] sourceRowDiscre = dtSerieCliDiscre.Select(string.Format("COD_SERV_DISCRE = {0}", codServDiscre));
                    List<string> pasajeros  = new List<string>();
                    foreach (DataRow row in sourceRowDiscre)
                        pasajeros.Add("- " + Convert.ToString(row["NOMBRE"]));
                    // Names are prefixed with "- " and joined by HTML line breaks, e.g. two names
                    // give "- A<br />- B".
                    dicFactDetalle["PASAJEROS"]     = string.Join("<br />", pasajeros);
                    dicFactDetalle["@PASAJEROS"]    = (pasajeros.Count > 0);
                    #endregion

                    sourceDetalle.Add(dicFactDetalle);

                }
                dicFactura["_SERVICIOS"] = sourceDetalle;
                #endregion

                #region ADD CAMPOS DE FINAL (SALTO PÁGINA)
                // Grouped and detailed printing are derived from TEXTO_AGRUPACION; text made only
                // of spaces has a positive length but trims to empty, so it sets both flags.
                dicFactura["@IMPRESION_AGRUPADA"]       = (Convert.ToString(drCab["TEXTO_AGRUPACION"]).Length > 0);
                dicFactura["@IMPRESION_DETALLADA"]      = (Convert.ToString(drCab["TEXTO_AGRUPACION"]).Trim() == string.Empty);
                #endregion

                #region DATOS RECIBO
                dicFactura["@RECIBO"]                   = RECIBO;
                #endregion

                dicFactura["CLI_CUENTA_BANCARIA"]       = drCab["CLI_CUENTA_BANCARIA"];
                dicFactura["@CLI_CUENTA_BANCARIA"]      = (Convert.ToString(dicFactura["CLI_CUENTA_BANCARIA"]) != string.Empty);

                dicFactura["LITERAL_REG"]  = empresa.LITERAL_REG;

                // The finished invoice model is appended in header order, which is also the print
                // order.
                listFacturas.Add(dicFactura);
            }

            #region datos adicionales listado preimpresion
            Dictionary<string, object> diccionario = new Dictionary<string, object>();
            // The listing adds one row per distinct client sorted by name, with its billed total
            // from the per-client sums built in the loop, plus the grand total, company name and
            // print time.
            if (TIPO_IMPRESION == "LISTADO-PREIMPRESION")
            {
                List<Dictionary<string, object>> sourceClientes = new List<Dictionary<string, object>>();

                decimal totalFacturacion = 0;

                var view  = new DataView(DtClientes);
                view.Sort = "NOMBRE ASC";
                // ToTable with distinct set to true keeps one row per COD_CLIENTE and NOMBRE pair,
                // in the view's name order.
                DataTable clientesOrdenados = view.ToTable(true, "COD_CLIENTE", "NOMBRE");

                for (int i = 0; i < clientesOrdenados.Rows.Count; i++)
                {
                    Dictionary<string, object> dicCliente = new Dictionary<string, object>();

                    dicCliente["CLI_NOMBRE"] = Convert.ToString(clientesOrdenados.Rows[i]["NOMBRE"]);
                    // Reads the client's accumulated total; a client must have had at least one
                    // invoice with a non-null TOTAL_IMPORTE for its key to exist.
                    dicCliente["TOTAL_IMPORTE_CLIENTE"] = string.Format("{0:N2}", dicTotalFacturadoCliente[Convert.ToInt32(clientesOrdenados.Rows[i]["COD_CLIENTE"])]);

                    totalFacturacion += dicTotalFacturadoCliente[Convert.ToInt32(clientesOrdenados.Rows[i]["COD_CLIENTE"])];

                    sourceClientes.Add(dicCliente);
                }

                diccionario["_CLIENTES"]            = sourceClientes;
                diccionario["TOTAL_FACTURACION"]    = string.Format("{0:N2}", totalFacturacion);
                diccionario["EMPRESA"]              = empresa.NOMBRE;
                diccionario["FECHA_HORA_IMPRESION"] = Convert.ToString(DateTime.Now);

            }
            #endregion

            #region generar el HTML de salida

            ConsultaGALLANEX_EmpresaTemaColor conCol       = new ConsultaGALLANEX_EmpresaTemaColor();
            // The colour theme is read for COD_EMPRESA, which at this point holds the company of
            // the last invoice processed.
            GALLANEX_EmpresaTemaColor objEmpresaTemaColor  = conCol.CargarFicha(COD_EMPRESA);

            string pugivo_plantilla = string.Empty;
            // Standard invoices use a template named after the theme code, partner invoices one
            // fixed template, and each listing type its own file; any other combination leaves the
            // template text empty.
            if (TIPO_IMPRESION == "FACTURA")
            {
                if (TIPO_FACTURA == "FACTURA" || TIPO_FACTURA == "PREFACTURA")
                    pugivo_plantilla = CargarFicheroPlantilla("factura-" + objEmpresaTemaColor.COD_TEMA + ".html");
                else if (TIPO_FACTURA == "FACTURA-COLABORADOR" || TIPO_FACTURA == "PREFACTURA-COLABORADOR")
                    pugivo_plantilla = CargarFicheroPlantilla("factura-colaborador.html");
            }
            else if (TIPO_IMPRESION == "LISTADO-PREIMPRESION")
            {
                if (TIPO_FACTURA == "PREFACTURA")
                    pugivo_plantilla = CargarFicheroPlantilla("listado-prefacturacion.html");
                else if (TIPO_FACTURA == "PREFACTURA-COLABORADOR")
                    pugivo_plantilla = CargarFicheroPlantilla("listado-prefacturacion-colaboradores.html");
            }

            // A colour is stored either as "R;G;B" or as a colour name; e.g. "255;128;0" becomes
            // "#FF8000". An "_IBW" companion holds the black or white text colour for that
            // background. An empty setting gives "#000000" and no companion key.
            if (objEmpresaTemaColor.COLOR1 != string.Empty)
            {
                System.Drawing.Color color1;
                string[] arrayColorPartes = (objEmpresaTemaColor.COLOR1).Split(';');  

                if (arrayColorPartes.Length == 3)
                    color1 = System.Drawing.Color.FromArgb(1, Convert.ToInt32(arrayColorPartes[0].Trim()), Convert.ToInt32(arrayColorPartes[1].Trim()), Convert.ToInt32(arrayColorPartes[2].Trim()));

                else
                    color1 = System.Drawing.Color.FromName(arrayColorPartes[0]);

                diccionario["COLOR1"]               = System.Drawing.ColorTranslator.ToHtml(color1); ;
                diccionario["COLOR1_IBW"]           = System.Drawing.ColorTranslator.ToHtml(Utilidades.DeterminarForeColorBlancoONegro(color1));
            }
            else
                diccionario["COLOR1"] = "#000000";

            if (objEmpresaTemaColor.COLOR2 != string.Empty)
            {
                System.Drawing.Color color2;
                string[] arrayColorPartes = (objEmpresaTemaColor.COLOR2).Split(';');

                if (arrayColorPartes.Length == 3)
                    color2 = System.Drawing.Color.FromArgb(1, Convert.ToInt32(arrayColorPartes[0].Trim()), Convert.ToInt32(arrayColorPartes[1].Trim()), Convert.ToInt32(arrayColorPartes[2].Trim()));

                else
                    color2 = System.Drawing.Color.FromName(arrayColorPartes[0]);

                diccionario["COLOR2"]               = System.Drawing.ColorTranslator.ToHtml(color2);
                diccionario["COLOR2_IBW"]           = System.Drawing.ColorTranslator.ToHtml(Utilidades.DeterminarForeColorBlancoONegro(color2));
            }
            else
                diccionario["COLOR2"] = "#000000";

            if (objEmpresaTemaColor.COLOR3 != string.Empty)
            {
                System.Drawing.Color color3;
                string[] arrayColorPartes = (objEmpresaTemaColor.COLOR3).Split(';');

                if (arrayColorPartes.Length == 3)
                    color3 = System.Drawing.Color.FromArgb(1, Convert.ToInt32(arrayColorPartes[0].Trim()), Convert.ToInt32(arrayColorPartes[1].Trim()), Convert.ToInt32(arrayColorPartes[2].Trim()));

                else
                    color3 = System.Drawing.Color.FromName(arrayColorPartes[0]);

                diccionario["COLOR3"]               = System.Drawing.ColorTranslator.ToHtml(color3);
                diccionario["COLOR3_IBW"]           = System.Drawing.ColorTranslator.ToHtml(Utilidades.DeterminarForeColorBlancoONegro(color3)); 
            }
            else
                diccionario["COLOR3"] = "#000000";

            // A zero font size still converts to "0", which has a positive length, so the size of
            // 16 is used only when that conversion yields an empty string.
            Int32 lopdFontSize = empresa.LOPD_FONT_SIZE;
            if (!(Convert.ToString(lopdFontSize).Length > 0))
                lopdFontSize = 16;
            diccionario["FONT_SIZE_LOPD"] = lopdFontSize;

            string estilosComunesReports = CargarFicheroPlantilla("estilos-comunes-reports.css");
            // Shared report CSS is embedded in the page with its {{BGCOLOR}} placeholder replaced
            // by the class's bgcolor value.
            diccionario["ESTILOS-COMUNES-REPORTS"] = estilosComunesReports.Replace("{{BGCOLOR}}", bgcolor);

            diccionario["_FACTURAS"]     = listFacturas;
            diccionario["HTTP_ROOT"]     = basePathTemplates;

            // A draft watermark is printed when a pre-invoice is rendered in invoice format.
            diccionario["@MARCA_AGUA_BORRADOR"] = (TIPO_IMPRESION == "FACTURA" && TIPO_FACTURA == "PREFACTURA");
            diccionario["tBorradorNombreArchivo"]   = Utilidades.Traducir("tBorradorNombreArchivo");

            HtmlTemplates objTemplate = new HtmlTemplates();
            // The timestamp is the current date and time as text with colons, slashes and spaces
            // removed; its exact form depends on the culture's date format.
            string nombreFichero = string.Empty, rutaFicheroSalida = Globals.TEMP_PATH_IMPRESIONES, sMarcaTiempo = DateTime.Now.ToString().Replace(":", string.Empty).Replace("/", string.Empty).Replace(" ", string.Empty);

            // Listings are named with the timestamp and rendered in the default language; invoices
            // are named with the translated word for invoice and the first invoice's code, so
            // reprinting the same batch overwrites its file.
            if (TIPO_IMPRESION == "LISTADO-PREIMPRESION")
            {
                idioma = Globals.AppIdiomaDefecto;
                nombreFichero = "LISTADO-" + sMarcaTiempo + ".html";
            }
            else
            {
                nombreFichero = objTemplate.Traducir("tFactura", idioma) + "-" + codsThumbfact + ".html";
            }

            string basePagina = objTemplate.volcar_template(pugivo_plantilla, idioma, diccionario);
            // For this one combination of company id and active company, the rendered Spanish
            // headings are rewritten to say albarán instead of factura; the replacements only
            // match the exact literal texts.
            if (Globals.ID_COMPANY == 156 && Globals.Empresa_Activa == 3)
            {
                basePagina = basePagina.Replace("<h1>Factura</h1>", "<h1>Albar&aacute;n</h1>");
                basePagina = basePagina.Replace("Nº de factura", "Nº de albar&aacute;n");
                basePagina = basePagina.Replace("Detalle de la factura", "Detalle del albar&aacute;n");
                basePagina = basePagina.Replace("TOTAL DE LA FACTURA", "TOTAL DEL ALBAR&Aacute;N");
            }

            // Removes the content between each pair of wrap markers from the page before it is
            // saved.
            objTemplate.eliminarSnipet(ref basePagina, "<!--mainWrapPrintStart-->","<!--/mainWrapPrintStart-->");
            objTemplate.eliminarSnipet(ref basePagina, "<!--mainWrapPrintEnd-->", "<!--/mainWrapPrintEnd-->");
            
            rutaFicheroSalida += nombreFichero;

            // The whole page is written in one call and the writer closed before the path is
            // returned, so the caller gets a complete file.
            StreamWriter sw = new StreamWriter(rutaFicheroSalida);
            sw.WriteLine(basePagina);
            sw.Close();

            return rutaFicheroSalida;
            #endregion
        }
    }
}
