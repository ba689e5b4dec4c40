using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.Spreadsheet;
using DevExpress.XtraSpreadsheet;

namespace Capa_Presentacion.Modulos.Nominas
{
    public partial class Frm_Nomina_CostesDeNominas : DevExpress.XtraEditors.XtraForm
    {
        #region Atributos
        private readonly Int32 codEmpresa;
        private DataTable dtNominas;

        private CompanyConfig config;
        #endregion

        #region Constructores
        /// <summary>
        /// Constructor para llamar desde la gestión de nóminas
        /// </summary>
        /// <param name="codEmpresa">Código de la empresa</param>
        public Frm_Nomina_CostesDeNominas(Int32 codEmpresa)
        {
            InitForm();

            // Guardar la empresa
            this.codEmpresa = codEmpresa;
        }

        /// <summary>
        /// Constructor para llamar desde la gestión del conductor
        /// </summary>
        /// <param name="codEmpresa">Código de la empresa</param>
        /// <param name="codConductor">Código del conductor</param>
        public Frm_Nomina_CostesDeNominas(Int32 codEmpresa, Int32 codConductor)
        {
            InitForm();
            this.codEmpresa = codEmpresa;

            // Cargar el conductor solicitado
            ConsultaConductor consultaConductor = new ConsultaConductor();
            Conductor ficha = consultaConductor.CargarFicha(codConductor);
            // The driver filter is filled only when the record has a name. Otherwise the box stays
            // empty and the first load is not filtered by driver.
            if (!string.IsNullOrEmpty(ficha.NOMBRE))
            {
                TxtCodConductor.Text = codConductor.ToString();
                TxtDesConductor.Text = ficha.NOMBRE;
            }
        }
        #endregion

        #region Métodos
        private void InitForm()
        {
            //Inicializamos el formulario
            InitializeComponent();

            // Aplicar idiomas y estilo
            Capa_Presentacion.Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Capa_Presentacion.Utiles.Utilidades.EstiloFocus(this);

            // Aplicar mascaras
            Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Utilidades.AplicarMascaraFecha(TxtFechaFin);
            Utilidades.AplicarMascaraNumerico(TxtCodConductor, 20);
            Utilidades.BloquearTxt(TxtDesConductor);
            Utilidades.AplicarMascaraImporte(TxtCosteTotal);
            Utilidades.BloquearTxt(TxtCosteTotal);

            // Inicializar las fechas
            TxtFechaIni.DateTime = new DateTime(DateTime.Today.Year, 01, 01);
            TxtFechaFin.DateTime = new DateTime(DateTime.Today.Year, 12, 31);

            // Cargar datos de la empresa
            config = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY);

            // Asignar delays
            Utilidades.AsignarDelay(TxtFechaIni, 500);
            Utilidades.AsignarDelay(TxtFechaFin, 500);

            // Eventos de control
            TxtFechaIni.EditValueChanged += TxtFechaIni_EditValueChanged;
            TxtFechaFin.EditValueChanged += TxtFechaFin_EditValueChanged;
        }

        /// <summary>
        /// Permite conocer el número de columnas que se mostrarán
        /// </summary>
        /// <returns></returns>
        private int GetNumColumnas()
        {
            // Must equal the number of rows from GetColumnasMeses plus 2. The 3 starting columns
            // are the name, the first month and the total. Example: January to December gives 3 +
            // 11 = 14 columns, with the name at 0, months at 1 to 12 and the total at 13.
            DateTime fechaInicio = TxtFechaIni.DateTime, fechaFin = TxtFechaFin.DateTime;

            // Inicializar el número de columnas
            int columnas = 3;
            // Only year and month are compared, so the day of the start date does not matter. The
            // body always runs once, so the result is never below 3.
            do
            {
                fechaInicio = fechaInicio.AddMonths(1);
                if (fechaInicio.Year < fechaFin.Year || (fechaInicio.Year == fechaFin.Year && fechaInicio.Month <= fechaFin.Month))
                {
                    columnas++;
                }
            } while (fechaInicio.Year < fechaFin.Year || (fechaInicio.Year == fechaFin.Year && fechaInicio.Month <= fechaFin.Month));

            return columnas;
        }

