/*
 * Builds HTML documents for emails and workshop work-order prints by filling a dictionary of
 * placeholder values and handing it, with a template file and a language code, to
 * HtmlTemplates.volcar_template. Each method loads its records through Capa_Negocio query classes
 * and turns dates and amounts into display strings with the Utilidades helpers. Flags go under
 * keys starting with "@" as bool values, and repeated rows go under keys starting with "_" as
 * lists of per-row dictionaries. The three email methods pass the result through utf8_decode and
 * return the HTML text. The two work-order methods add the shared stylesheet and a saved logo,
 * strip the print-wrapper snippets, write the HTML to a timestamped file under
 * TEMP_PATH_IMPRESIONES and return that file's path; every method calls CerrarWaitingForm as its
 * last step before returning.
 */
using DevExpress.Utils.Taskbar.Core;
using DevExpress.Utils.Win;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

using System.Windows.Forms;

namespace Capa_Presentacion.Reports
{
    public partial class Impresion
    {
        /// <summary>
        /// Imprimir CobroOnline
        /// </summary>
        public string EmailEnvioCobroOnline(int CodCobroOnline)
        {
            // Placeholder values for the online-payment email template; the keys must match the
            // names used in email-envio-cobro-online.html.
            Dictionary<string, object> dic = new Dictionary<string, object>();

            // Three records are loaded: the active company for its data-protection texts, web and
            // name, the auth record of ID_COMPANY for its COD_EMP, and the payment itself.
            Capa_Negocio.Empresa oEmpresa = new Capa_Negocio.ConsultaEmpresa().CargarFicha(Capa_Negocio.Globals.Empresa_Activa);
            Capa_Negocio.Administracion.Auth oCompany = new Capa_Negocio.Administracion.ConsultaAuth().CargarFicha(Capa_Negocio.Globals.ID_COMPANY);
            Capa_Negocio.CobroOnline oCobroOnline = new Capa_Negocio.ConsultaCobroOnline().CargarFicha(CodCobroOnline);

            // The language stored on the payment record decides both which data-protection text is
            // chosen and which language volcar_template receives.
            string CodIdiomaComunicacion = oCobroOnline.COD_IDIOMA_COMUNICACION;

            // This email takes COMPANY from the auth record's COD_EMP, while the mass-invoice
            // email uses Globals.Empresa_Alias.
            dic["COMPANY"] = oCompany.COD_EMP;
            dic["COD_COBRO_ONLINE"] = CodCobroOnline;
            // The date is fixed to the yyyy-MM-dd pattern here instead of going through
            // FechaToString, so it does not follow the display date format.
            dic["FECHA"] = oCobroOnline.FECHA_HORA.ToString("yyyy-MM-dd");
            dic["NOMBRE"] = oCobroOnline.NOMBRE;
            // ImporteToString turns the decimal amount into its display string before it reaches
            // the template.
            dic["IMPORTE"] = Capa_Presentacion.Utiles.Utilidades.ImporteToString(oCobroOnline.IMPORTE);
            dic["CONCEPTO"] = oCobroOnline.CONCEPTO;

            // The data-protection text comes from the company column for the communication
            // language, mapped as es-ES to LITERAL_LOPD, es-CA to _CA, es-GL to _GA, eu-ES to _EU,
            // en-GB to _EN, fr-FR to _FR and pt-PT to _PR. Any other code leaves the text empty.
            string LITERAL_LOPD = string.Empty;
            if (CodIdiomaComunicacion == "es-ES") LITERAL_LOPD = oEmpresa.LITERAL_LOPD;
            else if (CodIdiomaComunicacion == "es-CA") LITERAL_LOPD = oEmpresa.LITERAL_LOPD_CA;
            else if (CodIdiomaComunicacion == "es-GL") LITERAL_LOPD = oEmpresa.LITERAL_LOPD_GA;
            else if (CodIdiomaComunicacion == "eu-ES") LITERAL_LOPD = oEmpresa.LITERAL_LOPD_EU;
            else if (CodIdiomaComunicacion == "en-GB") LITERAL_LOPD = oEmpresa.LITERAL_LOPD_EN;
            else if (CodIdiomaComunicacion == "fr-FR") LITERAL_LOPD = oEmpresa.LITERAL_LOPD_FR;
            else if (CodIdiomaComunicacion == "pt-PT") LITERAL_LOPD = oEmpresa.LITERAL_LOPD_PR;
            dic["LITERAL_LOPD"] = LITERAL_LOPD;
            // The flag is true only when a non-empty text was chosen, so an unknown language or an
            // empty company column both give false.
            dic["@LITERAL_LOPD"] = LITERAL_LOPD != string.Empty;
            dic["EMP_WEB"] = oEmpresa.WEB.Replace("http://", "");
            // The flag tests the stored WEB value before the prefix is stripped.
            dic["@EMP_WEB"] = oEmpresa.WEB != string.Empty;

            // Every space, slash and colon in the culture-formatted current time becomes a hyphen,
            // so the value has none of those separators.
            dic["TIME"] = DateTime.Now.ToString().Replace(' ', '-').Replace('/', '-').Replace(':', '-');

            // At most one of these seven language flags is true; an unlisted language code leaves
            // all of them false.
            dic["@es-ES"] = CodIdiomaComunicacion == "es-ES";
            dic["@es-CA"] = CodIdiomaComunicacion == "es-CA";
            dic["@es-GL"] = CodIdiomaComunicacion == "es-GL";
            dic["@eu-ES"] = CodIdiomaComunicacion == "eu-ES";
            dic["@en-GB"] = CodIdiomaComunicacion == "en-GB";
            dic["@fr-FR"] = CodIdiomaComunicacion == "fr-FR";
            dic["@pt-PT"] = CodIdiomaComunicacion == "pt-PT";


            dic["EMP_NOMBRE"] = oEmpresa.NOMBRE;

            // The template is read by file name through CargarFicheroPlantilla before it is
            // filled.
            string plantilla = CargarFicheroPlantilla("email-envio-cobro-online.html");

            HtmlTemplates oT = new HtmlTemplates();
            // volcar_template receives the template text, the payment's language code and the
            // filled dictionary, and returns the resulting HTML.
            string source = oT.volcar_template(plantilla, CodIdiomaComunicacion, dic);

            // The filled HTML goes through utf8_decode before it is returned.
            source = utf8_decode(source);

            Capa_Presentacion.Utiles.Utilidades.CerrarWaitingForm();
            return source;
        }
        /// <summary>
        /// Email envío masivo de facturas
        /// </summary>
        public string EmailEnvioFacturaMasivo(string CodFactura, DateTime FechaFactura, string CodIdiomaComunicacion)
        {
            // Placeholder values for one invoice in the mass-invoice email.
            Dictionary<string, object> dic = new Dictionary<string, object>();

            // The company is loaded from the invoice's own COD_EMPRESA, not from the active
            // company, so each invoice is paired with the company that issued it.
            Capa_Negocio.FacturaCabecera oFactura = new Capa_Negocio.ConsultaFacturaCabecera().CargarFicha(CodFactura);
            Capa_Negocio.Empresa oEmpresa = new Capa_Negocio.ConsultaEmpresa().CargarFicha(oFactura.COD_EMPRESA);

            dic["COMPANY"] = Capa_Negocio.Globals.Empresa_Alias;
            dic["TIME"] = DateTime.Now.ToString().Replace(' ', '-').Replace('/', '-').Replace(':', '-');
            dic["COD_FACTURA"] = CodFactura;
            // The date shown is the FechaFactura argument, not a date read from the loaded invoice
            // record.
            dic["FECHA"] = Capa_Presentacion.Utiles.Utilidades.FechaToString(FechaFactura);



            // The language flags follow the CodIdiomaComunicacion argument; an unlisted code sets
            // none of them to true.
            dic["@es-ES"] = CodIdiomaComunicacion == "es-ES";
            dic["@es-CA"] = CodIdiomaComunicacion == "es-CA";
            dic["@es-GL"] = CodIdiomaComunicacion == "es-GL";
            dic["@eu-ES"] = CodIdiomaComunicacion == "eu-ES";
            dic["@en-GB"] = CodIdiomaComunicacion == "en-GB";
            dic["@fr-FR"] = CodIdiomaComunicacion == "fr-FR";
            dic["@pt-PT"] = CodIdiomaComunicacion == "pt-PT";


            string plantilla = CargarFicheroPlantilla("email-envio-masivo-facturas.html");

            HtmlTemplates oT = new HtmlTemplates();
            // The caller's language code is passed on to volcar_template together with the
            // dictionary.
            string source = oT.volcar_template(plantilla, CodIdiomaComunicacion, dic);

            source = utf8_decode(source);

            Capa_Presentacion.Utiles.Utilidades.CerrarWaitingForm();
            return source;
        }
        /// <summary>
        /// Imprimir días trabajados de un conductor
        /// </summary>
        public string EmailDiasTrabajados(int CodConductor, DateTime FechaIni, DateTime FechaFin, DataTable DtConductores, DataTable DtDiasTrabajados, DataTable DtIncidencias, DataTable DtFestivos)
        {
            // Builds a day-by-day table of one driver's worked days, incidents and holidays
            // between FechaIni and FechaFin, using only the DataTables passed in.
            Dictionary<string, object> dic = new Dictionary<string, object>();

            // The title is the translation of the key tDiasTrabajados, not a fixed string.
            dic["TITULO"] = Capa_Presentacion.Utiles.Utilidades.Traducir("tDiasTrabajados");

            // The driver's row is looked up in DtConductores; if no row matches CodConductor,
            // dr[0] throws, so the driver must be present in that table.
            DataRow[] dr = DtConductores.Select(string.Format("COD_CONDUCTOR = {0}", CodConductor));
            dic["COD_CONDUCTOR"] = dr[0]["COD_CONDUCTOR"];
            dic["NOMBRE"] = dr[0]["NOMBRE"];
            // One dictionary per calendar day is added to _DIAS.
            List<Dictionary<string, object>> _DIAS = new List<Dictionary<string, object>>();
            // Both ends are inclusive, so a range whose start is one day before its end yields two
            // rows, and a start after the end yields an empty list. FechaIni is a local copy, so
            // advancing it does not change the caller's value.
            while (FechaIni <= FechaFin)
            {
                Dictionary<string, object> dr_DIA = new Dictionary<string, object>();
                // DIA holds the display date, while dia below is the yyyy-MM-dd text used in the
                // DataTable filters.
                dr_DIA["DIA"] = Capa_Presentacion.Utiles.Utilidades.FechaToString(FechaIni);

                string dia = FechaIni.ToString("yyyy-MM-dd");

                // Días trabajados
                DataRow[] drTra = DtDiasTrabajados.Select(string.Format("COD_CONDUCTOR = {0} AND FECHA='{1}'", CodConductor, dia));
                // Any matching worked-day row marks the day with "X"; otherwise the value is an
                // empty string.
                dr_DIA["TRABAJADO"] = drTra.Length > 0 ? "X" : string.Empty;

                // Incidencias
                DataRow[] drInc = DtIncidencias.Select(string.Format("COD_CONDUCTOR = {0} AND FECHA <= '{1}' AND FECHA_HASTA >= '{2}'", CodConductor, dia, dia));
                // The filter matches incidents whose FECHA to FECHA_HASTA range includes the day.
                // If several match, only the first row is shown.
                if (drInc.Length > 0)
                {
                    DateTime fecha = Convert.ToDateTime(drInc[0]["FECHA"]);
                    DateTime hora_ini = Convert.ToDateTime(drInc[0]["HORA_INI"]);
                    DateTime fecha_hasta = Convert.ToDateTime(drInc[0]["FECHA_HASTA"]);
                    DateTime hora_fin = Convert.ToDateTime(drInc[0]["HORA_FIN"]);
                    string des = Convert.ToString(drInc[0]["DESCRIPCION"]);

                    // Output shape is "start date start time » end date end time - description";
                    // &raquo; is the HTML entity for », since the value is placed into HTML.
                    dr_DIA["INCIDENCIA"] = string.Format("{0} {1} &raquo; {2} {3} - {4}",
                        Capa_Presentacion.Utiles.Utilidades.FechaToString(fecha), Capa_Presentacion.Utiles.Utilidades.HoraToString(hora_ini),
                        Capa_Presentacion.Utiles.Utilidades.FechaToString(fecha_hasta), Capa_Presentacion.Utiles.Utilidades.HoraToString(hora_fin),
                        des);
                }

                // Festivos

                if (DtFestivos.Rows.Count > 0)
                {
                    // Holidays are read from the first row for this driver. The lookup is repeated
                    // for every day of the loop even though its result does not depend on the day.
                    DataRow[] drFes = DtFestivos.Select(string.Format("COD_CONDUCTOR = {0}", CodConductor));
                    if (drFes.Length > 0)
                    {
                        // MES1 to MES12 each hold one month's calendar for the driver, which is
                        // picked by the month of the current day.
                        string mes = string.Empty;
                        switch (FechaIni.Month)
                        {
                            case 1:
                                mes = Convert.ToString(drFes[0]["MES1"]);
                                break;
                            case 2:
                                mes = Convert.ToString(drFes[0]["MES2"]);
                                break;
                            case 3:
                                mes = Convert.ToString(drFes[0]["MES3"]);
                                break;
                            case 4:
                                mes = Convert.ToString(drFes[0]["MES4"]);
                                break;
                            case 5:
                                mes = Convert.ToString(drFes[0]["MES5"]);
                                break;
                            case 6:
                                mes = Convert.ToString(drFes[0]["MES6"]);
                                break;
                            case 7:
                                mes = Convert.ToString(drFes[0]["MES7"]);
                                break;
                            case 8:
                                mes = Convert.ToString(drFes[0]["MES8"]);
                                break;
                            case 9:
                                mes = Convert.ToString(drFes[0]["MES9"]);
                                break;
                            case 10:
                                mes = Convert.ToString(drFes[0]["MES10"]);
                                break;
                            case 11:
                                mes = Convert.ToString(drFes[0]["MES11"]);
                                break;
                            case 12:
                                mes = Convert.ToString(drFes[0]["MES12"]);
                                break;
                        }
                        // Each character stands for one day of the month, so the fifth day reads
                        // the character at index 4. An "F" there marks the day as a holiday.
                        // Strings of length 0 or 1 are skipped, and any other string must be at
                        // least as long as the day number.
                        if ((mes.Length > 1) && (mes.Substring(FechaIni.Day - 1, 1) == "F"))
                            dr_DIA["FESTIVO"] = "X";
                    }
                }

                // FESTIVO and INCIDENCIA are set only when they apply, so those keys are missing
                // from days that have neither.
                _DIAS.Add(dr_DIA);
                FechaIni = FechaIni.AddDays(1);
            }

            // The day rows are stored under _DIAS as a list of dictionaries.
            dic["_DIAS"] = _DIAS;

            string plantilla = CargarFicheroPlantilla("email-dias-trabajados-conductor.html");

            HtmlTemplates oT = new HtmlTemplates();




            // The language is fixed to es-ES here, whatever the driver or the application setting.
            string source = oT.volcar_template(plantilla, "es-ES", dic);

            source = utf8_decode(source);

            Capa_Presentacion.Utiles.Utilidades.CerrarWaitingForm();

            return source;
        }


