// Stand-in for System.Windows.Forms.DataVisualization.Charting: Mono's copy throws in Chart.BeginInit. It keeps
// what it is given and paints it plainly: each series' points as a line or as bars in the series' colour, scaled
// to the first chart area's axes where their Minimum and Maximum are set and to the data where not. Only the
// members that PowerChk uses are here.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Column, Line }

    public enum DateTimeIntervalType { Auto, Number }

    public class Chart : Control, ISupportInitialize
    {
        public List<ChartArea> ChartAreas { get; } = new List<ChartArea>();
        public List<Legend> Legends { get; } = new List<Legend>();
        public SeriesCollection Series { get; }

        public Chart()
        {
            Series = new SeriesCollection(this);
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
        }

        public void BeginInit() { }

        public void EndInit() { }

        /// <summary>
        /// Unlike the library's chart, which draws axes, gridlines, labels, custom labels and
        /// legends in each chart area, this paint uses only the first area's back colour and axis
        /// limits and plots every series there. Each series' ChartArea and Legend, and all axis,
        /// label and grid styling, are kept but never drawn.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            List<double> ys = Series.SelectMany(s => s.Points).Select(p => p[0]).ToList();
            if (ChartAreas.Count == 0 || ys.Count == 0)
            {
                return;
            }
            ChartArea area = ChartAreas[0];
            Rectangle plot = Rectangle.Inflate(ClientRectangle, -3, -3);
            using (Brush back = new SolidBrush(area.BackColor))
            {
                e.Graphics.FillRectangle(back, plot);
            }
            e.Graphics.SetClip(plot);
            // Points without an X value stand at 1, 2, 3 ...
            double xMin = double.IsNaN(area.AxisX.Minimum) ? 0 : area.AxisX.Minimum;
            double xMax = double.IsNaN(area.AxisX.Maximum) ? Series.Max(s => s.Points.Count) + 1 : area.AxisX.Maximum;
            double yMin = double.IsNaN(area.AxisY.Minimum) ? Math.Min(0, ys.Min()) : area.AxisY.Minimum;
            double yMax = double.IsNaN(area.AxisY.Maximum) ? ys.Max() : area.AxisY.Maximum;
            if (yMax <= yMin)
            {
                yMax = yMin + 1;
            }
            Func<double, float> toX = x => plot.Left + (float)((x - xMin) / (xMax - xMin) * plot.Width);
            Func<double, float> toY = y => plot.Bottom - (float)((y - yMin) / (yMax - yMin) * plot.Height);
            float barWidth = Math.Max(1f, (float)(plot.Width / (xMax - xMin) * 0.8));
            foreach (Series s in Series)
            {
                PointF[] points = s.Points.Select((p, i) => new PointF(toX(i + 1), toY(p[0]))).ToArray();
                if (s.ChartType == SeriesChartType.Line && points.Length > 1)
                {
                    using (Pen pen = new Pen(s.Color))
                    {
                        e.Graphics.DrawLines(pen, points);
                    }
                }
                else if (s.ChartType == SeriesChartType.Column)
                {
                    float zero = toY(Math.Max(yMin, 0));
                    using (Brush brush = new SolidBrush(s.Color))
                    {
                        foreach (PointF p in points)
                        {
                            e.Graphics.FillRectangle(brush, p.X - barWidth / 2, Math.Min(p.Y, zero), barWidth, Math.Abs(zero - p.Y));
                        }
                    }
                }
            }
        }
    }

    public class SeriesCollection : Collection<Series>
    {
        readonly Chart chart;

        internal SeriesCollection(Chart chart)
        {
            this.chart = chart;
        }

        protected override void InsertItem(int index, Series item)
        {
            item.Points.Chart = chart;
            base.InsertItem(index, item);
        }
    }

    /// <summary>Each point is its Y values, of which PowerChk gives one; a change repaints the chart.</summary>
    public class DataPointCollection : Collection<double[]>
    {
        internal Chart Chart;

        protected override void InsertItem(int index, double[] item)
        {
            base.InsertItem(index, item);
            Chart?.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Chart?.Invalidate();
        }
    }

    public class Series
    {
        public string Name { get; set; }
        public string ChartArea { get; set; }
        public string Legend { get; set; }
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Column;
        /// <summary>
        /// A series whose Color is never set keeps Color.Empty, which is fully transparent, so it
        /// paints nothing here. The library instead takes such a series' colour from the chart's
        /// palette.
        /// </summary>
        public Color Color { get; set; }
        public string CustomProperties { get; set; }
        public bool IsVisibleInLegend { get; set; } = true;
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class ChartArea
    {
        public ChartArea()
        {
            Axes = new Axis[] { new Axis(), new Axis() };
        }

        public string Name { get; set; }
        public Axis[] Axes { get; }
        public Axis AxisX { get { return Axes[0]; } }
        public Axis AxisY { get { return Axes[1]; } }
        public Color BackColor { get; set; }
        public Color BackImageTransparentColor { get; set; }
        public Color BorderColor { get; set; }
        public int BorderWidth { get; set; }
    }

    public class Axis
    {
        public double Minimum { get; set; } = double.NaN;
        public double Maximum { get; set; } = double.NaN;
        public double Interval { get; set; }
        public double Crossing { get; set; }
        public Color LineColor { get; set; }
        public Color InterlacedColor { get; set; }
        public bool IsLabelAutoFit { get; set; } = true;
        public int LabelAutoFitMinFontSize { get; set; }
        public int LabelAutoFitMaxFontSize { get; set; }
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public Grid MajorGrid { get; } = new Grid();
        public Grid MajorTickMark { get; } = new Grid();
        public CustomLabelsCollection CustomLabels { get; } = new CustomLabelsCollection();
    }

    public class LabelStyle
    {
        public bool Enabled { get; set; } = true;
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
        public double Interval { get; set; }
        public double IntervalOffset { get; set; }
        public DateTimeIntervalType IntervalOffsetType { get; set; }
        public DateTimeIntervalType IntervalType { get; set; }
    }

    /// <summary>A grid or a tick mark.</summary>
    public class Grid
    {
        public bool Enabled { get; set; } = true;
        public double Interval { get; set; }
        public Color LineColor { get; set; }
    }

    public class CustomLabel
    {
        public double FromPosition;
        public double ToPosition;
        public string Text;
    }

    public class CustomLabelsCollection : Collection<CustomLabel>
    {
        public void Add(double fromPosition, double toPosition, string text)
        {
            Add(new CustomLabel { FromPosition = fromPosition, ToPosition = toPosition, Text = text });
        }
    }

    public class Legend
    {
        public string Name { get; set; }
        public bool Enabled { get; set; } = true;
    }
}
