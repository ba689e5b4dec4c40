/*
 * Turns tabular data into printable HTML report files. ImpresionDataTable takes any DataTable with
 * a text spec of columns, sort, grouping and totals. It builds header cells, one row per record,
 * optional group header and subtotal rows, and a grand total row. ImprimirIncidenciasConductor
 * loads driver incidences for a date range and nests them per driver, optionally under each base.
 * Both fill a dictionary keyed by template placeholder names, render it with HtmlTemplates and the
 * shared report CSS, and remove the print wrapper snippets. They then write the result to a
 * timestamped file in Globals.TEMP_PATH_IMPRESIONES, close the waiting form and return that file's
 * path.
 */
using System;

using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;

using System.Drawing;
using System.Drawing.Imaging;

using System.Globalization;

using Capa_Presentacion.Utiles;

using Capa_Negocio;



namespace Capa_Presentacion.Reports
{
    public partial class Impresion
    {
        #region FUNCIONES PARA LAS IMPRESIONES DE LOS DATATABLES

        /// <summary>
        /// columnas is a comma list of "CAMPO:Etiqueta" or "CAMPO:Etiqueta|ancho", where a "(4)"
        /// prefix on the name may appear. totales is a comma list of column names carrying markers:
        /// (M) average, (C) row count, (TS) time sum, (4) or (0) decimals, and plain names are
        /// summed. agrupacion is one column name, optionally carrying "(SP)". ColumnasFechaHora and
        /// ColumnasHora are comma lists of DateTime columns. Returns the path of the written HTML
        /// file.
        /// </summary>
        public string ImpresionDataTable(DataTable dt, string titulo, string columnas, string ordenacion, string agrupacion, string totales, string anotaciones, string pageOrientation, string ColumnasFechaHora, string ColumnasHora)
        {
            #region PREPARAR DATOS
            Dictionary<string, object> datos = new Dictionary<string, object>();
            System.Drawing.ImageConverter ic = new System.Drawing.ImageConverter();
            ConsultaEmpresa ce = new ConsultaEmpresa();
            // The active company's record supplies the name and LITERAL_REG shown in the report
            // header.
            Empresa empresa_activa = ce.CargarFicha(Globals.Empresa_Activa);

            if (ordenacion != string.Empty)
            {
                // Sorting the DefaultView alone does not reorder dt.Rows, and every later loop
                // reads rows by index. ToTable materialises the sorted order into a new table, for
                // example for a spec such as "FECHA DESC, NOMBRE ASC".
                dt.DefaultView.Sort = ordenacion;//'Campo1 DESC, Campo2 ASC
                dt = dt.DefaultView.ToTable();
            }
            bool agruparPorSaltoDePagina = false;
            if (agrupacion != string.Empty)
            {
                // A "(SP)" marker in the grouping spec asks each new group to start on a new page.
                // It is removed so that what remains is the plain grouping column name.
                agruparPorSaltoDePagina = agrupacion.IndexOf("(SP)") > 0;
                agrupacion = agrupacion.Replace("(SP)", string.Empty);
            }

            // Every entry must contain a colon, because arrCampo[1] is read unconditionally below
            // and an entry without one throws IndexOutOfRangeException.
            string[] arrColumnas = columnas.Split(',');
            datos["EMPRESA"] = empresa_activa.NOMBRE;
            datos["LITERAL_REG"] = empresa_activa.LITERAL_REG;
            datos["TITULO"] = titulo;
            datos["ANOTACIONES"] = Utilidades.ReemplazarNewLinesPorBR(anotaciones);
            // A boolean entry that is true only when annotation text was given, separate from the
            // text itself.
            datos["@ANOTACIONES"] = anotaciones != string.Empty;
            datos["FECHA_HORA_IMPRESION"] = Utilidades.FechaHoraToStringUI(DateTime.Now);
            List<string> listColText = new List<string>();
            // Splitting an empty string yields one empty element, so with no list given no real
            // column name matches.
            List<string> listaColumnasFechaHora = new List<string>(ColumnasFechaHora.Split(','));
            List<string> listaColumnasHora = new List<string>(ColumnasHora.Split(','));

            List<Dictionary<string, object>> header = new List<Dictionary<string, object>>();
            for (int i = 0; i < arrColumnas.Length; i++)
            {
                string[] arrCampo = arrColumnas[i].Split(':');
                // Column names arrive with special characters encoded for the spec string, and
                // they are restored before being used as DataTable column names.
                arrCampo[0] = Utilidades.RestituirCaracteresEspecialesImpresionDatatables(Convert.ToString(arrCampo[0]));
                string campo = arrCampo[0];
                // The "(4)" prefix is removed from both the local name and arrColumnas[i], so the
                // row loop below sees only the plain column name.
                if (campo.StartsWith("(4)"))
                {
                    campo = campo.Replace("(4)", string.Empty);
                    listColText.Add(campo);
                    arrColumnas[i] = arrColumnas[i].Replace("(4)", String.Empty);
                }
                // The grouping column gets no header cell. Its value is printed in the group
                // header rows instead, so header.Count equals the number of visible columns.
                if (campo == agrupacion)
                    continue;

                string etiqueta = string.Empty;
                string style = string.Empty;
                // For example "Importe|80px" gives the label "Importe" (translated via Traducir)
                // and the style "width: 80px;". A label with no width leaves the style empty.
                string[] arrEtiquetaStyle = arrCampo[1].Split('|');
                arrEtiquetaStyle[0] = (Utilidades.RestituirCaracteresEspecialesImpresionDatatables(Convert.ToString(arrEtiquetaStyle[0])));
                if (arrEtiquetaStyle.Length == 1)
                {
                    etiqueta = arrEtiquetaStyle[0];
                }
                else if (arrEtiquetaStyle.Length == 2)
                {
                    etiqueta = arrEtiquetaStyle[0];
                    style += "width: " + arrEtiquetaStyle[1] + ";";
                }

                var Style = new Dictionary<string, object>()
                {
                    {"VALOR", Utilidades.Traducir(etiqueta)},
                    {"STYLE", style}
                };
                header.Add(Style);
            }
            // header.Count is reused below as the COLSPAN of group header rows, so those rows span
            // every visible column.
            datos["_HEADER_COLUMNS"] = header;

            List<Dictionary<string, object>> contenido = new List<Dictionary<string, object>>();

            string grupoActual = string.Empty;
            string grupoNuevo = string.Empty;

            // The subtotal dictionaries restart for each group and the total dictionaries cover
            // the whole table. TimeSpan columns are summed separately from decimal columns.
            Dictionary<string, decimal> subtotalesDecimal = new Dictionary<string, decimal>();
            Dictionary<string, decimal> totalesDecimal = new Dictionary<string, decimal>();
            Dictionary<string, TimeSpan> subtotalesTime = new Dictionary<string, TimeSpan>();
            Dictionary<string, TimeSpan> totalesTime = new Dictionary<string, TimeSpan>();

            // For example "IMPORTE(4),PRECIO(M),COD_CONDUCTOR(C),HORAS(TS)" makes PRECIO an
            // average, COD_CONDUCTOR a row count and HORAS a time sum. It also gives IMPORTE four
            // decimals and a plain sum.
            string[] arrTotales = totales.Split(',');
            List<string> listColTotalizar = new List<string>();
            List<string> listColMedia = new List<string>();
            List<string> listColTotal = new List<string>();
            //Campos con decimales (4)
            List<string> listColDecimales4 = new List<string>();
            //Columnas que no tienen decimales
            List<string> listColDecimales0 = new List<string>();
            //Columnas que se calcularan en datatime(esto limitara los datos del totalizado)
            List<string> listColTime = new List<string>();


            //Llenamos un array solo con las columnas a totalizar, para poder poner los valores en el totalesDecimal.
            foreach (var item in arrTotales)
            {                
                // The (4) and (0) precision markers are checked independently of the kind markers,
                // so a column can be both averaged and shown with four decimals.
                if (item.Contains("(4)"))
                {
                    listColDecimales4.Add(item.Replace("(4)", String.Empty).Replace("(M)", String.Empty));
                }
                if (item.Contains("(0)"))
                {
                    listColDecimales0.Add(item.Replace("(0)", String.Empty).Replace("(M)", string.Empty));
                }
                // The kind markers are tested in the order (M), (C), (TS). An entry falls into the
                // plain sum branch only when it carries none of them.
                if (item.Contains("(M)"))
                {
                    //(M)  --> calcula la media en este campo
                    string campo = item.Replace("(M)", string.Empty).Replace("(4)", string.Empty);
                    listColMedia.Add(campo);
                    //Campo sin el (M)
                    totalesDecimal[campo] = decimal.Zero;
                }
                else if (item.Contains("(C)"))
                {
                    //(C) --> calcula el total en este campo en numero de veces que existe
                    string campo = item.Replace("(C)", string.Empty);
                    listColTotal.Add(campo);

                    // A zero entry in totalesDecimal is what makes the total and subtotal rows
                    // fill this column. For count columns the stored sum itself is never
                    // displayed.
                    totalesDecimal[campo] = decimal.Zero;
                }
                else if (item.Contains("(TS)"))
                {
                    string campo = item.Replace("(TS)", string.Empty);
                    listColTime.Add(campo);

                    // Time columns also get a decimal key, only so the total loop reaches them.
                    // Their displayed value comes from totalesTime.
                    totalesDecimal[campo] = decimal.Zero;
                }
                else
                {
                    totalesDecimal[item] = decimal.Zero;
                }
            }



            //arreglo de los datos de totales limpio
            arrTotales = totales.Replace("(4)", String.Empty).Replace("(0)", String.Empty).Split(',');
            var textArrTotales = arrTotales;
            int textArrTotalesCount = textArrTotales.Count();
            arrTotales = new string[textArrTotalesCount];
            int indexArrTotales = 0;
            foreach (var item in textArrTotales)
            {
                arrTotales[indexArrTotales] = item.Replace("(M)", string.Empty).Replace("(C)", string.Empty).Replace("(TS)", string.Empty);    
                indexArrTotales++;
            }



            // cont_element counts rows in the current group and feeds the group average and count.
            // cont_element_total counts all rows for the grand total row.
            int cont_tot = 0;
            int cont_element = 0;
            int cont_element_total = 0;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                #region GESTION DE AGRUPACIONES
                if (agrupacion != string.Empty)
                {
                    // Groups are consecutive runs of equal values compared case-insensitively, so
                    // "Madrid" and "MADRID" share a group. A value that reappears after another
                    // value opens a new group, so the sort should lead with the grouping column.
                    grupoNuevo = Convert.ToString(dt.Rows[i][agrupacion]);
                    if (grupoNuevo.ToUpper() != grupoActual.ToUpper())
                    {
                        cont_element = 0;
                        Dictionary<string, object> grupoCab = new Dictionary<string, object>();
                        List<Dictionary<string, object>> cols = new List<Dictionary<string, object>>();
                        var col = new Dictionary<string, object>()
                        {
                            {"VALOR", grupoNuevo},
                            {"CLASS", "cabeceraAgrupacion"},
                            {"COLSPAN", header.Count}
                        };
                        cols.Add(col);
                        grupoCab["_COLS"] = cols;
                        // The first group header never requests a page break, so the report does
                        // not begin with an empty page.
                        grupoCab["@SALTO_PAGINA"] = agruparPorSaltoDePagina && i > 0;
                        contenido.Add(grupoCab);

                        // Subtotals restart for each group. Time columns are reset to zero hours
                        // and also get a zero decimal entry so the subtotal row reaches them.
                        foreach (var item in arrTotales)
                        {
                            if (listColTime.Contains(item))
                            {
                                subtotalesTime[item] = new TimeSpan(0, 0, 0);
                                subtotalesDecimal[item] = decimal.Zero;
                                continue;
                            }
                            subtotalesDecimal[item] = decimal.Zero;
                        }
                    }
                }

                #endregion

                Dictionary<string, object> fila = new Dictionary<string, object>();
                List<Dictionary<string, object>> cols2 = new List<Dictionary<string, object>>();
                for (int j = 0; j < arrColumnas.Length; j++)
                {
                    // arrColumnas no longer carries "(4)" prefixes here, because they were removed
                    // while the header was built.
                    string[] arrCampo = arrColumnas[j].Split(':');
                    arrCampo[0] = Utilidades.RestituirCaracteresEspecialesImpresionDatatables(Convert.ToString(arrCampo[0]));
                    string campo = arrCampo[0];
                    if (campo == agrupacion)
                        continue;


                    string style = arrCampo[1];
                    Dictionary<string, object> col = new Dictionary<string, object>();
                    // Formatting is chosen by the runtime type of the cell. A DBNull cell matches
                    // none of the typed branches and reaches the final else, where
                    // Convert.ToString gives an empty string.
                    var valor = dt.Rows[i][campo];

                    if (valor.GetType() == typeof(DateTime))
                    {
                        // A DateTime column listed in ColumnasFechaHora shows date and time, one
                        // listed in ColumnasHora shows the time only, and any other shows the date
                        // only.
                        if (listaColumnasFechaHora.Contains(campo))//mostrar Fecha y Hora ambos
                            col["VALOR"] = Utilidades.FechaHoraToStringUI(System.Convert.ToDateTime(dt.Rows[i][campo]));
                        else if (listaColumnasHora.Contains(campo))
                        {
                            col["VALOR"] = Utilidades.HoraToString(System.Convert.ToDateTime(dt.Rows[i][campo]));
                        }
                        else
                        {
                            col["VALOR"] = Utilidades.FechaToString(System.Convert.ToDateTime(dt.Rows[i][campo]));
                        }
                        col["CLASS"] = "align_center";
                    }
                    else if (valor.GetType() == typeof(decimal) || valor.GetType() == typeof(float) || valor.GetType() == typeof(Double))
                    {
                        // The precision comes from the totals spec, so a "(4)" column shows four
                        // decimals in its cells too. For example 1234.5 shows as 1234.5000 with
                        // the current culture's separators.
                        if (listColDecimales4.Contains(campo))
                            col["VALOR"] = string.Format("{0:N4}", System.Convert.ToDecimal(dt.Rows[i][campo]));
                        else
                            col["VALOR"] = string.Format("{0:N2}", System.Convert.ToDecimal(dt.Rows[i][campo]));

                        col["CLASS"] = "align_right";
                    }
                    else if (valor.GetType() == typeof(int))
                    {
                        // Integer columns named COD_*, ID_*, ANO or MES are printed raw without
                        // grouping separators. Other integers use es-ES grouping, so 1500 shows as
                        // "1.500".
                        if (campo.StartsWith("COD_") || campo.StartsWith("ID_") || campo.Equals("ANO") || campo.Equals("MES"))// los campos ot,mes,ano que son los q tienen el (0) no se traducen con formato numerico.
                        {
                            col["VALOR"] = Convert.ToString(dt.Rows[i][campo]);
                        }
                        else
                        {
                            CultureInfo culture = new CultureInfo("es-ES");
                            col["VALOR"] = dt.Rows[i][campo] == DBNull.Value ? string.Empty : Convert.ToInt32(dt.Rows[i][campo]).ToString("N0", culture);
                        }
                        col["CLASS"] = "align_right";
                    }
                    else if (valor.GetType() == typeof(TimeSpan))
                    {
                        if (valor == DBNull.Value)
                            col["VALOR"] = string.Empty;
                        else
                        {
                            // Durations are shown as total hours and two-digit minutes, and
                            // seconds are dropped. For example 1 day 2 h 5 min gives TotalHours
                            // 26.08, which is floored to 26, so the cell reads "26:05".
                            TimeSpan duracion = TimeSpan.Parse(Convert.ToString(valor));
                            string hora = (Math.Floor(Convert.ToDecimal(duracion.TotalHours)).ToString() + ":" + (duracion.Minutes < 10 ? "0" + Convert.ToString(duracion.Minutes) : Convert.ToString(duracion.Minutes)));
                            col["VALOR"] = hora;
                        }

                        col["CLASS"] = "align_right";
                    }
                    else if (valor.GetType() == typeof(bool))
                    {
                        if (valor == DBNull.Value)
                            col["VALOR"] = "No";
                        else
                        {
                            // Booleans print as the Spanish "Sí" or "No".
                            col["VALOR"] = Convert.ToBoolean(valor) ? "Sí" : "No";
                        }
                        col["CLASS"] = "align_center";
                    }
                    else if (valor.GetType() == typeof(byte[]))
                    {
                        if (valor == DBNull.Value)
                            col["VALOR"] = string.Empty;
                        else
                        {
                            // Image bytes are written to a file named by row and column index, and
                            // the cell holds an img tag pointing at that absolute path. Later
                            // prints reuse the same names and overwrite earlier images.
                            string ruta = Globals.TEMP_PATH_IMPRESIONES + "imagenImprimir-" + i.ToString() + "-" + j.ToString() +".jpg";
                            ((Image)ic.ConvertFrom(valor)).Save(ruta);
                            col["VALOR"] = "<img src=\"" + ruta + "\" style=\"max-width: 350px; max-height: 70px;\" />";
                        }
                    }
                    else
                    {
                        col["VALOR"] = Convert.ToString(dt.Rows[i][campo]);
                    }
                    cols2.Add(col);

                    // Only columns listed in totales are accumulated. Count columns are skipped
                    // because their result is the row counter, not a sum.
                    if (arrTotales.Contains(campo) && !listColTotal.Contains(campo))
                    {
                        if (valor.GetType() == typeof(TimeSpan))
                        {
                            if (valor != DBNull.Value)
                            {
                                TimeSpan valor_time = TimeSpan.Parse(valor.ToString());
                                // totalesTime starts empty, so the first value for a column
                                // creates its entry instead of adding to one.
                                if (totalesTime.ContainsKey(campo))
                                    totalesTime[campo] = totalesTime[campo] + valor_time;
                                else
                                    totalesTime[campo] = valor_time;

                                if (agrupacion != string.Empty)
                                {
                                    if (subtotalesTime.ContainsKey(campo))
                                        subtotalesTime[campo] = subtotalesTime[campo] + valor_time;
                                    else
                                        subtotalesTime[campo] = valor_time;
                                }
                            }

                        }
                        else
                        {
                            // A DBNull cell adds zero. Any other value must convert to decimal, or
                            // Convert.ToDecimal throws.
                            decimal valor_decimal = (dt.Rows[i][campo] == DBNull.Value ? decimal.Zero : Convert.ToDecimal(dt.Rows[i][campo]));

                            if (totalesDecimal.ContainsKey(campo))
                                totalesDecimal[campo] = totalesDecimal[campo] + valor_decimal;
                            else
                                totalesDecimal[campo] = valor_decimal;

                            // Subtotals are only accumulated when a grouping column is set.
                            // Without one, no subtotal rows are written.
                            if (agrupacion != string.Empty)
                            {
                                if (subtotalesDecimal.ContainsKey(campo))
                                    subtotalesDecimal[campo] = subtotalesDecimal[campo] + valor_decimal;
                                else
                                    subtotalesDecimal[campo] = valor_decimal;
                            }

                        }
                    }
                }
                fila["_COLS"] = cols2;
                fila["@SALTO_PAGINA"] = false;
                contenido.Add(fila);
                cont_element++;
                cont_element_total++;


                #region gestion Subtotales
                // Remembering this row's group lets the next iteration decide whether a new group
                // header is needed.
                grupoActual = grupoNuevo;
                if (agrupacion != string.Empty && totales != string.Empty)
                {
                    // This looks ahead to the next row's group, and the literal string stands in
                    // for "no next row" so the last row always closes its group. For groups A, A,
                    // B, a subtotal follows row 2 (next is B) and another follows row 3 (last
                    // row).
                    string grupoSiguiente = ((i + 1) > dt.Rows.Count - 1 ? "valorquenoexistiraseguro" : Convert.ToString(dt.Rows[i + 1][agrupacion]));
                    if (grupoNuevo.ToUpper() != grupoSiguiente.ToUpper())
                    {
                        Dictionary<string, object> subtotales = new Dictionary<string, object>();
                        cols2 = new List<Dictionary<string, object>>();
                        for (int j = 0; j < arrColumnas.Length; j++)
                        {
                            string[] arrCampo = arrColumnas[j].Split(':');
                            string campo = arrCampo[0];
                            if (campo == agrupacion)
                                continue;


                            string style = arrCampo[1];
                            Dictionary<string, object> col = new Dictionary<string, object>();

                            // Only totalized columns have a subtotal entry. The others get an
                            // empty cell so the subtotal row keeps the same number of columns as
                            // the header.
                            if (subtotalesDecimal.ContainsKey(campo))
                            {
                                decimal dato = Convert.ToDecimal(subtotalesDecimal[campo]);
                                if (listColMedia.Contains(campo))
                                {
                                    // The average divides the group sum by that group's row count,
                                    // which is at least 1 here. For example 10, 20 and 30 give 60
                                    // / 3 = 20.00.
                                    dato = dato / cont_element;
                                    if (listColDecimales4.Contains(campo)) col["VALOR"] = string.Format("{0:N4}", dato);
                                    else col["VALOR"] = string.Format("{0:N2}", dato);
                                    col["CLASS"] = "subtotal align_right";
                                }
                                else if (listColTotal.Contains(campo))
                                {
                                    // A count column shows the translated "tTotal" label and the
                                    // group's row count, for example "Total: 3".
                                    dato = cont_element;
                                    col["VALOR"] = Utilidades.Traducir("tTotal") + ": " + Convert.ToString(dato);
                                    col["CLASS"] = "subtotal align_left";
                                }
                                else if (listColTime.Contains(campo))
                                {

                                    // This entry exists because time subtotals are reset to zero
                                    // at every group header.
                                    TimeSpan subtotales_time = subtotalesTime[campo];
                                    string hora = (Math.Floor(Convert.ToDecimal(subtotales_time.TotalHours)).ToString() + ":" + (subtotales_time.Minutes < 10 ? "0" + Convert.ToString(subtotales_time.Minutes) : Convert.ToString(subtotales_time.Minutes)));
                                    col["VALOR"] = hora;

                                    col["CLASS"] = "subtotal align_right";
                                }
                                else
                                {
                                    // The precision is chosen in order: "(4)" gives four decimals,
                                    // "(0)" gives none, and anything else gives two.
                                    if (listColDecimales4.Contains(campo)) col["VALOR"] = string.Format("{0:N4}", dato);
                                    else if (listColDecimales0.Contains(campo)) col["VALOR"] = string.Format("{0:N0}", dato);
                                    else col["VALOR"] = string.Format("{0:N2}", dato);
                                    col["CLASS"] = "subtotal align_right";
                                }
                            }
                            else col["CLASS"] = string.Empty;
                            cols2.Add(col);
                        }
                        subtotales["_COLS"] = cols2;
                        // TRCLASS lets the template style subtotal rows apart from data rows.
                        subtotales["TRCLASS"] = "trsubtotales";
                        subtotales["@SALTO_PAGINA"] = false;
                        contenido.Add(subtotales);
                        cont_tot++;
                    }
                }

                #endregion
            }