        /// <summary>
        /// Obtiene el importe formateado como moneda
        /// </summary>
        /// <param name="importe">Objeto con el importe</param>
        /// <returns></returns>
        private string GetImporteFormateado(object importe)
        {
            // Compute returns DBNull when no row matches the filter, so a month with no payroll
            // shows a formatted 0.
            return Utilidades.ImporteToCurrency((importe != DBNull.Value ? Convert.ToDecimal(importe) : 0));
        }

        /// <summary>
        /// Permite conocer las columnas con los meses del la consulta
        /// </summary>
        /// <returns></returns>
        private DataTable GetColumnasMeses()
        {
            DataTable dtColumnasMeses = new DataTable();
            dtColumnasMeses.Columns.Add("ANO", typeof(Int32));
            dtColumnasMeses.Columns.Add("MES", typeof(Int32));
            dtColumnasMeses.Columns.Add("FECHA", typeof(DateTime));
            // Starting on day 1 keeps AddMonths from clamping the day. The loop compares year and
            // month only, so the end month is always included when it is not before the start
            // month.
            for (DateTime i = new DateTime(TxtFechaIni.DateTime.Year, TxtFechaIni.DateTime.Month, 1);
                 i.Year < TxtFechaFin.DateTime.Year || (i.Year == TxtFechaFin.DateTime.Year && i.Month <= TxtFechaFin.DateTime.Month);
                 i = i.AddMonths(1))
            {
                DataRow fila = dtColumnasMeses.NewRow();
                fila["ANO"] = i.Year;
                fila["MES"] = i.Month;
                fila["FECHA"] = i;

                dtColumnasMeses.Rows.Add(fila);
            }

            dtColumnasMeses.AcceptChanges();
            return dtColumnasMeses;
        }

        /// <summary>
        /// Permite conocer los conductores del la consulta
        /// </summary>
        /// <returns></returns>
        private DataTable GetConductores()
        {
            // Distinct code and name pairs, in order of first appearance in dtNominas. This sets
            // the driver order in the sheet.
            DataView dvConductores = new DataView(dtNominas);
            DataTable dtConductores = dvConductores.ToTable(true, "COD_CONDUCTOR", "CONDUCTOR_NOMBRE");
            return dtConductores;
        }

        /// <summary>
        /// Permite conocer los conceptos de nomina del la consulta
        /// </summary>
        /// <returns></returns>
        private DataTable GetConceptosDeNominas()
        {
            // Concepts come from the whole result, not per driver, so every driver block has the
            // same concept rows in the same order.
            DataView dvClasificacionConceptos = new DataView(dtNominas);
            DataTable dtConceptosDeNominas = dvClasificacionConceptos.ToTable(true, "COD_NOMINA_CONCEPTO", "CONCEPTO");

            return dtConceptosDeNominas;
        }

