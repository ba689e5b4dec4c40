/*
 * Builds a printable HTML page for one audit entry of a route service and returns the path of the
 * written file. For an update entry ("U") it parses the stored XML snapshot, copying route fields,
 * related names, totals and one row per feature code into a dictionary of template values. For any
 * other action it sets only the result flag and the record code. The values are merged into the
 * report template with the shared CSS, the print-wrapper snippets are stripped, and the page is
 * saved under a time-based name in the temporary print folder.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.Utils;
using DevExpress.XtraBars.ToolbarForm;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraScheduler;
using DevExpress.XtraSpreadsheet.Forms;
using Newtonsoft.Json;

using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;
using Image = System.Drawing.Image;
using SD = System.Drawing;
using RD = System.Drawing.Rectangle;

namespace Capa_Presentacion.Reports
{
    public partial class Impresion
    {
        /// <summary>
        /// IdRegistro is the audit record id passed to CargarFicha; the result is the full path of
        /// the HTML file just written.
        /// </summary>
        public string Auditoria_ServRuta(int IdRegistro)
        {

            GALLANEXAuditoria oAuditoria = new ConsultaGALLANEXAuditoria().CargarFicha(Globals.Servidor, IdRegistro);

            // The feature master table is loaded once here, before the branch, and is used only to
            // turn each feature code in the snapshot into its description.
            DataTable DT_Datos = new ConsultaVehiculoCaracteristicaMaestro().ConsultaGrid();

            Dictionary<string, object> templateValues = new Dictionary<string, object>();
            // The date part follows the app's format and the time is in 24-hour form; if
            // AppDateFormat were "dd/MM/yyyy", the pattern would be "dd/MM/yyyy HH:mm:ss".
            templateValues["FECHA_HORA"] = oAuditoria.FECHA_HORA.ToString(Globals.AppDateFormat + " HH:mm:ss");
            templateValues["USUARIO"] = oAuditoria.COD_USER;
            templateValues["MAC_PC"] = oAuditoria.MAC_PC;

            // Only the "U" action is rendered from the XML snapshot; every other action takes the
            // else branch with the result flag set to false.
            if (oAuditoria.ACCION == "U")
            {
                templateValues["@RESULTADO"] = true;

                XmlDocument docXml = new XmlDocument();
                docXml.LoadXml(oAuditoria.DATA);
                // XML_PATH reads the route's own row and XML_PATH2 the row of related data (names,
                // aggregation description and totals); the trailing slash lets the field name be
                // appended directly.
                String XML_PATH = "/data/SERV_RUTA/row/";
                String XML_PATH2 = "/data/DATOS_RELACIONADOS/row/";

                templateValues["COD_SERV_RUTA"] = buscarValorEnXml(docXml, XML_PATH, "COD_SERV_RUTA");
                templateValues["DESCRIPCION"] = buscarValorEnXml(docXml, XML_PATH, "DESCRIPCION");
                // When buscarValorEnXml gives a non-empty value, the first matching node's text is
                // parsed with Convert.ToDateTime, which uses the current culture, and is then
                // reformatted as a date or an hour.
                templateValues["FECHA_INICIO"] = buscarValorEnXml(docXml, XML_PATH, "FECHA_INICIO") == "" ? "" : Utilidades.FechaToString(Convert.ToDateTime(docXml.SelectNodes(XML_PATH + "FECHA_INICIO").Item(0).InnerText));
                templateValues["HORA_PRESENTA"] = buscarValorEnXml(docXml, XML_PATH, "HORA_PRESENTA") == "" ? "" : Utilidades.HoraToString(Convert.ToDateTime(docXml.SelectNodes(XML_PATH + "HORA_PRESENTA").Item(0).InnerText));
                templateValues["HORA_SALIDA"] = buscarValorEnXml(docXml, XML_PATH, "HORA_SALIDA") == "" ? "" : Utilidades.HoraToString(Convert.ToDateTime(docXml.SelectNodes(XML_PATH + "HORA_SALIDA").Item(0).InnerText));
                templateValues["FECHA_FIN"] = buscarValorEnXml(docXml, XML_PATH, "FECHA_FIN") == "" ? "" : Utilidades.FechaToString(Convert.ToDateTime(docXml.SelectNodes(XML_PATH + "FECHA_FIN").Item(0).InnerText));
                templateValues["HORA_LLEGADA"] = buscarValorEnXml(docXml, XML_PATH, "HORA_LLEGADA") == "" ? "" : Utilidades.HoraToString(Convert.ToDateTime(docXml.SelectNodes(XML_PATH + "HORA_LLEGADA").Item(0).InnerText));
                templateValues["NUM_PLAZAS"] = buscarValorEnXml(docXml, XML_PATH, "NUM_PLAZAS");

                // Code and name keys are added only when the code is non-empty, so for an unset
                // client, vehicle, driver or assistant these keys are absent from the dictionary
                // rather than empty.
                if (buscarValorEnXml(docXml, XML_PATH, "COD_CLIENTE").Length > 0)
                {
                    templateValues["COD_CLIENTE"] = buscarValorEnXml(docXml, XML_PATH, "COD_CLIENTE");
                    templateValues["NOMBRE_CLIENTE"] = buscarValorEnXml(docXml, XML_PATH2, "NOMBRE_CLIENTE");
                }
                if (buscarValorEnXml(docXml, XML_PATH, "COD_VEHICULO").Length > 0)
                {
                    templateValues["COD_VEHICULO"] = buscarValorEnXml(docXml, XML_PATH, "COD_VEHICULO");
                    templateValues["MATRICULA"] = buscarValorEnXml(docXml, XML_PATH2, "MATRICULA");
                }
                if (buscarValorEnXml(docXml, XML_PATH, "COD_CONDUCTOR").Length > 0)
                {
                    templateValues["COD_CONDUCTOR"] = buscarValorEnXml(docXml, XML_PATH, "COD_CONDUCTOR");
                    templateValues["NOMBRE_CONDUCTOR"] = buscarValorEnXml(docXml, XML_PATH2, "NOMBRE_CONDUCTOR");
                }
                if (buscarValorEnXml(docXml, XML_PATH, "COD_ASISTENTE").Length > 0)
                {
                    templateValues["COD_ASISTENTE"] = buscarValorEnXml(docXml, XML_PATH, "COD_ASISTENTE");
                    templateValues["NOMBRE_ASISTENTE"] = buscarValorEnXml(docXml, XML_PATH2, "NOMBRE_ASISTENTE");
                }

                templateValues["KMS"] = buscarValorEnXml(docXml, XML_PATH, "KMS") == "" ? "" : Utilidades.NumeroSeparadorDeMillaresConDecimales(Convert.ToDouble(buscarValorEnXml(docXml, XML_PATH, "KMS")));
                templateValues["OBSERVACIONES"] = buscarValorEnXml(docXml, XML_PATH, "OBSERVACIONES");
                templateValues["OBSERVACIONES_INTERNAS"] = buscarValorEnXml(docXml, XML_PATH, "OBSERVACIONES_INTERNAS");
                templateValues["TAG"] = buscarValorEnXml(docXml, XML_PATH, "TAG");

                // Only the aggregation description is stored, and only when the snapshot row has
                // an aggregation code.
                if (buscarValorEnXml(docXml, XML_PATH, "COD_SERV_AGREGACION").Length > 0)
                {
                    templateValues["DESCRIPCION_AGREGACION"] = buscarValorEnXml(docXml, XML_PATH2, "DESCRIPCION_AGREGACION");
                }


                // The price unit code is looked up in the fixed-values table under "UNIDADMEDIDA",
                // and the lookup is made even when the code is empty.
                templateValues["DESCRIPCION_UNIDAD_MEDIDA_PRECIO"] =  new GALLANEX_ConsultaValoresFijos().CargarFicha("UNIDADMEDIDA", buscarValorEnXml(docXml, XML_PATH, "UNIDAD_MEDIDA_PRECIO")).DESCRIPCION; 


                // Each weekday flag shows the translated "yes" only for the exact text "1"; any
                // other value, including an empty one, shows "no".
                templateValues["LUNES"] = buscarValorEnXml(docXml, XML_PATH, "LUNES") == "1" ? Utilidades.Traducir("tSi") : Utilidades.Traducir("tNo");
                templateValues["MARTES"] = buscarValorEnXml(docXml, XML_PATH, "MARTES") == "1" ? Utilidades.Traducir("tSi") : Utilidades.Traducir("tNo");
                templateValues["MIERCOLES"] = buscarValorEnXml(docXml, XML_PATH, "MIERCOLES") == "1" ? Utilidades.Traducir("tSi") : Utilidades.Traducir("tNo");
                templateValues["JUEVES"] = buscarValorEnXml(docXml, XML_PATH, "JUEVES") == "1" ? Utilidades.Traducir("tSi") : Utilidades.Traducir("tNo");
                templateValues["VIERNES"] = buscarValorEnXml(docXml, XML_PATH, "VIERNES") == "1" ? Utilidades.Traducir("tSi") : Utilidades.Traducir("tNo");
                templateValues["SABADO"] = buscarValorEnXml(docXml, XML_PATH, "SABADO") == "1" ? Utilidades.Traducir("tSi") : Utilidades.Traducir("tNo");
                templateValues["DOMINGO"] = buscarValorEnXml(docXml, XML_PATH, "DOMINGO") == "1" ? Utilidades.Traducir("tSi") : Utilidades.Traducir("tNo");

                // Only TOTAL is checked for presence; TOTAL_IMPORTE and TOTAL_IVA are then parsed
                // on the same condition.
                if (buscarValorEnXml(docXml, XML_PATH2, "TOTAL").Length > 0)
                {
                    // The snapshot stores amounts with a dot, so they are parsed with the
                    // invariant culture.
                    templateValues["TOTAL_IMPORTE"] = Utilidades.ImporteToString(Convert.ToDecimal(buscarValorEnXml(docXml, XML_PATH2, "TOTAL_IMPORTE"), System.Globalization.CultureInfo.InvariantCulture));
                    templateValues["TOTAL_IVA"] = Utilidades.ImporteToString(Convert.ToDecimal(buscarValorEnXml(docXml, XML_PATH2, "TOTAL_IVA"), System.Globalization.CultureInfo.InvariantCulture));
                    templateValues["TOTAL"] = Utilidades.ImporteToString(Convert.ToDecimal(buscarValorEnXml(docXml, XML_PATH2, "TOTAL"), System.Globalization.CultureInfo.InvariantCulture));
                }


                // Each feature row that has no COD_CARACTERISTICA node is skipped, so the list may
                // be shorter than the number of rows.
                XmlNodeList nodeCaracteristicas = docXml.SelectNodes("/data/SERV_RUTA_CARACTERISTICA/row");
                List<Dictionary<string, object>> block_SERV_RUTA_CARACTERISTICA = new List<Dictionary<string, object>>();
                foreach (XmlNode nodeCaracteristica in nodeCaracteristicas)
                {
                    if (nodeCaracteristica.SelectNodes("COD_CARACTERISTICA").Count > 0)
                    {
                        Dictionary<string, object> currentPartValues = new Dictionary<string, object>();
                        int cod_caracteristica = Convert.ToInt32(nodeCaracteristica.SelectNodes("COD_CARACTERISTICA").Item(0).InnerText);
                        currentPartValues["COD_CARACTERISTICA"] = cod_caracteristica;
                        
                        string descripcion = string.Empty;
                        // The filter is built from an integer, so no quoting is needed; a
                        // description is set only when exactly one master row matches, and zero or
                        // several matches leave it empty.
                        DataRow[] row = DT_Datos.Select("COD_CARACTERISTICA = " + cod_caracteristica.ToString());
                        if (row.Length == 1) descripcion = Convert.ToString(row[0]["DESCRIPCION"]);
                        currentPartValues["CARACTERISTICA_DESCRIPCION"] = descripcion;

                        block_SERV_RUTA_CARACTERISTICA.Add(currentPartValues);
                    }
                }
                // The feature rows go to the template as a list of per-row dictionaries under this
                // key.
                templateValues["_SERV_RUTA_CARACTERISTICA"] = block_SERV_RUTA_CARACTERISTICA;

                
                // The price flag comes from Utilidades.PuedoVerPreciosTrafico and is set only in
                // the update branch.
                templateValues["@VER_PRECIOS"] = Utilidades.PuedoVerPreciosTrafico();

            }
            else
            {
                templateValues["@RESULTADO"] = false;
                // For non-update entries the template receives only the record code besides the
                // common fields.
                templateValues["CODIGO_REGISTRO"] = oAuditoria.CODIGO;
            }




            string htmlContent = CargarFicheroPlantilla("auditoria-serv-ruta.html");


            string cssContent = CargarFicheroPlantilla("estilos-comunes-reports.css");
            // The shared CSS has its {{BGCOLOR}} placeholder replaced with this class's bgcolor
            // value before being inserted as a template value.
            templateValues["ESTILOS-COMUNES-REPORTS"] = cssContent.Replace("{{BGCOLOR}}", bgcolor);
            HtmlTemplates oHtmlTemplates = new HtmlTemplates();

            // Rendering uses the application's default language, not a per-user one.
            string aDevolver = oHtmlTemplates.volcar_template(htmlContent, Globals.AppIdiomaDefecto, templateValues);

            string pathEscritura = Globals.TEMP_PATH_IMPRESIONES;
            // The file name is the current local date-time text with ':', '/' and spaces removed;
            // any other separators the culture uses are kept, and its resolution is one second.
            string pathNombreFichero = DateTime.Now.ToString().Replace(":", string.Empty).Replace("/", string.Empty).Replace(" ", string.Empty);
            // The wrapper sections are removed from the rendered HTML, so they never reach the
            // saved file.
            oHtmlTemplates.eliminarSnipet(ref aDevolver, "<!--mainWrapPrintStart-->", "<!--/mainWrapPrintStart-->");
            oHtmlTemplates.eliminarSnipet(ref aDevolver, "<!--mainWrapPrintEnd-->", "<!--/mainWrapPrintEnd-->");

            pathEscritura = pathEscritura + "RUTA-" + pathNombreFichero + ".html";
            // StreamWriter with only a path creates the file or overwrites an existing one,
            // writing in UTF-8.
            StreamWriter writ = new StreamWriter(pathEscritura);
            writ.WriteLine(aDevolver);
            writ.Close();

            // The waiting form is closed only after the file has been written.
            Utilidades.CerrarWaitingForm();

            return pathEscritura;

        }




    }
}