            #region gestion Totales
            // The grand total row is written once after all data and subtotal rows, whether or not
            // grouping is used.
            if (totales != string.Empty)
            {
                Dictionary<string, object> tot = new Dictionary<string, object>();
                List<Dictionary<string, object>> cols2 = new List<Dictionary<string, object>>();
                for (int j = 0; j < arrColumnas.Length; j++)
                {
                    string[] arrCampo = arrColumnas[j].Split(':');
                    string campo = arrCampo[0];
                    if (campo == agrupacion)
                        continue;


                    string style = arrCampo[1];
                    Dictionary<string, object> col = new Dictionary<string, object>();

                    if (totalesDecimal.ContainsKey(campo))
                    {
                        Decimal dato = Convert.ToDecimal(totalesDecimal[campo]);
                        if (listColMedia.Contains(campo))
                        {
                            // The average divides by all rows in the table. The guard avoids
                            // dividing by zero on an empty table, where the zero sum is shown
                            // instead.
                            if (dt.Rows.Count > 0)
                                dato = dato / dt.Rows.Count;
                            if (listColDecimales4.Contains(campo)) col["VALOR"] = string.Format("{0:N4}", dato);
                            else col["VALOR"] = string.Format("{0:N2}", dato);
                            col["CLASS"] = "total align_right";
                        }
                        else if (listColTotal.Contains(campo))
                        {
                            // The count is of all printed rows, for example "Total: 42".
                            dato = cont_element_total;
                            col["VALOR"] = Utilidades.Traducir("tTotal") + ": " + Convert.ToString(dato);
                            col["CLASS"] = "total align_left";
                        }
                        else if (listColTime.Contains(campo))
                        {
                            // totalesTime has a key only if at least one non-null duration was
                            // added. The KeyNotFoundException is caught so the cell stays empty.
                            try
                            {
                                TimeSpan subtotales_time = totalesTime[campo];
                                string hora = (Math.Floor(Convert.ToDecimal(subtotales_time.TotalHours)).ToString() + ":" + (subtotales_time.Minutes < 10 ? "0" + Convert.ToString(subtotales_time.Minutes) : Convert.ToString(subtotales_time.Minutes)));
                                col["VALOR"] = hora;

                                col["CLASS"] = "subtotal align_right";
                            }
                            catch (Exception) { }
                        }
                        else
                        {
                            if (listColDecimales4.Contains(campo)) col["VALOR"] = string.Format("{0:N4}", dato);
                            else if (listColDecimales0.Contains(campo)) col["VALOR"] = string.Format("{0:N0}", dato);
                            else col["VALOR"] = string.Format("{0:N2}", dato);
                            col["CLASS"] = "total align_right";
                        }
                    }
                    else col["CLASS"] = string.Empty;
                    cols2.Add(col);
                }
                tot["_COLS"] = cols2;
                tot["TRCLASS"] = "trtotales";
                tot["@SALTO_PAGINA"] = false;
                contenido.Add(tot);
            }

