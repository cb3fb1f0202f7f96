// Stand-in for the WinForms chart control (System.Windows.Forms.DataVisualization.Charting),
// which Mono does not implement. Only the members DalnoLio uses. It keeps the data for real
// (series by index and by name, points with their X label, Y value and colours, custom
// properties, sorting) and draws it plainly: the title, each line series as a polyline with
// its markers and value labels, a pie's slices in their colours with their labels and legend.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Globalization;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Line, Pie }
    public enum MarkerStyle { None, Circle }
    public enum ChartDashStyle { NotSet, DashDotDot, Dot }
    public enum Docking { Right }
    public enum PointSortOrder { Ascending, Descending }
    [Flags]
    public enum LabelAutoFitStyles { None = 0, IncreaseFont = 1, DecreaseFont = 2, WordWrap = 4 }

    public class Title
    {
        public string Text { get; set; } = "";
    }

    public class Legend
    {
        public bool Enabled { get; set; } = true;
        public Docking Docking { get; set; }
        public StringAlignment Alignment { get; set; }
    }

    public class Grid
    {
        public bool Enabled { get; set; } = true;
        public Color LineColor { get; set; } = Color.LightGray;
        public int LineWidth { get; set; } = 1;
    }

    public class TickMark
    {
        public bool Enabled { get; set; } = true;
        public ChartDashStyle LineDashStyle { get; set; }
    }

    /// <summary>
    /// Drawing reads only Title, TitleFont and TitleForeColor of both axes and the X axis's
    /// MajorGrid. The margin, label auto-fit, minor grid and tick-mark settings, and the Y axis's
    /// MajorGrid, are kept but ignored, whereas the real chart applies them.
    /// </summary>
    public class Axis
    {
        public string Title { get; set; } = "";
        public Font TitleFont { get; set; } = new Font("Trebuchet MS", 10);
        public Color TitleForeColor { get; set; } = Color.Black;
        public bool IsMarginVisible { get; set; }
        public bool IsLabelAutoFit { get; set; }
        public LabelAutoFitStyles LabelAutoFitStyle { get; set; }
        public Grid MajorGrid { get; } = new Grid();
        public Grid MinorGrid { get; } = new Grid { Enabled = false };
        public TickMark MajorTickMark { get; } = new TickMark();
        public TickMark MinorTickMark { get; } = new TickMark { Enabled = false };
    }

    public class ChartArea3DStyle
    {
        /// <summary>
        /// Kept but never read, so the chart is always drawn flat, whereas the real control draws a
        /// 3D area when this is true.
        /// </summary>
        public bool Enable3D { get; set; }
    }

    public class ChartArea
    {
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public ChartArea3DStyle Area3DStyle { get; } = new ChartArea3DStyle();
    }

    public class DataPoint
    {
        public string AxisLabel { get; set; } = "";
        public double[] YValues { get; set; } = { 0 };
        public Color Color { get; set; } = Color.Empty;
        public Color MarkerColor { get; set; } = Color.Empty;
        public Color MarkerBorderColor { get; set; } = Color.Empty;
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        public DataPoint AddXY(object xValue, double yValue)
        {
            DataPoint point = new DataPoint { AxisLabel = Convert.ToString(xValue, CultureInfo.CurrentCulture), YValues = new[] { yValue } };
            Add(point);
            return point;
        }
    }

    public class Series
    {
        private readonly Dictionary<string, string> customProperties = new Dictionary<string, string>();

        public Series(string name) { Name = name; }
        public string Name { get; set; }
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Line;
        public DataPointCollection Points { get; } = new DataPointCollection();
        /// <summary>
        /// A series that sets no colour draws in SteelBlue here, so several such series look alike,
        /// whereas the real chart gives each one its own palette colour.
        /// </summary>
        public Color Color { get; set; } = Color.SteelBlue;
        public int BorderWidth { get; set; } = 1;
        public bool IsValueShownAsLabel { get; set; }
        public MarkerStyle MarkerStyle { get; set; }
        public int MarkerSize { get; set; } = 5;
        public int MarkerBorderWidth { get; set; } = 1;
        /// <summary>
        /// Kept but never shown here; the real chart shows a series' tooltip when the pointer rests
        /// on its points.
        /// </summary>
        public string ToolTip { get; set; } = "";
        public string LegendText { get; set; } = "";
        public string AxisLabel { get; set; } = "";

        public string this[string name]
        {
            get { string value; return customProperties.TryGetValue(name, out value) ? value : ""; }
            set { customProperties[name] = value; }
        }
    }

    public class SeriesCollection : Collection<Series>
    {
        public Series Add(string name)
        {
            Series series = new Series(name);
            Add(series);
            return series;
        }

        public Series this[string name]
        {
            get
            {
                Series series = this.FirstOrDefault(s => s.Name == name);
                if (series == null)
                    throw new ArgumentException("A chart element with the name '" + name + "' could not be found.");
                return series;
            }
        }
    }

    public class DataManipulator
    {
        public void Sort(PointSortOrder pointSortOrder, Series series)
        {
            List<DataPoint> sorted = series.Points.OrderBy(p => p.YValues[0]).ToList();
            if (pointSortOrder == PointSortOrder.Descending)
                sorted.Reverse();
            series.Points.Clear();
            foreach (DataPoint point in sorted)
                series.Points.Add(point);
        }
    }

    public class Chart : Control
    {
        public Chart()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
        }

        public SeriesCollection Series { get; } = new SeriesCollection();
        public Collection<ChartArea> ChartAreas { get; } = new Collection<ChartArea>();
        public Collection<Title> Titles { get; } = new Collection<Title>();
        public Collection<Legend> Legends { get; } = new Collection<Legend>();
        public DataManipulator DataManipulator { get; } = new DataManipulator();

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            Rectangle area = new Rectangle(10, 10, Width - 20, Height - 20);
            using (Font titleFont = new Font(Font.FontFamily, 12, FontStyle.Bold))
            {
                string title = Titles.Count > 0 ? Titles[0].Text : "";
                if (title != "")
                {
                    SizeF size = g.MeasureString(title, titleFont);
                    g.DrawString(title, titleFont, Brushes.Black, (Width - size.Width) / 2, area.Top);
                    area.Y += (int)size.Height + 6;
                    area.Height -= (int)size.Height + 6;
                }
            }
            if (Series.Count == 0 || area.Width < 50 || area.Height < 50)
                return;
            // The first series alone picks the drawing: a pie draws only that series, and
            // otherwise every series is drawn as a line, whereas the real chart draws each series
            // by its own type. Likewise, only the first title, chart area and legend are used.
            if (Series[0].ChartType == SeriesChartType.Pie)
                DrawPie(g, Series[0], area);
            else
                DrawLines(g, area);
        }

        private void DrawLines(Graphics g, Rectangle area)
        {
            ChartArea chartArea = ChartAreas.Count > 0 ? ChartAreas[0] : new ChartArea();
            int count = Series.Max(s => s.Points.Count);
            List<double> values = Series.SelectMany(s => s.Points.Select(p => p.YValues[0])).ToList();
            if (count == 0)
                return;
            double min = Math.Min(0, values.Min()), max = values.Max();
            if (max <= min)
                max = min + 1;
            max += (max - min) * 0.1;

            Rectangle plot = new Rectangle(area.Left + 70, area.Top + 10, area.Width - 90, area.Height - 80);
            float X(int index) => plot.Left + plot.Width * (index + 0.5f) / count;
            float Y(double value) => (float)(plot.Bottom - (value - min) / (max - min) * plot.Height);

            using (Pen gridPen = new Pen(chartArea.AxisX.MajorGrid.LineColor, chartArea.AxisX.MajorGrid.LineWidth))
            {
                for (int i = 0; i < count && chartArea.AxisX.MajorGrid.Enabled; i++)
                    g.DrawLine(gridPen, X(i), plot.Top, X(i), plot.Bottom);
            }
            for (int i = 0; i <= 4; i++)
            {
                double value = min + (max - min) * i / 4;
                g.DrawLine(Pens.Gainsboro, plot.Left, Y(value), plot.Right, Y(value));
                g.DrawString(Math.Round(value, 1).ToString(CultureInfo.CurrentCulture), Font, Brushes.Black, plot.Left - 40, Y(value) - 7);
            }
            g.DrawRectangle(Pens.Black, plot);
            Series labelled = Series.First(s => s.Points.Count == count);
            for (int i = 0; i < count; i++)
                g.DrawString(labelled.Points[i].AxisLabel, Font, Brushes.Black, X(i) - 35, plot.Bottom + 4);
            DrawAxisTitle(g, chartArea.AxisX, new PointF(plot.Left + plot.Width / 2f, plot.Bottom + 24), false);
            DrawAxisTitle(g, chartArea.AxisY, new PointF(area.Left, plot.Top + plot.Height / 2f), true);

            foreach (Series series in Series)
            {
                PointF[] line = series.Points.Select((p, i) => new PointF(X(i), Y(p.YValues[0]))).ToArray();
                if (line.Length > 1)
                {
                    using (Pen pen = new Pen(series.Color, series.BorderWidth))
                        g.DrawLines(pen, line);
                }
                for (int i = 0; i < line.Length; i++)
                {
                    DataPoint point = series.Points[i];
                    float size = series.MarkerSize;
                    RectangleF marker = new RectangleF(line[i].X - size / 2, line[i].Y - size / 2, size, size);
                    if (series.MarkerStyle == MarkerStyle.Circle)
                    {
                        using (Brush fill = new SolidBrush(point.MarkerColor.IsEmpty ? series.Color : point.MarkerColor))
                        using (Pen border = new Pen(point.MarkerBorderColor.IsEmpty ? series.Color : point.MarkerBorderColor, series.MarkerBorderWidth))
                        {
                            g.FillEllipse(fill, marker);
                            g.DrawEllipse(border, marker);
                        }
                    }
                    if (series.IsValueShownAsLabel)
                        g.DrawString(point.YValues[0].ToString(CultureInfo.CurrentCulture), Font, Brushes.Black, line[i].X + size / 2, marker.Top - 14);
                }
            }
        }

        private void DrawAxisTitle(Graphics g, Axis axis, PointF at, bool vertical)
        {
            if (axis.Title == "")
                return;
            using (Brush brush = new SolidBrush(axis.TitleForeColor))
            {
                SizeF size = g.MeasureString(axis.Title, axis.TitleFont);
                var state = g.Save();
                g.TranslateTransform(at.X, at.Y);
                if (vertical)
                    g.RotateTransform(-90);
                g.DrawString(axis.Title, axis.TitleFont, brush, -size.Width / 2, 0);
                g.Restore(state);
            }
        }

        private void DrawPie(Graphics g, Series series, Rectangle area)
        {
            double total = series.Points.Sum(p => p.YValues[0]);
            if (total <= 0)
                return;
            bool legend = Legends.Count > 0 && Legends[0].Enabled;
            int legendWidth = legend ? 180 : 0;
            int diameter = Math.Min(area.Width - legendWidth - 120, area.Height - 60);
            if (diameter < 20)
                return;
            Rectangle pie = new Rectangle(area.Left + 60 + (area.Width - legendWidth - 120 - diameter) / 2, area.Top + 30, diameter, diameter);
            float start = -90;
            int row = 0;
            foreach (DataPoint point in series.Points)
            {
                float sweep = (float)(point.YValues[0] / total * 360);
                string percent = Math.Round(point.YValues[0] / total * 100).ToString(CultureInfo.CurrentCulture) + "%";
                using (Brush brush = new SolidBrush(point.Color.IsEmpty ? Color.SteelBlue : point.Color))
                {
                    g.FillPie(brush, pie, start, sweep);
                    g.DrawPie(Pens.White, pie, start, sweep);

                    double middle = (start + sweep / 2) * Math.PI / 180;
                    float radius = diameter / 2f + (series["PieLabelStyle"] == "Outside" ? 25 : -diameter / 4f);
                    PointF centre = new PointF(pie.Left + diameter / 2f, pie.Top + diameter / 2f);
                    string label = point.AxisLabel + " " + percent;
                    SizeF size = g.MeasureString(label, Font);
                    g.DrawString(label, Font, Brushes.Black, centre.X + radius * (float)Math.Cos(middle) - size.Width / 2, centre.Y + radius * (float)Math.Sin(middle) - size.Height / 2);

                    if (legend)
                    {
                        // Only the #VALX and #PERCENT keywords are replaced, and a legend is drawn
                        // only for a pie, always at the right. The real chart also fills in other
                        // keywords and draws the legend for line series where its Docking places
                        // it.
                        string text = (series.LegendText == "" ? "#VALX" : series.LegendText).Replace("#VALX", point.AxisLabel).Replace("#PERCENT", percent);
                        int y = area.Top + 30 + row++ * 20;
                        g.FillRectangle(brush, area.Right - legendWidth, y, 14, 14);
                        g.DrawString(text, Font, Brushes.Black, area.Right - legendWidth + 20, y);
                    }
                }
                start += sweep;
            }
        }
    }
}
