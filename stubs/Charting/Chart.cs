// Stand-in for the chart control: Mono's System.Windows.Forms.DataVisualization throws
// NotImplementedException, so this small library keeps the series, points and axis values it is
// given and draws each series as a plain line.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// A control that paints each series as a polyline of its points, scaled to the first chart
    /// area's axes.
    /// </summary>
    public class Chart : Control, ISupportInitialize
    {
        /// <summary>Space in pixels between the chart area's frame and the plotted lines.</summary>
        private const int PlotMargin = 10;

        /// <summary>How far in pixels from a point the mouse may be and still hit it.</summary>
        private const int HitDistance = 6;

        private readonly ToolTip toolTip = new ToolTip();

        // The point the tooltip was last asked for, so the event is raised once per point.
        private Series tipSeries;
        private int tipIndex = -1;

        public Chart()
        {
            Series = new SeriesCollection(this);
            ChartAreas = new ChartAreaCollection();
            Legends = new LegendCollection();
            BorderSkin = new BorderSkin();
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        public SeriesCollection Series { get; }

        public ChartAreaCollection ChartAreas { get; }

        public LegendCollection Legends { get; }

        public BorderSkin BorderSkin { get; }

        public Color BackSecondaryColor { get; set; }

        public Color BorderlineColor { get; set; }

        public ChartDashStyle BorderlineDashStyle { get; set; }

        /// <summary>Raised when the mouse moves onto another point (or off the points).</summary>
        public event EventHandler<ToolTipEventArgs> GetToolTipText;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Invalidate();
        }

        public void SaveImage(string imageFileName, ChartImageFormat format)
        {
            using (FileStream stream = File.Create(imageFileName))
            {
                SaveImage(stream, format);
            }
        }

        /// <summary>Writes the same drawing as on screen, at the control's size.</summary>
        public void SaveImage(Stream imageStream, ChartImageFormat format)
        {
            using (Bitmap bitmap = new Bitmap(Math.Max(1, Width), Math.Max(1, Height)))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    Draw(g, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
                }
                bitmap.Save(imageStream, ToImageFormat(format));
            }
        }

        /// <summary>
        /// The point nearest to (x, y) in client coordinates, if one is within a few pixels;
        /// otherwise a result of type Nothing.
        /// </summary>
        public HitTestResult HitTest(int x, int y)
        {
            HitTestResult result = new HitTestResult();
            if (ChartAreas.Count == 0)
            {
                return result;
            }
            // Points hidden outside the plot rectangle cannot be hit.
            Rectangle plot = PlotRectangle(ClientRectangle);
            Rectangle reach = plot;
            reach.Inflate(HitDistance, HitDistance);
            if (!reach.Contains(x, y))
            {
                return result;
            }
            double best = HitDistance * HitDistance;
            foreach (Series series in Series)
            {
                PointF[] pixels = ToPixels(series, ChartAreas[0], plot);
                for (int i = 0; i < pixels.Length; i++)
                {
                    double dx = pixels[i].X - x;
                    double dy = pixels[i].Y - y;
                    double distance = dx * dx + dy * dy;
                    if (distance <= best)
                    {
                        best = distance;
                        result = new HitTestResult
                        {
                            ChartElementType = ChartElementType.DataPoint,
                            Series = series,
                            PointIndex = i
                        };
                    }
                }
            }
            return result;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Draw(e.Graphics, ClientRectangle);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            HitTestResult hit = HitTest(e.X, e.Y);
            if (hit.Series == tipSeries && hit.PointIndex == tipIndex)
            {
                return;
            }
            tipSeries = hit.Series;
            tipIndex = hit.PointIndex;

            ToolTipEventArgs args = new ToolTipEventArgs(hit);
            GetToolTipText?.Invoke(this, args);
            // Mono's ToolTip can only show on a control that sits on a form.
            if (string.IsNullOrEmpty(args.Text) || FindForm() == null)
            {
                toolTip.Hide(this);
            }
            else
            {
                toolTip.Show(args.Text, this, e.X + 12, e.Y + 12);
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            tipSeries = null;
            tipIndex = -1;
            toolTip.Hide(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                toolTip.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>Background, the chart area's frame, then one line per series.</summary>
        private void Draw(Graphics g, Rectangle bounds)
        {
            using (SolidBrush back = new SolidBrush(BackColor))
            {
                g.FillRectangle(back, bounds);
            }
            if (ChartAreas.Count == 0)
            {
                return;
            }
            ChartArea area = ChartAreas[0];
            Rectangle plot = PlotRectangle(bounds);
            if (plot.Width <= 0 || plot.Height <= 0)
            {
                return;
            }
            using (SolidBrush areaBack = new SolidBrush(area.BackColor))
            {
                g.FillRectangle(areaBack, plot);
            }
            g.DrawRectangle(Pens.Gray, plot);

            g.SetClip(plot);
            foreach (Series series in Series)
            {
                List<PointF> line = new List<PointF>();
                foreach (PointF p in ToPixels(series, area, plot))
                {
                    if (!float.IsNaN(p.X) && !float.IsNaN(p.Y))
                    {
                        line.Add(p);
                    }
                }
                if (line.Count < 2)
                {
                    continue;
                }
                Color color = series.Color.IsEmpty ? ForeColor : series.Color;
                using (Pen pen = new Pen(color, Math.Max(1, series.BorderWidth)))
                {
                    g.DrawLines(pen, line.ToArray());
                }
            }
            g.ResetClip();
        }

        /// <summary>
        /// The rectangle the lines are drawn in: the first chart area's position (in percent of
        /// the bounds) unless it is automatic, less a small margin.
        /// </summary>
        private Rectangle PlotRectangle(Rectangle bounds)
        {
            RectangleF area = bounds;
            ElementPosition position = ChartAreas[0].Position;
            if (!position.Auto)
            {
                area = new RectangleF(
                    bounds.X + bounds.Width * position.X / 100f,
                    bounds.Y + bounds.Height * position.Y / 100f,
                    bounds.Width * position.Width / 100f,
                    bounds.Height * position.Height / 100f);
            }
            Rectangle plot = Rectangle.Round(area);
            plot.Inflate(-PlotMargin, -PlotMargin);
            return plot;
        }

        /// <summary>
        /// The pixel position of each point of the series, in point order. X is scaled to AxisX,
        /// Y to AxisY or, for a series on the secondary axis, AxisY2.
        /// </summary>
        private PointF[] ToPixels(Series series, ChartArea area, Rectangle plot)
        {
            List<double> xs = new List<double>();
            List<double> ys = new List<double>();
            foreach (Series s in Series)
            {
                foreach (DataPoint p in s.Points)
                {
                    xs.Add(p.XValue);
                    if (s.YAxisType == series.YAxisType)
                    {
                        ys.Add(p.Y);
                    }
                }
            }
            Axis yAxis = series.YAxisType == AxisType.Secondary ? area.AxisY2 : area.AxisY;
            double xMin, xMax, yMin, yMax;
            GetRange(area.AxisX, xs, out xMin, out xMax);
            GetRange(yAxis, ys, out yMin, out yMax);

            PointF[] pixels = new PointF[series.Points.Count];
            for (int i = 0; i < pixels.Length; i++)
            {
                DataPoint p = series.Points[i];
                pixels[i] = new PointF(
                    (float)(plot.Left + (p.XValue - xMin) / (xMax - xMin) * plot.Width),
                    (float)(plot.Bottom - (p.Y - yMin) / (yMax - yMin) * plot.Height));
            }
            return pixels;
        }

        /// <summary>
        /// An axis' bounds: its Minimum and Maximum where they are set, the range of the values
        /// drawn against it where not.
        /// </summary>
        private static void GetRange(Axis axis, List<double> values, out double min, out double max)
        {
            double dataMin = double.PositiveInfinity;
            double dataMax = double.NegativeInfinity;
            foreach (double v in values)
            {
                if (!double.IsNaN(v) && !double.IsInfinity(v))
                {
                    dataMin = Math.Min(dataMin, v);
                    dataMax = Math.Max(dataMax, v);
                }
            }
            if (dataMin > dataMax)
            {
                dataMin = 0;
                dataMax = 1;
            }
            min = double.IsNaN(axis.Minimum) ? dataMin : axis.Minimum;
            max = double.IsNaN(axis.Maximum) ? dataMax : axis.Maximum;
            if (max <= min)
            {
                max = min + 1;
            }
        }

        private static ImageFormat ToImageFormat(ChartImageFormat format)
        {
            switch (format)
            {
                case ChartImageFormat.Jpeg:
                    return ImageFormat.Jpeg;
                case ChartImageFormat.Bmp:
                    return ImageFormat.Bmp;
                default:
                    return ImageFormat.Png;
            }
        }
    }

    /// <summary>What lies under a position of the chart.</summary>
    public class HitTestResult
    {
        public ChartElementType ChartElementType { get; set; } = ChartElementType.Nothing;

        /// <summary>The series of the point hit, or null.</summary>
        public Series Series { get; set; }

        /// <summary>The index of the point hit in its series' Points, or -1.</summary>
        public int PointIndex { get; set; } = -1;
    }

    /// <summary>Arguments of Chart.GetToolTipText: a handler sets Text to show a tooltip.</summary>
    public class ToolTipEventArgs : EventArgs
    {
        public ToolTipEventArgs(HitTestResult hitTestResult)
        {
            HitTestResult = hitTestResult;
        }

        public HitTestResult HitTestResult { get; }

        public string Text { get; set; }
    }
}