            #endregion

            // _ROWS mixes group header, data, subtotal and total rows in print order. Each row
            // holds its cells under _COLS and its page-break flag under @SALTO_PAGINA.
            datos["_ROWS"] = contenido;
            #endregion

            // The CSS shared by the report templates is loaded as text, and its {{BGCOLOR}}
            // placeholder is replaced with the class's bgcolor value.
            string plantilla = CargarFicheroPlantilla("impresion-datatables.html");
            string plantillaEstilo = CargarFicheroPlantilla("estilos-comunes-reports.css");
            datos["ESTILOS-COMUNES-REPORTS"] = (plantillaEstilo.Replace("{{BGCOLOR}}", bgcolor));
            datos["pageOrientation"] = pageOrientation;
            HtmlTemplates ht = new HtmlTemplates();
            // The template is rendered with the dictionary's keys as placeholders, using the
            // application's default language.
            string output = ht.volcar_template(plantilla, Globals.AppIdiomaDefecto, datos);

            string pageSave = Globals.TEMP_PATH_IMPRESIONES;


            // DateTime.Now.ToString() depends on the current culture. Its colons, slashes and
            // spaces are removed to give a file-name-safe stamp that changes every second.
            var dateTime = System.DateTime.Now.ToString().Replace(":", string.Empty).Replace("/", string.Empty).Replace(" ", string.Empty);
            //Elimina el código html que no se ha de mostrar cuando se está trabajando con aquest archvio desde el Navegador WEB.
            ht.eliminarSnipet(ref output, "<!--mainWrapPrintStart-->", "<!--/mainWrapPrintStart-->");
            ht.eliminarSnipet(ref output, "<!--mainWrapPrintEnd-->", "<!--/mainWrapPrintEnd-->");


