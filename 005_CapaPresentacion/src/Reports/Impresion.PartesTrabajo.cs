/*
 * Builds an HTML work sheet from one day's driver schedule rows, writes it to a temporary file and
 * returns that file's path. PartesTrabajo loads the rows from ConsultasReports and narrows them by
 * print type: collaborator, DISCRE-only service sheet, or a single service. It then walks the rows
 * in order, filling one dictionary per row and a shared Datos dictionary of header values and
 * flags. Consecutive rows with the same COD_CONDUCTOR form one group, and a change of driver
 * closes the group by flagging the last added entry and attaching the plates that group used. The
 * template is picked from TIPO_IMPRESION, filled by HtmlTemplates and saved; the service sheet
 * returns "NO-SERVICIOS" instead when it counted no DISCRE rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using Capa_Negocio;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Reports
{
    public partial class Impresion
    {
        #region IMPRSIONES

        /// <summary>Impresión de partes</summary>
        public String PartesTrabajo(DateTime FECHA, String CodConductores, Boolean NoImprimirServiciosDeColaboradores, int COD_SERV_DISCRE, String SERIE_FACT, string TIPO_IMPRESION, Boolean MOSTRAR_CIERRES_CIRCUITO, Boolean HojaRutaVTC, Boolean MostrarDetalle, Dictionary<string, object> Filtros)
        {
            // Datos holds the document-level values for the template. In this method, keys
            // starting with "@" always hold booleans that switch template sections on or off, and
            // keys starting with "_" hold lists of dictionaries for repeated blocks.
            Dictionary<string, object> Datos = new Dictionary<string, object>();
            // One ImageConverter handles every image conversion in the method, both the header
            // images below and the per-row images in service mode.
            ImageConverter converter = new ImageConverter();
            DataTable TablaConsulta = new DataTable();

            // When Filtros has no "COD_BASE" entry, COD_BASE stays 0 and that 0 is passed
            // unchanged to the row query.
            int COD_BASE = 0;
            if (Filtros.ContainsKey("COD_BASE")) COD_BASE = Convert.ToInt32(Filtros["COD_BASE"]);

            // Carga los registros en el cursor

            if (TIPO_IMPRESION == "PARTES-TRABAJO-COLABORADOR")
            {
                // Collaborator mode queries every driver (null instead of CodConductores) and then
                // filters the result by COD_COLABORADOR rather than by driver.
                TablaConsulta = new ConsultasReports().ListadoImpresionPartes_TMP_DIETARIO_CONDUCTOR(FECHA, null, NoImprimirServiciosDeColaboradores, COD_BASE);
                // The driver string is read as a single integer after commas are trimmed from both
                // ends and then whitespace, so ",15," becomes 15.
                int CodConductorSeleccionado = Convert.ToInt32(CodConductores.Trim(',').Trim());
                List<DataRow> Filas = new List<DataRow>();
                foreach (DataRow dr in TablaConsulta.Rows)
                {
                    // A row is marked for removal when its collaborator is missing or different;
                    // only rows whose COD_COLABORADOR equals the selected code remain.
                    if ((dr["COD_COLABORADOR"] == DBNull.Value) || !(Convert.ToInt32(dr["COD_COLABORADOR"]) == CodConductorSeleccionado))
                    {
                        // Rows are gathered here and removed in a second pass, because removing
                        // them from TablaConsulta.Rows inside this foreach would change the
                        // collection being enumerated and throw.
                        Filas.Add(dr);
                    }
                }
                foreach (var item in Filas) TablaConsulta.Rows.Remove(item);
                TablaConsulta.AcceptChanges();
            }
            else
            {
                // Every other print type lets the query itself restrict the rows to the drivers
                // listed in CodConductores.
                TablaConsulta = new ConsultasReports().ListadoImpresionPartes_TMP_DIETARIO_CONDUCTOR(FECHA, CodConductores, NoImprimirServiciosDeColaboradores, COD_BASE);
            }

            // PARAMETROS ESPECIFICOS
            Datos["@MOSTRAR_CIF"] = true;
            // "@ESP" and "@USA" are fixed values here, and nothing further down changes them.
            Datos["@ESP"] = true;
            Datos["@USA"] = false;


            if (TIPO_IMPRESION == "PARTES-TRABAJO-SERVICIO")
            {
                //Quitar los TMP_DIETARIO_CONDUCTORes de los tipo DESCANSO, sólo generar HOJA RUTA A LOS QUE SON DE TIPO DISCRE.
                DataRow[] Filas = TablaConsulta.Select("TIPO = 'DISCRE'");
                // Clone copies the schema without any rows, and ImportRow copies each selected row
                // into it, so TablaConsulta is replaced by a new table rather than edited in
                // place.
                DataTable NuevaTabla = TablaConsulta.Clone();

                foreach (var item in Filas)
                {
                    NuevaTabla.ImportRow(item);
                }
                // From here on, every row the main loop sees in service mode has TIPO 'DISCRE'.
                TablaConsulta = NuevaTabla;
            }


            //------EMPRESA ACTIVA-------------------
            Empresa DatosEmpresa = new ConsultaEmpresa().CargarFicha(Globals.Empresa_Activa);
            // Cargar_Imagen is called just before each image property is read; the three calls
            // load LOGOTIPO, IMG_PIE_HOJA_RUTA and IMG_PIE_PARTES_TRABAJO in turn.
            DatosEmpresa.Cargar_Imagen("LOGOTIPO");
            // The path stays String.Empty when the company has no logo, and that empty value is
            // what later turns the "@LOGOTIPO" flag false.
            String RUTA_LOGOTIPO = String.Empty;
            if (DatosEmpresa.LOGOTIPO != null)
            {
                // The file name is fixed, so each run overwrites the logo saved by the previous
                // one.
                RUTA_LOGOTIPO = Globals.TEMP_PATH_IMPRESIONES + "volcano-impresion-logo.jpg";
                ((Image)converter.ConvertFrom(DatosEmpresa.LOGOTIPO)).Save(RUTA_LOGOTIPO);
            }

            DatosEmpresa.Cargar_Imagen("IMG_PIE_HOJA_RUTA");
            String RUTA_IMG_PIE_HOJA_RUTA = String.Empty;
            if (DatosEmpresa.IMG_PIE_HOJA_RUTA != null)
            {
                // Same pattern as the logo: a fixed name in the print temp folder, left as
                // String.Empty when there is no image.
                RUTA_IMG_PIE_HOJA_RUTA = Globals.TEMP_PATH_IMPRESIONES + "IMG_PIE_HOJA_RUTA.jpg";
                ((Image)converter.ConvertFrom(DatosEmpresa.IMG_PIE_HOJA_RUTA)).Save(RUTA_IMG_PIE_HOJA_RUTA);
            }

            DatosEmpresa.Cargar_Imagen("IMG_PIE_PARTES_TRABAJO");
            String RUTA_IMG_PIE_PARTES_TRABAJO = String.Empty;
            if (DatosEmpresa.IMG_PIE_PARTES_TRABAJO != null)
            {
                // Same pattern again for the work-sheet footer image.
                RUTA_IMG_PIE_PARTES_TRABAJO = Globals.TEMP_PATH_IMPRESIONES + "IMG_PIE_PARTES_TRABAJO.jpg";
                ((Image)converter.ConvertFrom(DatosEmpresa.IMG_PIE_PARTES_TRABAJO)).Save(RUTA_IMG_PIE_PARTES_TRABAJO);
            }
            //---------------------------------------
            FECHA = Convert.ToDateTime(FECHA);

            // The weekday is stored as a {{#t...}} token, not as a day name. FECHA here is still
            // the argument passed in; the row loop reassigns it later.
            String tDIA_SEMANA = String.Empty;
            if (FECHA.DayOfWeek == DayOfWeek.Monday) tDIA_SEMANA = "{{#tLunes}}";
            else if (FECHA.DayOfWeek == DayOfWeek.Tuesday) tDIA_SEMANA = "{{#tMartes}}";
            else if (FECHA.DayOfWeek == DayOfWeek.Wednesday) tDIA_SEMANA = "{{#tMiercoles}}";
            else if (FECHA.DayOfWeek == DayOfWeek.Thursday) tDIA_SEMANA = "{{#tJueves}}";
            else if (FECHA.DayOfWeek == DayOfWeek.Friday) tDIA_SEMANA = "{{#tViernes}}";
            else if (FECHA.DayOfWeek == DayOfWeek.Saturday) tDIA_SEMANA = "{{#tSabado}}";
            else if (FECHA.DayOfWeek == DayOfWeek.Sunday) tDIA_SEMANA = "{{#tDomingo}}";

            Datos["DIA_SEMANA_IMPRESION"] = tDIA_SEMANA;

            //----------

            if (TIPO_IMPRESION != "PARTES-TRABAJO-SERVICIO")
            {
                // Header company values go into Datos only for non-service types. The service
                // sheet sets the same keys on each row's _SERVICIO instead, because each row there
                // can belong to a different company.
                Datos["LOGOTIPO"] = RUTA_LOGOTIPO;
                // The == compares object references. The flag is false only when the stored path
                // is still the String.Empty instance assigned above, which is the case exactly
                // when no image was saved.
                Datos["@LOGOTIPO"] = !(Datos["LOGOTIPO"] == (object)String.Empty);

                Datos["IMG_PIE_HOJA_RUTA"] = RUTA_IMG_PIE_HOJA_RUTA;
                Datos["@IMG_PIE_HOJA_RUTA"] = !(Datos["IMG_PIE_HOJA_RUTA"] == (object)String.Empty);

                Datos["IMG_PIE_PARTES_TRABAJO"] = RUTA_IMG_PIE_PARTES_TRABAJO;
                Datos["@IMG_PIE_PARTES_TRABAJO"] = !(Datos["IMG_PIE_PARTES_TRABAJO"] == (object)String.Empty);

                Datos["EMP_NIF"] = DatosEmpresa.NIF;
                Datos["EMP_NOMBRE"] = DatosEmpresa.NOMBRE;
                Datos["EMP_DOMICILIO"] = DatosEmpresa.DOMICILIO;
                Datos["EMP_COD_POSTAL"] = DatosEmpresa.COD_POSTAL;
                Datos["EMP_POBLACION"] = DatosEmpresa.POBLACION;
                Datos["EMP_PROVINCIA"] = DatosEmpresa.PROVINCIA;
                Datos["EMP_TELEFONO_1"] = DatosEmpresa.TELEFONO_1;
                Datos["EMP_EMAIL"] = DatosEmpresa.EMAIL;
                Datos["EMP_WEB"] = DatosEmpresa.WEB;
                Datos["LITERAL_REG"] = DatosEmpresa.LITERAL_REG;
                // The route-sheet text has its line breaks turned into <br> before it reaches the
                // template.
                Datos["TEXTO_HOJA_RUTA"] = Utilidades.ReemplazarNewLinesPorBR(DatosEmpresa.TEXTO_HOJA_RUTA);
                Datos["@TEXTO_HOJA_RUTA"] = !(Datos["TEXTO_HOJA_RUTA"] == (object)String.Empty);
            }
            //----------
            //Bucles.
            List<Dictionary<String, Object>> ListaDatos = new List<Dictionary<string, Object>>();
            // Loop state shared across rows. CodConductorAnterior starts at 0, so the first row
            // opens a group unless its driver code is 0. VehiculosMatriculas collects the distinct
            // plates of the current group, and NumServicios counts DISCRE rows for the
            // service-sheet check.
            int CodConductorAnterior = 0;
            int CodServicioAnterior = 0;
            int NumServiciosTotalTrabajo = 0;
            int NumServicios = 0;
            // HayHubodiferenteServicio turns true once the first entry has been added and stays
            // true afterwards; it feeds the page-break flag of every later entry.
            Boolean HayHubodiferenteServicio = false;
            List<String> VehiculosMatriculas = new List<String>();

            //----------
            if (COD_SERV_DISCRE > 0)
            {
                // With a service code, the table is narrowed to rows of that code. The invoice
                // series is checked later through Pintar, so rows with the same code but another
                // series stay in the table but are not added to the output.
                List<DataRow> Filas = new List<DataRow>();
                // Same gather-then-remove pattern as the collaborator filter, which avoids
                // changing Rows while iterating over it.
                for (int i = 0; i < TablaConsulta.Rows.Count; i++) if (!(Convert.ToInt32(TablaConsulta.Rows[i]["SERVICIO_COD_SERVICIO"]) == COD_SERV_DISCRE)) Filas.Add(TablaConsulta.Rows[i]);
                foreach (var item in Filas) TablaConsulta.Rows.Remove(item);
                TablaConsulta.AcceptChanges();
            }

            //----------
            for (int i = 0; i < TablaConsulta.Rows.Count; i++)
            {
                // One dictionary per row. It becomes an entry of _SERVICIOS only if Pintar ends up
                // true, but its driver and plate still affect group closing either way.
                Dictionary<String, Object> _SERVICIO = new Dictionary<string, Object>();

                //----------
                if (TIPO_IMPRESION == "PARTES-TRABAJO-SERVICIO")
                {
                    // On a service sheet each row carries the company that owns its vehicle. A
                    // service with no vehicle, or a vehicle whose COD_EMPRESA is 0, falls back to
                    // the active company.
                    // DatosEmpresa is reassigned here, so the contract text further down uses the
                    // vehicle's company, not the one loaded before the loop.
                    ConsultaVehiculo cv = new ConsultaVehiculo();
                    Vehiculo vehic = TablaConsulta.Rows[i]["SERVICIO_COD_VEHICULO"] == DBNull.Value ? null : cv.CargarFicha(Convert.ToInt32(TablaConsulta.Rows[i]["SERVICIO_COD_VEHICULO"]));
                    if (vehic == null || vehic.COD_EMPRESA == 0)
                    {
                        DatosEmpresa = new ConsultaEmpresa().CargarFicha(Globals.Empresa_Activa);
                    }
                    else DatosEmpresa = new ConsultaEmpresa().CargarFicha(vehic.COD_EMPRESA);

                    DatosEmpresa.Cargar_Imagen("LOGOTIPO");
                    RUTA_LOGOTIPO = String.Empty;
                    if (DatosEmpresa.LOGOTIPO != null)
                    {
                        // These file names carry the company code, so rows of different companies
                        // in one run write separate files, while rows of the same company rewrite
                        // the same file.
                        RUTA_LOGOTIPO = Globals.TEMP_PATH_IMPRESIONES + "volcano-impresion-logo-" + DatosEmpresa.COD_EMPRESA.ToString() + ".jpg";
                        ((Image)converter.ConvertFrom(DatosEmpresa.LOGOTIPO)).Save(RUTA_LOGOTIPO);
                    }

                    DatosEmpresa.Cargar_Imagen("IMG_PIE_HOJA_RUTA");
                    RUTA_IMG_PIE_HOJA_RUTA = String.Empty;
                    if (DatosEmpresa.IMG_PIE_HOJA_RUTA != null)
                    {
                        RUTA_IMG_PIE_HOJA_RUTA = Globals.TEMP_PATH_IMPRESIONES + "IMG_PIE_HOJA_RUTA-" + DatosEmpresa.COD_EMPRESA.ToString() + ".jpg";
                        ((Image)converter.ConvertFrom(DatosEmpresa.IMG_PIE_HOJA_RUTA)).Save(RUTA_IMG_PIE_HOJA_RUTA);
                    }

                    DatosEmpresa.Cargar_Imagen("IMG_PIE_PARTES_TRABAJO");
                    RUTA_IMG_PIE_PARTES_TRABAJO = String.Empty;
                    if (DatosEmpresa.IMG_PIE_PARTES_TRABAJO != null)
                    {
                        RUTA_IMG_PIE_PARTES_TRABAJO = Globals.TEMP_PATH_IMPRESIONES + "IMG_PIE_PARTES_TRABAJO-" + DatosEmpresa.COD_EMPRESA.ToString() + ".jpg";
                        ((Image)converter.ConvertFrom(DatosEmpresa.IMG_PIE_PARTES_TRABAJO)).Save(RUTA_IMG_PIE_PARTES_TRABAJO);
                    }

                    // These flags use the same reference comparison as the header block, and in
                    // service mode these per-row keys take the place of the Datos header keys.
                    _SERVICIO["LOGOTIPO"] = RUTA_LOGOTIPO;
                    _SERVICIO["@LOGOTIPO"] = !(_SERVICIO["LOGOTIPO"] == (object)String.Empty);

                    _SERVICIO["IMG_PIE_HOJA_RUTA"] = RUTA_IMG_PIE_HOJA_RUTA;
                    _SERVICIO["@IMG_PIE_HOJA_RUTA"] = !(_SERVICIO["IMG_PIE_HOJA_RUTA"] == (object)String.Empty);

                    _SERVICIO["IMG_PIE_PARTES_TRABAJO"] = RUTA_IMG_PIE_PARTES_TRABAJO;
                    _SERVICIO["@IMG_PIE_PARTES_TRABAJO"] = !(_SERVICIO["IMG_PIE_PARTES_TRABAJO"] == (object)String.Empty);

                    _SERVICIO["EMP_NIF"] = DatosEmpresa.NIF;
                    _SERVICIO["EMP_NOMBRE"] = DatosEmpresa.NOMBRE;
                    _SERVICIO["EMP_DOMICILIO"] = DatosEmpresa.DOMICILIO;
                    _SERVICIO["EMP_COD_POSTAL"] = DatosEmpresa.COD_POSTAL;
                    _SERVICIO["EMP_POBLACION"] = DatosEmpresa.POBLACION;
                    _SERVICIO["EMP_PROVINCIA"] = DatosEmpresa.PROVINCIA;
                    _SERVICIO["EMP_TELEFONO_1"] = DatosEmpresa.TELEFONO_1;
                    _SERVICIO["EMP_EMAIL"] = DatosEmpresa.EMAIL;
                    _SERVICIO["EMP_WEB"] = DatosEmpresa.WEB;
                    _SERVICIO["LITERAL_REG"] = DatosEmpresa.LITERAL_REG;
                    // Unlike the header block, the route-sheet text is stored here as it is,
                    // without its line breaks converted to <br>.
                    _SERVICIO["TEXTO_HOJA_RUTA"] = DatosEmpresa.TEXTO_HOJA_RUTA;
                    _SERVICIO["@TEXTO_HOJA_RUTA"] = !(_SERVICIO["TEXTO_HOJA_RUTA"] == (object)String.Empty);
                    _SERVICIO["EMPRESA_POBLACION"] = TablaConsulta.Rows[i]["EMPRESA_POBLACION"];
                    // A missing creation date gives an empty string rather than a formatted date.
                    _SERVICIO["SERVICIO_FECHA_ALTA"] =
                        (TablaConsulta.Rows[i]["SERVICIO_FECHA_ALTA"] == DBNull.Value ? "" : Utilidades.FechaToString(Convert.ToDateTime(TablaConsulta.Rows[i]["SERVICIO_FECHA_ALTA"])));
                    _SERVICIO["EMPRESA_CIF"] = TablaConsulta.Rows[i]["EMPRESA_CIF"];
                }
                //----------

                int CodConductor = Convert.ToInt32(TablaConsulta.Rows[i]["COD_CONDUCTOR"]);
                // Both codes are converted without a DBNull check, so every row must carry a
                // driver and a service code; Convert.ToInt32 throws on DBNull.
                int CodServicio = Convert.ToInt32(TablaConsulta.Rows[i]["SERVICIO_COD_SERVICIO"]);

                //Cierre de día.
                if (!(CodConductorAnterior == CodConductor)) _SERVICIO["@CABECERA_CONDUCTOR"] = true;
                else _SERVICIO["@CABECERA_CONDUCTOR"] = false;

                // Each new entry starts with @CIERRE_DIA false. It is set to true later on
                // whichever entry is the last one added before a driver change, or the last one
                // added overall.
                _SERVICIO["@CIERRE_DIA"] = false;

                if (!(CodConductor == CodConductorAnterior))
                {
                    int CountListaDatos = ListaDatos.Count;
                    // Closing a group marks the most recently added entry and attaches the plates
                    // gathered so far. For example, with two rows for driver 7 (plates A and B)
                    // and then one for driver 9 (plate A), the third row gives entry 2 the list
                    // [A, B]; the list is reset, and A is then recorded again for driver 9.
                    if (i > 0 && CountListaDatos > 0)
                    {
                        ListaDatos[CountListaDatos - 1]["@CIERRE_DIA"] = true;
                        //CargarVehiculosAlFinalDeJornada
                        List<Dictionary<String, Object>> lista = new List<Dictionary<string, Object>>();
                        foreach (String matric in VehiculosMatriculas)
                        {
                            Dictionary<String, Object> nulo = new Dictionary<string, Object>();
                            nulo["MATRICULA_VEHICULO_UTILIZADO"] = matric;
                            lista.Add(nulo);
                        }
                        ListaDatos[CountListaDatos - 1]["_VEHICULOS_CIERRE"] = lista;
                        VehiculosMatriculas = new List<String>();
                    }
                }

                //----------
                DataRow Fila = TablaConsulta.Rows[i];
                _SERVICIO["@SERVICIO_PASAJEROS"] = false;
                // Passengers are queried separately for each row, using its service code and
                // invoice series.
                DataTable dtPasajeros = new ConsultaServDiscrePasajero().ConsultaGrid(CodServicio, Convert.ToString(Fila["SERVICIO_SERIE_FACTURA"]));

                //----------
                if (dtPasajeros.Rows.Count > 0)
                {
                    _SERVICIO["@SERVICIO_PASAJEROS"] = true;
                    _SERVICIO["SERVICIO_PASAJEROS"] = String.Empty;
                    String PasajerosString = String.Empty;
                    foreach (DataRow drPasajero in dtPasajeros.Rows)
                    {
                        // Each passenger becomes one "NOMBRE EMAIL TELEFONO" line ending in <br>.
                        // A DBNull field prints as an empty string, because DBNull.ToString
                        // returns String.Empty.
                        PasajerosString += drPasajero["NOMBRE"]?.ToString() + " " + drPasajero["EMAIL"]?.ToString() + " " + drPasajero["TELEFONO"]?.ToString() + "<br>";
                    }
                    _SERVICIO["SERVICIO_PASAJEROS"] = PasajerosString;
                }

                //----------
                _SERVICIO["COD_EMPRESA"] = Fila["COD_EMPRESA"];
                _SERVICIO["EMPRESA_NOMBRE"] = Fila["EMPRESA_NOMBRE"];
                _SERVICIO["COD_CONDUCTOR"] = Fila["COD_CONDUCTOR"];
                _SERVICIO["FECHA"] = Utilidades.FechaToString(Convert.ToDateTime(Fila["FECHA"]));

                // FECHA is reassigned on every row, so after the loop it holds the last row's
                // date, or the original argument when there were no rows. The driver listing
                // further down uses this value.
                FECHA = Convert.ToDateTime(Fila["FECHA"]);
                String tDIA_SEMANA2 = String.Empty;
                if (FECHA.DayOfWeek == DayOfWeek.Monday) tDIA_SEMANA2 = "{{#tLunes}}";
                else if (FECHA.DayOfWeek == DayOfWeek.Tuesday) tDIA_SEMANA2 = "{{#tMartes}}";
                else if (FECHA.DayOfWeek == DayOfWeek.Wednesday) tDIA_SEMANA2 = "{{#tMiercoles}}";
                else if (FECHA.DayOfWeek == DayOfWeek.Thursday) tDIA_SEMANA2 = "{{#tJueves}}";
                else if (FECHA.DayOfWeek == DayOfWeek.Friday) tDIA_SEMANA2 = "{{#tViernes}}";
                else if (FECHA.DayOfWeek == DayOfWeek.Saturday) tDIA_SEMANA2 = "{{#tSabado}}";
                else if (FECHA.DayOfWeek == DayOfWeek.Sunday) tDIA_SEMANA2 = "{{#tDomingo}}";

                _SERVICIO["DIA_SEMANA"] = tDIA_SEMANA2;
                // The second-driver name is always empty in this method.
                _SERVICIO["CONDUCTOR2_NOMBRE"] = String.Empty;
                _SERVICIO["CONDUCTOR_NOMBRE"] = Fila["CONDUCTOR_NOMBRE"];
                _SERVICIO["CONDUCTOR_E_MAIL"] = Fila["CONDUCTOR_E_MAIL"];
                _SERVICIO["CONDUCTOR_TELEFONO"] = Fila["CONDUCTOR_TELEFONO"];
                _SERVICIO["CONDUCTOR_DNI"] = Fila["CONDUCTOR_DNI"];

                _SERVICIO["SERVICIO_DESC_TIPO_SERVICIO_PARTE"] = Fila["SERVICIO_DESC_TIPO_SERVICIO_PARTE"];

                _SERVICIO["@NOTAS"] = false;
                // Notes are shown only when the presentation time has text; a DBNull value
                // converts to an empty string and leaves @NOTAS false.
                if (Convert.ToString(Fila["NOTAS_HORA_PRESENTACION"]) != String.Empty)
                {
                    _SERVICIO["@NOTAS"] = true;
                    // The time is cut from the value's string form at characters 11 to 15. With a
                    // "dd/MM/yyyy HH:mm:ss" format that yields "HH:mm". With a one-digit hour
                    // ("dd/MM/yyyy H:mm:ss") it yields "H:mm:", and Trim(':') removes the trailing
                    // colon. The string must be at least 16 characters long.
                    _SERVICIO["NOTAS_HORA_PRESENTACION"] = Convert.ToString(Fila["NOTAS_HORA_PRESENTACION"]).Substring(11, 5).Trim(':');
                    _SERVICIO["NOTAS_NOTAS"] = Utilidades.ReemplazarNewLinesPorBR(Convert.ToString(Fila["NOTAS_NOTAS"]));
                }

                //----------
                _SERVICIO["SERVICIO_COD_SERVICIO"] = Fila["SERVICIO_COD_SERVICIO"];

                // PARTE TRABAJO

                _SERVICIO["SERVICIO_SERIE_FACTURA"] = Fila["SERVICIO_SERIE_FACTURA"];
                _SERVICIO["SERVICIO_DESCRIPCION"] = Fila["SERVICIO_DESCRIPCION"];
                _SERVICIO["SERVICIO_REFERENCIA"] = Fila["SERVICIO_REFERENCIA"];
                // Departure and arrival dates and the arrival hour are converted without a DBNull
                // check, so those columns must have values. The presentation and departure hours
                // are set only when non-empty, and their keys are absent otherwise.
                _SERVICIO["SERVICIO_FECHA_SALIDA"] = Utilidades.FechaToString(Convert.ToDateTime(Fila["SERVICIO_FECHA_SALIDA"]));
                if (Convert.ToString(Fila["SERVICIO_HORA_PRESENTACION"]) != String.Empty) _SERVICIO["SERVICIO_HORA_PRESENTACION"] = Utilidades.HoraToString(Convert.ToDateTime(Fila["SERVICIO_HORA_PRESENTACION"]));
                if (Convert.ToString(Fila["SERVICIO_HORA_SALIDA"]) != String.Empty) _SERVICIO["SERVICIO_HORA_SALIDA"] = Utilidades.HoraToString(Convert.ToDateTime(Fila["SERVICIO_HORA_SALIDA"]));
                _SERVICIO["SERVICIO_FECHA_LLEGADA"] = Utilidades.FechaToString(Convert.ToDateTime(Fila["SERVICIO_FECHA_LLEGADA"]));
                // The arrival date is shown only for multi-day services. The formatted strings are
                // compared, so a service that arrives on its departure day gives false.
                _SERVICIO["@SERVICIO_FECHA_LLEGADA"] = Convert.ToString(_SERVICIO["SERVICIO_FECHA_SALIDA"]) != Convert.ToString(_SERVICIO["SERVICIO_FECHA_LLEGADA"]);
                _SERVICIO["SERVICIO_HORA_LLEGADA"] = Utilidades.HoraToString(Convert.ToDateTime(Fila["SERVICIO_HORA_LLEGADA"]));
                if (Convert.ToString(Fila["SERVICIO_NUM_PLAZAS"]) != String.Empty) _SERVICIO["SERVICIO_NUM_PLAZAS"] = Fila["SERVICIO_NUM_PLAZAS"];
                _SERVICIO["SERVICIO_COD_CLIENTE"] = Fila["SERVICIO_COD_CLIENTE"];
                _SERVICIO["SERVICIO_DESC_CLIENTE"] = Fila["SERVICIO_DESC_CLIENTE"];
                _SERVICIO["SERVICIO_COD_VEHICULO"] = Fila["SERVICIO_COD_VEHICULO"];
                _SERVICIO["SERVICIO_MATRICULA"] = Fila["SERVICIO_MATRICULA"];

                string SERVICIO_DESC_ITINERARIO = Convert.ToString(Fila["SERVICIO_DESC_ITINERARIO"]);

                // The long-word split runs before line breaks become <br>, so the tags added
                // afterwards are not subject to it.
                SERVICIO_DESC_ITINERARIO = Utilidades.PartirPalabrasLargas(SERVICIO_DESC_ITINERARIO, 100);

                _SERVICIO["SERVICIO_DESC_ITINERARIO"] = Utilidades.ReemplazarNewLinesPorBR(SERVICIO_DESC_ITINERARIO.Trim());
                // The itinerary flag is computed from the trimmed, converted text, so an itinerary
                // made only of whitespace counts as empty.
                _SERVICIO["@SERVICIO_DESC_ITINERARIO"] = Convert.ToString(_SERVICIO["SERVICIO_DESC_ITINERARIO"]) != String.Empty;

                // Intermediate stops get the same split, trim and <br> treatment; when the column
                // is empty the flag is false and the text key is not set at all.
                if (Convert.ToString(Fila["PARADAS_INTERMEDIAS"]) != String.Empty)
                {
                    string PARADAS_INTERMEDIAS = Convert.ToString(Fila["PARADAS_INTERMEDIAS"]);

                    PARADAS_INTERMEDIAS = Utilidades.PartirPalabrasLargas(PARADAS_INTERMEDIAS, 100);

                    _SERVICIO["PARADAS_INTERMEDIAS"] = Utilidades.ReemplazarNewLinesPorBR(PARADAS_INTERMEDIAS.Trim());
                    _SERVICIO["@PARADAS_INTERMEDIAS"] = true;
                }
                else _SERVICIO["@PARADAS_INTERMEDIAS"] = false;

                string SERVICIO_LUGAR_SALIDA = Convert.ToString(Fila["SERVICIO_LUGAR_SALIDA"]);
                // Departure and arrival places get the same split and <br> treatment as the
                // itinerary, but they are not trimmed.
                _SERVICIO["SERVICIO_LUGAR_SALIDA"] = Utilidades.ReemplazarNewLinesPorBR(Utilidades.PartirPalabrasLargas(SERVICIO_LUGAR_SALIDA, 100));
                _SERVICIO["SERVICIO_POBLACION_SALIDA"] = Fila["SERVICIO_POBLACION_SALIDA"];
                string SERVICIO_LUGAR_LLEGADA = Convert.ToString(Fila["SERVICIO_LUGAR_LLEGADA"]);
                _SERVICIO["SERVICIO_LUGAR_LLEGADA"] = Utilidades.ReemplazarNewLinesPorBR(Utilidades.PartirPalabrasLargas(SERVICIO_LUGAR_LLEGADA, 100));
                _SERVICIO["SERVICIO_POBLACION_LLEGADA"] = Fila["SERVICIO_POBLACION_LLEGADA"];
                _SERVICIO["SERVICIO_ANOTACIONES"] = Utilidades.ReemplazarNewLinesPorBR(Convert.ToString(Fila["SERVICIO_ANOTACIONES"]));

                // The collaborator sheet appends a line with the translated "tTipoVehiculo" label
                // and the vehicle type to the annotations, separated by Environment.NewLine.
                if (TIPO_IMPRESION == "PARTES-TRABAJO-COLABORADOR")
                {
                    if (!string.IsNullOrEmpty(Convert.ToString(Fila["SERVICIO_VEHICULO_TIPO"])))
                    {
                        _SERVICIO["SERVICIO_ANOTACIONES"] = string.Format(
                            "{0}{1}{2}: {3}", _SERVICIO["SERVICIO_ANOTACIONES"], Environment.NewLine,
                            Utilidades.Traducir("tTipoVehiculo"),
                            Convert.ToString(Fila["SERVICIO_VEHICULO_TIPO"])
                        );
                        // The annotations were already converted at the earlier assignment, so
                        // this second conversion only turns the newly added Environment.NewLine
                        // into <br>.
                        _SERVICIO["SERVICIO_ANOTACIONES"] = Utilidades.ReemplazarNewLinesPorBR(Convert.ToString(_SERVICIO["SERVICIO_ANOTACIONES"]));
                    }
                }

                // The flag is computed after the collaborator append, so a row whose annotations
                // hold only the vehicle type still shows the annotations block.
                _SERVICIO["@SERVICIO_ANOTACIONES"] = Convert.ToString(_SERVICIO["SERVICIO_ANOTACIONES"]) != String.Empty;
                _SERVICIO["SERVICIO_ALTERACIONES"] = Utilidades.ReemplazarNewLinesPorBR(Convert.ToString(Fila["SERVICIO_ALTERACIONES"]));
                _SERVICIO["@SERVICIO_ALTERACIONES"] = !String.IsNullOrEmpty(Convert.ToString(_SERVICIO["SERVICIO_ALTERACIONES"]));
                _SERVICIO["SERVICIO_OBSERVACIONES"] = Fila["SERVICIO_OBSERVACIONES"];
                _SERVICIO["SERVICIO_NOMBRE_GRUPO"] = Fila["SERVICIO_NOMBRE_GRUPO"];
                _SERVICIO["SERVICIO_NUM_VUELO"] = Fila["SERVICIO_NUM_VUELO"];
                _SERVICIO["SERVICIO_PLACA"] = Fila["SERVICIO_PLACA"];
                _SERVICIO["SERVICIO_SERVICIO_INTERNO"] = Fila["SERVICIO_SERVICIO_INTERNO"];
                _SERVICIO["SERVICIO_NIF_CLIENTE"] = Fila["SERVICIO_NIF_CLIENTE"];
                _SERVICIO["SERVICIO_TELEFONO_CLIENTE"] = Fila["SERVICIO_TELEFONO_CLIENTE"];
                _SERVICIO["SERVICIO_TIPO"] = Fila["SERVICIO_TIPO"];
                _SERVICIO["@SERVICIO_IMPRIMIR_PARADAS"] = Convert.ToString(Fila["SERVICIO_IMPRIMIR_PARADAS"]) != String.Empty;

                // ---
                // PARTES-TRABAJO-SERVICIO
                // Asistente
                _SERVICIO["SERVICIO_COD_ASISTENTE"] = Fila["SERVICIO_COD_ASISTENTE"];
                _SERVICIO["SERVICIO_NOMBRE_ASISTENTE"] = Fila["SERVICIO_NOMBRE_ASISTENTE"];
                _SERVICIO["@SERVICIO_NOMBRE_ASISTENTE"] = Convert.ToString(Fila["SERVICIO_NOMBRE_ASISTENTE"]) != String.Empty;
                _SERVICIO["SERVICIO_TELEFONO_ASISTENTE"] = Fila["SERVICIO_TELEFONO_ASISTENTE"];
                _SERVICIO["@SERVICIO_TELEFONO_ASISTENTE"] = Convert.ToString(Fila["SERVICIO_TELEFONO_ASISTENTE"]) != String.Empty;
                // ---
                String GrupoResponsable = Convert.ToString(TablaConsulta.Rows[i]["SERVICIO_GRUPO_RESPONSABLE"]);
                // On a VTC route sheet an empty responsible group prints as "---"; otherwise the
                // raw text is used, which may be empty.
                if (HojaRutaVTC) _SERVICIO["SERVICIO_GRUPO_RESPONSABLE"] = (GrupoResponsable == String.Empty ? "---" : GrupoResponsable);
                else _SERVICIO["SERVICIO_GRUPO_RESPONSABLE"] = GrupoResponsable;
                // ---

                _SERVICIO["SERVICIO_IDENTIFICADOR"] = Fila["SERVICIO_IDENTIFICADOR"];
                _SERVICIO["SERVICIO_VEHICULO_NOTAS_PARTES_TRABAJO"] = Utilidades.ReemplazarNewLinesPorBR(Convert.ToString(Fila["SERVICIO_VEHICULO_NOTAS_PARTES_TRABAJO"]));
                _SERVICIO["@SERVICIO_VEHICULO_NOTAS_PARTES_TRABAJO"] = Convert.ToString(Fila["SERVICIO_VEHICULO_NOTAS_PARTES_TRABAJO"]) != String.Empty;
                _SERVICIO["TIPO"] = Fila["TIPO"];
                try
                {
                    // Any failure in the color conversion, such as a DBNull color value, leaves an
                    // empty string instead of stopping the print.
                    _SERVICIO["COLOR_SERVICIO_TIPO"] = Utilidades.ColorHTML(Convert.ToInt32(Fila["COLOR_SERVICIO_TIPO"]));
                }
                catch (Exception) { _SERVICIO["COLOR_SERVICIO_TIPO"] = String.Empty; }

                _SERVICIO["SERVICIO_COMENTARIOS_PARTE_TRABAJO"] = Utilidades.ReemplazarNewLinesPorBR(Convert.ToString(Fila["SERVICIO_COMENTARIOS_PARTE_TRABAJO"]));
                _SERVICIO["@SERVICIO_COMENTARIOS_PARTE_TRABAJO"] = !(_SERVICIO["SERVICIO_COMENTARIOS_PARTE_TRABAJO"] == (object)String.Empty);

                // These flags let the template show the fields of DISCRE rows and of REITERACION
                // rows separately.
                _SERVICIO["@CAMPOS_DISCRE"] = Convert.ToString(Fila["TIPO"]) == "DISCRE";
                _SERVICIO["@CAMPOS_REITERA"] = Convert.ToString(Fila["TIPO"]) == "REITERACION";

                //-----------
                if (TIPO_IMPRESION == "PARTES-TRABAJO-SERVICIO")
                {
                    // The VTC fields and contract are filled only on the service sheet; every
                    // other type gets @CAMPO_VTC false.
                    _SERVICIO["@CAMPO_VTC"] = true;
                    _SERVICIO["SERVICIO_VEHICULO_NUM_TARJETA"] = Fila["SERVICIO_VEHICULO_NUM_TARJETA"];

                    // This is a string comparison against "", and the TEXTO_CONTRATO_VTC key is
                    // set only when it is true.
                    _SERVICIO["@TEXTO_CONTRATO_VTC"] = DatosEmpresa.TEXTO_CONTRATO_VTC != String.Empty;

                    //----------
                    if (Convert.ToBoolean(_SERVICIO["@TEXTO_CONTRATO_VTC"]))
                    {
                        //----------
                        string cadenaContrato = Utilidades.ReemplazarNewLinesPorBR(DatosEmpresa.TEXTO_CONTRATO_VTC);

                        //----------
                        Cliente datosCliente = new ConsultaCliente()
                            .CargarFicha(Convert.ToInt32(_SERVICIO["SERVICIO_COD_CLIENTE"]));

                        //----------
                        ServicioDiscrecional datosServicio = new ConsultaServicioDiscrecional()
                            .CargarFicha(Convert.ToInt32(Fila["SERVICIO_COD_SERVICIO"]), Convert.ToString(Fila["SERVICIO_SERIE_FACTURA"]));

                        //----------
                        Vehiculo datosVehiculo = Fila["SERVICIO_COD_VEHICULO"] == DBNull.Value ? new Vehiculo() : new ConsultaVehiculo()
                            .CargarFicha(Convert.ToInt32(Fila["SERVICIO_COD_VEHICULO"]));

                        //----------
                        cadenaContrato = cadenaContrato.Replace("{{NOMBRE_EMPRESA}}", Convert.ToString(DatosEmpresa.NOMBRE));
                        // string.Replace substitutes every occurrence of each placeholder; a
                        // {{...}} marker that is not in this list stays in the contract text as
                        // written.
                        cadenaContrato = cadenaContrato.Replace("{{CIF_EMPRESA}}", Convert.ToString(DatosEmpresa.NIF));
                        cadenaContrato = cadenaContrato.Replace("{{DIRECCION_EMPRESA}}", Convert.ToString(DatosEmpresa.DOMICILIO));
                        cadenaContrato = cadenaContrato.Replace("{{CP_EMPRESA}}", Convert.ToString(DatosEmpresa.COD_POSTAL));
                        cadenaContrato = cadenaContrato.Replace("{{POBLACION_EMPRESA}}", Convert.ToString(DatosEmpresa.POBLACION));
                        cadenaContrato = cadenaContrato.Replace("{{PROVINCIA_EMPRESA}}", Convert.ToString(DatosEmpresa.PROVINCIA));

                        // Client placeholders come from a fresh load of the client whose code came
                        // from the row.
                        cadenaContrato = cadenaContrato.Replace("{{NOMBRE_CLIENTE}}", Convert.ToString(datosCliente.NOMBRE));
                        cadenaContrato = cadenaContrato.Replace("{{CIF_CLIENTE}}", Convert.ToString(datosCliente.NIF));
                        cadenaContrato = cadenaContrato.Replace("{{DIRECCION_CLIENTE}}", Convert.ToString(datosCliente.DOMICILIO));
                        cadenaContrato = cadenaContrato.Replace("{{CP_CLIENTE}}", Convert.ToString(datosCliente.COD_POSTAL));
                        cadenaContrato = cadenaContrato.Replace("{{POBLACION_CLIENTE}}", Convert.ToString(datosCliente.POBLACION));
                        cadenaContrato = cadenaContrato.Replace("{{PROVINCIA_CLIENTE}}", Convert.ToString(datosCliente.PROVINCIA));

                        // Service placeholders come from a fresh load of the service record, not
                        // from the row. FECHA_CONTRATO and HORA_CONTRATO are both taken from
                        // FECHA_HORA_CREACION.
                        cadenaContrato = cadenaContrato.Replace("{{CODIGO_SERVICIO}}", Convert.ToString(datosServicio.COD_SERV_DISCRE));
                        cadenaContrato = cadenaContrato.Replace("{{FECHA_CONTRATO}}", Utilidades.FechaToString(datosServicio.FECHA_HORA_CREACION));
                        cadenaContrato = cadenaContrato.Replace("{{ORIGEN_SERVICIO}}", Convert.ToString(datosServicio.POBLACION_SALIDA));
                        cadenaContrato = cadenaContrato.Replace("{{DESTINO_SERVICIO}}", Convert.ToString(datosServicio.POBLACION_LLEGADA));
                        cadenaContrato = cadenaContrato.Replace("{{FECHA_SERVICIO}}", Utilidades.FechaToString(datosServicio.FECHA_SALIDA));
                        string horaContrato = string.Empty;
                        horaContrato = Utilidades.HoraToString(datosServicio.FECHA_HORA_CREACION);
                        cadenaContrato = cadenaContrato.Replace("{{HORA_CONTRATO}}", horaContrato);
                        string horaSalida = string.Empty;
                        horaSalida = Utilidades.HoraToString(datosServicio.HORA_SALIDA);
                        cadenaContrato = cadenaContrato.Replace("{{HORA_SERVICIO}}", horaSalida);


                        // When the row has no vehicle, these values are read from a blank Vehiculo
                        // instead of a loaded one.
                        cadenaContrato = cadenaContrato.Replace("{{MARCA}}", Convert.ToString(datosVehiculo.MARCA));
                        cadenaContrato = cadenaContrato.Replace("{{MODELO}}", Convert.ToString(datosVehiculo.MODELO));
                        cadenaContrato = cadenaContrato.Replace("{{MATRICULA}}", Convert.ToString(datosVehiculo.MATRICULA));

                        _SERVICIO["TEXTO_CONTRATO_VTC"] = cadenaContrato;
                    }
                    //----------
                }
                else
                {
                    _SERVICIO["@CAMPO_VTC"] = false;
                }
                //-----------

                _SERVICIO["@SALTO_PAGINA"] = HayHubodiferenteServicio;

                // The plate is recorded for every row, whether it is added to the output or not,
                // and only once per group. A row without a vehicle records "" once, because DBNull
                // converts to an empty string.
                if (!VehiculosMatriculas.Contains(Convert.ToString(_SERVICIO["SERVICIO_MATRICULA"])))
                {
                    VehiculosMatriculas.Add(Convert.ToString(_SERVICIO["SERVICIO_MATRICULA"]));
                }


                // CONTADORES
                if (Convert.ToString(Fila["TIPO"]) == "REITERACION") NumServiciosTotalTrabajo++;
                // DISCRE rows are counted whether or not they are added to the output; in service
                // mode this count decides the "NO-SERVICIOS" return.
                if (Convert.ToString(Fila["TIPO"]) == "DISCRE") NumServicios++;

                // PINTAR
                Boolean Pintar = true;
                // With a service code, only the row that matches both the code and SERIE_FACT is
                // added. For example, with COD_SERV_DISCRE 120 and series "A", a row 120/"B" stays
                // in the table but is not added.
                if (COD_SERV_DISCRE > 0)
                {
                    if (COD_SERV_DISCRE == Convert.ToInt32(_SERVICIO["SERVICIO_COD_SERVICIO"]) && SERIE_FACT == Convert.ToString(_SERVICIO["SERVICIO_SERIE_FACTURA"]))
                    {
                        Pintar = true;
                    }
                    else Pintar = false;
                }
                else Pintar = true;

                //CIERRES
                if (MOSTRAR_CIERRES_CIRCUITO)
                {
                    // Closure days are built only on the service sheet, and only when
                    // MOSTRAR_CIERRES_CIRCUITO is set.
                    if (TIPO_IMPRESION == "PARTES-TRABAJO-SERVICIO")
                    {
                        List<Dictionary<String, Object>> _CIERRE = new List<Dictionary<string, Object>>();
                        // The dates are parsed back from the strings produced by FechaToString, so
                        // that format must be readable by Convert.ToDateTime.
                        DateTime f1 = Convert.ToDateTime(_SERVICIO["SERVICIO_FECHA_SALIDA"]);
                        DateTime f2 = Convert.ToDateTime(_SERVICIO["SERVICIO_FECHA_LLEGADA"]);
                        // N counts days inclusively: a service that arrives two days after its
                        // departure day gives 2 + 1 = 3 entries, numbered 1 to 3. An arrival
                        // before the departure makes N zero or negative.
                        int N = (f2.Subtract(f1).Days) + 1;

                        if (N > 0)
                        {
                            for (int x = 0; x < N; x++)
                            {
                                Dictionary<String, Object> _CIE = new Dictionary<string, Object>();
                                _CIE["NUM_DIA"] = (x + 1);
                                _CIE["@TITULO_DIA_CIERRE"] = true;
                                _CIERRE.Add(_CIE);
                            }
                            // _CIERRES lives in Datos, not in the row, so each row that is added
                            // overwrites it, and the template sees the span of the last one.
                            if (Pintar) Datos["_CIERRES"] = _CIERRE;
                        }
                        else Datos["@TITULO_DIA_CIERRE"] = false;
                    }
                }
                else Datos["@TITULO_DIA_CIERRE"] = false;



                // Both previous values are updated before the output decision, so a row that is
                // not added still counts as the current driver when the next row checks for a
                // driver change.
                CodConductorAnterior = CodConductor;
                CodServicioAnterior = CodServicio;

                if (TIPO_IMPRESION == "PARTES-TRABAJO-SERVICIO")
                {
                    // On the service sheet REITERACION rows are never added, even when Pintar was
                    // true.
                    if (Convert.ToString(Fila["TIPO"]) == "REITERACION") Pintar = false;
                }

                if (Pintar)
                {
                    // Only the first entry added gets @SALTO_PAGINA false; every later one gets
                    // true, because its flag was copied from HayHubodiferenteServicio before this
                    // line runs.
                    ListaDatos.Add(_SERVICIO);
                    HayHubodiferenteServicio = true;
                }

                // These keys are written after the entry may already be in ListaDatos. Because the
                // list holds the same dictionary object, they still reach the template.
                if (TIPO_IMPRESION == "PARTES-TRABAJO" || TIPO_IMPRESION == "PARTES-TRABAJO-SERVICIO")
                {
                    _SERVICIO["@DATOS_EMPRESA_VEHICULO"] = true;

                    Empresa emp = new Empresa();
                    int filtroCodigoEmpresa = Globals.Empresa_Activa;
                    object oCodigoVehiculo = TablaConsulta.Rows[i]["SERVICIO_COD_VEHICULO"];
                    // A null or non-positive vehicle code, or a vehicle whose COD_EMPRESA is 0,
                    // falls back to the active company.
                    if (oCodigoVehiculo != DBNull.Value && Convert.ToInt32(oCodigoVehiculo) > 0)
                    {
                        Vehiculo vehiculo = new ConsultaVehiculo().CargarFicha(Convert.ToInt32(oCodigoVehiculo));
                        if (vehiculo.COD_EMPRESA > 0)
                            filtroCodigoEmpresa = vehiculo.COD_EMPRESA;
                    }

                    emp = new ConsultaEmpresa().CargarFicha(filtroCodigoEmpresa);
                    _SERVICIO["SERVICIO_EMPRESA_NOMBRE"] = emp.NOMBRE;
                    _SERVICIO["SERVICIO_EMPRESA_NIF"] = emp.NIF;
                }
                else _SERVICIO["@DATOS_EMPRESA_VEHICULO"] = false;
            }

            // After the loop, the last added entry closes the final group.
            if (ListaDatos.Count > 0) ListaDatos[ListaDatos.Count - 1]["@CIERRE_DIA"] = true;

            // CARGAR DATOS
            Datos["_SERVICIOS"] = ListaDatos;
            // FECHA_LISTADO comes from the first entry and is not set when nothing was added.
            if (ListaDatos.Count > 0) Datos["FECHA_LISTADO"] = ListaDatos[0]["FECHA"];

            // URLS
            Datos["HTTP_ROOT"] = basePathTemplates;

            //----------
            if (ListaDatos.Count > 0)
            {
                // The plates of the final group are attached to the last entry, just as a driver
                // change does inside the loop.
                List<Dictionary<String, Object>> lista = new List<Dictionary<string, Object>>();
                foreach (String matric in VehiculosMatriculas)
                {
                    Dictionary<String, Object> nulo = new Dictionary<string, Object>();
                    nulo["MATRICULA_VEHICULO_UTILIZADO"] = matric;
                    lista.Add(nulo);
                }
                ListaDatos[ListaDatos.Count - 1]["_VEHICULOS_CIERRE"] = lista;
            }
            //----------

            //----------
            // SELECCIONAR FICHERO
            String FICHERO_MTO_CONSULTA_PARTES_TRABAJO = String.Empty;
            String TIPO_REPORT = String.Empty;
            // A TIPO_IMPRESION value not handled below leaves both TIPO_REPORT and the file label
            // empty.
            if (TIPO_IMPRESION == "PARTES-TRABAJO")
            {
                TIPO_REPORT = CargarFicheroPlantilla("partes-trabajo.html");
                FICHERO_MTO_CONSULTA_PARTES_TRABAJO = "PARTES-TRABAJO";
            }

            //----------
            else if (TIPO_IMPRESION == "PARTES-TRABAJO-COLABORADOR")
            {
                TIPO_REPORT = CargarFicheroPlantilla("partes-trabajo-colaborador.html");
                FICHERO_MTO_CONSULTA_PARTES_TRABAJO = "PARTES-TRABAJO-COLABORADOR";
            }
            else if (TIPO_IMPRESION == "PARTES-TRABAJO-SERVICIO")
            {
                FICHERO_MTO_CONSULTA_PARTES_TRABAJO = "PARTES-TRABAJO-SERVICIO";
                if (HojaRutaVTC) TIPO_REPORT = CargarFicheroPlantilla("parte-trabajo-vtc.html");
                else TIPO_REPORT = CargarFicheroPlantilla("partes-trabajo-servicio.html");
                // The template is loaded before this check. With no DISCRE row counted, the method
                // returns "NO-SERVICIOS" instead of a path, and no HTML file is written, so
                // callers must test for this value.
                if (NumServicios == 0) return "NO-SERVICIOS";
            }
            else if (TIPO_IMPRESION == "PARTES-TRABAJO-LISTADO-CONDUCTOR" || TIPO_IMPRESION == "PARTES-TRABAJO-LISTADO-CONDUCTOR-RESUMIDO")
            {
                if (TIPO_IMPRESION == "PARTES-TRABAJO-LISTADO-CONDUCTOR")
                    TIPO_REPORT = CargarFicheroPlantilla("partes-trabajo-listado-conductor.html");
                else if (TIPO_IMPRESION == "PARTES-TRABAJO-LISTADO-CONDUCTOR-RESUMIDO")
                    TIPO_REPORT = CargarFicheroPlantilla("partes-trabajo-listado-conductor-resumido.html");
                // Both listing variants share one label and differ only in their template.
                FICHERO_MTO_CONSULTA_PARTES_TRABAJO = "PARTES-TRABAJO-LISTADO-CONDUCTOR";

                // CARGAR CONDUCTORES SIN SERVICIO
                ConsultaConductor cc = new ConsultaConductor();
                Dictionary<String, Object> Filtros2 = new Dictionary<string, object>();
                // Drivers are listed when they have TIPO "P", ESTADO "A" and COD_CONDUCTOR_TIPO 1,
                // are limited to the codes in CodConductores, and are sorted by NOMBRE ascending.
                Filtros2["TIPO"] = "P";
                Filtros2["ESTADO"] = "A";
                Filtros2["COD_CONDUCTOR_TIPO"] = 1; // Conductores.
                Utilidades.AsignarFiltro(Filtros2, Utilidades.AsignarFiltrosTipo.Texto, "COD_CONDUCTOR_IN", CodConductores);
                DataTable TablaConductores = cc.ConsultaGrid(Filtros2, "NOMBRE", "ASC", 0, Int32.MaxValue);
                List<Dictionary<String, Object>> CONDUCTORES_PERMISO = new List<Dictionary<string, Object>>();
                List<Int32> CodConductorPC = new List<Int32>();

                // INCIDENCIAS DEL LISTADO DE CONDUCTORES
                DataTable NombresConIncidencias = new ConsultaConductorIncidencia().ObtenerIncidenciasEnElDia(FECHA, CodConductores);

                // Each incident row adds one entry with its type to _CONDUCTORES_PERMISO, so a
                // driver with two incidents appears twice. Its code is remembered so that the
                // driver is kept out of the other two lists.
                foreach (DataRow item in NombresConIncidencias.Rows)
                {
                    Int32 COD_CONDUCTOR = Convert.ToInt32(item["COD_CONDUCTOR"]);
                    String nom = Convert.ToString(item["NOMBRE"]);
                    CodConductorPC.Add(COD_CONDUCTOR);
                    Dictionary<String, Object> AUX = new Dictionary<string, Object>();
                    AUX["NOMBRE"] = nom;
                    AUX["INCIDENCIA_TIPO"] = Convert.ToString(item["INCIDENCIA_TIPO"]);
                    CONDUCTORES_PERMISO.Add(AUX);
                }

                List<Dictionary<String, Object>> CONDUCTORES_DESCANSO = new List<Dictionary<string, Object>>();
                List<Dictionary<String, Object>> CONDUCTORES_CIRCUITO = new List<Dictionary<string, Object>>();

                // Each listed driver with no entry in ListaDatos goes into at most one further
                // list. Only entries that were added count, so a driver whose rows were all
                // filtered out is treated as having no service.
                for (int i = 0; i < TablaConductores.Rows.Count; i++)
                {
                    Int32 COD_CONDUCTOR = Convert.ToInt32(TablaConductores.Rows[i]["COD_CONDUCTOR"]);
                    Boolean conductorConServicio = false;

                    for (int y = 0; y < ListaDatos.Count; y++)
                    {
                        // Entries without a driver code are skipped rather than converted.
                        if (ListaDatos[y]["COD_CONDUCTOR"] == DBNull.Value) continue;
                        Int32 CodConductorServicio = Convert.ToInt32(ListaDatos[y]["COD_CONDUCTOR"]);
                        if (COD_CONDUCTOR == CodConductorServicio) conductorConServicio = true;
                    }

                    if (!conductorConServicio)
                    {
                        // CONDUCTORES CON SERVICIO PERO QUE NO PUEDEN SER LLAMADOS
                        Boolean ConductorCircuito = false;
                        // For a driver with no entry and no incident, a nonzero service count for
                        // the date puts them in _CONDUCTORES_CIRCUITO, and a count of 0 puts them
                        // in _CONDUCTORES_DESCANSO. A driver with an incident goes into neither.
                        Int32 ID_SERVICIO = cc.NumServiciosEnFecha(COD_CONDUCTOR, FECHA);
                        if (ID_SERVICIO > 0) ConductorCircuito = true;

                        if (ConductorCircuito && !CodConductorPC.Contains(COD_CONDUCTOR))
                        {
                            Dictionary<String, Object> CON = new Dictionary<string, Object>();
                            CON["NOMBRE"] = Convert.ToString(TablaConductores.Rows[i]["NOMBRE"]);
                            CONDUCTORES_CIRCUITO.Add(CON);
                        }

                        else if (!ConductorCircuito && !CodConductorPC.Contains(COD_CONDUCTOR))
                        {
                            // CONDUCTORES DE DESCANSO
                            Dictionary<String, Object> CON = new Dictionary<string, Object>();
                            CON["NOMBRE"] = Convert.ToString(TablaConductores.Rows[i]["NOMBRE"]);
                            CONDUCTORES_DESCANSO.Add(CON);
                        }

                    }
                }

                Datos["_CONDUCTORES_PERMISO"] = CONDUCTORES_PERMISO;
                Datos["_CONDUCTORES_DESCANSO"] = CONDUCTORES_DESCANSO;
                Datos["_CONDUCTORES_CIRCUITO"] = CONDUCTORES_CIRCUITO;
                // The detail flag is set only for the two listing types.
                Datos["@MOSTRAR_DETALLE"] = MostrarDetalle;
            }
            //-----------------------------

            String ESTILOS_COMUNES_REPORTS = CargarFicheroPlantilla("estilos-comunes-reports.css");
            // The font size comes from the company configuration, and the shared CSS has its
            // {{BGCOLOR}} marker replaced with bgcolor before it is handed to the template.
            CompanyConfig config = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY);
            Datos["TAMANO_FUENTE"] = config.TAMANO_FUENTE_PARTES;
            Datos["ESTILOS-COMUNES-REPORTS"] = ESTILOS_COMUNES_REPORTS.Replace("{{BGCOLOR}}", bgcolor);

            //-----------------------------
            HtmlTemplates ht = new HtmlTemplates();
            // The template is filled with the application's default language and the whole Datos
            // dictionary, with the row entries under _SERVICIOS.
            String Inform = ht.volcar_template(TIPO_REPORT, Globals.AppIdiomaDefecto, Datos);
            //-----------------------------
            String DIR_LOCAL = Globals.TEMP_PATH_IMPRESIONES;

            //-----------------------------
            String CURRENT_DATE_TIME = (System.DateTime.Now.ToString()).Replace(":", String.Empty).Replace("/", String.Empty).Replace(" ", String.Empty);
            // eliminarSnipet takes the rendered HTML by ref and is called once for each start/end
            // marker pair.
            ht.eliminarSnipet(ref Inform, "<!--mainWrapPrintStart-->", "<!--/mainWrapPrintStart-->");
            ht.eliminarSnipet(ref Inform, "<!--mainWrapPrintEnd-->", "<!--/mainWrapPrintEnd-->");
            //-----------------------------
            DIR_LOCAL = DIR_LOCAL + "INC-" + CURRENT_DATE_TIME + ".html";
            // Close flushes the writer and releases the file before its path is returned.
            StreamWriter SW = new StreamWriter(DIR_LOCAL);
            SW.WriteLine(Inform);
            SW.Close();
            // The waiting form is closed only on this path; the "NO-SERVICIOS" return above leaves
            // before reaching it.
            Utilidades.CerrarWaitingForm();
            // The returned value is the full path of the written HTML file.
            return DIR_LOCAL;
        }

        #endregion
    }
}
