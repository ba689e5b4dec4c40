/*
 * Builds an income-versus-expenses sheet with one column per month between the two chosen dates,
 * then shows it in a read-only spreadsheet. CargarDatos runs three queries (invoices, expenses,
 * payroll) for the company and dates, and sums the TOTAL column for each month and each group with
 * DataTable.Compute. The sums are formatted with the company currency affixes and written into a
 * string grid, and the grid is imported into a fresh worksheet. AplicarEstilos then formats each
 * sheet row by the style recorded for it. Changing either date or either grouping button rebuilds
 * everything from scratch.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Facturacion
{
    public partial class Frm_IngresosVSGastos : XtraForm
    {
        #region VARIABLES    
        /// <summary>
        /// Invoice rows for the period, filled by CargarDatos; it is filtered on the MES, TOTAL,
        /// COD_SERVICIO_TIPO and DESCRIPCION columns.
        /// </summary>
        private DataTable dtFacturas;
        /// <summary>
        /// Expense rows for the period, grouped either by family/concept or by supplier
        /// group/supplier, depending on AgruparPor.
        /// </summary>
        private DataTable dtGastos;
        /// <summary>
        /// Payroll rows for the period; they count towards expenses only when AgruparPor is GASTO.
        /// </summary>
        private DataTable dtGastosNominas;
        /// <summary>
        /// Text placed before every amount, read once in the constructor from the company
        /// configuration.
        /// </summary>
        private string prefijo_moneda;
        /// <summary>
        /// Text placed after every amount, paired with prefijo_moneda.
        /// </summary>
        private string sufijo_moneda;
        /// <summary>
        /// Company code passed to all three queries in CargarDatos.
        /// </summary>
        private int COD_EMPRESA;
        /// <summary>
        /// Current grouping of the expense section, set by the two grouping buttons and read
        /// throughout CargarDatos.
        /// </summary>
        private Agrupacion AgruparPor;
        #endregion
        #region ENUMS
        /// <summary>
        /// Visual style for one sheet row; CargarDatos records one per styled row in a dictionary
        /// keyed by row index, and AplicarEstilos turns each into fonts, fills and borders.
        /// </summary>
        enum Estilos
        {
            /// <summary>
            /// Year and month header rows at the top of the sheet.
            /// </summary>
            CABECERA,
            TOTAL_INGRESOS,
            PERDIDAS_GANANCIAS,
            FACTURACION_TITULO,
            /// <summary>
            /// Month-to-month change in invoicing, drawn as white bold text on a black fill.
            /// </summary>
            INCREMENTO,
            FACTURACION_TIPO,
            TOTAL_GASTOS,
            /// <summary>
            /// Also used for supplier-group rows and for the payroll summary row, not only expense
            /// families.
            /// </summary>
            GASTOS_FAMILIA,
            /// <summary>
            /// Also used for individual supplier rows and payroll concept rows.
            /// </summary>
            GASTOS_CONCEPTO
        }
        /// <summary>
        /// Chooses how the expense breakdown is laid out; GASTO also folds payroll into every
        /// expense figure.
        /// </summary>
        private enum Agrupacion
        {
            GASTO,
            PROVEEDOR
        }
        #endregion
        #region FUNCIONES PERSONALIZADAS        
        /// <summary>
        /// The company code only scopes the queries, while the currency affixes come from the
        /// configuration of Globals.ID_COMPANY.
        /// </summary>
        public Frm_IngresosVSGastos(int COD_EMPRESA)
        {
            // Controls must exist before the language, focus style and date masks are applied to
            // them.
            InitializeComponent();
            this.COD_EMPRESA = COD_EMPRESA;
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Utilidades.AplicarMascaraFecha(TxtFechaFin);

            //Coge la configuración de moneda
            Capa_Negocio.CompanyConfig rsConfig = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY);
            // Read once here, so a change to the company configuration shows only after the form
            // is reopened.
            prefijo_moneda = rsConfig.MONEDA_PREFIJO;
            sufijo_moneda = rsConfig.MONEDA_SUFIJO;

            //Agrupacion
            AgruparPor = Agrupacion.GASTO;
        }
        /// <summary>
        /// Sizes and centres the form, then sets the default period, which triggers the first load.
        /// </summary>
        private void Frm_IngresosVSGastos_Shown(object sender, EventArgs e)
        {
            //Establece el tamaño del formulario
            Screen screen = Screen.FromPoint(this.Location);
            // For example, a 1920 x 1040 working area gives a form of 1728 x 988.
            this.Size = new Size((int)(screen.WorkingArea.Width * 0.9), (int)(screen.WorkingArea.Height * 0.95));
            this.Location = new Point((screen.WorkingArea.Width - this.Width) / 2, (screen.WorkingArea.Height - this.Height) / 2);
            // CenterToScreen overrides the Location computed just above.
            this.CenterToScreen();

            //Fechas
            TxtFechaIni.DateTime = new DateTime(DateTime.Today.Year, 1, 1);
            // Each of these two assignments raises DateTimeChanged and so calls CargarDatos; the
            // full current year becomes the default period.
            TxtFechaFin.DateTime = new DateTime(DateTime.Today.Year, 12, 31);
        }
        /// <summary>
        /// Shared handler for both date edits, so a change to either one rebuilds the whole sheet.
        /// </summary>
        private void TxtFechaIni_DateTimeChanged(object sender, EventArgs e)
        {
            // Reloads with the current AgruparPor, so a date change keeps the chosen grouping.
            CargarDatos();
        }
        /// <summary>
        /// Rebuilds the whole report: it queries, fills a string grid in which the first index is
        /// the sheet row (variable col) and the second is the sheet column (variable row), records
        /// row styles, imports the grid and styles it. Column 0 holds labels, columns 1..n the
        /// months, and column n+1 the totals.
        /// </summary>
        private void CargarDatos()
        {
            //Valida las fechas introducidas
            List<String> controles = new List<String>();
            controles.Add(Convert.ToString(TxtFechaIni.Name));
            controles.Add(Convert.ToString(TxtFechaFin.Name));           
            // Stops before any query or wait form when either date is rejected, so the previous
            // sheet stays on screen.
            if (!ValidarFormularios.ValidarForm(this, controles.ToArray())) return;

            //Abre el wait form
            Utilidades.MostrarWaitingForm();

            //Query
            dtFacturas = new ConsultaFacturaCabecera().ConsultaIngresosVSGastos(COD_EMPRESA, TxtFechaIni.DateTime, TxtFechaFin.DateTime);
            // All three queries use the same company and dates; later sums filter their MES column
            // with text such as '2024-3', so a row only counts if its MES holds exactly that form.
            dtGastos = new ConsultaGasto().ConsultaIngresosVSGastos(COD_EMPRESA, TxtFechaIni.DateTime, TxtFechaFin.DateTime);
            // Queried even in PROVEEDOR mode, because the payroll total is read again further
            // down.
            dtGastosNominas = new ConsultaNomina().ConsultaIngresosVSGastos(COD_EMPRESA, TxtFechaIni.DateTime, TxtFechaFin.DateTime);
            
            //Prepara la tabla de información
            foreach (DataRow drN in dtFacturas.Rows)
            {
                // Convert.ToString turns DBNull into an empty string, so null and empty
                // descriptions are handled alike.
                String DESC_SERVICIO_TIPO = Convert.ToString(drN["DESCRIPCION"]);
                if (String.IsNullOrEmpty(DESC_SERVICIO_TIPO))
                {
                    // The z prefix sorts undefined service types after all named ones when the
                    // view is sorted by DESCRIPCION; the prefix is stripped again before the label
                    // is written.
                    DESC_SERVICIO_TIPO = "zzzzzzzzzz" + Utilidades.Traducir("tSinDefinir");
                    drN["DESCRIPCION"] = DESC_SERVICIO_TIPO;
                }
            }
            // Commits the edited descriptions so the rows are no longer marked modified.
            dtFacturas.AcceptChanges();

            //Calcula el número total de columnas
            DateTime dtN = TxtFechaIni.DateTime;
            int ColumnasTotales = 1;
            // Every month loop in this method walks from the start date one month at a time. It
            // stops when the year passes the end year or, in the end year, the month number
            // passes the end date's month.
            while (dtN.Year <= TxtFechaFin.DateTime.Year)
            {
                // For example, 1 Jan 2024 to 31 Dec 2024 counts 12 months, so ColumnasTotales ends
                // at 14.
                if (dtN.Year == TxtFechaFin.DateTime.Year && dtN.Month > TxtFechaFin.DateTime.Month) break;
                // A start date after the end date counts no months, leaving only the label and
                // totals columns.
                ColumnasTotales += 1;
                dtN = dtN.AddMonths(1);
            }
            // The extra column holds the period totals; AplicarEstilos treats columnas - 1 as that
            // totals column.
            ColumnasTotales += 1;

            //Crea la cabecera
            String[,] datos = new string[Math.Max(500, 11 + dtFacturas.Rows.Count + 3 * dtGastos.Rows.Count + dtGastosNominas.Rows.Count), ColumnasTotales];
            // Maps a sheet row index to its style; rows without an entry keep the default format.
            Dictionary<int, Estilos> estilos = new Dictionary<int, Estilos>();
            // In the grid, col selects the sheet row and row selects the sheet column.
            int col = 0;
            // Column 0 of the year row is left empty; the years start in column 1.
            int row = 1;
            dtN = TxtFechaIni.DateTime;
            while (dtN.Year <= TxtFechaFin.DateTime.Year)
            {
                if (dtN.Year == TxtFechaFin.DateTime.Year && dtN.Month > TxtFechaFin.DateTime.Month) break;
                // Sheet row 0 repeats the year above every month.
                datos[col, row] = dtN.ToString("yyyy");
                estilos[col] = Estilos.CABECERA;
                row++;
                dtN = dtN.AddMonths(1);
            }           
            // Moves to sheet row 1 for the month names.
            col++;
            row = 1;
            dtN = TxtFechaIni.DateTime;
            while (dtN.Year <= TxtFechaFin.DateTime.Year)
            {
                if (dtN.Year == TxtFechaFin.DateTime.Year && dtN.Month > TxtFechaFin.DateTime.Month) break;
                // The month name comes from the current culture and has its first letter
                // uppercased.
                datos[col, row] = Utilidades.UppercaseFirst(dtN.ToString("MMMM"));
                estilos[col] = Estilos.CABECERA;
                row++;
                dtN = dtN.AddMonths(1);
            }
            // Labels the totals column on the month row only; the year row has no total label.
            datos[col, row] = Utilidades.Traducir("tTotal");

            //Total Ingresos
            col += 1;
            // Sheet row 2: total invoicing, with its label in column 0.
            row = 0;
            datos[col, row] = $"{Utilidades.Traducir("tTotalIngresos")} ({Utilidades.Traducir("tSinIVA")})";
            estilos[col] = Estilos.TOTAL_INGRESOS;
            row++;
            dtN = TxtFechaIni.DateTime;
            while (dtN.Year <= TxtFechaFin.DateTime.Year)
            {
                if (dtN.Year == TxtFechaFin.DateTime.Year && dtN.Month > TxtFechaFin.DateTime.Month) break;

                //Calcula la suma de cada mes
                int Year = dtN.Year;
                int Month = dtN.Month;
                // No zero padding is used, so March 2024 becomes '2024-3'.
                String Periodo = $"{Year}-{Month}";
                String Expresion = $"MES='{Periodo}'";
                Object sum = dtFacturas.Compute("SUM(TOTAL)", Expresion);
                // Compute returns DBNull when no row matches, which is shown as zero.
                decimal importe = sum == DBNull.Value ? 0 : Convert.ToDecimal(sum);
                // For example, 1234.5 becomes prefix, a space, '1,234.50' in the current culture's
                // separators, a space and the suffix.
                datos[col, row] = $"{prefijo_moneda} {String.Format("{0:N2}", importe)} {sufijo_moneda}";
                row++;

                //Siguiente fecha
                dtN = dtN.AddMonths(1);
            }
            // An empty filter sums every invoice row returned by the query, so this total covers
            // the whole queried period.
            Object sumTotal = dtFacturas.Compute("SUM(TOTAL)", String.Empty);
            decimal importeTotal = sumTotal == DBNull.Value ? 0 : Convert.ToDecimal(sumTotal);
            datos[col, row] = $"{prefijo_moneda} {String.Format("{0:N2}", importeTotal)} {sufijo_moneda}";

            //Perdidas y Ganancias
            col += 1;
            // Sheet row 3: profit and loss, invoicing minus expenses for each month.
            row = 0;
            datos[col, row] = Utilidades.Traducir("tPerdidasGanancias");
            estilos[col] = Estilos.PERDIDAS_GANANCIAS;
            row++;
            dtN = TxtFechaIni.DateTime;
            while (dtN.Year <= TxtFechaFin.DateTime.Year)
            {
                if (dtN.Year == TxtFechaFin.DateTime.Year && dtN.Month > TxtFechaFin.DateTime.Month) break;
                
                //Ingresos
                int Year = dtN.Year;
                int Month = dtN.Month;
                String Periodo = $"{Year}-{Month}";
                String ExpresionIngreso = $"MES='{Periodo}'";
                Object sumIngreso = dtFacturas.Compute("SUM(TOTAL)", ExpresionIngreso);
                decimal importeIngreso = sumIngreso == DBNull.Value ? 0 : Convert.ToDecimal(sumIngreso);

                //Gastos
                String ExpresionGastos = $"MES='{Periodo}'";
                Object sumGastos = dtGastos.Compute("SUM(TOTAL)", ExpresionGastos);
                decimal importeGastos = sumGastos == DBNull.Value ? 0 : Convert.ToDecimal(sumGastos);
                // Payroll is subtracted only when grouping by expense; in PROVEEDOR mode profit
                // and loss ignores payroll.
                if (AgruparPor == Agrupacion.GASTO)
                {
                    Object sumGastosNomina = dtGastosNominas.Compute("SUM(TOTAL)", ExpresionGastos);
                    decimal importeGastosNomina = sumGastosNomina == DBNull.Value ? 0 : Convert.ToDecimal(sumGastosNomina);
                    importeGastos += importeGastosNomina;
                }

                //Perdida y ganancia
                datos[col, row] = $"{prefijo_moneda} {String.Format("{0:N2}", (importeIngreso - importeGastos))} {sufijo_moneda}";
                row++;

                //Siguiente fecha
                dtN = dtN.AddMonths(1);
            }
            // The period result follows the same rule: all invoices minus all expenses, minus
            // payroll only in GASTO mode.
            Object sumPerdidaGananciaTotal1 = dtFacturas.Compute("SUM(TOTAL)", String.Empty);
            decimal importePerdidaGananciaTotal1 = sumPerdidaGananciaTotal1 == DBNull.Value ? 0 : Convert.ToDecimal(sumPerdidaGananciaTotal1);
            Object sumPerdidaGananciaTotal2 = dtGastos.Compute("SUM(TOTAL)", String.Empty);
            decimal importePerdidaGananciaTotal2 = sumPerdidaGananciaTotal2 == DBNull.Value ? 0 : Convert.ToDecimal(sumPerdidaGananciaTotal2);
            if (AgruparPor == Agrupacion.GASTO)
            {
                Object sumPerdidaGananciaTotal3 = dtGastosNominas.Compute("SUM(TOTAL)", String.Empty);
                decimal importePerdidaGananciaTotal3 = sumPerdidaGananciaTotal3 == DBNull.Value ? 0 : Convert.ToDecimal(sumPerdidaGananciaTotal3);
                importePerdidaGananciaTotal2 += importePerdidaGananciaTotal3;
            }
            datos[col, row] = $"{prefijo_moneda} {String.Format("{0:N2}", (importePerdidaGananciaTotal1 - importePerdidaGananciaTotal2))} {sufijo_moneda}";

            //Facturacion
            col += 2;
            row = 0;
            datos[col, row] = Utilidades.Traducir("tFacturacion");
            estilos[col] = Estilos.FACTURACION_TITULO;
            //Facturacion -> Incremento
            col += 1;
            datos[col, row] = Utilidades.Traducir("tIncremento");
            estilos[col] = Estilos.INCREMENTO;
            row += 1;
            dtN = TxtFechaIni.DateTime;
            // decimal.MinValue marks that there is no earlier month yet, so the first month shows
            // zero.
            decimal totalMesAnterior = decimal.MinValue;
            while (dtN.Year <= TxtFechaFin.DateTime.Year)
            {
                if (dtN.Year == TxtFechaFin.DateTime.Year && dtN.Month > TxtFechaFin.DateTime.Month) break;
                int Year = dtN.Year;
                int Month = dtN.Month;
                String Periodo = $"{Year}-{Month}";
                String Expresion = $"MES='{Periodo}'";
                Object sumTotalIncremento = dtFacturas.Compute("SUM(TOTAL)", Expresion);
                decimal importeTotalIncremento = sumTotalIncremento == DBNull.Value ? 0 : Convert.ToDecimal(sumTotalIncremento);
                // For example, January 100 and February 150 show 0 and then 50; a drop from 150 to
                // 90 shows -60.
                decimal importeIncremento = totalMesAnterior == decimal.MinValue ? 0 : importeTotalIncremento - totalMesAnterior;
                totalMesAnterior = importeTotalIncremento;
                datos[col, row] = $"{prefijo_moneda} {String.Format("{0:N2}", (importeIncremento))} {sufijo_moneda}";
                row += 1;
                dtN = dtN.AddMonths(1);
            }

            //Facturacion -> Tipo de servicio
            col += 1;
            row = 0;
            DataView dv = new DataView(dtFacturas);
            dv.Sort = "DESCRIPCION ASC";
            // Keeps one row for each distinct pair of code and description, sorted by description,
            // so undefined types come last.
            DataTable SERVICIO_TIPO = dv.ToTable(true, new string[] { "COD_SERVICIO_TIPO", "DESCRIPCION" });
            foreach (DataRow dr in SERVICIO_TIPO.Rows)
            {
                String COD_SERVICIO_TIPO = Convert.ToString(dr["COD_SERVICIO_TIPO"]);
                String DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
                // Removes the sort prefix added earlier before the label is written.
                DESCRIPCION = DESCRIPCION.Replace("zzzzzzzzzz", String.Empty);
                datos[col, row] = DESCRIPCION;
                estilos[col] = Estilos.FACTURACION_TIPO;
                row += 1;
                dtN = TxtFechaIni.DateTime;
                while (dtN.Year <= TxtFechaFin.DateTime.Year)
                {
                    if (dtN.Year == TxtFechaFin.DateTime.Year && dtN.Month > TxtFechaFin.DateTime.Month) break;
                    int Year = dtN.Year;
                    int Month = dtN.Month;
                    String Periodo = $"{Year}-{Month}";
                    String ServicioTipo = String.Empty;
                    // An empty code matches invoices whose code is null or empty; otherwise the
                    // code is compared as quoted text.
                    if (String.IsNullOrEmpty(COD_SERVICIO_TIPO)) ServicioTipo = "MES = '" + Periodo + "' AND (COD_SERVICIO_TIPO IS NULL OR COD_SERVICIO_TIPO = '')";
                    else ServicioTipo = "MES = '" + Periodo + "' AND COD_SERVICIO_TIPO = '" + COD_SERVICIO_TIPO + "'";
                    Object sumTotalPorTipoServicio = dtFacturas.Compute("SUM(TOTAL)", ServicioTipo);
                    decimal importeTotalPoTipoServicio = sumTotalPorTipoServicio == DBNull.Value ? 0 : Convert.ToDecimal(sumTotalPorTipoServicio);
                    datos[col, row] = $"{prefijo_moneda} {String.Format("{0:N2}", importeTotalPoTipoServicio)} {sufijo_moneda}";
                    row += 1;
                    dtN = dtN.AddMonths(1);
                }
                String Expresion = String.Empty;
                // The row total uses the same code condition without the month filter.
                if (String.IsNullOrEmpty(COD_SERVICIO_TIPO)) Expresion = "COD_SERVICIO_TIPO IS NULL OR COD_SERVICIO_TIPO = ''";
                else Expresion = "COD_SERVICIO_TIPO = '" + COD_SERVICIO_TIPO + "'";
                Object sumTotalPorServicio = dtFacturas.Compute("SUM(TOTAL)", Expresion);
                decimal importeTotalPoServicio = sumTotalPorServicio == DBNull.Value ? 0 : Convert.ToDecimal(sumTotalPorServicio);
                datos[col, row] = $"{prefijo_moneda} {String.Format("{0:N2}", importeTotalPoServicio)} {sufijo_moneda}";
                // Each service type fills a single sheet row; the next type starts in the label
                // column of the following row.
                row = 0;
                col += 1;
            }

            //Gastos
            col += 1;
            row = 0;
            datos[col, row] = $"{Utilidades.Traducir("tTotalGastos")} ({Utilidades.Traducir("tSinIVA")})";
            estilos[col] = Estilos.TOTAL_GASTOS;
            row += 1;
            dtN = TxtFechaIni.DateTime;
            while (dtN.Year <= TxtFechaFin.DateTime.Year)
            {
                if (dtN.Year == TxtFechaFin.DateTime.Year && dtN.Month > TxtFechaFin.DateTime.Month) break;
                int Year = dtN.Year;
                int Month = dtN.Month;
                String Periodo = $"{Year}-{Month}";
                String Expresion = $"MES='{Periodo}'";
                Object sumTotalGasto = dtGastos.Compute("SUM(TOTAL)", Expresion);
                decimal importeTotalGasto = sumTotalGasto == DBNull.Value ? 0 : Convert.ToDecimal(sumTotalGasto);
                // Monthly expenses include payroll only in GASTO mode, just as in profit and loss.
                if (AgruparPor == Agrupacion.GASTO)
                {
                    Object sumTotalGastoNomina = dtGastosNominas.Compute("SUM(TOTAL)", Expresion);
                    decimal importeTotalGastoNomina = sumTotalGastoNomina == DBNull.Value ? 0 : Convert.ToDecimal(sumTotalGastoNomina);
                    importeTotalGasto += importeTotalGastoNomina;
                }
                datos[col, row] = $"{prefijo_moneda} {String.Format("{0:N2}", (importeTotalGasto))} {sufijo_moneda}";               
                row += 1;
                dtN = dtN.AddMonths(1);
            }
            Object sumGastoTotal1 = dtGastos.Compute("SUM(TOTAL)", String.Empty);
            decimal importeGastoTotal1 = sumGastoTotal1 == DBNull.Value ? 0 : Convert.ToDecimal(sumGastoTotal1);
            // Summed in both modes; it is added to the period total only in GASTO mode, and is
            // reused below as the payroll section total.
            Object sumGastoTotal2 = dtGastosNominas.Compute("SUM(TOTAL)", String.Empty);
            decimal importeGastoTotal2 = sumGastoTotal2 == DBNull.Value ? 0 : Convert.ToDecimal(sumGastoTotal2);
            if (AgruparPor == Agrupacion.GASTO)
            {
                importeGastoTotal1 += importeGastoTotal2;
            }
            datos[col, row] = $"{prefijo_moneda} {String.Format("{0:N2}", (importeGastoTotal1))} {sufijo_moneda}";

            //Gastos agrupado por
            col += 2;
            row = 0;
            if (AgruparPor == Agrupacion.GASTO)
            {
                // Gastos agrupado por gasto
                DataView dv2 = new DataView(dtGastos);
                dv2.Sort = "FAMILIA ASC";
                // One row for each distinct family code and name, sorted by family name.
                DataTable GASTO_FAMILIA = dv2.ToTable(true, new string[] { "COD_GASTO_FAMILIA", "FAMILIA" });
                foreach (DataRow dr in GASTO_FAMILIA.Rows)
                {
                    // Convert.ToInt32 throws on DBNull, so every expense row needs a family code
                    // in this mode.
                    int COD_GASTO_FAMILIA = Convert.ToInt32(dr["COD_GASTO_FAMILIA"]);
                    String FAMILIA = Convert.ToString(dr["FAMILIA"]);
                    datos[col, row] = FAMILIA;
                    estilos[col] = Estilos.GASTOS_FAMILIA;
                    row += 1;
                    dtN = TxtFechaIni.DateTime;
                    while (dtN.Year <= TxtFechaFin.DateTime.Year)
                    {
                        if (dtN.Year == TxtFechaFin.DateTime.Year && dtN.Month > TxtFechaFin.DateTime.Month) break;
                        int Year = dtN.Year;
                        int Month = dtN.Month;
                        String Periodo = $"{Year}-{Month}";
                        // Family and concept codes are compared as numbers, so they are written
                        // without quotes.
                        String ExpresionGastos = $"MES='{Periodo}' AND COD_GASTO_FAMILIA={COD_GASTO_FAMILIA}";
                        Object sumGastos = dtGastos.Compute("SUM(TOTAL)", ExpresionGastos);
                        decimal importeGastos = sumGastos == DBNull.Value ? 0 : Convert.ToDecimal(sumGastos);
                        datos[col, row] = $"{prefijo_moneda} {String.Format("{0:N2}", importeGastos)} {sufijo_moneda}";
                        row += 1;
                        dtN = dtN.AddMonths(1);
                    }
                    // The family total has no month filter, so it covers the whole queried period.
                    String FamiliaTotal = $"COD_GASTO_FAMILIA={COD_GASTO_FAMILIA}";
                    Object sumGastosFamiliaTotal = dtGastos.Compute("SUM(TOTAL)", FamiliaTotal);
                    decimal importeGastosFamiliaTotal = sumGastosFamiliaTotal == DBNull.Value ? 0 : Convert.ToDecimal(sumGastosFamiliaTotal);
                    datos[col, row] = $"{prefijo_moneda} {String.Format("{0:N2}", importeGastosFamiliaTotal)} {sufijo_moneda}";
                    row = 0;
                    col += 1;

                    // Gastos agrupado por concepto
                    DataView dv3 = new DataView(dtGastos);
                    dv3.Sort = "CONCEPTO ASC";
                    // Distinct concepts across all families; the Select below keeps those of the
                    // current family, in concept order.
                    DataTable GASTO_CONCEPTO = dv3.ToTable(true, new string[] { "COD_GASTO_FAMILIA", "COD_GASTO_CONCEPTO", "CONCEPTO" });
                    String expresion = $"COD_GASTO_FAMILIA = {COD_GASTO_FAMILIA}";
                    // A concept shared by two families appears under each family with that
                    // family's own sums.
                    DataRow[] datosForm = GASTO_CONCEPTO.Select(expresion);
                    foreach (DataRow drForm in datosForm)
                    {
                        int COD_GASTO_CONCEPTO = Convert.ToInt32(drForm["COD_GASTO_CONCEPTO"]);
                        String GASTO_CONCEPTO1 = Convert.ToString(drForm["CONCEPTO"]);
                        datos[col, row] = GASTO_CONCEPTO1;
                        estilos[col] = Estilos.GASTOS_CONCEPTO;
                        row += 1;
                        dtN = TxtFechaIni.DateTime;
                        while (dtN.Year <= TxtFechaFin.DateTime.Year)
                        {
                            if (dtN.Year == TxtFechaFin.DateTime.Year && dtN.Month > TxtFechaFin.DateTime.Month) break;
                            int Year = dtN.Year;
                            int Month = dtN.Month;
                            String Periodo = $"{Year}-{Month}";
                            // Filters on family as well as concept, so each cell only counts the
                            // current family.
                            String ExpresionGastos = $"MES='{Periodo}' AND COD_GASTO_FAMILIA={COD_GASTO_FAMILIA} AND COD_GASTO_CONCEPTO={COD_GASTO_CONCEPTO}";
                            Object sumGastos = dtGastos.Compute("SUM(TOTAL)", ExpresionGastos);
                            decimal importeGastos = sumGastos == DBNull.Value ? 0 : Convert.ToDecimal(sumGastos);
                            datos[col, row] = $"{prefijo_moneda} {String.Format("{0:N2}", importeGastos)} {sufijo_moneda}";
                            row += 1;
                            dtN = dtN.AddMonths(1);
                        }
                        String ExpresionGastosCwas = $"COD_GASTO_FAMILIA={COD_GASTO_FAMILIA} AND COD_GASTO_CONCEPTO={COD_GASTO_CONCEPTO}";
                        Object sumGastosConceptoTotal = dtGastos.Compute("SUM(TOTAL)", ExpresionGastosCwas);
                        decimal importeGastosConceptoTotal = sumGastosConceptoTotal == DBNull.Value ? 0 : Convert.ToDecimal(sumGastosConceptoTotal);
                        datos[col, row] = $"{prefijo_moneda} {String.Format("{0:N2}", importeGastosConceptoTotal)} {sufijo_moneda}";
                        // Each concept takes one sheet row, directly under its family row.
                        col += 1;
                        row = 0;
                    }

                    //Siguiente
                    col += 1;
                    row = 0;
                }
            }
            else if (AgruparPor == Agrupacion.PROVEEDOR)
            {
                // Gastos agrupado por proveedor
                DataView dv2 = new DataView(dtGastos);
                // The same layout as the family branch, keyed by supplier group and supplier.
                dv2.Sort = "PROVEEDOR_GRUPO ASC";
                DataTable GASTO_FAMILIA = dv2.ToTable(true, new string[] { "COD_PROVEEDOR_GRUPO", "PROVEEDOR_GRUPO" });
                foreach (DataRow dr in GASTO_FAMILIA.Rows)
                {
                    // Every expense row needs a supplier group code here, because Convert.ToInt32
                    // throws on DBNull.
                    int COD_PROVEEDOR_GRUPO = Convert.ToInt32(dr["COD_PROVEEDOR_GRUPO"]);
                    String PROVEEDOR_GRUPO = Convert.ToString(dr["PROVEEDOR_GRUPO"]);
                    datos[col, row] = PROVEEDOR_GRUPO;
                    // Supplier-group rows reuse the family style, and supplier rows reuse the
                    // concept style.
                    estilos[col] = Estilos.GASTOS_FAMILIA;
                    row += 1;
                    dtN = TxtFechaIni.DateTime;
                    while (dtN.Year <= TxtFechaFin.DateTime.Year)
                    {
                        if (dtN.Year == TxtFechaFin.DateTime.Year && dtN.Month > TxtFechaFin.DateTime.Month) break;
                        int Year = dtN.Year;
                        int Month = dtN.Month;
                        String Periodo = $"{Year}-{Month}";
                        String ExpresionGastos = $"MES='{Periodo}' AND COD_PROVEEDOR_GRUPO={COD_PROVEEDOR_GRUPO}";
                        Object sumGastos = dtGastos.Compute("SUM(TOTAL)", ExpresionGastos);
                        decimal importeGastos = sumGastos == DBNull.Value ? 0 : Convert.ToDecimal(sumGastos);
                        datos[col, row] = $"{prefijo_moneda} {String.Format("{0:N2}", importeGastos)} {sufijo_moneda}";
                        row += 1;
                        dtN = dtN.AddMonths(1);
                    }
                    String FamiliaTotal = $"COD_PROVEEDOR_GRUPO={COD_PROVEEDOR_GRUPO}";
                    Object sumGastosFamiliaTotal = dtGastos.Compute("SUM(TOTAL)", FamiliaTotal);
                    decimal importeGastosFamiliaTotal = sumGastosFamiliaTotal == DBNull.Value ? 0 : Convert.ToDecimal(sumGastosFamiliaTotal);
                    datos[col, row] = $"{prefijo_moneda} {String.Format("{0:N2}", importeGastosFamiliaTotal)} {sufijo_moneda}";
                    row = 0;
                    col += 1;

                    // Gastos agrupado por proveedor
                    DataView dv3 = new DataView(dtGastos);
                    dv3.Sort = "PROVEEDOR ASC";
                    // Distinct suppliers across all groups; the Select below keeps those of the
                    // current group.
                    DataTable GASTO_CONCEPTO = dv3.ToTable(true, new string[] { "COD_PROVEEDOR_GRUPO", "COD_PROVEEDOR", "PROVEEDOR" });
                    String expresion = $"COD_PROVEEDOR_GRUPO = {COD_PROVEEDOR_GRUPO}";
                    DataRow[] datosForm = GASTO_CONCEPTO.Select(expresion);
                    foreach (DataRow drForm in datosForm)
                    {
                        // Each supplier row also needs a numeric supplier code.
                        int COD_PROVEEDOR = Convert.ToInt32(drForm["COD_PROVEEDOR"]);
                        String GASTO_CONCEPTO1 = Convert.ToString(drForm["PROVEEDOR"]);
                        datos[col, row] = GASTO_CONCEPTO1;
                        estilos[col] = Estilos.GASTOS_CONCEPTO;
                        row += 1;
                        dtN = TxtFechaIni.DateTime;
                        while (dtN.Year <= TxtFechaFin.DateTime.Year)
                        {
                            if (dtN.Year == TxtFechaFin.DateTime.Year && dtN.Month > TxtFechaFin.DateTime.Month) break;
                            int Year = dtN.Year;
                            int Month = dtN.Month;
                            String Periodo = $"{Year}-{Month}";
                            // Filters on group as well as supplier, so a supplier listed under two
                            // groups is split between them.
                            String ExpresionGastos = $"MES='{Periodo}' AND COD_PROVEEDOR_GRUPO={COD_PROVEEDOR_GRUPO} AND COD_PROVEEDOR={COD_PROVEEDOR}";
                            Object sumGastos = dtGastos.Compute("SUM(TOTAL)", ExpresionGastos);
                            decimal importeGastos = sumGastos == DBNull.Value ? 0 : Convert.ToDecimal(sumGastos);
                            datos[col, row] = $"{prefijo_moneda} {String.Format("{0:N2}", importeGastos)} {sufijo_moneda}";
                            row += 1;
                            dtN = dtN.AddMonths(1);
                        }
                        String ExpresionGastosCwas = $"COD_PROVEEDOR_GRUPO={COD_PROVEEDOR_GRUPO} AND COD_PROVEEDOR={COD_PROVEEDOR}";
                        Object sumGastosConceptoTotal = dtGastos.Compute("SUM(TOTAL)", ExpresionGastosCwas);
                        decimal importeGastosConceptoTotal = sumGastosConceptoTotal == DBNull.Value ? 0 : Convert.ToDecimal(sumGastosConceptoTotal);
                        datos[col, row] = $"{prefijo_moneda} {String.Format("{0:N2}", importeGastosConceptoTotal)} {sufijo_moneda}";
                        col += 1;
                        row = 0;
                    }

                    //Siguiente
                    col += 1;
                    row = 0;
                }
            }
            // The payroll block is shown only when grouping by expense, matching the only mode in
            // which payroll counts as an expense.
            if (AgruparPor == Agrupacion.GASTO)
            {
                // Gastos de nomina
                DataView dv2 = new DataView(dtGastosNominas);
                dv2.Sort = "CONCEPTO ASC";
                // One row for each distinct payroll concept, sorted by concept name.
                DataTable NOMINA_CONCEPTO = dv2.ToTable(true, new string[] { "COD_NOMINA_CONCEPTO", "CONCEPTO" });
                // The payroll summary row is styled like an expense family, and its concepts
                // follow below it.
                datos[col, row] = Utilidades.Traducir("tGastosNominas");
                estilos[col] = Estilos.GASTOS_FAMILIA;
                row += 1;
                dtN = TxtFechaIni.DateTime;
                while (dtN.Year <= TxtFechaFin.DateTime.Year)
                {
                    if (dtN.Year == TxtFechaFin.DateTime.Year && dtN.Month > TxtFechaFin.DateTime.Month) break;
                    int Year = dtN.Year;
                    int Month = dtN.Month;
                    String Periodo = $"{Year}-{Month}";
                    String Expresion = $"MES='{Periodo}'";
                    Object sumGastosNomina = dtGastosNominas.Compute("SUM(TOTAL)", Expresion);
                    decimal importeGastosNomina = sumGastosNomina == DBNull.Value ? 0 : Convert.ToDecimal(sumGastosNomina);
                    datos[col, row] = $"{prefijo_moneda} {String.Format("{0:N2}", importeGastosNomina)} {sufijo_moneda}";
                    row += 1;
                    dtN = dtN.AddMonths(1);
                }
                // The payroll total computed earlier for the total-expenses row is written again
                // here.
                datos[col, row] = $"{prefijo_moneda} {String.Format("{0:N2}", importeGastoTotal2)} {sufijo_moneda}";
                col += 1;
                row = 0;

                foreach (DataRow dr in NOMINA_CONCEPTO.Rows)
                {
                    // Every payroll row needs a numeric concept code, because Convert.ToInt32
                    // throws on DBNull.
                    int COD_NOMINA_CONCEPTO = Convert.ToInt32(dr["COD_NOMINA_CONCEPTO"]);
                    String NOMINA_CONCEPTO1 = Convert.ToString(dr["CONCEPTO"]);
                    datos[col, row] = NOMINA_CONCEPTO1;
                    estilos[col] = Estilos.GASTOS_CONCEPTO;
                    row += 1;
                    dtN = TxtFechaIni.DateTime;
                    while (dtN.Year <= TxtFechaFin.DateTime.Year)
                    {
                        if (dtN.Year == TxtFechaFin.DateTime.Year && dtN.Month > TxtFechaFin.DateTime.Month) break;
                        int Year = dtN.Year;
                        int Month = dtN.Month;
                        String Periodo = $"{Year}-{Month}";
                        String Expresion = $"MES='{Periodo}' AND COD_NOMINA_CONCEPTO={COD_NOMINA_CONCEPTO}";
                        Object sumGastosNomina = dtGastosNominas.Compute("SUM(TOTAL)", Expresion);
                        decimal importeGastosNomina = sumGastosNomina == DBNull.Value ? 0 : Convert.ToDecimal(sumGastosNomina);
                        datos[col, row] = $"{prefijo_moneda} {String.Format("{0:N2}", importeGastosNomina)} {sufijo_moneda}";
                        row += 1;
                        dtN = dtN.AddMonths(1);
                    }
                    String Expresioncws = $"COD_NOMINA_CONCEPTO={COD_NOMINA_CONCEPTO}";
                    Object sumGastosNominaCws = dtGastosNominas.Compute("SUM(TOTAL)", Expresioncws);
                    decimal importeGastosNominaCws = sumGastosNominaCws == DBNull.Value ? 0 : Convert.ToDecimal(sumGastosNominaCws);
                    datos[col, row] = $"{prefijo_moneda} {String.Format("{0:N2}", importeGastosNominaCws)} {sufijo_moneda}";
                    col += 1;
                    row = 0;
                }
            }

            //Carga dibujo
            spreadsheetIngresosVSGastos.Document.Worksheets.Add();
            // Removing index 0 drops the previous report, along with its formatting and frozen
            // rows.
            spreadsheetIngresosVSGastos.Document.Worksheets.RemoveAt(0);
            // The grid's first index becomes the sheet row and its second the sheet column,
            // starting at cell A1.
            spreadsheetIngresosVSGastos.Document.Worksheets[0].Import(datos, 0, 0);
            // datos.GetLength(0) is at least 500, so every grid row is checked for a style, including the
            // empty ones.
            AplicarEstilos(datos.GetLength(0), ColumnasTotales, estilos);

            //Cierra el wait form
            Utilidades.CerrarWaitingForm();
        }         
        /// <summary>
        /// Formats the sheet row by row from the style map: rows is the grid height and columnas
        /// the number of sheet columns, so columnas - 1 is the totals column. It must run after the
        /// import, because it styles the imported cells.
        /// </summary>
        private void AplicarEstilos(int rows, int columnas, Dictionary<int, Estilos> estilos)
        {
            //Oculta el dibujo
            spreadsheetIngresosVSGastos.Visible = false;

            //Hoja
            Worksheet sheet = spreadsheetIngresosVSGastos.Document.Worksheets[0];
            // Adds to the default height of the new sheet, which is recreated on each load, so the
            // increase does not add up.
            sheet.DefaultRowHeight += 5;
            sheet.ActiveView.ShowHeadings = false;
            sheet.ActiveView.ShowGridlines = true;
            sheet.Cells.Font.Size = 9;
            sheet.Cells.Font.Name = "Tahoma";
            // Users can view and export the report but cannot edit it.
            spreadsheetIngresosVSGastos.ReadOnly = true;
            spreadsheetIngresosVSGastos.Options.HorizontalScrollbar.Visibility = DevExpress.XtraSpreadsheet.SpreadsheetScrollbarVisibility.Auto;
            spreadsheetIngresosVSGastos.Options.VerticalScrollbar.Visibility = DevExpress.XtraSpreadsheet.SpreadsheetScrollbarVisibility.Hidden;
            sheet.Cells.Alignment.Vertical = SpreadsheetVerticalAlignment.Center;
            // Draws a thin line between the label column and the month columns on every row.
            sheet.Columns[0].Borders.RightBorder.LineStyle = BorderLineStyle.Thin;

            //Estilos
            for (int i = 0; i < rows; i++)
            {
                // Rows with no entry in the map match no branch and keep the defaults set above.
                if (estilos.ContainsKey(i) && estilos[i] == Estilos.CABECERA)
                {
                    sheet.Rows[i].Font.Bold = true;
                    sheet.Rows[i].Font.Color = Color.Black;
                    sheet.Rows[i].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                    // Header cells get the text format, so years such as 2024 stay text rather
                    // than numbers.
                    sheet.Range.FromLTRB(0, i, columnas, i).NumberFormat = "@";
                }
                else if (estilos.ContainsKey(i) && estilos[i] == Estilos.TOTAL_INGRESOS)
                {
                    sheet.Rows[i].Font.Bold = true;
                    sheet.Rows[i].Font.Color = Color.White;
                    sheet.Rows[i].FillColor = Color.FromArgb(106, 168, 79);
                    sheet.Rows[i].Borders.TopBorder.LineStyle = BorderLineStyle.Thin;
                    sheet.Rows[i].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                    // The label cell stays left aligned; the amount cells from column 1 to
                    // columnas are right aligned.
                    sheet.Range.FromLTRB(1, i, columnas, i).Alignment.Horizontal = SpreadsheetHorizontalAlignment.Right;
                }
                else if (estilos.ContainsKey(i) && estilos[i] == Estilos.PERDIDAS_GANANCIAS)
                {
                    sheet.Rows[i].Font.Color = Color.White;
                    sheet.Rows[i].FillColor = Color.FromArgb(117, 113, 113);
                    sheet.Rows[i].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                    sheet.Range.FromLTRB(1, i, columnas, i).Alignment.Horizontal = SpreadsheetHorizontalAlignment.Right;
                }
                else if (estilos.ContainsKey(i) && estilos[i] == Estilos.FACTURACION_TITULO)
                {
                    sheet.Rows[i].Font.Bold = true;
                    sheet.Rows[i].Font.Color = Color.Black;
                    sheet.Rows[i].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                }
                else if (estilos.ContainsKey(i) && estilos[i] == Estilos.INCREMENTO)
                {
                    sheet.Rows[i].Font.Bold = false;
                    sheet.Rows[i].Font.Color = Color.Black;
                    // The whole row is filled black, then the label cell is reset to white with
                    // light grey borders so that only the amounts stand on black.
                    sheet.Rows[i].FillColor = Color.Black;
                    sheet.Range.FromLTRB(0, i, 0, i).FillColor = Color.White;
                    sheet.Range.FromLTRB(0, i, 0, i).Borders.SetAllBorders(Color.FromArgb(210, 210, 210), BorderLineStyle.Thin);
                    sheet.Range.FromLTRB(0, i, 0, i).Borders.RightBorder.Color = Color.Black;
                    sheet.Rows[i].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                    sheet.Range.FromLTRB(1, i, columnas, i).Alignment.Horizontal = SpreadsheetHorizontalAlignment.Right;
                    sheet.Range.FromLTRB(1, i, columnas, i).Font.Bold = true;
                    sheet.Range.FromLTRB(1, i, columnas, i).Font.Color = Color.White;
                }
                else if (estilos.ContainsKey(i) && estilos[i] == Estilos.FACTURACION_TIPO)
                {
                    sheet.Range.FromLTRB(1, i, columnas, i).Alignment.Horizontal = SpreadsheetHorizontalAlignment.Right;
                    // Highlights the totals column, the last month column plus one.
                    sheet.Range.FromLTRB(columnas - 1, i, columnas - 1, i).FillColor = Color.LemonChiffon;
                    sheet.Range.FromLTRB(columnas - 1, i, columnas - 1, i).Borders.BottomBorder.Color = Color.FromArgb(210, 210, 210);
                    sheet.Range.FromLTRB(columnas - 1, i, columnas - 1, i).Borders.BottomBorder.LineStyle = BorderLineStyle.Thin;
                }
                else if (estilos.ContainsKey(i) && estilos[i] == Estilos.TOTAL_GASTOS)
                {
                    sheet.Rows[i].Font.Bold = true;
                    sheet.Rows[i].Font.Color = Color.White;
                    sheet.Rows[i].FillColor = Color.FromArgb(204, 0, 0);
                    sheet.Rows[i].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                    sheet.Range.FromLTRB(1, i, columnas, i).Alignment.Horizontal = SpreadsheetHorizontalAlignment.Right;
                }
                else if (estilos.ContainsKey(i) && estilos[i] == Estilos.GASTOS_FAMILIA)
                {
                    sheet.Rows[i].Font.Bold = true;
                    sheet.Rows[i].Font.Color = Color.Black;
                    sheet.Rows[i].FillColor = Color.FromArgb(216, 216, 216);
                    sheet.Rows[i].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                    sheet.Range.FromLTRB(1, i, columnas, i).Font.Bold = false;
                    sheet.Range.FromLTRB(1, i, columnas, i).Alignment.Horizontal = SpreadsheetHorizontalAlignment.Right;
                    // Family rows show plain monthly amounts but a bold total.
                    sheet.Range.FromLTRB(columnas - 1, i, columnas - 1, i).Font.Bold = true;
                }else if (estilos.ContainsKey(i) && estilos[i] == Estilos.GASTOS_CONCEPTO)
                {
                    sheet.Range.FromLTRB(1, i, columnas, i).Alignment.Horizontal = SpreadsheetHorizontalAlignment.Right;
                    sheet.Range.FromLTRB(columnas - 1, i, columnas - 1, i).FillColor = Color.LemonChiffon;
                    sheet.Range.FromLTRB(columnas - 1, i, columnas - 1, i).Borders.BottomBorder.Color = Color.FromArgb(210, 210, 210);
                    sheet.Range.FromLTRB(columnas - 1, i, columnas - 1, i).Borders.BottomBorder.LineStyle = BorderLineStyle.Thin;
                }
            }
            // The used range is measured after formatting, so formatted cells count towards it as
            // well as values.
            CellRange usedRange = sheet.GetUsedRange();
            // Draws a vertical line on the column just left of the used range's last column, down
            // all used rows.
            sheet.Range.FromLTRB(usedRange.RightColumnIndex - 1, usedRange.TopRowIndex, usedRange.RightColumnIndex - 1, usedRange.BottomRowIndex).Borders.LeftBorder.LineStyle = BorderLineStyle.Thin;

            //Columnas
            sheet.Columns.AutoFit(0, columnas);

            //Enseña el dibujo
            spreadsheetIngresosVSGastos.Visible = true;
            // Keeps the top header rows in view while scrolling; this runs after the control is
            // shown again.
            sheet.FreezeRows(1);
        }
        /// <summary>
        /// Switches to family/concept grouping with payroll included, then rebuilds from new
        /// queries.
        /// </summary>
        private void BtAgruparPorGastos_Click(object sender, EventArgs e)
        {
            AgruparPor = Agrupacion.GASTO;
            // Rebuilds using the current dates, so if the dates are rejected only the grouping
            // flag changes.
            CargarDatos();
        }
        /// <summary>
        /// Switches to supplier grouping, which drops payroll from every expense figure and hides
        /// the payroll block.
        /// </summary>
        private void BtAgruparPorProveedor_Click(object sender, EventArgs e)
        {
            AgruparPor = Agrupacion.PROVEEDOR;
            CargarDatos();
        }
        /// <summary>
        /// Hands the live spreadsheet control to the export dialog, so whatever is currently shown
        /// is exported.
        /// </summary>
        private void BtExportar_Click(object sender, EventArgs e)
        {
            //Form
            Capa_Presentacion.Comunes.Frm_Exportar frm = new Capa_Presentacion.Comunes.Frm_Exportar(spreadsheetIngresosVSGastos);
            // Modal, so the report cannot be rebuilt while the export dialog is open.
            frm.ShowDialog();
        }
        #endregion
    }
}
