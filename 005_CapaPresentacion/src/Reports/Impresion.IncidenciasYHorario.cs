/*
 * Builds printable HTML reports about drivers: a summary of incidences grouped by month and type,
 * a register of daily work hours, and a single certificate. Each method follows the same path. It
 * queries business-layer classes into DataTables or entity objects, reshapes them into a
 * dictionary of template values, renders an HTML template with the common stylesheet, and writes
 * the result to the temporary print folder. It then returns the file's path. Keys starting with
 * "_" hold nested lists of dictionaries, and keys starting with "@" hold booleans. Every report
 * replaces "{{BGCOLOR}}" in the shared CSS with the class's bgcolor value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.XtraRichEdit;

namespace Capa_Presentacion.Reports
{
    public partial class Impresion
    {
        /// <summary>
        /// Counts incidence days per driver, per month and per incidence type, plus a per-type
        /// total across the whole range. Each incidence's FECHA..FECHA_HASTA span is first expanded
        /// into one row per calendar day, so counts are in days and not in incidence records. It
        /// closes the waiting form after the file is written.
        /// </summary>
        public string AgrupacionIncidencias(DateTime FECHA_INI, DateTime FECHA_FIN, int CodConductor)
        {
            Dictionary<string, object> datos = new Dictionary<string, object>();

            // The print date here is the current time, unlike RegistroHorario, which takes it as a
            // parameter.
            datos["DIA_IMPRESION"] = DateTime.Now.Day;
            datos["MES_IMPRESION"] = Utilidades.MesToStringUI(DateTime.Now);
            datos["ANO_IMPRESION"] = DateTime.Now.Year;

            DataTable Datos = new ConsultaConductorIncidencia().ConsultaIncidenciasAgrupado(FECHA_INI, FECHA_FIN, CodConductor);
            // Distinct (COD_CONDUCTOR, NOMBRE) pairs drive both loops below, so each driver gets
            // one report block.
            DataTable conductores = new DataView(Datos).ToTable(true, new string[2] { "COD_CONDUCTOR", "NOMBRE" });
            DataTable tiposIncidencia = new ConsultaConductorIncidenciaTipo().ConsultaGrid();

            // Maps each type code to its description. If a code repeats in the grid, the first
            // description is kept and later ones are ignored. The lookup further down throws
            // KeyNotFoundException for any incidence whose type code is missing here.
            Dictionary<int, string> tipos = new Dictionary<int, string>();
            foreach (DataRow incidencia in tiposIncidencia.Rows)
            {
                if (!tipos.ContainsKey(Convert.ToInt32(incidencia["COD_CONDUCTOR_INCIDENCIA_TIPO"])))
                {
                    tipos.Add(Convert.ToInt32(incidencia["COD_CONDUCTOR_INCIDENCIA_TIPO"]), Convert.ToString(incidencia["DESCRIPCION"]));
                }
            }

            // Holds one row per driver, type and day, with MES and ANYO taken from that day, so
            // later filters can group by month.
            DataTable datosExpandidos = new DataTable();
            datosExpandidos.Columns.Add("COD_CONDUCTOR", typeof(int));
            datosExpandidos.Columns.Add("NOMBRE", typeof(string));
            datosExpandidos.Columns.Add("COD_CONDUCTOR_INCIDENCIA_TIPO", typeof(int));
            datosExpandidos.Columns.Add("MES", typeof(int));
            datosExpandidos.Columns.Add("ANYO", typeof(int));
            datosExpandidos.Columns.Add("FECHA", typeof(DateTime));
            foreach (DataRow conductor in conductores.Rows)
            {
                int codigoConductor = Convert.ToInt32(conductor["COD_CONDUCTOR"]);
                DataRow[] incidencias = Datos.Select("COD_CONDUCTOR = " + codigoConductor);
                foreach (DataRow incidencia in incidencias)
                {
                    DateTime fechaIni = Convert.ToDateTime(incidencia["FECHA"]);
                    DateTime fechaFin = Convert.ToDateTime(incidencia["FECHA_HASTA"]);
                    TimeSpan diferencia = fechaFin - fechaIni;
                    // The cast truncates, and the loop below adds one day, so both ends are
                    // inclusive. For example, FECHA on day 3 and FECHA_HASTA on day 5, both at
                    // midnight, give TotalDays 2 and three rows (days 3, 4, 5). A span of 1.5 days
                    // gives two rows.
                    int dias = (int)diferencia.TotalDays;
                    // With a span of exactly zero, dias is 0 and the loop still emits one row for
                    // the single day.
                    for (int i = 0; i < dias + 1; i++)
                    {
                        DataRow dr = datosExpandidos.NewRow();
                        dr["COD_CONDUCTOR"] = codigoConductor;
                        dr["NOMBRE"] = incidencia["NOMBRE"];
                        dr["COD_CONDUCTOR_INCIDENCIA_TIPO"] = incidencia["COD_CONDUCTOR_INCIDENCIA_TIPO"];
                        dr["FECHA"] = fechaIni;
                        // Month and year come from each generated day, so a span from the 30th of
                        // one month to the 2nd of the next counts 2 days in each month.
                        dr["MES"] = fechaIni.Month;
                        dr["ANYO"] = fechaIni.Year;
                        datosExpandidos.Rows.Add(dr);
                        fechaIni = fechaIni.AddDays(1);
                    }
                }
            }

            List<Dictionary<string, object>> lineas = new List<Dictionary<string, object>>();
            // The header shows the range as dd/MM/yyyy, while the output file name further down
            // uses dd-MM-yyyy, because '/' cannot appear in a file name.
            datos["FECHA_INI"] = FECHA_INI.ToString("dd/MM/yyyy");
            datos["FECHA_FIN"] = FECHA_FIN.ToString("dd/MM/yyyy");
            //Incidencias

            foreach (DataRow conductor in conductores.Rows)
            {
                Dictionary<string, object> linea = new Dictionary<string, object>();

                int codigoConductor = Convert.ToInt32(conductor["COD_CONDUCTOR"]);
                linea["COD_CONDUCTOR"] = codigoConductor;
                linea["NOMBRE"] = Convert.ToString(conductor["NOMBRE"]);

                List<Dictionary<string, object>> meses = new List<Dictionary<string, object>>();
                DataRow[] incidenciasConductor = datosExpandidos.Select("COD_CONDUCTOR = " + codigoConductor);
                // Gives the distinct (ANYO, MES) pairs this driver's expanded days fall in, with
                // one month section per pair.
                DataTable mesesConductor = new DataView(incidenciasConductor.CopyToDataTable()).ToTable(true, new string[2] { "ANYO", "MES" });

                // Accumulates per type across all of this driver's months. It is rebuilt for each
                // driver, so totals never mix drivers.
                DataTable Totales = new DataTable();
                Totales.Columns.Add("COD_CONDUCTOR_INCIDENCIA_TIPO", typeof(int));
                Totales.Columns.Add("TIPO_INCIDENCIA", typeof(string));
                Totales.Columns.Add("TOTAL_TIPO_INCIDENCIA", typeof(int));
                foreach (DataRow datemes in mesesConductor.Rows)
                {
                    Dictionary<string, object> mes = new Dictionary<string, object>();
                    int mesValue = Convert.ToInt32(datemes["MES"]);
                    int anioValue = Convert.ToInt32(datemes["ANYO"]);
                    mes["ANYO"] = anioValue;
                    DateTime datamestring = new DateTime(anioValue, mesValue, 1);
                    mes["DESCRIPCION_MES"] = Utilidades.MesToStringUI(datamestring);

                    List<Dictionary<string, object>> Incidencias = new List<Dictionary<string, object>>();
                    DataRow[] incidenciasMesConductor = datosExpandidos.Select("COD_CONDUCTOR = " + codigoConductor + " AND ANYO = " + anioValue + " AND MES = " + mesValue);
                    // Gives the distinct incidence types present in this driver's month, and each
                    // becomes one line under the month.
                    DataTable incidenciasCondMes = new DataView(incidenciasMesConductor.CopyToDataTable()).ToTable(true, new string[1] { "COD_CONDUCTOR_INCIDENCIA_TIPO" });

                    foreach (DataRow incidencia in incidenciasCondMes.Rows)
                    {

                        Dictionary<string, object> Incidencia = new Dictionary<string, object>();

                        int CodIncidencia = Convert.ToInt32(incidencia["COD_CONDUCTOR_INCIDENCIA_TIPO"]);
                        string Descripcion = tipos[CodIncidencia];

                        Incidencia["TIPO_INCIDENCIA"] = Descripcion;

                        var incidenciasGroups = incidenciasMesConductor.CopyToDataTable();
                        // Counts the expanded day rows of this type in the month. For example,
                        // type 3 on the 30th and 31st gives TOTAL_INCIDENCIAS 2.
                        DataRow[] TotalIncidencias = incidenciasGroups.Select("COD_CONDUCTOR_INCIDENCIA_TIPO = " + CodIncidencia);
                        Incidencia["TOTAL_INCIDENCIAS"] = TotalIncidencias.Length;

                        bool Encontrado = false;
                        // Adds the month count to the existing total row for this type, or appends
                        // a new row when none matches. For example, 2 days in January plus 2 in
                        // February leave TOTAL_TIPO_INCIDENCIA at 4.
                        foreach (DataRow dr in Totales.Rows)
                        {
                            if (dr["COD_CONDUCTOR_INCIDENCIA_TIPO"] == DBNull.Value)
                            {
                                break;
                            }
                            else
                            if (Convert.ToInt32(dr["COD_CONDUCTOR_INCIDENCIA_TIPO"]) == CodIncidencia)
                            {
                                dr["TOTAL_TIPO_INCIDENCIA"] = Convert.ToInt32(dr["TOTAL_TIPO_INCIDENCIA"]) + TotalIncidencias.Length;
                                Encontrado = true;
                            }
                        }
                        if (!Encontrado)
                        {
                            DataRow newRow = Totales.NewRow();
                            newRow["COD_CONDUCTOR_INCIDENCIA_TIPO"] = CodIncidencia;
                            newRow["TIPO_INCIDENCIA"] = Descripcion;
                            newRow["TOTAL_TIPO_INCIDENCIA"] = TotalIncidencias.Length;
                            Totales.Rows.Add(newRow);
                        }

                        Incidencias.Add(Incidencia);
                    }
                    mes["_INCIDENCIAS"] = Incidencias;
                    meses.Add(mes);
                }
                linea["_MESES"] = meses;

                // Per-type totals are listed in the order each type first appeared while walking
                // the months.
                List<Dictionary<string, object>> TotalIncidenciasConductor = new List<Dictionary<string, object>>();
                foreach (DataRow totalincident in Totales.Rows)
                {
                    Dictionary<string, object> IncidenciaTotal = new Dictionary<string, object>();
                    IncidenciaTotal["TIPO_INCIDENCIA_TOTAL"] = Convert.ToString(totalincident["TIPO_INCIDENCIA"]);
                    IncidenciaTotal["TOTAL_INCIDENCIAS_CONDUCTOR"] = Convert.ToInt32(totalincident["TOTAL_TIPO_INCIDENCIA"]);
                    TotalIncidenciasConductor.Add(IncidenciaTotal);
                }
                linea["_TOTALES"] = TotalIncidenciasConductor;

                lineas.Add(linea);
            }

            datos["_CONDUCTORES"] = lineas;

            // The CSS is rendered inline through the ESTILOS-COMUNES-REPORTS key instead of being
            // linked as a file.
            string tpl = CargarFicheroPlantilla("agrupacion-incidencias.html");
            string cssComun = CargarFicheroPlantilla("estilos-comunes-reports.css");
            cssComun = cssComun.Replace("{{BGCOLOR}}", bgcolor);
            datos["ESTILOS-COMUNES-REPORTS"] = cssComun;
            HtmlTemplates e = new HtmlTemplates();
            string documento = e.volcar_template(tpl, Globals.AppIdiomaDefecto, datos);

            String Path = Globals.TEMP_PATH_IMPRESIONES;
            string FechaGenerada = DateTime.Now.ToString().Replace(":", string.Empty).Replace("/", string.Empty).Replace(" ", string.Empty);

            // eliminarSnipet takes the document by ref, with the opening and closing marker
            // comments of each print-wrapper block.
            e.eliminarSnipet(ref documento, "<!--mainWrapPrintStart-->", "<!--/mainWrapPrintStart-->");
            e.eliminarSnipet(ref documento, "<!--mainWrapPrintEnd-->", "<!--/mainWrapPrintEnd-->");
            // The name depends only on the date range, so printing the same range again overwrites
            // the earlier file, since StreamWriter(string) creates or truncates.
            Path = Path + "Incidencias_Agrupadas-" + FECHA_INI.ToString("dd-MM-yyyy") + " - " + FECHA_FIN.ToString("dd-MM-yyyy") + ".html";
            StreamWriter sw = new StreamWriter(Path);
            sw.WriteLine(documento);
            sw.Close();

            Utilidades.CerrarWaitingForm();

            return Path;
        }

        /// <summary>
        /// Builds a daily hours register for each driver in conductoresSeleccionados. Each driver
        /// gets one row for every day DiasMes returns, whether or not a jornada exists. Each day
        /// lists its shifts with start and end times and its hours, and the driver gets a grand
        /// total. Drivers found in the query but absent from the selection list are skipped in both
        /// passes.
        /// </summary>
        public string RegistroHorario(int Cod_Conductor, int TipoConductor, DateTime FECHA_INI, DateTime FECHA_FIN, DateTime FechaImpresion, List<int> conductoresSeleccionados)
        {
            Dictionary<string, object> datos = new Dictionary<string, object>();

            // Control holds the recorded jornadas, and DiasMes supplies the full list of days to
            // print, which includes days without any jornada.
            DataTable Control = new ConsultaConductorJornada().ConsultaGrid_Impresion(Cod_Conductor, TipoConductor, FECHA_INI, FECHA_FIN);
            DataTable DiasMes = new ConsultaConductorJornada().ConsultaGrid_ImpresionDiasMes(FECHA_INI, FECHA_FIN);

            // The month header is taken from FECHA_INI alone, even if the range spans several
            // months.
            String MES_ANO = Utilidades.MesToStringUI(FECHA_INI) + " " + FECHA_INI.ToString("yyyy");
            datos["MES_ANO"] = MES_ANO;

            datos["DIA_IMPRESION"] = FechaImpresion.Day;
            datos["MES_IMPRESION"] = Utilidades.MesToStringUI(FechaImpresion);
            datos["ANO_IMPRESION"] = FechaImpresion.Year;

            // Clone copies only the schema, so Datos starts empty with Control's columns plus
            // three extra string columns.
            DataTable Datos = Control.Clone();
            Datos.Columns.Add("TOTAL_HORAS", typeof(string));
            Datos.Columns.Add("CENTRO_EMPRESA", typeof(string));
            Datos.Columns.Add("CCC", typeof(string));

            // Distinct over all ten identity columns. A driver whose rows differ in any of them,
            // such as two companies, yields more than one entry here.
            DataTable conductores = new DataView(Control).ToTable(true, new string[10] { "COD_CONDUCTOR", "NOMBRE_EMPRESA", "CIF", "NOMBRE_CONDUCTOR", "NIF_CONDUCTOR", "COD_EMPRESA", "POBLACION", "LITERAL_REG", "NUM_CCC", "NUM_SEG_SOCIAL" });

            foreach (DataRow conductor in conductores.Rows)
            {
                int CodConductor = Convert.ToInt32(conductor["COD_CONDUCTOR"]);

                if (conductoresSeleccionados.Contains(CodConductor))
                {
                    foreach (DataRow Dia in DiasMes.Rows)
                    {
                        // The day is turned into a quoted yyyy-MM-dd literal inside a DataTable
                        // filter expression, which compares it with FECHA_JORNADA.
                        string Fecha = Convert.ToDateTime(Dia["FECHA_JORNADA"]).ToString("yyyy-MM-dd");
                        DataRow newDataRow = Datos.NewRow();
                        DataRow[] ControlDia = Control.Select(string.Format("COD_CONDUCTOR = {0} AND FECHA_JORNADA = '{1}'", CodConductor, Fecha));
                        // Only the first matching jornada of the day is copied, and any further
                        // rows for the same driver and day are ignored.
                        if (ControlDia.Length > 0)
                        {
                            newDataRow["COD_CONDUCTOR"] = ControlDia[0]["COD_CONDUCTOR"];
                            newDataRow["NOMBRE_CONDUCTOR"] = ControlDia[0]["NOMBRE_CONDUCTOR"];
                            newDataRow["NIF_CONDUCTOR"] = ControlDia[0]["NIF_CONDUCTOR"];
                            newDataRow["POBLACION"] = ControlDia[0]["POBLACION"];
                            newDataRow["LITERAL_REG"] = ControlDia[0]["LITERAL_REG"];
                            newDataRow["COD_EMPRESA"] = ControlDia[0]["COD_EMPRESA"];
                            newDataRow["NOMBRE_EMPRESA"] = ControlDia[0]["NOMBRE_EMPRESA"];
                            newDataRow["CIF"] = ControlDia[0]["CIF"];

                            newDataRow["FECHA_JORNADA"] = ControlDia[0]["FECHA_JORNADA"];
                            newDataRow["HORAS_JORNADA"] = ControlDia[0]["HORAS_JORNADA"];
                            newDataRow["VERIFICADO"] = ControlDia[0]["VERIFICADO"];
                            newDataRow["ID_JORNADA"] = ControlDia[0]["ID_JORNADA"];
                            newDataRow["TURNO_1_INI"] = ControlDia[0]["TURNO_1_INI"];
                            newDataRow["TURNO_1_FIN"] = ControlDia[0]["TURNO_1_FIN"];
                            newDataRow["TURNO_2_INI"] = ControlDia[0]["TURNO_2_INI"];
                            newDataRow["TURNO_2_FIN"] = ControlDia[0]["TURNO_2_FIN"];
                            newDataRow["TURNO_3_INI"] = ControlDia[0]["TURNO_3_INI"];
                            newDataRow["TURNO_3_FIN"] = ControlDia[0]["TURNO_3_FIN"];
                            newDataRow["TURNO_4_INI"] = ControlDia[0]["TURNO_4_INI"];
                            newDataRow["TURNO_4_FIN"] = ControlDia[0]["TURNO_4_FIN"];
                            newDataRow["TURNO_5_INI"] = ControlDia[0]["TURNO_5_INI"];
                            newDataRow["TURNO_5_FIN"] = ControlDia[0]["TURNO_5_FIN"];
                            newDataRow["TURNO_6_INI"] = ControlDia[0]["TURNO_6_INI"];
                            newDataRow["TURNO_6_FIN"] = ControlDia[0]["TURNO_6_FIN"];
                            newDataRow["TURNO_7_INI"] = ControlDia[0]["TURNO_7_INI"];
                            newDataRow["TURNO_7_FIN"] = ControlDia[0]["TURNO_7_FIN"];
                            newDataRow["TURNO_8_INI"] = ControlDia[0]["TURNO_8_INI"];
                            newDataRow["TURNO_8_FIN"] = ControlDia[0]["TURNO_8_FIN"];
                            newDataRow["TURNO_9_INI"] = ControlDia[0]["TURNO_9_INI"];
                            newDataRow["TURNO_9_FIN"] = ControlDia[0]["TURNO_9_FIN"];
                            newDataRow["TURNO_10_INI"] = ControlDia[0]["TURNO_10_INI"];
                            newDataRow["TURNO_10_FIN"] = ControlDia[0]["TURNO_10_FIN"];
                            newDataRow["NOTAS"] = ControlDia[0]["NOTAS"];
                            newDataRow["TIEMPO_JORNADA"] = ControlDia[0]["TIEMPO_JORNADA"];
                            newDataRow["TIEMPO_PARTICION"] = ControlDia[0]["TIEMPO_PARTICION"];
                            newDataRow["TIPO_JORNADA"] = ControlDia[0]["TIPO_JORNADA"];

                            newDataRow["NUM_CCC"] = ControlDia[0]["NUM_CCC"];
                            newDataRow["NUM_SEG_SOCIAL"] = ControlDia[0]["NUM_SEG_SOCIAL"];
                        }
                        else
                        {
                            // A day with no jornada gets only the driver and company fields and
                            // the date. All TURNO_* columns stay DBNull, so the day prints with
                            // empty shifts and no hour total.
                            newDataRow["COD_CONDUCTOR"] = conductor["COD_CONDUCTOR"];
                            newDataRow["NOMBRE_CONDUCTOR"] = conductor["NOMBRE_CONDUCTOR"];
                            newDataRow["NIF_CONDUCTOR"] = conductor["NIF_CONDUCTOR"];
                            newDataRow["COD_EMPRESA"] = conductor["COD_EMPRESA"];
                            newDataRow["NOMBRE_EMPRESA"] = conductor["NOMBRE_EMPRESA"];
                            newDataRow["CIF"] = conductor["CIF"];

                            newDataRow["FECHA_JORNADA"] = Dia["FECHA_JORNADA"];
                            newDataRow["POBLACION"] = conductor["POBLACION"];
                            newDataRow["LITERAL_REG"] = conductor["LITERAL_REG"];
                            newDataRow["NUM_CCC"] = conductor["NUM_CCC"];
                            newDataRow["NUM_SEG_SOCIAL"] = conductor["NUM_SEG_SOCIAL"];
                        }
                        Datos.Rows.Add(newDataRow);
                    }
                }
            }
            // Marks the added rows as Unchanged before they are read back by driver.
            Datos.AcceptChanges();
            List<Dictionary<string, object>> Conductores = new List<Dictionary<string, object>>();
            foreach (DataRow conductor in conductores.Rows)
            {
                int CodConductor = Convert.ToInt32(conductor["COD_CONDUCTOR"]);
                if (conductoresSeleccionados.Contains(CodConductor))
                {
                    TimeSpan dif_tot;
                    dif_tot = new TimeSpan();

                    Dictionary<string, object> linea = new Dictionary<string, object>();
                    List<Dictionary<string, object>> Dias = new List<Dictionary<string, object>>();

                    linea["COD_CONDUCTOR"] = CodConductor;
                    linea["NOMBRE_CONDUCTOR"] = Convert.ToString(conductor["NOMBRE_CONDUCTOR"]);
                    linea["NOMBRE_EMPRESA"] = Convert.ToString(conductor["NOMBRE_EMPRESA"]);
                    linea["POBLACION"] = Convert.ToString(conductor["POBLACION"]);
                    linea["LITERAL_REG"] = Convert.ToString(conductor["LITERAL_REG"]);
                    linea["CIF"] = Convert.ToString(conductor["CIF"]);
                    linea["NIF_CONDUCTOR"] = Convert.ToString(conductor["NIF_CONDUCTOR"]);
                    linea["CENTRO_EMPRESA"] = Convert.ToString(conductor["NOMBRE_EMPRESA"]);
                    linea["CCC"] = conductor["NUM_CCC"];
                    linea["NUM_AFILIACION"] = conductor["NUM_SEG_SOCIAL"];

                    DataRow[] Jornadas = Datos.Select("COD_CONDUCTOR = " + CodConductor);

                    List<int> Turnos = new List<int>();
                    int NumTurnos = 0;
                    // Finds the highest shift number filled over this driver's days, counting from
                    // TURNO_1 and stopping at the first empty start. For example, days with shifts
                    // 1–2 and 1–3 give 3. A day with TURNO_1 empty contributes nothing even if
                    // later shifts are filled.
                    foreach (DataRow Jorn in Jornadas)
                    {
                        for (int i = 1; i < 11; i++)
                        {
                            if (Jorn["TURNO_" + i + "_INI"] != DBNull.Value)
                            {
                                if (i > NumTurnos)
                                    NumTurnos = i;
                            }
                            else
                            {
                                break;
                            }
                        }
                    }
                    // The +1 turns the count into the exclusive upper bound of the shift loop. The
                    // value 3 becomes 4 and the loop covers shifts 1..3. A driver with no shifts
                    // at all gets 1, so the loop does not run.
                    NumTurnos = NumTurnos + 1;

                    foreach (DataRow Jornada in Jornadas)
                    {
                        DateTime FecJornada = Convert.ToDateTime(Jornada["FECHA_JORNADA"]);
                        string DiaSemana = Utilidades.ObtenerDescripcionDiaDeLaSemana(FecJornada);

                        Dictionary<string, object> Dia = new Dictionary<string, object>();

                        if (Jornada["FECHA_JORNADA"] != DBNull.Value)
                            Dia["DIA"] = Convert.ToDateTime(Jornada["FECHA_JORNADA"]).Day + " - " + DiaSemana;

                        TimeSpan dif_dia;
                        dif_dia = new TimeSpan();

                        List<Dictionary<string, object>> LineasTurnos = new List<Dictionary<string, object>>();
                        // Every day of the driver gets the same number of shift entries, blank
                        // where empty, so the columns line up across days.
                        for (int i = 1; i < NumTurnos; i++)
                        {
                            DateTime hora_ini;
                            hora_ini = new DateTime();
                            DateTime hora_fin;
                            hora_fin = new DateTime();
                            Dictionary<string, object> TurnosDia = new Dictionary<string, object>();
                            string val = string.Empty;
                            if (Jornada["TURNO_" + i + "_INI"] != DBNull.Value)
                            {
                                val = Utilidades.HoraToString(Convert.ToDateTime(Jornada["TURNO_" + i + "_INI"]));
                                hora_ini = Convert.ToDateTime(Jornada["TURNO_" + i + "_INI"]);
                            }
                            TurnosDia["TURNO_INI"] = val;
                            val = string.Empty;
                            if (Jornada["TURNO_" + i + "_FIN"] != DBNull.Value)
                            {
                                val = Utilidades.HoraToString(Convert.ToDateTime(Jornada["TURNO_" + i + "_FIN"]));
                                hora_fin = Convert.ToDateTime(Jornada["TURNO_" + i + "_FIN"]);
                                // A shift adds to the day only when its end is set. For example,
                                // 08:00–12:00 and 14:00–18:00 add up to 8 hours.
                                dif_dia += (hora_fin - hora_ini);
                            }
                            TurnosDia["TURNO_FIN"] = val;
                            LineasTurnos.Add(TurnosDia);
                        }

                        // The hour figure is shown only for days with a positive total. The value
                        // passed is decimal hours, so 7h30m becomes 7.5.
                        if (dif_dia.TotalHours > 0)
                            Dia["TOTAL_HORAS_JORNADA"] = Utilidades.ImporteToString(Convert.ToDecimal(dif_dia.TotalHours)) + " h";

                        dif_tot += dif_dia;

                        Dia["_TURNOS"] = LineasTurnos;
                        Dias.Add(Dia);
                    }
                    // Unlike the per-day value, the driver total is always set, including 0 when
                    // no shift has both times.
                    linea["TOTAL_HORAS_CONDUCTOR"] = Utilidades.ImporteToString(Convert.ToDecimal(dif_tot.TotalHours));
                    linea["_DIAS"] = Dias;
                    if (Dias.Count > 0)
                    {
                        // The column headers for shifts reuse the first day's list, which has the
                        // same length as every other day's list.
                        linea["_TURNOS_CONDUCTOR"] = Dias[0]["_TURNOS"] as List<Dictionary<string, object>>;
                    }
                    // True for every driver after the first, so each later driver starts on a new
                    // page.
                    linea["@SALTO_PAGINA"] = Conductores.Count > 0;
                    Conductores.Add(linea);
                }
            }

            datos["_CONDUCTORES"] = Conductores;


            string tpl = CargarFicheroPlantilla("registro_horario.html");

            string cssComun = CargarFicheroPlantilla("estilos-comunes-reports.css");
            cssComun = cssComun.Replace("{{BGCOLOR}}", bgcolor);
            datos["ESTILOS-COMUNES-REPORTS"] = cssComun;
            HtmlTemplates e = new HtmlTemplates();
            string documento = string.Empty;
            // Any rendering exception is swallowed, and documento stays empty, so an empty file is
            // still written and its path returned.
            try
            {
                documento = e.volcar_template(tpl, Globals.AppIdiomaDefecto, datos);
            }
            catch (Exception)
            {
            }
            String Path = Globals.TEMP_PATH_IMPRESIONES;
            // Built from the current-culture DateTime.Now.ToString() with ':', '/' and spaces
            // stripped. Other separators the culture uses, such as '.' or '-', stay in the name.
            string FechaGenerada = DateTime.Now.ToString().Replace(":", string.Empty).Replace("/", string.Empty).Replace(" ", string.Empty);

            e.eliminarSnipet(ref documento, "<!--mainWrapPrintStart-->", "<!--/mainWrapPrintStart-->");
            e.eliminarSnipet(ref documento, "<!--mainWrapPrintEnd-->", "<!--/mainWrapPrintEnd-->");
            // The timestamp has a resolution of one second, so two prints within the same second
            // write to the same path.
            Path = Path + "Registro_Horario-" + FechaGenerada + ".html";
            StreamWriter sw = new StreamWriter(Path);
            sw.WriteLine(documento);
            sw.Close();
            return Path;
        }

        /// <summary>
        /// Fills a certificate for one incidence of one driver, with company, administrator, driver
        /// and incidence data loaded by their keys. The incidence's six OPC flags become the
        /// template's checkbox booleans. A French default language selects a different template
        /// file.
        /// </summary>
        public string CertificadoN561(int COD_EMPRESA, int ID_PERSONA, int COD_CONDUCTOR, int COD_CONDUCTOR_INCIDENCIA)
        {
            Dictionary<string, object> datos = new Dictionary<string, object>();
            ImageConverter converter = new ImageConverter();

            Empresa dato = new ConsultaEmpresa().CargarFicha(COD_EMPRESA);
            EmpresaAdministrador admin = new ConsultaEmpresaAdministrador().CargarFicha(COD_EMPRESA, ID_PERSONA);
            Conductor cond = new ConsultaConductor().CargarFicha(COD_CONDUCTOR);
            ConductorIncidencia incid = new ConsultaConductorIncidencia().CargarFicha(COD_CONDUCTOR, COD_CONDUCTOR_INCIDENCIA);

            GALLANEX_Pais p = new ConsultaPais().CargarFicha(dato.COD_PAIS);

            // ToUpper is called directly on these company, administrator and driver text fields,
            // so each must be non-null, or a NullReferenceException stops the report.
            datos["EMPRESA"] = dato.NOMBRE.ToUpper();
            datos["DIRECCION"] = dato.DOMICILIO.ToUpper();
            datos["CODIGO_POSTAL"] = dato.COD_POSTAL.ToUpper();
            datos["POBLACION"] = dato.POBLACION.ToUpper();
            datos["PAIS"] = p.NOMBRE;
            datos["TELEFONO"] = dato.TELEFONO_1.ToUpper();
            datos["FAX"] = dato.FAX.ToUpper();
            datos["E_MAIL"] = dato.EMAIL.ToUpper();

            datos["NOMBRE-ADMINISTRADOR"] = admin.NOMBRE.ToUpper();
            datos["CARGO-ADMINISTRADOR"] = admin.CARGO.ToUpper();

            datos["NOMBRE-CONDUCTOR"] = cond.NOMBRE.ToUpper();
            datos["NIF-CONDUCTOR"] = cond.NIF.ToUpper();
            datos["FECHA-NAC-CONDUCTOR"] = Utilidades.FechaToString(cond.FECHA_NACIMIENTO);
            datos["FECHA-ALTA-EMPRESA"] = Utilidades.FechaToString(cond.FECHA_ALTA_EMPRESA);

            datos["DESDE-HORA"] = Utilidades.HoraToString(incid.HORA_INI);
            datos["DESDE-FECHA"] = Utilidades.FechaToString(incid.FECHA);
            datos["HASTA-HORA"] = Utilidades.HoraToString(incid.HORA_FIN);
            datos["HASTA-FECHA"] = Utilidades.FechaToString(incid.FECHA_HASTA);

            // OPC_1..OPC_6 map one-to-one to the six "@CHK-" flags that the template reads.
            datos["@CHK-ENFERMEDAD"] = incid.OPC_1;
            datos["@CHK-VACACIONES"] = incid.OPC_2;
            datos["@CHK-DESCANSO"] = incid.OPC_3;
            datos["@CHK-VEHICULO-EXCLUIDO"] = incid.OPC_4;
            datos["@CHK-TRABAJO-DISTINTO"] = incid.OPC_5;
            datos["@CHK-DISPONBLE"] = incid.OPC_6;

            datos["FECHA-FIRMA"] = Utilidades.FechaHoraToStringUI(DateTime.Now);

            string FirmaA = string.Empty;
            // The signature bytes are converted to an Image and saved under a fixed name in the
            // temp folder, so each certificate overwrites the previous signature file. Its path
            // goes to the template as FIRMA.
            if (admin.FIRMA != null)
            {
                FirmaA = Globals.TEMP_PATH_IMPRESIONES + "firma-administrador.jpg";
                ((System.Drawing.Image)converter.ConvertFrom(admin.FIRMA)).Save(FirmaA);
                datos["FIRMA"] = FirmaA;
            }
            // True only when a signature file was written here, so the template can leave out the
            // image otherwise.
            datos["@FIRMA"] = FirmaA != string.Empty;

            string tpl = CargarFicheroPlantilla("certificado-n561.html");
            // Matches any default language code containing "FR" after uppercasing.
            if (Globals.AppIdiomaDefecto.ToUpper().Contains("FR"))
                tpl = CargarFicheroPlantilla("certificado-n56_fr.html");

            string cssComun = CargarFicheroPlantilla("estilos-comunes-reports.css");
            cssComun = cssComun.Replace("{{BGCOLOR}}", bgcolor);
            datos["ESTILOS-COMUNES-REPORTS"] = cssComun;
            HtmlTemplates e = new HtmlTemplates();
            string documento = e.volcar_template(tpl, Globals.AppIdiomaDefecto, datos);

            String Path = Globals.TEMP_PATH_IMPRESIONES;
            string FechaGenerada = DateTime.Now.ToString().Replace(":", string.Empty).Replace("/", string.Empty).Replace(" ", string.Empty);

            e.eliminarSnipet(ref documento, "<!--mainWrapPrintStart-->", "<!--/mainWrapPrintStart-->");
            e.eliminarSnipet(ref documento, "<!--mainWrapPrintEnd-->", "<!--/mainWrapPrintEnd-->");
            // Named with the same culture-dependent timestamp as RegistroHorario, so names are
            // unique only per second.
            Path = Path + "DOC-N561-" + FechaGenerada + ".html";
            StreamWriter sw = new StreamWriter(Path);
            sw.WriteLine(documento);
            sw.Close();

            return Path;
        }

        public string CertificadoN561Masivo(DataRow[] rowsIncidencias, int ID_PERSONA)
        {
            // Forwards the rows and ID_PERSONA to the three-argument overload, with 0 as its
            // middle argument.
            return this.CertificadoN561Masivo(rowsIncidencias, 0, ID_PERSONA);
        }
    }
}
