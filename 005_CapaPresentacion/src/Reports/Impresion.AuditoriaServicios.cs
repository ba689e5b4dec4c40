/*
 * Builds printable HTML views of audit records for two kinds of traffic service. Each report
 * method loads an audit record by id, and when its action is "U" parses the XML snapshot in its
 * DATA field, reading values through buscarValorEnXml from the service's own row and display names
 * from the DATOS_RELACIONADOS row. The values go into a dictionary keyed by template placeholder;
 * for any other action only a false result flag and the record code are set. The dictionary and
 * the common CSS, with bgcolor substituted, are merged into an HTML template, two print marker
 * snippets are removed, and the page is written to a timestamp-named file under the temporary
 * print folder. That file's path is returned once the waiting form is closed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Xml;

using Capa_Negocio;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Reports
{
    public partial class Impresion
    {
        /// <summary>
        /// Joins path and nodo into one XPath, so path must end with "/"; for example
        /// "/data/SERV_DISCRE/row/" plus "ESTADO" queries "/data/SERV_DISCRE/row/ESTADO". Returns
        /// the InnerText of the first match only, even when several rows exist. A missing node, an
        /// empty element and any exception from SelectNodes all yield an empty string, so callers
        /// cannot tell these cases apart.
        /// </summary>
        public string buscarValorEnXml(XmlDocument xml, string path, string nodo)
        {
            string salida = string.Empty;
            try
            {
                salida = xml.SelectNodes(path + nodo).Count > 0 ? xml.SelectNodes(path + nodo).Item(0).InnerText : string.Empty;
            }
            catch (Exception)
            {
            }
            return salida;
        }

        #region Auditorias Tráfico
        /// <summary>
        /// Renders a SERV_DISCRE audit snapshot: scalar fields, optional code/description pairs,
        /// three child lists and a total. It returns the path of the written HTML file.
        /// </summary>
        public string Auditoria_ServDiscre(int IdRegistro)
        {
            // The three master tables are loaded before the action is checked. They translate
            // vehicle characteristic, driver characteristic and service type codes into
            // descriptions.
            GALLANEXAuditoria auditoria = new ConsultaGALLANEXAuditoria().CargarFicha(Globals.Servidor, IdRegistro);
            DataTable tablaCaracteristicas = new ConsultaVehiculoCaracteristicaMaestro().ConsultaGrid();
            DataTable tablaCaracteristicasConductor = new ConsultaConductorCaracteristicaMaestro().ConsultaGrid();
            DataTable tablaServicioTipo = new ConsultaServicioTipo().ConsultaGrid();
            Dictionary<string, object> datos = new Dictionary<string, object>();

            // The header fields are filled for every action, so the template always has date, user
            // and MAC, whichever branch runs below.
            datos["FECHA_HORA"] = auditoria.FECHA_HORA.ToString(Globals.AppDateFormat + " HH:mm:ss");
            datos["USUARIO"] = auditoria.COD_USER;
            datos["MAC_PC"] = auditoria.MAC_PC;

            // Only "U" records have their snapshot parsed. Any other action gets @RESULTADO false
            // plus the record code, and none of the field keys are added.
            if (auditoria.ACCION == "U")
            {
                datos["@RESULTADO"] = true;

                XmlDocument xml = new XmlDocument();
                // LoadXml throws on malformed DATA. Nothing here catches it, so no file is written
                // and the exception reaches the caller.
                xml.LoadXml(auditoria.DATA);
                string path = "/data/SERV_DISCRE/row/";              
                string pathRelacionados = "/data/DATOS_RELACIONADOS/row/";
                
                datos["COD_SERV_DISCRE"] = this.buscarValorEnXml(xml, path, "COD_SERV_DISCRE");
                datos["DESCRIPCION"] = this.buscarValorEnXml(xml, path, "DESCRIPCION");
                // Code fields with a related description follow one pattern: both keys are added
                // only when the code is non-empty, so an unset code leaves both placeholders
                // absent from the dictionary.
                if (buscarValorEnXml(xml, path, "COD_EXPEDIENTE").Length > 0)
                {
                    datos["COD_EXPEDIENTE"] = this.buscarValorEnXml(xml, path, "COD_EXPEDIENTE");
                    datos["EXPEDIENTE"] = this.buscarValorEnXml(xml, pathRelacionados, "NUM_EXPEDIENTE");
                }
                datos["DESCRIPCION_AMPLIACION"] = this.buscarValorEnXml(xml, path, "DESCRIPCION_AMPLIACION");
                if (buscarValorEnXml(xml, path, "COD_SERVICIO_TIPO").Length > 0)
                {
                    datos["COD_SERVICIO_TIPO"] = this.buscarValorEnXml(xml, path, "COD_SERVICIO_TIPO");
                    // Single quotes in the code are doubled to form a valid DataTable filter
                    // literal; for example, O'K becomes 'O''K'. The code must exist in
                    // tablaServicioTipo, since the first matching row is read directly.
                    datos["SERVICIO_TIPO"] = Convert.ToString(tablaServicioTipo.Select("COD_SERVICIO_TIPO = '" + buscarValorEnXml(xml, path, "COD_SERVICIO_TIPO").Replace("'", "''") + "'")[0]["DESCRIPCION"]);
                }
                datos["COD_PRESUPUESTO"] = this.buscarValorEnXml(xml, path, "COD_PRESUPUESTO");
                datos["REFERENCIA"] = this.buscarValorEnXml(xml, path, "REFERENCIA");
                // Each date or time field maps an empty value to "". Otherwise it parses the first
                // node's text with Convert.ToDateTime under the current culture and formats it
                // through Utilidades as a date or as a time.
                datos["FECHA_SALIDA"] = this.buscarValorEnXml(xml, path, "FECHA_SALIDA") == string.Empty ? "" :
                            Utilidades.FechaToString(Convert.ToDateTime(xml.SelectNodes(path + "FECHA_SALIDA").Item(0).InnerText));
                datos["HORA_PRESENTACION"] = this.buscarValorEnXml(xml, path, "HORA_PRESENTACION") == string.Empty ? "" :
                            Utilidades.HoraToString(Convert.ToDateTime(xml.SelectNodes(path + "HORA_PRESENTACION").Item(0).InnerText));
                datos["HORA_SALIDA"] = this.buscarValorEnXml(xml, path, "HORA_SALIDA") == string.Empty ? "" :
                            Utilidades.HoraToString(Convert.ToDateTime(xml.SelectNodes(path + "HORA_SALIDA").Item(0).InnerText));
                datos["FECHA_LLEGADA"] = this.buscarValorEnXml(xml, path, "FECHA_LLEGADA") == string.Empty ? "" :
                            Utilidades.FechaToString(Convert.ToDateTime(xml.SelectNodes(path + "FECHA_LLEGADA").Item(0).InnerText));
                datos["HORA_LLEGADA"] = this.buscarValorEnXml(xml, path, "HORA_LLEGADA") == string.Empty ? "" :
                            Utilidades.HoraToString(Convert.ToDateTime(xml.SelectNodes(path + "HORA_LLEGADA").Item(0).InnerText));
                datos["NUM_PLAZAS"] = this.buscarValorEnXml(xml, path, "NUM_PLAZAS");
                if (buscarValorEnXml(xml, path, "COD_CLIENTE").Length > 0)
                {
                    datos["COD_CLIENTE"] = this.buscarValorEnXml(xml, path, "COD_CLIENTE");
                    datos["CLIENTE"] = this.buscarValorEnXml(xml, pathRelacionados, "CLIENTE");
                }
                if (buscarValorEnXml(xml, path, "COD_VEHICULO").Length > 0)
                {
                    datos["COD_VEHICULO"] = this.buscarValorEnXml(xml, path, "COD_VEHICULO");
                    datos["MATRICULA"] = this.buscarValorEnXml(xml, pathRelacionados, "VEHICULO");
                }
                if (buscarValorEnXml(xml, path, "COD_VEHICULO_TIPO").Length > 0)
                {
                    datos["COD_VEHICULO_TIPO"] = this.buscarValorEnXml(xml, path, "COD_VEHICULO_TIPO");
                    datos["VEHICULO_TIPO"] = this.buscarValorEnXml(xml, pathRelacionados, "VEHICULO_TIPO");
                }
                if (buscarValorEnXml(xml, path, "COD_CONDUCTOR_1").Length > 0)
                {
                    datos["COD_CONDUCTOR_1"] = this.buscarValorEnXml(xml, path, "COD_CONDUCTOR_1");
                    datos["CONDUCTOR_1"] = this.buscarValorEnXml(xml, pathRelacionados, "CONDUCTOR_1");
                }
                if (buscarValorEnXml(xml, path, "COD_CONDUCTOR_2").Length > 0)
                {
                    datos["COD_CONDUCTOR_2"] = this.buscarValorEnXml(xml, path, "COD_CONDUCTOR_2");
                    datos["CONDUCTOR_2"] = this.buscarValorEnXml(xml, pathRelacionados, "CONDUCTOR_2");
                }
                datos["DESC_ITINERARIO"] = this.buscarValorEnXml(xml, path, "DESC_ITINERARIO");
                datos["LUGAR_SALIDA"] = this.buscarValorEnXml(xml, path, "LUGAR_SALIDA");
                datos["POBLACION_SALIDA"] = this.buscarValorEnXml(xml, path, "POBLACION_SALIDA");
                datos["LUGAR_LLEGADA"] = this.buscarValorEnXml(xml, path, "LUGAR_LLEGADA");
                datos["POBLACION_LLEGADA"] = this.buscarValorEnXml(xml, path, "POBLACION_LLEGADA");
                datos["ANOTACIONES"] = this.buscarValorEnXml(xml, path, "ANOTACIONES");
                // A missing or empty KMS stays an empty string instead of being formatted as an
                // amount.
                var importeTemp = this.buscarValorEnXml(xml, path, "KMS");
                // The snapshot stores decimals with a dot, so "12.5" is parsed with the invariant
                // culture as 12.5.
                datos["KMS"] = (string.IsNullOrEmpty(importeTemp) ? string.Empty : Utilidades.ImporteToString(Convert.ToDecimal(importeTemp, System.Globalization.CultureInfo.InvariantCulture)));
                datos["OBSERVACIONES"] = this.buscarValorEnXml(xml, path, "OBSERVACIONES");
                datos["COD_FACTURA"] = this.buscarValorEnXml(xml, path, "COD_FACTURA");
                datos["COD_FACTURA_PRO"] = this.buscarValorEnXml(xml, path, "COD_FACTURA_PRO");
                datos["SERIE_FACT_PRO"] = this.buscarValorEnXml(xml, path, "SERIE_FACT_PRO");
                datos["COD_FACTURA_FACT_EMPRESA"] = this.buscarValorEnXml(xml, path, "COD_FACTURA_FACT_EMPRESA");
                datos["SERIE_FACT_FACT_EMPRESA"] = this.buscarValorEnXml(xml, path, "SERIE_FACT_FACT_EMPRESA");
                datos["REQUIERE_CINTURON"] = this.buscarValorEnXml(xml, path, "REQUIERE_CINTURON");
                datos["COD_INE"] = this.buscarValorEnXml(xml, path, "COD_INE");
                datos["REQUIERE_VEH_ESPECIAL"] = this.buscarValorEnXml(xml, path, "REQUIERE_VEH_ESPECIAL");
                datos["NOTAS_INTERNAS"] = this.buscarValorEnXml(xml, path, "NOTAS_INTERNAS");
                datos["NOMBRE_GRUPO"] = this.buscarValorEnXml(xml, path, "NOMBRE_GRUPO");
                datos["IMPRIMIR_CARTEL"] = this.buscarValorEnXml(xml, path, "IMPRIMIR_CARTEL");
                datos["UNIFICAR_CONCEPTOS"] = this.buscarValorEnXml(xml, path, "UNIFICAR_CONCEPTOS");
                datos["NUM_VUELO"] = this.buscarValorEnXml(xml, path, "NUM_VUELO");
                // ESTADO "A" shows the translated "annulled" text and "C" the translated "closed"
                // text. Any other value, including empty, shows nothing.
                string estadoTemp = this.buscarValorEnXml(xml, path, "ESTADO");
                if (estadoTemp == "A") datos["ESTADO"] = Utilidades.Traducir("tAnulado");
                else if (estadoTemp == "C") datos["ESTADO"] = Utilidades.Traducir("tCerrado");
                else datos["ESTADO"] = string.Empty;
                datos["VEHICULO_ADAPTADO"] = this.buscarValorEnXml(xml, path, "VEHICULO_ADAPTADO");
                datos["INCLUIR_ITINERARIO_FACT"] = this.buscarValorEnXml(xml, path, "INCLUIR_ITINERARIO_FACT");
                datos["PLACA"] = this.buscarValorEnXml(xml, path, "PLACA");
                datos["MOVIL_SMS"] = this.buscarValorEnXml(xml, path, "MOVIL_SMS");
                datos["NO_IMPORTES_RESERVA"] = this.buscarValorEnXml(xml, path, "NO_IMPORTES_RESERVA");
                if (buscarValorEnXml(xml, path, "COD_COMISIONISTA").Length > 0)
                {
                    datos["COD_COMISIONISTA"] = this.buscarValorEnXml(xml, path, "COD_COMISIONISTA");
                    datos["COMISIONISTA"] = this.buscarValorEnXml(xml, pathRelacionados, "COMISIONISTA");
                }
                datos["GRUPO_RESPONSABLE"] = this.buscarValorEnXml(xml, path, "GRUPO_RESPONSABLE");
                datos["CIRCUITO"] = this.buscarValorEnXml(xml, path, "CIRCUITO");
                // SERVICIO_INTERNO uses "S" as its true value, unlike the flags further down,
                // which use "1". Missing or other values render as the translated "No".
                datos["SERVICIO_INTERNO"] = this.buscarValorEnXml(xml, path, "SERVICIO_INTERNO") == "S" ? Utilidades.Traducir("tSi") : Utilidades.Traducir("tNo");
                datos["IMPORTE_COMISIONISTA"] = this.buscarValorEnXml(xml, path, "IMPORTE_COMISIONISTA");
                datos["LIQUIDADO_COMISIONISTA"] = this.buscarValorEnXml(xml, path, "LIQUIDADO_COMISIONISTA");
                datos["VISITAS"] = this.buscarValorEnXml(xml, path, "VISITAS");
                datos["FECHA_AVISO"] = this.buscarValorEnXml(xml, path, "FECHA_AVISO");
                datos["IMPORTE_CONDUCTOR"] = this.buscarValorEnXml(xml, path, "IMPORTE_CONDUCTOR");
                datos["AVISO_SERVICIO"] = this.buscarValorEnXml(xml, path, "AVISO_SERVICIO");
                datos["MALETAS"] = this.buscarValorEnXml(xml, path, "MALETAS");
                datos["COD_PRESUPUESTO_SERVICIO"] = this.buscarValorEnXml(xml, path, "COD_PRESUPUESTO_SERVICIO");
                datos["EXPEDIENTE_IMPORTE_FIJO"] = this.buscarValorEnXml(xml, path, "EXPEDIENTE_IMPORTE_FIJO");
                datos["FACTURADO_ENTRE_EMPRESAS"] = this.buscarValorEnXml(xml, path, "FACTURADO_ENTRE_EMPRESAS");
                datos["LIQUIDADO_CONDUCTOR"] = this.buscarValorEnXml(xml, path, "LIQUIDADO_CONDUCTOR");
                datos["UNIFICAR_CONCEPTOS_DESCRIPCION"] = this.buscarValorEnXml(xml, path, "UNIFICAR_CONCEPTOS_DESCRIPCION");
                datos["TARIFA_COD_TARIFA"] = this.buscarValorEnXml(xml, path, "TARIFA_COD_TARIFA");
                datos["TARIFA_COD_TARIFA_TIPO_SERVICIO"] = this.buscarValorEnXml(xml, path, "TARIFA_COD_TARIFA_TIPO_SERVICIO");
                datos["TARIFA_COD_TARIFA_SERVICIO"] = this.buscarValorEnXml(xml, path, "TARIFA_COD_TARIFA_SERVICIO");
                datos["TARIFA_COD_VEHICULO_TIPO"] = this.buscarValorEnXml(xml, path, "TARIFA_COD_VEHICULO_TIPO");
                datos["AVISO_AL_FACTURAR"] = this.buscarValorEnXml(xml, path, "AVISO_AL_FACTURAR");
                // Only the exact text "1" renders as "Si". A missing node gives "" from the helper
                // and so shows "No".
                datos["VISIBLE_PARA_CONDUCTOR"] = this.buscarValorEnXml(xml, path, "VISIBLE_PARA_CONDUCTOR") == "1" ? Utilidades.Traducir("tSi") : Utilidades.Traducir("tNo");
                datos["RECIBIDO_CONDUCTOR"] = this.buscarValorEnXml(xml, path, "RECIBIDO_CONDUCTOR") == "1" ? Utilidades.Traducir("tSi") : Utilidades.Traducir("tNo");
                datos["RECIBIDO_CONDUCTOR_2"] = this.buscarValorEnXml(xml, path, "RECIBIDO_CONDUCTOR_2") == "1" ? Utilidades.Traducir("tSi") : Utilidades.Traducir("tNo");
                datos["COD_BASE"] = this.buscarValorEnXml(xml, path, "COD_BASE");
                datos["COD_FACTURA"] = this.buscarValorEnXml(xml, path, "COD_FACTURA");

                // These paths have no trailing slash and return every row element of each child
                // table. The rows are turned into lists of dictionaries below.
                XmlNodeList ListaCaracteristicas = xml.SelectNodes("/data/SERV_DISCRE_CARACTERISTICA/row");
                XmlNodeList ListaCaracteristicasConductor = xml.SelectNodes("/data/SERV_DISCRE_CARACTERISTICA_CONDUCTOR/row");
                XmlNodeList ListaImportes = xml.SelectNodes("/data/SERV_DISCRE_IMPORTE/row");
                XmlNodeList ListaTotales = xml.SelectNodes("/data/SERV_DISCRE_TOTALES/row");
                List<Dictionary<string, object>> caracteristicas = new List<Dictionary<string, object>>();
                List<Dictionary<string, object>> caracteristicasConductor = new List<Dictionary<string, object>>();
                List<Dictionary<string, object>> importes = new List<Dictionary<string, object>>();

                foreach (XmlNode node in ListaCaracteristicas)
                {
                    // Rows without COD_CARACTERISTICA are skipped. A present but non-numeric value
                    // makes Convert.ToInt32 throw.
                    if (node.SelectNodes("COD_CARACTERISTICA").Count > 0)
                    {
                        Dictionary<string, object> caracteristicasRow = new Dictionary<string, object>();
                        Int32 codCar = Convert.ToInt32(node.SelectNodes("COD_CARACTERISTICA").Item(0).InnerText);
                        caracteristicasRow["COD_CARACTERISTICA"] = codCar;
                        String descripcionCaract = String.Empty;
                        // The filter compares numerically, so no quoting is needed. A description
                        // is taken only when exactly one master row matches; zero or duplicate
                        // matches leave it empty.
                        DataRow[] rows = tablaCaracteristicas.Select("COD_CARACTERISTICA = " + codCar.ToString());
                        if (rows.Length == 1)
                        {
                            descripcionCaract = Convert.ToString(rows[0]["DESCRIPCION"]);
                        }
                        caracteristicasRow["CARACTERISTICA_DESCRIPCION"] = descripcionCaract;
                        caracteristicas.Add(caracteristicasRow);
                    }
                }

                // Same logic as the vehicle characteristics, but checked against the driver
                // characteristic master table.
                foreach (XmlNode node in ListaCaracteristicasConductor)
                {
                    if (node.SelectNodes("COD_CARACTERISTICA").Count > 0)
                    {
                        Dictionary<string, object> caracteristicasConductorRow = new Dictionary<string, object>();
                        Int32 codCar = Convert.ToInt32(node.SelectNodes("COD_CARACTERISTICA").Item(0).InnerText);
                        caracteristicasConductorRow["COD_CARACTERISTICA"] = codCar;
                        String descripcionCaract = String.Empty;
                        DataRow[] rows = tablaCaracteristicasConductor.Select("COD_CARACTERISTICA = " + codCar.ToString());
                        if (rows.Length == 1)
                        {
                            descripcionCaract = Convert.ToString(rows[0]["DESCRIPCION"]);
                        }
                        caracteristicasConductorRow["CARACTERISTICA_DESCRIPCION"] = descripcionCaract;
                        caracteristicasConductor.Add(caracteristicasConductorRow);
                    }
                }

                foreach (XmlNode node in ListaImportes)
                {
                    // A row with CONCEPTO is expected to carry IMPORTE as well. The amount is read
                    // from the first IMPORTE child without checking that one exists.
                    if (node.SelectNodes("CONCEPTO").Count > 0)
                    {
                        Dictionary<string, object> importesRow = new Dictionary<string, object>();
                        importesRow["CONCEPTO"] = node.SelectNodes("CONCEPTO").Item(0).InnerText;
                        // Parsed with the invariant culture, as KMS.
                        importesRow["IMPORTE"] = Utilidades.ImporteToString(Convert.ToDecimal(node.SelectNodes("IMPORTE").Item(0).InnerText, System.Globalization.CultureInfo.InvariantCulture));
                        importes.Add(importesRow);
                    }
                }

                // Each totals row with TOTAL_IMPORTE overwrites the same key, so the last such row
                // wins. With no totals row the key is never set.
                foreach (XmlNode node in ListaTotales)
                {
                    if (node.SelectNodes("TOTAL_IMPORTE").Count > 0)
                    {
                        datos["TOTAL_IMPORTE"] = Utilidades.ImporteToString(Convert.ToDecimal(node.SelectNodes("TOTAL_IMPORTE").Item(0).InnerText, System.Globalization.CultureInfo.InvariantCulture));
                    }
                }

                // The lists go under underscore-prefixed keys that hold collections instead of
                // single values. They are empty lists, not absent keys, when the snapshot has no
                // child rows.
                datos["_SERV_DISCRE_CARACTERISTICA"] = caracteristicas;
                datos["_SERV_DISCRE_CARACTERISTICA_CONDUCTOR"] = caracteristicasConductor;
                datos["_SERV_DISCRE_IMPORTE"] = importes;
                // Whether prices may be shown comes from Utilidades.PuedoVerPreciosTrafico and is
                // passed to the template as @VER_PRECIOS.
                datos["@VER_PRECIOS"] = Utilidades.PuedoVerPreciosTrafico();
            }
            else
            {
                datos["@RESULTADO"] = false;
                datos["CODIGO_REGISTRO"] = auditoria.CODIGO;
            }

            // Both branches share this tail. The template is filled either with full field data or
            // with only the result flag and the record code.
            string content = CargarFicheroPlantilla("auditoria-serv-discre.html");
            string plantilla = CargarFicheroPlantilla("estilos-comunes-reports.css");
            // The common stylesheet gets the class's bgcolor in place of the {{BGCOLOR}} token
            // before it is placed in the dictionary as one more value.
            datos["ESTILOS-COMUNES-REPORTS"] = plantilla.Replace("{{BGCOLOR}}", bgcolor);

            HtmlTemplates tpl = new HtmlTemplates();
            // The template is filled in the application's default language.
            String contentCumplimentado = tpl.volcar_template(content, Globals.AppIdiomaDefecto, datos);
            string path3 = Globals.TEMP_PATH_IMPRESIONES;
            // The name comes from DateTime.Now.ToString() in the current culture, with colons,
            // slashes and spaces removed. Its resolution is one second, and other separators the
            // culture uses remain in it.
            var filename = DateTime.Now.ToString().Replace(":", string.Empty).Replace("/", string.Empty).Replace(" ", string.Empty);
            // Each call removes the snippet between its start and end marker comments from the
            // filled HTML. The string is changed in place through ref.
            tpl.eliminarSnipet(ref contentCumplimentado, "<!--mainWrapPrintStart-->", "<!--/mainWrapPrintStart-->");
            tpl.eliminarSnipet(ref contentCumplimentado, "<!--mainWrapPrintEnd-->", "<!--/mainWrapPrintEnd-->");

            // TEMP_PATH_IMPRESIONES is concatenated directly, so it must already end with a
            // directory separator.
            path3 += "DISCRECIONAL-" + filename + ".html";
            // StreamWriter(path) creates the file or overwrites an existing one of the same name.
            StreamWriter file = new StreamWriter(path3);
            file.WriteLine(contentCumplimentado);
            file.Close();
            // The waiting form is closed only after the file has been written and closed.
            Utilidades.CerrarWaitingForm();
            return path3;
        }
        /// <summary>
        /// Renders a SERV_REITERACION audit snapshot through the same load, fill and write steps.
        /// It uses no master tables and no child lists.
        /// </summary>
        public string Auditoria_ServReiteracion(int IdRegistro)
        {
            GALLANEXAuditoria auditoria = new ConsultaGALLANEXAuditoria().CargarFicha(Globals.Servidor, IdRegistro);
            Dictionary<string, object> datos = new Dictionary<string, object>();

            datos["FECHA_HORA"] = auditoria.FECHA_HORA.ToString(Globals.AppDateFormat + " HH:mm:ss");
            datos["USUARIO"] = auditoria.COD_USER;
            datos["MAC_PC"] = auditoria.MAC_PC;

            if (auditoria.ACCION == "U")
            {
                datos["@RESULTADO"] = true;

                XmlDocument xml = new XmlDocument();
                xml.LoadXml(auditoria.DATA);
                string path = "/data/SERV_REITERACION/row/";
                string pathRelacionados = "/data/DATOS_RELACIONADOS/row/";
                datos["COD_SERV_RUTA"] = buscarValorEnXml(xml, path, "COD_SERV_RUTA");
                // Unlike the discretionary report, these four date and time fields are converted
                // unconditionally. An empty value from the helper makes Convert.ToDateTime throw,
                // so the snapshot must contain all four.
                datos["FECHA_SALIDA"] = Utilidades.FechaToString(Convert.ToDateTime(buscarValorEnXml(xml, path, "FECHA_SALIDA")));
                datos["HORA_PRESENTA"] = Utilidades.HoraToString(Convert.ToDateTime(buscarValorEnXml(xml, path, "HORA_PRESENTA")));
                // DESCRIPCION and COD_CLIENTE are read from the related-data row here, not from
                // the service row as in the discretionary report.
                datos["DESCRIPCION"] = buscarValorEnXml(xml, pathRelacionados, "DESCRIPCION");
                datos["NUM_PLAZAS"] = buscarValorEnXml(xml, path, "NUM_PLAZAS");
                // Code/description pairs here are always added, even when empty, unlike the
                // conditional pairs in the discretionary report.
                datos["COD_VEHICULO"] = buscarValorEnXml(xml, path, "COD_VEHICULO");
                datos["MATRICULA"] = buscarValorEnXml(xml, pathRelacionados, "MATRICULA");
                datos["COD_CONDUCTOR"] = buscarValorEnXml(xml, path, "COD_CONDUCTOR");
                datos["CONDUCTOR"] = buscarValorEnXml(xml, pathRelacionados, "CONDUCTOR");
                datos["COD_CLIENTE"] = buscarValorEnXml(xml, pathRelacionados, "COD_CLIENTE");
                datos["CLIENTE"] = buscarValorEnXml(xml, pathRelacionados, "CLIENTE");
                datos["FECHA_LLEGADA"] = Utilidades.FechaToString(Convert.ToDateTime(buscarValorEnXml(xml, path, "FECHA_LLEGADA")));
                datos["HORA_LLEGADA"] = Utilidades.HoraToString(Convert.ToDateTime(buscarValorEnXml(xml, path, "HORA_LLEGADA")));
                datos["COD_FACTURA"] = buscarValorEnXml(xml, path, "COD_FACTURA");

                datos["COD_ASISTENTE"] = buscarValorEnXml(xml, path, "COD_ASISTENTE");
                datos["ASISTENTE"] = buscarValorEnXml(xml, pathRelacionados, "ASISTENTE");
                datos["VISIBLE_PARA_CONDUCTOR"] = buscarValorEnXml(xml, path, "VISIBLE_PARA_CONDUCTOR") == "1" ? Utilidades.Traducir("tSi") : Utilidades.Traducir("tNo");
                var val = buscarValorEnXml(xml, path, "RECIBIDO_CONDUCTOR");
                // Only "1" shows "Si"; an empty value or any other text shows "No".
                datos["RECIBIDO_CONDUCTOR"] = (val == "" || val != "1") ? Utilidades.Traducir("tNo") : Utilidades.Traducir("tSi");
            }
            else
            {
                datos["@RESULTADO"] = false;
                datos["CODIGO_REGISTRO"] = auditoria.CODIGO;
            }

            // Same template, stylesheet and snippet-removal steps as the discretionary report,
            // using the reiteration template.
            string    content = CargarFicheroPlantilla("auditoria-serv-reiteracion.html");
            string plantilla = CargarFicheroPlantilla("estilos-comunes-reports.css");
            datos["ESTILOS-COMUNES-REPORTS"] = plantilla.Replace("{{BGCOLOR}}", bgcolor);

            HtmlTemplates tpl = new HtmlTemplates();
            String contentCumplimentado = tpl.volcar_template(content, Globals.AppIdiomaDefecto, datos);
            string path3 = Globals.TEMP_PATH_IMPRESIONES;

            //GENERANDO FICHERO TEMPORAL
            var filename = DateTime.Now.ToString().Replace(":", string.Empty).Replace("/", string.Empty).Replace(" ", string.Empty);
            tpl.eliminarSnipet(ref contentCumplimentado, "<!--mainWrapPrintStart-->", "<!--/mainWrapPrintStart-->");
            tpl.eliminarSnipet(ref contentCumplimentado, "<!--mainWrapPrintEnd-->", "<!--/mainWrapPrintEnd-->");

            // The prefix differs from the discretionary report, so the two kinds of output do not
            // share a name even when generated in the same second.
            path3 += "RUTA-" + filename + ".html";
            StreamWriter file = new StreamWriter(path3);
            file.WriteLine(contentCumplimentado);
            file.Close();
            Utilidades.CerrarWaitingForm();
            return path3;
        }
        #endregion
    }
}