        /// <summary>
        /// Carga los datos según los filtros seleccionados
        /// </summary>
        private void CargarDatos()
        {
            // Mostrar la ventana de espera
            Utilidades.MostrarWaitingForm();

            // Obtener los filtros
            int codConductorFiltro = string.IsNullOrEmpty(TxtCodConductor.Text) ? -1 : Convert.ToInt32(TxtCodConductor.Text);
            dtNominas = new ConsultaNomina().ConsultaCostesDeNominas(codEmpresa, TxtFechaIni.DateTime, TxtFechaFin.DateTime, codConductorFiltro);

            // Obtener el número de columnas de la tabla
            int columnas = GetNumColumnas();  // 3 columnas fijas + columnas por cada mes

            // Inicializar los datos a mostrar el spreadsheet
            int numRowsDto = 2 + GetConductores().Rows.Count * (GetConceptosDeNominas().Rows.Count + 2);
            // Working buffer only. Rows are written downward by the cursor and trimmed to the
            // styled rows before import.
            string[,] datosSpreadsheet = new string[numRowsDto, columnas];
            Dictionary<int, Estilos> dctEstilos = new Dictionary<int, Estilos>();

            // Cargar los años
            Celda celda = new Celda();
            celda.Row = 0;
            celda.Col = 1;
            // Each month column gets its year on row 0 and its name on row 1. The cursor goes down
            // and back up, so it stays on row 0 while moving right.
            foreach (DataRow fila in GetColumnasMeses().Rows)
            {
                // Obtener los datos de la fecha
                DateTime fecha = Convert.ToDateTime(fila["FECHA"]);

                // Rellenar el año
                datosSpreadsheet[celda.Row, celda.Col] = fecha.ToString("yyyy");
                dctEstilos[celda.Row] = Estilos.Cabecera;
                celda.NextRow();

                // Rellenar los meses
                datosSpreadsheet[celda.Row, celda.Col] = Utilidades.UppercaseFirst(fecha.ToString("MMMM"));
                dctEstilos[celda.Row] = Estilos.Cabecera;
                celda.PreviousRow();

                // Siguiente columna
                celda.NextCol();
            }

            // Rellenar la cábecera del total
            datosSpreadsheet[celda.Row, celda.Col] = Utilidades.Traducir("tTotal");
            // After the month loop the cursor is on column columnas - 1, so the total header lands
            // above the total column. Two steps down put the first driver on row 2.
            celda.NextRow();
            celda.NextRow();

            // Layout example with 2 drivers and 3 concepts: rows 0 and 1 are headers, driver A is
            // row 2, its concepts are rows 3 to 5 and row 6 is blank. Driver B is row 7, its
            // concepts are rows 8 to 10 and row 11 is blank. Every driver lists every concept in
            // the result, with 0 where it has none.
            celda.Col = 0;
            foreach (DataRow filaConductor in GetConductores().Rows)
            {
                // Extrar datos
                int codConductor = Convert.ToInt32(filaConductor["COD_CONDUCTOR"]);
                string nombreConductor = Convert.ToString(filaConductor["CONDUCTOR_NOMBRE"]);

                // Datos del conductor

                datosSpreadsheet[celda.Row, celda.Col] = nombreConductor;
                // The style is keyed by row index. AplicarEstilos reads these keys, and the
                // highest key decides how many rows are kept.
                dctEstilos[celda.Row] = Estilos.Conductor;
                celda.NextCol();

                // Datos de los importes
                foreach (DataRow filaAnoMes in GetColumnasMeses().Rows)
                {
                    // Extraer los datos de la columna
                    int ano = Convert.ToInt32(filaAnoMes["ANO"]);
                    int mes = Convert.ToInt32(filaAnoMes["MES"]);

                    // Obtener el total por año y mes del conductor sin tener en cuenta las nóminas que no permiten modificarse
                    string expFilter = string.Format("COD_CONDUCTOR = {0} AND ANO = {1} AND MES = {2} AND PERMITIR_MODIFICAR={3}",
                                                     codConductor, ano, mes, false);
                    // Only rows whose PERMITIR_MODIFICAR is false are summed, here and in the
                    // other sheet totals. The bool formats as "False", which the DataTable
                    // expression parser reads as a boolean literal. When no row matches, Compute
                    // returns DBNull, which GetImporteFormateado shows as 0.
                    var importe = dtNominas.Compute("SUM(IMPORTE)", expFilter);

                    // Rellenar la celda
                    datosSpreadsheet[celda.Row, celda.Col] = GetImporteFormateado(importe);
                    celda.NextCol();
                }

                // Obtener el total del conductor totalizando el importe sin tener en cuenta las nóminas que no permiten modificarse
                var totalConductor = dtNominas.Compute("SUM(IMPORTE)", string.Format("COD_CONDUCTOR = {0} AND PERMITIR_MODIFICAR={1}", codConductor, false));

                // Rellenar la celda
                datosSpreadsheet[celda.Row, celda.Col] = GetImporteFormateado(totalConductor);
                celda.NextRow();
                celda.Col = 0;

                // Datos de los importes por concepto de nomina
                foreach (DataRow filaConcepto in GetConceptosDeNominas().Rows)
                {
                    // Extrar datos
                    int codConcepto = Convert.ToInt32(filaConcepto["COD_NOMINA_CONCEPTO"]);
                    string concepto = Convert.ToString(filaConcepto["CONCEPTO"]);

                    // Datos del conductor-concepto

                    datosSpreadsheet[celda.Row, celda.Col] = concepto;
                    dctEstilos[celda.Row] = Estilos.NominaConcepto;
                    celda.NextCol();

                    // Datos de los importes
                    foreach (DataRow filaAnoMes in GetColumnasMeses().Rows)
                    {
                        // Extraer los datos de la columna
                        int ano = Convert.ToInt32(filaAnoMes["ANO"]);
                        int mes = Convert.ToInt32(filaAnoMes["MES"]);

                        // Obtener el total por año y mes del conductor-concepto sin tener en cuenta las nóminas que no permiten modificarse
                        string expFilter = string.Format("COD_CONDUCTOR={0} AND COD_NOMINA_CONCEPTO={1} AND ANO={2} AND MES={3} AND PERMITIR_MODIFICAR={4}",
                                                         codConductor, codConcepto, ano, mes, false);
                        var importe = dtNominas.Compute("SUM(IMPORTE)", expFilter);

                        // Rellenar la celda
                        datosSpreadsheet[celda.Row, celda.Col] = GetImporteFormateado(importe);
                        celda.NextCol();
                    }

                    // Obtener el total conductor-concepto totalizando el importe sin tener en cuenta las nóminas que no permiten modificarse
                    var totalConceptoPorConductor = dtNominas.Compute("SUM(IMPORTE)", string.Format("COD_CONDUCTOR={0} AND COD_NOMINA_CONCEPTO={1} AND PERMITIR_MODIFICAR={2}",
                                                                      codConductor, codConcepto, false));

                    // Rellenar la celda
                    datosSpreadsheet[celda.Row, celda.Col] = GetImporteFormateado(totalConceptoPorConductor);
                    // After the last concept the loop adds one more row step, leaving a separator
                    // row with no style key.
                    celda.NextRow();
                    celda.Col = 0;
                }

                // Agregamos una fila de separador entre conductores
                celda.NextRow();
            }

            // Crear un array en concordancia con la dimensión del estilo
            string[,] datosResumidos = new string[dctEstilos.Keys.Max() + 1, columnas];

            // Copiar el contenido del array en otro que esté en concordancia con el estilo
            for (int row = 0; row < datosResumidos.GetLength(0); row++)
            {
                // Only rows up to the highest styled row are copied, so the unused buffer rows and
                // the last blank separator are left out. In the example above that is 11 rows, 0
                // to 10. With no drivers the sheet holds only the two header rows.
                for (int col = 0; col < columnas; col++)
                {
                    datosResumidos[row, col] = datosSpreadsheet[row, col];
                }
            }

            // Limpiar y cargar los datos en el spreadsheet
            this.spreadsheetIngresosVSGastos.Document.Worksheets.Add();
            this.spreadsheetIngresosVSGastos.Document.Worksheets.RemoveAt(0);
            this.spreadsheetIngresosVSGastos.Document.Worksheets[0].Import(datosResumidos, 0, 0);

            // Estilos
            AplicarEstilos(datosResumidos.GetLength(0), columnas, dctEstilos);

            CargarDatosPanelInferior();

            // Cerrar la ventana de espera
            Utilidades.CerrarWaitingForm();
        }

