// Stand-in for the chart control: Mono's System.Windows.Forms.DataVisualization throws
// NotImplementedException, so this small library keeps the series, points and axis values it is
// given and draws each series as a plain line. This file holds the chart's parts; the settings
// that the plain line does not use are only kept.
using System.Collections.ObjectModel;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>The chart's series; a change repaints the chart.</summary>
    public class SeriesCollection : Collection<Series>
    {
        private readonly Chart chart;

        internal SeriesCollection(Chart chart)
        {
            this.chart = chart;
        }

        /// <summary>Adds a new series of that name and returns it.</summary>
        public Series Add(string name)
        {
            Series series = new Series(name);
            Add(series);
            return series;
        }

        protected override void InsertItem(int index, Series item)
        {
            item.Chart = chart;
            base.InsertItem(index, item);
            chart.Invalidate();
        }

        protected override void SetItem(int index, Series item)
        {
            item.Chart = chart;
            base.SetItem(index, item);
            chart.Invalidate();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            chart.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            chart.Invalidate();
        }
    }

    /// <summary>One line of the chart.</summary>
    public class Series
    {
        public Series()
        {
            Points = new DataPointCollection(this);
        }

        public Series(string name) : this()
        {
            Name = name;
        }

        public string Name { get; set; }

        public DataPointCollection Points { get; }

        public SeriesChartType ChartType { get; set; } = SeriesChartType.Line;

        /// <summary>The colour of the line.</summary>
        public Color Color { get; set; }

        /// <summary>The width of the line in pixels.</summary>
        public int BorderWidth { get; set; } = 1;

        public Color BorderColor { get; set; }

        public Color BackSecondaryColor { get; set; }

        public Color ShadowColor { get; set; }

        /// <summary>Name of the chart area the series belongs to.</summary>
        public string ChartArea { get; set; }

        /// <summary>Name of the legend the series is listed in.</summary>
        public string Legend { get; set; }

        public SmartLabelStyle SmartLabelStyle { get; } = new SmartLabelStyle();

        public ChartValueType XValueType { get; set; }

        public ChartValueType YValueType { get; set; }

        /// <summary>Secondary draws the series against the chart area's AxisY2.</summary>
        public AxisType YAxisType { get; set; }

        /// <summary>The chart the series was added to, repainted when the points change.</summary>
        internal Chart Chart { get; set; }
    }

    /// <summary>The points of a series, in the order they were added.</summary>
    public class DataPointCollection : Collection<DataPoint>
    {
        private readonly Series series;

        internal DataPointCollection(Series series)
        {
            this.series = series;
        }

        /// <summary>Adds a point and returns its index.</summary>
        public int AddXY(double xValue, double yValue)
        {
            Add(new DataPoint(xValue, yValue));
            return Count - 1;
        }

        protected override void InsertItem(int index, DataPoint item)
        {
            base.InsertItem(index, item);
            Repaint();
        }

        protected override void SetItem(int index, DataPoint item)
        {
            base.SetItem(index, item);
            Repaint();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Repaint();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Repaint();
        }

        private void Repaint()
        {
            series.Chart?.Invalidate();
        }
    }

    /// <summary>One point: an X value and its Y value(s).</summary>
    public class DataPoint
    {
        public DataPoint(double xValue, double yValue)
        {
            XValue = xValue;
            YValues = new[] { yValue };
        }

        public double XValue { get; set; }

        public double[] YValues { get; set; }

        /// <summary>The first Y value, the one drawn; NaN if there is none.</summary>
        internal double Y
        {
            get { return YValues != null && YValues.Length > 0 ? YValues[0] : double.NaN; }
        }
    }

    public class ChartAreaCollection : Collection<ChartArea>
    {
    }

    /// <summary>The plotting area with its axes. The chart draws in its first area.</summary>
    public class ChartArea
    {
        public string Name { get; set; }

        public Axis AxisX { get; } = new Axis();

        public Axis AxisX2 { get; } = new Axis();

        public Axis AxisY { get; } = new Axis();

        public Axis AxisY2 { get; } = new Axis();

        public Color BackColor { get; set; }

        public Color BackSecondaryColor { get; set; }

        /// <summary>Where the area lies, in percent of the chart.</summary>
        public ElementPosition Position { get; } = new ElementPosition();
    }

    /// <summary>
    /// An axis. Minimum and Maximum are NaN until set; the chart then scales to the data.
    /// </summary>
    public class Axis
    {
        public double Minimum { get; set; } = double.NaN;

        public double Maximum { get; set; } = double.NaN;

        /// <summary>Distance between labels; 0 means automatic.</summary>
        public double Interval { get; set; }

        public IntervalAutoMode IntervalAutoMode { get; set; }

        public bool IsLabelAutoFit { get; set; } = true;

        public LabelAutoFitStyles LabelAutoFitStyle { get; set; }

        public bool IsStartedFromZero { get; set; } = true;

        public Font TitleFont { get; set; }

        public LabelStyle LabelStyle { get; } = new LabelStyle();

        public Grid MajorGrid { get; } = new Grid();

        public TickMark MajorTickMark { get; } = new TickMark();

        public AxisScaleView ScaleView { get; } = new AxisScaleView();

        public AxisScrollBar ScrollBar { get; } = new AxisScrollBar();

        public AxisScaleBreakStyle ScaleBreakStyle { get; } = new AxisScaleBreakStyle();
    }

    public class LabelStyle
    {
        public Font Font { get; set; }

        /// <summary>Number format of the labels, e.g. "F2".</summary>
        public string Format { get; set; } = "";

        public double IntervalOffset { get; set; }
    }

    public class Grid
    {
        public bool Enabled { get; set; } = true;

        public DateTimeIntervalType IntervalType { get; set; }

        public Color LineColor { get; set; }

        public ChartDashStyle LineDashStyle { get; set; }
    }

    public class TickMark : Grid
    {
    }

    /// <summary>The visible part of an axis; Size is NaN until set.</summary>
    public class AxisScaleView
    {
        public double Size { get; set; } = double.NaN;
    }

    public class AxisScrollBar
    {
        public bool Enabled { get; set; } = true;
    }

    public class AxisScaleBreakStyle
    {
        public int CollapsibleSpaceThreshold { get; set; } = 25;
    }

    public class LegendCollection : Collection<Legend>
    {
    }

    /// <summary>A legend's settings. The stand-in does not draw legends.</summary>
    public class Legend
    {
        public string Name { get; set; }

        public Color BackColor { get; set; }

        public ChartDashStyle BorderDashStyle { get; set; }

        public string DockedToChartArea { get; set; }

        public Docking Docking { get; set; }

        public Font Font { get; set; }

        public bool IsTextAutoFit { get; set; } = true;

        public LegendStyle LegendStyle { get; set; }

        public ElementPosition Position { get; } = new ElementPosition();
    }

    /// <summary>A position in percent of the chart; Auto leaves the layout to the chart.</summary>
    public class ElementPosition
    {
        public bool Auto { get; set; } = true;

        public float X { get; set; }

        public float Y { get; set; }

        public float Width { get; set; }

        public float Height { get; set; }
    }

    public class BorderSkin
    {
        public Color BackColor { get; set; }

        public ChartDashStyle BorderDashStyle { get; set; }

        public Color PageColor { get; set; }
    }

    public class SmartLabelStyle
    {
        public ChartDashStyle CalloutLineDashStyle { get; set; }
    }
}
