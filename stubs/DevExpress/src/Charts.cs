// Stand-in for DevExpress (DevExpress.XtraCharts): series of points (an argument with its values), and a
// ChartControl that draws its series itself: bars for bar views, lines (or filled areas) for line and area views,
// with the arguments along the bottom and a value scale at the left.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    /// <summary>
    /// Adding a series to a ChartControl makes the chart its Owner, and any later change to its
    /// points or view invalidates the chart, so OnPaint always redraws from the current data.
    /// Painting collects the distinct arguments of the non-empty series and sorts them when they
    /// all share one comparable type other than string. It then scales values from zero up to the
    /// largest value, or the largest stacked sum, and draws bars side by side in each argument's
    /// slot, or lines and stacked areas through the slot centres. Colors come from a named palette
    /// if one is registered, else from the series view's own color, else from a fixed cycle of six.
    /// </summary>
    public enum ViewType { Bar, StackedBar, Line, Area, StackedArea, Pie, Point }
    public enum ScaleType { Qualitative, Numerical, DateTime, Auto }
    public enum PaletteScaleMode { Repeat, Extrapolate }
    public enum LegendAlignmentHorizontal { LeftOutside, Left, Center, Right, RightOutside }
    public enum LegendDirection { TopToBottom, BottomToTop, LeftToRight, RightToLeft }

    public class SeriesPoint
    {
        public SeriesPoint(object argument, params double[] values) { Argument = argument; Values = values ?? new double[0]; }
        public SeriesPoint(object argument, object[] values) : this(argument, Array.ConvertAll(values ?? new object[0], v => Convert.ToDouble(v))) { }
        public object Argument { get; set; }
        public double[] Values { get; set; }
    }

    public class SeriesPointCollection : Collection<SeriesPoint>
    {
        internal event EventHandler Changed;
        public void AddRange(SeriesPoint[] points) { foreach (var p in points) Add(p); }
        protected override void InsertItem(int index, SeriesPoint item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>How a series is drawn.</summary>
    public class SeriesViewBase : ISupportInitialize
    {
        public Color Color { get; set; }
        public bool ColorEach { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
    public class SideBySideBarSeriesView : SeriesViewBase { }
    public class LineSeriesView : SeriesViewBase { public DefaultBoolean MarkerVisibility { get; set; } }
    public class StackedAreaSeriesView : SeriesViewBase { }

    public class SeriesLabelBase : ISupportInitialize
    {
        public Color BackColor { get; set; }
        public Color TextColor { get; set; }
        public int LineLength { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
    public class SideBySideBarSeriesLabel : SeriesLabelBase { }

    public class Series : ISupportInitialize
    {
        public Series() { Points.Changed += (s, e) => Owner?.Invalidate(); }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        public string Name { get; set; }
        public SeriesPointCollection Points { get; } = new SeriesPointCollection();
        public SeriesViewBase View { get; set; } = new SideBySideBarSeriesView();
        public SeriesLabelBase Label { get; set; } = new SideBySideBarSeriesLabel();
        public DefaultBoolean LabelsVisibility { get; set; }
        public ScaleType ArgumentScaleType { get; set; } = ScaleType.Qualitative;
        public ScaleType ValueScaleType { get; set; } = ScaleType.Numerical;
        internal ChartControl Owner { get; set; }

        public void ChangeView(ViewType viewType)
        {
            // Pie gives a bar view and Point a line view in this stub, whereas DevExpress gives
            // each of these view types its own view class.
            View = viewType == ViewType.Line || viewType == ViewType.Point ? new LineSeriesView()
                : viewType == ViewType.StackedArea || viewType == ViewType.Area ? (SeriesViewBase)new StackedAreaSeriesView() : new SideBySideBarSeriesView();
            Owner?.Invalidate();
        }
    }

    public class SeriesCollection : Collection<Series>
    {
        private readonly ChartControl owner;
        internal SeriesCollection(ChartControl owner) { this.owner = owner; }
        public void AddRange(Series[] series) { foreach (var s in series) Add(s); }
        protected override void InsertItem(int index, Series item) { base.InsertItem(index, item); item.Owner = owner; owner.Invalidate(); }
        protected override void RemoveItem(int index) { this[index].Owner = null; base.RemoveItem(index); owner.Invalidate(); }
        protected override void ClearItems() { foreach (var s in this) s.Owner = null; base.ClearItems(); owner.Invalidate(); }
    }

    public class PaletteEntry
    {
        public PaletteEntry(Color color, Color color2) { Color = color; Color2 = color2; }
        public Color Color { get; }
        public Color Color2 { get; }
    }

    public class Palette
    {
        public Palette(string name, PaletteScaleMode scaleMode, PaletteEntry[] entries) { Name = name; ScaleMode = scaleMode; Entries = entries; }
        public string Name { get; }
        public PaletteScaleMode ScaleMode { get; }
        public PaletteEntry[] Entries { get; }
    }

    public class PaletteRepository : Dictionary<string, Palette> { }

    public class AxisRange
    {
        public object MinValue { get; set; }
        public object MaxValue { get; set; }
        public double SideMarginsValue { get; set; }
        public bool AutoSideMargins { get; set; } = true;
    }

    public class Tickmarks
    {
        public bool Visible { get; set; } = true;
        public int Length { get; set; }
    }

    public class AxisLabel
    {
        public Font Font { get; set; }
    }

    public class Axis
    {
        public AxisRange VisualRange { get; } = new AxisRange();
        public AxisRange WholeRange { get; } = new AxisRange();
        public Tickmarks Tickmarks { get; } = new Tickmarks();
        public AxisLabel Label { get; } = new AxisLabel();
        public string VisibleInPanesSerializable { get; set; }
    }

    public class Diagram : ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class XYDiagram : Diagram
    {
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        /// <summary>
        /// Stored only, since this stub offers no zooming; in DevExpress these flags let the user
        /// zoom the axes.
        /// </summary>
        public bool EnableAxisXZooming { get; set; }
        public bool EnableAxisYZooming { get; set; }
    }

    public class Legend
    {
        public DefaultBoolean Visibility { get; set; }
        public LegendAlignmentHorizontal AlignmentHorizontal { get; set; }
        public LegendDirection Direction { get; set; }
        public Font Font { get; set; }
        public Size MarkerSize { get; set; }
    }

    public class SeriesTemplate
    {
        public SeriesViewBase View { get; set; }
        public SeriesLabelBase Label { get; set; }
    }

    /// <summary>Draws its series: bars side by side per argument, or lines / stacked areas across the arguments.</summary>
    public class ChartControl : Control, ISupportInitialize
    {
        private static readonly Color[] DefaultColors = { Color.SteelBlue, Color.IndianRed, Color.SeaGreen, Color.Goldenrod, Color.MediumPurple, Color.Chocolate };

        public ChartControl()
        {
            Series = new SeriesCollection(this);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
        }

        public SeriesCollection Series { get; }
        public Series[] SeriesSerializable { get { return Series.ToArray(); } set { Series.Clear(); Series.AddRange(value); } }
        public Diagram Diagram { get; set; } = new XYDiagram();
        public Legend Legend { get; } = new Legend();
        public SeriesTemplate SeriesTemplate { get; } = new SeriesTemplate();
        public PaletteRepository PaletteRepository { get; } = new PaletteRepository();
        public string PaletteName { get; set; }
        public int PaletteBaseColorNumber { get; set; }

        private Color ColorOf(int index, Series series)
        {
            if (PaletteName != null && PaletteRepository.TryGetValue(PaletteName, out Palette p) && p.Entries.Length > 0) return p.Entries[index % p.Entries.Length].Color;
            Color own = series?.View?.Color ?? Color.Empty;
            return !own.IsEmpty && own.ToArgb() != Color.White.ToArgb() && !(series.View.ColorEach) ? own : DefaultColors[index % DefaultColors.Length];
        }

        private static string ArgumentText(object argument)
        {
            return argument is DateTime d ? d.ToString(d.TimeOfDay == TimeSpan.Zero ? "d" : "g", CultureInfo.CurrentCulture) : Convert.ToString(argument, CultureInfo.CurrentCulture);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            var shown = Series.Where(s => s.Points.Count > 0).ToList();
            var arguments = shown.SelectMany(s => s.Points.Select(pt => pt.Argument)).Distinct().ToList();
            if (arguments.All(a => a is IComparable) && arguments.Select(a => a?.GetType()).Distinct().Count() == 1 && !(arguments.FirstOrDefault() is string))
                arguments = arguments.OrderBy(a => a).ToList();
            if (arguments.Count == 0) return;

            bool stacked = shown.Any(s => s.View is StackedAreaSeriesView);
            Func<Series, object, double> value = (s, a) => s.Points.Where(pt => Equals(pt.Argument, a)).Sum(pt => pt.Values.Length > 0 ? pt.Values[0] : 0);
            // The value scale here always runs from zero to the data maximum, and the axes'
            // VisualRange and WholeRange are never read; DevExpress shows the range they set.
            double max = stacked ? arguments.Max(a => shown.Sum(s => value(s, a))) : shown.Max(s => s.Points.Max(pt => pt.Values.Length > 0 ? pt.Values[0] : 0));
            if (max <= 0) max = 1;

            Font font = Font;
            var plot = new Rectangle(40, 6, Math.Max(1, Width - 48), Math.Max(1, Height - 26));
            g.DrawLine(Pens.Gray, plot.Left, plot.Top, plot.Left, plot.Bottom);
            g.DrawLine(Pens.Gray, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
            g.DrawString(max.ToString("0.##", CultureInfo.CurrentCulture), font, Brushes.Black, 2, plot.Top);
            g.DrawString("0", font, Brushes.Black, 2, plot.Bottom - font.Height);

            float slot = plot.Width / (float)arguments.Count;
            int labelEvery = Math.Max(1, (int)Math.Ceiling(arguments.Count * 60f / plot.Width));
            for (int i = 0; i < arguments.Count; i += labelEvery)
                g.DrawString(ArgumentText(arguments[i]), font, Brushes.Black, plot.Left + i * slot, plot.Bottom + 2);

            Func<double, float> y = v => plot.Bottom - (float)(v / max * plot.Height);
            var baseLine = arguments.Select(a => 0.0).ToArray();
            for (int si = 0; si < shown.Count; si++)
            {
                Series s = shown[si];
                if (s.View is SideBySideBarSeriesView)
                {
                    var bars = shown.Where(x => x.View is SideBySideBarSeriesView).ToList();
                    int bi = bars.IndexOf(s);
                    float width = slot * 0.8f / bars.Count;
                    for (int i = 0; i < arguments.Count; i++)
                    {
                        double v = value(s, arguments[i]);
                        float top = y(v);
                        using (var brush = new SolidBrush(ColorOf(s.View.ColorEach ? i : si, s)))
                            g.FillRectangle(brush, plot.Left + i * slot + slot * 0.1f + bi * width, top, width, plot.Bottom - top);
                        if (s.LabelsVisibility != DefaultBoolean.False)
                            g.DrawString(v.ToString("0.##", CultureInfo.CurrentCulture), font, Brushes.Black, plot.Left + i * slot + slot * 0.1f + bi * width, Math.Max(plot.Top, top - font.Height));
                    }
                    continue;
                }
                var points = new List<PointF>();
                var lower = new List<PointF>();
                for (int i = 0; i < arguments.Count; i++)
                {
                    double v = value(s, arguments[i]);
                    float x = plot.Left + i * slot + slot / 2;
                    double bottom = s.View is StackedAreaSeriesView ? baseLine[i] : 0;
                    points.Add(new PointF(x, y(bottom + v)));
                    lower.Add(new PointF(x, y(bottom)));
                    if (s.View is StackedAreaSeriesView) baseLine[i] += v;
                }
                using (var pen = new Pen(ColorOf(si, s), 2))
                {
                    if (s.View is StackedAreaSeriesView && points.Count > 1)
                        using (var brush = new SolidBrush(Color.FromArgb(160, pen.Color)))
                            g.FillPolygon(brush, points.Concat(Enumerable.Reverse(lower)).ToArray());
                    if (points.Count > 1) g.DrawLines(pen, points.ToArray());
                    else g.FillEllipse(new SolidBrush(pen.Color), points[0].X - 3, points[0].Y - 3, 6, 6);
                }
            }
            // Here the legend always sits inside the top right of the plot, and only when there
            // are two or more series, whatever AlignmentHorizontal and Direction say; DevExpress
            // places and orders it by them.
            if (Legend.Visibility != DefaultBoolean.False && shown.Count > 1)
                for (int si = 0; si < shown.Count; si++)
                {
                    using (var brush = new SolidBrush(ColorOf(si, shown[si]))) g.FillRectangle(brush, plot.Right - 90, plot.Top + si * (font.Height + 2), 8, 8);
                    g.DrawString(shown[si].Name, font, Brushes.Black, plot.Right - 80, plot.Top + si * (font.Height + 2) - 3);
                }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { Invalidate(); }
    }
}

namespace DevExpress.XtraCharts.Native { internal static class NamespaceMarker { } }
namespace DevExpress.XtraCharts.FunctionalUI { internal static class NamespaceMarker { } }
