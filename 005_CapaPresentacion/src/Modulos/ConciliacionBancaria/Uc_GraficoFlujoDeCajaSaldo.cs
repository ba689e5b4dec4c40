/*
 * Fills a cash-flow panel: three header labels show income, expenses and balance totals, and a
 * chart draws income and expense bars plus a balance line. The host sets the public amounts,
 * tables and column names, then RefreshData formats the labels and rebuilds the series from
 * scratch. RefreshData runs on Load and on any later explicit call. The three color fields are
 * shared by the series, the legend swatches painted in the header and the crosshair labels, so
 * each swatch matches its series.
 */
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.ConciliacionBancaria
{
    public partial class Uc_GraficoFlujoDeCajaSaldo : UserControl
    {
        #region PROPIEDADES

        /// <summary>
        /// The three amounts are read only inside RefreshData, so later changes stay hidden until
        /// it runs again.
        /// </summary>
        public decimal Ingresos { get; set; }
        public decimal Gastos { get; set; }
        public decimal Saldo { get; set; }
        /// <summary>
        /// Each table is bound to its series together with the argument and value column names
        /// below; the named columns must exist in the table.
        /// </summary>
        public DataTable DataTableGraficoIngresos { get; set; }
        public string GraficoIngresosArgumentDataMember { get; set; }
        public string GraficoIngresosValueDataMember { get; set; }
        public DataTable DataTableGraficoGastos { get; set; }
        public string GraficoGastosArgumentDataMember { get; set; }
        public string GraficoGastosValueDataMember { get; set; }
        public DataTable DataTableGraficoSaldos { get; set; }
        public string GraficoSaldosArgumentDataMember { get; set; }
        public string GraficoSaldosValueDataMember { get; set; }

        #endregion

        #region VARIABLES

        // Definir los colores deseados
        readonly Color colorIngresos = Color.FromArgb(75, 176, 81); // Verde
        /// <summary>
        /// These colors, not the designer's Appearance colors, are what the Paint handler draws, so
        /// a change here recolors both series and swatch.
        /// </summary>
        readonly Color colorGastos = Color.FromArgb(253, 89, 34); // Rojo
        readonly Color colorBalance = Color.FromArgb(65, 129, 242); // Azul

        #endregion
        public Uc_GraficoFlujoDeCajaSaldo()
        {
            InitializeComponent();

            // The swatch color shown comes from the circle drawn in the Paint handler, not from a
            // label background.
            LblColorIngresos.BackColor = Color.Transparent;
            LblColorGastos.BackColor = Color.Transparent;
            LblColorSaldo.BackColor = Color.Transparent;
        }

        public void RefreshData()
        {
            LoadMesActual();
            LoadGrafico();
        }


        private void LoadMesActual()
        {
            LblIngresos.Text = Utiles.Utilidades.ImporteToCurrency(Ingresos);
            LblGastos.Text = Utiles.Utilidades.ImporteToCurrency(Gastos);
            LblSaldo.Text = Utiles.Utilidades.ImporteToCurrency(Saldo);
        }

        private void LoadGrafico()
        {
            // Series are cleared before being re-added, so repeated refreshes don't stack
            // duplicate series.
            Grafico.Titles.Clear();
            Grafico.Series.Clear();

            LoadSeriesIngresosGastosSaldo();

            // The cast follows the adding of the bar and line series, which give the chart its XY
            // diagram.
            XYDiagram diagram = (XYDiagram)Grafico.Diagram;
            // N0 shows axis values with group separators and no decimals, for example 12345.6 as
            // 12,346 in an English culture.
            diagram.AxisY.Label.TextPattern = "{V:N0}";
            diagram.AxisX.Label.TextPattern = "{A}";

            Grafico.Legend.Visibility = DefaultBoolean.False;

        }

        private void LoadSeriesIngresosGastosSaldo()
        {
            //******************************************************
            // INGRESOS
            //******************************************************
            Series seriesIngresos = new Series(Utiles.Utilidades.Traducir("tIngresos"), ViewType.Bar);

            seriesIngresos.DataSource = DataTableGraficoIngresos;
            seriesIngresos.ArgumentScaleType = ScaleType.Auto;
            seriesIngresos.ArgumentDataMember = GraficoIngresosArgumentDataMember;
            seriesIngresos.ValueScaleType = ScaleType.Numerical;
            seriesIngresos.ValueDataMembers.AddRange(new string[] { GraficoIngresosValueDataMember });
            Grafico.Series.Add(seriesIngresos);

            // Personalizar el estilo de la serie
            BarSeriesView sereisIngresosView = (BarSeriesView)seriesIngresos.View;
            sereisIngresosView.Color = colorIngresos;


            //******************************************************
            // GASTOS
            //******************************************************
            Series seriesGastos = new Series(Utiles.Utilidades.Traducir("tGastos"), ViewType.Bar);

            seriesGastos.DataSource = DataTableGraficoGastos;
            seriesGastos.ArgumentScaleType = ScaleType.Auto;
            seriesGastos.ArgumentDataMember = GraficoGastosArgumentDataMember;
            seriesGastos.ValueScaleType = ScaleType.Numerical;
            seriesGastos.ValueDataMembers.AddRange(new string[] { GraficoGastosValueDataMember });
            Grafico.Series.Add(seriesGastos);

            // Personalizar el estilo de la serie
            BarSeriesView sereisGastosView = (BarSeriesView)seriesGastos.View;
            sereisGastosView.Color = colorGastos;

            //******************************************************
            // SALDO
            //******************************************************
            Series seriesSaldos = new Series(Utiles.Utilidades.Traducir("tSaldo"), ViewType.Line);

            seriesSaldos.DataSource = DataTableGraficoSaldos;
            seriesSaldos.ArgumentScaleType = ScaleType.Auto;
            seriesSaldos.ArgumentDataMember = GraficoSaldosArgumentDataMember;
            seriesSaldos.ValueScaleType = ScaleType.Numerical;
            seriesSaldos.ValueDataMembers.AddRange(new string[] { GraficoSaldosValueDataMember });
            Grafico.Series.Add(seriesSaldos);

            // Personalizar el estilo de la serie
            LineSeriesView sereisSaldosView = (LineSeriesView)seriesSaldos.View;
            sereisSaldosView.Color = colorBalance;

            // Builds a fixed legend text per series from the sum of the first value of each point;
            // a series with no points totals 0 and shows 0,00.
            foreach (Series serie in Grafico.Series)
            {
                decimal totalValor = 0;
                foreach (SeriesPoint punto in serie.Points)
                {
                    totalValor += Convert.ToDecimal(punto.Values[0]);
                }
                // Forced to es-ES, so 1234.5 becomes 1.234,50 whatever the user's culture.
                string totalValorFormatted = totalValor.ToString("N2", new CultureInfo("es-ES"));

                // The pattern has no braces, so it is literal text: currency prefix, series name,
                // total, then suffix.
                serie.LegendTextPattern = Capa_Negocio.Globals.MonedaPrefijo + " " + serie.Name + ": " + totalValorFormatted + " " + Capa_Negocio.Globals.MonedaSufijo;
            }
        }

        private void LblColorIngresosGastosSaldo_Paint(object sender, PaintEventArgs e)
        {
            LabelControl label = sender as LabelControl;
            Graphics g = e.Graphics;

            // Establecer el antialiasing para obtener un círculo suave
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            // Elegir un pincel sólido con el color de la serie
            Color color;
            // The switch keys on the control Name set in the designer, so renaming a swatch label
            // drops it to the default income color.
            switch (label.Name)
            {
                case "LblColorIngresos":
                    color = this.colorIngresos;
                    break;
                case "LblColorGastos":
                    color = this.colorGastos;
                    break;
                case "LblColorSaldo":
                    color = this.colorBalance;
                    break;
                default:
                    color = this.colorIngresos;
                    break;
            }

            using (Brush brush = new SolidBrush(color))
            {
                // Dibujar el círculo relleno en el label
                int diametro = Math.Min(label.Width, label.Height) - 2; // Ajustar el diámetro del círculo al tamaño del label

                int x = 0;
                int y = 0;

                // The circle is drawn from the top-left corner, not centered.
                g.FillEllipse(brush, x, y, diametro, diametro);
            }
        }

        /// <summary>
        /// Replaces each crosshair label with the series name and the point's first value in the
        /// same es-ES currency format as the totals; elements without a series point keep their
        /// default text.
        /// </summary>
        private void Grafico_CustomDrawCrosshair(object sender, CustomDrawCrosshairEventArgs e)
        {
            foreach (CrosshairElementGroup group in e.CrosshairElementGroups)
            {
                foreach (CrosshairElement element in group.CrosshairElements)
                {
                    if (element.SeriesPoint != null)
                    {
                        decimal valor = Convert.ToDecimal(element.SeriesPoint.Values[0]);
                        element.LabelElement.Text = Capa_Negocio.Globals.MonedaPrefijo + " " + element.Series.Name + ": " + valor.ToString("N2", new CultureInfo("es-ES")) + " " + Capa_Negocio.Globals.MonedaSufijo;
                    }
                }
            }
        }

        private void Uc_GraficoFlujoDeCajaSaldo_Load(object sender, EventArgs e)
        {
            // Loading the control triggers the first draw, so the properties should already be set
            // by then.
            RefreshData();
        }

    }
}