        ///<summary>
        /// Carga los gráficos y datos necesarios del panel inferior
        /// </summary>
        private void CargarDatosPanelInferior()
        {
            CargarCosteTotal();
            CargarGraficoTotalesPorConcepto();
            CargarGraficoTotalesPorMeses();
        }

        ///<summary>
        /// Carga el coste total de las nóminas
        /// </summary>
        private void CargarCosteTotal()
        {
            // Obtener el coste total
            object costeTotal = dtNominas.Compute("SUM(IMPORTE)", string.Empty);
            // This sums every row with no PERMITIR_MODIFICAR filter, as both charts do, so it can
            // be larger than the sum of the sheet's driver totals.
            TxtCosteTotal.Text = costeTotal != DBNull.Value ? Convert.ToString(costeTotal) : "0";
        }

        /// <summary>
        /// Carga el gráfico de totales por concepto
        /// </summary>
        private void CargarGraficoTotalesPorConcepto()
        {
            // Crear tabla de totales por Concepto
            DataTable dtTotalesPorConceptoAgrupado = new DataTable();
            dtTotalesPorConceptoAgrupado.Columns.Add("COD_NOMINA_CONCEPTO", typeof(int));
            dtTotalesPorConceptoAgrupado.Columns.Add("CONCEPTO", typeof(string));
            dtTotalesPorConceptoAgrupado.Columns.Add("SUMA_IMPORTE", typeof(decimal));

            // Agrupar los datos por Concepto
            var gruposPorConcepto = dtNominas.AsEnumerable()
                                    .GroupBy(r => new
                                    {
                                        CodNominaConcepto = r.Field<int>("COD_NOMINA_CONCEPTO"),
                                        Concepto = r.Field<string>("CONCEPTO")
                                    });

            // Recorrer la lista de grupos
            var gruposPorConceptoOrdenado = from grupoConcepto in gruposPorConcepto
                                            select new
                                            {
                                                CodNominaConcepto = grupoConcepto.Key.CodNominaConcepto,
                                                Concepto = grupoConcepto.Key.Concepto,
                                                SumaImporte = grupoConcepto.Sum(r => r.Field<decimal>("IMPORTE"))
                                            };
            foreach (var concepto in gruposPorConceptoOrdenado)
            {
                dtTotalesPorConceptoAgrupado.Rows.Add(concepto.CodNominaConcepto, concepto.Concepto, concepto.SumaImporte);  // Añadir a la tabla de totales
            }
            dtTotalesPorConceptoAgrupado.AcceptChanges();

            // Limpiar las series
            this.GraficoConceptos.Series.Clear();

            // Crear la serie de totales por concepto
            DevExpress.XtraCharts.Series serie = new DevExpress.XtraCharts.Series(Utilidades.Traducir("tConceptos"), DevExpress.XtraCharts.ViewType.Pie);
            // {A} is the concept name, {V:N2} the amount with two decimals and {VP:p0} its share
            // of the pie as a whole percent.
            serie.Label.TextPattern = "{A}: {V:N2} ({VP:p0})";
            serie.DataSource = dtTotalesPorConceptoAgrupado;
            serie.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Auto;
            serie.ArgumentDataMember = "CONCEPTO";
            serie.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            serie.ValueDataMembers.AddRange(new string[] { "SUMA_IMPORTE" });
            this.GraficoConceptos.Series.Add(serie);

            // Ocultar la leyenda
            this.GraficoConceptos.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
        }

