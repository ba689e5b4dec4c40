/*
 * Three report builders turn query results into nested dictionaries of strings, flags and lists,
 * render them through HtmlTemplates with an HTML template plus shared CSS, save the HTML under a
 * time-stamped name in the temporary print folder and return that path.
 * ImprimirConductorValoracionHoras groups rows by departure date and driver. AnalisisJornada loads
 * its own rows per driver and derives daily workday, driving and availability hours. PasoPorParada
 * builds a date-by-stop grid of passing times. All three read the active company, the default
 * language and the bgcolor member of the partial class.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;

using DevExpress.XtraPrinting;

using HiQPdf;

using Capa_Negocio;

using Capa_Presentacion.Utiles;
using Capa_Presentacion.Properties;
#endregion


namespace Capa_Presentacion.Reports
{
    public partial class Impresion
    {
        #region Methods

        #region ImprimirConductorValoracionHoras
        /// <summary>
        /// ImprimirConductorValoracionHoras
        /// </summary>
        /// <returns></returns>
        public string ImprimirConductorValoracionHoras(DataTable dt, string Anotaciones, DateTime fechaIni, DateTime fechaFin)
        {
            // Template model: keys prefixed with @ carry booleans, keys prefixed with _ carry
            // child lists for repeated sections, and plain keys carry display values.
            Dictionary<string, object> dicc = new Dictionary<string, object>();
            Empresa empresa = new ConsultaEmpresa().CargarFicha(Capa_Negocio.Globals.Empresa_Activa);

            DateTime fecha1 = DateTime.MaxValue;
            DateTime fecha2 = DateTime.MinValue;

            dicc["TITULO"] = Utilidades.Traducir("tValoracionInterna");
            // The @ANOTACIONES flag is true only for a non-empty string; a null Anotaciones throws
            // here.
            dicc["@ANOTACIONES"] = (Anotaciones.Length > 0);
            dicc["ANOTACIONES"] = Anotaciones;
            dicc["EMPRESA"] = empresa.NOMBRE;
            dicc["FECHA_HORA_IMPRESION"] = Utilidades.FechaToString(DateTime.Now);
            dicc["FECHA_INICIO"] = fechaIni.ToString("dd/MM/yyyy");
            dicc["FECHA_FIN"] = fechaFin.ToString("dd/MM/yyyy");
            List<Dictionary<string, object>> l = new List<Dictionary<string, object>>();
            // ToTable(true, "FECHA_SALIDA") yields one row per distinct departure date, and each
            // date becomes one entry of the _FECHAS list.
            DataView dataView = new DataView(dt);
            DataTable FechasSalidaDT = dataView.ToTable(true, "FECHA_SALIDA");

            DateTime fecha;
            fecha = new DateTime();
            for (int i = 0; i < FechasSalidaDT.Rows.Count; i++)
            {
                fecha = Convert.ToDateTime(FechasSalidaDT.Rows[i]["FECHA_SALIDA"]);

                Dictionary<string,object> d = new Dictionary<string,object>();
                d["FECHA_SALIDA"] = Utilidades.FechaToString(fecha);

                DataRow[] res;
                // The filter embeds fecha.ToString() as a quoted literal, so it depends on the
                // current culture's date format matching what DataTable.Select parses.
                res = dt.Select("FECHA_SALIDA = '" + fecha.ToString() +"'");

                List<Dictionary<string, object>> lc = new List<Dictionary<string, object>>();

                // cod_prev starts at 0, so the first row's driver always opens a block unless its
                // code is 0.
                int cod_prev;
                cod_prev = 0;
                int cod_new;
                for (int ii = 0; ii < res.Length; ii++)
                {
                    // Both totals restart for every row of res, but they only accumulate inside
                    // the inner loop over one driver's rows, so each block's totals cover that
                    // driver on that date.
                    TimeSpan tsValoracion = TimeSpan.Zero;
                    TimeSpan tsDuracion = TimeSpan.Zero;

                    // The rows came from a Select on this same date, so the comparison only passes
                    // rows whose value equals fecha exactly.
                    if (Convert.ToDateTime(res[ii]["FECHA_SALIDA"]) == fecha)
                    {
                        Dictionary<string, object> dConductor = new Dictionary<string, object>();
                        cod_new = Convert.ToInt32(res[ii]["COD_CONDUCTOR"]);
                        // A new driver block is built only when the code differs from the previous
                        // row's code; consecutive rows of the same driver are skipped because the
                        // first one already gathered all that driver's services.
                        if (cod_prev != cod_new)
                        {
                            dConductor["CONDUCTOR"] = Convert.ToString(res[ii]["CONDUCTOR"]);
                            cod_prev = cod_new;
                            dConductor["FECHA_SALIDA"] = Utilidades.FechaToString(fecha);

                            // Copying the date's rows into a new table lets a second Select pick
                            // this driver's services, e.g. res holding drivers 4, 4, 7 gives two
                            // services for driver 4 and one for driver 7.
                            DataTable dt2 = res.CopyToDataTable<DataRow>();

                            DataRow[] drs;
                            drs = dt2.Select("COD_CONDUCTOR=" + cod_new);

                            List<Dictionary<string, object>> lcs = new List<Dictionary<string, object>>();

                            for (int iii = 0; iii < drs.Length; iii++)
                            {
                                Dictionary<string, object> dServicios = new Dictionary<string, object>();
                                Dictionary<string, object> prevs = new Dictionary<string, object>();
                                DateTime dtSalida = Convert.ToDateTime(drs[iii]["HORA_SALIDA_CLIENTE"]);
                                DateTime dtLlegada = Convert.ToDateTime(drs[iii]["HORA_LLEGADA_CLIENTE"]);
                                string tt = Convert.ToString(drs[iii]["TIPO"]);
                                // Only the DISCRE and REITERACION codes get a translated TIPO; any
                                // other value leaves the TIPO key absent from the service
                                // dictionary.
                                if (tt == "DISCRE") dServicios["TIPO"] = Utilidades.Traducir("tDiscrecional");
                                else if (tt == "REITERACION") dServicios["TIPO"] = Utilidades.Traducir("tReiteracion"); 
                                dServicios["CODIGO"] = drs[iii]["CODIGO"];
                                dServicios["SERIE_FACT"] = drs[iii]["SERIE_FACT"];
                                dServicios["CODIGO_DISPLAY"] = drs[iii]["CODIGO_DISPLAY"];
                                dServicios["VEHICULO"] = drs[iii]["VEHICULO"];

                                TimeSpan t2V = TimeSpan.Zero;
                                string t2VV;
                                t2VV = Convert.ToString(drs[iii]["VALORACION_HORAS"]);
                                // VALORACION_HORAS is read as text whose characters 0-1 are hours
                                // and 3-4 are minutes: "02:30" gives 2*60+30 = 150 minutes. An
                                // empty value counts as zero, and a string shorter than five
                                // characters makes Substring throw.
                                if (t2VV.Length > 0)
                                {
                                    int int1; int int2;
                                    int1 = Convert.ToInt32(t2VV.Substring(0, 2));
                                    int2 = Convert.ToInt32(t2VV.Substring(3, 2));
                                    t2V = TimeSpan.FromMinutes((double)((int1 * 60) + int2));
                                }
                                // TotalHours is decimal hours (150 minutes gives 2.5), which
                                // HoraDecimalToHHMM turns back into display text.
                                dServicios["VALORACION_HORAS"] = Utilidades.HoraDecimalToHHMM(t2V.TotalHours);

                                TimeSpan t2D = TimeSpan.Zero;
                                string t2DD;
                                // DURACION_CONDUCTOR is parsed the same way as the valuation, with
                                // empty text meaning zero.
                                t2DD = Convert.ToString(drs[iii]["DURACION_CONDUCTOR"]);
                                if (t2DD.Length > 0)
                                {
                                    int int1; int int2;
                                    int1 = Convert.ToInt32(t2DD.Substring(0, 2));
                                    int2 = Convert.ToInt32(t2DD.Substring(3, 2));
                                    t2D = TimeSpan.FromMinutes((double)((int1 * 60) + int2));
                                }

                                dServicios["DURACION_CONDUCTOR"] = Utilidades.HoraDecimalToHHMM(t2D.TotalHours);

                                dServicios["DESCRIPCION"] = drs[iii]["DESCRIPCION"];
                                dServicios["HORA_SALIDA_CLIENTE"] = Utilidades.HoraToString(Convert.ToDateTime(drs[iii]["HORA_SALIDA_CLIENTE"]));
                                dServicios["HORA_LLEGADA_CLIENTE"] = Utilidades.HoraToString(Convert.ToDateTime(drs[iii]["HORA_LLEGADA_CLIENTE"]));
                                dServicios["CLIENTE"] = drs[iii]["CLIENTE"];
                                dServicios["DESCRIPCION"] = drs[iii]["DESCRIPCION"];

                                // Running totals for this driver and date, written to the driver
                                // block once the service loop ends.
                                tsValoracion += t2V;
                                tsDuracion += t2D;

                                if (prevs != dServicios)
                                {
                                    lcs.Add(dServicios);
                                    prevs = dServicios;
                                }
                            }
                            dConductor["TOTAL_VALORACION_INTERNA"] = Utilidades.HoraDecimalToHHMM(tsValoracion.TotalHours);
                            dConductor["TOTAL_DURACION_CONDUCTOR"] = Utilidades.HoraDecimalToHHMM(tsDuracion.TotalHours);
                            dConductor["_SERVICIOS"] = lcs;

                            lc.Add(dConductor);
                        }
                    }
                    // The same lc instance is assigned on every pass, so the date entry ends up
                    // holding every driver block for that date.
                    d["_CONDUCTORES"] = lc;
                }
                l.Add(d);
            }
            // _FECHAS holds one entry per distinct date, each carrying its _CONDUCTORES list and
            // each driver its _SERVICIOS list.
            dicc["_FECHAS"] = l;

            // The template and the shared stylesheet are loaded by file name, and {{BGCOLOR}} in
            // the CSS is replaced with the class's bgcolor before the CSS is handed to the
            // template as a value.
            string plantilla = CargarFicheroPlantilla("conductor-ImprimirValoracionHoras.html");
            string css = CargarFicheroPlantilla("estilos-comunes-reports.css");
            dicc["ESTILOS-COMUNES-REPORTS"] = css.Replace("{{BGCOLOR}}", bgcolor);

            HtmlTemplates t = new HtmlTemplates();

            // Renders the model with the application's default language.
            String resultado = t.volcar_template(plantilla, Capa_Negocio.Globals.AppIdiomaDefecto, dicc);

            string fichero = Capa_Negocio.Globals.TEMP_PATH_IMPRESIONES;
            // Builds a file-name suffix from the current local time with ':', '/' and spaces
            // removed, so two reports made within the same second get the same name.
            string str = DateTime.Now.ToString().Replace(":", string.Empty).Replace("/", string.Empty).Replace(" ", string.Empty);

            // resultado is passed by ref so the helper can rewrite the rendered HTML around each
            // pair of marker comments.
            t.eliminarSnipet(ref resultado, "<!--mainWrapPrintStart-->", "<!--/mainWrapPrintStart-->");
            t.eliminarSnipet(ref resultado, "<!--mainWrapPrintEnd-->", "<!--/mainWrapPrintEnd-->");

            fichero = fichero + "conductor-ImprimirValoracionHoras-" + str + ".html";

            // The StreamWriter overwrites any file already at this path and writes with its
            // default encoding.
            System.IO.StreamWriter SW = new System.IO.StreamWriter(fichero);
            SW.WriteLine(resultado);
            SW.Close();
            // Closes the waiting form through Utilidades before the path is handed back to the
            // caller.
            Utilidades.CerrarWaitingForm();
            return fichero;
        }
        #endregion
        // FIN ImprimirConductorValoracionHoras


        #region AnalisisJornada
        /// <summary>
        /// AnalisisJornada
        /// </summary>
        /// <param name="FechaIni"></param>
        /// <param name="FechaFin"></param>
        /// <param name="CodConductor"></param>
        /// <param name="Anotaciones"></param>
        /// <param name="resumido"></param>
        /// <param name="mostrarTotales"></param>
        /// <returns></returns>
        public string AnalisisJornada(DateTime FechaIni, DateTime FechaFin, int CodConductor, string Anotaciones, bool resumido, bool mostrarTotales)
        {
            Dictionary<string, object> dicc = new Dictionary<string, object>();

            // Unlike the other builders, this one runs its own query for the date range and driver
            // code.
            DataTable dt = new ConsultaVServUnificada().ConsultaAnalisisJornadaConductor(FechaIni, FechaFin, CodConductor);
            Empresa empresa = new ConsultaEmpresa().CargarFicha(Capa_Negocio.Globals.Empresa_Activa);

            // CABECERA
            dicc["TITULO"] = Utilidades.Traducir("tAnalisisJornada") + "  " + Utilidades.FechaToString(FechaIni) + " - " + Utilidades.FechaToString(FechaFin);
            // The @ANOTACIONES flag is true only for a non-empty string; a null value throws.
            dicc["@ANOTACIONES"] = (Anotaciones.Length > 0);
            dicc["ANOTACIONES"] = Anotaciones;
            dicc["EMPRESA"] = empresa.NOMBRE;
            dicc["FECHA_HORA_IMPRESION"] = Utilidades.FechaToString(DateTime.Now);
            // lineas
            DataView dataView = new DataView(dt);
            // One entry per distinct driver name, each producing its own section of the report.
            DataTable ConductorDT = dataView.ToTable(true, "NOMBRE_CONDUCTOR");

            // LINEAS
            List<Dictionary<string, object>> lc = new List<Dictionary<string, object>>();
            for (int i = 0; i < ConductorDT.Rows.Count; i++)
            {
                string nc = Convert.ToString(ConductorDT.Rows[i]["NOMBRE_CONDUCTOR"]);
                // Single quotes are doubled so the name is a valid RowFilter literal, e.g. O'Neil
                // becomes O''Neil.
                string ncFiltro = nc.Replace("'", "''");
                Dictionary<string, object> dc = new Dictionary<string, object>();

                dc["NOMBRE_CONDUCTOR"] = nc;
                // Every driver after the first is flagged for a page break, so each driver starts
                // on a new page.
                dc["@SALTO_PAGINA"] = (i != 0);
                // hj, hd and tscon add up this driver's workday hours, availability hours and
                // driving time across all of the driver's days.
                double hj = 0;
                double hd = 0;
                TimeSpan tscon = TimeSpan.Zero;

                // DataViewRowState.Unchanged limits the view to rows whose RowState is Unchanged;
                // rows still marked Added or Modified are left out.
                DataView dvv = new DataView(dt,"NOMBRE_CONDUCTOR='"+ncFiltro+"'",string.Empty,DataViewRowState.Unchanged);
                // Distinct departure dates for this driver; each becomes one day entry.
                DataTable difecha = dvv.ToTable(true, "FECHA_SALIDA");

                List<Dictionary<string, object>> Ldias = new List<Dictionary<string, object>>();
                for (int ii = 0; ii < difecha.Rows.Count; ii++)
                {

                    DateTime fecha = Convert.ToDateTime(difecha.Rows[ii]["FECHA_SALIDA"]);

                    Dictionary<string, object> dia = new Dictionary<string, object>();

                    dia["DIA"] = Utilidades.FechaToString(fecha);

                    Ldias.Add(dia);


                    // Per-day figures. fechadiaini and fechadiafin start at the opposite extremes
                    // so the first service sets both.
                    double hlj = 0;
                    double hld = 0;
                    TimeSpan tscond = TimeSpan.Zero;

                    DateTime fechadiaini = DateTime.MaxValue;
                    DateTime fechadiafin = DateTime.MinValue;

                    // The date filter embeds the raw FECHA_SALIDA value through string
                    // concatenation, so it depends on that value's culture-formatted text.
                    DataView dw = new DataView(dt,"NOMBRE_CONDUCTOR='"+ncFiltro+"' AND FECHA_SALIDA='"+difecha.Rows[ii]["FECHA_SALIDA"]+"'",string.Empty,DataViewRowState.Unchanged);
                    DataTable dwx = dw.ToTable();

                    List<Dictionary<string, object>> Lserv = new List<Dictionary<string, object>>();
                    for (int iii = 0; iii < dwx.Rows.Count; iii++)
                    {
                        // The date columns supply the day and the HORA_ text columns supply hh:mm
                        // at characters 0-1 and 3-4; splitting them lets a service end on a later
                        // date than it starts.
                        DateTime FechaIniV = Convert.ToDateTime(dwx.Rows[iii]["FECHA_SALIDA"]);
                        DateTime FechaFinV = Convert.ToDateTime(dwx.Rows[iii]["FECHA_LLEGADA"]);
                        string HoraIniV = Convert.ToString(dwx.Rows[iii]["HORA_SALIDA"]);
                        string HoraFinV = Convert.ToString(dwx.Rows[iii]["HORA_LLEGADA"]);

                        DateTime FechaHoraTrabajo = new DateTime(FechaIniV.Year, FechaIniV.Month, FechaIniV.Day, Convert.ToInt32(HoraIniV.Substring(0,2)), Convert.ToInt32(HoraIniV.Substring(3,2)), 0);
                        DateTime FechaHoraFin = new DateTime(FechaFinV.Year, FechaFinV.Month, FechaFinV.Day, Convert.ToInt32(HoraFinV.Substring(0,2)), Convert.ToInt32(HoraFinV.Substring(3,2)), 0);
                        // Duration of the service, e.g. 22:00 on one day to 01:30 the next gives
                        // 3:30.
                        TimeSpan ts = FechaHoraFin - FechaHoraTrabajo;
                        // Tracks the earliest start and latest end of the day, which bound the
                        // workday.
                        if (FechaHoraTrabajo < fechadiaini) fechadiaini = FechaHoraTrabajo;
                        if (FechaHoraFin > fechadiafin) fechadiafin = FechaHoraFin;

                        tscond += ts;

                        Dictionary<string, object> serv2 = new Dictionary<string, object>();
                        // Only the first character of TIPO is shown; an empty TIPO makes Substring
                        // throw.
                        serv2["TIPO"] = (Convert.ToString(dwx.Rows[iii]["TIPO"])).Substring(0, 1);
                        serv2["DESCRIPCION"] = dwx.Rows[iii]["DESCRIPCION"];
                        serv2["HORA_SALIDA"] = Utilidades.HoraToString(FechaHoraTrabajo);
                        serv2["HORA_LLEGADA"] = Utilidades.HoraToString(FechaHoraFin);
                        // The hh custom format shows only the hours within a day, so a span of 24
                        // hours or more loses its days here.
                        serv2["DURACION"] = ts.ToString(@"hh\:mm");
                        // Decimal hours for the same span: 1 h 30 min gives 1.5.
                        serv2["HORAS"] = Utilidades.ImporteToString(Convert.ToDecimal(ts.TotalHours));
                        Lserv.Add(serv2);
                    }
                    dia["_SERVICIOS"] = Lserv;


                    // The workday runs from the first start to the last end, and availability is
                    // the workday minus driving. With services 08:00-10:00 and 12:00-14:00 that
                    // gives a workday of 6, driving of 4 and availability of 2. A day without
                    // services would subtract MinValue from MaxValue.
                    hlj = ((fechadiafin) - (fechadiaini)).TotalHours;
                    hld = ((fechadiafin) - (fechadiaini)).TotalHours - tscond.TotalHours;

                    dia["HORAS_JORNADA"] = Utilidades.ImporteToString(Convert.ToDecimal(hlj));
                    dia["HORAS_CONDUCCION"] = Utilidades.ImporteToString(Convert.ToDecimal(tscond.TotalHours));
                    dia["HORAS_DISPOSICION"] = Utilidades.ImporteToString(Convert.ToDecimal(hld));
                    // Same hh limitation as the service duration: a day with 24 or more driving
                    // hours shows only the remainder.
                    dia["TIEMPO_CONDUCCION"] = tscond.ToString(@"hh\:mm");

                    // Adds the day into the driver's totals.
                    hj += hlj;
                    hd += hld; 
                    tscon += tscond;
                }
                dc["_DIAS"] = Ldias;

                dc["FECHA_INI"] = Utilidades.FechaToString(FechaIni);
                dc["FECHA_FIN"] = Utilidades.FechaToString(FechaFin);
                dc["TOTAL_HORAS_JORNADA"] = Utilidades.ImporteToString(Convert.ToDecimal(hj));
                dc["TOTAL_HORAS_DISPOSICION"] = Utilidades.ImporteToString(Convert.ToDecimal(hd));
                dc["TOTAL_HORAS_CONDUCCION"] = Utilidades.ImporteToString(Convert.ToDecimal(tscon.TotalHours));
                // Builds hours:minutes from the floor of TotalHours so totals above 24 keep their
                // days: 26 h 5 min gives 26.08, floored to 26, and minutes 5 padded to 05, giving
                // "26:05".
                dc["TOTAL_TIEMPO_CONDUCCION"] = Convert.ToDecimal(Math.Floor(Convert.ToDecimal(tscon.TotalHours))).ToString() + ":" + ((tscon.Minutes < 10) ? "0" + tscon.Minutes : tscon.Minutes.ToString());

                lc.Add(dc);
            }
            dicc["_CONDUCTORES"] = lc;
            // The flag is passed through so the template decides whether to show the totals.
            dicc["@MOSTRAR_TOTALES"] = mostrarTotales;

            // resumido picks the short template; both get the same model.
            string plantilla = (resumido)?CargarFicheroPlantilla("conductor-analisis-jornada-resumido.html"):CargarFicheroPlantilla("conductor-analisis-jornada.html");
            string css = CargarFicheroPlantilla("estilos-comunes-reports.css");
            dicc["ESTILOS-COMUNES-REPORTS"] = css.Replace("{{BGCOLOR}}", bgcolor);

            HtmlTemplates t = new HtmlTemplates();

            String resultado = t.volcar_template(plantilla, Capa_Negocio.Globals.AppIdiomaDefecto, dicc);

            string fichero = Capa_Negocio.Globals.TEMP_PATH_IMPRESIONES;
            string str = DateTime.Now.ToString().Replace(":", string.Empty).Replace("/", string.Empty).Replace(" ", string.Empty);

            t.eliminarSnipet(ref resultado, "<!--mainWrapPrintStart-->", "<!--/mainWrapPrintStart-->");
            t.eliminarSnipet(ref resultado, "<!--mainWrapPrintEnd-->", "<!--/mainWrapPrintEnd-->");

            // Same name pattern as the other builders, using the suffix stripped of separators.
            fichero = fichero + "analisis-jornada-" + str + ".html";

            System.IO.StreamWriter SW = new System.IO.StreamWriter(fichero);
            SW.WriteLine(resultado);
            SW.Close();
            Utilidades.CerrarWaitingForm();
            return fichero;
        }
        #endregion
        // FIN AnalisisJornada

        #region PasoPorParada
        /// <summary>
        /// PasoPorParada
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="dtParadas"></param>
        /// <param name="FechaIni"></param>
        /// <param name="FechaFin"></param>
        /// <param name="DescripcionCliente"></param>
        /// <param name="DescripcionRuta"></param>
        /// <param name="Anotaciones"></param>
        /// <param name="MinutosToleranciaPasoPorParada"></param>
        /// <returns></returns>
        public string PasoPorParada(DataTable dt, DataTable dtParadas, DateTime FechaIni, DateTime FechaFin, string DescripcionCliente, string DescripcionRuta, string Anotaciones, int MinutosToleranciaPasoPorParada)
        {
            // dt holds one row per date with a FECHA column, followed by one column per stop in
            // dtParadas order; dtParadas supplies the header.
            Dictionary<string, object> dicc = new Dictionary<string, object>();

            Empresa empresa = new ConsultaEmpresa().CargarFicha(Capa_Negocio.Globals.Empresa_Activa);

            // CABECERA
            dicc["TITULO"] = Utilidades.Traducir("tPuntualidadParadas") + " - " + Utilidades.FechaToString(FechaIni) + " >> " + Utilidades.FechaToString(FechaFin);
            dicc["DESCRIPCION_CLIENTE"] = DescripcionCliente;
            dicc["DESCRIPCION_RUTA"] = DescripcionRuta;
            dicc["@ANOTACIONES"] = (Anotaciones.Length > 0);
            dicc["ANOTACIONES"] = Anotaciones;
            dicc["EMPRESA"] = empresa.NOMBRE;
            dicc["FECHA_HORA_IMPRESION"] = Utilidades.FechaToString(DateTime.Now);

            // PARADAS
            List<Dictionary<string, object>> lc = new List<Dictionary<string, object>>();
            // Each stop's scheduled time and description form the column headers of the grid.
            for (int i = 0; i < dtParadas.Rows.Count; i++)
            {
                Dictionary<string, object> dc = new Dictionary<string, object>();

                // Keeps the first five characters of the stop time, e.g. "07:45:00" becomes
                // "07:45"; shorter text throws.
                dc["HORA"] = Convert.ToString(dtParadas.Rows[i]["HORA_PARADA"]).Substring(0, 5);
                dc["DESCRIPCION"] = Convert.ToString(dtParadas.Rows[i]["DESCRIPCION"]);

                lc.Add(dc);
            }
            dicc["_PARADAS"] = lc;

            // LINEAS
            lc = new List<Dictionary<string, object>>();
            // lc is reused for the day rows after the stops list was stored, so each loop builds
            // its own list.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                Dictionary<string, object> dc = new Dictionary<string, object>();

                DateTime fecha = Convert.ToDateTime(dt.Rows[i]["FECHA"]);

                dc["FECHA"] = Utilidades.FechaToString(fecha);

                // The weekday is stored as a translation placeholder rather than text, presumably
                // resolved by the template engine in the output language.
                string DiaSemanaTemporal = string.Empty;
                // Pesadillas aqui con las traducciones
                if (fecha.DayOfWeek == DayOfWeek.Monday) DiaSemanaTemporal = "{{#tLunes}}";
                else if (fecha.DayOfWeek == DayOfWeek.Tuesday) DiaSemanaTemporal = "{{#tMartes}}";
                else if (fecha.DayOfWeek == DayOfWeek.Wednesday) DiaSemanaTemporal = "{{#tMiercoles}}";
                else if (fecha.DayOfWeek == DayOfWeek.Thursday) DiaSemanaTemporal = "{{#tJueves}}";
                else if (fecha.DayOfWeek == DayOfWeek.Friday) DiaSemanaTemporal = "{{#tViernes}}";
                else if (fecha.DayOfWeek == DayOfWeek.Saturday) DiaSemanaTemporal = "{{#tSabado}}";
                else if (fecha.DayOfWeek == DayOfWeek.Sunday) DiaSemanaTemporal = "{{#tDomingo}}";

                dc["DIA_SEMANA"] = DiaSemanaTemporal;

                lc.Add(dc);

                // horas de paso
                List<Dictionary<string, object>> l = new List<Dictionary<string, object>>();
                // Stop ii is read from column ii + 1 because column 0 is skipped, so dt needs at
                // least dtParadas.Rows.Count + 1 columns in matching order.
                for (int ii = 0; ii < dtParadas.Rows.Count; ii++)
                {
                    Dictionary<string, object> d = new Dictionary<string, object>();

                    // A cell is either empty or "time|difference"; text without a '|' makes the
                    // [1] index throw.
                    string horaPaso = Convert.ToString(dt.Rows[i][ii + 1]);

                    if (horaPaso.Length > 0)
                    {
                        d["@TIENE_CONTENIDO"] = true;
                        d["HORA_PASADA"] = horaPaso.Split(new char[] { '|' })[0];
                        d["DIFERENCIA"] = horaPaso.Split(new char[] { '|' })[1];
                        d["@RETRASO"] = false;

                        // An empty difference leaves @RETRASO false; otherwise it must parse as a
                        // whole number of minutes.
                        if (Convert.ToString(d["DIFERENCIA"]).Length > 0)
                        {
                            // parsear diferencia
                            int TotalMinutos = Convert.ToInt32(d["DIFERENCIA"]);
                            // The flag is set when the difference is below the tolerance, e.g. a
                            // tolerance of 5 marks a difference of 3 but not 5 or 8.
                            if (TotalMinutos < MinutosToleranciaPasoPorParada)  d["@RETRASO"] = true;
                        }
                    }
                    else
                    {
                        // Empty cells still get an entry so every day row has one cell per stop
                        // and the grid columns stay aligned.
                        d["@TIENE_CONTENIDO"] = false;
                        d["HORA_PASADA"] = string.Empty;
                        d["DIFERENCIA"] = string.Empty;
                    }

                    l.Add(d);
                }
                dc["_PARADAS_DIA"] = l;
            }
            // _DIA holds each date with its weekday and the per-stop cells under _PARADAS_DIA.
            dicc["_DIA"] = lc;

            // Renders paso-por-parada.html with the shared CSS and the default language, as in the
            // other builders.
            string plantilla = CargarFicheroPlantilla("paso-por-parada.html");
            string css = CargarFicheroPlantilla("estilos-comunes-reports.css");
            dicc["ESTILOS-COMUNES-REPORTS"] = css.Replace("{{BGCOLOR}}", bgcolor);

            HtmlTemplates t = new HtmlTemplates();

            String resultado = t.volcar_template(plantilla, Capa_Negocio.Globals.AppIdiomaDefecto, dicc);

            string fichero = Capa_Negocio.Globals.TEMP_PATH_IMPRESIONES;
            string str = DateTime.Now.ToString().Replace(":", string.Empty).Replace("/", string.Empty).Replace(" ", string.Empty);

            t.eliminarSnipet(ref resultado, "<!--mainWrapPrintStart-->", "<!--/mainWrapPrintStart-->");
            t.eliminarSnipet(ref resultado, "<!--mainWrapPrintEnd-->", "<!--/mainWrapPrintEnd-->");

            // The output is saved under the analisis-jornada- prefix with the same time suffix,
            // then written and its path returned.
            fichero = fichero + "analisis-jornada-" + str + ".html";

            System.IO.StreamWriter SW = new System.IO.StreamWriter(fichero);
            SW.WriteLine(resultado);
            SW.Close();
            Utilidades.CerrarWaitingForm();
            return fichero;
        }
        #endregion
        #endregion
    }
}
