// Stand-in for System.Windows.Forms.DataVisualization.Charting: Mono's copy throws as soon as a
// chart area is added, and no package registry serves the chart library. It holds only the types
// and members the program uses. Chart is a Control that paints its title, its axes and each series
// as a line through its points, scaled to the axis Minimum/Maximum when Maximum > Minimum, else to
// the data. The other appearance settings are kept but not drawn.
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// These enums hold only the members the program names, and the real ones have more: Docking
    /// also has Top, Right and Left, and ChartDashStyle also has Solid.
    /// </summary>
    public enum SeriesChartType { Line, FastLine }
    public enum Docking { Bottom }
    public enum ChartDashStyle { DashDot, Dot }
    public enum DateTimeIntervalType { Auto, Number }
    public enum ChartValueType { Double }
    public enum LabelCalloutStyle { Box }
    public enum AxisType { Primary, Secondary }
    public enum GradientStyle { LeftRight }
    public enum IntervalAutoMode { VariableCount }

    /// <summary>A list whose items can also be found by their Name.</summary>
    public class NamedCollection<T> : Collection<T>
    {
        private readonly Func<T, string> name;
        private readonly Action<T> added;

        internal NamedCollection(Func<T, string> name, Action<T> added = null)
        {
            this.name = name;
            this.added = added;
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            added?.Invoke(item);
        }

        public T this[string key] => this.First(item => name(item) == key);
    }

    public class Chart : Control, ISupportInitialize
    {
        /// <summary>
        /// A series whose Color is empty takes one of these five colours by its index. The real
        /// chart fills it from its BrightPastel palette by default.
        /// </summary>
        private static readonly Color[] Palette = { Color.SteelBlue, Color.DarkOrange, Color.ForestGreen, Color.Firebrick, Color.MediumPurple };

        public Chart()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint, true);
            BackColor = Color.White;
            Series = new NamedCollection<Series>(s => s.Name, s => s.Points.Owner = this);
        }

        public NamedCollection<Series> Series { get; }
        public NamedCollection<ChartArea> ChartAreas { get; } = new NamedCollection<ChartArea>(a => a.Name);
        public NamedCollection<Legend> Legends { get; } = new NamedCollection<Legend>(l => l.Name);
        public NamedCollection<Title> Titles { get; } = new NamedCollection<Title>(t => t.Name);

        public void BeginInit() { }

        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            int top = 4;
            foreach (var title in Titles)
            {
                var font = title.Font ?? Font;
                var size = g.MeasureString(title.Text ?? "", font);
                g.DrawString(title.Text ?? "", font, Brushes.Black, (Width - size.Width) / 2, top);
                top += (int)size.Height + 2;
            }
            int legendHeight = Font.Height + 6;
            var plot = new Rectangle(50, top + 4, Math.Max(1, Width - 100), Math.Max(1, Height - top - 34 - legendHeight));
            // Only the first chart area is drawn, and every series goes into it whatever its
            // ChartArea says. The real chart draws each area with the series that name it.
            if (ChartAreas.Count == 0)
                return;
            var area = ChartAreas[0];
            g.DrawRectangle(Pens.Gray, plot);

            var xRange = Range(area.AxisX, Series.SelectMany(s => s.Points).Select(p => p.XValue));
            var yRange = Range(area.AxisY, Series.Where(s => s.YAxisType == AxisType.Primary).SelectMany(s => s.Points).Select(p => p.YValues[0]));
            var y2Range = Range(area.AxisY2, Series.Where(s => s.YAxisType == AxisType.Secondary).SelectMany(s => s.Points).Select(p => p.YValues[0]));
            g.DrawString(xRange.Item1.ToString("0.##"), Font, Brushes.Black, plot.Left, plot.Bottom + 2);
            g.DrawString(xRange.Item2.ToString("0.##"), Font, Brushes.Black, plot.Right - 30, plot.Bottom + 2);
            g.DrawString(yRange.Item1.ToString("0.##"), Font, Brushes.Black, 2, area.AxisY.IsReversed ? plot.Top : plot.Bottom - Font.Height);
            g.DrawString(yRange.Item2.ToString("0.##"), Font, Brushes.Black, 2, area.AxisY.IsReversed ? plot.Bottom - Font.Height : plot.Top);

            int legendX = plot.Left;
            for (int i = 0; i < Series.Count; i++)
            {
                var series = Series[i];
                var color = series.Color.IsEmpty ? Palette[i % Palette.Length] : series.Color;
                var axisY = series.YAxisType == AxisType.Secondary ? area.AxisY2 : area.AxisY;
                var range = series.YAxisType == AxisType.Secondary ? y2Range : yRange;
                var points = series.Points.Select(p => new PointF(
                    Scale(p.XValue, xRange, plot.Left, plot.Right, area.AxisX.IsReversed),
                    Scale(p.YValues[0], range, plot.Bottom, plot.Top, axisY.IsReversed))).ToArray();
                using (var pen = new Pen(color, Math.Max(1, series.BorderWidth)))
                {
                    if (points.Length > 1)
                        g.DrawLines(pen, points);
                    else if (points.Length == 1)
                        g.DrawEllipse(pen, points[0].X - 2, points[0].Y - 2, 4, 4);
                    // In this stub a series with no LegendText is left out of the legend, and
                    // neither Legend nor Legends is used. The real chart lists such a series under
                    // its Name.
                    if (series.IsVisibleInLegend && !string.IsNullOrEmpty(series.LegendText))
                    {
                        int y = Height - legendHeight;
                        g.DrawLine(pen, legendX, y + legendHeight / 2, legendX + 16, y + legendHeight / 2);
                        g.DrawString(series.LegendText, Font, Brushes.Black, legendX + 20, y);
                        legendX += 30 + (int)g.MeasureString(series.LegendText, Font).Width;
                    }
                }
            }
        }

        /// <summary>The axis' own limits when Maximum &gt; Minimum, else the data's.</summary>
        private static Tuple<double, double> Range(Axis axis, IEnumerable<double> values)
        {
            if (axis.Maximum > axis.Minimum)
                return Tuple.Create(axis.Minimum, axis.Maximum);
            var list = values.ToList();
            if (list.Count == 0)
                return Tuple.Create(0.0, 1.0);
            double min = list.Min(), max = list.Max();
            return max > min ? Tuple.Create(min, max) : Tuple.Create(min - 1, max + 1);
        }

        private static float Scale(double value, Tuple<double, double> range, int from, int to, bool reversed)
        {
            double share = (value - range.Item1) / (range.Item2 - range.Item1);
            if (reversed)
                share = 1 - share;
            return (float)(from + share * (to - from));
        }
    }

    public class ChartArea
    {
        public string Name { get; set; }
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public Axis AxisX2 { get; } = new Axis();
        public Axis AxisY2 { get; } = new Axis();
        public Cursor CursorX { get; } = new Cursor();
        public Cursor CursorY { get; } = new Cursor();
        public Color BackColor { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
    }

    public class Axis
    {
        public double Minimum { get; set; } = double.NaN;
        public double Maximum { get; set; } = double.NaN;
        public double Interval { get; set; }
        public bool IsReversed { get; set; }
        public bool IsMarginVisible { get; set; } = true;
        public bool IsLabelAutoFit { get; set; } = true;
        public bool IsMarksNextToAxis { get; set; } = true;
        public int LabelAutoFitMaxFontSize { get; set; } = 10;
        public IntervalAutoMode IntervalAutoMode { get; set; }
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public Grid MajorGrid { get; } = new Grid();
        public Grid MinorGrid { get; } = new Grid();
        public TickMark MajorTickMark { get; } = new TickMark();
        public TickMark MinorTickMark { get; } = new TickMark();
        public AxisScrollBar ScrollBar { get; } = new AxisScrollBar();
        public AxisScaleBreakStyle ScaleBreakStyle { get; } = new AxisScaleBreakStyle();
    }

    public class LabelStyle
    {
        public string Format { get; set; }
        public int Angle { get; set; }
        public Font Font { get; set; }
    }

    public class Grid
    {
        public bool Enabled { get; set; } = true;
        public Color LineColor { get; set; }
        public ChartDashStyle LineDashStyle { get; set; }
        public double Interval { get; set; }
        public double IntervalOffset { get; set; }
        public DateTimeIntervalType IntervalType { get; set; }
        public DateTimeIntervalType IntervalOffsetType { get; set; }
    }

    public class TickMark : Grid
    {
        public float Size { get; set; } = 1;
    }

    public class Cursor
    {
        public bool IsUserEnabled { get; set; }
        public bool IsUserSelectionEnabled { get; set; }
        public Color LineColor { get; set; }
        public double Interval { get; set; } = 1;
        public double IntervalOffset { get; set; }
    }

    public class AxisScrollBar
    {
        public double Size { get; set; } = 14;
    }

    public class AxisScaleBreakStyle
    {
        public double Spacing { get; set; } = 1.5;
    }

    public class Legend
    {
        public string Name { get; set; }
        public Docking Docking { get; set; }
        public StringAlignment Alignment { get; set; }
    }

    public class Title
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public Font Font { get; set; }
    }

    public class SmartLabelStyle
    {
        public LabelCalloutStyle CalloutStyle { get; set; }
        public int CalloutLineWidth { get; set; } = 1;
    }

    public class Series
    {
        public string Name { get; set; }
        public string Legend { get; set; }
        public string ChartArea { get; set; }
        public Color Color { get; set; }
        /// <summary>
        /// ChartType starts as Line here, while the real Series starts as Column. This stub draws
        /// every type as a line.
        /// </summary>
        public SeriesChartType ChartType { get; set; }
        public int BorderWidth { get; set; } = 1;
        public ChartDashStyle BorderDashStyle { get; set; }
        public string LegendText { get; set; }
        public bool IsVisibleInLegend { get; set; } = true;
        public Font Font { get; set; }
        public string XValueMember { get; set; }
        public string YValueMembers { get; set; }
        public ChartValueType XValueType { get; set; }
        public AxisType YAxisType { get; set; }
        public string CustomProperties { get; set; }
        public int MarkerSize { get; set; } = 5;
        public Color MarkerColor { get; set; }
        public Color MarkerBorderColor { get; set; }
        public SmartLabelStyle SmartLabelStyle { get; } = new SmartLabelStyle();
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class DataPoint
    {
        public double XValue { get; set; }
        /// <summary>
        /// YValues starts as null here, so a point added without it throws when it is painted. The
        /// real DataPoint constructor gives it one zero value.
        /// </summary>
        public double[] YValues { get; set; }
        public string ToolTip { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        /// <summary>The chart that shows these points: it is repainted when they change.</summary>
        internal Chart Owner { get; set; }

        protected override void InsertItem(int index, DataPoint item)
        {
            base.InsertItem(index, item);
            Owner?.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Owner?.Invalidate();
        }

        /// <summary>
        /// Adds a point for each item: X from the xField property, Y from the yFields property and,
        /// for "ToolTip=Name" in otherFields, the tooltip from the Name property.
        /// </summary>
        public void DataBind(IEnumerable dataSource, string xField, string yFields, string otherFields)
        {
            // Here yFields is read as a single property name, and otherFields only as one
            // ToolTip=Name entry. The real DataBind takes comma-separated lists in both.
            string toolTipField = (otherFields ?? "").StartsWith("ToolTip=") ? otherFields.Substring("ToolTip=".Length) : null;
            foreach (var item in dataSource)
            {
                var point = new DataPoint
                {
                    XValue = Convert.ToDouble(Value(item, xField)),
                    YValues = new[] { Convert.ToDouble(Value(item, yFields)) }
                };
                if (toolTipField != null)
                    point.ToolTip = Convert.ToString(Value(item, toolTipField));
                Add(point);
            }
        }

        private static object Value(object item, string name)
        {
            var property = TypeDescriptor.GetProperties(item)[name];
            if (property == null)
                throw new ArgumentException("Data source item has no property " + name + ".");
            return property.GetValue(item);
        }
    }
}