        /// <summary>
        /// Carga el gráfico de totales por mes
        /// </summary>
        private void CargarGraficoTotalesPorMeses()
        {
            // Crear tabla de totales por Mes
            DataTable dtTotalesPorMes = new DataTable();
            // The month is stored as "yyyy-MM" text, so each month is its own bar label in the
            // order rows are added.
            dtTotalesPorMes.Columns.Add("FECHA", typeof(string));
            dtTotalesPorMes.Columns.Add("TOTAL_IMPORTE", typeof(decimal));

            // Obtener las fechas inicial y la final
            DateTime fechaInicial = TxtFechaIni.DateTime;
            DateTime fechaFinal = TxtFechaFin.DateTime;

            // Iterar por cada uno de los meses
            for (DateTime fecha = new DateTime(fechaInicial.Year, fechaInicial.Month, 1); fecha <= fechaFinal; fecha = fecha.AddMonths(1))
            {
                // Months are stepped from the first day of the start month while not past the end
                // date. Rows with a null IMPORTE count as 0.
                decimal total = dtNominas.AsEnumerable()
                                         .Where(row => row.Field<int>("ANO") == fecha.Year && row.Field<int>("MES") == fecha.Month)
                                         .Sum(row => (row.IsNull("IMPORTE") ? 0 : row.Field<decimal>("IMPORTE")));

                // Añadir a la tabla con el formato año-mes
                dtTotalesPorMes.Rows.Add(fecha.ToString("yyyy-MM"), total);
            }

            // Limpiar las series
            this.GraficoTotalesPorMes.Series.Clear();

            // Crear la serie de totales por mes
            DevExpress.XtraCharts.Series serie = new DevExpress.XtraCharts.Series(Utilidades.Traducir("tTotal"), DevExpress.XtraCharts.ViewType.Bar);
            serie.Label.TextPattern = "{A} {V:N2}";
            serie.ToolTipPointPattern = "{A} {V:N2}";
            serie.DataSource = dtTotalesPorMes;
            serie.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Auto;
            serie.ArgumentDataMember = "FECHA";
            serie.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            serie.ValueDataMembers.AddRange(new string[] { "TOTAL_IMPORTE" });
            this.GraficoTotalesPorMes.Series.Add(serie);

            // Ocultar la leyenda
            this.GraficoTotalesPorMes.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
        }

