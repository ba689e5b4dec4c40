/*
 * Builds four printable HTML reports for the Impresion class: pending allowances per driver, daily
 * work sheets grouped by departure hour, work sheets per driver, and services pending invoicing.
 * Every method follows the same path. It loads the company record and queries one or more
 * DataTables from the business layer, then turns the rows into lists of dictionaries. Those lists
 * go into a templateHash that HtmlTemplates.volcar_template renders with the default language. The
 * HTML is then trimmed of marker snippets and written to a timestamp-named file under
 * Globals.TEMP_PATH_IMPRESIONES, and the waiting form is closed. The methods share the class's
 * bgcolor field and CargarFicheroPlantilla, and each returns the written file's path.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Drawing;
using Capa_Negocio;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Reports
{
    // Esta clase se encarga de mostrar por pantalla todos los listados
    public partial class Impresion
    {  
        // --------------------------------------------------------------------------------------
        // Pre-liquidación de dietas pendientes
        // --------------------------------------------------------------------------------------
        public string PreliquidacionDietas(Int32 CodEmpresa, DateTime FECHA_INI, DateTime FECHA_FIN, Int32 COD_CONDUCTOR, List<Int32> ConceptosSeleccionados)
        {
            // Both are filled near the end from CargarFicheroPlantilla; only estilos_plantilla is
            // edited as text before it goes into the hash.
            string path_plantilla; string estilos_plantilla;

            // Key convention used in every method here: plain keys hold values to print, keys
            // starting with "@" hold booleans, and keys starting with "_" hold lists of nested
            // dictionaries.
            Dictionary<string, Object> templateHash = new Dictionary<string, Object>();
            ConsultaEmpresa cem = new ConsultaEmpresa();
            Empresa emp = new Empresa();

            templateHash["TITULO_IMPRESION"] = Utilidades.Traducir("tListadoDietasPendientesLiquidar");

            emp = cem.CargarFicha(CodEmpresa);

            ConsultaVDietaUnificada cvdu = new ConsultaVDietaUnificada();
            // Grouping below only compares each row's COD_CONDUCTOR with the previous row's, so
            // the rows must arrive with each driver's rows together; otherwise a driver splits
            // into several groups, each restarting its total.
            DataTable dtDietas = cvdu.ConsultaPendienteLiquidarAmpliado(CodEmpresa, FECHA_INI, FECHA_FIN, COD_CONDUCTOR, ConceptosSeleccionados);

            List<Dictionary<string, Object>> Dietas = new List<Dictionary<string, Object>>();
            decimal totalConductor = 0;

            // Starting at 0 makes the first row open a group for any non-zero driver code.
            Int32 codConductorAnterior = 0;
            for (Int32 counter = 0; counter < dtDietas.Rows.Count; counter++)
            {
                Int32 codConductorActual = Convert.ToInt32(dtDietas.Rows[counter]["COD_CONDUCTOR"]);

                Dictionary<string, Object> registro = new Dictionary<string, Object>();

                // On a driver change the running total restarts, this record is flagged as a group
                // header, and the previous record is flagged as the last of its driver. For
                // drivers 5, 5, 8: record 1 gets @TOTAL_CONDUCTOR when row 2 is read, and record 2
                // is closed after the loop.
                if (codConductorAnterior != codConductorActual)
                {
                    totalConductor = 0;
                    registro["@CONDUCTOR"] = true;

                    if (counter > 0)
                        Dietas[Dietas.Count - 1]["@TOTAL_CONDUCTOR"] = true;
                }
                else
                    registro["@CONDUCTOR"] = false;

                registro["CONDUCTOR"] = dtDietas.Rows[counter]["CONDUCTOR"];
                registro["COD_CONDUCTOR"] = dtDietas.Rows[counter]["COD_CONDUCTOR"];
                
                // A service code of "0" is printed as blank.
                registro["COD_SERVICIO"] = Convert.ToString(dtDietas.Rows[counter]["COD_SERVICIO"]) == "0" ? "" : dtDietas.Rows[counter]["COD_SERVICIO"];
                // Only these three TIPO_DIETA values get a translated label; any other value
                // leaves the TIPO_DIETA key absent from the record.
                String dieta_tipo = Convert.ToString(dtDietas.Rows[counter]["TIPO_DIETA"]);
                if (dieta_tipo == "DIETA")
                    registro["TIPO_DIETA"] = Utilidades.Traducir("tDieta");
                else if (dieta_tipo == "SERV_DISCRE_DIETA")
                    registro["TIPO_DIETA"] = Utilidades.Traducir("tDiscrecional");
                else if (dieta_tipo == "SERV_REITERACION_DIETA")
                    registro["TIPO_DIETA"] = Utilidades.Traducir("tReiteracion");
                
                registro["FECHA_DIETA"] = Utilidades.FechaToString(Convert.ToDateTime(dtDietas.Rows[counter]["FECHA_DIETA"]));
                
                registro["DESCRIPCION"] = Convert.ToString(dtDietas.Rows[counter]["DESCRIPCION"]);
                registro["@DESCRIPCION"] = registro["DESCRIPCION"] != string.Empty;

                registro["DESC_SERVICIO"] = Convert.ToString(dtDietas.Rows[counter]["DESC_SERVICIO"]);
                registro["@DESC_SERVICIO"] = registro["DESC_SERVICIO"] != string.Empty;

                registro["NOTAS"] = Convert.ToString(dtDietas.Rows[counter]["NOTAS"]);
                registro["@NOTAS"] = registro["NOTAS"] != string.Empty;

                // Null quantity or unit price counts as 0, so such a row adds nothing to the
                // driver total.
                decimal cantidad_vDietas = 0;
                decimal precio_unitario_vDietas = 0;
                if (dtDietas.Rows[counter]["CANTIDAD"] != DBNull.Value)
                    cantidad_vDietas = Convert.ToDecimal(dtDietas.Rows[counter]["CANTIDAD"]);
                if (dtDietas.Rows[counter]["PRECIO_UNITARIO"] != DBNull.Value)
                    precio_unitario_vDietas = Convert.ToDecimal(dtDietas.Rows[counter]["PRECIO_UNITARIO"]);

                registro["CANTIDAD"] = Utilidades.ImporteToString(cantidad_vDietas);
                registro["PRECIO_UNITARIO"] = Utilidades.ImporteToString(precio_unitario_vDietas);
                // Subtotal is quantity times unit price, e.g. 2 × 35.50 = 71.00, formatted by
                // ImporteToString.
                registro["SUBTOTAL"] = Utilidades.ImporteToString(cantidad_vDietas * precio_unitario_vDietas);

                totalConductor += (cantidad_vDietas * precio_unitario_vDietas);
                
                // Every record carries the running total so far. With subtotals 71 and 20 the
                // records hold 71 and then 91. Only the record flagged @TOTAL_CONDUCTOR holds the
                // driver's full total.
                registro["TOTAL_CONDUCTOR"] = Utilidades.ImporteToString(Convert.ToDecimal(totalConductor));
                registro["@TOTAL_CONDUCTOR"] = false;

                Dietas.Add(registro);

                codConductorAnterior = codConductorActual; 
            }

            // Closes the last driver's group, which no later driver change can do; an empty result
            // adds no records.
            if (Dietas.Count > 0)
                Dietas[Dietas.Count - 1]["@TOTAL_CONDUCTOR"] = true;
            
            templateHash["_DIETAS"] = Dietas;

            templateHash["LITERAL_REG"] = emp.LITERAL_REG;
            templateHash["EMPRESA"] = emp.NOMBRE;
            templateHash["USUARIO"] = Globals.LoggedUserName;
            // Formatted with the current culture's default date and time pattern.
            templateHash["FECHA_HORA_IMPRESION"] = Convert.ToString(DateTime.Now);
            templateHash["BGCOLOR"] = bgcolor;

            path_plantilla = CargarFicheroPlantilla("listado-preliquidacion-dietas.html");
            estilos_plantilla = CargarFicheroPlantilla("estilos-comunes-reports.css");
            // The stylesheet is inserted as a value, so its {{BGCOLOR}} placeholder is replaced
            // here with the class's bgcolor before rendering.
            templateHash["ESTILOS-COMUNES-REPORTS"] = estilos_plantilla.Replace("{{BGCOLOR}}", bgcolor);

            HtmlTemplates ht = new HtmlTemplates();

            // volcar_template returns the rendered HTML text, despite the variable name, and the
            // next steps edit that text.
            string nombreTemplate = ht.volcar_template(path_plantilla, Globals.AppIdiomaDefecto, templateHash);

            string RutaTemp = Globals.TEMP_PATH_IMPRESIONES;
            // Strips ':', '/' and spaces from the current date and time to make a file-name
            // suffix. Separators other than these in the culture's pattern stay in. Two reports
            // with the same prefix in the same second get the same name.
            string sTempName = System.DateTime.Now.ToString().Replace(":", string.Empty).Replace("/", string.Empty).Replace(" ", string.Empty);

            // nombreTemplate is passed by ref, so each call replaces the HTML text with its result
            // for that marker pair.
            ht.eliminarSnipet(ref nombreTemplate, "<!--mainWrapPrintStart-->", "<!--/mainWrapPrintStart-->");
            ht.eliminarSnipet(ref nombreTemplate, "<!--mainWrapPrintEnd-->", "<!--/mainWrapPrintEnd-->");

            // The "PLD-" prefix keeps this report's files apart from the other reports written to
            // the same folder.
            RutaTemp = RutaTemp + "PLD-" + sTempName + ".html";

            // StreamWriter(string) creates or overwrites the file and writes UTF-8.
            StreamWriter writer = new StreamWriter(RutaTemp);
            writer.WriteLine(nombreTemplate);
            writer.Close();

            // Closes the waiting form before returning, so the caller gets the path with the form
            // already gone.
            Utilidades.CerrarWaitingForm();

            return RutaTemp;
        }
        // -----------------------------------------------------------------------------------------

        // -----------------------------------------------------------------------------------------
        // Partes de trabajo diario (con sustituciones)
        // -----------------------------------------------------------------------------------------
        public string PartesTrabajoAgrupadoPorHora(DateTime FECHA, string CodConductores, bool NoImprimirServiciosDeColaboradores, int COD_SERV_DISCRE, string SERIE_FACT)
        {
            Dictionary<string, Object> templateHash = new Dictionary<string, Object>();

            // Converts the company logo's bytes into an Image further down.
            ImageConverter converter = new ImageConverter();
            string urlLogotipo;

            string path_plantilla; string estilos_plantilla;

            // --------------------------------- Empresa

            ConsultaEmpresa cem = new ConsultaEmpresa();
            // The company comes from Globals.Empresa_Activa rather than from a parameter.
            Empresa emp = cem.CargarFicha(Globals.Empresa_Activa);

            // --------------------------------- Partes de Dietario de Conductores

            ConsultasReports cre = new ConsultasReports();
            // Same query as PartesTrabajoFormatoRuta; here the rows are re-sorted before grouping.
            DataTable dt_servicios = cre.ListadoImpresionPartes_TMP_DIETARIO_CONDUCTOR(FECHA, CodConductores, NoImprimirServiciosDeColaboradores);
            // Two helper columns are added only to drive the sort below.
            dt_servicios.Columns.Add("SOLO_HORA_SALIDA", typeof(int));
            dt_servicios.Columns.Add("HORA_PRESENTA_ORDENACION", typeof(DateTime));
            for (Int32 counter = 0; counter < dt_servicios.Rows.Count; counter++)
            {
                dt_servicios.Rows[counter]["SOLO_HORA_SALIDA"] = Convert.ToDateTime(dt_servicios.Rows[counter]["SERVICIO_HORA_SALIDA"]).Hour;
                DateTime fechaSalida = Convert.ToDateTime(dt_servicios.Rows[counter]["SERVICIO_FECHA_SALIDA"]);
                DateTime horaPresenta = Convert.ToDateTime(dt_servicios.Rows[counter]["SERVICIO_HORA_PRESENTACION"]);
                // Rebuilds the presentation time on the departure date with seconds dropped, so
                // presentation times compare on one date. A presentation of 07:45:30 becomes 07:45
                // on the departure day.
                dt_servicios.Rows[counter]["HORA_PRESENTA_ORDENACION"] = new DateTime(fechaSalida.Year, fechaSalida.Month, fechaSalida.Day, horaPresenta.Hour, horaPresenta.Minute, 0);
            }
            // Commits the helper-column edits before the view is built.
            dt_servicios.AcceptChanges();
            // Sorts by departure hour, then by presentation time within the hour. Departures 9:30
            // (presents 9:00), 9:10 (presents 8:50) and 8:15 come out as 8:15, 9:10, 9:30.
            dt_servicios.DefaultView.Sort = "SOLO_HORA_SALIDA ASC, HORA_PRESENTA_ORDENACION ASC";
            // ToTable copies the sorted view into a new table, so the loop below walks rows in
            // sorted order.
            dt_servicios = dt_servicios.DefaultView.ToTable();

            // --------------------------------- Datos de la empresa en la plantilla

            // Logotipo o logotipo por defecto
            emp.Cargar_Imagen("LOGOTIPO");
            urlLogotipo = string.Empty;
            if (emp.LOGOTIPO != null) // Logotipo
            {
                // The logo goes to a fixed file name in the temp folder, overwritten on each run.
                urlLogotipo = Globals.TEMP_PATH_IMPRESIONES + "volcano-impresion-logo.jpg";
                Image image = (Image)converter.ConvertFrom(emp.LOGOTIPO);
                image.Save(urlLogotipo);
            }
            templateHash["LOGOTIPO"] = urlLogotipo;
            // urlLogotipo is still the string.Empty instance when no logo was saved, so the flag
            // is true only after a file was written.
            templateHash["@LOGOTIPO"] = templateHash["LOGOTIPO"] != string.Empty;

            templateHash["EMP_NIF"] = emp.NIF;
            templateHash["EMP_NOMBRE"] = emp.NOMBRE;
            templateHash["EMP_DOMICILIO"] = emp.DOMICILIO;
            templateHash["EMP_COD_POSTAL"] = emp.COD_POSTAL;
            templateHash["EMP_POBLACION"] = emp.POBLACION;
            templateHash["EMP_PROVINCIA"] = emp.PROVINCIA;
            templateHash["EMP_TELEFONO_1"] = emp.TELEFONO_1;
            templateHash["EMP_EMAIL"] = emp.EMAIL;
            templateHash["EMP_WEB"] = emp.WEB;

            List<Dictionary<string, Object>> Servicios = new List<Dictionary<string, Object>>();
            // -1 cannot equal an hour from 0 to 23, so the first row always opens an hour group.
            int horaActual = -1;
            int numeroServiciosHora = 0;
            int indiceRegHora = 0;
            for (Int32 counter = 0; counter < dt_servicios.Rows.Count; counter++)
            {
                Dictionary<string, Object> registro = new Dictionary<string, Object>();

                DataRow dr = dt_servicios.Rows[counter];

                DateTime horaSalida = Convert.ToDateTime(dr["SERVICIO_HORA_SALIDA"]);

                // The count for an hour is only known when the next hour starts, so it is written
                // back into the group's header record. For hours 8, 8, 9: record 0 gets 2 when row
                // 2 is read, and record 2 gets 1 after the loop.
                if (horaSalida.Hour != horaActual)
                {
                    if (counter > 0)
                        Servicios[indiceRegHora]["NUMERO_SERVICIOS_HORA"] = numeroServiciosHora;

                    registro["@CABECERA_HORA"] = true;
                    numeroServiciosHora = 1;
                    // The header index equals the row counter because exactly one record is added
                    // per row.
                    indiceRegHora = counter;
                }
                else
                {
                    registro["@CABECERA_HORA"] = false;
                    ++numeroServiciosHora;
                }

                // Label shows the whole hour without padding, e.g. "8:00".
                registro["HORA"] = Convert.ToString(horaSalida.Hour) + ":00";
                // Non-header records keep their running position in the hour; only the header's
                // value is later replaced by the full count.
                registro["NUMERO_SERVICIOS_HORA"] = numeroServiciosHora;

                registro["COD_EMPRESA"] = dr["COD_EMPRESA"];
                registro["EMPRESA_NOMBRE"] = dr["EMPRESA_NOMBRE"];

                registro["COD_CONDUCTOR"] = dr["COD_CONDUCTOR"];
                registro["CONDUCTOR_NOMBRE"] = dr["CONDUCTOR_NOMBRE"];
                registro["CONDUCTOR_TELEFONO"] = dr["CONDUCTOR_TELEFONO"];

                registro["SERVICIO_COD_SERVICIO"] = dr["SERVICIO_COD_SERVICIO"];
                registro["SERVICIO_DESCRIPCION"] = dr["SERVICIO_DESCRIPCION"];

                registro["SERVICIO_FECHA_SALIDA"] = Utilidades.FechaToString(Convert.ToDateTime(dr["SERVICIO_FECHA_SALIDA"]));
                registro["SERVICIO_HORA_SALIDA"] = Utilidades.HoraToString(Convert.ToDateTime(dr["SERVICIO_HORA_SALIDA"]));
                registro["SERVICIO_FECHA_LLEGADA"] = Utilidades.FechaToString(Convert.ToDateTime(dr["SERVICIO_FECHA_LLEGADA"]));
                registro["SERVICIO_HORA_LLEGADA"] = Utilidades.HoraToString(Convert.ToDateTime(dr["SERVICIO_HORA_LLEGADA"]));
                // Convert.ToString returns empty for DBNull, so the seats key is added only when a
                // value exists.
                if (Convert.ToString(dr["SERVICIO_NUM_PLAZAS"]) != string.Empty)
                    registro["SERVICIO_NUM_PLAZAS"] = dr["SERVICIO_NUM_PLAZAS"];

                registro["SERVICIO_DESC_CLIENTE"] = dr["SERVICIO_DESC_CLIENTE"];
                registro["SERVICIO_TELEFONO_1_CLIENTE"] = dr["SERVICIO_TELEFONO_1_CLIENTE"];

                registro["SERVICIO_COD_VEHICULO"] = dr["SERVICIO_COD_VEHICULO"];
                registro["SERVICIO_MATRICULA"] = dr["SERVICIO_MATRICULA"];
                registro["TIPO"] = dr["TIPO"];

                Servicios.Add(registro);

                horaActual = horaSalida.Hour;
            }

            // Writes the count for the last hour group, which no later hour change can do.
            if (Servicios.Count > 0)
                Servicios[indiceRegHora]["NUMERO_SERVICIOS_HORA"] = numeroServiciosHora;

            templateHash["_SERVICIOS"] = Servicios;

            path_plantilla = CargarFicheroPlantilla("partes-trabajo-agrupado-hora.html");
            estilos_plantilla = CargarFicheroPlantilla("estilos-comunes-reports.css");
            templateHash["ESTILOS-COMUNES-REPORTS"] = estilos_plantilla.Replace("{{BGCOLOR}}", bgcolor);


            HtmlTemplates ht = new HtmlTemplates();

            string nombreTemplate = ht.volcar_template(path_plantilla, Globals.AppIdiomaDefecto, templateHash);

            string RutaTemp = Globals.TEMP_PATH_IMPRESIONES;
            string sTempName = System.DateTime.Now.ToString().Replace(":", string.Empty).Replace("/", string.Empty).Replace(" ", string.Empty);

            ht.eliminarSnipet(ref nombreTemplate, "<!--mainWrapPrintStart-->", "<!--/mainWrapPrintStart-->");
            ht.eliminarSnipet(ref nombreTemplate, "<!--mainWrapPrintEnd-->", "<!--/mainWrapPrintEnd-->");
            // This report also drops the footer block.
            ht.eliminarSnipet(ref nombreTemplate, "<!--footer-->", "<!--/footer-->");

            // The "SAGH-" prefix identifies this report's files.
            RutaTemp = RutaTemp + "SAGH-" + sTempName + ".html";

            StreamWriter writer = new StreamWriter(RutaTemp);
            writer.WriteLine(nombreTemplate);
            writer.Close();

            Utilidades.CerrarWaitingForm();
            // Return
            return RutaTemp;
        }

        // -----------------------------------------------------------------------------------------
        public string PartesTrabajoFormatoRuta(DateTime FECHA, string CodConductores, bool NoImprimirServiciosDeColaboradores, int COD_SERV_DISCRE, string SERIE_FACT)
        {
            Dictionary<string, Object> templateHash = new Dictionary<string, Object>();

            // --------------------------------- Empresa

            ConsultaEmpresa cem = new ConsultaEmpresa();
            Empresa emp = cem.CargarFicha(Globals.Empresa_Activa);

            // --------------------------------- Datos de la empresa en la plantilla
            templateHash["EMP_NOMBRE"] = emp.NOMBRE;
            // Passes basePathTemplates to the template as HTTP_ROOT.
            templateHash["HTTP_ROOT"] = basePathTemplates;

            CompanyConfig companyConfig = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY);
            // The font size for work sheets comes from the company configuration loaded by
            // Globals.ID_COMPANY.
            templateHash["TAMANO_FUENTE"] = companyConfig.TAMANO_FUENTE_PARTES;

            // --------------------------------- Partes de Dietario de Conductores
            ConsultasReports cre = new ConsultasReports();
            // Rows are used in query order, so each driver's rows must come together for the
            // header and footer flags below.
            DataTable dt_servicios = cre.ListadoImpresionPartes_TMP_DIETARIO_CONDUCTOR(FECHA, CodConductores, NoImprimirServiciosDeColaboradores);

            List<Dictionary<string, Object>> ListaServicios = new List<Dictionary<string, Object>>();

            // 0 makes the first row open a driver group for any non-zero driver code.
            int cod_conductor_aux = 0;
            for (Int32 counter = 0; counter < dt_servicios.Rows.Count; counter++)
            {
                Dictionary<string, Object> registro = new Dictionary<string, Object>();

                // The weekday comes from FECHA, not from the row, so every record gets the same
                // value. It is stored as a template token rather than translated text.
                string dia_semana = string.Empty;
                if (FECHA.DayOfWeek == DayOfWeek.Monday)
                    dia_semana = "{{#tLunes}}";
                else if (FECHA.DayOfWeek == DayOfWeek.Tuesday)
                    dia_semana = "{{#tMartes}}";
                else if (FECHA.DayOfWeek == DayOfWeek.Wednesday)
                    dia_semana = "{{#tMiercoles}}";
                else if (FECHA.DayOfWeek == DayOfWeek.Thursday)
                    dia_semana = "{{#tJueves}}";
                else if (FECHA.DayOfWeek == DayOfWeek.Friday)
                    dia_semana = "{{#tViernes}}";
                else if (FECHA.DayOfWeek == DayOfWeek.Saturday)
                    dia_semana = "{{#tSabado}}";
                else if (FECHA.DayOfWeek == DayOfWeek.Sunday)
                    dia_semana = "{{#tDomingo}}";

                registro["DIA_SEMANA"] = dia_semana;
                registro["FECHA"] = Utilidades.FechaToString(FECHA);

                DataRow dr = dt_servicios.Rows[counter];

                Int32 cod_conductor_actual = Convert.ToInt32(dr["COD_CONDUCTOR"]);

                registro["@FOOTER_CONDUCTOR"] = false;
                // On a driver change this record opens a group and the previous record closes one.
                // ListaServicios[counter - 1] is the previous row's record because one record is
                // added per row.
                if (cod_conductor_actual != cod_conductor_aux)
                {
                    registro["@CABECERA_CONDUCTOR"] = true;

                    cod_conductor_aux = cod_conductor_actual;

                    if (counter > 0)
                        ListaServicios[counter - 1]["@FOOTER_CONDUCTOR"] = true;
                }
                else
                {
                    registro["@CABECERA_CONDUCTOR"] = false;
                }

                // Two flags select the discretionary or repeated-service fields; any other TIPO
                // sets both false.
                registro["@CAMPOS_DISCRE"] = (Convert.ToString(dr["TIPO"]) == "DISCRE");
                registro["@CAMPOS_REITERA"] = (Convert.ToString(dr["TIPO"]) == "REITERACION");
                registro["SERVICIO_HORA_SALIDA"] = Utilidades.HoraToString(Convert.ToDateTime(dr["SERVICIO_HORA_SALIDA"]));
                registro["SERVICIO_COD_VEHICULO"] = dr["SERVICIO_COD_VEHICULO"];
                registro["SERVICIO_MATRICULA"] = dr["SERVICIO_MATRICULA"];
                registro["SERVICIO_NIF_CLIENTE"] = dr["SERVICIO_NIF_CLIENTE"];
                registro["SERVICIO_DESC_CLIENTE"] = dr["SERVICIO_DESC_CLIENTE"];
                registro["TIPO"] = dr["TIPO"];
                registro["SERVICIO_DESCRIPCION"] = dr["SERVICIO_DESCRIPCION"];

                registro["CONDUCTOR_NOMBRE"] = dr["CONDUCTOR_NOMBRE"];
                registro["COD_CONDUCTOR"] = dr["COD_CONDUCTOR"];

                // Newlines become line breaks for HTML. The flag compares the converted text, so
                // null or empty notes give false.
                registro["SERVICIO_ANOTACIONES"] = Utilidades.ReemplazarNewLinesPorBR(Convert.ToString(dr["SERVICIO_ANOTACIONES"]));
                registro["@SERVICIO_ANOTACIONES"] = Convert.ToString(registro["SERVICIO_ANOTACIONES"]) != string.Empty;

                registro["SERVICIO_NOMBRE_ASISTENTE"] = dr["SERVICIO_NOMBRE_ASISTENTE"];
                registro["@SERVICIO_NOMBRE_ASISTENTE"] = Convert.ToString(dr["SERVICIO_NOMBRE_ASISTENTE"]) != string.Empty;

                registro["SERVICIO_TELEFONO_ASISTENTE"] = dr["SERVICIO_TELEFONO_ASISTENTE"];
                registro["@SERVICIO_TELEFONO_ASISTENTE"] = Convert.ToString(dr["SERVICIO_TELEFONO_ASISTENTE"]) != string.Empty;

                registro["NOTAS_NOTAS"] = Utilidades.ReemplazarNewLinesPorBR(Convert.ToString(dr["NOTAS_NOTAS"]));
                // A null presentation time becomes an empty string instead of failing in
                // Convert.ToDateTime.
                registro["NOTAS_HORA_PRESENTACION"] = dr["NOTAS_HORA_PRESENTACION"] != DBNull.Value ? Utilidades.HoraToString(Convert.ToDateTime(dr["NOTAS_HORA_PRESENTACION"])) : string.Empty;
                // The notes block is flagged when either the notes text or the presentation time
                // has content.
                registro["@NOTAS_NOTAS"] = Convert.ToString(registro["NOTAS_NOTAS"]) != string.Empty || Convert.ToString(registro["NOTAS_HORA_PRESENTACION"]) != string.Empty;

                ListaServicios.Add(registro);
                
            }

            int numeroRegistros = ListaServicios.Count;
            // Closes the last driver's group; with no rows nothing is flagged.
            if (numeroRegistros > 0)
                ListaServicios[numeroRegistros-1]["@FOOTER_CONDUCTOR"] = true;

            templateHash["_SERVICIOS"] = ListaServicios;

            string path_plantilla = CargarFicheroPlantilla("partes-trabajo-formato-regular.html");
            string estilos_plantilla = CargarFicheroPlantilla("estilos-comunes-reports.css");
            templateHash["ESTILOS-COMUNES-REPORTS"] = estilos_plantilla.Replace("{{BGCOLOR}}", bgcolor);

            HtmlTemplates ht = new HtmlTemplates();

            string nombreTemplate = ht.volcar_template(path_plantilla, Globals.AppIdiomaDefecto, templateHash);

            string RutaTemp = Globals.TEMP_PATH_IMPRESIONES;
            string sTempName = System.DateTime.Now.ToString().Replace(":", string.Empty).Replace("/", string.Empty).Replace(" ", string.Empty);

            ht.eliminarSnipet(ref nombreTemplate, "<!--mainWrapPrintStart-->", "<!--/mainWrapPrintStart-->");
            ht.eliminarSnipet(ref nombreTemplate, "<!--mainWrapPrintEnd-->", "<!--/mainWrapPrintEnd-->");
            // Like the hour-grouped report, the footer block is removed.
            ht.eliminarSnipet(ref nombreTemplate, "<!--footer-->", "<!--/footer-->");

            // The "PTFR-" prefix identifies this report's files.
            RutaTemp = RutaTemp + "PTFR-" + sTempName + ".html";

            StreamWriter writer = new StreamWriter(RutaTemp);
            writer.WriteLine(nombreTemplate);
            writer.Close();

            Utilidades.CerrarWaitingForm();
            // Return
            return RutaTemp;
        }
        // -----------------------------------------------------------------------------------------

        // -----------------------------------------------------------------------------------------
        // Listado de facturas pendientes de facturar
        // -----------------------------------------------------------------------------------------
        public string ListadoServiciosPendienteFacturacion(DateTime FechaIni, DateTime FechaFin, Int32 CodCliente, string CodServicioTipo, Int32 CodEmpresa)
        {
            Dictionary<string, Object> templateHash = new Dictionary<string, Object>();

            ImageConverter converter = new ImageConverter();

            string path_plantilla; string estilos_plantilla;

            ConsultaEmpresa cem = new ConsultaEmpresa();
            Empresa emp = cem.CargarFicha(CodEmpresa);

            Facturacion f = new Facturacion();

            // Three queries with the same filters give clients, their services and the service
            // amounts. They are joined in memory with DataTable.Select.
            DataTable dtServiciosPendientesClientes = f.ListadoServiciosPendientesFacturar_Clientes(FechaIni, FechaFin, CodCliente, CodServicioTipo, CodEmpresa);
            DataTable dtServiciosPendientesServicios = f.ListadoServiciosPendientesFacturar_Servicios(FechaIni, FechaFin, CodCliente, CodServicioTipo, CodEmpresa);
            DataTable dtServiciosPendientesImportes = f.ListadoServiciosPendientesFacturar_Importes(FechaIni, FechaFin, CodCliente, CodServicioTipo, CodEmpresa);

            // The grand total adds each client's TOTAL_IMPORTE, the pre-tax sum, not the total
            // with IVA.
            decimal totalPendienteFacturar = 0;

            // --------------------------------- Datos de la empresa en la plantilla
            templateHash["EMPRESA"] = emp.NOMBRE;
            templateHash["FECHA_HORA_IMPRESION"] = Convert.ToString(DateTime.Now);
            
            List<Dictionary<string, Object>> Clientes = new List<Dictionary<string, Object>>();

            foreach (DataRow drCliente in dtServiciosPendientesClientes.Rows)
            {
                Dictionary<string, Object> cliente = new Dictionary<string, Object>();

                cliente.Add("COD_CLIENTE", drCliente["COD_CLIENTE"]);
                cliente.Add("NOMBRE", drCliente ["NOMBRE"]);
                cliente.Add("FORMA_PAGO", drCliente["FORMA_PAGO"]);

                // decimal.MinValue marks "no amount seen yet" for each client total. This lets
                // @TIENE_TOTAL tell a client with no concept amounts apart from one whose amounts
                // add up to zero.
                decimal totalImporteCliente = decimal.MinValue;
                decimal totalBaseCliente = decimal.MinValue;
                decimal totalIVACliente = decimal.MinValue;
                decimal totalTotalCliente = decimal.MinValue;

                List<Dictionary<string, Object>> Servicios = new List<Dictionary<string, Object>>();

                Int32 CodigoCliente = Convert.ToInt32(drCliente["COD_CLIENTE"]);
                // Services are matched to the client through a Select filter on COD_CLIENTE.
                DataRow[] registrosServicios = dtServiciosPendientesServicios.Select("COD_CLIENTE = '" + CodigoCliente.ToString() + "'");
                foreach (DataRow drServicios in registrosServicios)
                {
                    Dictionary<string, Object> servicio = new Dictionary<string, Object>();

                    servicio.Add("TIPO", drServicios["TIPO"]);
                    // Only TIPO "D", "O" and "E" add a flag key; other types add none.
                    if (drServicios["TIPO"].ToString() == "D")
                        servicio.Add("@ES_DISCRECIONAL", true);
                    else if (drServicios["TIPO"].ToString() == "O")
                        servicio.Add("@ES_OTROS_CONCEPTOS", true);
                    else if (drServicios["TIPO"].ToString() == "E")
                        servicio.Add("@ES_EXPEDIENTE", true);

                    servicio.Add("CODIGO", drServicios["CODIGO"]);
                    servicio.Add("NUM_EXPEDIENTE", drServicios["NUM_EXPEDIENTE"]);
                    servicio.Add("FECHA", Utilidades.FechaToString(Convert.ToDateTime(drServicios["FECHA"])));
                    servicio.Add("DESCRIPCION", drServicios["DESCRIPCION"]);
                    servicio.Add("NUM_PLAZAS", drServicios["NUM_PLAZAS"]);

                    // Without a concept the raw TOTAL_IMPORTE is passed unformatted. With one it
                    // is formatted with N2 in the current culture, e.g. 1234.5 gives "1,234.50"
                    // under en-US.
                    if (drServicios["COD_CONCEPTO"] == DBNull.Value)
                    {
                        servicio.Add("@TIENE_IMPORTE", false);
                        servicio.Add("TOTAL_IMPORTE", drServicios["TOTAL_IMPORTE"]);
                    }
                    else
                    {
                        servicio.Add("@TIENE_IMPORTE", true);
                        servicio.Add("TOTAL_IMPORTE", string.Format("{0:N2}", Convert.ToDecimal(drServicios["TOTAL_IMPORTE"])));
                    }

                    // REFERENCIA is always added; the flag is true only for a non-null, non-empty
                    // value.
                    if (drServicios["REFERENCIA"] != DBNull.Value && Convert.ToString(drServicios["REFERENCIA"]).Length > 0)
                    {
                        servicio.Add("@TIENE_REFERENCIA", true);
                        servicio.Add("REFERENCIA", Convert.ToString(drServicios["REFERENCIA"]));
                    }
                    else
                    {
                        servicio.Add("@TIENE_REFERENCIA", false);
                        servicio.Add("REFERENCIA", Convert.ToString(drServicios["REFERENCIA"]));
                    }

                    List<Dictionary<string, Object>> Importes = new List<Dictionary<string, object>>();
                    string tipo = Convert.ToString(drServicios["TIPO"]);
                    string codigo = Convert.ToString(drServicios["CODIGO"]);
                    // Single quotes are doubled so a TIPO or CODIGO containing a quote cannot
                    // break the Select expression; amounts match a service by both TIPO and
                    // CODIGO.
                    DataRow[] registrosImportes = dtServiciosPendientesImportes.Select("TIPO = '" + tipo.Replace("'", "''") + "' AND CODIGO = '" + codigo.Replace("'", "''") + "' ");

                    foreach (DataRow drImportes in registrosImportes)
                    {
                        Dictionary<string, Object> importe = new Dictionary<string, Object>();

                        // Rows without a concept still add an empty dictionary to Importes and do
                        // not touch the totals.
                        if (drImportes["COD_CONCEPTO"] != DBNull.Value)
                        {
                            decimal impo = Convert.ToDecimal(drImportes["IMPORTE"]);
                            decimal iva = Convert.ToDecimal(drImportes["POR_IVA"]);

                            importe.Add("CONCEPTO", drImportes["CONCEPTO"]);
                            importe.Add("IMPORTE", string.Format("{0:N2}", impo));
                            importe.Add("POR_IVA", iva);

                            // The first concept amount switches each sentinel to 0 before any
                            // addition.
                            if (totalImporteCliente == decimal.MinValue)
                                totalImporteCliente = 0;

                            if (totalBaseCliente == decimal.MinValue)
                                totalBaseCliente = 0;

                            if (totalIVACliente == decimal.MinValue)
                                totalIVACliente = 0;

                            if (totalTotalCliente == decimal.MinValue)
                                totalTotalCliente = 0;

                            // El total del cliente
                            totalImporteCliente += impo;

                            // Base and IVA grow only for a positive rate; the amount and the total
                            // always grow. For 100 at 21: importe +100, base +100, IVA +21, total
                            // +121. For 50 at 0: importe +50, total +50, base and IVA unchanged.
                            if (iva > 0)
                            {
                                totalBaseCliente += impo;
                                totalIVACliente += ((impo * iva) / 100);
                            }

                            totalTotalCliente += (impo + ((impo * iva) / 100));
                        }

                        Importes.Add(importe);
                    }

                    servicio.Add("_IMPORTES", Importes);

                    Servicios.Add(servicio);
                }

                // The flag is false when no concept amount was found for the client.
                cliente.Add("@TIENE_TOTAL", totalTotalCliente != decimal.MinValue);
                cliente.Add("TOTAL_IMPORTE_CLI", string.Format("{0:N2}", totalImporteCliente));
                cliente.Add("TOTAL_BASE_CLI", string.Format("{0:N2}", totalBaseCliente));
                cliente.Add("TOTAL_IVA_CLI", string.Format("{0:N2}", totalIVACliente));
                cliente.Add("TOTAL_CLI", string.Format("{0:N2}", totalTotalCliente));

                cliente.Add("_SERVICIOS", Servicios);

                Clientes.Add(cliente);

                // Clients still holding the sentinel are left out of the grand total.
                if (totalImporteCliente != decimal.MinValue)
                    totalPendienteFacturar += totalImporteCliente;
            }

            templateHash["_CLIENTES"] = Clientes;
            // Formatted with N2 in the current culture, like the client totals.
            templateHash["TOTAL_PENDIENTE_A_FACTURAR"] = string.Format("{0:N2}", totalPendienteFacturar);

            path_plantilla = CargarFicheroPlantilla("listado-servicios-pendiente-facturacion.html");
            estilos_plantilla = CargarFicheroPlantilla("estilos-comunes-reports.css");
            templateHash["ESTILOS-COMUNES-REPORTS"] = estilos_plantilla.Replace("{{BGCOLOR}}", bgcolor);

            HtmlTemplates ht = new HtmlTemplates();

            string nombreTemplate = ht.volcar_template(path_plantilla, Globals.AppIdiomaDefecto, templateHash);

            string RutaTemp = Globals.TEMP_PATH_IMPRESIONES;
            string sTempName = System.DateTime.Now.ToString().Replace(":", string.Empty).Replace("/", string.Empty).Replace(" ", string.Empty);

            ht.eliminarSnipet(ref nombreTemplate, "<!--mainWrapPrintStart-->", "<!--/mainWrapPrintStart-->");
            ht.eliminarSnipet(ref nombreTemplate, "<!--mainWrapPrintEnd-->", "<!--/mainWrapPrintEnd-->");

            // The "LISTADO-" prefix identifies this report's files.
            RutaTemp = RutaTemp + "LISTADO-" + sTempName + ".html";

            StreamWriter writer = new StreamWriter(RutaTemp);
            writer.WriteLine(nombreTemplate);
            writer.Close();

            Utilidades.CerrarWaitingForm();
            // Return
            return RutaTemp;
        }
        // -----------------------------------------------------------------------------------------
    }

}
