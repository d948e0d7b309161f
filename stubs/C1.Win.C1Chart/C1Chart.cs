// Stand-in for the C1.Win.C1Chart.C1Chart chart control: a Control that keeps the series it is
// given in two chart groups and draws them with GDI+ as lines, areas and symbols, with axes,
// header, legend and data labels. Group 0 is plotted on AxisY, group 1 on AxisY2.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace C1.Win.C1Chart
{
    public class C1Chart : Control, ISupportInitialize
    {
        public bool AutoScroll { get; set; }
        public Size AutoScrollMargin { get; set; }
        public Size AutoScrollMinSize { get; set; }

        private const int LeftMargin = 55, BottomMargin = 28, RightMargin = 12, TopMargin = 10;

        public C1Chart()
        {
            ChartGroups = new ChartGroupsCollection(this);
            ChartArea = new Area();
            Header = new Title();
            ChartLabels = new ChartLabels();
            Interaction = new Interaction();
            Repaint = true;
            BackColor = SystemColors.Window;
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer |
                     ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        [Browsable(false)] public ChartGroupsCollection ChartGroups { get; private set; }
        [Browsable(false)] public Area ChartArea { get; private set; }
        [Browsable(false)] public Title Header { get; private set; }
        [Browsable(false)] public ChartLabels ChartLabels { get; private set; }
        [Browsable(false)] public Interaction Interaction { get; private set; }

        /// <summary>The designer's saved layout; kept as given, nothing is read from it.</summary>
        [Browsable(false)] public string PropBag { get; set; }
        /// <summary>
        /// Only stored in this stub and never read, whereas C1Chart fills its series from a bound
        /// data source.
        /// </summary>
        public object DataSource { get; set; }

        /// <summary>While false, painting is held back; set back to true, the chart is drawn again.</summary>
        public bool Repaint
        {
            get { return repaint; }
            set { repaint = value; if (value) Invalidate(); }
        }
        private bool repaint;

        /// <summary>When true, PrintChart lets the user choose the printer first.</summary>
        public bool PrintDialogUsage { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Shows the chart's settings in a property grid.</summary>
        public void ShowProperties()
        {
            using (Form form = new Form())
            {
                PropertyGrid grid = new PropertyGrid();
                grid.Dock = DockStyle.Fill;
                grid.SelectedObject = this;
                form.Text = Name;
                form.Size = new Size(400, 500);
                form.Controls.Add(grid);
                form.ShowDialog(FindForm());
            }
        }

        public void PrintChart()
        {
            using (PrintDocument doc = new PrintDocument())
            {
                doc.DocumentName = string.IsNullOrEmpty(Header.Text) ? Name : Header.Text;
                doc.PrintPage += delegate(object sender, PrintPageEventArgs e)
                {
                    Draw(e.Graphics, e.MarginBounds);
                    e.HasMorePages = false;
                };
                if (PrintDialogUsage)
                {
                    using (PrintDialog dialog = new PrintDialog())
                    {
                        dialog.Document = doc;
                        if (dialog.ShowDialog(FindForm()) != DialogResult.OK) return;
                    }
                }
                doc.Print();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!Repaint) return;
            Draw(e.Graphics, ClientRectangle);
        }

        #region Layout
        private struct Frame
        {
            public RectangleF Plot;
            public double XMin, XMax, YMin, YMax;
        }

        private Rectangle lastBounds;

        private RectangleF PlotRectangle(Graphics g, Rectangle bounds)
        {
            float top = bounds.Top + TopMargin;
            if (!string.IsNullOrEmpty(Header.Text))
                top += g.MeasureString(Header.Text, Font).Height + 4;
            float legend = LegendWidth(g);
            return new RectangleF(bounds.Left + LeftMargin, top,
                Math.Max(1, bounds.Width - LeftMargin - RightMargin - legend),
                Math.Max(1, bounds.Bottom - BottomMargin - top));
        }

        private Frame FrameOf(int group, RectangleF plot)
        {
            Frame f = new Frame();
            f.Plot = plot;
            double dmin, dmax, min0, max0, min1, max1;
            bool has0 = ChartGroups.Group0.ChartData.XRange(out min0, out max0);
            bool has1 = ChartGroups.Group1.ChartData.XRange(out min1, out max1);
            dmin = has0 ? (has1 ? Math.Min(min0, min1) : min0) : (has1 ? min1 : 0);
            dmax = has0 ? (has1 ? Math.Max(max0, max1) : max0) : (has1 ? max1 : 1);
            Range(ChartArea.AxisX, dmin, dmax, out f.XMin, out f.XMax);

            Axis yAxis = group == 0 ? ChartArea.AxisY : ChartArea.AxisY2;
            ChartData data = ChartGroups[group].ChartData;
            if (!data.YRange(out dmin, out dmax)) { dmin = 0; dmax = 1; }
            Range(yAxis, dmin, dmax, out f.YMin, out f.YMax);
            return f;
        }

        private static void Range(Axis axis, double dataMin, double dataMax, out double min, out double max)
        {
            min = axis.AutoMin ? dataMin : axis.Min;
            max = axis.AutoMax ? dataMax : axis.Max;
            if (max <= min)
            {
                double pad = Math.Abs(min) > 0 ? Math.Abs(min) * 0.1 : 1;
                min -= pad;
                max += pad;
            }
        }

        private static PointF ToPixel(Frame f, double x, double y)
        {
            return new PointF(
                (float)(f.Plot.Left + (x - f.XMin) / (f.XMax - f.XMin) * f.Plot.Width),
                (float)(f.Plot.Bottom - (y - f.YMin) / (f.YMax - f.YMin) * f.Plot.Height));
        }

        internal void PixelToData(int group, int x, int y, out double dataX, out double dataY)
        {
            Rectangle bounds = lastBounds.IsEmpty ? ClientRectangle : lastBounds;
            using (Graphics g = CreateGraphics())
            {
                Frame f = FrameOf(group, PlotRectangle(g, bounds));
                dataX = f.XMin + (x - f.Plot.Left) / f.Plot.Width * (f.XMax - f.XMin);
                dataY = f.YMin + (f.Plot.Bottom - y) / f.Plot.Height * (f.YMax - f.YMin);
            }
        }

        private float LegendWidth(Graphics g)
        {
            float width = 0;
            foreach (ChartDataSeries s in LegendSeries())
                width = Math.Max(width, g.MeasureString(s.Label, Font).Width + 48);
            return width;
        }

        private IEnumerable<ChartDataSeries> LegendSeries()
        {
            for (int group = 0; group < 2; group++)
                foreach (ChartDataSeries s in ChartGroups[group].ChartData.SeriesList)
                    if (s.LegendEntry && !string.IsNullOrEmpty(s.Label))
                        yield return s;
        }
        #endregion

        #region Drawing
        private void Draw(Graphics g, Rectangle bounds)
        {
            if (bounds == ClientRectangle) lastBounds = bounds;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            using (Brush back = new SolidBrush(BackColor))
                g.FillRectangle(back, bounds);

            if (!string.IsNullOrEmpty(Header.Text))
            {
                SizeF size = g.MeasureString(Header.Text, Font);
                using (Brush fore = new SolidBrush(ForeColor))
                    g.DrawString(Header.Text, Font, fore, bounds.Left + (bounds.Width - size.Width) / 2, bounds.Top + 4);
            }

            RectangleF plot = PlotRectangle(g, bounds);
            Frame f0 = FrameOf(0, plot);
            Frame f1 = FrameOf(1, plot);
            DrawAxes(g, f0, f1);

            GraphicsState state = g.Save();
            g.SetClip(plot);
            DrawGroup(g, ChartGroups.Group1, f1);
            DrawGroup(g, ChartGroups.Group0, f0);
            g.Restore(state);

            DrawLabels(g, f0, f1);
            DrawLegend(g, plot);
        }

        private void DrawAxes(Graphics g, Frame f0, Frame f1)
        {
            using (Pen axisPen = new Pen(ForeColor))
            using (Pen gridPen = new Pen(Color.LightGray))
            using (Brush text = new SolidBrush(ForeColor))
            {
                Axis ax = ChartArea.AxisX, ay = ChartArea.AxisY;
                // The X axis ignores its GridMajor setting in this stub, while C1Chart draws the X
                // grid lines when they are visible.
                if (ax.Visible)
                {
                    g.DrawLine(axisPen, f0.Plot.Left, f0.Plot.Bottom, f0.Plot.Right, f0.Plot.Bottom);
                    if (ax.ValueLabels.Count > 0)
                    {
                        foreach (ValueLabel v in ax.ValueLabels)
                            XTick(g, axisPen, text, f0, v.NumericValue, v.Text);
                    }
                    else
                    {
                        foreach (double v in Ticks(f0.XMin, f0.XMax, ax.AutoMajor ? 0 : ax.UnitMajor))
                            XTick(g, axisPen, text, f0, v, Format(v));
                    }
                }
                if (ay.Visible)
                {
                    g.DrawLine(axisPen, f0.Plot.Left, f0.Plot.Top, f0.Plot.Left, f0.Plot.Bottom);
                    foreach (double v in Ticks(f0.YMin, f0.YMax, ay.AutoMajor ? 0 : ay.UnitMajor))
                    {
                        PointF p = ToPixel(f0, f0.XMin, v);
                        if (ay.GridMajor.Visible)
                            g.DrawLine(gridPen, f0.Plot.Left, p.Y, f0.Plot.Right, p.Y);
                        g.DrawLine(axisPen, p.X - 4, p.Y, p.X, p.Y);
                        string s = Format(v);
                        SizeF size = g.MeasureString(s, Font);
                        g.DrawString(s, Font, text, p.X - 6 - size.Width, p.Y - size.Height / 2);
                    }
                }
                // This stub draws only the line for AxisY2, with no ticks, labels or grid, whereas
                // C1Chart gives AxisY2 its own scale marks.
                if (ChartArea.AxisY2.Visible)
                    g.DrawLine(axisPen, f1.Plot.Right, f1.Plot.Top, f1.Plot.Right, f1.Plot.Bottom);
                // The line through the data origin, where it lies inside the plot.
                double origin = ay.AutoOrigin ? 0 : ay.Origin;
                if (origin > f0.YMin && origin < f0.YMax)
                {
                    PointF p = ToPixel(f0, f0.XMin, origin);
                    g.DrawLine(gridPen, f0.Plot.Left, p.Y, f0.Plot.Right, p.Y);
                }
            }
        }

        private void XTick(Graphics g, Pen pen, Brush text, Frame f, double value, string label)
        {
            if (value < f.XMin || value > f.XMax) return;
            PointF p = ToPixel(f, value, f.YMin);
            g.DrawLine(pen, p.X, p.Y, p.X, p.Y + 4);
            SizeF size = g.MeasureString(label, Font);
            g.DrawString(label, Font, text, p.X - size.Width / 2, p.Y + 5);
        }

        private static IEnumerable<double> Ticks(double min, double max, double unit)
        {
            if (unit <= 0)
            {
                double raw = (max - min) / 5;
                double mag = Math.Pow(10, Math.Floor(Math.Log10(raw)));
                double n = raw / mag;
                unit = (n < 1.5 ? 1 : n < 3.5 ? 2 : n < 7.5 ? 5 : 10) * mag;
            }
            if ((max - min) / unit > 100) yield break;
            for (double v = Math.Ceiling(min / unit) * unit; v <= max + unit * 1e-9; v += unit)
                yield return Math.Abs(v) < unit * 1e-9 ? 0 : v;
        }

        private static string Format(double v)
        {
            return Math.Round(v, 6).ToString("G6");
        }

        private void DrawGroup(Graphics g, ChartGroup group, Frame f)
        {
            ChartData data = group.ChartData;
            foreach (ChartDataSeries s in data.SeriesList)
            {
                // Runs of points between holes are drawn as separate lines.
                List<PointF> run = new List<PointF>();
                for (int i = 0; i <= s.Count; i++)
                {
                    if (i < s.Count && !data.IsHole(s.XAt(i)) && !data.IsHole(s.YAt(i)))
                    {
                        run.Add(ToPixel(f, s.XAt(i), s.YAt(i)));
                        continue;
                    }
                    DrawRun(g, group.ChartType, s, f, run);
                    run.Clear();
                }
            }
        }

        private static void DrawRun(Graphics g, Chart2DTypeEnum type, ChartDataSeries s, Frame f, List<PointF> run)
        {
            if (run.Count == 0) return;
            PointF[] points = run.ToArray();
            // Only Area is drawn differently here; every other chart type, such as bar or pie, is
            // drawn as lines and symbols, whereas C1Chart draws each type in its own form.
            if (type == Chart2DTypeEnum.Area && points.Length > 1)
            {
                float baseY = ToPixel(f, f.XMin, Math.Max(f.YMin, Math.Min(0, f.YMax))).Y;
                List<PointF> area = new List<PointF>(points);
                area.Add(new PointF(points[points.Length - 1].X, baseY));
                area.Add(new PointF(points[0].X, baseY));
                using (Brush fill = new SolidBrush(Color.FromArgb(96, s.LineStyle.Color)))
                    g.FillPolygon(fill, area.ToArray());
            }
            if (s.LineStyle.Pattern != LinePatternEnum.None && points.Length > 1)
            {
                using (Pen pen = new Pen(s.LineStyle.Color, Math.Max(1, s.LineStyle.Thickness)))
                {
                    // Only Dash changes the pen here, and every other pattern except None is drawn
                    // solid, whereas C1Chart draws dotted and mixed patterns.
                    if (s.LineStyle.Pattern == LinePatternEnum.Dash) pen.DashStyle = DashStyle.Dash;
                    g.DrawLines(pen, points);
                }
            }
            if (s.SymbolStyle.Shape != SymbolShapeEnum.None)
            {
                float h = Math.Max(2, s.SymbolStyle.Size) / 2f;
                using (Brush fill = new SolidBrush(s.SymbolStyle.Color))
                {
                    foreach (PointF p in points)
                    {
                        // Box is drawn as a square and every other shape as a triangle in this
                        // stub, whereas C1Chart draws each symbol shape, such as a dot or a
                        // diamond, as its own figure.
                        if (s.SymbolStyle.Shape == SymbolShapeEnum.Box)
                            g.FillRectangle(fill, p.X - h, p.Y - h, 2 * h, 2 * h);
                        else
                            g.FillPolygon(fill, new PointF[] {
                                new PointF(p.X, p.Y - h), new PointF(p.X + h, p.Y + h), new PointF(p.X - h, p.Y + h) });
                    }
                }
            }
        }

        private void DrawLabels(Graphics g, Frame f0, Frame f1)
        {
            foreach (Label label in ChartLabels.LabelsCollection)
            {
                // Labels attached by pixel or data coordinates are skipped in this stub, whereas
                // C1Chart places those too.
                if (!label.Visible || label.AttachMethod != AttachMethodEnum.DataIndex) continue;
                AttachMethodData at = label.AttachMethodData;
                ChartGroup group = ChartGroups[at.GroupIndex];
                if (group == null || at.SeriesIndex < 0 || at.SeriesIndex >= group.ChartData.SeriesList.Count) continue;
                ChartDataSeries s = group.ChartData.SeriesList[at.SeriesIndex];
                if (at.PointIndex < 0 || at.PointIndex >= s.Count) continue;
                PointF p = ToPixel(at.GroupIndex == 0 ? f0 : f1, s.XAt(at.PointIndex), s.YAt(at.PointIndex));
                SizeF size = g.MeasureString(label.Text, Font);
                PointF o = CompassOffset(label.Compass, size);
                using (Brush fore = new SolidBrush(label.Style.ForeColor))
                    g.DrawString(label.Text, Font, fore, p.X + o.X, p.Y + o.Y);
            }
        }

        private static PointF CompassOffset(LabelCompassEnum compass, SizeF size)
        {
            const float gap = 4;
            // Every compass except North falls to the default, above and right of the point,
            // whereas C1Chart puts a South, East or West label on that side.
            switch (compass)
            {
                case LabelCompassEnum.North: return new PointF(-size.Width / 2, -size.Height - gap);
                default: return new PointF(gap, -size.Height - gap);
            }
        }

        private void DrawLegend(Graphics g, RectangleF plot)
        {
            float y = plot.Top;
            using (Brush text = new SolidBrush(ForeColor))
            {
                foreach (ChartDataSeries s in LegendSeries())
                {
                    float h = Font.Height;
                    using (Pen pen = new Pen(s.LineStyle.Color, 2))
                        g.DrawLine(pen, plot.Right + 20, y + h / 2, plot.Right + 36, y + h / 2);
                    g.DrawString(s.Label, Font, text, plot.Right + 40, y);
                    y += h + 2;
                }
            }
        }
        #endregion
    }
}
