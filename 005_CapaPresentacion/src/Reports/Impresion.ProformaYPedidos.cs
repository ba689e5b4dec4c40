/*
 * Builds printable HTML documents: an other-concepts proforma, a supplier order request (as a file
 * or as mail-ready text), a driver advance document and an expense sheet. Each method loads
 * business records, fills a field dictionary and renders a template read by CargarFicheroPlantilla
 * through HtmlTemplates.volcar_template. In these dictionaries, keys starting with '@' hold
 * booleans and keys starting with '_' hold lists of nested dictionaries for repeated blocks. Four
 * methods write the rendered HTML under Globals.TEMP_PATH_IMPRESIONES and return that path, while
 * ImprimirPedidosMail returns the HTML string. All of them write the company logo to the same temp
 * file name, so each print overwrites the previous logo image, and most inject the class-level
 * bgcolor into the shared CSS.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;

namespace Capa_Presentacion.Reports
{
    public partial class Impresion
    {
        /// <summary>
        /// Renders one proforma covering every other-concept id in listaIdsOtrosConceptos and
        /// returns the path of the written HTML file. Five queries run with the same id list, and
        /// their rows are joined in memory on COD_OTROS_CONCEPTOS plus SERIE_FACT. Header values go
        /// into _campos, each concept becomes a '_SERVICIOS' entry, and its amount lines become
        /// that entry's '_IMPORTES'. Layout and colours come from the company's colour theme.
        /// </summary>
        public string OtrosConceptosProforma(List<int> listaIdsOtrosConceptos, int codEmpresa)
        {
            // Carga los datos necesarios para la generación de la proforma
            Empresa empresa = new ConsultaEmpresa().CargarFicha(codEmpresa);
            // One query object serves all five lookups, so each DataTable reflects the same id
            // list; a row with no match in the client or totals tables makes the later
            // Select(...)[0] throw.
            ConsultaOtrosConceptosFactura consultaOtrosConceptosFactura = new ConsultaOtrosConceptosFactura();

            // Client data per concept, picked later by key inside the loop.
            DataTable dtOtrosConceptosCliente = consultaOtrosConceptosFactura.ConsultaOtrosConceptosClientesImpresionProforma(listaIdsOtrosConceptos);
            // Drives the loop: one service block per row in this table, in the order the query
            // returns them.
            DataTable dtOtrosConceptos = consultaOtrosConceptosFactura.ConsultaOtrosConceptosImpresionProforma(listaIdsOtrosConceptos);
            // Zero or more amount lines per concept; these become the nested '_IMPORTES' list.
            DataTable dtOtrosConceptosImporte = consultaOtrosConceptosFactura.ConsultaOtrosConceptosImporteImpresionProforma(listaIdsOtrosConceptos);
            // dtOtrosConceptosTotalesIva is filled here but no later line in this method reads it.
            DataTable dtOtrosConceptosTotalesIva = consultaOtrosConceptosFactura.ConsultaOtrosConceptosTotalesIvaImpresionProforma(listaIdsOtrosConceptos);
            // Exactly one totals row per concept is expected, since the loop indexes [0] on the
            // filtered result.
            DataTable dtOtrosConceptosTotales = consultaOtrosConceptosFactura.ConsultaOtrosConceptosTotalesImpresionProforma(listaIdsOtrosConceptos);
            // Supplies MONEDA_PREFIJO and MONEDA_SUFIJO; both are trimmed later, so they must not
            // be null.
            CompanyConfig company = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY);
            // Establece las variables globales de la cabecera de la plantilla
            Dictionary<string, object> _campos = new Dictionary<string, object>();
            // ImageConverter turns the stored image bytes into an Image so they can be saved as a
            // file the HTML can reference.
            ImageConverter ic = new ImageConverter();
            HtmlTemplates HtmlTemplates = new HtmlTemplates();
            // These flags choose the proforma variant of the shared "presupuesto" template: only
            // @es_proforma is true.
            _campos["@es_presupuesto"] = false;
            _campos["@es_proforma"] = true;
            _campos["@es_reserva"] = false;
            _campos["@titulo_plantilla"] = true;
            _campos["@MOSTRAR_DATOS_EMPRESA"] = true;
            _campos["@USA"] = false;
            _campos["@ESP"] = true;
            _campos["@FECHA_ALTA"] = false;
            // The image is loaded on demand; LOGOTIPO stays null when the company has none, and
            // then the logo block is switched off.
            empresa.Cargar_Imagen("LOGOTIPO");
            byte[] imgLogo = empresa.LOGOTIPO;
            string fileLogo = string.Empty;
            if (imgLogo != null)
            {
                // Fixed file name: a later print overwrites this file, so the returned HTML only
                // shows the right logo until the next document is generated.
                fileLogo = Globals.TEMP_PATH_IMPRESIONES + "volcano-impresion-logo.jpg";
                ((Image)ic.ConvertFrom(imgLogo)).Save(fileLogo);
            }
            else
                fileLogo = string.Empty;
            // The path feeds the image source and the '@' flag toggles the block, so an empty path
            // hides the logo instead of producing a broken image.
            _campos["LOGOTIPO"] = fileLogo;
            _campos["@LOGOTIPO"] = !string.IsNullOrEmpty(fileLogo);

            // Same pattern as the logo, with its own fixed temp file name for the banner.
            empresa.Cargar_Imagen("LOGOTIPO_BANNER");
            byte[] imgBanner = empresa.LOGOTIPO_BANNER;
            string fileBanner = string.Empty;
            if (imgBanner != null)
            {
                fileBanner = Globals.TEMP_PATH_IMPRESIONES + "volcano-impresion-banner.jpg";
                ((Image)ic.ConvertFrom(imgBanner)).Save(fileBanner);
            }
            else
                fileBanner = string.Empty;
            _campos["BANNER"] = fileBanner;
            _campos["@BANNER"] = !string.IsNullOrEmpty(fileBanner);

            // Each company field is paired with an '@' flag that is true only for non-null,
            // non-empty text, so the template can omit empty lines; NIF and LITERAL_REG have no
            // flag.
            _campos["EMP_NIF"] = empresa.NIF;
            _campos["EMP_NOMBRE"] = empresa.NOMBRE;
            _campos["@EMP_NOMBRE"] = !string.IsNullOrEmpty(empresa.NOMBRE);
            _campos["EMP_DOMICILIO"] = empresa.DOMICILIO;
            _campos["@EMP_DOMICILIO"] = !string.IsNullOrEmpty(empresa.DOMICILIO);
            _campos["EMP_COD_POSTAL"] = empresa.COD_POSTAL;
            _campos["@EMP_COD_POSTAL"] = !string.IsNullOrEmpty(empresa.COD_POSTAL);
            _campos["EMP_POBLACION"] = empresa.POBLACION;
            _campos["@EMP_POBLACION"] = !string.IsNullOrEmpty(empresa.POBLACION);
            _campos["EMP_TELEFONO_1"] = empresa.TELEFONO_1;
            _campos["@EMP_TELEFONO_1"] = !string.IsNullOrEmpty(empresa.TELEFONO_1);
            _campos["EMP_FAX"] = empresa.FAX;
            _campos["@EMP_FAX"] = !string.IsNullOrEmpty(empresa.FAX);
            _campos["EMP_EMAIL"] = empresa.EMAIL;
            _campos["@EMP_EMAIL"] = !string.IsNullOrEmpty(empresa.EMAIL);
            _campos["EMP_WEB"] = empresa.WEB;
            _campos["@EMP_WEB"] = !string.IsNullOrEmpty(empresa.WEB);
            _campos["EMP_LITERAL_REG"] = empresa.LITERAL_REG;
            // The signed-in user's name is always shown, whatever the records hold.
            _campos["USU_NOMBRE"] = Globals.LoggedUserName;
            _campos["@USU_NOMBRE"] = true;
            _campos["@REFERENCIA"] = false;
            _campos["@ATENCION"] = false;
            _campos["@VER_LINEA_CP_POBLACION"] = true;
            _campos["@TEXTO_ARRIBA"] = false;
            _campos["@IMPRIMIR_IMPORTES"] = true;
                        
            // Genera la proforma para cada elemento de otros conceptos
            List<Dictionary<string, object>> _listaMaps = new List<Dictionary<string, object>>();
            // Each row produces one service block in the template; an empty table produces a
            // proforma with no services.
            foreach (DataRow drOtrosConceptos in dtOtrosConceptos.Rows)
            {
                // Per-service dictionary; the client fields below, however, go into the shared
                // _campos.
                Dictionary<string, object> _listaMap = new Dictionary<string, object>();

                // This pair (code plus invoice series) is the join key for the three per-concept
                // lookups below.
                int codOtrosConceptos = Convert.ToInt32(drOtrosConceptos["COD_OTROS_CONCEPTOS"]);
                string serieFact = Convert.ToString(drOtrosConceptos["SERIE_FACT"]);

                // Añadir datos del cliente a _campos
                DataRow drOtrosConceptosCliente = dtOtrosConceptosCliente.Select(string.Format("COD_OTROS_CONCEPTOS = {0} AND SERIE_FACT = '{1}'",
                                                                                                codOtrosConceptos, serieFact))[0];
                // _campos is reused across iterations, so after the loop it holds the client of
                // the last row processed; that single client is what the header renders.
                int codCliente = Convert.ToInt32(drOtrosConceptosCliente["COD_CLIENTE"]);
                _campos["COD_CLIENTE"] = codCliente;
                // An int always converts to non-empty text, so this flag is always true.
                _campos["@COD_CLIENTE"] = !string.IsNullOrEmpty(Convert.ToString(codCliente));
                string cliNombre = Convert.ToString(drOtrosConceptosCliente["NOMBRE"]);
                _campos["CLI_NOMBRE"] = cliNombre;
                _campos["@CLI_NOMBRE"] = !string.IsNullOrEmpty(cliNombre);
                string cliNIF = Convert.ToString(drOtrosConceptosCliente["NIF"]);
                _campos["CLI_NIF"] = cliNIF;
                _campos["@CLI_NIF"] = !string.IsNullOrEmpty(cliNIF);
                // CLI_TELEFONO_1 has no matching '@' flag, unlike TELEFONO_2.
                string cliTelefono1 = Convert.ToString(drOtrosConceptosCliente["TELEFONO_1"]);
                _campos["CLI_TELEFONO_1"] = cliTelefono1;
                string cliTelefono2 = Convert.ToString(drOtrosConceptosCliente["TELEFONO_2"]);
                _campos["CLI_TELEFONO_2"] = cliTelefono2;
                _campos["@CLI_TELEFONO_2"] = !string.IsNullOrEmpty(cliTelefono2);
                string cliEMail = Convert.ToString(drOtrosConceptosCliente["E_MAIL"]);
                _campos["CLI_E_MAIL"] = cliEMail;
                _campos["@CLI_E_MAIL"] = !string.IsNullOrEmpty(cliEMail);
                string cliDomicilio = Convert.ToString(drOtrosConceptosCliente["DOMICILIO"]);
                _campos["CLI_DOMICILIO"] = cliDomicilio;
                _campos["@CLI_DOMICILIO"] = !string.IsNullOrEmpty(cliDomicilio);
                string cliCodPostal = Convert.ToString(drOtrosConceptosCliente["COD_POSTAL"]);
                _campos["CLI_COD_POSTAL"] = cliCodPostal;
                _campos["@CLI_COD_POSTAL"] = !string.IsNullOrEmpty(cliCodPostal);
                string cliPoblacion = Convert.ToString(drOtrosConceptosCliente["POBLACION"]);
                _campos["CLI_POBLACION"] = cliPoblacion;
                _campos["@CLI_POBLACION"] = !string.IsNullOrEmpty(cliPoblacion);
                string cliProvincia = Convert.ToString(drOtrosConceptosCliente["PROVINCIA"]);
                _campos["CLI_PROVINCIA"] = cliProvincia;
                _campos["@CLI_PROVINCIA"] = !string.IsNullOrEmpty(cliProvincia);

                // Añadir Servicio OtrosConceptos
                _listaMap["@SERVICIO_ODD"] = false;
                // FECHA is converted with Convert.ToDateTime before the flag is checked, so a
                // DBNull date throws here rather than hiding the field.
                _listaMap["FECHA_SALIDA"] = Utilidades.FechaToString(Convert.ToDateTime(drOtrosConceptos["FECHA"]));
                _listaMap["@FECHA_SALIDA"] = !string.IsNullOrEmpty(Convert.ToString(drOtrosConceptos["FECHA"]));
                // The template's COD_SERV_DISCRE slot is reused to show the other-concept code.
                _listaMap["COD_SERV_DISCRE"] = codOtrosConceptos;
                _listaMap["@COD_SERV_DISCRE"] = true;
                _listaMap["DESCRIPCION"] = drOtrosConceptos["DESCRIPCION"];
                _listaMap["@DESCRIPCION"] = true;
                _listaMap["DESCRIPCION_AMPLIACION"] = drOtrosConceptos["DESCRIPCION_AMPLIACION"];
                _listaMap["@DESCRIPCION_AMPLIACION"] = !string.IsNullOrEmpty(Convert.ToString(drOtrosConceptos["DESCRIPCION_AMPLIACION"]));
                _listaMap["REF_SERVICIO"] = drOtrosConceptos["REFERENCIA"];
                _listaMap["@REF_SERVICIO"] = !string.IsNullOrEmpty(Convert.ToString(drOtrosConceptos["REFERENCIA"]));
                // Vehicle, seat, time, model, notes and itinerary sections of the shared template
                // do not apply to this document and are switched off.
                _listaMap["@NUM_VEHICULOS"] = false;
                _listaMap["@NUM_PLAZAS"] = false;
                _listaMap["@HORA_SALIDA"] = false;
                _listaMap["@HORA_LLEGADA"] = false;
                _listaMap["@VEHICULO_MODELO"] = false;
                _listaMap["@ANOTACIONES_CLIENTE"] = false;
                _listaMap["@DESCRIPCION_ITINERARIO"] = false;
                _listaMap["@IMPRIMIR_IMPORTES"] = true;
                _listaMap["@UNIFICAR_CONCEPTOS"] = false;
                _listaMap["@EXISTEN_CONCEPTOS_NO_UNIFICADOS"] = true;

                // Añadir Importes del OtrosConceptos
                List<Dictionary<string, object>> _listaMaps2 = new List<Dictionary<string, object>>();
                // Select returns an empty array when a concept has no amount lines, which yields
                // an empty '_IMPORTES' list rather than an error.
                DataRow[] datosOtrosConceptosImporte = dtOtrosConceptosImporte.Select(string.Format("COD_OTROS_CONCEPTOS = {0} AND SERIE_FACT = '{1}'",
                                                                                                     codOtrosConceptos, serieFact));
                foreach (DataRow drOtrosConceptosImporte in datosOtrosConceptosImporte)
                {
                    Dictionary<string, object> _listaMap2 = new Dictionary<string, object>();

                    _listaMap2["MONEDA_PREFIJO"] = company.MONEDA_PREFIJO.Trim();
                    _listaMap2["MONEDA_SUFIJO"] = company.MONEDA_SUFIJO.Trim();
                    _listaMap2["@IMPORTE_ODD"] = false;
                    // The unit count is fixed at 1 for each amount line.
                    _listaMap2["NUM_VEHICULOS"] = 1;
                    _listaMap2["@IMPORTE_UNITARIO"] = true;
                    decimal _importe = Convert.ToDecimal(drOtrosConceptosImporte["IMPORTE"]);
                    // {0:N2} uses the current culture's group and decimal separators with two
                    // decimals.
                    _listaMap2["IMPORTE_IMPORTE"] = string.Format("{0:N2}", _importe);
                    _listaMap2["IMPORTE_CONCEPTO"] = Convert.ToString(drOtrosConceptosImporte["CONCEPTO"]);
                    decimal _porIva = Convert.ToDecimal(Convert.ToDecimal(drOtrosConceptosImporte["POR_IVA"]));
                    _listaMap2["IMPORTE_POR_IVA"] = string.Format("{0:N2}", _porIva);
                    _listaMap2["@IMPORTE_IMPORTE_TOTAL"] = true;
                    // Gross line amount = net plus VAT, e.g. IMPORTE 100 and POR_IVA 21 give
                    // 100*21/100 + 100 = 121, shown as 121.00 in a culture that uses a dot for
                    // decimals.
                    decimal _importeTotal = (_importe * _porIva / 100) + _importe;
                    _listaMap2["IMPORTE_IMPORTE_TOTAL"] = string.Format("{0:N2}", _importeTotal);

                    _listaMaps2.Add(_listaMap2);
                }
                _listaMap["_IMPORTES"] = _listaMaps2;

                // Añadir Totales del OtrosConceptos
                _listaMap["MONEDA_PREFIJO"] = company.MONEDA_PREFIJO.Trim();
                _listaMap["MONEDA_SUFIJO"] = company.MONEDA_SUFIJO.Trim();
                DataRow drOtrosConceptosTotales = dtOtrosConceptosTotales.Select(string.Format("COD_OTROS_CONCEPTOS = {0} AND SERIE_FACT = '{1}'",
                                                                                                codOtrosConceptos, serieFact))[0];
                // The service totals come from the totals query, not from summing the lines above,
                // so they only agree if the query computes them the same way.
                _listaMap["SERVICIO_SUMA_IMPORTES"] = string.Format("{0:N2}", Convert.ToDecimal(drOtrosConceptosTotales["TOTAL_IMPORTE"]));
                _listaMap["SERVICIO_TOTAL_IVA"] = string.Format("{0:N2}", Convert.ToDecimal(drOtrosConceptosTotales["TOTAL_IVA"]));
                _listaMap["SERVICIO_TOTAL"] = string.Format("{0:N2}", Convert.ToDecimal(drOtrosConceptosTotales["TOTAL"]));

                _listaMaps.Add(_listaMap);
            }
            _campos["_SERVICIOS"] = _listaMaps;
            // A grand-totals section is not shown; only the per-service totals are printed.
            _campos["@MOSTRAR_TOTALES"] = false;
            _campos["@TEXTO_ABAJO"] = false;

            // The theme record selects the template file (presupuesto-<COD_TEMA>.html) and up to
            // three colours.
            GALLANEX_EmpresaTemaColor temaColor = new ConsultaGALLANEX_EmpresaTemaColor().CargarFicha(empresa.COD_EMPRESA);

            string plantillaPresupuesto = CargarFicheroPlantilla("presupuesto-" + temaColor.COD_TEMA.ToString() + ".html");
            // A colour is either "R;G;B" (three parts, built with alpha 1) or a single colour name
            // passed to Color.FromName; e.g. "255;128;0" takes the RGB branch and "Red" the name
            // branch. The _IBW value is the black or white text colour that
            // DeterminarForeColorBlancoONegro returns for that background.
            if (temaColor.COLOR1 != string.Empty)
            {
                // A value with two parts, or with a non-numeric RGB part, does not take the RGB
                // branch cleanly: two parts fall to FromName on the first part, and non-numeric
                // text makes Convert.ToInt32 throw.
                string[] colorArray = temaColor.COLOR1.Split(';');
                Color color;
                if (colorArray.Length == 3)
                    color = Color.FromArgb(1, Convert.ToInt32(colorArray[0].Trim()), Convert.ToInt32(colorArray[1].Trim()), Convert.ToInt32(colorArray[2].Trim()));
                else
                    color = Color.FromName(colorArray[0]);
                _campos["COLOR1"] = System.Drawing.ColorTranslator.ToHtml(color);
                _campos["COLOR1_IBW"] = System.Drawing.ColorTranslator.ToHtml(Utilidades.DeterminarForeColorBlancoONegro(color));
            }
            else
                _campos["COLOR1"] = "#000000";
            // Same parsing rules as COLOR1.
            if (temaColor.COLOR2 != string.Empty)
            {
                string[] colorArray = temaColor.COLOR2.Split(';');
                Color color;
                if (colorArray.Length == 3)
                    color = Color.FromArgb(1, Convert.ToInt32(colorArray[0].Trim()), Convert.ToInt32(colorArray[1].Trim()), Convert.ToInt32(colorArray[2].Trim()));
                else
                    color = Color.FromName(colorArray[0]);
                _campos["COLOR2"] = System.Drawing.ColorTranslator.ToHtml(color);
                _campos["COLOR2_IBW"] = System.Drawing.ColorTranslator.ToHtml(Utilidades.DeterminarForeColorBlancoONegro(color));
            }
            else
                _campos["COLOR2"] = "#000000";
            // Same parsing rules as COLOR1.
            if (temaColor.COLOR3 != string.Empty)
            {
                string[] colorArray = temaColor.COLOR3.Split(';');
                Color color;
                if (colorArray.Length == 3)
                    color = Color.FromArgb(1, Convert.ToInt32(colorArray[0].Trim()), Convert.ToInt32(colorArray[1].Trim()), Convert.ToInt32(colorArray[2].Trim()));
                else
                    color = Color.FromName(colorArray[0]);
                _campos["COLOR3"] = System.Drawing.ColorTranslator.ToHtml(color);
                _campos["COLOR3_IBW"] = System.Drawing.ColorTranslator.ToHtml(Utilidades.DeterminarForeColorBlancoONegro(color));
            }
            else
                _campos["COLOR3"] = "#000000";
            string estilosComunesReports = CargarFicheroPlantilla("estilos-comunes-reports.css");

            // The shared stylesheet has a {{BGCOLOR}} placeholder replaced with the class-level
            // bgcolor before it is embedded.
            _campos["ESTILOS-COMUNES-REPORTS"] = estilosComunesReports.Replace("{{BGCOLOR}}", bgcolor);
            
            // Rendered with the fixed culture "es-ES", unlike the other methods, which use
            // Globals.AppIdiomaDefecto.
            string salida = HtmlTemplates.volcar_template(plantillaPresupuesto, "es-ES", _campos);
            string temp = Globals.TEMP_PATH_IMPRESIONES;
            // Elimina lo que esta entre 2 marcas si se hubiera puesto
            HtmlTemplates.eliminarSnipet(ref salida, "<!--mainWrapPrintStart-->", "<!--/mainWrapPrintStart-->");
            HtmlTemplates.eliminarSnipet(ref salida, "<!--mainWrapPrintEnd-->", "<!--/mainWrapPrintEnd-->");
            // File name = translated "tFactProforma" label with spaces removed plus a
            // yyyyMMddHHmmss timestamp, so two proformas generated within the same second share
            // one file.
            temp = temp + HtmlTemplates.Traducir("tFactProforma",string.Empty).Replace(" ", string.Empty) + DateTime.Now.ToString("yyyyMMddHHmmss") + ".html";
            // StreamWriter overwrites any existing file; Close flushes and releases it so the
            // caller can open the returned path.
            StreamWriter salidaW = new StreamWriter(temp);
            salidaW.WriteLine(salida);
            salidaW.Close();

            // Runs only after the file is written, at the end of the success path.
            Utilidades.CerrarWaitingForm();
            return temp;
        }
        /// <summary>
        /// Renders a supplier order request listing every row of dt (no filtering by supplier) and
        /// returns the written file path. Rows must have DESCRIPCION, REFERENCIA and
        /// UNIDADES_SOLICITADAS columns.
        /// </summary>
        public string ImprimirPedidos(DataTable dt, int codProveedor, string usuario)
        {
            // Uses the active company from Globals rather than a parameter.
            Empresa empresa = new ConsultaEmpresa().CargarFicha(Globals.Empresa_Activa);
            ImageConverter ic = new ImageConverter();
            empresa.Cargar_Imagen("LOGOTIPO");
            string fileLogo;
            // Imagenes utilizadas en el html
            if (empresa.LOGOTIPO != null)
            {
                fileLogo = Globals.TEMP_PATH_IMPRESIONES + "volcano-impresion-logo.jpg";
                ((Image)ic.ConvertFrom(empresa.LOGOTIPO)).Save(fileLogo);
            }
            else
                fileLogo = string.Empty;

            // Month names follow Globals.AppCodIdioma, while the template itself renders with
            // Globals.AppIdiomaDefecto; the two can differ.
            DateTimeFormatInfo dtfi = new CultureInfo(Globals.AppCodIdioma, false).DateTimeFormat;

            // Genera el mapa de campos del template principal
            Dictionary<string, object> _campos = new Dictionary<string, object>();

            _campos["LOGOTIPO"] = fileLogo;
            // Today's date is split into day, localised month name and year, so the template
            // composes the date text itself.
            _campos["DIA_HOY"] = DateTime.Today.Day;
            _campos["MES_HOY"] = dtfi.GetMonthName(DateTime.Today.Month);
            _campos["ANYO_HOY"] = DateTime.Today.Year;
            _campos["EMPRESA_NOMBRE"] = empresa.NOMBRE;
            _campos["EMPRESA_DOMICILIO"] = empresa.DOMICILIO;
            _campos["EMPRESA_POBLACION"] = empresa.POBLACION;
            _campos["EMPRESA_TELEFONO"] = empresa.TELEFONO_1;
            _campos["EMPRESA_WEB"] = empresa.WEB;
            _campos["EMPRESA_COD_POSTAL"] = empresa.COD_POSTAL;
            _campos["NOMBRE"] = usuario;
            Proveedor proveedor = new ConsultaProveedor().CargarFicha(codProveedor);
            // The code shown is the parameter as passed, not the value read from the loaded
            // supplier.
            _campos["COD_PROVEEDOR"] = codProveedor;
            _campos["PROVEEDOR"] = proveedor.NOMBRE;

            // Genera el mapa de campos de los pedidos
            List<Dictionary<string, object>> listaArticulo = new List<Dictionary<string, object>>();
            // Each row becomes one '_ARTICULOS' entry; a DBNull in UNIDADES_SOLICITADAS makes
            // Convert.ToInt32 throw.
            foreach (DataRow drArticulo in dt.Rows)
            {
                Dictionary<string, object> _campos2 = new Dictionary<string, object>();
 
                _campos2["ARTICULO"] = Convert.ToString(drArticulo["DESCRIPCION"]);
                _campos2["REFERENCIA"] = Convert.ToString(drArticulo["REFERENCIA"]);
                _campos2["UNIDADES_SOLICITADAS"] = Convert.ToInt32(drArticulo["UNIDADES_SOLICITADAS"]);

                listaArticulo.Add(_campos2);
            }
            _campos["_ARTICULOS"] = listaArticulo;
            string plantillaPresupuesto = CargarFicheroPlantilla("solicitar-pedido_taller_articulo.html");
            string estilosComunesReports = CargarFicheroPlantilla("estilos-comunes-reports.css");

            // The class-level bgcolor replaces the {{BGCOLOR}} placeholder in the shared CSS.
            _campos["ESTILOS-COMUNES-REPORTS"] = estilosComunesReports.Replace("{{BGCOLOR}}", bgcolor);
            
            HtmlTemplates HtmlTemplates = new HtmlTemplates();
            string salida = HtmlTemplates.volcar_template(plantillaPresupuesto, Globals.AppIdiomaDefecto, _campos);
            string temp = Globals.TEMP_PATH_IMPRESIONES;
            // DateTime.Now.ToString() depends on the current culture; only ':', '/' and spaces are
            // removed, so other separators (such as '.' or '-') stay in the name. The resolution
            // is one second.
            string nameFile = DateTime.Now.ToString().Replace(":", string.Empty).Replace("/", string.Empty).Replace(" ", string.Empty);
            // Elimina lo que esta entre 2 marcas si se hubiera puesto
            HtmlTemplates.eliminarSnipet(ref salida, "<!--mainWrapPrintStart-->", "<!--/mainWrapPrintStart-->");
            HtmlTemplates.eliminarSnipet(ref salida, "<!--mainWrapPrintEnd-->", "<!--/mainWrapPrintEnd-->");
            // The returned path is the temp folder plus a fixed prefix and the timestamp text.
            temp = temp + "solicitar-pedido_taller_articulo" + nameFile + ".html";
            StreamWriter salidaW = new StreamWriter(temp);
            salidaW.WriteLine(salida);
            salidaW.Close();

            Utilidades.CerrarWaitingForm();
            return temp;
        }
        /// <summary>
        /// Variant of ImprimirPedidos that returns the rendered HTML text instead of a file path.
        /// It keeps only rows whose COD_PROVEEDOR matches the loaded supplier and reads the
        /// ARTICULO column instead of DESCRIPCION. It skips the stylesheet, the marker removal and
        /// the wait-form call.
        /// </summary>
        public string ImprimirPedidosMail(DataTable dt, int codProveedor, string usuario)
        {
            Empresa empresa = new ConsultaEmpresa().CargarFicha(Globals.Empresa_Activa);
            ImageConverter ic = new ImageConverter();
            empresa.Cargar_Imagen("LOGOTIPO");
            string fileLogo;
            // Imagenes utilizadas en el html
            if (empresa.LOGOTIPO != null)
            {
                // The logo is still written to the shared temp file, and the HTML refers to that
                // local path.
                fileLogo = Globals.TEMP_PATH_IMPRESIONES + "volcano-impresion-logo.jpg";
                ((Image)ic.ConvertFrom(empresa.LOGOTIPO)).Save(fileLogo);
            }
            else
                fileLogo = string.Empty;

            DateTimeFormatInfo dtfi = new CultureInfo(Globals.AppCodIdioma, false).DateTimeFormat;

            // Genera el mapa de campos del template principal
            Dictionary<string, object> _campos = new Dictionary<string, object>();

            _campos["LOGOTIPO"] = fileLogo;
            _campos["DIA_HOY"] = DateTime.Today.Day;
            _campos["MES_HOY"] = dtfi.GetMonthName(DateTime.Today.Month);
            _campos["ANYO_HOY"] = DateTime.Today.Year;
            _campos["EMPRESA_NOMBRE"] = empresa.NOMBRE;
            _campos["EMPRESA_DOMICILIO"] = empresa.DOMICILIO;
            _campos["EMPRESA_POBLACION"] = empresa.POBLACION;
            _campos["EMPRESA_TELEFONO"] = empresa.TELEFONO_1;
            _campos["EMPRESA_WEB"] = empresa.WEB;
            _campos["EMPRESA_COD_POSTAL"] = empresa.COD_POSTAL;
            _campos["NOMBRE"] = usuario;
            Proveedor proveedor = new ConsultaProveedor().CargarFicha(codProveedor);
            // Here the code comes from the loaded supplier record rather than the parameter.
            _campos["COD_PROVEEDOR"] = proveedor.COD_PROVEEDOR;
            _campos["PROVEEDOR"] = proveedor.NOMBRE;
            // Genera el mapa de campos de los pedidos
            List<Dictionary<string, object>> listaArticulo = new List<Dictionary<string, object>>();
            foreach (DataRow drArticulo in dt.Rows)
            {
                // Rows from other suppliers are skipped, so dt may hold a mixed order list; if
                // none match, '_ARTICULOS' is empty.
                if (proveedor.COD_PROVEEDOR == Convert.ToInt32(drArticulo["COD_PROVEEDOR"]))
                {
                    Dictionary<string, object> _campos2 = new Dictionary<string, object>();

                    _campos2["ARTICULO"] = Convert.ToString(drArticulo["ARTICULO"]);
                    _campos2["UNIDADES_SOLICITADAS"] = Convert.ToInt32(drArticulo["UNIDADES_SOLICITADAS"]);
                    listaArticulo.Add(_campos2);
                }
            }
            _campos["_ARTICULOS"] = listaArticulo;
            // Same template as ImprimirPedidos, but REFERENCIA is never set here.
            string plantillaPresupuesto = CargarFicheroPlantilla("solicitar-pedido_taller_articulo.html");

            HtmlTemplates HtmlTemplates = new HtmlTemplates();
            string salida = HtmlTemplates.volcar_template(plantillaPresupuesto, Globals.AppIdiomaDefecto, _campos);

            // No '<!--mainWrapPrint...-->' snippets are removed, so any print wrapper in the
            // template stays in the returned text.
            return salida;
        }
        /// <summary>
        /// Renders the advance document for one driver advance, combining company, administrator,
        /// driver and advance records, and returns the written file path.
        /// </summary>
        public string DocumentoAnticipo(int COD_EMPRESA, int ID_PERSONA, int COD_CONDUCTOR, int COD_ANTICIPO)
        {
            // Genera el mapa de campos del template principal
            Dictionary<string, object> _campos = new Dictionary<string, object>();
            ImageConverter ic = new ImageConverter();
            Empresa empresa = new ConsultaEmpresa().CargarFicha(COD_EMPRESA);
            // The administrator is looked up by company and person; its NOMBRE, NIF and CARGO must
            // be non-null because ToUpper is called on them.
            EmpresaAdministrador administrador = new ConsultaEmpresaAdministrador().CargarFicha(COD_EMPRESA, ID_PERSONA);
            Conductor conductor = new ConsultaConductor().CargarFicha(COD_CONDUCTOR);
            // The advance is keyed by driver and advance code; OBSERVACIONES must be non-null for
            // ToUpper below.
            ConductorAnticipo anticipo = new ConsultaConductorAnticipo().CargarFicha(COD_CONDUCTOR, COD_ANTICIPO);
            
            empresa.Cargar_Imagen("LOGOTIPO");
            string fileLogo;
            // Imagenes utilizadas en el html
            if (empresa.LOGOTIPO != null)
            {
                fileLogo = Globals.TEMP_PATH_IMPRESIONES + "volcano-impresion-logo.jpg";
                ((Image)ic.ConvertFrom(empresa.LOGOTIPO)).Save(fileLogo);
            }
            else
                fileLogo = string.Empty;
            // This template uses the key LOGO rather than LOGOTIPO and has no '@' flag, so an
            // empty path is passed as is.
            _campos["LOGO"] = fileLogo;
            // Names, tax ids, the role and the locality are printed in upper case with the current
            // culture's rules.
            _campos["ADMINISTRADOR"] = administrador.NOMBRE.ToUpper();
            _campos["NIF-ADMINISTRADOR"] = administrador.NIF.ToUpper();
            _campos["CARGO-ADMINISTRADOR"] = administrador.CARGO.ToUpper();
            _campos["EMPRESA"] = empresa.NOMBRE.ToUpper();
            _campos["CONDUCTOR"] = conductor.NOMBRE.ToUpper();
            _campos["NIF-CONDUCTOR"] = conductor.NIF.ToUpper();
            _campos["IMPORTE"] = Utilidades.ImporteToString(anticipo.IMPORTE);
            _campos["FECHA"] = Utilidades.FechaToString(anticipo.FECHA);
            _campos["POBLACION"] = empresa.POBLACION.ToUpper();
            // The signing date is always today's date, not the advance date.
            _campos["FECHA-FIRMA"] = Utilidades.FechaToString(DateTime.Today);
            _campos["OBSERVACIONES"] = anticipo.OBSERVACIONES.ToUpper();

            string fileFirma = string.Empty;
            // The signature is saved to a fixed temp file, overwritten on each print; when there
            // is no signature, FIRMA is never added and only the '@FIRMA' flag (false) tells the
            // template to skip it.
            if (administrador.FIRMA != null)
            {
                fileFirma = Globals.TEMP_PATH_IMPRESIONES + "firma-administrador.jpg";
                ((Image)ic.ConvertFrom(administrador.FIRMA)).Save(fileFirma);
                _campos["FIRMA"] = fileFirma;
            }
            _campos["@FIRMA"] = (fileFirma != string.Empty);

            string plantillaPresupuesto = CargarFicheroPlantilla("documento-anticipo.html");
            string estilosComunesReports = CargarFicheroPlantilla("estilos-comunes-reports.css");

            // The class-level bgcolor replaces the {{BGCOLOR}} placeholder in the shared CSS.
            _campos["ESTILOS-COMUNES-REPORTS"] = estilosComunesReports.Replace("{{BGCOLOR}}", bgcolor);
            
            HtmlTemplates HtmlTemplates = new HtmlTemplates();
            string salida = HtmlTemplates.volcar_template(plantillaPresupuesto, Globals.AppIdiomaDefecto, _campos);
            string temp = Globals.TEMP_PATH_IMPRESIONES;
            // Culture-dependent timestamp text with ':', '/' and spaces removed, one-second
            // resolution.
            string nameFile = DateTime.Now.ToString().Replace(":", string.Empty).Replace("/", string.Empty).Replace(" ", string.Empty);
            // Elimina lo que esta entre 2 marcas si se hubiera puesto
            HtmlTemplates.eliminarSnipet(ref salida, "<!--mainWrapPrintStart-->", "<!--/mainWrapPrintStart-->");
            HtmlTemplates.eliminarSnipet(ref salida, "<!--mainWrapPrintEnd-->", "<!--/mainWrapPrintEnd-->");
            // The name is "ANT-" plus the timestamp.
            temp = temp + "ANT-" + nameFile + ".html";
            StreamWriter salidaW = new StreamWriter(temp);
            salidaW.WriteLine(salida);
            salidaW.Close();

            Utilidades.CerrarWaitingForm();
            return temp;
        }
        /// <summary>
        /// Renders an expense sheet with its due-date schedule and returns the written file path.
        /// The expense, its supplier, its totals and its due dates are all loaded by expense code
        /// and company code.
        /// </summary>
        public string GastoImpresionWellaNia(int CodGasto, int CodEmpresa)
        {
            // Genera el mapa de campos del template principal
            Dictionary<string, object> _campos = new Dictionary<string, object>();
            ImageConverter ic = new ImageConverter();
            Gasto Gasto = new ConsultaGasto().CargarFicha(CodGasto, CodEmpresa);
            Empresa empresa = new ConsultaEmpresa().CargarFicha(CodEmpresa);
            // The supplier comes from the expense record, so the expense must load before this
            // line.
            Proveedor proveedor = new ConsultaProveedor().CargarFicha(Gasto.COD_PROVEEDOR);
            GastoTotales gastoTotales = new ConsultaGastoTotales().CargarFicha(CodGasto, CodEmpresa);

            Dictionary<string, object> _camposConsulta = new Dictionary<string, object>();
            _camposConsulta.Add("COD_GASTO", CodGasto);
            _camposConsulta.Add("COD_EMPRESA", CodEmpresa);
            // The due-date grid query takes its filters as a column-to-value dictionary; both keys
            // are needed to scope it to this expense.
            DataTable dtVencimientos = new ConsultaGastoVencimiento().ConsultaGrid(_camposConsulta);

            empresa.Cargar_Imagen("LOGOTIPO");
            string fileLogo;
            // Imagenes utilizadas en el html
            if (empresa.LOGOTIPO != null)
            {
                fileLogo = Globals.TEMP_PATH_IMPRESIONES + "volcano-impresion-logo.jpg";
                ((Image)ic.ConvertFrom(empresa.LOGOTIPO)).Save(fileLogo);
            }
            else
                fileLogo = string.Empty;
            // This template also uses the key LOGO with no '@' flag.
            _campos["LOGO"] = fileLogo;
            _campos["FECHA_GASTO"] = Utilidades.FechaToString(Gasto.FECHA_GASTO);
            _campos["COD_GASTO"] = Gasto.COD_GASTO;
            _campos["PROVEEDOR_NOMBRE"] = proveedor.NOMBRE;
            _campos["PROVEEDOR_CIF"] = proveedor.NIF;
            _campos["EMPRESA_NOMBRE"] = empresa.NOMBRE;
            // The total shown comes from the totals record, not from the due-date amounts below.
            _campos["TOTAL_GASTO"] = Utilidades.ImporteToString(gastoTotales.TOTAL);
            _campos["GASTO_DESCRIPCION"] = Gasto.DESCRIPCION;
            _campos["TODAY"] = Utilidades.FechaToString(DateTime.Today);
            _campos["GASTO_NUM_FACTURA"] = Gasto.FACTURA_NUM;
            // NOTAS must be non-null. Line breaks become HTML breaks, and the '@' flag hides the
            // block when the result is empty.
            _campos["GASTO_OBSERVACIONES"] = Gasto.NOTAS.Replace(Environment.NewLine, "<br />");
            _campos["@GASTO_OBSERVACIONES"] = (Convert.ToString(_campos["GASTO_OBSERVACIONES"]) != "");

            List<Dictionary<string, object>> listaVencimientos = new List<Dictionary<string, object>>();
            // One '_GASTO_VENCIMIENTO' entry per due-date row; DBNull in FECHA or IMPORTE makes
            // the conversions throw, while FORMA_PAGO is passed through unconverted.
            foreach (DataRow drVencimiento in dtVencimientos.Rows)
            {
                Dictionary<string, object> _campos2 = new Dictionary<string, object>();

                _campos2["VENCIMIENTO_FECHA"] = Utilidades.FechaToString(Convert.ToDateTime(drVencimiento["FECHA"]));
                _campos2["VENCIMIENTO_IMPORTE"] = Utilidades.ImporteToString(Convert.ToDecimal(drVencimiento["IMPORTE"]));
                _campos2["VENCIMIENTO_FORMA_PAGO"] = drVencimiento["FORMA_PAGO"];
                listaVencimientos.Add(_campos2);
            }
            _campos["_GASTO_VENCIMIENTO"] = listaVencimientos;

            string plantillaPresupuesto = CargarFicheroPlantilla("gasto-impresion-wellania.html");
            string estilosComunesReports = CargarFicheroPlantilla("estilos-comunes-reports.css");

            // The class-level bgcolor replaces the {{BGCOLOR}} placeholder in the shared CSS.
            _campos["ESTILOS-COMUNES-REPORTS"] = estilosComunesReports.Replace("{{BGCOLOR}}", bgcolor);
            
            HtmlTemplates HtmlTemplates = new HtmlTemplates();
            string salida = HtmlTemplates.volcar_template(plantillaPresupuesto, Globals.AppIdiomaDefecto, _campos);
            string temp = Globals.TEMP_PATH_IMPRESIONES;
            // Culture-dependent timestamp text with ':', '/' and spaces removed, one-second
            // resolution.
            string nameFile = DateTime.Now.ToString().Replace(":", string.Empty).Replace("/", string.Empty).Replace(" ", string.Empty);
            // Elimina lo que esta entre 2 marcas si se hubiera puesto
            HtmlTemplates.eliminarSnipet(ref salida, "<!--mainWrapPrintStart-->", "<!--/mainWrapPrintStart-->");
            HtmlTemplates.eliminarSnipet(ref salida, "<!--mainWrapPrintEnd-->", "<!--/mainWrapPrintEnd-->");
            // Uses the same "ANT-" plus timestamp scheme as DocumentoAnticipo, so an expense sheet
            // and an advance document generated in the same second map to the same path.
            temp = temp + "ANT-" + nameFile + ".html";
            StreamWriter salidaW = new StreamWriter(temp);
            salidaW.WriteLine(salida);
            salidaW.Close();

            // Runs only after the file has been written.
            Utilidades.CerrarWaitingForm();
            return temp;
        }
    }
}
