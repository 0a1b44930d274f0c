// Stand-in for the framework's charting library (System.Windows.Forms.DataVisualization), whose
// Mono build leaves the chart axes null. Only the types and members the guider uses are here;
// the chart draws its areas, grids, Y labels and Line, Point and Column series in OnPaint.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum AxisEnabled { Auto, False }
    public enum ChartDashStyle { NotSet, Dash, Solid }
    public enum DateTimeIntervalType { Auto, Number }
    public enum IntervalAutoMode { FixedCount, VariableCount }
    public enum MarkerStyle { None, Circle }
    public enum SeriesChartType { Point, Line, Column }

    public class Grid
    {
        public bool Enabled { get; set; } = true;
        public double Interval { get; set; }
        public Color LineColor { get; set; } = Color.Black;
        public ChartDashStyle LineDashStyle { get; set; } = ChartDashStyle.Solid;
        public DateTimeIntervalType IntervalType { get; set; }
        public DateTimeIntervalType IntervalOffsetType { get; set; }
    }

    public class TickMark : Grid { }

    public class LabelStyle
    {
        public bool Enabled { get; set; } = true;
        public double Interval { get; set; }
        public Font Font { get; set; } = new Font(FontFamily.GenericSansSerif, 8f);
        public Color ForeColor { get; set; } = Color.Black;
    }

    public class Axis
    {
        public AxisEnabled Enabled { get; set; }
        public bool IsLabelAutoFit { get; set; } = true;
        public bool IsStartedFromZero { get; set; } = true;
        public IntervalAutoMode IntervalAutoMode { get; set; }
        public double Minimum { get; set; } = double.NaN;
        public double Maximum { get; set; } = double.NaN;
        public Grid MajorGrid { get; } = new Grid();
        public Grid MinorGrid { get; } = new Grid { Enabled = false };
        public TickMark MajorTickMark { get; } = new TickMark();
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public Font TitleFont { get; set; }
        public Color TitleForeColor { get; set; }

        // The axis range: Minimum and Maximum where set, else the range of the values.
        internal (double, double) Range(double[] values)
        {
            // Only Minimum, Maximum and the data set the range here. IsStartedFromZero is never
            // read, whereas the library by default widens an axis to take in zero.
            double min = double.IsNaN(Minimum) ? (values.Length > 0 ? values.Min() : 0d) : Minimum;
            double max = double.IsNaN(Maximum) ? (values.Length > 0 ? values.Max() : 1d) : Maximum;
            return max > min ? (min, max) : (min - 1d, min + 1d);
        }
    }

    public class ChartArea
    {
        public string Name { get; set; }
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public Axis AxisX2 { get; } = new Axis();
        public Axis AxisY2 { get; } = new Axis();
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
    }

    public class Legend
    {
        public string Name { get; set; }
        public bool Enabled { get; set; } = true;
    }

    public class DataPoint
    {
        public DataPoint(double xValue, double yValue)
        {
            XValue = xValue;
            YValues = new[] { yValue };
        }

        public double XValue { get; set; }
        public double[] YValues { get; set; }
        public bool IsEmpty { get; set; }
        public int MarkerBorderWidth { get; set; }

        public void SetValueY(params object[] yValue)
        {
            YValues = yValue.Select(Convert.ToDouble).ToArray();
        }
    }

    /// <summary>The points of a series; adding or clearing them repaints the chart.</summary>
    public class DataPointCollection : Collection<DataPoint>
    {
        internal Action Changed;

        protected override void InsertItem(int index, DataPoint item)
        {
            base.InsertItem(index, item);
            Changed?.Invoke();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Changed?.Invoke();
        }
    }

    public class Series
    {
        public string Name { get; set; }
        public string ChartArea { get; set; }
        public string Legend { get; set; }
        public string CustomProperties { get; set; }
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Column;
        public Color Color { get; set; } = Color.SteelBlue;
        public Color BorderColor { get; set; }
        public Color MarkerColor { get; set; }
        public Color LabelForeColor { get; set; }
        public MarkerStyle MarkerStyle { get; set; }
        public int MarkerSize { get; set; } = 5;
        public int MarkerBorderWidth { get; set; } = 1;
        public bool IsXValueIndexed { get; set; }
        public bool IsVisibleInLegend { get; set; } = true;
        public Font Font { get; set; }
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class SeriesCollection : Collection<Series>
    {
        readonly Chart chart;

        internal SeriesCollection(Chart chart)
        {
            this.chart = chart;
        }

        public Series this[string name] => this.First(s => s.Name == name);

        protected override void InsertItem(int index, Series item)
        {
            base.InsertItem(index, item);
            item.Points.Changed = chart.Invalidate;
        }
    }

    public class Chart : Control, ISupportInitialize
    {
        public Chart()
        {
            Series = new SeriesCollection(this);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
        }

        public Collection<ChartArea> ChartAreas { get; } = new Collection<ChartArea>();
        public Collection<Legend> Legends { get; } = new Collection<Legend>();
        public SeriesCollection Series { get; }
        public Color BorderlineColor { get; set; }
        public ChartDashStyle BorderlineDashStyle { get; set; }

        public void BeginInit() { }

        public void EndInit() { }

        /// <summary>
        /// OnPaint draws no legends, titles, X labels, tick marks or minor grids. It never reads
        /// TitleFont, CustomProperties, MarkerStyle or MarkerBorderWidth, all of which the library
        /// uses when it draws.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            foreach (ChartArea area in ChartAreas)
            {
                Series[] series = Series.Where(s => s.ChartArea == area.Name).ToArray();
                bool yLabels = area.AxisY.Enabled != AxisEnabled.False && area.AxisY.LabelStyle.Enabled;
                RectangleF plot = new RectangleF(yLabels ? 26f : 3f, 3f, Width - (yLabels ? 29f : 6f), Height - 6f);
                if (plot.Width <= 0 || plot.Height <= 0)
                {
                    continue;
                }
                using (var back = new SolidBrush(area.BackColor))
                {
                    g.FillRectangle(back, plot);
                }
                var (yMin, yMax) = area.AxisY.Range(series.SelectMany(s => s.Points).Where(p => !p.IsEmpty).Select(p => p.YValues[0]).ToArray());
                var (xMin, xMax) = area.AxisX.Range(series.SelectMany(s => s.Points).Where(p => !p.IsEmpty).Select(p => p.XValue).ToArray());
                Func<double, float> toY = v => plot.Bottom - (float)((v - yMin) / (yMax - yMin)) * plot.Height;
                Func<double, float> toX = v => plot.Left + (float)((v - xMin) / (xMax - xMin)) * plot.Width;

                DrawGrid(g, area.AxisY, yMin, yMax, v => { float y = toY(v); return new[] { new PointF(plot.Left, y), new PointF(plot.Right, y) }; });
                DrawGrid(g, area.AxisX, xMin, xMax, v => { float x = toX(v); return new[] { new PointF(x, plot.Top), new PointF(x, plot.Bottom) }; });
                // Y labels are drawn only when LabelStyle.Interval is above 0, its default here
                // being 0. The library picks a label interval itself when none is set.
                if (yLabels && area.AxisY.LabelStyle.Interval > 0)
                {
                    using (var brush = new SolidBrush(area.AxisY.LabelStyle.ForeColor))
                    {
                        foreach (double v in Steps(yMin, yMax, area.AxisY.LabelStyle.Interval))
                        {
                            string text = v.ToString("0.#");
                            SizeF size = g.MeasureString(text, area.AxisY.LabelStyle.Font);
                            g.DrawString(text, area.AxisY.LabelStyle.Font, brush, plot.Left - size.Width, toY(v) - size.Height / 2);
                        }
                    }
                }

                GraphicsState state = g.Save();
                g.SetClip(plot);
                foreach (Series s in series)
                {
                    int n = s.Points.Count;
                    // Each point's X position: by its index where IsXValueIndexed, else by its X value.
                    Func<int, float> pointX = i => s.IsXValueIndexed ? plot.Left + (i + 0.5f) * plot.Width / n : toX(s.Points[i].XValue);
                    DrawSeries(g, s, pointX, toY, plot.Width / Math.Max(n, 1));
                }
                g.Restore(state);
            }
            if (BorderlineDashStyle != ChartDashStyle.NotSet)
            {
                using (var pen = new Pen(BorderlineColor) { DashStyle = DashStyleOf(BorderlineDashStyle) })
                {
                    g.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
                }
            }
        }

        static void DrawSeries(Graphics g, Series s, Func<int, float> pointX, Func<double, float> toY, float slot)
        {
            var line = new System.Collections.Generic.List<PointF>();
            for (int i = 0; i <= s.Points.Count; i++)
            {
                DataPoint p = i < s.Points.Count ? s.Points[i] : null;
                if (p == null || p.IsEmpty)
                {
                    // An empty point is a gap: the line drawn so far ends here.
                    if (line.Count > 1)
                    {
                        using (var pen = new Pen(s.Color))
                        {
                            g.DrawLines(pen, line.ToArray());
                        }
                    }
                    line.Clear();
                    continue;
                }
                float x = pointX(i), y = toY(p.YValues[0]);
                switch (s.ChartType)
                {
                    case SeriesChartType.Line:
                        line.Add(new PointF(x, y));
                        break;
                    case SeriesChartType.Point:
                        using (var brush = new SolidBrush(s.MarkerColor.IsEmpty ? s.Color : s.MarkerColor))
                        {
                            g.FillEllipse(brush, x - s.MarkerSize / 2f, y - s.MarkerSize / 2f, s.MarkerSize, s.MarkerSize);
                        }
                        break;
                    default:
                        float width = Math.Max(1f, Math.Min(3f, slot / 2f)), zero = toY(0d);
                        var bar = new RectangleF(x - width / 2f, Math.Min(y, zero), width, Math.Abs(zero - y));
                        using (var brush = new SolidBrush(s.Color))
                        using (var pen = new Pen(s.BorderColor))
                        {
                            g.FillRectangle(brush, bar);
                            g.DrawRectangle(pen, bar.X, bar.Y, bar.Width, bar.Height);
                        }
                        break;
                }
            }
        }

        static void DrawGrid(Graphics g, Axis axis, double min, double max, Func<double, PointF[]> line)
        {
            // A MajorGrid.Interval of 0, the default here, draws no lines. The library picks an
            // interval itself when none is set.
            if (axis.Enabled == AxisEnabled.False || !axis.MajorGrid.Enabled || axis.MajorGrid.Interval <= 0)
            {
                return;
            }
            using (var pen = new Pen(axis.MajorGrid.LineColor) { DashStyle = DashStyleOf(axis.MajorGrid.LineDashStyle) })
            {
                foreach (double v in Steps(min, max, axis.MajorGrid.Interval))
                {
                    PointF[] ends = line(v);
                    g.DrawLine(pen, ends[0], ends[1]);
                }
            }
        }

        // The multiples of interval from min to max.
        static System.Collections.Generic.IEnumerable<double> Steps(double min, double max, double interval)
        {
            for (double v = Math.Ceiling(min / interval - 1e-9) * interval; v <= max + 1e-9; v += interval)
            {
                yield return v;
            }
        }

        static DashStyle DashStyleOf(ChartDashStyle style) => style == ChartDashStyle.Dash ? DashStyle.Dash : DashStyle.Solid;
    }
}
