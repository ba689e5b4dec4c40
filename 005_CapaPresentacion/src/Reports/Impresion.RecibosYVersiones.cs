/*
 * Builds printable HTML documents and returns the path of the file it writes. The documents are
 * charge receipts for discretionary services and for invoices, a receipt listing the header rows
 * of an invoice, and version snapshots of a discretionary service and of a route repetition. Each
 * method loads its records with the CargarFicha lookups and copies their fields into a
 * string-keyed dictionary. It loads an HTML template by file name, merges the dictionary into it
 * with HtmlTemplates.volcar_template, and writes the result under Globals.TEMP_PATH_IMPRESIONES.
 * It then closes the waiting form. The receipts also save the company logo to a temp file and work
 * out COLOR1 from the company theme.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;

namespace Capa_Presentacion.Reports {
    public partial class Impresion {

        /// <summary>
        /// Exporta un COBRO de FACTURA DISCRECIONAL a versión HTML.
        /// </summary>
        public string ReciboDiscreCobro(int CodServDiscre, string SerieFact, int IdCobro, int CodEmpresa) {
            // The company is loaded first because the logo, the EMP_ fields and LITERAL_REG come
            // from it, and CodEmpresa also keys the theme colour lookup further down.
            Empresa emp = new ConsultaEmpresa().CargarFicha(CodEmpresa);

            // ImageConverter turns the LOGOTIPO_1 bytes into an Image, which is then saved to disk
            // so the template can reference it by path.
            ImageConverter converter = new ImageConverter();
            string LogoPath = string.Empty;
            if (emp.LOGOTIPO_1 != null) {
                // The file name is fixed, so each receipt call overwrites the logo saved by the
                // previous one.
                LogoPath = Globals.TEMP_PATH_IMPRESIONES + "logotiporecibo.jpg";
                (converter.ConvertFrom(emp.LOGOTIPO_1) as Image).Save(LogoPath);
            } else
                LogoPath = string.Empty;

            // The charge is located by service code, series and IdCobro, while the client comes
            // from the service's COD_CLIENTE, so the service must load before the client lookup.
            ServicioDiscrecional serv_discre = new ConsultaServicioDiscrecional().CargarFicha(CodServDiscre, SerieFact);
            ServicioDiscrecionalCobro serv_discre_cobro = new ConsultaServicioDiscrecionalCobro().CargarFicha(CodServDiscre, SerieFact, IdCobro);
            Cliente cliente = new ConsultaCliente().CargarFicha(serv_discre.COD_CLIENTE);

            Dictionary<string, object> dic = new Dictionary<string, object>();

            if (emp.REDUCIR_NUM_FACTURA == "S")
                dic["COD_FACTURA"] = serv_discre.COD_SERV_DISCRE;
            else
                dic["COD_FACTURA"] = serv_discre.COD_SERV_DISCRE;

            // The non-@ keys carry display values and the @-prefixed keys carry booleans worked
            // out from them, and both go to volcar_template.
            dic["CLI_NOMBRE"] = cliente.NOMBRE;
            dic["COD_CLIENTE"] = cliente.COD_CLIENTE;
            // Convert.ToString turns a null name into an empty string, so a missing name gives
            // false just as an empty one does.
            dic["@CLI_NOMBRE"] = Convert.ToString(dic["CLI_NOMBRE"]) != string.Empty;
            // The receipt date and FECHA_VCTO both take the charge's FECHA, not a date from the
            // service.
            dic["FECHA"] = Utilidades.FechaToString(serv_discre_cobro.FECHA);
            dic["CLI_DOMICILIO"] = cliente.DOMICILIO;
            dic["CLI_PAIS"] = cliente.COD_PAIS;
            dic["CLI_COD_POSTAL"] = cliente.COD_POSTAL;
            dic["CLI_POBLACION"] = cliente.POBLACION;
            dic["CLI_PROVINCIA"] = cliente.PROVINCIA;
            dic["FECHA_VCTO"] = Utilidades.FechaToString(serv_discre_cobro.FECHA);
            dic["EMP_NIF"] = emp.NIF;
            dic["EMP_NOMBRE"] = emp.NOMBRE;
            dic["EMP_DOMICILIO"] = emp.DOMICILIO;
            dic["EMP_COD_POSTAL"] = emp.COD_POSTAL;
            dic["EMP_POBLACION"] = emp.POBLACION;
            // This receipt shows no bank account: the value is empty and its flag is forced to
            // false.
            dic["CLI_CUENTA_BANCARIA"] = string.Empty;
            dic["@CLI_CUENTA_BANCARIA"] = false;
            dic["LOGOTIPO_RECIBO"] = LogoPath;
            dic["@LOGOTIPO_RECIBO"] = LogoPath != string.Empty;
            // TOTAL is the amount of this single charge, formatted by ImporteToString.
            dic["TOTAL"] = Utilidades.ImporteToString(serv_discre_cobro.IMPORTE);
            dic["LITERAL_REG"] = emp.LITERAL_REG;

            // The application language is used here for both the file name and the template merge.
            string Lenguaje = Globals.AppCodIdioma;
            HtmlTemplates templates = new HtmlTemplates();
            string Fichero = string.Empty;
            string RutaDeUSB = Globals.TEMP_PATH_IMPRESIONES;

            


            /* Color principal */
            GALLANEX_EmpresaTemaColor temaColor = new ConsultaGALLANEX_EmpresaTemaColor().CargarFicha(CodEmpresa);

            // The template is loaded before COLOR1 is worked out, but only the dictionary changes
            // afterwards; the template text is merged as loaded.
            string templatehtmlrecibo = CargarFicheroPlantilla("recibo-cobro-factura.html");
            if (temaColor.COLOR1 != string.Empty) {
                // COLOR1 holds either "R;G;B" or a colour name; for example "12; 34; 56" splits
                // into three parts, and each part is trimmed before Convert.ToInt32.
                string[] colores = temaColor.COLOR1.Split(new char[] { ';' });

                // Any part count other than three uses only the first part as a colour name for
                // Color.FromName.
                System.Drawing.Color color;
                if (colores.Length == 3)
                    color = System.Drawing.Color.FromArgb(1, Convert.ToInt32(colores[0].Trim()), Convert.ToInt32(colores[1].Trim()), Convert.ToInt32(colores[2].Trim()));
                else
                    color = System.Drawing.Color.FromName(colores[0]);

                // ToHtml writes a colour built by FromArgb as #RRGGBB without alpha, so "12;34;56"
                // becomes "#0C2238"; a known name such as "Red" is written back as the name.
                dic["COLOR1"] = System.Drawing.ColorTranslator.ToHtml(color);
            } else
                dic["COLOR1"] = "#000000";

            string baseReportsCss = CargarFicheroPlantilla("estilos-comunes-reports.css");
            // The shared stylesheet has its {{BGCOLOR}} placeholder replaced by the class-level
            // bgcolor value before it is placed into the template as one value.
            dic["ESTILOS-COMUNES-REPORTS"] = baseReportsCss.Replace("{{BGCOLOR}}", bgcolor);
            dic["HTTP_ROOT"] = basePathTemplates;
            /* Color principal */


            string nom = DateTime.Now.ToString().Replace(":", string.Empty).Replace("/", string.Empty).Replace(" ", string.Empty);
            // The file name is the translation of "tRecibo" in Lenguaje, a dash and the service
            // code: for code 57 and translation T it is "T-57.html". Printing the same service
            // again overwrites that file.
            Fichero = templates.Traducir("tRecibo", Lenguaje) + "-" + CodServDiscre.ToString() + ".html";
            // volcar_template merges the dictionary into the template text for the given language;
            // the result still contains the print-wrapper regions removed below.
            string plantillaFinal = templates.volcar_template(templatehtmlrecibo, Lenguaje, dic);

            // eliminamos el area que no es útil para imprimir
            templates.eliminarSnipet(ref plantillaFinal, "<!--mainWrapPrintStart-->", "<!--/mainWrapPrintStart-->");
            // Both markers are removed from the merged text, which is passed by reference and
            // changed in place.
            templates.eliminarSnipet(ref plantillaFinal, "<!--mainWrapPrintEnd-->", "<!--/mainWrapPrintEnd-->");

            // The folder and file name are joined by plain concatenation, so TEMP_PATH_IMPRESIONES
            // must already end with a path separator.
            RutaDeUSB += Fichero;
            // StreamWriter(string) creates or overwrites the file and writes UTF-8; Close flushes
            // the text to disk.
            StreamWriter ficheroDestino = new StreamWriter(RutaDeUSB);
            ficheroDestino.WriteLine(plantillaFinal);
            ficheroDestino.Close();

            // The waiting form is closed only when every step above has finished without throwing.
            Utilidades.CerrarWaitingForm();
            return RutaDeUSB;
        }

        /// <summary>
        /// Exporta un FACTURA a versión HTML
        /// </summary>
        public string Recibo(string COD_FACTURA_RECIBO, string SERIE) {

            // The single invoice code is wrapped in a one-element array because both Facturacion
            // queries take a list of codes.
            Facturacion Fac = new Facturacion();

            string[] COD_FACTURAs = { COD_FACTURA_RECIBO };

            string _tipo_doc = "FACTURA";
            Int32 _cod_empresa = Globals.Empresa_Activa;

            // The header query and the client query both use the FACTURA document type; client
            // rows are matched to header rows by COD_CLIENTE inside the loop.
            DataTable dt = Fac.ConsultaImpresionFacturaCabecera(COD_FACTURAs, _tipo_doc);
            DataTable dt_cli = Fac.ConsultaClientesFromCodsFact(COD_FACTURAs, _tipo_doc);
            Dictionary<int, decimal> TotalFra = new Dictionary<int, decimal>();

            // This company, keyed by the active company, is replaced for each header row by the
            // row's own COD_EMPRESA.
            Empresa emp = new ConsultaEmpresa().CargarFicha(_cod_empresa);

            ImageConverter converter = new ImageConverter();

            string Lenguaje = Globals.AppCodIdioma;
            List<Dictionary<string, object>> Listado = new List<Dictionary<string, object>>();
            // Each header row becomes one dictionary in Listado. The row's company is reloaded and
            // its LOGOTIPO_1 image is loaded before the logo is checked.
            foreach (DataRow Fila in dt.Rows) {
                _cod_empresa = Convert.ToInt32(Fila["COD_EMPRESA"]);
                emp = new ConsultaEmpresa().CargarFicha(_cod_empresa);
                emp.Cargar_Imagen("LOGOTIPO_1");

                // The SERIE parameter is overwritten with the row's series.
                SERIE = Convert.ToString(Fila["SERIE"]);

                Dictionary<string, object> dic = new Dictionary<string, object>();

                DataRow DFilaCli;
                // The client row is found with a DataTable.Select filter. drc[0] requires at least
                // one match, or an IndexOutOfRangeException is thrown.
                DataRow[] drc = dt_cli.Select("COD_CLIENTE = " + Convert.ToInt32(Fila["COD_CLIENTE"]).ToString());
                DFilaCli = drc[0];
                // The client's communication language wins, and the application default is used
                // when it is empty. After the loop, Lenguaje holds the last row's language, which
                // the file name and the merge then use.
                if (Convert.ToString(DFilaCli["COD_IDIOMA_COMUNICACION"]) != string.Empty)
                    Lenguaje = Convert.ToString(DFilaCli["COD_IDIOMA_COMUNICACION"]);
                else
                    Lenguaje = Globals.AppIdiomaDefecto;

                string LogoPath = string.Empty;
                if (emp.LOGOTIPO_1 != null) {
                    // Every row saves its company logo to the same fixed file, so all rows
                    // reference the path of whichever logo was saved last.
                    LogoPath = Globals.TEMP_PATH_IMPRESIONES + "logotiporecibo.jpg";
                    ((Image)converter.ConvertFrom(emp.LOGOTIPO_1)).Save(LogoPath);
                } else
                    LogoPath = string.Empty;

                // The code is shortened when the company asks for it or the series is "B".
                // Substring(8) drops the first eight characters, so "ABCDEFGH0042" becomes "0042";
                // a code shorter than eight characters throws ArgumentOutOfRangeException.
                if (emp.REDUCIR_NUM_FACTURA == "S" || Convert.ToString(Fila["SERIE"]) == "B")
                    dic["COD_FACTURA"] = Fila["COD_FACTURA"].ToString().Substring(8);
                else
                    dic["COD_FACTURA"] = Fila["COD_FACTURA"];

                dic["CLI_NOMBRE"] = Fila["CLI_NOMBRE"];
                dic["COD_CLIENTE"] = Fila["COD_CLIENTE"];
                // The flag is true only when the row's client name converts to a non-empty string;
                // DBNull converts to empty as well.
                dic["@CLI_NOMBRE"] = Convert.ToString(dic["CLI_NOMBRE"]) != string.Empty;

                dic["FECHA"] = Utilidades.FechaToString(Convert.ToDateTime(Fila["FECHA"]));
                dic["CLI_DOMICILIO"] = Fila["CLI_DOMICILIO"];
                dic["CLI_PAIS"] = Fila["CLI_PAIS"];
                dic["CLI_COD_POSTAL"] = Fila["CLI_COD_POSTAL"];
                dic["CLI_POBLACION"] = Fila["CLI_POBLACION"];
                dic["CLI_PROVINCIA"] = Fila["CLI_PROVINCIA"];
                // The due date comes from the header row; Convert.ToDateTime throws if FECHA or
                // FECHA_VCTO is DBNull.
                dic["FECHA_VCTO"] = Utilidades.FechaToString(Convert.ToDateTime(Fila["FECHA_VCTO"]));
                dic["EMP_NIF"] = emp.NIF;
                dic["EMP_NOMBRE"] = emp.NOMBRE;
                dic["EMP_DOMICILIO"] = emp.DOMICILIO;
                dic["EMP_COD_POSTAL"] = emp.COD_POSTAL;
                dic["EMP_POBLACION"] = emp.POBLACION;
                dic["CLI_CUENTA_BANCARIA"] = Fila["CLI_CUENTA_BANCARIA"];
                // Unlike the discretionary receipt, the bank account comes from the row, and its
                // flag follows whether it is empty.
                dic["@CLI_CUENTA_BANCARIA"] = Convert.ToString(dic["CLI_CUENTA_BANCARIA"]) != string.Empty;
                dic["LOGOTIPO_RECIBO"] = LogoPath;
                dic["@LOGOTIPO_RECIBO"] = LogoPath != string.Empty;

                // A DBNull total is shown as an empty string instead of reaching
                // Convert.ToDecimal, which would throw.
                if (Fila["TOTAL"] != System.DBNull.Value)
                    dic["TOTAL"] = Utilidades.ImporteToString(Convert.ToDecimal(Fila["TOTAL"]));
                else
                    dic["TOTAL"] = string.Empty;

                dic["LITERAL_REG"] = emp.LITERAL_REG;

                // Listado keeps the rows in the order the header query returned them.
                Listado.Add(dic);
            }

            // dicPadre holds the page-level values plus the row list under _FACTURAS, so the row
            // dictionaries themselves never get COLOR1 or the stylesheet.
            Dictionary<string, object> dicPadre = new Dictionary<string, object>();

            /* Color principal */
            GALLANEX_EmpresaTemaColor temaColor = new ConsultaGALLANEX_EmpresaTemaColor().CargarFicha(_cod_empresa);

            // The theme lookup uses _cod_empresa, which after the loop is the last row's company,
            // or Globals.Empresa_Activa when the query returned no rows.
            string templatehtml = CargarFicheroPlantilla("recibo_factura.html");

            // Same colour rule as the discretionary receipt: three ';' parts give an RGB colour,
            // anything else is read as a colour name, and an empty setting falls back to black.
            if (temaColor.COLOR1 != string.Empty) {
                string[] colores = temaColor.COLOR1.Split(new char[] { ';' });

                System.Drawing.Color color;
                if (colores.Length == 3)
                    color = System.Drawing.Color.FromArgb(1, Convert.ToInt32(colores[0].Trim()), Convert.ToInt32(colores[1].Trim()), Convert.ToInt32(colores[2].Trim()));
                else
                    color = System.Drawing.Color.FromName(colores[0]);

                dicPadre["COLOR1"] = System.Drawing.ColorTranslator.ToHtml(color);
            } else
                dicPadre["COLOR1"] = "#000000";

            string baseReportsCss = CargarFicheroPlantilla("estilos-comunes-reports.css");
            // The stylesheet is placed only in the parent dictionary.
            dicPadre["ESTILOS-COMUNES-REPORTS"] = baseReportsCss.Replace("{{BGCOLOR}}", bgcolor);
            /* Color principal */

            dicPadre["_FACTURAS"] = Listado;
            // _FACTURAS, set just above, carries the per-row dictionaries into the template
            // alongside these page-level values.
            dicPadre["HTTP_ROOT"] = basePathTemplates;

            HtmlTemplates templates = new HtmlTemplates();
            string Fichero = string.Empty;
            string RutaDeUSB = Globals.TEMP_PATH_IMPRESIONES;

            string nom = DateTime.Now.ToString().Replace(":", string.Empty).Replace("/", string.Empty).Replace(" ", string.Empty);
            // The file name uses the code passed in, not the possibly shortened code shown on the
            // receipt, and the language of the last row.
            Fichero = templates.Traducir("tRecibo", Lenguaje) + "-" + COD_FACTURA_RECIBO + ".html";
            // The merge receives dicPadre, so per-row values reach the template only through
            // _FACTURAS.
            string plantillaFinal = templates.volcar_template(templatehtml, Lenguaje, dicPadre);

            // eliminamos el area que no es útil para imprimir
            templates.eliminarSnipet(ref plantillaFinal, "<!--mainWrapPrintStart-->", "<!--/mainWrapPrintStart-->");
            templates.eliminarSnipet(ref plantillaFinal, "<!--mainWrapPrintEnd-->", "<!--/mainWrapPrintEnd-->");

            RutaDeUSB += Fichero;
            StreamWriter ficheroDestino = new StreamWriter(RutaDeUSB);
            ficheroDestino.WriteLine(plantillaFinal);
            ficheroDestino.Close();

            Utilidades.CerrarWaitingForm();
            return RutaDeUSB;
        }

        /// <summary>
        /// Exporta un RECIBO de FACTURA a versión HTML.
        /// </summary>
        public string Recibo(string CodFactura, int CodEmpresa, string Serie, int IdCobro) {
            // Builds a single-charge receipt for a regular invoice; the company is loaded first
            // for the same reasons as in the discretionary receipt.
            Empresa emp = new ConsultaEmpresa().CargarFicha(CodEmpresa);

            ImageConverter converter = new ImageConverter();
            string LogoPath = string.Empty;
            if (emp.LOGOTIPO_1 != null) {
                LogoPath = Globals.TEMP_PATH_IMPRESIONES + "logotiporecibo.jpg";
                (converter.ConvertFrom(emp.LOGOTIPO_1) as Image).Save(LogoPath);
            } else
                LogoPath = string.Empty;

            // The header and the charge are both keyed by invoice code, company and series, and
            // the charge also by IdCobro.
            FacturaCabecera fraCab = new ConsultaFacturaCabecera().CargarFicha(CodFactura, CodEmpresa, Serie);
            FacturaCabeceraCobro fraCabCobro = new ConsultaFacturaCabeceraCobro().CargarFicha(CodFactura, CodEmpresa, Serie, IdCobro);

            Dictionary<string, object> dic = new Dictionary<string, object>();

            // Only the company flag shortens the code here, not the series. Substring(8) turns
            // "ABCDEFGH0042" into "0042" and throws when the code is shorter than eight
            // characters.
            if (emp.REDUCIR_NUM_FACTURA == "S")
                dic["COD_FACTURA"] = fraCab.COD_FACTURA.Substring(8);
            else
                dic["COD_FACTURA"] = fraCab.COD_FACTURA;
            dic["CLI_NOMBRE"] = fraCab.CLI_NOMBRE;
            dic["COD_CLIENTE"] = fraCab.COD_CLIENTE;
            dic["@CLI_NOMBRE"] = Convert.ToString(dic["CLI_NOMBRE"]) != string.Empty;
            // Both FECHA and FECHA_VCTO take the charge date.
            dic["FECHA"] = Utilidades.FechaToString(fraCabCobro.FECHA);
            dic["CLI_DOMICILIO"] = fraCab.CLI_DOMICILIO;
            dic["CLI_PAIS"] = fraCab.CLI_PAIS;
            dic["CLI_COD_POSTAL"] = fraCab.CLI_COD_POSTAL;
            dic["CLI_POBLACION"] = fraCab.CLI_POBLACION;
            dic["CLI_PROVINCIA"] = fraCab.CLI_PROVINCIA;
            dic["FECHA_VCTO"] = Utilidades.FechaToString(fraCabCobro.FECHA);
            dic["EMP_NIF"] = emp.NIF;
            dic["EMP_NOMBRE"] = emp.NOMBRE;
            dic["EMP_DOMICILIO"] = emp.DOMICILIO;
            dic["EMP_COD_POSTAL"] = emp.COD_POSTAL;
            dic["EMP_POBLACION"] = emp.POBLACION;
            // The bank account comes from the invoice header, and its flag is true only when it is
            // non-empty.
            dic["CLI_CUENTA_BANCARIA"] = fraCab.CLI_CUENTA_BANCARIA;
            dic["@CLI_CUENTA_BANCARIA"] = Convert.ToString(dic["CLI_CUENTA_BANCARIA"]) != string.Empty;
            dic["LOGOTIPO_RECIBO"] = LogoPath;
            dic["@LOGOTIPO_RECIBO"] = LogoPath != string.Empty;
            // TOTAL is the charge amount, not the invoice total.
            dic["TOTAL"] = Utilidades.ImporteToString(fraCabCobro.IMPORTE);
            dic["LITERAL_REG"] = emp.LITERAL_REG;

            // The application language is used; the client's communication language is not
            // consulted in this overload.
            string Lenguaje = Globals.AppCodIdioma;
            HtmlTemplates templates = new HtmlTemplates();
            string Fichero = string.Empty;
            string RutaDeUSB = Globals.TEMP_PATH_IMPRESIONES;



            /* Color principal */
            GALLANEX_EmpresaTemaColor temaColor = new ConsultaGALLANEX_EmpresaTemaColor().CargarFicha(CodEmpresa);

            string templatehtmlrecibo = CargarFicheroPlantilla("recibo-cobro-factura.html");
            // An empty COLOR1 gives black; otherwise "R;G;B" or a colour name is converted as in
            // the other receipts.
            if (temaColor.COLOR1 != string.Empty) {
                string[] colores = temaColor.COLOR1.Split(new char[] { ';' });

                System.Drawing.Color color;
                if (colores.Length == 3)
                    color = System.Drawing.Color.FromArgb(1, Convert.ToInt32(colores[0].Trim()), Convert.ToInt32(colores[1].Trim()), Convert.ToInt32(colores[2].Trim()));
                else
                    color = System.Drawing.Color.FromName(colores[0]);

                dic["COLOR1"] = System.Drawing.ColorTranslator.ToHtml(color);
            } else
                dic["COLOR1"] = "#000000";

            string baseReportsCss = CargarFicheroPlantilla("estilos-comunes-reports.css");
            dic["ESTILOS-COMUNES-REPORTS"] = baseReportsCss.Replace("{{BGCOLOR}}", bgcolor);
            // HTTP_ROOT takes the class-level basePathTemplates value.
            dic["HTTP_ROOT"] = basePathTemplates;
            /* Color principal */


            string nom = DateTime.Now.ToString().Replace(":", string.Empty).Replace("/", string.Empty).Replace(" ", string.Empty);
            // The file name uses CodFactura unshortened, so a second receipt for another charge of
            // the same invoice overwrites the first.
            Fichero = templates.Traducir("tRecibo", Lenguaje) + "-" + CodFactura + ".html";
            string plantillaFinal = templates.volcar_template(templatehtmlrecibo, Lenguaje, dic);

            // eliminamos el area que no es útil para imprimir
            templates.eliminarSnipet(ref plantillaFinal, "<!--mainWrapPrintStart-->", "<!--/mainWrapPrintStart-->");
            templates.eliminarSnipet(ref plantillaFinal, "<!--mainWrapPrintEnd-->", "<!--/mainWrapPrintEnd-->");

            RutaDeUSB += Fichero;
            StreamWriter ficheroDestino = new StreamWriter(RutaDeUSB);
            ficheroDestino.WriteLine(plantillaFinal);
            ficheroDestino.Close();

            Utilidades.CerrarWaitingForm();
            return RutaDeUSB;
        }

        /// <summary>
        /// Related records are loaded even when their code is zero; the lookups below use them only
        /// when the code is above zero.
        /// </summary>
        public string ServDiscreVersion(ServicioDiscrecional s, Int32 IdVersion, DateTime FechaHora, String Usuario, String Maquina) {
            ServicioTipo st = new ConsultaServicioTipo().CargarFicha(s.COD_SERVICIO_TIPO);
            Cliente cli = new ConsultaCliente().CargarFicha(s.COD_CLIENTE);
            VehiculoTipo vt = new ConsultaVehiculoTipo().CargarFicha(s.COD_VEHICULO_TIPO);
            Conductor cnd = new ConsultaConductor().CargarFicha(s.COD_CONDUCTOR_1);
            Vehiculo veh = new ConsultaVehiculo().CargarFicha(s.COD_VEHICULO);

            Dictionary<string, object> dic = new Dictionary<string, object>();

            // The version metadata (number, timestamp, user, machine) comes from the caller, not
            // from the service record.
            dic["ID_VERSION"] = IdVersion.ToString();
            dic["FECHA_HORA"] = Utilidades.FechaHoraToString(FechaHora);
            dic["NOMBRE_USUARIO"] = Usuario;
            dic["MAQUINA"] = Maquina;

            dic["COD_SERV_DISCRE"] = s.COD_SERV_DISCRE.ToString();
            dic["DESCRIPCION"] = s.DESCRIPCION;
            dic["DESCRIPCION_AMPLIACION"] = s.DESCRIPCION_AMPLIACION;
            dic["DESC_TIPO_SERVICIO"] = st.DESCRIPCION;

            // A budget code of zero or less is shown as empty.
            if (s.COD_PRESUPUESTO > 0)
                dic["COD_PRESUPUESTO"] = s.COD_PRESUPUESTO;
            else
                dic["COD_PRESUPUESTO"] = string.Empty;

            dic["REFERENCIA"] = s.REFERENCIA;
            dic["FECHA_SALIDA"] = Utilidades.FechaToString(s.FECHA_SALIDA);
            dic["HORA_PRESENTACION"] = Utilidades.HoraToString(s.HORA_PRESENTACION);
            dic["HORA_SALIDA"] = Utilidades.HoraToString(s.HORA_SALIDA);
            dic["FECHA_LLEGADA"] = Utilidades.FechaToString(s.FECHA_LLEGADA);
            dic["HORA_LLEGADA"] = Utilidades.HoraToString(s.HORA_LLEGADA);
            dic["NUM_PLAZAS"] = s.NUM_PLAZAS.ToString();

            // The client line is always built, as "code - name".
            dic["CLIENTE"] = s.COD_CLIENTE.ToString() + " - " + cli.NOMBRE;

            // Vehicle type, driver and vehicle follow the same rule: code above zero gives "code -
            // text", otherwise empty.
            if (s.COD_VEHICULO_TIPO > 0)
                dic["VEHICULO_TIPO"] = s.COD_VEHICULO_TIPO.ToString() + " - " + vt.DESCRIPCION;
            else
                dic["VEHICULO_TIPO"] = string.Empty;

            if (s.COD_CONDUCTOR_1 > 0)
                dic["CONDUCTOR"] = s.COD_CONDUCTOR_1.ToString() + " - " + cnd.NOMBRE;
            else
                dic["CONDUCTOR"] = string.Empty;

            if (s.COD_VEHICULO > 0)
                dic["VEHICULO"] = s.COD_VEHICULO.ToString() + " - " + veh.MATRICULA;
            else
                dic["VEHICULO"] = string.Empty;

            dic["LUGAR_SALIDA"] = s.LUGAR_SALIDA;
            dic["POBLACION_SALIDA"] = s.POBLACION_SALIDA;
            dic["LUGAR_LLEGADA"] = s.LUGAR_LLEGADA;
            dic["POBLACION_LLEGADA"] = s.POBLACION_LLEGADA;
            dic["DESC_ITINERARIO"] = s.DESC_ITINERARIO;
            dic["ANOTACIONES"] = s.ANOTACIONES;
            dic["NOTAS_INTERNAS"] = s.NOTAS_INTERNAS;
            dic["NUM_VUELO"] = s.NUM_VUELO;
            dic["NOMBRE_GRUPO"] = s.NOMBRE_GRUPO;
            dic["GRUPO_RESPONSABLE"] = s.GRUPO_RESPONSABLE;
            dic["PLACA"] = s.PLACA;
            // When _ser_estado is "A", ANULADO carries _ser_motivo; otherwise it is empty.
            if (s._ser_estado == "A") { dic["ANULADO"] = s._ser_motivo; } else { dic["ANULADO"] = string.Empty; }

            string templatehtml = CargarFicheroPlantilla("ServDiscreVersion.html");
            HtmlTemplates templates = new HtmlTemplates();
            // Version snapshots always merge in the default application language, not AppCodIdioma
            // or a client language.
            string plantillaFinal = templates.volcar_template(templatehtml, Globals.AppIdiomaDefecto, dic);

            string RutaDeUSB = Globals.TEMP_PATH_IMPRESIONES;

            // DateTime.Now.ToString() follows the current culture. With a "dd/MM/yyyy HH:mm:ss"
            // pattern the result is "ddMMyyyyHHmmss", while separators other than ':', '/' and
            // space are kept.
            string nom = DateTime.Now.ToString().Replace(":", string.Empty).Replace("/", string.Empty).Replace(" ", string.Empty);

            // The name has one-second resolution, so two snapshots written within the same second
            // share the path and the second overwrites the first.
            RutaDeUSB += "version" + nom + ".html";

            StreamWriter ficheroDestino = new StreamWriter(RutaDeUSB);
            ficheroDestino.WriteLine(plantillaFinal);
            ficheroDestino.Close();

            Utilidades.CerrarWaitingForm();
            return RutaDeUSB;
        }

        /// <summary>
        /// The route is loaded first because the client comes from the route's COD_CLIENTE, not
        /// from the repetition.
        /// </summary>
        public string ServReiteracionVersion(ServReiteracion s, Int32 IdVersion, DateTime FechaHora, String Usuario, String Maquina) {
            ServicioRuta ruta = new ConsultaServicioRuta().CargarFicha(s.COD_SERV_RUTA);
            Cliente cli = new ConsultaCliente().CargarFicha(ruta.COD_CLIENTE);
            Conductor cnd = new ConsultaConductor().CargarFicha(s.COD_CONDUCTOR);
            Vehiculo veh = new ConsultaVehiculo().CargarFicha(s.COD_VEHICULO);

            Dictionary<string, object> dic = new Dictionary<string, object>();
            // Version metadata is copied from the arguments, as in ServDiscreVersion.
            dic["ID_VERSION"] = IdVersion.ToString();
            dic["FECHA_HORA"] = Utilidades.FechaHoraToString(FechaHora);
            dic["NOMBRE_USUARIO"] = Usuario;
            dic["MAQUINA"] = Maquina;

            dic["COD_SERV_RUTA"] = ruta.COD_SERV_RUTA.ToString();
            dic["DESCRIPCION"] = ruta.DESCRIPCION;
            dic["COD_CLIENTE"] = cli.COD_CLIENTE;
            dic["CLIENTE_NOMBRE"] = cli.NOMBRE;

            dic["COD_SERV_REITERACION"] = s.COD_SERV_REITERACION.ToString();
            dic["FECHA_SALIDA"] = Utilidades.FechaToString(s.FECHA_SALIDA);
            dic["HORA_PRESENTA"] = Utilidades.HoraToString(s.HORA_PRESENTA);
            dic["HORA_SALIDA"] = Utilidades.HoraToString(s.HORA_SALIDA);
            dic["FECHA_LLEGADA"] = Utilidades.FechaToString(s.FECHA_LLEGADA);
            dic["HORA_LLEGADA"] = Utilidades.HoraToString(s.HORA_LLEGADA);
            dic["NUM_PLAZAS"] = s.NUM_PLAZAS.ToString();

            // The driver and the vehicle are shown as "code - text" only when their code is above
            // zero; otherwise the value is empty.
            if (s.COD_CONDUCTOR > 0)
                dic["CONDUCTOR"] = s.COD_CONDUCTOR.ToString() + " - " + cnd.NOMBRE;
            else
                dic["CONDUCTOR"] = string.Empty;

            if (s.COD_VEHICULO > 0)
                dic["VEHICULO"] = s.COD_VEHICULO.ToString() + " - " + veh.MATRICULA;
            else
                dic["VEHICULO"] = string.Empty;

            string templatehtml = CargarFicheroPlantilla("ServReiteracionVersion.html");
            HtmlTemplates templates = new HtmlTemplates();
            // The default application language is used for the merge.
            string plantillaFinal = templates.volcar_template(templatehtml, Globals.AppIdiomaDefecto, dic);

            string RutaDeUSB = Globals.TEMP_PATH_IMPRESIONES;

            string nom = DateTime.Now.ToString().Replace(":", string.Empty).Replace("/", string.Empty).Replace(" ", string.Empty);

            // The naming is shared with ServDiscreVersion, so snapshots of either kind written in
            // the same second land on the same file.
            RutaDeUSB += "version" + nom + ".html";

            StreamWriter ficheroDestino = new StreamWriter(RutaDeUSB);
            ficheroDestino.WriteLine(plantillaFinal);
            ficheroDestino.Close();

            Utilidades.CerrarWaitingForm();
            return RutaDeUSB;
        }

        /// <summary>
        /// With no orientation given, "Landscape" is used.
        /// </summary>
        public string ImpresionDataTable(DataTable dt, string titulo, string columnas, string ordenacion, string agrupacion, string totales, string anotaciones) {
            return ImpresionDataTable(dt, titulo, columnas, ordenacion, agrupacion, totales, anotaciones, "Landscape");
        }
        public string ImpresionDataTable(DataTable dt, string titulo, string columnas, string ordenacion, string agrupacion, string totales, string anotaciones, string pageOrientation) {
            // With no orientation for date-time columns given, an empty string is passed for
            // ColumnasFechaHora.
            return ImpresionDataTable(dt, titulo, columnas, ordenacion, agrupacion, totales, anotaciones, pageOrientation, string.Empty);
        }
        public string ImpresionDataTable(DataTable dt, string titulo, string columnas, string ordenacion, string agrupacion, string totales, string anotaciones, string pageOrientation, string ColumnasFechaHora) {
            // Forwards with an empty string added as the final argument.
            return ImpresionDataTable(dt, titulo, columnas, ordenacion, agrupacion, totales, anotaciones, pageOrientation, ColumnasFechaHora, string.Empty);
        }
    }
}