        /// <summary>
        /// Builds the work-order sheet for a workshop order: vehicle data, operations grouped by
        /// revision type and preventive-maintenance articles. It writes the HTML to a temp file and
        /// returns the file path rather than the HTML.
        /// </summary>
        public string TallerOrdenTrabajo(int COD_TALLER_ORDEN_TRABAJO)
        {
            Dictionary<string, object> dic = new Dictionary<string, object>();

            ImageConverter IC = new ImageConverter();

            Capa_Negocio.Empresa oEmpresa = new Capa_Negocio.ConsultaEmpresa().CargarFicha(Capa_Negocio.Globals.Empresa_Activa);
            Capa_Negocio.TallerOrdenTrabajo oTOT = new Capa_Negocio.ConsultaTallerOrdenTrabajo().CargarFicha(COD_TALLER_ORDEN_TRABAJO);
            Capa_Negocio.Vehiculo oVe = new Capa_Negocio.ConsultaVehiculo().CargarFicha(oTOT.COD_VEHICULO);
            DataTable dtEmpresas = new Capa_Negocio.ConsultaEmpresa().ConsultaGrid();
            // oEmVe stays an empty Empresa unless more than one company exists, so the vehicle's
            // company is loaded only when there is a choice to show.
            Capa_Negocio.Empresa oEmVe = new Capa_Negocio.Empresa();
            if (dtEmpresas.Rows.Count > 1)
                oEmVe = new Capa_Negocio.ConsultaEmpresa().CargarFicha(oVe.COD_EMPRESA);
            // oTM stays an empty TallerMantenimiento when the order has no maintenance code, so
            // MANTENIMIENTO_DESCRIPTION still reads from an object.
            Capa_Negocio.TallerMantenimiento oTM = new Capa_Negocio.TallerMantenimiento();
            if (oTOT.COD_TALLER_MANTENIMIENTO > 0) {
                oTM = new Capa_Negocio.ConsultaTallerMantenimiento().CargarFicha(oTOT.COD_TALLER_MANTENIMIENTO);
            }

            ////////////////////////////////
            // Revisión por operaciones
            ////////////////////////////////

            List<Dictionary<string, object>> _TIPO_REVISION = new List<Dictionary<string, object>>();
            DataTable dtOperaciones = new Capa_Negocio.ConsultaTallerOrdenTrabajoOperacion().ConsultaGrid(COD_TALLER_ORDEN_TRABAJO);
            // The fixed-value list TIPOOPREVISION sets the revision-type groups and their order on
            // the sheet.
            List<Capa_Negocio.GALLANEX_ValoresFijos> lTOP = new Capa_Negocio.GALLANEX_ConsultaValoresFijos().CargarGrid("TIPOOPREVISION");
            // Sin tipo 
            Dictionary<string, object> dr_TR = new Dictionary<string, object>();
            // The first group has an empty title and collects operations whose TIPO_OPERACION is
            // an empty string.
            dr_TR["TIPO_REVISION"] = string.Empty;
            List<Dictionary<string, object>> _OPERACIONES = new List<Dictionary<string, object>>();

            DataRow[] dRows = dtOperaciones.Select("TIPO_OPERACION = ''");
            // A group is added only when it has at least one operation, so types with no
            // operations do not appear as empty headings.
            if (dRows.Length > 0)
            {
                foreach (DataRow drOps in dRows)
                {
                    Dictionary<string, object> dr_OP = new Dictionary<string, object>();
                    dr_OP["DESCRIPCION_OPERACION"] = drOps["DESCRIPCION"];
                    _OPERACIONES.Add(dr_OP);

                }
                dr_TR["_OPERACIONES"] = _OPERACIONES;
                _TIPO_REVISION.Add(dr_TR);
            }

            foreach (Capa_Negocio.GALLANEX_ValoresFijos TOP in lTOP)
            {
                // A new group dictionary and operation list are created for each type, so groups
                // never share rows.
                dr_TR = new Dictionary<string, object>();
                dr_TR["TIPO_REVISION"] = TOP.DESCRIPCION;
                _OPERACIONES = new List<Dictionary<string, object>>();

                // Single quotes in the type value are doubled to escape them in the DataTable
                // filter, so a value O'X becomes the literal 'O''X'. Operations whose type is
                // neither empty nor in lTOP end up in no group.
                dRows = dtOperaciones.Select("TIPO_OPERACION = '" + Convert.ToString(TOP.VALOR).Replace("'", "''") + "'");
                if (dRows.Length > 0)
                {
                    foreach (DataRow drOps in dRows)
                    {
                        Dictionary<string, object> dr_OP = new Dictionary<string, object>();
                        dr_OP["DESCRIPCION_OPERACION"] = drOps["DESCRIPCION"];
                        _OPERACIONES.Add(dr_OP);
                    }
                    dr_TR["_OPERACIONES"] = _OPERACIONES;
                    _TIPO_REVISION.Add(dr_TR);
                }
            }

            ////////////////////////////////
            // Artículos revisión Preventiva
            ////////////////////////////////

            DataTable dtArticulosRevisionPreventiva = new Capa_Negocio.ConsultaVehiculoRevisionArticulo().ConsultaGrid_TallerOrdenTrabajo(COD_TALLER_ORDEN_TRABAJO);
            // The flag is true when the order has any preventive-revision articles.
            dic["@ARTICULOS"] = dtArticulosRevisionPreventiva.Rows.Count > 0;

            List<Dictionary<string, object>> _ARTICULOS = new List<Dictionary<string, object>>();
            foreach (DataRow dr in dtArticulosRevisionPreventiva.Rows)
            {
                Dictionary<string, object> dr_ART = new Dictionary<string, object>();
                dr_ART["DESCRIPCION"] = dr["DESCRIPCION"];
                dr_ART["REFERENCIA"] = dr["REFERENCIA"];

                _ARTICULOS.Add(dr_ART);
            }

            // The article rows are stored under _ARTICULOS even when the list is empty.
            dic["_ARTICULOS"] = _ARTICULOS;


            ////////////////////////////////

            oEmpresa.Cargar_Imagen("LOGOTIPO");
            // The company logo bytes are turned into an Image by ImageConverter and saved under
            // one fixed file name in the temp print folder, so each print overwrites the previous
            // logo file. Without a logo the path is empty.
            string Logo;
            if (oEmpresa.LOGOTIPO != null)
            {
                Logo = Capa_Negocio.Globals.TEMP_PATH_IMPRESIONES + "volcano-impresion-logo.jpg";
                ((System.Drawing.Image)IC.ConvertFrom(oEmpresa.LOGOTIPO)).Save(Logo);
            }
            else
                Logo = string.Empty;

            // HTTP_ROOT and LOGO give the template the template base path and the saved logo file
            // path.
            dic["HTTP_ROOT"] = basePathTemplates;
            dic["LOGO"] = Logo;
            dic["COD_TALLER_ORDEN_TRABAJO"] = COD_TALLER_ORDEN_TRABAJO;
            dic["FECHA_ENTRADA"] = Capa_Presentacion.Utiles.Utilidades.FechaToString(oTOT.FECHA_ENTRADA);
            dic["HORA_ENTRADA"] = Capa_Presentacion.Utiles.Utilidades.HoraToString(oTOT.HORA_ENTRADA);
            // N0 formats the kilometres with the current culture's group separator and no
            // decimals; under an English culture 123456 shows as "123,456".
            dic["KMS_ENTRADA"] = string.Format("{0:N0}", Convert.ToDecimal(oTOT.KMS_ENTRADA));
            dic["COD_VEHICULO"] = oVe.COD_VEHICULO;
            dic["MARCA"] = oVe.MARCA;
            dic["MODELO"] = oVe.MODELO;
            dic["MATRICULA"] = oVe.MATRICULA;
            dic["BASTIDOR"] = oVe.BASTIDOR;
            dic["NUM_OBRA"] = oVe.NUM_OBRA;
            dic["EMPRESA"] = oEmVe.NOMBRE;
            // When only one company exists, EMPRESA holds the empty object's name and this flag is
            // false.
            dic["@MAS_DE_UNA_EMPRESA"] = dtEmpresas.Rows.Count > 1;
            dic["HORAS_PREVISTO"] = oTOT.TIEMPO_HORA;
            dic["MINUTOS_PREVISTO"] = oTOT.TIEMPO_MIN;
            dic["MANTENIMIENTO_DESCRIPCION"] = oTM.DESCRIPCION;
            // Line breaks in the observations go through ReemplazarNewLinesPorBR before they reach
            // the HTML.
            dic["OBSERVACIONES"] = Capa_Presentacion.Utiles.Utilidades.ReemplazarNewLinesPorBR(oTOT.OBSERVACIONES);
            // The flag is true only when the order is linked to a preventive revision.
            dic["@REVISION_PREVENTIVA"] = oTOT.COD_REVISION_PREVENTIVA > 0;

            dic["_TIPO_REVISION"] = _TIPO_REVISION;

            string plantilla = CargarFicheroPlantilla("taller-orden-trabajo.html");
            string style = CargarFicheroPlantilla("estilos-comunes-reports.css");
            // The shared report stylesheet gets its {{BGCOLOR}} marker replaced by the class's
            // bgcolor value before being placed in the template.
            dic["ESTILOS-COMUNES-REPORTS"] = style.Replace("{{BGCOLOR}}", bgcolor);

            HtmlTemplates oT = new HtmlTemplates();
            // The sheet is rendered in the application's default language.
            string source = oT.volcar_template(plantilla, Capa_Negocio.Globals.AppIdiomaDefecto, dic);

            string NombreImpresionHtml = Capa_Negocio.Globals.TEMP_PATH_IMPRESIONES;
            // The timestamp has colons, slashes and spaces removed so it can be used in a file
            // name; it has one-second resolution, so two prints within the same second share a
            // name.
            string NewFile = DateTime.Now.ToString().Replace(":", string.Empty).Replace("/", string.Empty).Replace(" ", string.Empty);

            // The two print-wrapper snippets marked by these comment pairs are removed from the
            // rendered HTML before it is written.
            oT.eliminarSnipet(ref source, "<!--mainWrapPrintStart-->", "<!--/mainWrapPrintStart-->");
            oT.eliminarSnipet(ref source, "<!--mainWrapPrintEnd-->", "<!--/mainWrapPrintEnd-->");

            NombreImpresionHtml = NombreImpresionHtml + "TALLER-ORDEN-TRABAJO-" + NewFile + ".html";


            // StreamWriter with only a path writes UTF-8 and replaces any existing file with that
            // name.
            StreamWriter sw = new StreamWriter(NombreImpresionHtml);
            sw.WriteLine(source);
            sw.Close();

            Capa_Presentacion.Utiles.Utilidades.CerrarWaitingForm();
            // The path of the written file is returned, not the HTML text.
            return NombreImpresionHtml;
        }

