// Stand-in for the chart control: Mono's System.Windows.Forms.DataVisualization throws
// NotImplementedException, so this small library draws each series as a plain line. This file
// holds the enumerations the program's forms use, with the values they use.
namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>Every type is drawn as a plain line.</summary>
    public enum SeriesChartType
    {
        Line,
        FastLine
    }

    public enum ChartValueType
    {
        Auto,
        Double,
        Single,
        Int32
    }

    /// <summary>The Y axis a series is drawn against.</summary>
    public enum AxisType
    {
        Primary,
        Secondary
    }

    public enum ChartImageFormat
    {
        Png,
        Jpeg,
        Bmp
    }

    public enum ChartElementType
    {
        Nothing,
        DataPoint
    }

    public enum ChartDashStyle
    {
        NotSet,
        Dash,
        Dot,
        Solid
    }

    public enum IntervalAutoMode
    {
        FixedCount,
        VariableCount
    }

    public enum DateTimeIntervalType
    {
        Auto,
        Seconds
    }

    [Flags]
    public enum LabelAutoFitStyles
    {
        None = 0,
        DecreaseFont = 1,
        StaggeredLabels = 2,
        LabelsAngleStep30 = 4,
        WordWrap = 8
    }

    public enum Docking
    {
        Top
    }

    public enum LegendStyle
    {
        Row
    }
}
