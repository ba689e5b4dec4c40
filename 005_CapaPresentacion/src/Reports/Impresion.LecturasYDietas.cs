/*
 * Builds printable HTML reports and returns the path of the file written. Four methods cover
 * records a driver has read and signed: a manual, two kinds of payroll record and a driver
 * document. Two more cover per-diem settlements, either one settlement or many. Each method loads
 * its records, puts the values into a string-keyed dictionary and merges it into an HTML template
 * with the shared CSS. It then removes the print-wrapper markers, writes the file to the temporary
 * print folder under a timestamped name and closes the waiting form. Keys that start with "@" hold
 * booleans and keys that start with "_" hold lists of nested dictionaries.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using DevExpress.XtraSpreadsheet.Export;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using System.Globalization;

namespace Capa_Presentacion.Reports
{
    public partial class Impresion
    {
        /// <summary>
        /// Builds the signed-reading report for one manual and one driver. The company is loaded by
        /// COD_EMPRESA, the reading record by company, manual and driver, and the manual's
        /// description by company and manual alone.
        /// </summary>
        public string ImprimirManualLeido(int COD_EMPRESA, int COD_CONDUCTOR, int COD_MANUAL)
        {
            DateTimeFormatInfo formatoLocal = new CultureInfo(Globals.AppCodIdioma, false).DateTimeFormat;

            Dictionary<string, object> template = new Dictionary<string, object>();

            // The company record fills two sets of keys, EMP_ and EMPRESA_, with mostly the same
            // values. Either naming works in the template, but EMP_EMAIL has no EMPRESA_
            // counterpart.
            Capa_Negocio.Empresa Empresa = new ConsultaEmpresa().CargarFicha(COD_EMPRESA);

            template["EMP_NOMBRE"] = Empresa.NOMBRE;
            template["EMP_DOMICILIO"] = Empresa.DOMICILIO;
            template["EMP_COD_POSTAL"] = Empresa.COD_POSTAL;
            template["EMP_POBLACION"] = Empresa.POBLACION;
            template["EMP_TELEFONO_1"] = Empresa.TELEFONO_1;
            template["EMP_EMAIL"] = Empresa.EMAIL;
            template["EMP_WEB"] = Empresa.WEB;

            var imageConverter = new System.Drawing.ImageConverter();
            // Cargar_Imagen is called before LOGOTIPO is tested, so the test below reads the
            // object after this call.
            Empresa.Cargar_Imagen("LOGOTIPO");
            string fichero = string.Empty;
            if (Empresa.LOGOTIPO != null)
            {
                // The logo always goes to the same file name in the temporary print folder, so
                // each report replaces the image saved by the previous one. ImageConverter turns
                // the stored value into an Image before saving.
                fichero = Globals.TEMP_PATH_IMPRESIONES + "volcano-impresion-logo.jpg";
                ((Image)imageConverter.ConvertFrom(Empresa.LOGOTIPO)).Save(fichero);
            }
            // With no logo, LOGOTIPO holds an empty string and @LOGOTIPO is false, so the template
            // gets a flag to decide whether to show the image.
            template["LOGOTIPO"] = fichero;
            template["@LOGOTIPO"] = (fichero != string.Empty);
            template["EMPRESA_NOMBRE"] = Empresa.NOMBRE;
            template["EMPRESA_DOMICILIO"] = Empresa.DOMICILIO;
            template["EMPRESA_POBLACION"] = Empresa.POBLACION;
            template["EMPRESA_TELEFONO"] = Empresa.TELEFONO_1;
            template["EMPRESA_WEB"] = Empresa.WEB;
            template["EMPRESA_COD_POSTAL"] = Empresa.COD_POSTAL;

            // The arguments go in the order company, manual, driver; the company code comes from
            // the loaded company record, not straight from the parameter.
            Capa_Negocio.ConductorManual manual = new ConsultaConductorManual().CargarFicha(
                Empresa.COD_EMPRESA,
                COD_MANUAL,
                COD_CONDUCTOR);

            Capa_Negocio.Conductor Conductor = new ConsultaConductor().CargarFicha(COD_CONDUCTOR);

            Capa_Negocio.EmpresaManual EmpresaManual = new ConsultaEmpresaManual().CargarFicha(Empresa.COD_EMPRESA, COD_MANUAL);

            template["CONDUCTOR"] = Conductor.NOMBRE;
            template["MANUAL"] = EmpresaManual.DESCRIPCION;
            template["FECHA"] = manual.FECHA_LEIDO;
            // Line breaks in the stored text become HTML breaks, so "A\nB" prints as "A<br />B". A
            // "\r\n" pair keeps its "\r" before the tag. DATOS must not be null, or Replace
            // throws.
            template["DATOS"] = manual.DATOS.Replace("\n", "<br />");

            string firma = string.Empty;
            if (manual.FIRMA != null)
            {
                // The signature file name joins the manual code and then the driver code: manual 7
                // and driver 12 give "firma-conductor-7-12.jpg".
                firma = Globals.TEMP_PATH_IMPRESIONES + "firma-conductor-" + Convert.ToString(COD_MANUAL) + "-" + Convert.ToString(COD_CONDUCTOR) + ".jpg";
                manual.FIRMA.Save(firma);
                // FIRMA is only added to the dictionary when a signature exists. In every case the
                // template gets the @FIRMA flag to decide whether to show it.
                template["FIRMA"] = firma;
            }
            template["@FIRMA"] = (firma != string.Empty);

            // Templates are loaded by file name. The CSS text has {{BGCOLOR}} replaced by the
            // class's bgcolor value before it is stored, so the colour is set in the style sheet
            // itself and not through a dictionary key.
            string contenido = CargarFicheroPlantilla("manual-leido.html");
            string estilos = CargarFicheroPlantilla("estilos-comunes-reports.css");
            template["ESTILOS-COMUNES-REPORTS"] = estilos.Replace("{{BGCOLOR}}", bgcolor);

            HtmlTemplates htmlTemplate = new HtmlTemplates();
            // volcar_template merges the dictionary into the template text using the application's
            // default language. Every key above must be set before this call to reach the output.
            string resultado = htmlTemplate.volcar_template(contenido, Globals.AppIdiomaDefecto, template);

            string rutaFichero = Globals.TEMP_PATH_IMPRESIONES;

            // The timestamp is DateTime.Now in the current culture's default format with colons,
            // slashes and spaces removed; any other separators the culture uses stay in. It
            // changes once per second, so two reports of the same kind made within one second get
            // the same name, and the second file overwrites the first.
            string fecha = DateTime.Now.ToString().Replace(":", string.Empty).Replace("/", string.Empty).Replace(" ", string.Empty);

            // The print-wrapper start and end snippets are removed from the merged HTML, which is
            // passed by ref, so the saved file is the report content without those wrappers.
            htmlTemplate.eliminarSnipet(ref resultado, "<!--mainWrapPrintStart-->", "<!--/mainWrapPrintStart-->");
            htmlTemplate.eliminarSnipet(ref resultado, "<!--mainWrapPrintEnd-->", "<!--/mainWrapPrintEnd-->");

            rutaFichero += "manual-leido" + fecha + ".html";
            // StreamWriter creates or overwrites the file at this path. Close flushes the text to
            // disk before the path is returned.
            StreamWriter sw = new StreamWriter(rutaFichero);
            sw.WriteLine(resultado);
            sw.Close();

            // The waiting form is closed only after the file is written; if any earlier step
            // throws, this line is not reached.
            Utilidades.CerrarWaitingForm();
            return rutaFichero;
        }

        /// <summary>
        /// Builds the payroll-reading report for a driver in the active company,
        /// Globals.Empresa_Activa. Both the payroll description and the reading record are looked
        /// up by driver code and idRegistro.
        /// </summary>
        public string ImprimirNominaConductorLeida(int codConductor, int idRegistro)
        {
            DateTimeFormatInfo formatoLocal = new CultureInfo(Globals.AppCodIdioma, false).DateTimeFormat;

            Dictionary<string, object> template = new Dictionary<string, object>();

            Capa_Negocio.Empresa Empresa = new ConsultaEmpresa().CargarFicha(Globals.Empresa_Activa);

            template["EMP_NOMBRE"] = Empresa.NOMBRE;
            template["EMP_DOMICILIO"] = Empresa.DOMICILIO;
            template["EMP_COD_POSTAL"] = Empresa.COD_POSTAL;
            template["EMP_POBLACION"] = Empresa.POBLACION;
            template["EMP_TELEFONO_1"] = Empresa.TELEFONO_1;
            template["EMP_EMAIL"] = Empresa.EMAIL;
            template["EMP_WEB"] = Empresa.WEB;

            var imageConverter = new System.Drawing.ImageConverter();
            Empresa.Cargar_Imagen("LOGOTIPO");
            string fichero = string.Empty;
            if (Empresa.LOGOTIPO != null)
            {
                fichero = Globals.TEMP_PATH_IMPRESIONES + "volcano-impresion-logo.jpg";
                ((Image)imageConverter.ConvertFrom(Empresa.LOGOTIPO)).Save(fichero);
            }
            template["LOGOTIPO"] = fichero;
            template["@LOGOTIPO"] = (fichero != string.Empty);
            template["EMPRESA_NOMBRE"] = Empresa.NOMBRE;
            template["EMPRESA_DOMICILIO"] = Empresa.DOMICILIO;
            template["EMPRESA_POBLACION"] = Empresa.POBLACION;
            template["EMPRESA_TELEFONO"] = Empresa.TELEFONO_1;
            template["EMPRESA_WEB"] = Empresa.WEB;
            template["EMPRESA_COD_POSTAL"] = Empresa.COD_POSTAL;

            Capa_Negocio.Conductor Conductor = new ConsultaConductor().CargarFicha(codConductor);

            // The description comes from the payroll record and the date, text and signature come
            // from the reading record; both must exist for the keys below to be filled.
            Capa_Negocio.ConductorNomina cnomina = new ConsultaConductorNomina().CargarFicha(codConductor, idRegistro);
            Capa_Negocio.ConductorNominaLeido nomina = new ConsultaConductorNominaLeido().CargarFicha(codConductor, idRegistro);

            template["CONDUCTOR"] = Conductor.NOMBRE;
            template["NOMINA"] = cnomina.DESCRIPCION;
            template["FECHA"] = nomina.FECHA_LEIDO;
            template["DATOS"] = nomina.DATOS.Replace("\n", "<br />");

            string firma = string.Empty;
            if (nomina.FIRMA != null)
            {
                // The name pattern matches the manual report, with the record id first and then
                // the driver. A manual and a payroll record with the same numeric id for the same
                // driver therefore write to the same signature file name.
                firma = Globals.TEMP_PATH_IMPRESIONES + "firma-conductor-" + Convert.ToString(idRegistro) + "-" + Convert.ToString(codConductor) + ".jpg";
                nomina.FIRMA.Save(firma);
                template["FIRMA"] = firma;
            }
            template["@FIRMA"] = (firma != string.Empty);

            // Uses the same template and output name prefix as ImprimirNominaLeida.
            string contenido = CargarFicheroPlantilla("nomina-leida.html");
            string estilos = CargarFicheroPlantilla("estilos-comunes-reports.css");
            template["ESTILOS-COMUNES-REPORTS"] = estilos.Replace("{{BGCOLOR}}", bgcolor);

            HtmlTemplates htmlTemplate = new HtmlTemplates();
            string resultado = htmlTemplate.volcar_template(contenido, Globals.AppIdiomaDefecto, template);

            string rutaFichero = Globals.TEMP_PATH_IMPRESIONES;

            string fecha = DateTime.Now.ToString().Replace(":", string.Empty).Replace("/", string.Empty).Replace(" ", string.Empty);

            htmlTemplate.eliminarSnipet(ref resultado, "<!--mainWrapPrintStart-->", "<!--/mainWrapPrintStart-->");
            htmlTemplate.eliminarSnipet(ref resultado, "<!--mainWrapPrintEnd-->", "<!--/mainWrapPrintEnd-->");

            rutaFichero += "nomina-leida" + fecha + ".html";
            StreamWriter sw = new StreamWriter(rutaFichero);
            sw.WriteLine(resultado);
            sw.Close();

            Utilidades.CerrarWaitingForm();
            return rutaFichero;
        }

        /// <summary>
        /// Builds the payroll-reading report from a company and a payroll number. The driver is not
        /// a parameter: it is read from nomina_ficha.COD_CONDUCTOR, so the payroll record has to be
        /// loaded before the driver.
        /// </summary>
        public string ImprimirNominaLeida(int codEmpresa, int codNomina)
        {
            DateTimeFormatInfo formatoLocal = new CultureInfo(Globals.AppCodIdioma, false).DateTimeFormat;

            Dictionary<string, object> template = new Dictionary<string, object>();

            Capa_Negocio.Empresa Empresa = new ConsultaEmpresa().CargarFicha(codEmpresa);

            template["EMP_NOMBRE"] = Empresa.NOMBRE;
            template["EMP_DOMICILIO"] = Empresa.DOMICILIO;
            template["EMP_COD_POSTAL"] = Empresa.COD_POSTAL;
            template["EMP_POBLACION"] = Empresa.POBLACION;
            template["EMP_TELEFONO_1"] = Empresa.TELEFONO_1;
            template["EMP_EMAIL"] = Empresa.EMAIL;
            template["EMP_WEB"] = Empresa.WEB;

            var imageConverter = new System.Drawing.ImageConverter();
            Empresa.Cargar_Imagen("LOGOTIPO");
            string fichero = string.Empty;
            if (Empresa.LOGOTIPO != null)
            {
                fichero = Globals.TEMP_PATH_IMPRESIONES + "volcano-impresion-logo.jpg";
                ((Image)imageConverter.ConvertFrom(Empresa.LOGOTIPO)).Save(fichero);
            }
            template["LOGOTIPO"] = fichero;
            template["@LOGOTIPO"] = (fichero != string.Empty);
            template["EMPRESA_NOMBRE"] = Empresa.NOMBRE;
            template["EMPRESA_DOMICILIO"] = Empresa.DOMICILIO;
            template["EMPRESA_POBLACION"] = Empresa.POBLACION;
            template["EMPRESA_TELEFONO"] = Empresa.TELEFONO_1;
            template["EMPRESA_WEB"] = Empresa.WEB;
            template["EMPRESA_COD_POSTAL"] = Empresa.COD_POSTAL;

            Capa_Negocio.Nomina nomina_ficha = new ConsultaNomina().CargarFicha(codEmpresa, codNomina);
            Capa_Negocio.NominaLeido nomina = new ConsultaNominaLeido().CargarFicha(codEmpresa, codNomina);

            // The driver lookup depends on the payroll record loaded just above.
            Capa_Negocio.Conductor Conductor = new ConsultaConductor().CargarFicha(nomina_ficha.COD_CONDUCTOR);

            template["CONDUCTOR"] = Conductor.NOMBRE;
            template["NOMINA"] = nomina_ficha.DESCRIPCION;
            template["FECHA"] = nomina.FECHA_LEIDO;
            template["DATOS"] = nomina.DATOS.Replace("\n", "<br />");

            string firma = string.Empty;
            if (nomina.FIRMA != null)
            {
                // Here the name has three parts, company, payroll and driver: company 3, payroll
                // 40 and driver 12 give "firma-conductor-3-40-12.jpg". It cannot match the
                // two-part names used by the other reading reports.
                firma = Globals.TEMP_PATH_IMPRESIONES + "firma-conductor-" + Convert.ToString(codEmpresa) + "-" + Convert.ToString(codNomina) + "-" + Convert.ToString(Conductor.COD_CONDUCTOR) + ".jpg";
                nomina.FIRMA.Save(firma);
                template["FIRMA"] = firma;
            }
            template["@FIRMA"] = (firma != string.Empty);

            string contenido = CargarFicheroPlantilla("nomina-leida.html");
            string estilos = CargarFicheroPlantilla("estilos-comunes-reports.css");
            template["ESTILOS-COMUNES-REPORTS"] = estilos.Replace("{{BGCOLOR}}", bgcolor);

            HtmlTemplates htmlTemplate = new HtmlTemplates();
            string resultado = htmlTemplate.volcar_template(contenido, Globals.AppIdiomaDefecto, template);

            string rutaFichero = Globals.TEMP_PATH_IMPRESIONES;

            string fecha = DateTime.Now.ToString().Replace(":", string.Empty).Replace("/", string.Empty).Replace(" ", string.Empty);

            htmlTemplate.eliminarSnipet(ref resultado, "<!--mainWrapPrintStart-->", "<!--/mainWrapPrintStart-->");
            htmlTemplate.eliminarSnipet(ref resultado, "<!--mainWrapPrintEnd-->", "<!--/mainWrapPrintEnd-->");

            rutaFichero += "nomina-leida" + fecha + ".html";
            StreamWriter sw = new StreamWriter(rutaFichero);
            sw.WriteLine(resultado);
            sw.Close();

            Utilidades.CerrarWaitingForm();
            return rutaFichero;
        }

        /// <summary>
        /// Builds the report for a driver document that has been read, in the active company. The
        /// document description and the reading record are both keyed by driver and document code.
        /// </summary>
        public string ImprimirDocumentoConductorLeido(int COD_CONDUCTOR, int COD_DOCUMENTO)
        {
            DateTimeFormatInfo formatoLocal = new CultureInfo(Globals.AppCodIdioma, false).DateTimeFormat;

            Dictionary<string, object> template = new Dictionary<string, object>();

            Capa_Negocio.Empresa Empresa = new ConsultaEmpresa().CargarFicha(Globals.Empresa_Activa);

            template["EMP_NOMBRE"] = Empresa.NOMBRE;
            template["EMP_DOMICILIO"] = Empresa.DOMICILIO;
            template["EMP_COD_POSTAL"] = Empresa.COD_POSTAL;
            template["EMP_POBLACION"] = Empresa.POBLACION;
            template["EMP_TELEFONO_1"] = Empresa.TELEFONO_1;
            template["EMP_EMAIL"] = Empresa.EMAIL;
            template["EMP_WEB"] = Empresa.WEB;

            var imageConverter = new System.Drawing.ImageConverter();
            Empresa.Cargar_Imagen("LOGOTIPO");
            string fichero = string.Empty;
            if (Empresa.LOGOTIPO != null)
            {
                fichero = Globals.TEMP_PATH_IMPRESIONES + "volcano-impresion-logo.jpg";
                ((Image)imageConverter.ConvertFrom(Empresa.LOGOTIPO)).Save(fichero);
            }
            template["LOGOTIPO"] = fichero;
            template["@LOGOTIPO"] = (fichero != string.Empty);
            template["EMPRESA_NOMBRE"] = Empresa.NOMBRE;
            template["EMPRESA_DOMICILIO"] = Empresa.DOMICILIO;
            template["EMPRESA_POBLACION"] = Empresa.POBLACION;
            template["EMPRESA_TELEFONO"] = Empresa.TELEFONO_1;
            template["EMPRESA_WEB"] = Empresa.WEB;
            template["EMPRESA_COD_POSTAL"] = Empresa.COD_POSTAL;

            Capa_Negocio.Conductor Conductor = new ConsultaConductor().CargarFicha(COD_CONDUCTOR);

            Capa_Negocio.ConductorDocumento cdocumento = new ConsultaConductorDocumento().CargarFicha(COD_CONDUCTOR, COD_DOCUMENTO);
            Capa_Negocio.ConductorDocumentoLeido documento = new ConsultaConductorDocumentoLeido().CargarFicha(COD_CONDUCTOR, COD_DOCUMENTO);

            template["CONDUCTOR"] = Conductor.NOMBRE;
            template["DOCUMENTO"] = cdocumento.DESCRIPCION;
            // This template takes the reading date under FECHA_HORA, not under FECHA as the manual
            // and payroll templates do.
            template["FECHA_HORA"] = documento.FECHA_LEIDO;
            template["DATOS"] = documento.DATOS.Replace("\n", "<br />");

            string firma = string.Empty;
            if (documento.FIRMA != null)
            {
                // The file name is document code then driver code, the same two-part pattern as
                // the manual and the first payroll report.
                firma = Globals.TEMP_PATH_IMPRESIONES + "firma-conductor-" + Convert.ToString(COD_DOCUMENTO) + "-" + Convert.ToString(COD_CONDUCTOR) + ".jpg";
                documento.FIRMA.Save(firma);
                template["FIRMA"] = firma;
            }
            template["@FIRMA"] = (firma != string.Empty);

            string contenido = CargarFicheroPlantilla("documento-conductor-leido.html");
            string estilos = CargarFicheroPlantilla("estilos-comunes-reports.css");
            template["ESTILOS-COMUNES-REPORTS"] = estilos.Replace("{{BGCOLOR}}", bgcolor);

            HtmlTemplates htmlTemplate = new HtmlTemplates();
            string resultado = htmlTemplate.volcar_template(contenido, Globals.AppIdiomaDefecto, template);

            string rutaFichero = Globals.TEMP_PATH_IMPRESIONES;

            string fecha = DateTime.Now.ToString().Replace(":", string.Empty).Replace("/", string.Empty).Replace(" ", string.Empty);

            htmlTemplate.eliminarSnipet(ref resultado, "<!--mainWrapPrintStart-->", "<!--/mainWrapPrintStart-->");
            htmlTemplate.eliminarSnipet(ref resultado, "<!--mainWrapPrintEnd-->", "<!--/mainWrapPrintEnd-->");

            rutaFichero += "documento-conductor-leido" + fecha + ".html";
            StreamWriter sw = new StreamWriter(rutaFichero);
            sw.WriteLine(resultado);
            sw.Close();

            Utilidades.CerrarWaitingForm();
            return rutaFichero;
        }

        /// <summary>
        /// Prints one settlement through the same template as the mass print, as a one-entry list.
        /// The header values come from the parameters; only the diet lines are read from the
        /// database.
        /// </summary>
        public string ImpresionDietasPorLiquidacion(int numLiquidacion, int codEmpresa, int codConductor, string nombreEmpresa, string nombre, DateTime fecha, DateTime periodo1, DateTime periodo2, decimal importe)
        {
            Dictionary<string, object> template = new Dictionary<string, object>();

            Capa_Negocio.Empresa Empresa = new ConsultaEmpresa().CargarFicha(Globals.Empresa_Activa);

            // The title reuses the mass-print translation key. @ANOTACIONES is false, so the
            // template's notes block has no ANOTACIONES value to show.
            template["TITULO"] = Utilidades.Traducir("tImpresionMasivaLiquidacion");
            template["@ANOTACIONES"] = false;
            template["EMPRESA"] = Empresa.NOMBRE;
            template["FECHA_HORA_IMPRESION"] = Utilidades.FechaToString(DateTime.Now);

            List<Dictionary<string, object>> _LISTA_LIQUIDACIONES = new List<Dictionary<string, object>>();
            List<Dictionary<string, object>> _DIETAS = new List<Dictionary<string, object>>();

            // The query takes settlement, company and driver. The rows are then filtered again
            // below by settlement and company only.
            DataTable dt = new ConsultaDieta().ConsultaFichaPorLiquidacion(numLiquidacion, codEmpresa, codConductor);

            Dictionary<string, object> ph = new Dictionary<string, object>();
            ph["COD_CONDUCTOR"] = codConductor;
            // A single settlement never starts a new driver group, so the flag is fixed at false.
            ph["@NUEVO_CONDUCTOR"] = false;
            ph["NUM_LIQUIDACION"] = numLiquidacion;
            ph["COD_EMPRESA"] = codEmpresa;
            ph["NOMBRE_EMPRESA"] = nombreEmpresa;
            ph["NOMBRE"] = nombre;
            ph["FECHA"] = Utilidades.FechaToString(fecha);
            ph["PERIODO_1"] = Utilidades.FechaToString(periodo1);
            ph["PERIODO_2"] = Utilidades.FechaToString(periodo2);
            // Dates and amounts are turned into display strings here, so the template only gets
            // formatted text.
            ph["IMPORTE_LIQUIDACION"] = Utilidades.ImporteToString(importe);

            // The filter keeps lines of this settlement and company, sorted by diet date
            // ascending. Settlement 15 of company 3 gives the filter "NUM_LIQUIDACION = 15 AND
            // COD_EMPRESA = 3".
            DataRow[] fDieta = dt.Select(string.Format("NUM_LIQUIDACION = {0} AND COD_EMPRESA = {1}", numLiquidacion, codEmpresa), "FECHA_DIETA ASC");
            foreach (DataRow dr in fDieta)
            {
                Dictionary<string, object> ph1 = new Dictionary<string, object>();
                ph1["FECHA_DIETA"] = Utilidades.FechaToString(Convert.ToDateTime(dr["FECHA_DIETA"]));
                ph1["DESCRIPCION"] = Convert.ToString(dr["DESCRIPCION"]);
                ph1["CANTIDAD"] = Utilidades.ImporteToString(Convert.ToDecimal(dr["CANTIDAD"]));
                ph1["PRECIO_UNITARIO"] = Utilidades.ImporteToString(Convert.ToDecimal(dr["PRECIO_UNITARIO"]));
                ph1["IMPORTE"] = Utilidades.ImporteToString(Convert.ToDecimal(dr["IMPORTE"]));

                _DIETAS.Add(ph1);
            }
            // The diet lines are nested under _DIETAS in the settlement entry, and the settlement
            // list goes under _LIQUIDACIONES, the shape the mass-print template reads.
            ph["_DIETAS"] = _DIETAS;
            _LISTA_LIQUIDACIONES.Add(ph);

            template["_LIQUIDACIONES"] = _LISTA_LIQUIDACIONES;

            string contenido = CargarFicheroPlantilla("DietaLiquidacion_ImpresionMasiva.htm");
            string estilos = CargarFicheroPlantilla("estilos-comunes-reports.css");
            template["ESTILOS-COMUNES-REPORTS"] = estilos.Replace("{{BGCOLOR}}", bgcolor);

            HtmlTemplates htmlTemplate = new HtmlTemplates();
            string resultado = htmlTemplate.volcar_template(contenido, Globals.AppIdiomaDefecto, template);

            string rutaFichero = Globals.TEMP_PATH_IMPRESIONES;

            string cadena_fecha = DateTime.Now.ToString().Replace(":", string.Empty).Replace("/", string.Empty).Replace(" ", string.Empty);

            htmlTemplate.eliminarSnipet(ref resultado, "<!--mainWrapPrintStart-->", "<!--/mainWrapPrintStart-->");
            htmlTemplate.eliminarSnipet(ref resultado, "<!--mainWrapPrintEnd-->", "<!--/mainWrapPrintEnd-->");

            // The output name has a hyphen before the timestamp, unlike the reading reports.
            rutaFichero += "DietaLiquidacion_ImpresionMasiva-" + cadena_fecha + ".html";
            StreamWriter sw = new StreamWriter(rutaFichero);
            sw.WriteLine(resultado);
            sw.Close();

            Utilidades.CerrarWaitingForm();
            return rutaFichero;
        }

        /// <summary>
        /// Prints many settlements in one HTML file, each followed by its diet lines. Anotaciones
        /// is shown when it is not empty and must not be null, because its Length is read. Orden
        /// picks the order and whether driver breaks are marked.
        /// </summary>
        public string ImpresionMasivaDietasLiquidacion(string Anotaciones, List<DietaLiquidacion> ListaLiquidaciones, string Orden)
        {
            Dictionary<string, object> template = new Dictionary<string, object>();

            Capa_Negocio.Empresa Empresa = new ConsultaEmpresa().CargarFicha(Globals.Empresa_Activa);

            template["TITULO"] = Utilidades.Traducir("tImpresionMasivaLiquidacion");
            // Notes are shown only when the text has at least one character; their line breaks are
            // turned into HTML breaks for display.
            template["@ANOTACIONES"] = (Anotaciones.Length > 0 ? true : false);
            template["ANOTACIONES"] = Utilidades.ReemplazarNewLinesPorBR(Anotaciones);
            template["EMPRESA"] = Empresa.NOMBRE;
            template["FECHA_HORA_IMPRESION"] = Utilidades.FechaToString(DateTime.Now);

            // One query returns the header rows for all requested settlements.
            DataTable dt = new ConsultaDietaLiquidacion().ConsultaImpresionMasiva(ListaLiquidaciones);

            DataRow[] drr = new DataRow[dt.Rows.Count];

            // "CONDUCTOR" sorts by driver, then date, then settlement number. An empty Orden sorts
            // by date and settlement number without grouping by driver.
            if (Orden == "CONDUCTOR")
                drr = dt.Select(string.Empty, "COD_CONDUCTOR ASC, FECHA ASC, NUM_LIQUIDACION ASC");
            else
                if (Orden == string.Empty)
                drr = dt.Select(string.Empty, "FECHA ASC, NUM_LIQUIDACION ASC");

            // All diet lines for every requested settlement are loaded in one query and then split
            // per settlement inside the loop.
            DataTable LIQ = new ConsultaDieta().ConsultaFichaPorLiquidacion(ListaLiquidaciones);

            List<Dictionary<string, object>> _LISTA_LIQUIDACIONES = new List<Dictionary<string, object>>();

            // Tracks the driver of the previous row so the template can be told where a new
            // driver's group begins; 0 means no row has been seen yet.
            int cod_conductor_anterior = 0;

            foreach (DataRow dr in drr)
            {
                Dictionary<string, object> ph = new Dictionary<string, object>();

                int codConductor = Convert.ToInt32(dr["COD_CONDUCTOR"]);

                // The first row takes its own driver as the previous one, so it is never flagged
                // as a new group.
                if (cod_conductor_anterior == 0)
                    cod_conductor_anterior = codConductor;
                // A change of driver sets the flag and moves the tracker on. With drivers 5, 5, 8
                // the flags are false, false, true. An empty Orden keeps every flag false, because
                // rows are then not grouped by driver.
                if (cod_conductor_anterior != codConductor && Orden != string.Empty && cod_conductor_anterior != 0)
                {
                    ph["@NUEVO_CONDUCTOR"] = true;
                    cod_conductor_anterior = codConductor;
                }
                else
                {
                    ph["@NUEVO_CONDUCTOR"] = false;
                }

                ph["COD_CONDUCTOR"] = codConductor;

                // The settlement number and company code identify the settlement and are used
                // again to pick its diet lines from LIQ.
                int numLiquidacion = Convert.ToInt32(dr["NUM_LIQUIDACION"]);
                ph["NUM_LIQUIDACION"] = numLiquidacion;

                int codEmpresa = Convert.ToInt32(dr["COD_EMPRESA"]);
                ph["COD_EMPRESA"] = codEmpresa;
                ph["NOMBRE_EMPRESA"] = Convert.ToString(dr["EMPRESA"]);
                ph["NOMBRE"] = Convert.ToString(dr["NOMBRE"]);
                ph["FECHA"] = Utilidades.FechaToString(Convert.ToDateTime(dr["FECHA"]));
                ph["PERIODO_1"] = Utilidades.FechaToString(Convert.ToDateTime(dr["PERIODO_1"]));
                ph["PERIODO_2"] = Utilidades.FechaToString(Convert.ToDateTime(dr["PERIODO_2"]));
                ph["IMPORTE_LIQUIDACION"] = Utilidades.ImporteToString(Convert.ToDecimal(dr["IMPORTE_LIQUIDACION"]));

                // A new list is made for each settlement, so the diet lines of one settlement
                // never carry over into the next.
                List<Dictionary<string, object>> _DIETAS = new List<Dictionary<string, object>>();

                // Picks this settlement's lines from the preloaded table by company and settlement
                // number, sorted by diet date ascending.
                DataRow[] fDieta = LIQ.Select("COD_EMPRESA = " + codEmpresa.ToString() + "AND NUM_LIQUIDACION = " + numLiquidacion.ToString(), "FECHA_DIETA ASC");

                foreach (DataRow IRDieta in fDieta)
                {
                    Dictionary<string, object> ph1 = new Dictionary<string, object>();
                    ph1["FECHA_DIETA"] = Utilidades.FechaToString(Convert.ToDateTime(IRDieta["FECHA_DIETA"]));
                    ph1["DESCRIPCION"] = Convert.ToString(IRDieta["DESCRIPCION"]);
                    ph1["CANTIDAD"] = Utilidades.ImporteToString(Convert.ToDecimal(IRDieta["CANTIDAD"]));
                    ph1["PRECIO_UNITARIO"] = Utilidades.ImporteToString(Convert.ToDecimal(IRDieta["PRECIO_UNITARIO"]));
                    ph1["IMPORTE"] = Utilidades.ImporteToString(Convert.ToDecimal(IRDieta["IMPORTE"]));

                    _DIETAS.Add(ph1);
                }
                ph["_DIETAS"] = _DIETAS;
                _LISTA_LIQUIDACIONES.Add(ph);
            }

            // One entry per header row, in the order chosen by Orden, each with its own _DIETAS
            // list.
            template["_LIQUIDACIONES"] = _LISTA_LIQUIDACIONES;

            string contenido = CargarFicheroPlantilla("DietaLiquidacion_ImpresionMasiva.htm");
            string estilos = CargarFicheroPlantilla("estilos-comunes-reports.css");
            template["ESTILOS-COMUNES-REPORTS"] = estilos.Replace("{{BGCOLOR}}", bgcolor);

            HtmlTemplates htmlTemplate = new HtmlTemplates();
            string resultado = htmlTemplate.volcar_template(contenido, Globals.AppIdiomaDefecto, template);

            string rutaFichero = Globals.TEMP_PATH_IMPRESIONES;

            // The same second-resolution timestamp as the other reports, so two mass prints in one
            // second share a file name.
            string cadena_fecha = DateTime.Now.ToString().Replace(":", string.Empty).Replace("/", string.Empty).Replace(" ", string.Empty);

            htmlTemplate.eliminarSnipet(ref resultado, "<!--mainWrapPrintStart-->", "<!--/mainWrapPrintStart-->");
            htmlTemplate.eliminarSnipet(ref resultado, "<!--mainWrapPrintEnd-->", "<!--/mainWrapPrintEnd-->");

            rutaFichero += "DietaLiquidacion_ImpresionMasiva-" + cadena_fecha + ".html";
            StreamWriter sw = new StreamWriter(rutaFichero);
            sw.WriteLine(resultado);
            sw.Close();

            // Closed only after the file is written, the same as in the other report methods.
            Utilidades.CerrarWaitingForm();
            return rutaFichero;
        }
    }
}
