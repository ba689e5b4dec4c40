/*
 * Two methods of the partial Impresion class turn the day's service listing from ConsultasReports
 * into filled HTML text, one for a driver or collaborator and one for a client. Each loads the
 * listing for the given date and filters its rows to one person or one client. It then maps each
 * row into a dictionary of template values, where keys beginning with "@" hold boolean flags
 * computed next to the values. The row dictionaries go under "_SERVICIOS" in a top-level
 * dictionary, which is passed with an HTML template file and a language to
 * HtmlTemplates.volcar_template; its returned string is the method's result.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Capa_Negocio;

namespace Capa_Presentacion.Reports
{
    public partial class Impresion
    {
        /// <summary>
        /// Returns the filled work-order text for one driver on Fecha, or for one collaborator when
        /// Colaborador is true. A CodServDiscre above zero first narrows the day's listing to the
        /// row matching TIPO DISCRE, that service code and SerieFact. With IncluirFestivos set and
        /// no matching rows, the output is flagged as a holiday instead of a work order.
        /// indicarDetallesServicio is not read here.
        /// </summary>
        public string PartesTrabajoConductorMail(DateTime Fecha, Int32 CodConductor, Boolean Colaborador, Boolean IncluirFestivos, int CodServDiscre, string SerieFact, bool indicarEmpresaALaQueDebeFacturarElColaborador = false, bool indicarDetallesServicio = false)
        {
            var dics = new Dictionary<String, Object>();
            // The company name stands in as the client name on every row when printing for a
            // collaborator.
            var empresa = new ConsultaEmpresa().CargarFicha(Globals.Empresa_Activa);
            var conductor = new ConsultaConductor().CargarFicha(CodConductor);
            // A result whose COD_CONDUCTOR is 0 is treated further down as "no note for this day".
            var notas = new ConsultaConductorDietarioNotas().CargarFicha(CodConductor, Fecha);

            DataTable tbPartes = new ConsultasReports().ListadoImpresionPartes_TMP_DIETARIO_CONDUCTOR(Fecha);

            // Select finds the target row, every other row is marked with Delete, and
            // AcceptChanges then drops the deleted rows, so the person filter below only sees that
            // service. Example: CodServDiscre 57 and SerieFact "A" give TIPO = 'DISCRE' AND
            // SERVICIO_COD_SERVICIO = 57 AND SERVICIO_SERIE_FACTURA = 'A'.
            if (CodServDiscre > 0)
            {
                DataRow[] drsDiscre = tbPartes.Select(string.Format("TIPO = '{0}' AND SERVICIO_COD_SERVICIO = {1} AND SERVICIO_SERIE_FACTURA = '{2}'", "DISCRE", CodServDiscre, SerieFact));
                foreach (DataRow dr in tbPartes.Rows)
                {
                    // This is a reference comparison against the first match, so any further rows
                    // matching the same filter are deleted too.
                    if (dr != drsDiscre[0])
                        dr.Delete();
                }
                tbPartes.AcceptChanges();
            }

            // The driver code is compared as a quoted literal. For a collaborator this result is
            // replaced by a filter on COD_COLABORADOR with the same code, so the two filters are
            // never combined.
            DataRow[] drsPartes = tbPartes.Select("COD_CONDUCTOR='" + CodConductor.ToString() + "'");

            if (Colaborador)
                drsPartes = tbPartes.Select("COD_COLABORADOR='" + CodConductor.ToString() + "'");

            dics["NOMBRE_CONDUCTOR"] = conductor.NOMBRE;
            dics["FECHA"] = Utiles.Utilidades.FechaToString(Fecha);
            dics["DIA_SEMANA"] = Utiles.Utilidades.ObtenerDescripcionDiaDeLaSemana(Fecha);
            dics["@FESTIVO"] = false;
            dics["@PARTE"] = true;
            dics["COMPANY"] = Globals.Empresa_Alias;
            dics["@ES_COLABORADOR"] = Colaborador;
            // Gives the culture-dependent current local time with spaces, slashes and colons
            // turned into hyphens; for example, a time part of "14:30:00" becomes "14-30-00".
            dics["TIME"] = DateTime.Now.ToString().Replace(' ', '-').Replace('/', '-').Replace(':', '-');

            if (Colaborador)
            {
                // The same code passed as CodConductor is looked up as a provider, and its name is
                // passed through QuitarCaracteresEspeciales.
                var proveedor = new ConsultaProveedor().CargarFicha(CodConductor);
                dics["NOMBRE_COLABORADOR"] = Utiles.Utilidades.QuitarCaracteresEspeciales(proveedor.NOMBRE);
            }

            // The holiday case sets @PARTE to false and leaves @NOTAS and _SERVICIOS unset. If
            // IncluirFestivos is false, a day with no rows still takes the else branch and yields
            // an empty service list.
            if (IncluirFestivos && drsPartes.Length == 0)
            {
                dics["@FESTIVO"] = true;
                dics["@PARTE"] = false;
            }
            else
            {
                dics["@NOTAS"] = false;
                if (notas.COD_CONDUCTOR != 0)
                {
                    dics["@NOTAS"] = true;
                    dics["NOTAS_HORA_PRESENTACION"] = Utiles.Utilidades.HoraToString(notas.HORA_PRESENTACION);
                    dics["NOTAS"] = notas.NOTAS;
                }

                var servicios = new List<Dictionary<string, Object>>();
                foreach (var dr in drsPartes)
                {
                    var dic = new Dictionary<String, Object>();
                    // @FACTURAR_A is true only for a collaborator with the flag set. The
                    // FACTURAR_A text, built from the translated label and the client's billing
                    // company, is still computed for every row, with one client lookup per row.
                    dic["@FACTURAR_A"] = Colaborador && indicarEmpresaALaQueDebeFacturarElColaborador;
                    var codCliente = Convert.ToInt32(dr["SERVICIO_COD_CLIENTE"]);
                    var empresaFactura = new ConsultaCliente().ObtenerEmpresaEnLaQueSeFacturaElCliente(codCliente);
                    dic["FACTURAR_A"] = Utiles.Utilidades.Traducir("tFacturarA") + ": " + empresaFactura.NOMBRE;

                    dic["SERVICIO_VEHICULO_TIPO"] = string.Empty;
                    // For a collaborator, the client code and NIF are blanked and the company name
                    // is shown instead. The vehicle type and its flag are only set in this branch.
                    if (Colaborador)
                    {
                        dic["SERVICIO_COD_CLIENTE"] = string.Empty;
                        dic["SERVICIO_DESC_CLIENTE"] = empresa.NOMBRE;
                        dic["SERVICIO_NIF_CLIENTE"] = string.Empty;
                        dic["SERVICIO_VEHICULO_TIPO"] = dr["SERVICIO_VEHICULO_TIPO"];
                        dic["@SERVICIO_VEHICULO_TIPO"] = !string.IsNullOrEmpty(Convert.ToString(dic["SERVICIO_VEHICULO_TIPO"]));
                    }
                    else
                    {
                        dic["SERVICIO_COD_CLIENTE"] = dr["SERVICIO_COD_CLIENTE"];
                        dic["SERVICIO_DESC_CLIENTE"] = dr["SERVICIO_DESC_CLIENTE"];
                        dic["SERVICIO_NIF_CLIENTE"] = dr["SERVICIO_NIF_CLIENTE"];
                    }

                    dic["SERVICIO_COD_VEHICULO"] = dr["SERVICIO_COD_VEHICULO"];
                    dic["SERVICIO_MATRICULA"] = dr["SERVICIO_MATRICULA"];
                    dic["SERVICIO_NUM_PLAZAS"] = dr["SERVICIO_NUM_PLAZAS"];
                    // These flags are true when the value converts to a non-empty string. DBNull
                    // converts to an empty string, so null columns give false.
                    dic["@SERVICIO_NUM_PLAZAS"] = !string.IsNullOrEmpty(Convert.ToString(dic["SERVICIO_NUM_PLAZAS"]));
                    dic["SERVICIO_DESCRIPCION"] = dr["SERVICIO_DESCRIPCION"];
                    // Dates go through FechaToString and times through ToShortTimeString, which
                    // follows the current culture.
                    dic["SERVICIO_FECHA_SALIDA"] = Utiles.Utilidades.FechaToString(Convert.ToDateTime(dr["SERVICIO_FECHA_SALIDA"]));
                    dic["SERVICIO_HORA_PRESENTACION"] = Convert.ToDateTime(dr["SERVICIO_HORA_PRESENTACION"]).ToShortTimeString();
                    dic["SERVICIO_FECHA_SALIDA"] = Utiles.Utilidades.FechaToString(Convert.ToDateTime(dr["SERVICIO_FECHA_SALIDA"]));
                    dic["SERVICIO_HORA_SALIDA"] = Convert.ToDateTime(dr["SERVICIO_HORA_SALIDA"]).ToShortTimeString();
                    dic["SERVICIO_FECHA_LLEGADA"] = Utiles.Utilidades.FechaToString(Convert.ToDateTime(dr["SERVICIO_FECHA_LLEGADA"]));
                    dic["SERVICIO_HORA_LLEGADA"] = Convert.ToDateTime(dr["SERVICIO_HORA_LLEGADA"]).ToShortTimeString();
                    // The default of false means discretionary rows also carry this key; only the
                    // reiteration branch can set it to true.
                    dic["@SERVICIO_ALTERACIONES"] = false;

                    // Only TIPO "REITERACION" takes this branch, and every other value is handled
                    // as discretionary. Here the itinerary text is exposed as PARADAS, while the
                    // other branch exposes it as ITINERARIO.
                    if (Convert.ToString(dr["TIPO"]) == "REITERACION")
                    {
                        dic["@REITERACION"] = true;
                        dic["@DISCRECIONAL"] = false;

                        var paradas = Convert.ToString(dr["SERVICIO_DESC_ITINERARIO"]);
                        // Newlines are turned into BR markup so that multi-line text keeps its
                        // breaks in the HTML output.
                        paradas = Utiles.Utilidades.ReemplazarNewLinesPorBR(paradas);
                        dic["PARADAS"] = paradas;
                        dic["@PARADAS"] = dic["PARADAS"] != string.Empty;

                        dic["SERVICIO_ALTERACIONES"] = Utiles.Utilidades.ReemplazarNewLinesPorBR(Convert.ToString(dr["SERVICIO_ALTERACIONES"]));
                        dic["@SERVICIO_ALTERACIONES"] = !string.IsNullOrEmpty(Convert.ToString(dic["SERVICIO_ALTERACIONES"]));

                        var anotaciones = Convert.ToString(dr["SERVICIO_ANOTACIONES"]);
                        anotaciones = Utiles.Utilidades.ReemplazarNewLinesPorBR(anotaciones);
                        dic["ANOTACIONES"] = anotaciones;
                        dic["@ANOTACIONES"] = dic["ANOTACIONES"] != string.Empty;
                    }
                    else
                    {
                        dic["@REITERACION"] = false;
                        dic["@DISCRECIONAL"] = true;
                        // Departure and arrival places and towns, flight number, group fields and
                        // ITINERARIO are filled only for non-reiteration rows.
                        dic["SERVICIO_LUGAR_SALIDA"] = dr["SERVICIO_LUGAR_SALIDA"];
                        dic["@SERVICIO_LUGAR_SALIDA"] = !string.IsNullOrEmpty(Convert.ToString(dic["SERVICIO_LUGAR_SALIDA"]));
                        dic["SERVICIO_POBLACION_SALIDA"] = dr["SERVICIO_POBLACION_SALIDA"];
                        dic["@SERVICIO_POBLACION_SALIDA"] = !string.IsNullOrEmpty(Convert.ToString(dic["SERVICIO_POBLACION_SALIDA"]));
                        dic["SERVICIO_LUGAR_LLEGADA"] = dr["SERVICIO_LUGAR_LLEGADA"];
                        dic["@SERVICIO_LUGAR_LLEGADA"] = !string.IsNullOrEmpty(Convert.ToString(dic["SERVICIO_LUGAR_LLEGADA"]));
                        dic["SERVICIO_POBLACION_LLEGADA"] = dr["SERVICIO_POBLACION_LLEGADA"];
                        dic["@SERVICIO_POBLACION_LLEGADA"] = !string.IsNullOrEmpty(Convert.ToString(dic["SERVICIO_POBLACION_LLEGADA"]));

                        var itinerario = Convert.ToString(dr["SERVICIO_DESC_ITINERARIO"]);
                        itinerario = Utiles.Utilidades.ReemplazarNewLinesPorBR(itinerario);
                        dic["ITINERARIO"] = itinerario;
                        dic["@ITINERARIO"] = dic["ITINERARIO"] != string.Empty;

                        dic["SERVICIO_NUM_VUELO"] = dr["SERVICIO_NUM_VUELO"];
                        dic["@SERVICIO_NUM_VUELO"] = !string.IsNullOrEmpty(Convert.ToString(dic["SERVICIO_NUM_VUELO"]));
                        dic["SERVICIO_GRUPO_RESPONSABLE"] = dr["SERVICIO_GRUPO_RESPONSABLE"];
                        dic["@SERVICIO_GRUPO_RESPONSABLE"] = !string.IsNullOrEmpty(Convert.ToString(dic["SERVICIO_GRUPO_RESPONSABLE"]));
                        dic["SERVICIO_NOMBRE_GRUPO"] = dr["SERVICIO_NOMBRE_GRUPO"];
                        dic["@SERVICIO_NOMBRE_GRUPO"] = !string.IsNullOrEmpty(Convert.ToString(dic["SERVICIO_NOMBRE_GRUPO"]));

                        var anotaciones = Convert.ToString(dr["SERVICIO_ANOTACIONES"]);
                        anotaciones = Utiles.Utilidades.ReemplazarNewLinesPorBR(anotaciones);
                        dic["ANOTACIONES"] = anotaciones;
                        dic["@ANOTACIONES"] = dic["ANOTACIONES"] != string.Empty;
                    }

                    servicios.Add(dic);
                }
                dics["_SERVICIOS"] = servicios;
            }

            // This method fills the template in the application's default language, while the
            // client method uses the client's own communication language.
            string template = CargarFicheroPlantilla("parte-trabajo-mail.html");
            HtmlTemplates hTemplates = new HtmlTemplates();
            string result = hTemplates.volcar_template(template, Globals.AppIdiomaDefecto, dics);

            return result;
        }

        /// <summary>
        /// Returns the filled work-order text for a client on Fecha, covering that day's services
        /// for CodCliente, narrowed by contact or by budget. When
        /// mostrarTelefonoConductorColaborador is false, a driver whose TIPO is not "P" is shown
        /// with the company's name and phone. indicarDetallesServicio is only passed on as a
        /// template flag.
        /// </summary>
        public string PartesTrabajoClienteMail(DateTime Fecha, Int32 CodCliente, Int32 CodPresupuesto, int codClienteContacto, Boolean mostrarTelefonoConductorColaborador, bool indicarDetallesServicio = false)
        {
            var empresa = new ConsultaEmpresa().CargarFicha(Globals.Empresa_Activa);
            var cliente = new ConsultaCliente().CargarFicha(CodCliente);
            var dics = new Dictionary<String, Object>();

            dics["FECHA"] = Utiles.Utilidades.FechaToString(Fecha);
            // DayOfWeek numbers Sunday as 0 and Monday as 1, so exactly one of these seven flags
            // is true. Add would throw on a repeated key, which cannot happen on this freshly
            // created dictionary.
            dics.Add("@LUNES", Convert.ToInt32(Fecha.DayOfWeek) == 1);
            dics.Add("@MARTES", Convert.ToInt32(Fecha.DayOfWeek) == 2);
            dics.Add("@MIERCOLES", Convert.ToInt32(Fecha.DayOfWeek) == 3);
            dics.Add("@JUEVES", Convert.ToInt32(Fecha.DayOfWeek) == 4);
            dics.Add("@VIERNES", Convert.ToInt32(Fecha.DayOfWeek) == 5);
            dics.Add("@SABADO", Convert.ToInt32(Fecha.DayOfWeek) == 6);
            dics.Add("@DOMINGO", Fecha.DayOfWeek == DayOfWeek.Sunday);
            dics["COMPANY"] = Globals.Empresa_Alias;
            dics["TIME"] = DateTime.Now.ToString().Replace(' ', '-').Replace('/', '-').Replace(':', '-');
            dics["CLIENTE_NOMBRE"] = cliente.NOMBRE;
            dics["@INDICAR_DETALLES_SERVICIO"] = indicarDetallesServicio;

            DataTable tbPartes = new ConsultasReports().ListadoImpresionPartes_TMP_DIETARIO_CONDUCTOR(Fecha);
            // The departure date and the departure time are merged into SERVICIO_HORA_SALIDA so
            // that the sort below orders rows by their real moment across days, with seconds
            // dropped. Example: a row with departure date D and a stored time of 08:45:30 becomes
            // D at 08:45.
            for (int i = 0; i < tbPartes.Rows.Count; i++)
            {
                DateTime fechaSalida = Convert.ToDateTime(tbPartes.Rows[i]["SERVICIO_FECHA_SALIDA"]);
                DateTime horaSalida = Convert.ToDateTime(tbPartes.Rows[i]["SERVICIO_HORA_SALIDA"]);
                tbPartes.Rows[i]["SERVICIO_HORA_SALIDA"] = new DateTime(fechaSalida.Year, fechaSalida.Month, fechaSalida.Day, horaSalida.Hour, horaSalida.Minute, 0);
            }
            tbPartes.DefaultView.Sort = "SERVICIO_HORA_SALIDA ASC";
            // ToTable copies the view in sorted order into a new table, so drsPartes and the
            // service list follow departure order.
            tbPartes = tbPartes.DefaultView.ToTable();

            DataRow[] drsPartes;
            // With no budget, rows are filtered by client and contact. A contact value of -1
            // selects rows without a contact, e.g. CodCliente 12 gives SERVICIO_COD_CLIENTE=12 AND
            // SERVICIO_COD_CLIENTE_CONTACTO IS NULL; any other value must match exactly.
            if (CodPresupuesto <= 0)
            {
                var select = string.Format("SERVICIO_COD_CLIENTE={0}", CodCliente);
                if (codClienteContacto != -1)
                {
                    select += string.Format(" AND SERVICIO_COD_CLIENTE_CONTACTO = {0}", codClienteContacto);
                }
                else
                {
                    select += " AND SERVICIO_COD_CLIENTE_CONTACTO IS NULL";
                }
                drsPartes = tbPartes.Select(select);
            }
            else
            {
                // When a budget is given, codClienteContacto is ignored.
                var select = string.Format("SERVICIO_COD_CLIENTE='{0}' AND SERVICIO_COD_PRESUPUESTO = '{1}'", CodCliente, CodPresupuesto);
                drsPartes = tbPartes.Select(select);
            }

            var servicios = new List<Dictionary<string, Object>>();
            foreach (DataRow dr in drsPartes)
            {
                var dic = new Dictionary<String, Object>();
                dic["@REFERENCIA"] = false;
                // The SERVICIO_REFERENCIA key is only added when the reference is non-empty, so
                // the template receives it only alongside a true flag.
                if (Convert.ToString(dr["SERVICIO_REFERENCIA"]).Length > 0)
                {
                    dic["@REFERENCIA"] = true;
                    dic["SERVICIO_REFERENCIA"] = dr["SERVICIO_REFERENCIA"];
                }
                dic["SERVICIO_COD_SERVICIO"] = dr["SERVICIO_COD_SERVICIO"];
                dic["SERVICIO_DESCRIPCION"] = dr["SERVICIO_DESCRIPCION"];

                // Each of these flags checks DBNull first and then the string length, so both null
                // and empty values give false.
                dic["@SERVICIO_DESCRIPCION_AMPLIACION"] = dr["SERVICIO_DESCRIPCION_AMPLIACION"] != DBNull.Value && Convert.ToString(dr["SERVICIO_DESCRIPCION_AMPLIACION"]).Length > 0;
                dic["SERVICIO_DESCRIPCION_AMPLIACION"] = dr["SERVICIO_DESCRIPCION_AMPLIACION"];

                dic["SERVICIO_FECHA_SALIDA"] = Utiles.Utilidades.FechaToString(Convert.ToDateTime(dr["SERVICIO_FECHA_SALIDA"]));
                dic["SERVICIO_FECHA_LLEGADA"] = Utiles.Utilidades.FechaToString(Convert.ToDateTime(dr["SERVICIO_FECHA_LLEGADA"]));
                dic["SERVICIO_HORA_PRESENTACION"] = Convert.ToDateTime(dr["SERVICIO_HORA_PRESENTACION"]).ToShortTimeString();
                dic["SERVICIO_HORA_SALIDA"] = Convert.ToDateTime(dr["SERVICIO_HORA_SALIDA"]).ToShortTimeString();
                dic["SERVICIO_HORA_LLEGADA"] = Convert.ToDateTime(dr["SERVICIO_HORA_LLEGADA"]).ToShortTimeString();

                dic["SERVICIO_NUM_PLAZAS"] = Convert.ToString(dr["SERVICIO_NUM_PLAZAS"]);

                // Here the test is TIPO "DISCRE", with every other value treated as reiteration.
                // This is the reverse of the driver method, which tests for "REITERACION".
                if (Convert.ToString(dr["TIPO"]) == "DISCRE")
                {
                    dic["@DISCRECIONAL"] = true;
                    dic["@REITERACION"] = false;
                    dic["@SERVICIO_DESC_ITINERARIO"] = dr["SERVICIO_DESC_ITINERARIO"] != DBNull.Value && Convert.ToString(dr["SERVICIO_DESC_ITINERARIO"]).Length > 0;
                    dic["SERVICIO_DESC_ITINERARIO"] = Utiles.Utilidades.ReemplazarNewLinesPorBR(Convert.ToString(dr["SERVICIO_DESC_ITINERARIO"]));

                    dic["@SERVICIO_LUGAR_SALIDA"] = dr["SERVICIO_LUGAR_SALIDA"] != DBNull.Value && Convert.ToString(dr["SERVICIO_LUGAR_SALIDA"]).Length > 0;
                    dic["SERVICIO_LUGAR_SALIDA"] = Utiles.Utilidades.ReemplazarNewLinesPorBR(Convert.ToString(dr["SERVICIO_LUGAR_SALIDA"]));
                    dic["@SERVICIO_LUGAR_LLEGADA"] = dr["SERVICIO_LUGAR_LLEGADA"] != DBNull.Value && Convert.ToString(dr["SERVICIO_LUGAR_LLEGADA"]).Length > 0;
                    dic["SERVICIO_LUGAR_LLEGADA"] = Utiles.Utilidades.ReemplazarNewLinesPorBR(Convert.ToString(dr["SERVICIO_LUGAR_LLEGADA"]));

                    dic["@SERVICIO_GRUPO_RESPONSABLE"] = dr["SERVICIO_GRUPO_RESPONSABLE"] != DBNull.Value && Convert.ToString(dr["SERVICIO_GRUPO_RESPONSABLE"]).Length > 0;
                    dic["SERVICIO_GRUPO_RESPONSABLE"] = Convert.ToString(dr["SERVICIO_GRUPO_RESPONSABLE"]);
                    dic["@SERVICIO_NUM_VUELO"] = dr["SERVICIO_NUM_VUELO"] != DBNull.Value && Convert.ToString(dr["SERVICIO_NUM_VUELO"]).Length > 0;
                    dic["SERVICIO_NUM_VUELO"] = Convert.ToString(dr["SERVICIO_NUM_VUELO"]);
                    dic["@SERVICIO_NOMBRE_GRUPO"] = dr["SERVICIO_NOMBRE_GRUPO"] != DBNull.Value && Convert.ToString(dr["SERVICIO_NOMBRE_GRUPO"]).Length > 0;
                    dic["SERVICIO_NOMBRE_GRUPO"] = Convert.ToString(dr["SERVICIO_NOMBRE_GRUPO"]);

                    dic["@SERVICIO_PASAJEROS"] = dr["SERVICIO_PASAJEROS"] != DBNull.Value && Convert.ToString(dr["SERVICIO_PASAJEROS"]).Length > 0;
                    dic["SERVICIO_PASAJEROS"] = Utiles.Utilidades.ReemplazarNewLinesPorBR(Convert.ToString(dr["SERVICIO_PASAJEROS"]));

                    // Newlines are converted first. Then each "(Responsable) " marker, including
                    // its trailing space, is replaced by an icon image whose path starts at
                    // basePathTemplates.
                    var imgResponsable = "<img src='" + basePathTemplates + "img\\passenger_16px.png' style='height: 16px; width: 16px; margin-right: 5px;' alt='Responsable' />";
                    dic["SERVICIO_PASAJEROS"] = Convert.ToString(dic["SERVICIO_PASAJEROS"]).Replace("(Responsable) ", imgResponsable);
                }
                else
                {
                    dic["@DISCRECIONAL"] = false;
                    dic["@REITERACION"] = true;
                    dic["@SERVICIO_DESC_ITINERARIO"] = dr["SERVICIO_DESC_ITINERARIO"] != DBNull.Value && Convert.ToString(dr["SERVICIO_DESC_ITINERARIO"]).Length > 0; ;
                    dic["SERVICIO_DESC_ITINERARIO"] = Utiles.Utilidades.ReemplazarNewLinesPorBR(Convert.ToString(dr["SERVICIO_DESC_ITINERARIO"]));
                }

                // The driver record is loaded only when the row has a driver code, so conductor is
                // null exactly when COD_CONDUCTOR is DBNull; the check below excludes that case
                // before TIPO is read.
                var codConductor = dr["COD_CONDUCTOR"] != DBNull.Value ? Convert.ToInt32(dr["COD_CONDUCTOR"]) : 0;
                var conductor = dr["COD_CONDUCTOR"] != DBNull.Value ? new ConsultaConductor().CargarFicha(codConductor) : null;
                // When the phone should be hidden, a driver whose TIPO is not "P" gets the
                // company's name and first phone in place of their own. The change is written into
                // the row of the sorted copy, not into the table returned by ConsultasReports.
                if (!mostrarTelefonoConductorColaborador && dr["COD_CONDUCTOR"] != DBNull.Value && !string.IsNullOrEmpty(Convert.ToString(dr["COD_CONDUCTOR"])))
                {
                    if (conductor.TIPO != "P")
                    {
                        dr["CONDUCTOR_NOMBRE"] = empresa.NOMBRE;
                        dr["CONDUCTOR_TELEFONO"] = empresa.TELEFONO_1;
                    }
                }
                dic["COD_CONDUCTOR"] = dr["COD_CONDUCTOR"];
                dic["CONDUCTOR_NOMBRE"] = dr["CONDUCTOR_NOMBRE"];
                dic["CONDUCTOR_TELEFONO"] = dr["CONDUCTOR_TELEFONO"];

                // In the same way, the plate is replaced by the company name for a vehicle whose
                // TIPO is not "P". Unlike the driver swap, this happens whatever the value of
                // mostrarTelefonoConductorColaborador.
                if (dr["SERVICIO_COD_VEHICULO"] != DBNull.Value && !string.IsNullOrEmpty(Convert.ToString(dr["SERVICIO_COD_VEHICULO"])))
                {
                    var codVehiculo = Convert.ToInt32(dr["SERVICIO_COD_VEHICULO"]);
                    var vehiculo = new ConsultaVehiculo().CargarFicha(codVehiculo);
                    if (vehiculo.TIPO != "P")
                        dr["SERVICIO_MATRICULA"] = empresa.NOMBRE;
                }
                dic["COD_VEHICULO"] = dr["SERVICIO_COD_VEHICULO"];
                dic["MATRICULA"] = dr["SERVICIO_MATRICULA"];

                dic["@ASISTENTE"] = false;
                // Assistant fields are added only when the code is present and greater than zero.
                if (dr["SERVICIO_COD_ASISTENTE"] != DBNull.Value && Convert.ToInt32(dr["SERVICIO_COD_ASISTENTE"]) > 0)
                {
                    dic["@ASISTENTE"] = true;
                    dic["SERVICIO_COD_ASISTENTE"] = dr["SERVICIO_COD_ASISTENTE"];
                    dic["SERVICIO_NOMBRE_ASISTENTE"] = dr["SERVICIO_NOMBRE_ASISTENTE"];
                    dic["SERVICIO_TELEFONO_ASISTENTE"] = dr["SERVICIO_TELEFONO_ASISTENTE"];
                }

                servicios.Add(dic);
            }
            dics["_SERVICIOS"] = servicios;

            string template = CargarFicheroPlantilla("parte-trabajo-cliente-mail.html");
            HtmlTemplates hTemplates = new HtmlTemplates();

            // The client's communication language is used, falling back to the application default
            // when it is null or empty.
            var idiomaCliente = cliente.COD_IDIOMA_COMUNICACION;
            if (idiomaCliente == null || idiomaCliente == string.Empty)
                idiomaCliente = Globals.AppIdiomaDefecto;

            string result = hTemplates.volcar_template(template, idiomaCliente, dics);

            return result;
        }

    }
}