            // The title, rewritten by ReescribirNombreArchivo, and the stamp form the file name,
            // so two prints with the same title in the same second write to the same file.
            pageSave = pageSave + ReescribirNombreArchivo(titulo) + "-" + dateTime + ".html";
            StreamWriter outputFile = new StreamWriter(pageSave);
            outputFile.WriteLine(output);
            outputFile.Close();

            // The waiting form is closed only after the file is written, so it stays visible
            // during the whole build.
            Utilidades.CerrarWaitingForm();
            return pageSave;
        }
        #endregion

        #region FUNCIONES PARA LAS IMPRESIONES DE OTRAS PANTALLAS

        /// <summary>
        /// Loads days not worked by drivers between the two dates, filtered by driver and base.
        /// When Base is true, drivers are nested under each base. Otherwise a flat driver list is
        /// built, filtered by cod_base unless it is 0. Only drivers with at least one described
        /// incidence are printed.
        /// </summary>
        public string ImprimirIncidenciasConductor(DateTime fechaIni, DateTime fechaFin, int cod_conductor, int cod_base, string Anotaciones, bool Base)
        {
            #region PREPARAR DATOS
            ConsultaVServUnificada cxorg = new ConsultaVServUnificada();
            DataTable datosDT = cxorg.ConductoresDiasNoTrabajados(fechaIni, fechaFin, cod_conductor, cod_base);
            Dictionary<string, object> datos = new Dictionary<string, object>();
            ConsultaEmpresa ce = new ConsultaEmpresa();
            Empresa empresa_activa = ce.CargarFicha(Globals.Empresa_Activa);
            datos["TITULO"] = Utilidades.Traducir("tIncidenciasPorConductor");
            datos["@ANOTACIONES"] = Anotaciones.Length > 0;
            datos["ANOTACIONES"] = Utilidades.ReemplazarNewLinesPorBR(Anotaciones);
            datos["EMPRESA"] = empresa_activa.NOMBRE;
            // This report stamps the print date only, while the DataTable report includes the
            // time.
            datos["FECHA_HORA_IMPRESION"] = Utilidades.FechaToString(System.DateTime.Now);

            if (Base)
            {
                // Distinct base name and code pairs give one section per base, including a section
                // for rows whose COD_BASE is null.
                DataTable datosBase = new DataView(datosDT).ToTable(true, new string[] { "NOMBRE_BASE", "COD_BASE" });
                List<Dictionary<string, object>> bases = new List<Dictionary<string, object>>();
                foreach (DataRow baseRow in datosBase.Rows)
                {
                    // -1 marks the null-base section. That section gets the translated "no base"
                    // label and selects rows with COD_BASE IS NULL.
                    int codbase = -1;
                    Dictionary<string, object> row = new Dictionary<string, object>();
                    if (baseRow["COD_BASE"] == DBNull.Value)
                    {
                        row["NOMBRE_BASE"] = Utilidades.Traducir("tSinBaseAsignada");
                    }
                    else
                    {
                        codbase = Convert.ToInt32(baseRow["COD_BASE"]);
                        row["NOMBRE_BASE"] = baseRow["NOMBRE_BASE"];
                    }

                    // The distinct driver list is taken from the whole result for each base, so
                    // each base checks every driver. Drivers with no incidences in that base are
                    // then dropped.
                    DataTable datosDTxConductor = new DataView(datosDT).ToTable(true, new string[] { "NOMBRE", "COD_CONDUCTOR" });
                    List<Dictionary<string, object>> conductores = new List<Dictionary<string, object>>();
                    foreach (DataRow rowDT in datosDTxConductor.Rows)
                    {
                        Dictionary<string, object> cond = new Dictionary<string, object>();
                        int codcond = Convert.ToInt32(rowDT["COD_CONDUCTOR"]);
                        DataRow[] incidencias;
                        // The filter is built from integer codes and keeps only rows with a
                        // non-empty DESCRIPCION for this driver in this base.
                        if (codbase == -1) incidencias = datosDT.Select("DESCRIPCION<>'' AND COD_CONDUCTOR = " + codcond.ToString() + " AND COD_BASE IS NULL");
                        else incidencias = datosDT.Select("DESCRIPCION<>'' AND COD_CONDUCTOR = " + codcond.ToString() + " AND COD_BASE = " + codbase.ToString());

                        DataTable result = new DataTable();
                        DataTable registrosordenados = new DataTable();
                        // CopyToDataTable throws on an empty set of rows, so sorting happens only
                        // when at least one row was selected. Otherwise an empty table is
                        // iterated.
                        if (incidencias.Length > 0)
                        {
                            result = incidencias.CopyToDataTable();

                            DataView listaordenada = new DataView(result);
                            // Incidences are listed by start date and time, then by end date and
                            // time.
                            listaordenada.Sort = "FECHA ASC, HORA_INI ASC, FECHA_HASTA ASC, HORA_FIN ASC";
                            registrosordenados = listaordenada.ToTable();
                        }

                        List<Dictionary<string, object>> diasIncidencias = new List<Dictionary<string, object>>();
                        bool hayincidencias = false;
                        foreach (DataRow row2 in registrosordenados.Rows)
                        {
                            string descripcion = Convert.ToString(row2["DESCRIPCION"]);
                            if (descripcion != "")
                            {
                                hayincidencias = true;
                                // The driver label is "code - name", for example "7 - " followed
                                // by NOMBRE. It is set only when a described incidence exists.
                                cond["NOMBRE"] = rowDT["COD_CONDUCTOR"]?.ToString() + " - " + rowDT["NOMBRE"]?.ToString();
                                Dictionary<string, object> incidencia = new Dictionary<string, object>();
                                incidencia["DESCRIPCION"] = descripcion;
                                // FECHA, HORA_INI, FECHA_HASTA and HORA_FIN must hold DateTime
                                // values, because Convert.ToDateTime throws on DBNull.
                                incidencia["FECHA"] = Utilidades.FechaToString(System.Convert.ToDateTime(row2["FECHA"]));
                                incidencia["HORA_INI"] = Utilidades.HoraToString(System.Convert.ToDateTime(row2["HORA_INI"]));
                                incidencia["FECHA_HASTA"] = Utilidades.FechaToString(System.Convert.ToDateTime(row2["FECHA_HASTA"]));
                                incidencia["HORA_FIN"] = Utilidades.HoraToString(System.Convert.ToDateTime(row2["HORA_FIN"]));
                                incidencia["OBSERVACIONES"] = row2["OBSERVACIONES"];
                                diasIncidencias.Add(incidencia);
                            }
                        }
                        cond["_INCIDENCIAS"] = diasIncidencias;
                        // A driver is added only when at least one incidence was printed, so empty
                        // drivers never appear in a base section.
                        if (hayincidencias)
                            conductores.Add(cond);
                    }
                    row["_CONDUCTORES"] = conductores;
                    bases.Add(row);

                }
                datos["_BASES"] = bases;

            }
            else
            {
                // Distinct rows include COD_BASE, so a driver with rows in two bases yields two
                // entries. Both entries list all of that driver's incidences, because the
                // selection below filters by driver only.
                DataTable datosPorConductor = new DataView(datosDT).ToTable(true, new string[] { "NOMBRE", "COD_CONDUCTOR", "COD_BASE" });
                DataRow[] filas = datosPorConductor.Select();
                // cod_base 0 keeps every driver, and any other value restricts the list to that
                // base.
                if (cod_base != 0)
                    filas = datosPorConductor.Select("COD_BASE = " + cod_base.ToString());
                List<Dictionary<string, object>> conductores = new List<Dictionary<string, object>>();
                foreach (DataRow rowDT in filas)
                {
                    Dictionary<string, object> cond = new Dictionary<string, object>();
                    int cod = Convert.ToInt32(rowDT["COD_CONDUCTOR"]);
                    // Unlike the per-base branch, this selection ignores the base and gathers
                    // every described incidence of the driver.
                    DataRow[] incidencias = datosDT.Select("DESCRIPCION<>'' AND COD_CONDUCTOR = " + cod.ToString());

                    DataTable result = new DataTable();
                    DataTable registrosordenados = new DataTable();
                    if (incidencias.Length > 0)
                    {
                        result = incidencias.CopyToDataTable();

                        DataView listaordenada = new DataView(result);
                        listaordenada.Sort = "FECHA ASC, HORA_INI ASC, FECHA_HASTA ASC, HORA_FIN ASC";
                        registrosordenados = listaordenada.ToTable();
                    }

                    List<Dictionary<string, object>> diasIncidencias = new List<Dictionary<string, object>>();
                    bool hayincidencias = false;
                    foreach (DataRow row in registrosordenados.Rows)
                    {
                        string descripcion = Convert.ToString(row["DESCRIPCION"]);
                        if (descripcion != "")
                        {
                            hayincidencias = true;
                            cond["NOMBRE"] = rowDT["COD_CONDUCTOR"]?.ToString()+" - " + rowDT["NOMBRE"]?.ToString();
                            Dictionary<string, object> incidencia = new Dictionary<string, object>();
                            incidencia["DESCRIPCION"] = descripcion;
                            incidencia["FECHA"] = Utilidades.FechaToString(System.Convert.ToDateTime(row["FECHA"]));
                            incidencia["HORA_INI"] = Utilidades.HoraToString(System.Convert.ToDateTime(row["HORA_INI"]));
                            incidencia["FECHA_HASTA"] = Utilidades.FechaToString(System.Convert.ToDateTime(row["FECHA_HASTA"]));
                            incidencia["HORA_FIN"] = Utilidades.HoraToString(System.Convert.ToDateTime(row["HORA_FIN"]));
                            incidencia["OBSERVACIONES"] = row["OBSERVACIONES"];
                            diasIncidencias.Add(incidencia);
                        }
                    }
                    cond["_INCIDENCIAS"] = diasIncidencias;
                    if (hayincidencias)
                        conductores.Add(cond);
                }

                // In this mode the template receives _CONDUCTORES directly, while the per-base
                // mode supplies _BASES, each holding its own _CONDUCTORES.
                datos["_CONDUCTORES"] = conductores;
            }

            #endregion

            // The driver incidence template uses the same shared CSS and background colour
            // replacement as the DataTable report.
            string plantilla = CargarFicheroPlantilla("conductor-ImprimirIncidencias.html");
            string plantillaEstilo = CargarFicheroPlantilla("estilos-comunes-reports.css");
            datos["ESTILOS-COMUNES-REPORTS"] = (plantillaEstilo.Replace("{{BGCOLOR}}", bgcolor));
            HtmlTemplates ht = new HtmlTemplates();
            string output = ht.volcar_template(plantilla, Globals.AppIdiomaDefecto, datos);

            string pageSave = Globals.TEMP_PATH_IMPRESIONES;

            var dateTime = System.DateTime.Now.ToString().Replace(":", string.Empty).Replace("/", string.Empty).Replace(" ", string.Empty);
            //Elimina el código html que no se ha de mostrar cuando se está trabajando con aquest archvio desde el Navegador WEB.
            ht.eliminarSnipet(ref output, "<!--mainWrapPrintStart-->", "<!--/mainWrapPrintStart-->");
            ht.eliminarSnipet(ref output, "<!--mainWrapPrintEnd-->", "<!--/mainWrapPrintEnd-->");

            // The file name uses a fixed prefix instead of the title, followed by the
            // culture-based timestamp built above.
            pageSave = pageSave + "conductor-ImprimirIncidencias" + "-" + dateTime + ".html";
            StreamWriter outputFile = new StreamWriter(pageSave);
            outputFile.WriteLine(output);
            outputFile.Close();

            Utilidades.CerrarWaitingForm();
            return pageSave;
        }
        #endregion
    }
}