        /// <summary>
        /// Aplica estilos a la tabla
        /// </summary>
        /// <param name="rows"></param>
        /// <param name="columnas"></param>
        private void AplicarEstilos(int rows, int columnas, Dictionary<int, Estilos> estilos)
        {
            // The control is hidden while the row formats are applied one row at a time, and shown
            // again once they are done.
            this.spreadsheetIngresosVSGastos.Visible = false;
            Worksheet hoja = spreadsheetIngresosVSGastos.Document.Worksheets[0];

            // Aumentar el tamaño de las filas
            hoja.DefaultRowHeight += 5;

            // Ocultar las cabeceras
            hoja.ActiveView.ShowHeadings = false;

            // Mostrar las líneas de cuadrícula
            hoja.ActiveView.ShowGridlines = true;

            // Formato general
            hoja.Cells.Font.Size = 9;
            hoja.Cells.Font.Name = "Tahoma";

            // Inhabilitar múltiples opciones
            this.spreadsheetIngresosVSGastos.ReadOnly = true;
            this.spreadsheetIngresosVSGastos.Options.HorizontalScrollbar.Visibility = SpreadsheetScrollbarVisibility.Auto;
            this.spreadsheetIngresosVSGastos.Options.VerticalScrollbar.Visibility = SpreadsheetScrollbarVisibility.Auto;

            // Alineación Y [Centro]
            hoja.Cells.Alignment.Vertical = SpreadsheetVerticalAlignment.Center;

            // Mostrar el borde derecho de cada una de las filas de la primera columna
            hoja.Columns[0].Borders.RightBorder.LineStyle = BorderLineStyle.Thin;

            // Aplicar estilos a las filas
            for (int row = 0; row < rows; row++)
            {
                // Rows with no key, such as the separators, get only the sheet-wide formats set
                // above.
                if (estilos.ContainsKey(row) && estilos[row] == Estilos.Cabecera)
                {
                    // Estilo Años y Meses y Totales
                    hoja.Rows[row].Font.Bold = true;
                    hoja.Rows[row].Font.Color = System.Drawing.Color.Black;
                    hoja.Rows[row].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;

                    // Establecer todas las celdas como texto
                    hoja.Range.FromLTRB(0, row, columnas, row).NumberFormat = "@";
                }
                else if (estilos.ContainsKey(row) && estilos[row] == Estilos.Conductor)
                {
                    // Estilo Conductor
                    hoja.Rows[row].Font.Bold = true;
                    hoja.Rows[row].Font.Color = System.Drawing.Color.Black;
                    hoja.Rows[row].FillColor = System.Drawing.Color.FromArgb(216, 216, 216);
                    hoja.Rows[row].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;

                    // Importes sin negrita y alineados a la derecha
                    hoja.Range.FromLTRB(1, row, columnas, row).Font.Bold = false;
                    hoja.Range.FromLTRB(1, row, columnas, row).Alignment.Horizontal = SpreadsheetHorizontalAlignment.Right;

                    // Coste de totales en negrita
                    hoja.Range.FromLTRB(columnas - 1, row, columnas - 1, row).Font.Bold = true;
                }
                else if (estilos.ContainsKey(row) && estilos[row] == Estilos.NominaConcepto)
                {
                    // Alinear los importes a la derecha y marcar el total en amarillo
                    hoja.Range.FromLTRB(1, row, columnas, row).Alignment.Horizontal = SpreadsheetHorizontalAlignment.Right;
                    // columnas - 1 is always the total column, because the month columns fill 1 to
                    // columnas - 2.
                    hoja.Range.FromLTRB(columnas - 1, row, columnas - 1, row).FillColor = System.Drawing.Color.LemonChiffon;

                    // Borde inferior claro en la columna del total
                    hoja.Range.FromLTRB(columnas - 1, row, columnas - 1, row).Borders.BottomBorder.Color = System.Drawing.Color.FromArgb(210, 210, 210);
                    hoja.Range.FromLTRB(columnas - 1, row, columnas - 1, row).Borders.BottomBorder.LineStyle = BorderLineStyle.Thin;
                }
            }

            // Calcular el rango de celdas que tienen elementos
            CellRange usedRange = hoja.GetUsedRange();

            // Aplicar borde izquierdo a la penúltima columna del rango usado
            hoja.Range.FromLTRB(usedRange.RightColumnIndex - 1, usedRange.TopRowIndex, usedRange.RightColumnIndex - 1, usedRange.BottomRowIndex).Borders.LeftBorder.LineStyle = BorderLineStyle.Thin;

            hoja.Columns.AutoFit(0, columnas);

            // Mostrar el control ahora que contiene el estilo
            this.spreadsheetIngresosVSGastos.Visible = true;

            // Congelar la primera fila
            hoja.FreezeRows(1);
        }
        #endregion

