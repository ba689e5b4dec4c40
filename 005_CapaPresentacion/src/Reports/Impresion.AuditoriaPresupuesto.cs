/*
 * Builds an HTML report for one budget audit entry, writes it to a file and returns that file's
 * path. It loads the audit entry and several lookup tables. For entries whose ACCION is "U", it
 * parses the stored XML snapshot and flattens its fields into a Parameters dictionary, using the
 * lookup tables to turn codes into descriptions. Each service row becomes its own dictionary, with
 * nested lists of characteristics, driver characteristics and amounts taken from separate flat
 * sections of the snapshot. Other entries carry only the header fields and the record code. The
 * dictionary fills an HTML template with shared CSS, and the result is saved under a time-stamped
 * name.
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
        /// Returns the full path of the generated HTML file. Both branches of the ACCION check end
        /// at the same template rendering and file write, so every call produces a file unless an
        /// exception is thrown first.
        /// </summary>
        public string Auditoria_Presupuesto(int IdRegistro)
        {
            // Loads the audit entry for IdRegistro from the configured server. Its FECHA_HORA,
            // COD_USER, MAC_PC and ACCION drive everything below, and DATA holds the XML snapshot.
            GALLANEXAuditoria Registro = new ConsultaGALLANEXAuditoria().CargarFicha(Globals.Servidor, IdRegistro);

            // All lookup tables are loaded before the ACCION check. They are therefore fetched
            // even for entries that take the short branch, which never reads them.
            DataTable TablaCaracteristica = new ConsultaVehiculoCaracteristicaMaestro().ConsultaGrid();
            DataTable TablaCaracteristicaConductor = new ConsultaConductorCaracteristicaMaestro().ConsultaGrid();
            // Restricts the fixed-value table to the PRESUPUESTO_ESTADO group, so only budget
            // states can match the VALOR filter used further down.
            DataTable ValoresFijos = new GALLANEX_ConsultaValoresFijos().ConsultaGrid("PRESUPUESTO_ESTADO");
            // Passing an empty dictionary asks for the user table with no filter, so any
            // COD_USUARIO found in the snapshot can be looked up here.
            DataTable TablaUsuario = new ConsultaUsuario().ConsultaGrid(new Dictionary<string, object>());
            DataTable TablaFormaContacto = new ConsultaPresupuestoFormaContacto().ConsultaGrid();
            DataTable TablaPresupuestoConocido = new ConsultaPresupuestoConocido().ConsultaGrid();
            DataTable TablaServicioTipoMaestro = new ConsultaServicioTipo().ConsultaGrid();
            DataTable TablaVehiculoTipoMaestro = new ConsultaVehiculoTipo().ConsultaGrid();
            Dictionary<string, Object> Parameters = new Dictionary<string, Object>();

            // The audit timestamp uses the application date format followed by 24-hour time with
            // seconds. For example, a format of "dd/MM/yyyy" gives "dd/MM/yyyy HH:mm:ss".
            Parameters["FECHA_HORA"] = Registro.FECHA_HORA.ToString(Globals.AppDateFormat + " HH:mm:ss");
            Parameters["USUARIO"] = Registro.COD_USER;
            Parameters["MAC_PC"] = Registro.MAC_PC;

            // Only entries with ACCION exactly "U" are expanded from the snapshot. The comparison
            // is case-sensitive, so "u" takes the else branch.
            if (Registro.ACCION == "U")
            {
                // The @RESULTADO flag tells the template which shape of Parameters it received:
                // true for the full budget detail, false for the header-only version.
                Parameters["@RESULTADO"] = true;

                XmlDocument doc = new XmlDocument();
                // DATA must be well-formed XML. LoadXml throws an XmlException otherwise, and
                // nothing in this method catches it.
                doc.LoadXml(Registro.DATA);
                // The snapshot is laid out as /data/<TABLE>/row/<FIELD>. Appending a field name to
                // this prefix selects that field from the budget row.
                string PRESUPUESTO_NODE = "/data/PRESUPUESTO/row/";
                string DATOS_RELACIONADOS_NODE = "/data/DATOS_RELACIONADOS/row/";

                // FECHA_ALTA is required. If the node is missing, Item(0) returns null and reading
                // InnerText throws. The text is parsed with the current culture before being
                // reformatted for display.
                Parameters["FECHA_ALTA"] = Utilidades.FechaToString(Convert.ToDateTime(doc.SelectNodes(PRESUPUESTO_NODE + "FECHA_ALTA").Item(0).InnerText));

                Parameters["COD_PRESUPUESTO"] = buscarValorEnXml(doc, PRESUPUESTO_NODE, "COD_PRESUPUESTO");

                // COD_CLIENTE is optional. When the node is absent, the key is left out of
                // Parameters rather than set to an empty string.
                if (doc.SelectNodes(PRESUPUESTO_NODE + "COD_CLIENTE").Count > 0)
                    Parameters["COD_CLIENTE"] = doc.SelectNodes(PRESUPUESTO_NODE + "COD_CLIENTE").Item(0).InnerText;

                // From here on, any field read through Item(0).InnerText without a Count check is
                // required. A snapshot missing one of these nodes stops the whole report with an
                // exception.
                Parameters["CLI_NOMBRE"] = doc.SelectNodes(PRESUPUESTO_NODE + "CLI_NOMBRE").Item(0).InnerText;
                Parameters["CLI_NIF"] = doc.SelectNodes(PRESUPUESTO_NODE + "CLI_NIF").Item(0).InnerText;

                Parameters["CLI_DOMICILIO"] = doc.SelectNodes(PRESUPUESTO_NODE + "CLI_DOMICILIO").Item(0).InnerText;
                Parameters["CLI_TELEFONO_1"] = doc.SelectNodes(PRESUPUESTO_NODE + "CLI_TELEFONO_1").Item(0).InnerText;
                Parameters["CLI_TELEFONO_2"] = doc.SelectNodes(PRESUPUESTO_NODE + "CLI_TELEFONO_2").Item(0).InnerText;
                Parameters["CLI_FAX"] = doc.SelectNodes(PRESUPUESTO_NODE + "CLI_FAX").Item(0).InnerText;
                Parameters["CLI_E_MAIL"] = doc.SelectNodes(PRESUPUESTO_NODE + "CLI_E_MAIL").Item(0).InnerText;
                Parameters["CLI_COD_POSTAL"] = doc.SelectNodes(PRESUPUESTO_NODE + "CLI_COD_POSTAL").Item(0).InnerText;
                Parameters["CLI_POBLACION"] = doc.SelectNodes(PRESUPUESTO_NODE + "CLI_POBLACION").Item(0).InnerText;
                Parameters["CLI_PROVINCIA"] = doc.SelectNodes(PRESUPUESTO_NODE + "CLI_PROVINCIA").Item(0).InnerText;
                Parameters["COD_PAIS"] = doc.SelectNodes(PRESUPUESTO_NODE + "COD_PAIS").Item(0).InnerText;
                Parameters["ATENCION"] = doc.SelectNodes(PRESUPUESTO_NODE + "ATENCION").Item(0).InnerText;
                Parameters["OBSERVACIONES"] = doc.SelectNodes(PRESUPUESTO_NODE + "OBSERVACIONES").Item(0).InnerText;
                Parameters["TEXTO_PRESUPUESTO"] = doc.SelectNodes(PRESUPUESTO_NODE + "TEXTO_PRESUPUESTO").Item(0).InnerText;
                Parameters["PIE_TEXTO_PRESUPUESTO"] = doc.SelectNodes(PRESUPUESTO_NODE + "PIE_TEXTO_PRESUPUESTO").Item(0).InnerText;
                // FECHA_ACEPTADO is optional. Unlike COD_CLIENTE, it is always set, falling back
                // to an empty string when the node is absent.
                Parameters["FECHA_ACEPTADO"] = doc.SelectNodes(PRESUPUESTO_NODE + "FECHA_ACEPTADO").Count > 0 ? Utilidades.FechaToString(Convert.ToDateTime(doc.SelectNodes(PRESUPUESTO_NODE + "FECHA_ACEPTADO").Item(0).InnerText)) : string.Empty;

                var estadoXml = doc.SelectNodes(PRESUPUESTO_NODE + "ESTADO").Item(0).InnerText;
                // Finds the state's description by matching its code against VALOR, with the value
                // quoted as a string. If no row matches, indexing [0] throws. The Spanish
                // description column is always used, whatever the application language.
                var estadoValoresFijos = ValoresFijos.Select("VALOR='" + estadoXml + "'");
                string estadoDescripcion = Convert.ToString(estadoValoresFijos[0]["DESCRIPCION_ES"]);
                Parameters["ESTADO"] = estadoDescripcion;

                Parameters["COD_IDIOMA_COMUNICACION"] = doc.SelectNodes(PRESUPUESTO_NODE + "COD_IDIOMA_COMUNICACION").Item(0).InnerText;
                Parameters["DESC_IDIOMA_COMUNICACION"] = new ConsultaGALLANEX_IdiomaComunicacion().CargarFicha(Convert.ToString(Parameters["COD_IDIOMA_COMUNICACION"])).DESCRIPCION_ESP;
                Parameters["ID_CONTACTO"] = doc.SelectNodes(PRESUPUESTO_NODE + "ID_CONTACTO").Count > 0 ? doc.SelectNodes(PRESUPUESTO_NODE + "ID_CONTACTO").Item(0).InnerText : string.Empty;

                string COD_USUARIO = string.Empty;
                // COD_USUARIO is placed unquoted in the filter, so it is compared as a number.
                // When the node is absent, the name stays an empty string. When the node is
                // present but the lookup fails, the catch substitutes a fixed literal.
                if (doc.SelectNodes(PRESUPUESTO_NODE + "COD_USUARIO").Count > 0)
                {
                    try
                    {
                        COD_USUARIO = System.Convert.ToString(TablaUsuario.Select("COD_USUARIO=" + doc.SelectNodes(PRESUPUESTO_NODE + "COD_USUARIO").Item(0).InnerText)[0]["NOMBRE"]);
                    }
                    catch (Exception)
                    {
                        COD_USUARIO = "VOLCANO";
                    }
                }
                Parameters["COD_USUARIO"] = COD_USUARIO;

                Parameters["TEXTO_RESERVA"] = doc.SelectNodes(PRESUPUESTO_NODE + "TEXTO_RESERVA").Item(0).InnerText;
                Parameters["PIE_TEXTO_RESERVA"] = doc.SelectNodes(PRESUPUESTO_NODE + "PIE_TEXTO_RESERVA").Item(0).InnerText;
                Parameters["VER_TOTAL"] = doc.SelectNodes(PRESUPUESTO_NODE + "VER_TOTAL").Item(0).InnerText;

                string FormaContacto = string.Empty;
                // FORMA_CONTACTO and its code are only added when the node exists. A code with no
                // matching row in the contact-form table throws, because the [0] lookup is outside
                // any try.
                if (doc.SelectNodes(PRESUPUESTO_NODE + "COD_FORMA_CONTACTO").Count > 0)
                {
                    Parameters["COD_FORMA_CONTACTO"] = doc.SelectNodes(PRESUPUESTO_NODE + "COD_FORMA_CONTACTO").Item(0).InnerText;
                    FormaContacto = System.Convert.ToString(TablaFormaContacto.Select("COD_FORMA_CONTACTO=" + doc.SelectNodes(PRESUPUESTO_NODE + "COD_FORMA_CONTACTO").Item(0).InnerText)[0]["DESCRIPCION"]);
                    Parameters["FORMA_CONTACTO"] = FormaContacto;
                }

                // Follows the same pattern as the contact form: both keys are omitted when the
                // node is absent, and a code missing from the master table throws.
                if (doc.SelectNodes(PRESUPUESTO_NODE + "COD_CONOCIDO").Count > 0)
                {
                    Parameters["COD_CONOCIDO"] = doc.SelectNodes(PRESUPUESTO_NODE + "COD_CONOCIDO").Item(0).InnerText;
                    Parameters["CONOCIDO"] = System.Convert.ToString(TablaPresupuestoConocido.Select("COD_CONOCIDO=" + doc.SelectNodes(PRESUPUESTO_NODE + "COD_CONOCIDO").Item(0).InnerText)[0]["DESCRIPCION"]);
                }

                Parameters["ANOTACIONES_CLIENTE"] = doc.SelectNodes(PRESUPUESTO_NODE + "ANOTACIONES_CLIENTE").Item(0).InnerText;
                Parameters["NOM_FICHERO_PORTAL"] = doc.SelectNodes(PRESUPUESTO_NODE + "NOM_FICHERO_PORTAL").Item(0).InnerText;

                if (doc.SelectNodes(PRESUPUESTO_NODE + "COD_COMISIONISTA").Count > 0)
                {
                    Parameters["COD_COMISIONISTA"] = doc.SelectNodes(PRESUPUESTO_NODE + "COD_COMISIONISTA").Item(0).InnerText;
                    // The commission agent's name is read from the DATOS_RELACIONADOS section, not
                    // from a lookup table. It is fetched only when the budget row carries a
                    // COD_COMISIONISTA.
                    Parameters["COMISIONISTA"] = buscarValorEnXml(doc, DATOS_RELACIONADOS_NODE, "COMISIONISTA");
                }
                // Only the exact value "S" maps to the translated "yes". Any other text, including
                // an empty node, gives "no".
                Parameters["SEGUIMIENTO"] = doc.SelectNodes(PRESUPUESTO_NODE + "SEGUIMIENTO").Item(0).InnerText == "S" ? Utilidades.Traducir("tSi") : Utilidades.Traducir("tNo");

                if (doc.SelectNodes(PRESUPUESTO_NODE + "COD_EMPRESA").Count > 0)
                {
                    Parameters["COD_EMPRESA"] = doc.SelectNodes(PRESUPUESTO_NODE + "COD_EMPRESA").Item(0).InnerText;
                    // Like the commission agent, the company name comes from the related-data
                    // section and is only set when COD_EMPRESA is present.
                    Parameters["EMPRESA"] = buscarValorEnXml(doc, DATOS_RELACIONADOS_NODE, "EMPRESA");
                }
                Parameters["REFERENCIA"] = doc.SelectNodes(PRESUPUESTO_NODE + "REFERENCIA").Item(0).InnerText;

                // The grand total is optional. Without a TOTAL node, TOTAL_PRESUPUESTO is never
                // set.
                if (doc.SelectNodes("/data/PRESUPUESTO_TOTALES/row/TOTAL").Count > 0)
                {
                    // The snapshot stores amounts with a dot, so the text is parsed with the
                    // invariant culture whatever the current culture is. Example: "1234.50"
                    // parses as 1234.50.
                    Parameters["TOTAL_PRESUPUESTO"] = Utilidades.ImporteToString(Convert.ToDecimal(doc.SelectNodes("/data/PRESUPUESTO_TOTALES/row/TOTAL").Item(0).InnerText, System.Globalization.CultureInfo.InvariantCulture));
                }

                // Parsed as an integer so it can be compared numerically against the
                // COD_PRESUPUESTO of each child row below. The value "0042" therefore matches
                // "42".
                int COD_PRESUPUESTO = (Convert.ToInt32(doc.SelectNodes(PRESUPUESTO_NODE + "COD_PRESUPUESTO").Item(0).InnerText));

                // The child sections are flat lists covering all services. Each row holds its own
                // COD_PRESUPUESTO and COD_SERVICIO, which is how the inner loops attach rows to
                // the right service.
                XmlNodeList ListaServicios = doc.SelectNodes("/data/PRESUPUESTO_SERVICIO/row");
                XmlNodeList ListaServiciosCaracteristicas = doc.SelectNodes("/data/PRESUPUESTO_SERVICIO_CARACTERISTICA/row");
                XmlNodeList ListaServiciosCaracteristicasConductor = doc.SelectNodes("/data/PRESUPUESTO_SERVICIO_CARACTERISTICA_CONDUCTOR/row");
                XmlNodeList ListaServiciosImportes = doc.SelectNodes("/data/PRESUPUESTO_SERVICIO_IMPORTE/row");
                XmlNodeList ListaServiciosTotales = doc.SelectNodes("/data/PRESUPUESTO_SERVICIO_TOTALES/row");

                List<Dictionary<string, object>> ListaReportsServicios = new List<Dictionary<string, object>>();

                foreach (XmlNode ServicioNode in ListaServicios)
                {
                    // A service row without a COD_SERVICIO node is skipped entirely and produces
                    // no entry in the report.
                    if (ServicioNode.SelectNodes("COD_SERVICIO").Count > 0)
                    {
                        int COD_SERVICIO = (Convert.ToInt32(ServicioNode.SelectNodes("COD_SERVICIO").Item(0).InnerText));
                        Dictionary<string, object> ReportServicioItem = new Dictionary<string, object>();

                        ReportServicioItem["DESCRIPCION"] = ServicioNode.SelectNodes("DESCRIPCION").Item(0).InnerText;
                        ReportServicioItem["COD_SERVICIO"] = ServicioNode.SelectNodes("COD_SERVICIO").Item(0).InnerText;
                        // Departure and arrival dates are required. They are parsed with the
                        // current culture and then reformatted with the application's date
                        // formatter.
                        ReportServicioItem["FECHA_SALIDA"] = Utilidades.FechaToString(Convert.ToDateTime(ServicioNode.SelectNodes("FECHA_SALIDA").Item(0).InnerText));
                        ReportServicioItem["FECHA_LLEGADA"] = Utilidades.FechaToString(Convert.ToDateTime(ServicioNode.SelectNodes("FECHA_LLEGADA").Item(0).InnerText));
                        ReportServicioItem["DESCRIPCION_ITINERARIO"] = ServicioNode.SelectNodes("DESCRIPCION_ITINERARIO").Item(0).InnerText;
                        ReportServicioItem["LUGAR_SALIDA"] = ServicioNode.SelectNodes("LUGAR_SALIDA").Item(0).InnerText;
                        ReportServicioItem["NUM_VEHICULOS"] = ServicioNode.SelectNodes("NUM_VEHICULOS").Item(0).InnerText;
                        ReportServicioItem["NUM_PLAZAS"] = ServicioNode.SelectNodes("NUM_PLAZAS").Item(0).InnerText;
                        ReportServicioItem["KMS"] = ServicioNode.SelectNodes("KMS").Item(0).InnerText;
                        // The three times are parsed as full DateTime values, and only the time
                        // part is shown through HoraToString.
                        ReportServicioItem["HORA_SALIDA"] = Utilidades.HoraToString(Convert.ToDateTime(ServicioNode.SelectNodes("HORA_SALIDA").Item(0).InnerText));
                        ReportServicioItem["HORA_PRESENTACION"] = Utilidades.HoraToString(Convert.ToDateTime(ServicioNode.SelectNodes("HORA_PRESENTACION").Item(0).InnerText));
                        ReportServicioItem["HORA_LLEGADA"] = Utilidades.HoraToString(Convert.ToDateTime(ServicioNode.SelectNodes("HORA_LLEGADA").Item(0).InnerText));
                        ReportServicioItem["POBLACION_SALIDA"] = ServicioNode.SelectNodes("POBLACION_SALIDA").Item(0).InnerText;
                        ReportServicioItem["VEHICULO_MODELO"] = ServicioNode.SelectNodes("VEHICULO_MODELO").Item(0).InnerText;
                        // The service state becomes "confirmed" only for "S". Any other value is
                        // shown as not confirmed.
                        ReportServicioItem["ESTADO_SERVICIO"] = ServicioNode.SelectNodes("ESTADO").Item(0).InnerText == "S" ? Utilidades.Traducir("tConfirmado") : Utilidades.Traducir("tSinConfirmar");
                        ReportServicioItem["COD_INE"] = ServicioNode.SelectNodes("COD_INE").Item(0).InnerText;
                        // Looks up the COD_INE description in the INE group of fixed values. This
                        // makes one separate query per service instead of using a preloaded table.
                        ReportServicioItem["DESC_INE"] = new GALLANEX_ConsultaValoresFijos().CargarFicha("INE", Convert.ToString(ReportServicioItem["COD_INE"])).DESCRIPCION;

                        if (ServicioNode.SelectNodes("COD_SERVICIO_TIPO").Count > 0)
                        {
                            ReportServicioItem["COD_SERVICIO_TIPO"] = ServicioNode.SelectNodes("COD_SERVICIO_TIPO").Item(0).InnerText;
                            // The service type code is quoted in this filter, so it is compared as
                            // text. A code missing from the master table throws because of [0].
                            ReportServicioItem["SERVICIO_TIPO"] = Convert.ToString(TablaServicioTipoMaestro.Select("COD_SERVICIO_TIPO = '" + ServicioNode.SelectNodes("COD_SERVICIO_TIPO").Item(0).InnerText + "'")[0]["DESCRIPCION"]);
                        }
                        ReportServicioItem["DESCRIPCION_AMPLIACION"] = ServicioNode.SelectNodes("DESCRIPCION_AMPLIACION").Item(0).InnerText;
                        // The flag is inverted to fit the key's meaning. IMPRIMIR_ITINERARIO "S"
                        // stores the translated "no" under NO_IMPRIMIR_ITINERARIO, and any other
                        // value stores "yes".
                        ReportServicioItem["NO_IMPRIMIR_ITINERARIO"] = ServicioNode.SelectNodes("IMPRIMIR_ITINERARIO").Item(0).InnerText == "S" ? Utilidades.Traducir("tNo") : Utilidades.Traducir("tSi");
                        ReportServicioItem["ANOTACIONES"] = ServicioNode.SelectNodes("ANOTACIONES").Item(0).InnerText;
                        ReportServicioItem["ANOTACIONES_CLIENTE_ITI"] = ServicioNode.SelectNodes("ANOTACIONES_CLIENTE").Item(0).InnerText;
                        ReportServicioItem["RECORDAR_SERVICIO"] = ServicioNode.SelectNodes("RECORDAR_SERVICIO").Item(0).InnerText == "S" ? Utilidades.Traducir("tSi") : Utilidades.Traducir("tNo");
                        ReportServicioItem["COD_GRUPO"] = ServicioNode.SelectNodes("COD_GRUPO").Item(0).InnerText;
                        ReportServicioItem["LUGAR_LLEGADA"] = ServicioNode.SelectNodes("LUGAR_LLEGADA").Item(0).InnerText;
                        ReportServicioItem["NOMBRE_GRUPO"] = ServicioNode.SelectNodes("NOMBRE_GRUPO").Item(0).InnerText;
                        ReportServicioItem["IMPRIMIR_CARTEL"] = ServicioNode.SelectNodes("IMPRIMIR_CARTEL").Item(0).InnerText == "S" ? Utilidades.Traducir("tSi") : Utilidades.Traducir("tNo");
                        if (ServicioNode.SelectNodes("COD_VEHICULO_TIPO").Count > 0)
                        {
                            ReportServicioItem["COD_VEHICULO_TIPO"] = ServicioNode.SelectNodes("COD_VEHICULO_TIPO").Item(0).InnerText;
                            // The vehicle type is parsed to an integer before the lookup, so a
                            // non-numeric code throws a FormatException. An unknown code throws at
                            // [0].
                            int COD_VEHICULO_TIPO = Convert.ToInt32(ServicioNode.SelectNodes("COD_VEHICULO_TIPO").Item(0).InnerText);
                            ReportServicioItem["VEHICULO_TIPO"] = Convert.ToString(TablaVehiculoTipoMaestro.Select("COD_VEHICULO_TIPO=" + (COD_VEHICULO_TIPO).ToString())[0]["DESCRIPCION"]);
                        }
                        ReportServicioItem["NUM_VUELO"] = ServicioNode.SelectNodes("NUM_VUELO").Item(0).InnerText;
                        ReportServicioItem["COMENTARIOS"] = ServicioNode.SelectNodes("COMENTARIOS").Item(0).InnerText;
                        ReportServicioItem["POBLACION_LLEGADA"] = ServicioNode.SelectNodes("POBLACION_LLEGADA").Item(0).InnerText;
                        // These trailing fields are optional per service. Each falls back to an
                        // empty string, so the key is always present for the template.
                        ReportServicioItem["UNIFICAR_CONCEPTOS"] = ServicioNode.SelectNodes("UNIFICAR_CONCEPTOS").Count > 0 ? ServicioNode.SelectNodes("UNIFICAR_CONCEPTOS").Item(0).InnerText : string.Empty;
                        ReportServicioItem["UNIFICAR_CONCEPTOS_DESCRIPCION"] = ServicioNode.SelectNodes("UNIFICAR_CONCEPTOS_DESCRIPCION").Count > 0 ? ServicioNode.SelectNodes("UNIFICAR_CONCEPTOS_DESCRIPCION").Item(0).InnerText : string.Empty;

                        ReportServicioItem["TARIFA_COD_TARIFA"] = ServicioNode.SelectNodes("TARIFA_COD_TARIFA").Count > 0 ? ServicioNode.SelectNodes("TARIFA_COD_TARIFA").Item(0).InnerText : string.Empty;
                        ReportServicioItem["TARIFA_COD_TARIFA_TIPO_SERVICIO"] = ServicioNode.SelectNodes("TARIFA_COD_TARIFA_TIPO_SERVICIO").Count > 0 ? ServicioNode.SelectNodes("TARIFA_COD_TARIFA_TIPO_SERVICIO").Item(0).InnerText : string.Empty;
                        ReportServicioItem["TARIFA_COD_TARIFA_SERVICIO"] = ServicioNode.SelectNodes("TARIFA_COD_TARIFA_SERVICIO").Count > 0 ? ServicioNode.SelectNodes("TARIFA_COD_TARIFA_SERVICIO").Item(0).InnerText : string.Empty;
                        ReportServicioItem["TARIFA_COD_VEHICULO_TIPO"] = ServicioNode.SelectNodes("TARIFA_COD_VEHICULO_TIPO").Count > 0 ? ServicioNode.SelectNodes("TARIFA_COD_VEHICULO_TIPO").Item(0).InnerText : string.Empty;
                        ReportServicioItem["MOSTRAR_EN_CARGA_DE_TRABAJO"] = ServicioNode.SelectNodes("MOSTRAR_EN_CARGA_DE_TRABAJO").Count > 0 ? ServicioNode.SelectNodes("MOSTRAR_EN_CARGA_DE_TRABAJO").Item(0).InnerText : string.Empty;
                        ReportServicioItem["COD_BASE"] = ServicioNode.SelectNodes("COD_BASE").Count > 0 ? ServicioNode.SelectNodes("COD_BASE").Item(0).InnerText : string.Empty;

                        // Three fresh lists are created for each service. A service with no
                        // matching child rows still gets empty lists rather than missing keys.
                        List<Dictionary<string, object>> ReportsCaracteristicaList = new List<Dictionary<string, object>>();
                        List<Dictionary<string, object>> ReportsCaracteristicaConductorList = new List<Dictionary<string, object>>();
                        List<Dictionary<string, object>> ReportsImporteList = new List<Dictionary<string, object>>();

                        // Scans every characteristic row for each service. A row that fails to
                        // parse or lacks a node is skipped silently by the empty catch, and the
                        // rest of the report continues.
                        foreach (XmlNode Caracteristica in ListaServiciosCaracteristicas)
                        {
                            try
                            {
                                if (Convert.ToInt32(Caracteristica.SelectNodes("COD_PRESUPUESTO").Item(0).InnerText) == COD_PRESUPUESTO && Convert.ToInt32(Caracteristica.SelectNodes("COD_SERVICIO").Item(0).InnerText) == COD_SERVICIO)
                                {
                                    Dictionary<string, object> ReportCaracteristicaItem = new Dictionary<string, object>();
                                    int COD_CARACTERISTICA = Convert.ToInt32(Caracteristica.SelectNodes("COD_CARACTERISTICA").Item(0).InnerText);
                                    ReportCaracteristicaItem["COD_CARACTERISTICA"] = COD_CARACTERISTICA;

                                    string CARACTERISTICA_DESCRIPCION = string.Empty;
                                    DataRow[] Registros = TablaCaracteristica.Select("COD_CARACTERISTICA = " + COD_CARACTERISTICA);
                                    // A description is filled only when exactly one master row
                                    // matches. With zero or several matches, the characteristic is
                                    // listed with an empty description.
                                    if (Registros.Length == 1)
                                    {
                                        CARACTERISTICA_DESCRIPCION = System.Convert.ToString(Registros[0]["DESCRIPCION"]);
                                    }
                                    ReportCaracteristicaItem["CARACTERISTICA_DESCRIPCION"] = CARACTERISTICA_DESCRIPCION;

                                    ReportsCaracteristicaList.Add(ReportCaracteristicaItem);
                                }
                            }
                            catch (Exception) { }
                        }

                        // Mirrors the characteristic loop, but looks codes up in the driver
                        // characteristic master table.
                        foreach (XmlNode CaracteristicaConductor in ListaServiciosCaracteristicasConductor)
                        {
                            try
                            {
                                if (Convert.ToInt32(CaracteristicaConductor.SelectNodes("COD_PRESUPUESTO").Item(0).InnerText) == COD_PRESUPUESTO && Convert.ToInt32(CaracteristicaConductor.SelectNodes("COD_SERVICIO").Item(0).InnerText) == COD_SERVICIO)
                                {
                                    Dictionary<string, object> ReportCaracteristicaConductorItem = new Dictionary<string, object>();
                                    int COD_CARACTERISTICA = Convert.ToInt32(CaracteristicaConductor.SelectNodes("COD_CARACTERISTICA").Item(0).InnerText);
                                    ReportCaracteristicaConductorItem["COD_CARACTERISTICA"] = COD_CARACTERISTICA;

                                    string CARACTERISTICA_DESCRIPCION = string.Empty;
                                    DataRow[] Registros = TablaCaracteristicaConductor.Select("COD_CARACTERISTICA = " + COD_CARACTERISTICA);
                                    if (Registros.Length == 1)
                                    {
                                        CARACTERISTICA_DESCRIPCION = System.Convert.ToString(Registros[0]["DESCRIPCION"]);
                                    }
                                    ReportCaracteristicaConductorItem["CARACTERISTICA_DESCRIPCION"] = CARACTERISTICA_DESCRIPCION;

                                    ReportsCaracteristicaConductorList.Add(ReportCaracteristicaConductorItem);
                                }
                            }
                            catch (Exception) { }
                        }

                        foreach (XmlNode Importe in ListaServiciosImportes)
                        {
                            try
                            {
                                // Amounts use the same dot-decimal invariant parsing as the grand
                                // total. For example, "250.5" becomes 250.5 before ImporteToString
                                // formats it for display.
                                if (Convert.ToInt32(Importe.SelectNodes("COD_PRESUPUESTO").Item(0).InnerText) == COD_PRESUPUESTO && Convert.ToInt32(Importe.SelectNodes("COD_SERVICIO").Item(0).InnerText) == COD_SERVICIO)
                                {
                                    Dictionary<string, object> ReportImporteItem = new Dictionary<string, object>();
                                    ReportImporteItem["CONCEPTO"] = Importe.SelectNodes("CONCEPTO").Item(0).InnerText;
                                    ReportImporteItem["IMPORTE"] = Utilidades.ImporteToString(Convert.ToDecimal(Importe.SelectNodes("IMPORTE").Item(0).InnerText, System.Globalization.CultureInfo.InvariantCulture));
                                    ReportsImporteList.Add(ReportImporteItem);
                                }
                            }
                            catch (Exception) { }
                        }

                        // If several total rows match one service, each overwrites
                        // TOTAL_ITINERARIO, so the last one wins. If none match, the key is never
                        // set for that service.
                        foreach (XmlNode Totales in ListaServiciosTotales)
                        {
                            try
                            {
                                if (Convert.ToInt32(Totales.SelectNodes("COD_PRESUPUESTO").Item(0).InnerText) == COD_PRESUPUESTO && Convert.ToInt32(Totales.SelectNodes("COD_SERVICIO").Item(0).InnerText) == COD_SERVICIO)
                                {
                                    ReportServicioItem["TOTAL_ITINERARIO"] = Utilidades.ImporteToString(Convert.ToDecimal(Totales.SelectNodes("TOTAL_IMPORTE").Item(0).InnerText, System.Globalization.CultureInfo.InvariantCulture));
                                }
                            }
                            catch (Exception) { }
                        }
                        // The nested lists are stored under underscore-prefixed keys, next to the
                        // service's scalar fields, inside the same dictionary.
                        ReportServicioItem["_PRESUPUESTO_SERVICIO_CARACTERISTICA"] = ReportsCaracteristicaList;
                        ReportServicioItem["_PRESUPUESTO_SERVICIO_CARACTERISTICA_CONDUCTOR"] = ReportsCaracteristicaConductorList;
                        ReportServicioItem["_PRESUPUESTO_SERVICIO_IMPORTE"] = ReportsImporteList;

                        ListaReportsServicios.Add(ReportServicioItem);
                    }
                }

                // The services keep the order of their rows in the snapshot, except for any rows
                // skipped for lacking COD_SERVICIO.
                Parameters["_PRESUPUESTO_SERVICIO"] = ListaReportsServicios;
            }
            else
            {
                // For entries other than "U", only the record code is added to the header fields.
                // No snapshot data is read.
                Parameters["@RESULTADO"] = false;
                Parameters["CODIGO_REGISTRO"] = Registro.CODIGO;
            }

            string content = CargarFicheroPlantilla("auditoria-presupuesto.html");
            string css = CargarFicheroPlantilla("estilos-comunes-reports.css");
            // The shared CSS has its {{BGCOLOR}} placeholder replaced with the class's bgcolor
            // value. The result is passed to the template as a parameter rather than inserted
            // directly.
            Parameters["ESTILOS-COMUNES-REPORTS"] = css.Replace("{{BGCOLOR}}", bgcolor);

            HtmlTemplates ht = new HtmlTemplates();
            // Renders the template in the application's default language, using every key gathered
            // above.
            string html = ht.volcar_template(content, Globals.AppIdiomaDefecto, Parameters);

            string pathFich = Globals.TEMP_PATH_IMPRESIONES;
            // Turns the current culture's default date-time text into a compact stamp by changing
            // ':' and '/' to spaces and then removing all spaces. For example, the pattern
            // "dd/MM/yyyy HH:mm:ss" yields "ddMMyyyyHHmmss".
            string date = System.DateTime.Now.ToString().Replace(':', ' ').Replace('/', ' ').Replace(" ", string.Empty);

            // Both marker pairs are applied to the rendered HTML in place through ref, before it
            // is written to disk.
            ht.eliminarSnipet(ref html, "<!--mainWrapPrintStart-->", "<!--/mainWrapPrintStart-->");
            ht.eliminarSnipet(ref html, "<!--mainWrapPrintEnd-->", "<!--/mainWrapPrintEnd-->");

            // The temp path is joined by plain concatenation, so it must already end with a
            // directory separator. Two reports made within the same second get the same name.
            pathFich = pathFich + "PRESUPUESTO-" + date.Trim() + ".html";
            // This StreamWriter constructor overwrites an existing file with the same name. Close
            // flushes the content to disk.
            StreamWriter file = new StreamWriter(pathFich);
            file.WriteLine(html);
            file.Close();

            // Reached only when every step above succeeded. An exception thrown earlier leaves
            // this call unexecuted.
            Utilidades.CerrarWaitingForm();
            return pathFich;
        }
    }
}
