/*
 * Builds three printable HTML reports: a grid of stop passing times per route and day, a price
 * table for one tariff by vehicle type, and a report for a single claim. Each method gathers
 * records through the query classes and puts the values into a nested dictionary, plantilla, where
 * keys starting with "_" hold lists of nested dictionaries and keys starting with "@" hold the
 * section flags. The dictionary is rendered with an HTML page and the common CSS through
 * HtmlTemplates.volcar_template, and the print wrapper snippets are stripped. The result is
 * written to a timestamped file under Globals.TEMP_PATH_IMPRESIONES and that path is returned.
 * Every method closes the waiting form as its last step before returning.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;


namespace Capa_Presentacion.Reports
{
    public partial class Impresion
    {
        /// <summary>
        /// Returns the path of the generated file. For each route code it builds one report
        /// section, and each section is a table with one row per date and one column per stop. A
        /// cell holds the actual passing time and how many minutes early or late it was.
        /// </summary>
        public string PasoPorParadaMasivo(List<int> CodsRutas, DateTime FechaIni, DateTime FechaFin, string DescripcionCliente, string Anotaciones, int MinutosToleranciaPasoPorParada)
        {
            Dictionary<string, object> plantilla = new Dictionary<string, object>();
            Empresa empresa = new ConsultaEmpresa().CargarFicha(Globals.Empresa_Activa);
            plantilla["TITULO"] = Utilidades.Traducir("tPuntualidadParadas") + " - " + Utilidades.FechaToString(FechaIni) + " >> " + Utilidades.FechaToString(FechaFin);
            plantilla["DESCRIPCION_CLIENTE"] = DescripcionCliente;
            // Anotaciones must not be null, because its Length is read here.
            plantilla["@ANOTACIONES"] = (Anotaciones.Length > 0);
            plantilla["ANOTACIONES"] = Anotaciones;
            plantilla["EMPRESA"] = empresa.NOMBRE;
            plantilla["FECHA_HORA_IMPRESION"] = Utilidades.FechaToString(DateTime.Now);

            ConsultaServicioRuta csr = new ConsultaServicioRuta();
            List<Dictionary<string, object>> Rutas = new List<Dictionary<string, object>>();
            for (int i = 0; i < CodsRutas.Count; i++)
            {
                Dictionary<string, object> Ruta = new Dictionary<string, object>();
                ServicioRuta servicioRuta = csr.CargarFicha(CodsRutas[i]);
                Ruta["DESCRIPCION_RUTA"] = servicioRuta.DESCRIPCION;
                // Every route after the first starts on a new page.
                Ruta["@SALTO_PAGINA"] = (i > 0);

                // The rows this returns are read below by the columns FECHA, NUM_PARADA,
                // FECHA_HORA, HORA_PARADA and DESCRIPCION.
                DataTable dtdVolcado = new Geolocalizacion().PasoPorParada(CodsRutas[i], FechaIni, FechaFin);


                //Carga de paradas en grid principal. Cargo en cabecera los numeros de paradas pasadas. 1, 2, 3 etc.
                DataTable dtSalida = new DataTable();
                // Column 0 is always FECHA, so stop columns start at index 1, which the loops
                // below rely on.
                dtSalida.Columns.Add("FECHA", typeof(DateTime));
                // ToTable(true, ...) gives the distinct NUM_PARADA values in order of first
                // appearance, and each becomes a string column named after the stop number.
                foreach (DataRow dr in dtdVolcado.DefaultView.ToTable(true, "NUM_PARADA").Rows)
                {
                    string desc = Convert.ToString(dr["NUM_PARADA"]);
                    dtSalida.Columns.Add(desc, typeof(string));
                }

                //Cargo las fechas
                DataTable dvCarga = dtdVolcado.DefaultView.ToTable(true, "FECHA");
                // Adds one empty row per distinct FECHA, in order of first appearance. Cells stay
                // empty until the loop below fills them.
                for (int x = 0; x < dvCarga.Rows.Count; x++)
                {
                    DataRow dr = dtSalida.NewRow();
                    dr["FECHA"] = dvCarga.Rows[x]["FECHA"];
                    dtSalida.Rows.Add(dr);
                }

                //Treshold de puntualidad en las paradas
                try
                {
                    for (int i2 = 0; i2 < dtSalida.Rows.Count; i2++)
                    {
                        // z starts at 1 to skip the FECHA column.
                        for (int z = 1; z < dtSalida.Columns.Count; z++)
                        {
                            DateTime fechaIter = Convert.ToDateTime(dtSalida.Rows[i2]["FECHA"]);
                            // Builds the date as year-month-day with no zero padding, then uses it
                            // as a quoted literal in the filter expression below.
                            string actFecha = fechaIter.Year + "-" + fechaIter.Month + "-" + fechaIter.Day;
                            string actColName = Convert.ToString(dtSalida.Columns[z].ColumnName);
                            // Only the first matching row is used if several rows share the same
                            // date and stop.
                            DataRow[] filteredRow = dtdVolcado.Select("FECHA = '" + actFecha + "' AND NUM_PARADA = '" + actColName + "'");

                            // A date and stop pair without a row in dtdVolcado leaves its cell
                            // empty. Any exception in this block stops filling the rest of the
                            // route. Cells already filled keep their values and the others stay
                            // empty, which later prints as a stop with no content.
                            if (filteredRow.Length > 0 && filteredRow[0]["FECHA_HORA"] != DBNull.Value) //Solo realizado si existe asistencia real a la parada
                            {
                                DateTime fechaIterConversion = Convert.ToDateTime(filteredRow[0]["FECHA_HORA"]);
                                // Drops the seconds, so both times compared below are whole
                                // minutes.
                                fechaIterConversion = new DateTime(fechaIterConversion.Year, fechaIterConversion.Month, fechaIterConversion.Day, fechaIterConversion.Hour, fechaIterConversion.Minute, 0);

                                // HORA_PARADA is the scheduled time. It is split on ':' and its
                                // first two parts are read as hours and minutes. A value that does
                                // not parse throws and ends the fill through the catch below.
                                string horaParadaStr = Convert.ToString(filteredRow[0]["HORA_PARADA"]);

                                // Puts the scheduled time on the same calendar day as the actual
                                // pass, so the difference below stays within one day.
                                DateTime paradaFichada = new DateTime(fechaIterConversion.Year, fechaIterConversion.Month, fechaIterConversion.Day, Convert.ToInt32(horaParadaStr.Split(':')[0]), Convert.ToInt32(horaParadaStr.Split(':')[1]), 0);

                                // Scheduled minus actual, so a positive value means the bus passed
                                // early and a negative one means it passed late.
                                TimeSpan diff = (paradaFichada - fechaIterConversion);
                                // Hours and Minutes carry the same sign, so the result is signed
                                // total minutes. For a scheduled 08:30 and an actual 09:35, the
                                // difference is -1 h -5 min, giving -60 + -5 = -65.
                                int totalMinsDiff = diff.Hours * 60 + diff.Minutes;
                                // Stores "passing time|minutes" in one string cell. The day loop
                                // below splits it back on '|'.
                                dtSalida.Rows[i2][z] = Utilidades.HoraToString(fechaIterConversion) + "|" + totalMinsDiff.ToString();
                            }
                        }
                    }
                }
                catch (Exception) { }

                // Commits the filled cells so the table has no pending changes before it is read.
                dtSalida.AcceptChanges();

                // Distinct scheduled time and description pairs, one per stop for the header. The
                // day loop reads dtSalida column h + 1 for pair h. The report therefore expects
                // these pairs to match the NUM_PARADA columns one to one and in the same order.
                DataTable dvParadas = dtdVolcado.DefaultView.ToTable(true, "HORA_PARADA", "DESCRIPCION");
                List<Dictionary<string, object>> paradas = new List<Dictionary<string, object>>();
                for (int j = 0; j < dvParadas.Rows.Count; j++)
                {
                    Dictionary<string, object> parada = new Dictionary<string, object>();
                    // Keeps the first five characters, the hours and minutes of the stored time. A
                    // shorter value throws, and this call is outside the try block.
                    parada["HORA"] = Convert.ToString(dvParadas.Rows[j]["HORA_PARADA"]).Substring(0, 5);
                    parada["DESCRIPCION"] = Convert.ToString(dvParadas.Rows[j]["DESCRIPCION"]);

                    paradas.Add(parada);
                }
                Ruta["_PARADAS"] = paradas;

                List<Dictionary<string, object>> Dias = new List<Dictionary<string, object>>();
                for (int j2 = 0; j2 < dtSalida.Rows.Count; j2++)
                {
                    // Each day entry pairs a formatted date with a weekday placeholder and the
                    // list of stop cells for that day.
                    Dictionary<string, object> Dia = new Dictionary<string, object>();
                    DateTime fecha = Convert.ToDateTime(dtSalida.Rows[j2]["FECHA"]);
                    Dia["FECHA"] = Utilidades.FechaToString(fecha);
                    string DiaSemanaTexto = string.Empty;
                    // The weekday goes into the template as a {{#t...}} placeholder string rather
                    // than as a finished word.
                    if (fecha.DayOfWeek == DayOfWeek.Monday)
                        DiaSemanaTexto = "{{#tLunes}}";
                    else if (fecha.DayOfWeek == DayOfWeek.Tuesday)
                        DiaSemanaTexto = "{{#tMartes}}";
                    else if (fecha.DayOfWeek == DayOfWeek.Wednesday)
                        DiaSemanaTexto = "{{#tMiercoles}}";
                    else if (fecha.DayOfWeek == DayOfWeek.Thursday)
                        DiaSemanaTexto = "{{#tJueves}}";
                    else if (fecha.DayOfWeek == DayOfWeek.Friday)
                        DiaSemanaTexto = "{{#tViernes}}";
                    else if (fecha.DayOfWeek == DayOfWeek.Saturday)
                        DiaSemanaTexto = "{{#tSabado}}";
                    else if (fecha.DayOfWeek == DayOfWeek.Sunday)
                        DiaSemanaTexto = "{{#tDomingo}}";
                    Dia["DIA_SEMANA"] = DiaSemanaTexto;
                    
                    Dias.Add(Dia);

                    //Paradas para el dia en concreto
                    List<Dictionary<string, object>> ParadasDia = new List<Dictionary<string, object>>();
                    for (int h = 0; h < dvParadas.Rows.Count; h++)
                    {
                        Dictionary<string, object> ParadaDia = new Dictionary<string, object>();
                        // h + 1 skips the FECHA column. An empty string here means the fill loop
                        // found no recorded pass for this date and stop.
                        string dataStr = Convert.ToString(dtSalida.Rows[j2][h + 1]);
                        if (dataStr.Length > 0)
                        {
                            ParadaDia["@TIENE_CONTENIDO"] = true;
                            // Part 0 is the printed passing time and part 1 is the signed minute
                            // difference written by the fill loop.
                            ParadaDia["HORA_PASADA"] = dataStr.Split('|')[0];
                            ParadaDia["DIFERENCIA"] = dataStr.Split('|')[1];

                            // Defaults to not late. Only the tolerance check below can set it.
                            ParadaDia["@RETRASO"] = false;
                            if (Convert.ToString(ParadaDia["DIFERENCIA"]).Length > 0)
                            {
                                // secs holds the minute difference, not seconds.
                                int secs = Convert.ToInt32(ParadaDia["DIFERENCIA"]);
                                // The flag is set when the pass is later than the tolerance
                                // allows. With a tolerance of 2, a pass 3 minutes late (-3) is
                                // flagged, while one exactly on time (0) or 2 minutes early (2)
                                // is not.
                                if (secs < -MinutosToleranciaPasoPorParada)
                                    ParadaDia["@RETRASO"] = true;
                            }
                                
                        }
                        else
                        {
                            // Stops with no recorded pass still get an entry, so every day has the
                            // same number of cells as there are header stops.
                            ParadaDia["@TIENE_CONTENIDO"] = false;
                            ParadaDia["HORA_PASADA"] = string.Empty;
                            ParadaDia["DIFERENCIA"] = string.Empty;
                        }

                        ParadasDia.Add(ParadaDia);
                    }
                    Dia["_PARADAS_DIA"] = ParadasDia;
                }


                // Attaches the day rows to the route, and the route is then added to the list of
                // routes.
                Ruta["_DIA"] = Dias;

                Rutas.Add(Ruta);
            }
            // All routes go into a single document, each route after the first on a new page.
            plantilla["_RUTAS"] = Rutas;


            string pagina = CargarFicheroPlantilla("paso-por-parada-masivo.html");
            string estilos = CargarFicheroPlantilla("estilos-comunes-reports.css");
            // The shared stylesheet receives the class's bgcolor before it is embedded into the
            // page.
            plantilla["ESTILOS-COMUNES-REPORTS"] = estilos.Replace("{{BGCOLOR}}", bgcolor);

            HtmlTemplates ht = new HtmlTemplates();
            // Renders in the application's default language.
            string paginaVolcada = ht.volcar_template(pagina, Globals.AppIdiomaDefecto, plantilla);

            string rutaGuardado = Globals.TEMP_PATH_IMPRESIONES;
            // The timestamp comes from DateTime.Now.ToString() with ':', '/' and spaces removed.
            // It is culture dependent and has one-second resolution, so two prints in the same
            // second produce the same name and the later one overwrites the file.
            string timestampid = DateTime.Now.ToString().Replace(":", string.Empty).Replace("/", string.Empty).Replace(" ", string.Empty);

            //Limpiamos para que no se imprima con el formato general de la pagina
            ht.eliminarSnipet(ref paginaVolcada, "<!--mainWrapPrintStart-->", "<!--/mainWrapPrintStart-->");
            ht.eliminarSnipet(ref paginaVolcada, "<!--mainWrapPrintEnd-->", "<!--/mainWrapPrintEnd-->");

            // The file name prefix is analisis-jornada.
            rutaGuardado += "analisis-jornada-" + timestampid + ".html";
            // The file is created or overwritten, and written with the StreamWriter default
            // encoding.
            StreamWriter sw = new StreamWriter(rutaGuardado);
            sw.WriteLine(paginaVolcada);
            sw.Close();

            // Reached only when every step above has succeeded.
            Utilidades.CerrarWaitingForm();

            return rutaGuardado;
        }

        /// <summary>
        /// Returns the path of the generated file, or the literal "no_precios" when the tariff has
        /// no prices for the chosen vehicle types. Callers must check for that value before
        /// treating the result as a path.
        /// </summary>
        public string ImprimirTarifa(int COD_TARIFA, List<int> TIPOS_VEHICULO, string Condiciones, string OrientacionPagina)
        {
            // The description column takes 40 percent of the width, and the remaining 60 is shared
            // among the vehicle type columns.
            int porcDescripcion = 40;

            Dictionary<string, object> plantilla = new Dictionary<string, object>();

            plantilla["ORIENTACION"] = OrientacionPagina;

            string tiposVehiculo = string.Empty;
            foreach (int codigoTipoVehiculo in TIPOS_VEHICULO)
                tiposVehiculo += codigoTipoVehiculo.ToString() + ",";
            // Drops the trailing comma, so codes 3 and 7 become "3,7". An empty TIPOS_VEHICULO
            // list leaves an empty string, and Substring(0, -1) then throws
            // ArgumentOutOfRangeException.
            tiposVehiculo = tiposVehiculo.Substring(0, tiposVehiculo.Length - 1);

            DataTable dtTarifa = new ConsultaTarifa().ConsultaImpresionTarifa(COD_TARIFA, tiposVehiculo);
            // Returns before any company lookup or dialog runs, so a tariff with no prices opens
            // no window and writes no file.
            if (dtTarifa.Rows.Count == 0) return "no_precios";

            Tarifa Tarifa = new ConsultaTarifa().CargarFicha(COD_TARIFA);
            plantilla["DESCRIPCION_TARIFA"] = Tarifa.DESCRIPCION.Trim();

            ImageConverter ic = new ImageConverter();
            ConsultaEmpresa consultaEmpresa = new ConsultaEmpresa();
            int CodEmpresaPrintPreview = Capa_Negocio.Globals.Empresa_Activa;
            DataTable empresas_accesibles = consultaEmpresa.ConsultaGrid(Capa_Negocio.Globals.LoggedUserID);
            // When the logged-in user can reach more than one company, a modal dialog lets them
            // choose which company's details head the page. Otherwise the active company is used.
            if (empresas_accesibles.Rows.Count > 1)
            {
                Capa_Presentacion.Modulos.Comercial.Frm_PresupuestoImpresion_SeleccionarEmpresa seleccion = new Capa_Presentacion.Modulos.Comercial.Frm_PresupuestoImpresion_SeleccionarEmpresa(CodEmpresaPrintPreview);
                seleccion.ShowDialog();
                CodEmpresaPrintPreview = seleccion.CodEmpresa;
            }

            // Loads the company chosen above, which may differ from Globals.Empresa_Activa.
            Empresa Empresa = consultaEmpresa.CargarFicha(CodEmpresaPrintPreview);
            Empresa.Cargar_Imagen("LOGOTIPO");
            string path_logotipo;
            if (Empresa.LOGOTIPO != null)
            {
                // The logo is saved under a fixed file name that ImprimirSiniestro also uses, so
                // each print overwrites the previous logo image. With no logo, LOGO is an empty
                // string.
                path_logotipo = Capa_Negocio.Globals.TEMP_PATH_IMPRESIONES + "volcano-impresion-logo.jpg";
                System.Drawing.Image im = (System.Drawing.Image)ic.ConvertFrom(Empresa.LOGOTIPO);
                im.Save(path_logotipo);
            }
            else
                path_logotipo = string.Empty;
            plantilla["LOGO"] = path_logotipo;

            plantilla["TELEFONO_1"] = Empresa.TELEFONO_1;
            // The second phone is shown whenever it is not the empty string, and a null value also
            // counts as present.
            plantilla["@TELEFONO_2"] = (Empresa.TELEFONO_2 != string.Empty);
            plantilla["TELEFONO_2"] = Empresa.TELEFONO_2;
            plantilla["EMAIL"] = Empresa.EMAIL;
            plantilla["DOMICILIO"] = Empresa.DOMICILIO;
            plantilla["COD_POSTAL"] = Empresa.COD_POSTAL;
            plantilla["PROVINCIA"] = Empresa.PROVINCIA;
            plantilla["POBLACION"] = Empresa.POBLACION;
            plantilla["PAIS"] = new ConsultaPais().CargarFicha(Empresa.COD_PAIS).NOMBRE;
            plantilla["LITERAL_REG"] = Empresa.LITERAL_REG;
            plantilla["NOMBRE"] = Empresa.NOMBRE;

            // These two flags are fixed here and do not depend on the chosen company.
            plantilla["@ESP"] = true;
            plantilla["@USA"] = false;


            List<Dictionary<string, object>> Cabeceras = new List<Dictionary<string, object>>();
            DataView dvCabecera = new DataView(dtTarifa);
            // The distinct vehicle types give the order of the header columns. The price loop
            // below walks the same table, so each price lines up under its header.
            DataTable dtCabecera = dvCabecera.ToTable(true, "COD_VEHICULO_TIPO", "DESCRIPCION_VEHICULO_TIPO");
            foreach (DataRow dr in dtCabecera.Rows)
            {
                Dictionary<string, object> Cabecera = new Dictionary<string, object>();
                Cabecera["DESCRIPCION_VEHICULO_TIPO"] = Convert.ToString(dr["DESCRIPCION_VEHICULO_TIPO"]);
                Cabeceras.Add(Cabecera);
            }

            plantilla["_CABECERAS_VEHICULO_TIPO"] = Cabeceras;

            plantilla["PORCENTAJE_DESCRIPCION"] = porcDescripcion;
            // Integer division: with 3 vehicle types, each gets (100 - 40) / 3 = 20, and with 7
            // types each gets 60 / 7 = 8. The divisor cannot be zero, because an empty dtTarifa
            // has already returned.
            plantilla["PORCENTAJE_PRECIOS"] = (100 - porcDescripcion) / dtCabecera.Rows.Count;


            List<Dictionary<string, object>> TipoServicios = new List<Dictionary<string, object>>();
            DataView dvTipoServicios = new DataView(dtTarifa);
            // One group per distinct service type, each with its own list of services.
            DataTable dvTipoServiciosEach = dvTipoServicios.ToTable(true, "COD_TARIFA_TIPO_SERVICIO", "DESCRIPCION_TARIFA_TIPO_SERVICIO");
            foreach (DataRow dr in dvTipoServiciosEach.Rows)
            {
                int idTipoServicio = Convert.ToInt32(dr["COD_TARIFA_TIPO_SERVICIO"]);
                Dictionary<string, object> TipoServicio = new Dictionary<string, object>();
                TipoServicio["DESCRIPCION_TARIFA_TIPO_SERVICIO"] = Convert.ToString(dr["DESCRIPCION_TARIFA_TIPO_SERVICIO"]);
                List<Dictionary<string, object>> Servicios = new List<Dictionary<string, object>>();
                DataRow[] filteredServicios = dtTarifa.Select("COD_TARIFA_TIPO_SERVICIO = " + idTipoServicio);

                // dtTarifa repeats a service once per vehicle type price row. cargados keeps each
                // service once per group, in order of first appearance.
                List<int> cargados = new List<int>();
                foreach (DataRow drFS in filteredServicios)
                {
                    int idServicio = Convert.ToInt32(drFS["COD_TARIFA_SERVICIO"]);
                    if (!cargados.Contains(idServicio))
                    {
                        cargados.Add(idServicio);

                        Dictionary<string, object> Servicio = new Dictionary<string, object>();
                        Servicio["DESCRIPCION_TARIFA_SERVICIO"] = Convert.ToString(drFS["DESCRIPCION_TARIFA_SERVICIO"]);

                        List<Dictionary<string, object>> PreciosTipoVehiculo = new List<Dictionary<string, object>>();
                        foreach (DataRow drTipoVehiculo in dtCabecera.Rows)
                        {
                            int idTipoVehiculo = Convert.ToInt32(drTipoVehiculo["COD_VEHICULO_TIPO"]);

                            Dictionary<string, object> PrecioTipoVehiculo = new Dictionary<string, object>();
                            // -1 marks a missing price.
                            decimal importe = -1;
                            // SUM over the rows matching this vehicle type, service type and
                            // service. If several rows match, their amounts are added. With no
                            // match, Compute returns DBNull and importe stays -1.
                            object o = dtTarifa.Compute("SUM(IMPORTE)", string.Format("COD_VEHICULO_TIPO={0} AND COD_TARIFA_TIPO_SERVICIO={1} AND COD_TARIFA_SERVICIO={2}", idTipoVehiculo, idTipoServicio, idServicio));
                            if (o != DBNull.Value)
                            {
                                importe = Convert.ToDecimal(o);
                            }

                            // PRECIO is formatted even for -1, so this flag is what tells a real
                            // price from a missing one.
                            PrecioTipoVehiculo["@TIENE_PRECIO"] = (importe != -1);
                            PrecioTipoVehiculo["PRECIO"] = Utilidades.ImporteToString(importe);

                            PreciosTipoVehiculo.Add(PrecioTipoVehiculo);
                        }
                        Servicio["_PRECIO_TIPO_VEHICULO"] = PreciosTipoVehiculo;

                        Servicios.Add(Servicio);
                    }
                }

                TipoServicio["_TARIFA_SERVICIO"] = Servicios;
                TipoServicios.Add(TipoServicio);
            }
            plantilla["_TARIFA_TIPO_SERVICIO"] = TipoServicios;

            // Newlines become <br> so the conditions keep their line breaks in HTML. An empty text
            // hides the conditions section through @CONDICIONES.
            Condiciones = Utilidades.ReemplazarNewLinesPorBR(Condiciones);
            plantilla["@CONDICIONES"] = (Condiciones.Length > 0);
            plantilla["CONDICIONES"] = Condiciones;

            string pagina = CargarFicheroPlantilla("impresion-tarifa.html");
            string estilos = CargarFicheroPlantilla("estilos-comunes-reports.css");
            plantilla["ESTILOS-COMUNES-REPORTS"] = estilos.Replace("{{BGCOLOR}}", bgcolor);

            HtmlTemplates ht = new HtmlTemplates();
            string paginaVolcada = ht.volcar_template(pagina, Globals.AppIdiomaDefecto, plantilla);

            string rutaGuardado = Globals.TEMP_PATH_IMPRESIONES;
            string timestampid = DateTime.Now.ToString().Replace(":", string.Empty).Replace("/", string.Empty).Replace(" ", string.Empty);

            //Limpiamos para que no se imprima con el formato general de la pagina
            ht.eliminarSnipet(ref paginaVolcada, "<!--mainWrapPrintStart-->", "<!--/mainWrapPrintStart-->");
            ht.eliminarSnipet(ref paginaVolcada, "<!--mainWrapPrintEnd-->", "<!--/mainWrapPrintEnd-->");

            // The file name prefix is impresion-tarifa. It takes the same timestamp and overwrite
            // rules as the stop report.
            rutaGuardado += "impresion-tarifa-" + timestampid + ".html";
            StreamWriter sw = new StreamWriter(rutaGuardado);
            sw.WriteLine(paginaVolcada);
            sw.Close();

            Utilidades.CerrarWaitingForm();

            return rutaGuardado;
        }

        /// <summary>
        /// Returns the path of the generated file. The claim is loaded first, and its vehicle,
        /// driver, insurer, insurance type and vehicle policy are then loaded through codes taken
        /// from it.
        /// </summary>
        public string ImprimirSiniestro(int CodSiniestro)
        {
            Dictionary<string, object> plantilla = new Dictionary<string, object>();

            ImageConverter ic = new ImageConverter();
            // Unlike ImprimirTarifa, this always uses the active company and never shows a
            // selection dialog.
            Empresa Empresa = new ConsultaEmpresa().CargarFicha(Globals.Empresa_Activa);
            Empresa.Cargar_Imagen("LOGOTIPO");
            string path_logotipo;
            if (Empresa.LOGOTIPO != null)
            {
                // Uses the same fixed logo file as ImprimirTarifa and overwrites it.
                path_logotipo = Globals.TEMP_PATH_IMPRESIONES + "volcano-impresion-logo.jpg";
                System.Drawing.Image im = (System.Drawing.Image)ic.ConvertFrom(Empresa.LOGOTIPO);
                im.Save(path_logotipo);
            }
            else
                path_logotipo = string.Empty;
            plantilla["LOGO"] = path_logotipo;
            plantilla["TELEFONO_1_EMPRESA"] = Empresa.TELEFONO_1;
            plantilla["EMAIL_EMPRESA"] = Empresa.EMAIL;
            plantilla["DOMICILIO_EMPRESA"] = Empresa.DOMICILIO;
            plantilla["COD_POSTAL_EMPRESA"] = Empresa.COD_POSTAL;
            plantilla["PROVINCIA_EMPRESA"] = Empresa.PROVINCIA;
            plantilla["LITERAL_REG"] = Empresa.LITERAL_REG;
            plantilla["NOMBRE_EMPRESA"] = Empresa.NOMBRE;

            Siniestro Siniestro = new ConsultaSiniestro().CargarFicha(CodSiniestro);
            Vehiculo Vehiculo = new ConsultaVehiculo().CargarFicha(Siniestro.COD_VEHICULO);
            Conductor Conductor = new ConsultaConductor().CargarFicha(Siniestro.COD_CONDUCTOR);
            GALLANEX_ConsultaValoresFijos c = new GALLANEX_ConsultaValoresFijos();

            plantilla["FECHA_HORA"] = Utilidades.FechaToString(Siniestro.FECHA) + " " + Utilidades.HoraToString(Siniestro.HORA);
            plantilla["COD_SINIESTRO"] = Siniestro.COD_SINIESTRO;
            plantilla["REFERENCIA"] = Siniestro.REFERENCIA;
            plantilla["VEHICULO"] = Vehiculo.COD_VEHICULO.ToString() + " - " + Vehiculo.MATRICULA;
            plantilla["CONDUCTOR"] = Conductor.COD_CONDUCTOR.ToString() + " - " + Conductor.NOMBRE;

            // Situation and fault codes are turned into descriptions from the fixed value tables.
            // An empty code leaves the key out of plantilla entirely rather than setting it empty.
            if (Siniestro.SITUACION != string.Empty) plantilla["SITUACION"] = c.CargarFicha("SINIESTRO_SITUACION", Siniestro.SITUACION).DESCRIPCION;
            if (Siniestro.IMPUTACION != string.Empty) plantilla["IMPUTACION"] = c.CargarFicha("SINIESTRO_IMPUTACION", Siniestro.IMPUTACION).DESCRIPCION;
            SeguroEmpresa SeguroEmpresa = new ConsultaSeguroEmpresa().CargarFicha(Siniestro.COD_SEGURO_EMPRESA);
            SeguroTipo SeguroTipo = new ConsultaSeguroTipo().CargarFicha(Siniestro.COD_SEGURO_TIPO);
            // Looks up the id of the vehicle's policy by vehicle, insurer and insurance type. That
            // id then loads the policy number and coverage dates.
            int CodVehiculoSeguro = new ConsultaVehiculoSeguro().RecuperaId(Siniestro.COD_VEHICULO, SeguroEmpresa.COD_SEGURO_EMPRESA, SeguroTipo.COD_SEGURO_TIPO);
            VehiculoSeguro VehiculoSeguro = new ConsultaVehiculoSeguro().CargarFicha(Siniestro.COD_VEHICULO, CodVehiculoSeguro);
            plantilla["CALLE"] = Siniestro.CALLE;
            plantilla["CIUDAD"] = Siniestro.CIUDAD;
            plantilla["PROVINCIA"] = Siniestro.PROVINCIA;
            plantilla["PAIS"] = Siniestro.PAIS;
            plantilla["LUGAR"] = Utilidades.ReemplazarNewLinesPorBR(Siniestro.LUGAR);
            plantilla["SEGURO"] = SeguroEmpresa.NOMBRE;
            plantilla["NUM_POLIZA"] = VehiculoSeguro.POLIZA_SEGURO;
            string TipoSeguro = SeguroTipo.NOMBRE;
            // The coverage period is appended only when both dates are later than
            // DateTime.MinValue.
            if (VehiculoSeguro.FECHA_INICIO_SEGURO > DateTime.MinValue && VehiculoSeguro.FECHA_FINAL_SEGURO > DateTime.MinValue)
                TipoSeguro += " " + Utilidades.FechaToString(VehiculoSeguro.FECHA_INICIO_SEGURO) + " - " + Utilidades.FechaToString(VehiculoSeguro.FECHA_FINAL_SEGURO);
            plantilla["TIPO_SEGURO"] = TipoSeguro;
            plantilla["PERSONA_CONTACTO"] = SeguroEmpresa.PERSONA_CONTACTO;
            plantilla["DESCRIPCION"] = Utilidades.ReemplazarNewLinesPorBR(Siniestro.DESCRIPCION);
            // This value decides whether the damage section is shown. The description below is set
            // either way.
            plantilla["@DANOS"] = Siniestro.DANYOS;
            plantilla["DANOS"] = Utilidades.ReemplazarNewLinesPorBR(Siniestro.DESCRIPCION_DANYOS);

            // Every opposing-party field is trimmed, so none of them may be null.
            plantilla["CONTRARIO_MARCA"] = Siniestro.CONTRARIO_MARCA.Trim();
            plantilla["CONTRARIO_MODELO"] = Siniestro.CONTRARIO_MODELO.Trim();
            plantilla["CONTRARIO_MATRICULA"] = Siniestro.CONTRARIO_MATRICULA.Trim();
            plantilla["CONTRARIO_TIPO_SEGURO"] = Siniestro.CONTRARIO_TIPO_SEGURO.Trim();
            plantilla["CONTRARIO_COMPANIA"] = Siniestro.CONTRARIO_COMPANYIA.Trim();
            plantilla["CONTRARIO_POLIZA"] = Siniestro.CONTRARIO_POLIZA_SEGURO.Trim();
            plantilla["CONTRARIO_EMPRESA"] = Siniestro.CONTRARIO_EMPRESA.Trim();
            plantilla["CONTRARIO_NOMBRE"] = Siniestro.CONTRARIO_NOMBRE.Trim();
            plantilla["CONTRARIO_DIRECCION"] = Siniestro.CONTRARIO_DIRECCION.Trim();
            plantilla["CONTRARIO_POBLACION"] = Siniestro.CONTRARIO_POBLACION.Trim();
            plantilla["CONTRARIO_TELEFONO"] = Siniestro.CONTRARIO_TELEFONO.Trim();
            plantilla["CONTRARIO_MOVIL"] = Siniestro.CONTRARIO_MOVIL.Trim();
            plantilla["CONTRARIO_FAX"] = Siniestro.CONTRARIO_FAX.Trim();
            plantilla["CONTRARIO_MOVIL_PERSONAL"] = Siniestro.CONTRARIO_TELEFONO_PARTICULAR.Trim();
            plantilla["CONTRARIO_MAIL"] = Siniestro.CONTRARIO_MAIL.Trim();
            plantilla["CONTRARIO_NIF"] = Siniestro.CONTRARIO_DNI.Trim();
            plantilla["CONTRARIO_PERMISO"] = Siniestro.CONTRARIO_PERMISO.Trim();
            plantilla["CONTRARIO_DANOS"] = Utilidades.ReemplazarNewLinesPorBR(Siniestro.CONTRARIO_DESCRIPCION_DANYOS.Trim());
            plantilla["CONTRARIO_OBSERVACIONES"] = Utilidades.ReemplazarNewLinesPorBR(Siniestro.CONTRARIO_OBSERVACIONES.Trim());

            DataTable gridTestigos = new ConsultaSiniestroTestigo().ConsultaGrid(Siniestro.COD_SINIESTRO);
            // The flag hides the witness section when the claim has no witnesses. The list is
            // still set and is then empty.
            plantilla["@TESTIGOS"] = (gridTestigos.Rows.Count > 0);
            List<Dictionary<string, object>> Testigos = new List<Dictionary<string, object>>();
            foreach (DataRow dr in gridTestigos.Rows)
            {
                Dictionary<string, object> Testigo = new Dictionary<string, object>();
                Testigo["TESTIGO_NOMBRE"] = Convert.ToString(dr["NOMBRE"]);
                Testigo["TESTIGO_DIRECCION"] = Convert.ToString(dr["DIRECCION"]);
                Testigo["TESTIGO_POBLACION"] = Convert.ToString(dr["POBLACION"]);
                Testigo["TESTIGO_TELEFONO"] = Convert.ToString(dr["TELEFONO"]);
                Testigo["TESTIGO_MOVIL"] = Convert.ToString(dr["MOVIL"]);
                Testigo["TESTIGO_MAIL"] = Convert.ToString(dr["MAIL"]);
                Testigos.Add(Testigo);
            }
            plantilla["_TESTIGOS"] = Testigos;


            // One output row per follow-up action, in the order the grid query returns them.
            DataTable gridAcciones = new ConsultaSiniestroAcciones().ConsultaGrid(Siniestro.COD_SINIESTRO); ;
            plantilla["@ACCIONES"] = (gridAcciones.Rows.Count > 0);
            List<Dictionary<string, object>> Acciones = new List<Dictionary<string, object>>();
            foreach (DataRow dr in gridAcciones.Rows)
            {
                Dictionary<string, object> Accion = new Dictionary<string, object>();
                // Convert.ToString turns DBNull into an empty string, so missing database values
                // also print as "-----".
                if (Convert.ToString(dr["FECHA_PREVISTA"]).Length > 0)
                    Accion["ACCION_FECHA_PREVISTA"] = Utilidades.FechaToString(Convert.ToDateTime(dr["FECHA_PREVISTA"]));
                else
                    Accion["ACCION_FECHA_PREVISTA"] = "-----";

                // Action texts keep their line breaks as <br>. Dates are formatted only when
                // present.
                if (Convert.ToString(dr["ACCION_PREVISTA"]).Length > 0)
                    Accion["ACCION_ACCION_PREVISTA"] = Utilidades.ReemplazarNewLinesPorBR(Convert.ToString(dr["ACCION_PREVISTA"]));
                else
                    Accion["ACCION_ACCION_PREVISTA"] = "-----";

                if (Convert.ToString(dr["FECHA_REAL"]).Length > 0)
                    Accion["ACCION_FECHA_REAL"] = Utilidades.FechaToString(Convert.ToDateTime(dr["FECHA_REAL"]));
                else
                    Accion["ACCION_FECHA_REAL"] = "-----";

                if (Convert.ToString(dr["ACCION_REALIZADA"]).Length > 0)
                    Accion["ACCION_ACCION_REALIZADA"] = Utilidades.ReemplazarNewLinesPorBR(Convert.ToString(dr["ACCION_REALIZADA"]));
                else
                    Accion["ACCION_ACCION_REALIZADA"] = "-----";

                Acciones.Add(Accion);
            }
            plantilla["_ACCIONES"] = Acciones;

            string pagina = CargarFicheroPlantilla("parte-siniestro.html");
            string estilos = CargarFicheroPlantilla("estilos-comunes-reports.css");
            plantilla["ESTILOS-COMUNES-REPORTS"] = estilos.Replace("{{BGCOLOR}}", bgcolor);

            HtmlTemplates ht = new HtmlTemplates();
            string paginaVolcada = ht.volcar_template(pagina, Globals.AppIdiomaDefecto, plantilla);

            string rutaGuardado = Globals.TEMP_PATH_IMPRESIONES;
            string timestampid = DateTime.Now.ToString().Replace(":", string.Empty).Replace("/", string.Empty).Replace(" ", string.Empty);

            //Limpiamos para que no se imprima con el formato general de la pagina
            ht.eliminarSnipet(ref paginaVolcada, "<!--mainWrapPrintStart-->", "<!--/mainWrapPrintStart-->");
            ht.eliminarSnipet(ref paginaVolcada, "<!--mainWrapPrintEnd-->", "<!--/mainWrapPrintEnd-->");

            // The file name prefix is parte-siniestro. It takes the same timestamp and overwrite
            // rules as the other two reports.
            rutaGuardado += "parte-siniestro-" + timestampid + ".html";
            StreamWriter sw = new StreamWriter(rutaGuardado);
            sw.WriteLine(paginaVolcada);
            sw.Close();

            Utilidades.CerrarWaitingForm();

            return rutaGuardado;
        }
    }
}