        /// <summary>
        /// Builds the sheet for a finished workshop order with materials, labour, operations and
        /// expenses, plus one subtotal for each and a grand total. It writes the HTML to a temp
        /// file and returns the path.
        /// </summary>
        public string TallerOrdenTrabajoRealizado(int COD_TALLER_ORDEN_TRABAJO)
        {
            Dictionary<string, object> dic = new Dictionary<string, object>();

            ImageConverter IC = new ImageConverter();

            Capa_Negocio.Empresa oEmpresa = new Capa_Negocio.ConsultaEmpresa().CargarFicha(Capa_Negocio.Globals.Empresa_Activa);
            Capa_Negocio.TallerOrdenTrabajo oTOT = new Capa_Negocio.ConsultaTallerOrdenTrabajo().CargarFicha(COD_TALLER_ORDEN_TRABAJO);
            Capa_Negocio.Vehiculo oVe = new Capa_Negocio.ConsultaVehiculo().CargarFicha(oTOT.COD_VEHICULO);
            DataTable dtEmpresas = new Capa_Negocio.ConsultaEmpresa().ConsultaGrid();
            Capa_Negocio.Empresa oEmVe = new Capa_Negocio.Empresa();
            // As in the work-order sheet, the vehicle's company is loaded only when more than one
            // company exists.
            if (dtEmpresas.Rows.Count > 1)
                oEmVe = new Capa_Negocio.ConsultaEmpresa().CargarFicha(oVe.COD_EMPRESA);

            // The logo is saved to the same fixed temp file name used by the work-order sheet.
            oEmpresa.Cargar_Imagen("LOGOTIPO");
            string Logo;
            if (oEmpresa.LOGOTIPO != null)
            {
                Logo = Capa_Negocio.Globals.TEMP_PATH_IMPRESIONES + "volcano-impresion-logo.jpg";
                ((System.Drawing.Image)IC.ConvertFrom(oEmpresa.LOGOTIPO)).Save(Logo);
            }
            else
                Logo = string.Empty;


            List<Dictionary<string, object>> _MATERIALES = new List<Dictionary<string, object>>();
            List<Dictionary<string, object>> _MANO_OBRA = new List<Dictionary<string, object>>();
            List<Dictionary<string, object>> _OPERACIONES = new List<Dictionary<string, object>>();
            List<Dictionary<string, object>> _GASTOS = new List<Dictionary<string, object>>();

            // Artículos
            DataTable dtArticulos = new Capa_Negocio.ConsultaTallerOrdenTrabajoArticulo().ConsultaGrid(COD_TALLER_ORDEN_TRABAJO);
            // The materials subtotal is the sum of UNIDADES × IMPORTE per row; for example 3 units
            // at 10.50 add 31.50. The per-row TOTAL column is shown but not added up.
            decimal totalMateriales = 0;
            for (int x = 0; x < dtArticulos.Rows.Count; x++)
            {
                totalMateriales += Convert.ToDecimal(dtArticulos.Rows[x]["UNIDADES"]) *
                     Convert.ToDecimal(dtArticulos.Rows[x]["IMPORTE"]);
                Dictionary<string, object> dr_ART = new Dictionary<string, object>();
                dr_ART["DESCRIPCION"] = Convert.ToString(dtArticulos.Rows[x]["DESCRIPCION"]);
                dr_ART["REFERENCIA"] = Convert.ToString(dtArticulos.Rows[x]["REFERENCIA"]);
                dr_ART["UNIDADES"] = Capa_Presentacion.Utiles.Utilidades.ImporteToString(Convert.ToDecimal(dtArticulos.Rows[x]["UNIDADES"]));
                dr_ART["IMPORTE"] = Capa_Presentacion.Utiles.Utilidades.ImporteToString(Convert.ToDecimal(dtArticulos.Rows[x]["IMPORTE"]));
                dr_ART["TOTAL"] = Capa_Presentacion.Utiles.Utilidades.ImporteToString(Convert.ToDecimal(dtArticulos.Rows[x]["TOTAL"]));
                _MATERIALES.Add(dr_ART);
            }

            // Operarios
            DataTable dtOperarios = new Capa_Negocio.ConsultaTallerOrdenTrabajoOperario().ConsultaGrid(COD_TALLER_ORDEN_TRABAJO);
            decimal totalMano = 0;
            for (int x = 0; x < dtOperarios.Rows.Count; x++)
            {
                // The labour subtotal adds up each row's IMPORTE_TOTAL.
                totalMano += Convert.ToDecimal(dtOperarios.Rows[x]["IMPORTE_TOTAL"]);
                Dictionary<string, object> dr_MO = new Dictionary<string, object>();
                dr_MO["NOMBRE"] = Convert.ToString(dtOperarios.Rows[x]["NOMBRE"]);
                dr_MO["FECHA"] = Capa_Presentacion.Utiles.Utilidades.FechaToString(Convert.ToDateTime(dtOperarios.Rows[x]["FECHA"]));
                dr_MO["HORA_INI"] = Capa_Presentacion.Utiles.Utilidades.HoraToString(Convert.ToDateTime(dtOperarios.Rows[x]["HORA_INI"]));
                dr_MO["HORA_FIN"] = Capa_Presentacion.Utiles.Utilidades.HoraToString(Convert.ToDateTime(dtOperarios.Rows[x]["HORA_FIN"]));
                dr_MO["TIEMPO"] = Capa_Presentacion.Utiles.Utilidades.ImporteToString(Convert.ToDecimal(dtOperarios.Rows[x]["TIEMPO"]));
                dr_MO["IMPORTE_T_MANO_OBRA"] = Capa_Presentacion.Utiles.Utilidades.ImporteToString(Convert.ToDecimal(dtOperarios.Rows[x]["IMPORTE_T_MANO_OBRA"]));
                dr_MO["IMPORTE_TOTAL"] = Capa_Presentacion.Utiles.Utilidades.ImporteToString(Convert.ToDecimal(dtOperarios.Rows[x]["IMPORTE_TOTAL"]));

                _MANO_OBRA.Add(dr_MO);

            }

            // Operaciones
            DataTable dtOperaciones = new Capa_Negocio.ConsultaTallerOrdenTrabajoOperacion().ConsultaGrid(COD_TALLER_ORDEN_TRABAJO);
            for (int x = 0; x < dtOperaciones.Rows.Count; x++)
            {
                Dictionary<string, object> dr_OP = new Dictionary<string, object>();
                dr_OP["DESCRIPCION"] = Convert.ToString(dtOperaciones.Rows[x]["DESCRIPCION"]);
                // REALIZADA is copied as the column's text, with no formatting.
                dr_OP["REALIZADA"] = Convert.ToString(dtOperaciones.Rows[x]["REALIZADA"]);
                _OPERACIONES.Add(dr_OP);
            }

            // Gastos
            Dictionary<string, object> dicFiltros = new Dictionary<string, object>();
            // Expenses are fetched with a filter dictionary keyed by the order code.
            dicFiltros["COD_TALLER_ORDEN_TRABAJO"] = COD_TALLER_ORDEN_TRABAJO;
            DataTable dtGastos = new Capa_Negocio.ConsultaGasto().ConsultaGrid(dicFiltros);
            decimal totalGastos = 0;
            for (int x = 0; x < dtGastos.Rows.Count; x++)
            {
                // The expenses subtotal adds up each row's TOTAL_IMPORTE.
                totalGastos += Convert.ToDecimal(dtGastos.Rows[x]["TOTAL_IMPORTE"]);
                Dictionary<string, object> dr_Ga = new Dictionary<string, object>();
                dr_Ga["COD_GASTO"] = Convert.ToString(dtGastos.Rows[x]["COD_GASTO"]);
                // A null expense date becomes an empty string instead of being converted.
                dr_Ga["FECHA_GASTO"] = dtGastos.Rows[x]["FECHA_GASTO"] == DBNull.Value ? string.Empty : Capa_Presentacion.Utiles.Utilidades.FechaToString(Convert.ToDateTime(dtGastos.Rows[x]["FECHA_GASTO"]));
                dr_Ga["DESCRIPCION"] = Convert.ToString(dtGastos.Rows[x]["DESCRIPCION"]);
                dr_Ga["TOTAL_IMPORTE"] = Capa_Presentacion.Utiles.Utilidades.ImporteToString(Convert.ToDecimal(dtGastos.Rows[x]["TOTAL_IMPORTE"]));
                _GASTOS.Add(dr_Ga);
            }

            dic["HTTP_ROOT"] = basePathTemplates;
            dic["LOGO"] = Logo;
            dic["COD_TALLER_ORDEN_TRABAJO"] = COD_TALLER_ORDEN_TRABAJO;
            dic["COD_VEHICULO"] = oVe.COD_VEHICULO;
            dic["KMS_ENTRADA"] = string.Format("{0:N0}", Convert.ToDecimal(oTOT.KMS_ENTRADA));
            dic["FECHA_ENTRADA"] = Capa_Presentacion.Utiles.Utilidades.FechaToString(oTOT.FECHA_ENTRADA);
            // DateTime.MinValue stands for no exit date, which is then shown as an empty string.
            dic["FECHA_SALIDA"] = oTOT.FECHA_SALIDA > DateTime.MinValue
                    ? Capa_Presentacion.Utiles.Utilidades.FechaToString(oTOT.FECHA_SALIDA) : string.Empty;
            dic["MARCA"] = oVe.MARCA;
            dic["MODELO"] = oVe.MODELO;
            dic["MATRICULA"] = oVe.MATRICULA;
            dic["BASTIDOR"] = oVe.BASTIDOR;
            dic["NUM_OBRA"] = oVe.NUM_OBRA;
            dic["EMPRESA"] = oEmVe.NOMBRE;
            dic["@MAS_DE_UNA_EMPRESA"] = dtEmpresas.Rows.Count > 1;
            dic["OBSERVACIONES"] = Capa_Presentacion.Utiles.Utilidades.ReemplazarNewLinesPorBR(oTOT.OBSERVACIONES);
            dic["TOTAL_MATERIALES"] = Capa_Presentacion.Utiles.Utilidades.ImporteToString(totalMateriales);
            dic["TOTAL_MANO_OBRA"] = Capa_Presentacion.Utiles.Utilidades.ImporteToString(totalMano);
            dic["TOTAL_GASTOS"] = Capa_Presentacion.Utiles.Utilidades.ImporteToString(totalGastos);

            dic["_MATERIALES"] = _MATERIALES;
            dic["_MANO_OBRA"] = _MANO_OBRA;
            dic["_OPERACIONES"] = _OPERACIONES;
            dic["_GASTOS"] = _GASTOS;
            // The grand total is the sum of the three subtotals; 31.50 in materials, 40.00 in
            // labour and 8.50 in expenses give 80.00.
            dic["TOTAL"] = Capa_Presentacion.Utiles.Utilidades.ImporteToString(totalMateriales + totalMano + totalGastos);

            string plantilla = CargarFicheroPlantilla("taller-orden-trabajo-realizado.html");
            string style = CargarFicheroPlantilla("estilos-comunes-reports.css");
            // The same shared stylesheet and background colour are used as for the work-order
            // sheet.
            dic["ESTILOS-COMUNES-REPORTS"] = style.Replace("{{BGCOLOR}}", bgcolor);

            HtmlTemplates oT = new HtmlTemplates();
            string source = oT.volcar_template(plantilla, Capa_Negocio.Globals.AppIdiomaDefecto, dic);

            string NombreImpresionHtml = Capa_Negocio.Globals.TEMP_PATH_IMPRESIONES;
            // The timestamp uses the same format as the work-order sheet, so names can clash
            // within one second.
            string NewFile = DateTime.Now.ToString().Replace(":", string.Empty).Replace("/", string.Empty).Replace(" ", string.Empty);

            oT.eliminarSnipet(ref source, "<!--mainWrapPrintStart-->", "<!--/mainWrapPrintStart-->");
            oT.eliminarSnipet(ref source, "<!--mainWrapPrintEnd-->", "<!--/mainWrapPrintEnd-->");

            // The timestamp follows "TALLER-ORDEN-TRABAJO-REALIZADO" with no hyphen between them.
            NombreImpresionHtml = NombreImpresionHtml + "TALLER-ORDEN-TRABAJO-REALIZADO" + NewFile + ".html";


            // The file is written in UTF-8, replacing any existing file of the same name, and its
            // path is returned below.
            StreamWriter sw = new StreamWriter(NombreImpresionHtml);
            sw.WriteLine(source);
            sw.Close();

            Capa_Presentacion.Utiles.Utilidades.CerrarWaitingForm();
            return NombreImpresionHtml;
        }
    }
}
