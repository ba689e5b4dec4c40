// Stands in for the DevExpress WinForms library (XtraCharts): a chart control that draws its
// series' points with GDI+ (bars, lines, areas, pies) from points or a bound data source.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public enum ViewType { Bar, StackedBar, Line, Spline, Point, Area, StackedArea, StepArea, StepLine, Pie, Doughnut, Pie3D, Doughnut3D }
    public enum ScaleType { Auto, Qualitative, Numerical, DateTime }
    public enum FillMode { Empty, Solid, Gradient, Hatch }
    public enum ChartAnimationMode { OnLoad, OnDataChanged, OnZoom }
    public enum SortingMode { None, Ascending, Descending }
    public enum LegendAlignmentHorizontal { LeftOutside, Left, Center, Right, RightOutside }
    public enum PieSeriesLabelPosition { Inside, Outside, TwoColumns, Radial, Tangent }
    public enum ResolveOverlappingMode { None, Default, HideOverlapped, JustifyAroundPoint, JustifyAllAroundPoint }

    public class FillStyle2D { public FillMode FillMode { get; set; } }
    public class RectangularBorder { public DefaultBoolean Visibility { get; set; } public Color Color { get; set; } }
    public class PointOptions { public string Pattern { get; set; } }

    public class SeriesPoint
    {
        public SeriesPoint() { Values = new double[0]; }
        // A date argument reads as a date (with its time when it has one).
        public SeriesPoint(object argument, params double[] values) { Argument = argument is DateTime d ? d.ToString(d.TimeOfDay == TimeSpan.Zero ? "d" : "g") : Convert.ToString(argument); Values = values; }
        public SeriesPoint(object argument, params object[] values) : this(argument, values.Select(v => Convert.ToDouble(v)).ToArray()) { }
        public string Argument { get; set; }
        public double[] Values { get; set; }
        public Color Color { get; set; }
        public object Tag { get; set; }
    }

    // Adding or clearing points redraws the chart that shows their series.
    public class SeriesPointCollection : List<SeriesPoint>
    {
        internal Action Changed;
        public new void Add(SeriesPoint p) { base.Add(p); Changed?.Invoke(); }
        public new void Clear() { base.Clear(); Changed?.Invoke(); }
    }

    public class ValueDataMemberCollection : List<string> { public void AddRange(params string[] members) { base.AddRange(members); } }

    public partial class SeriesLabelBase
    {
        public string TextPattern { get; set; }
        public ResolveOverlappingMode ResolveOverlappingMode { get; set; }
        public Color TextColor { get; set; }
        public Color BackColor { get; set; }
        public bool Visible { get; set; }
        public Font Font { get; set; }
        public DefaultBoolean LineVisibility { get; set; }
        public bool LineVisible { get; set; }
        public int LineLength { get; set; }
        public FillStyle2D FillStyle { get; } = new FillStyle2D();
        public RectangularBorder Border { get; } = new RectangularBorder();
        public PointOptions PointOptions { get; } = new PointOptions();
    }
    public class BarSeriesLabel : SeriesLabelBase { }
    public class SideBySideBarSeriesLabel : BarSeriesLabel { }
    public class PointSeriesLabel : SeriesLabelBase { }
    public class PieSeriesLabel : SeriesLabelBase { public PieSeriesLabelPosition Position { get; set; } public int ColumnIndent { get; set; } }

    public partial class SeriesViewBase
    {
        public Color Color { get; set; }
        public FillStyle2D FillStyle { get; } = new FillStyle2D();
        public bool ColorEach { get; set; }
        internal virtual SeriesLabelBase CreateLabel() { return new PointSeriesLabel(); }
        internal virtual bool IsPie { get { return false; } }
        internal virtual DrawOptions CreateDrawOptions() { return new DrawOptions(); }
    }
    public class BarSeriesView : SeriesViewBase
    {
        public double BarWidth { get; set; } = 0.6;
        internal override SeriesLabelBase CreateLabel() { return new SideBySideBarSeriesLabel(); }
        internal override DrawOptions CreateDrawOptions() { return new BarDrawOptions(); }
    }
    public class SideBySideBarSeriesView : BarSeriesView { }
    public class StackedBarSeriesView : BarSeriesView { }
    public class LineSeriesView : SeriesViewBase { internal override DrawOptions CreateDrawOptions() { return new LineDrawOptions(); } }
    public class SplineSeriesView : LineSeriesView { }
    public class AreaSeriesView : LineSeriesView { internal override DrawOptions CreateDrawOptions() { return new AreaDrawOptions(); } }
    public class StackedAreaSeriesView : AreaSeriesView { }
    public class StepAreaSeriesView : AreaSeriesView { }
    public class PieSeriesView : SeriesViewBase
    {
        public int Rotation { get; set; }
        internal override bool IsPie { get { return true; } }
        internal override SeriesLabelBase CreateLabel() { return new PieSeriesLabel(); }
        internal override DrawOptions CreateDrawOptions() { return new PieDrawOptions(); }
    }
    public class DoughnutSeriesView : PieSeriesView { public int HoleRadiusPercent { get; set; } = 60; }
    public class Pie3DSeriesView : PieSeriesView { }
    public class Doughnut3DSeriesView : DoughnutSeriesView { internal override SeriesLabelBase CreateLabel() { return new Doughnut3DSeriesLabel(); } }
    public class Doughnut3DSeriesLabel : PieSeriesLabel { }

    public class DrawOptions
    {
        public Color Color { get; set; }
        public FillStyle2D FillStyle { get; } = new FillStyle2D();
    }
    public class BarDrawOptions : DrawOptions { }
    public class PieDrawOptions : DrawOptions { }
    public class LineDrawOptions : DrawOptions { }
    public class AreaDrawOptions : LineDrawOptions { }

    public partial class Series
    {
        SeriesViewBase view;
        object dataSource;
        SeriesPointCollection points = new SeriesPointCollection();
        bool bound;

        public Series() : this("", ViewType.Bar) { }
        public Series(string name, ViewType viewType)
        {
            Name = name;
            View = CreateView(viewType);
        }
        static SeriesViewBase CreateView(ViewType t)
        {
            switch (t)
            {
                // StepLine and Point become plain line views here, so their points are joined by
                // straight segments, where DevExpress draws steps and bare markers; Spline,
                // StepArea, Pie3D and Doughnut3D are likewise drawn as straight lines, a
                // straight-edged area and a flat pie.
                case ViewType.Line: case ViewType.StepLine: return new LineSeriesView();
                case ViewType.Spline: return new SplineSeriesView();
                case ViewType.Point: return new LineSeriesView();
                case ViewType.Area: return new AreaSeriesView();
                case ViewType.StackedArea: return new StackedAreaSeriesView();
                case ViewType.StepArea: return new StepAreaSeriesView();
                case ViewType.Pie: return new PieSeriesView();
                case ViewType.Pie3D: return new Pie3DSeriesView();
                case ViewType.Doughnut: return new DoughnutSeriesView();
                case ViewType.Doughnut3D: return new Doughnut3DSeriesView();
                case ViewType.StackedBar: return new StackedBarSeriesView();
                default: return new SideBySideBarSeriesView();
            }
        }
        public string Name { get; set; }
        internal Action PointsChanged { set { points.Changed = value; } }
        public SeriesViewBase View { get { return view; } set { view = value; Label = value.CreateLabel(); } }
        public SeriesLabelBase Label { get; set; }
        public object DataSource { get { return dataSource; } set { dataSource = value; bound = false; } }
        public string ArgumentDataMember { get; set; }
        public ValueDataMemberCollection ValueDataMembers { get; } = new ValueDataMemberCollection();
        public ScaleType ArgumentScaleType { get; set; }
        public ScaleType ValueScaleType { get; set; }
        public DefaultBoolean LabelsVisibility { get; set; } = DefaultBoolean.Default;
        public string LegendTextPattern { get; set; }
        public SortingMode SeriesPointsSorting { get; set; }
        public bool Visible { get; set; } = true;
        public bool ShowInLegend { get; set; } = true;
        public bool CheckedInLegend { get; set; } = true;
        public int SeriesID { get; set; }
        public string ToolTipPointPattern { get; set; }
        public DefaultBoolean ToolTipEnabled { get; set; }
        public string CrosshairLabelPattern { get; set; }
        public DefaultBoolean CrosshairLabelVisibility { get; set; }
        public object Tag { get; set; }

        // Points given by the code, or read from DataSource through the data members.
        public SeriesPointCollection Points
        {
            get
            {
                if (dataSource != null && !bound && ArgumentDataMember != null && ValueDataMembers.Count > 0)
                {
                    bound = true;
                    points.Clear();
                    foreach (object row in Rows(dataSource))
                        points.Add(new SeriesPoint(Field(row, ArgumentDataMember), ValueDataMembers.Select(m => ToDouble(Field(row, m))).ToArray()));
                }
                return points;
            }
        }
        internal IEnumerable<SeriesPoint> Sorted()
        {
            if (SeriesPointsSorting == SortingMode.None) return Points;
            // Arguments are stored as text, so this sorts them as strings: "10" comes before "9",
            // and dates order by their written form, unlike DevExpress, which orders numeric and
            // date arguments by value.
            return SeriesPointsSorting == SortingMode.Ascending ? Points.OrderBy(p => p.Argument) : Points.OrderByDescending(p => p.Argument);
        }
        static double ToDouble(object v) { return v == null || v is DBNull ? 0 : Convert.ToDouble(v); }
        static IEnumerable Rows(object source)
        {
            if (source is DataTable t) return t.DefaultView;
            if (source is DataSet ds) return ds.Tables[0].DefaultView;
            return source as IEnumerable ?? new object[0];
        }
        static object Field(object row, string member)
        {
            if (row is DataRowView rv) return rv[member];
            if (row is DataRow r) return r[member];
            return TypeDescriptor.GetProperties(row)[member]?.GetValue(row);
        }
    }

    public class SeriesCollection : List<Series>
    {
        internal Action Changed;
        public new void Add(Series s) { base.Add(s); s.PointsChanged = Changed; Changed?.Invoke(); }
        public new void AddRange(IEnumerable<Series> s) { base.AddRange(s); foreach (Series x in s) x.PointsChanged = Changed; Changed?.Invoke(); }
        public new void Clear() { base.Clear(); Changed?.Invoke(); }
        public new void Remove(Series s) { base.Remove(s); Changed?.Invoke(); }
        public Series this[string name] { get { return this.FirstOrDefault(s => s.Name == name); } }
    }

    public class Legend
    {
        public string Name { get; set; }
        public int LegendID { get; set; }
        public DefaultBoolean Visibility { get; set; }
        public bool Visible { get { return Visibility != DefaultBoolean.False; } set { Visibility = value ? DefaultBoolean.True : DefaultBoolean.False; } }
        public LegendAlignmentHorizontal AlignmentHorizontal { get; set; } = LegendAlignmentHorizontal.RightOutside;
        public Color BackColor { get; set; }
        public RectangularBorder Border { get; } = new RectangularBorder();
    }

    public class ChartTitle
    {
        public string Text { get; set; }
        public Font Font { get; set; }
        public Color TextColor { get; set; }
        public DefaultBoolean Visibility { get; set; }
        public bool WordWrap { get; set; }
        public int TitleID { get; set; }
    }
    public class ChartTitleCollection : List<ChartTitle> { }

    public partial class AxisLabel { public string TextPattern { get; set; } public Font Font { get; set; } }
    public class QualitativeScaleOptions { public bool AutoGrid { get; set; } = true; public double GridSpacing { get; set; } = 1; }
    public class AxisRange
    {
        public bool Auto { get; set; } = true;
        public object MinValue { get; set; }
        public object MaxValue { get; set; }
        public bool AutoSideMargins { get; set; } = true;
        public double StartSideMargin { get; set; }
        public double EndSideMargin { get; set; }
    }
    public class Axis
    {
        public AxisLabel Label { get; } = new AxisLabel();
        public QualitativeScaleOptions QualitativeScaleOptions { get; } = new QualitativeScaleOptions();
        public AxisRange Range { get; } = new AxisRange();
        /// <summary>
        /// Both ranges are the same object here, so setting one changes the other, whereas
        /// DevExpress keeps the whole and visual ranges apart.
        /// </summary>
        public AxisRange WholeRange { get { return Range; } }
        public AxisRange VisualRange { get { return Range; } }
        public DefaultBoolean Visibility { get; set; }
        public string VisibleInPanesSerializable { get; set; }
    }
    public class Diagram : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
    public class XYDiagramPane { public Color BackColor { get; set; } public Color BorderColor { get; set; } }
    public class XYDiagram2D : Diagram { public bool EnableAxisXZooming { get; set; } }
    public class XYDiagram : XYDiagram2D
    {
        public XYDiagramPane DefaultPane { get; } = new XYDiagramPane();
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public bool Rotated { get; set; }
    }
    public class SimpleDiagram : Diagram { }

    public class CustomDrawSeriesPointEventArgs : EventArgs
    {
        public Series Series { get; internal set; }
        public SeriesPoint SeriesPoint { get; internal set; }
        public DrawOptions SeriesDrawOptions { get; internal set; }
        public DrawOptions LegendDrawOptions { get; internal set; }
    }
    public delegate void CustomDrawSeriesPointEventHandler(object sender, CustomDrawSeriesPointEventArgs e);
    public class CustomDrawSeriesEventArgs : EventArgs
    {
        public Series Series { get; internal set; }
        public DrawOptions SeriesDrawOptions { get; internal set; }
        public DrawOptions LegendDrawOptions { get; internal set; }
    }
    public delegate void CustomDrawSeriesEventHandler(object sender, CustomDrawSeriesEventArgs e);

    public class ChartBorderOptions { public DefaultBoolean Visibility { get; set; } }
    public class CrosshairOptions { public bool ShowArgumentLine { get; set; } public bool ShowGroupHeaders { get; set; } public bool ShowOnlyInFocusedPane { get; set; } }
    public class PivotGridDataSourceOptions { public bool AutoLayoutSettingsEnabled { get; set; } }

    public class CrosshairLabelElement { public string Text { get; set; } public Color MarkerColor { get; set; } }
    public class CrosshairElement
    {
        public Series Series { get; internal set; }
        public SeriesPoint SeriesPoint { get; internal set; }
        public CrosshairLabelElement LabelElement { get; } = new CrosshairLabelElement();
    }
    public class CrosshairElementGroup { public List<CrosshairElement> CrosshairElements { get; } = new List<CrosshairElement>(); }
    public class CustomDrawCrosshairEventArgs : EventArgs
    {
        public List<CrosshairElementGroup> CrosshairElementGroups { get; } = new List<CrosshairElementGroup>();
        public IEnumerable<CrosshairElement> CrosshairElements { get { return CrosshairElementGroups.SelectMany(g => g.CrosshairElements); } }
    }
    public delegate void CustomDrawCrosshairEventHandler(object sender, CustomDrawCrosshairEventArgs e);

    public class ChartControl : Control, ISupportInitialize
    {
        /// <summary>
        /// This stub always uses this one fixed palette and never reads PaletteName, unlike
        /// DevExpress, which picks the series colours from the named palette.
        /// </summary>
        static readonly Color[] Palette = { Color.FromArgb(91, 155, 213), Color.FromArgb(237, 125, 49), Color.FromArgb(165, 165, 165),
            Color.FromArgb(255, 192, 0), Color.FromArgb(68, 114, 196), Color.FromArgb(112, 173, 71), Color.FromArgb(158, 72, 14) };
        Diagram diagram;
        ToolTip tip = new ToolTip();
        List<Tuple<RectangleF, Series, SeriesPoint>> hits = new List<Tuple<RectangleF, Series, SeriesPoint>>();

        public ChartControl()
        {
            DoubleBuffered = true;
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.White;
            Series.Changed = Invalidate;
        }
        public SeriesCollection Series { get; } = new SeriesCollection();
        public Series[] SeriesSerializable { get { return Series.ToArray(); } set { Series.Clear(); Series.AddRange(value); } }
        public Series SeriesTemplate { get; } = new Series();
        public Legend Legend { get; } = new Legend();
        public ChartTitleCollection Titles { get; } = new ChartTitleCollection();
        public ChartAnimationMode AnimationStartMode { get; set; }
        public string PaletteName { get; set; }
        public string IndicatorsPaletteName { get; set; }
        /// <summary>
        /// This DataSource is never read in this stub, and SeriesTemplate builds no series from it
        /// as the DevExpress chart does; only each series' own DataSource yields points.
        /// </summary>
        public object DataSource { get; set; }
        public ChartBorderOptions BorderOptions { get; } = new ChartBorderOptions();
        public CrosshairOptions CrosshairOptions { get; } = new CrosshairOptions();
        public PivotGridDataSourceOptions PivotGridDataSourceOptions { get; } = new PivotGridDataSourceOptions();
        public string AppearanceNameSerializable { get; set; }
        public bool AutoLayout { get; set; }
        // Like the real control, the diagram exists once a series tells which kind it needs.
        public Diagram Diagram
        {
            get
            {
                if (Series.Count > 0 && (diagram == null || diagram is XYDiagram == Series[0].View.IsPie))
                    diagram = Series[0].View.IsPie ? (Diagram)new SimpleDiagram() : new XYDiagram();
                return diagram;
            }
            set { diagram = value; }
        }
        public event CustomDrawSeriesPointEventHandler CustomDrawSeriesPoint;
        public event CustomDrawCrosshairEventHandler CustomDrawCrosshair;
        public event CustomDrawSeriesEventHandler CustomDrawSeries;
        public void BeginInit() { }
        public void EndInit() { }
        /// <summary>
        /// This only repaints: a series that has read its points from DataSource keeps them until
        /// DataSource is set again, unlike DevExpress RefreshData, which reloads the bound data.
        /// </summary>
        public void RefreshData() { Invalidate(); }

        DrawOptions Options(Series s, SeriesPoint p, int index)
        {
            DrawOptions o = s.View.CreateDrawOptions(), legend = s.View.CreateDrawOptions();
            o.Color = legend.Color = !p.Color.IsEmpty ? p.Color : SeriesColor(s, index);
            CustomDrawSeriesPoint?.Invoke(this, new CustomDrawSeriesPointEventArgs { Series = s, SeriesPoint = p, SeriesDrawOptions = o, LegendDrawOptions = legend });
            return o;
        }

        // The series colour: its view's, or the palette's, as the code's CustomDrawSeries leaves it.
        Color SeriesColor(Series s, int index)
        {
            DrawOptions o = s.View.CreateDrawOptions(), legend = s.View.CreateDrawOptions();
            o.Color = legend.Color = !s.View.Color.IsEmpty ? s.View.Color : Palette[index % Palette.Length];
            CustomDrawSeries?.Invoke(this, new CustomDrawSeriesEventArgs { Series = s, SeriesDrawOptions = o, LegendDrawOptions = legend });
            return o.Color;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            hits.Clear();
            RectangleF area = new RectangleF(10, 10, Width - 20, Height - 20);
            // Title Visibility, TextColor and WordWrap are not read here: every title is drawn
            // centred on one line in black, whereas DevExpress hides a title whose Visibility is
            // False.
            foreach (ChartTitle t in Titles)
            {
                Font f = t.Font ?? new Font(Font.FontFamily, 12);
                g.DrawString(t.Text, f, Brushes.Black, area.X + (area.Width - g.MeasureString(t.Text, f).Width) / 2, area.Y);
                area.Y += f.Height + 4; area.Height -= f.Height + 4;
            }
            List<Series> shown = Series.Where(s => s.Visible).ToList();
            if (shown.Count == 0 || area.Width < 40 || area.Height < 40) return;
            var legendItems = new List<Tuple<string, Color>>();
            if (shown[0].View.IsPie) DrawPie(g, shown[0], area, legendItems);
            else DrawXY(g, shown, area, legendItems);
            if (Legend.Visible)
            {
                float y = area.Y;
                foreach (var item in legendItems)
                {
                    // The legend is always drawn inside the right edge; AlignmentHorizontal,
                    // BackColor and Border are never read in this stub, unlike DevExpress.
                    using (var b = new SolidBrush(item.Item2)) g.FillRectangle(b, area.Right - 110, y + 3, 10, 10);
                    g.DrawString(item.Item1, Font, Brushes.Black, area.Right - 96, y);
                    y += Font.Height + 2;
                }
            }
        }

        // Fills a pattern such as "{A}: {V:N2} ({VP:p0})" for a point.
        internal static string Text(string pattern, Series s, SeriesPoint p, double total)
        {
            double v = p.Values.FirstOrDefault();
            // Only the {A}, {V}, {VP} and {S} placeholders are filled; any other placeholder
            // DevExpress knows stays in the text as written.
            return System.Text.RegularExpressions.Regex.Replace(pattern ?? "{V}", @"\{(VP|A|V|S)(?::([^}]*))?\}", m =>
            {
                string f = m.Groups[2].Success ? m.Groups[2].Value : null;
                switch (m.Groups[1].Value.ToUpperInvariant())
                {
                    case "A": return p.Argument;
                    case "S": return s.Name;
                    case "VP": double vp = total == 0 ? 0 : v / total; return f == null ? vp.ToString("P0") : vp.ToString(f);
                    default: return f == null ? v.ToString() : v.ToString(f);
                }
            }, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
        }
        void Label(Graphics g, Series s, SeriesPoint p, double total, PointF at)
        {
            if (s.View.IsPie ? s.LabelsVisibility == DefaultBoolean.False : s.LabelsVisibility != DefaultBoolean.True) return;
            string t = Text(s.Label?.TextPattern ?? s.Label?.PointOptions.Pattern, s, p, total);
            SizeF z = g.MeasureString(t, Font);
            g.DrawString(t, Font, Brushes.Black, at.X - z.Width / 2, at.Y - z.Height - 1);
        }

        void DrawPie(Graphics g, Series s, RectangleF area, List<Tuple<string, Color>> legend)
        {
            List<SeriesPoint> pts = s.Sorted().ToList();
            double total = pts.Sum(p => Math.Abs(p.Values.FirstOrDefault()));
            float d = Math.Min(area.Width - (Legend.Visible ? 120 : 0), area.Height);
            RectangleF r = new RectangleF(area.X, area.Y, d, d);
            float start = -90;
            var labels = new List<Action>();
            for (int i = 0; i < pts.Count; i++)
            {
                DrawOptions o = Options(s, pts[i], i);
                SeriesPoint p = pts[i];
                float sweep = total == 0 ? 0 : (float)(360 * Math.Abs(pts[i].Values.FirstOrDefault()) / total);
                using (var b = new SolidBrush(o.Color)) if (sweep > 0) g.FillPie(b, r.X, r.Y, r.Width, r.Height, start, sweep);
                double mid = (start + sweep / 2) * Math.PI / 180;
                // Labels go on once every slice is drawn, so no later slice covers them.
                labels.Add(() => Label(g, s, p, total, new PointF(r.X + d / 2 + (float)Math.Cos(mid) * d * 0.4f, r.Y + d / 2 + (float)Math.Sin(mid) * d * 0.4f + Font.Height / 2)));
                start += sweep;
                legend.Add(Tuple.Create(pts[i].Argument, o.Color));
            }
            if (s.View is DoughnutSeriesView dv)
            {
                float h = d * dv.HoleRadiusPercent / 100f;
                using (var b = new SolidBrush(BackColor)) g.FillEllipse(b, r.X + (d - h) / 2, r.Y + (d - h) / 2, h, h);
            }
            labels.ForEach(l => l());
        }

        void DrawXY(Graphics g, List<Series> shown, RectangleF area, List<Tuple<string, Color>> legend)
        {
            List<string> args = shown.SelectMany(s => s.Sorted().Select(p => p.Argument)).Distinct().ToList();
            List<double> vals = shown.SelectMany(s => s.Points.Select(p => p.Values.FirstOrDefault())).ToList();
            // Stacked bars add up per argument, so the axis must reach their sums.
            var stacked = shown.Where(s => s.View is StackedBarSeriesView).SelectMany(s => s.Points).GroupBy(p => p.Argument).ToList();
            vals.AddRange(stacked.Select(g => g.Where(p => p.Values.FirstOrDefault() > 0).Sum(p => p.Values[0])));
            vals.AddRange(stacked.Select(g => g.Where(p => p.Values.FirstOrDefault() < 0).Sum(p => p.Values[0])));
            var baseUp = new Dictionary<string, double>(); var baseDown = new Dictionary<string, double>();
            double max = Math.Max(0, vals.DefaultIfEmpty(0).Max()), min = Math.Min(0, vals.DefaultIfEmpty(0).Min());
            XYDiagram xy = Diagram as XYDiagram;
            bool fixedRange = xy != null && !xy.AxisY.Range.Auto && xy.AxisY.Range.MaxValue != null;
            if (fixedRange)
            { max = Convert.ToDouble(xy.AxisY.Range.MaxValue); min = Convert.ToDouble(xy.AxisY.Range.MinValue ?? 0); }
            if (max == min) max = min + 1;
            // Up to four gridlines 30px or more apart, a round step apart (1, 2 or 5 times a power of ten); an automatic axis ends on whole steps.
            double tick = (max - min) / Math.Max(1, Math.Min(4, (int)(area.Height - 20) / 30));
            if (!fixedRange)
            {
                double p10 = Math.Pow(10, Math.Floor(Math.Log10(tick))), r = tick / p10;
                tick = p10 * (r > 5 ? 10 : r > 2 ? 5 : r > 1 ? 2 : 1);
                min = Math.Floor(min / tick) * tick; max = Math.Ceiling(max / tick) * tick;
            }
            RectangleF plot = new RectangleF(area.X + 60, area.Y, area.Width - 60 - (Legend.Visible ? 120 : 0), area.Height - 20);
            if (plot.Width < 10 || args.Count == 0) return;
            Func<double, float> Y = v => plot.Bottom - (float)((v - min) / (max - min)) * plot.Height;
            string yPattern = xy?.AxisY.Label.TextPattern;
            for (int i = 0; min + i * tick <= max + tick / 2; i++)
            {
                double v = min + i * tick;
                g.DrawLine(Pens.Gainsboro, plot.Left, Y(v), plot.Right, Y(v));
                string txt = Text(yPattern ?? "{V:#,0.##}", null, new SeriesPoint("", v), 0);
                g.DrawString(txt, xy?.AxisY.Label.Font ?? Font, Brushes.DimGray, area.X, Y(v) - Font.Height / 2);
            }
            g.DrawLine(Pens.Gray, plot.Left, Y(0), plot.Right, Y(0));
            float slot = plot.Width / args.Count;
            // Every step-th argument is written, so the widest ones don't run into each other.
            int step = Math.Max(1, (int)Math.Ceiling(args.Count * (args.Max(a => g.MeasureString(a, xy?.AxisX.Label.Font ?? Font).Width) + 6) / plot.Width));
            for (int i = 0; i < args.Count; i += step)
                g.DrawString(args[i], xy?.AxisX.Label.Font ?? Font, Brushes.DimGray, plot.Left + i * slot, plot.Bottom + 2);
            // Side-by-side bars get a place each; all stacked bars share one.
            var bars = shown.Where(s => s.View is BarSeriesView).Select(s => s.View is StackedBarSeriesView ? null : s).Distinct().ToList();
            for (int si = 0; si < shown.Count; si++)
            {
                Series s = shown[si];
                Color sc = SeriesColor(s, si);
                if (s.ShowInLegend) legend.Add(Tuple.Create(s.LegendTextPattern ?? s.Name, sc));
                PointF? last = null;
                var line = new List<PointF>();
                foreach (SeriesPoint p in s.Sorted())
                {
                    int ai = args.IndexOf(p.Argument);
                    double v = p.Values.FirstOrDefault();
                    DrawOptions o = Options(s, p, si);
                    using (var b = new SolidBrush(o.Color))
                    using (var pen = new Pen(o.Color, 2))
                    {
                        // Bars always stand upright here; XYDiagram.Rotated is never read, whereas
                        // DevExpress turns a rotated diagram's bars sideways.
                        if (s.View is BarSeriesView)
                        {
                            float w = slot * 0.8f / bars.Count;
                            double b0 = 0;
                            if (s.View is StackedBarSeriesView)
                            {
                                var acc = v >= 0 ? baseUp : baseDown;
                                acc.TryGetValue(p.Argument, out b0);
                                acc[p.Argument] = b0 + v;
                            }
                            float x = plot.Left + ai * slot + slot * 0.1f + bars.IndexOf(s.View is StackedBarSeriesView ? null : s) * w;
                            RectangleF r = new RectangleF(x, Math.Min(Y(b0 + v), Y(b0)), w, Math.Abs(Y(b0 + v) - Y(b0)));
                            g.FillRectangle(b, r);
                            hits.Add(Tuple.Create(r, s, p));
                            Label(g, s, p, 0, new PointF(r.X + r.Width / 2, r.Y));
                        }
                        else
                        {
                            PointF pt = new PointF(plot.Left + ai * slot + slot / 2, Y(v));
                            if (last != null) g.DrawLine(pen, last.Value, pt);
                            g.FillEllipse(b, pt.X - 3, pt.Y - 3, 6, 6);
                            hits.Add(Tuple.Create(new RectangleF(pt.X - 5, pt.Y - 5, 10, 10), s, p));
                            last = pt;
                            line.Add(pt);
                            Label(g, s, p, 0, pt);
                        }
                    }
                }
                if (s.View is AreaSeriesView && line.Count > 1)
                {
                    line.Add(new PointF(line.Last().X, Y(0))); line.Add(new PointF(line[0].X, Y(0)));
                    using (var b = new SolidBrush(Color.FromArgb(s.View is StackedAreaSeriesView || s.View is StepAreaSeriesView ? 200 : 120, sc))) g.FillPolygon(b, line.ToArray());
                }
            }
        }

        // Hovering a point shows its values, after the code's crosshair handler has set the text.
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            var hit = hits.FirstOrDefault(h => h.Item1.Contains(e.Location));
            if (hit == null) { tip.SetToolTip(this, null); return; }
            var el = new CrosshairElement { Series = hit.Item2, SeriesPoint = hit.Item3 };
            Series hs = hit.Item2;
            el.LabelElement.Text = Text(hs.CrosshairLabelPattern ?? hs.ToolTipPointPattern ?? "{S} {A}: {V:N2}", hs, hit.Item3, hs.Points.Sum(p => p.Values.FirstOrDefault()));
            var args = new CustomDrawCrosshairEventArgs();
            args.CrosshairElementGroups.Add(new CrosshairElementGroup());
            args.CrosshairElementGroups[0].CrosshairElements.Add(el);
            CustomDrawCrosshair?.Invoke(this, args);
            if (tip.GetToolTip(this) != el.LabelElement.Text) tip.SetToolTip(this, el.LabelElement.Text);
        }
    }
}

// Namespaces the screens name in using directives without taking a type from them.
namespace DevExpress.XtraCharts.Native { public static class NamespaceHolder { } }
namespace DevExpress.XtraCharts.Designer { public static class NamespaceHolder { } }
namespace DevExpress.XtraCharts.Wizard { public static class NamespaceHolder { } }
namespace DevExpress.XtraCharts.ViewModel { public static class NamespaceHolder { } }
namespace DevExpress.XtraCharts.UI { public static class NamespaceHolder { } }
namespace DevExpress.XtraCharts.Geographical { public static class NamespaceHolder { } }
namespace DevExpress.Charts.Native { public static class NamespaceHolder { } }