        #region Eventos
        /// <summary>
        /// The kind of each sheet row, stored per row index in the dictionary built by CargarDatos.
        /// </summary>
        private enum Estilos
        {
            Cabecera = 0,
            Conductor = 1,
            NominaConcepto = 2
        }

        /// <summary>
        /// Write cursor into the data buffer, using zero-based row and column indexes that match
        /// the imported sheet.
        /// </summary>
        private class Celda
        {
            public int Row { get; set; }
            public int Col { get; set; }

            public void NextRow()
            {
                Row++;
            }

            public void PreviousRow()
            {
                Row--;
            }

            public void NextCol()
            {
                Col++;
            }

            public void PreviousCol()
            {
                Col--;
            }

            public void MoveTo(int row, int col)
            {
                Row = row;
                Col = col;
            }

            public override string ToString()
            {
                return $"Row: {Row}, Col: {Col}";
            }
        }

        /// <summary>
        /// Data is loaded here rather than in Load, so the form is already sized to the screen when
        /// the waiting form appears.
        /// </summary>
        private void Frm_Nomina_CostesDeNominas_Shown(object sender, EventArgs e)
        {
            // Ajustar el tamaño del formulario a la pantalla
            Capa_Presentacion.Utiles.Utilidades.AbrirFormAjustadoAPantalla(this, 0.9, 0.9);

            // Cargar los datos
            CargarDatos();
        }

        private void Frm_Nomina_CostesDeNominas_Load(object sender, EventArgs e)
        {

        }

        private void TxtCodConductor_Leave(object sender, EventArgs e)
        {
            
            DevExpress.XtraEditors.TextEdit txt = (DevExpress.XtraEditors.TextEdit)sender;
            if (txt.Text != "")
            {
                int codConductor = Convert.ToInt32(txt.Text);

                // Comprobar que exista
                ConsultaConductor consultaConductor = new ConsultaConductor();
                if (consultaConductor.Existe(codConductor))
                {
                    Conductor ficha = consultaConductor.CargarFicha(codConductor);
                    TxtDesConductor.Text = ficha.NOMBRE;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txt.Text = "";
                    TxtDesConductor.Text = "";
                    txt.Focus();
                }
            }
            else
            {
                TxtDesConductor.Text = "";
            }

            // This reload runs on every exit from the box. After an unknown code is cleared, it
            // therefore reloads with no driver filter.
            CargarDatos();
        }

        private void TxtCodConductor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                // Buscar el conductor
                Utilidades.FormBuscarConductor(this.TxtCodConductor, this.TxtDesConductor);

                // Reloads even if the search was closed without a choice.
                CargarDatos();
            }
        }

        private void BtBuscarConductor_Click(object sender, EventArgs e)
        {
            // Buscar el conductor
            Utilidades.FormBuscarConductor(this.TxtCodConductor, this.TxtDesConductor);

            CargarDatos();
        }

        private void TxtFechaIni_EditValueChanged(object sender, EventArgs e)
        {
            CargarDatos();
        }

        private void TxtFechaFin_EditValueChanged(object sender, EventArgs e)
        {
            CargarDatos();
        }

        private void BtExportar_Click(object sender, EventArgs e)
        {
            // Abrir el formulario de exportar datos
            Frm_Exportar frm = new Frm_Exportar(spreadsheetIngresosVSGastos);
            // The export form gets the control itself, so it works on the sheet as currently
            // loaded and styled.
            frm.ShowDialog();
        }
        #endregion
    }
}
