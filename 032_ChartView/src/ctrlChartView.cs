/*
 * Wraps a C1Chart so the rest of the program can draw beams through the IChartControler interface.
 * The usual sequence is DoBeforeDrawing, then any number of Draw calls, then DoAfterDrawing.
 * DoBeforeDrawing clears both chart groups and adds marker series for nodes and supports. Each
 * Draw call appends one line series, and DoAfterDrawing refreshes the chart. Mouse clicks are
 * turned into data coordinates and raised through PickInChart, but only once the chart has been
 * supplied through the ChartViewer setter, because the constructor taking a chart does not hook
 * MouseDown.
 */
using System;
using PassiveView;
using C1.Win.C1Chart;
using PassiveView.Controls;
using System.Drawing;
using System.Windows.Forms;
using BasicOperations;
using BasicOperations.Point2D;

namespace ChartView
{
    public class ctrlChartView : PassiveView.Controls.IChartControler
    {
        /// <summary>
        /// Stays null until a chart is supplied; the public drawing methods check for null and do
        /// nothing before then.
        /// </summary>
        private C1Chart m_chart;
        #region IChartControler Members
        public ctrlChartView(object chart)
        {
            // The is-check is false for null, so passing null throws here as well.
            if (!(chart is C1Chart)) throw new Exception("Invalid chart control");
            m_chart = chart as C1Chart;
        }
        public ctrlChartView()
        {
        }

        /// <summary>
        /// Draws each reaction as a vertical segment from the baseline up to its value. For
        /// example, (2,5) and (4,-3) become (2,0),(2,5),(H,H),(4,0),(4,-3),(H,H), where H is the
        /// chart's Hole value, which the chart treats as a missing point so the segments are not
        /// joined.
        /// </summary>
        private void DrawReactions(Point2D[] points, Color color,string label)
        {
            
            if(m_chart!=null)
            {
                // Runs before the series is added, so AxisX.Max comes from the data already in
                // Group0.
                SetChartExtents(PLOT_TYPE.RULER);
                ChartDataSeriesCollection sc = m_chart.ChartGroups.Group0.ChartData.SeriesList;
                ChartDataSeries ds = sc.AddNewSeries();
                m_chart.ChartGroups.Group0.ChartType = Chart2DTypeEnum.XYPlot;
                ds.Label = label;
                ds.LegendEntry = true;
                ds.PointData.Length = points.Length;
                ds.LineStyle.Color = color;
                ds.LineStyle.Pattern = LinePatternEnum.Solid;
                // Reactions are drawn ten units thick, against one unit for ordinary Draw lines.
                ds.LineStyle.Thickness = 10;

                ds.SymbolStyle.Shape = SymbolShapeEnum.None;
                

                Point2D[] pts= new Point2D[points.Length*3];
                int l=0;
                for (int i = 0; i < points.Length; i++)
                {
                    pts[l].X = points[i].X;
                    pts[l].Y = 0;
                    l++;
                    pts[l].X = points[i].X;
                    pts[l].Y = points[i].Y;
                    l++;
                    pts[l].X = Convert.ToSingle(m_chart.ChartGroups.Group0.ChartData.Hole);
                    pts[l].Y = Convert.ToSingle(m_chart.ChartGroups.Group0.ChartData.Hole);
                    l++;
                }

                ds.PointData.CopyDataIn(pts);
            }
        }

        /// <summary>
        /// Every call appends a new series and never clears old ones; clearing is left to
        /// DoBeforeDrawing or Reset.
        /// </summary>
        public void Draw(System.Drawing.PointF[] points, System.Drawing.Color color,string label,PassiveView.Controls.PLOT_TYPE plotType)
        {
            if(m_chart!=null)
            {
                SetChartExtents(plotType);
                ChartDataSeriesCollection sc =m_chart.ChartGroups.Group0.ChartData.SeriesList; 
                ChartDataSeries ds=sc.AddNewSeries();
                m_chart.ChartGroups.Group0.ChartType=Chart2DTypeEnum.XYPlot; 
                ds.Label=label;
                ds.LegendEntry=true;
                ds.PointData.Length=points.Length;
                ds.SymbolStyle.Shape=SymbolShapeEnum.None;
                ds.LineStyle.Color=color;
                ds.LineStyle.Thickness=1;
                ds.PointData.CopyDataIn(points);
            }
        }
        #endregion

        #region Privates

        /// <summary>
        /// Pins the X axis to run from 0 to the largest X of the Group0 data present at this
        /// moment. For RULER it also lets the Y range, grid and ticks size themselves while keeping
        /// the Y origin at 0; every other plot type leaves the Y axis as it was.
        /// </summary>
        private void SetChartExtents(PassiveView.Controls.PLOT_TYPE type)
        {
            m_chart.ChartArea.AxisX.AutoOrigin = false;
            m_chart.ChartArea.AxisX.Origin = 0;
            m_chart.ChartArea.AxisX.Min = 0;

            // Series added after this call are not counted until the next call, so a new line that
            // reaches further right can fall outside the axis.
            m_chart.ChartArea.AxisX.Max = m_chart.ChartGroups.Group0.ChartData.MaxX;
            switch (type)
            {
                case PLOT_TYPE.RULER:
                    m_chart.ChartArea.AxisY.AutoMax = true;
                    m_chart.ChartArea.AxisY.AutoMin = true;
                    m_chart.ChartArea.AxisY.GridMajor.Visible = true;
                    m_chart.ChartArea.AxisY.AutoMajor = true;
                    m_chart.ChartArea.AxisY.AutoMinor = true;

                    
                    m_chart.ChartArea.AxisY.AutoOrigin=false;
                    m_chart.ChartArea.AxisY.Origin=0;
                    break;
                default:
                    break;
            }
            m_chart.Refresh();
       }

        /// <summary>
        /// Adds one small blue box per node at y=0 with no connecting line, and makes the node
        /// positions the X-axis labels. For example, {0, 2.5} gives the labels "0" and "2.5". It
        /// returns null when there is no chart or no nodes.
        /// </summary>
        private ChartDataSeries DrawNodes(double[] arX, string label)
        {
            if (m_chart != null)
            {
                if (arX != null && arX.Length > 0)
                {
                    ChartDataSeriesCollection sc = m_chart.ChartGroups.Group0.ChartData.SeriesList;
                    ChartDataSeries ds = sc.AddNewSeries();
                    ds.Label = label;
                    ds.LegendEntry = true;
                    ds.PointData.Length = arX.Length;

                    ds.SymbolStyle.Size = 3;
                    ds.SymbolStyle.Shape = SymbolShapeEnum.Box;
                    ds.SymbolStyle.Color = System.Drawing.Color.MediumBlue;

                    ds.LineStyle.Pattern = LinePatternEnum.None;


                    // Clearing first keeps labels from a previous drawing off the axis.
                    m_chart.ChartArea.AxisX.ValueLabels.Clear();
                    for (int i = 0; i < arX.Length; i++)
                    {
                        ds.X[i] = arX[i];
                        m_chart.ChartArea.AxisX.ValueLabels.Add(arX[i], Convert.ToString(arX[i]));
                        ds.Y[i] = 0;
                    }

                    return ds;
                }
                else
                    return null;

                
            }
            else
                return null;
        }

        /// <summary>
        /// Same layout as DrawNodes but with large gold triangles and no axis labels; returns null
        /// for a missing chart or an empty array.
        /// </summary>
        private ChartDataSeries DrawSupports(double[] arX, string label)
        {
            if (m_chart != null)
            {
                if (arX != null && arX.Length > 0)
                {
                    ChartDataSeriesCollection sc = m_chart.ChartGroups.Group0.ChartData.SeriesList;
                    ChartDataSeries ds = sc.AddNewSeries();
                    ds.Label = label;
                    ds.LegendEntry = true;
                    ds.PointData.Length = arX.Length;

                    ds.SymbolStyle.Size = 10;
                    ds.SymbolStyle.Shape = SymbolShapeEnum.Tri;
                    ds.SymbolStyle.Color = System.Drawing.Color.Gold;
                    ds.LineStyle.Pattern = LinePatternEnum.None;

                    // PointData.Length was just set to arX.Length, so the indexes stay within
                    // both.
                    for (int i = 0; i < ds.PointData.Length; i++)
                    {
                        ds.X[i] = arX[i];
                        ds.Y[i] = 0;
                    }

                    return ds;

                }
                else
                    return null;
            }
            else
                return null;
        }

        #endregion
        #region IChartControler Members


        /// <summary>
        /// Refreshes the chart with Repaint switched off, then switches it back on. Any exception
        /// is swallowed, so a failed refresh never reaches the caller.
        /// </summary>
        public void DoAfterDrawing()
        {
            if (m_chart != null)
            {

                try
                {
                    m_chart.Repaint = false;
                    m_chart.Refresh();

                    m_chart.Repaint = true;
                }
                catch
                {
                }

            }
            
        }

        /// <summary>
        /// The extents are set before the series are cleared, so the X maximum is taken from the
        /// previous drawing's data. Nodes are added before supports, so they come first in Group0's
        /// series list.
        /// </summary>
        public void DoBeforeDrawing(string label, double[] arNodes, double[] arSupports, string nodeLabel, string suppLabel)
        {
            if (m_chart != null)
            {
                SetChartExtents(PLOT_TYPE.RULER);
                m_chart.Header.Text = label;
                ChartDataSeriesCollection sc =m_chart.ChartGroups.Group0.ChartData.SeriesList; 
                sc.Clear();
                sc = m_chart.ChartGroups.Group1.ChartData.SeriesList;
                sc.Clear();
                DrawNodes(arNodes, nodeLabel);
                DrawSupports(arSupports, suppLabel);
            }
        }

        /// <summary>
        /// Clears the header and both groups' series but leaves the axis settings and value labels
        /// in place.
        /// </summary>
        public void Reset()
        {
            if (m_chart != null)
            {
                m_chart.Header.Text = "";
                ChartDataSeriesCollection sc =m_chart.ChartGroups.Group0.ChartData.SeriesList; 
                sc.Clear();
                sc = m_chart.ChartGroups.Group1.ChartData.SeriesList;
                sc.Clear();
            }
        }

        #endregion

        /// <summary>
        /// The private backing event that the public PickInChart accessors forward to.
        /// </summary>
        private event PickInChartEventHandler PickInChartEvent;
        public event PickInChartEventHandler PickInChart
        {
            add { PickInChartEvent += value; }
            remove { PickInChartEvent -= value; }
        }

        /// <summary>
        /// Converts the click from pixel position to Group0 data coordinates, then passes each
        /// value through CCS_UNITS.U_E2I with the length unit before raising PickInChart. The event
        /// is only raised if there are subscribers.
        /// </summary>
        private void c1Chart1_MouseDown(object sender, MouseEventArgs e)
        {

            double X=0;
            double Y=0;
            // X and Y start at 0 and are filled in by reference.
            m_chart.ChartGroups.Group0.CoordToDataCoord(e.X, e.Y, ref X, ref Y);
            double x = BasicOperations.CCS_UNITS.U_E2I(Global_Classes.DERIVATIVE_PHYSICAL_UNITS.ULENGTH,X);
            double y = BasicOperations.CCS_UNITS.U_E2I(Global_Classes.DERIVATIVE_PHYSICAL_UNITS.ULENGTH, Y);

            if(PickInChartEvent!=null)
                PickInChartEvent(this, new PickInChartEventArgs(x,y));
        }

        #region IChartControler Members


        /// <summary>
        /// The setter casts without a check, so a non-C1Chart value throws an InvalidCastException.
        /// Every set adds another MouseDown handler, so setting the same chart twice makes each
        /// click raise PickInChart twice.
        /// </summary>
        public object ChartViewer
        {
            get
            {
                return m_chart;
            }
            set
            {
                m_chart=(C1Chart)value;
                m_chart.MouseDown += new MouseEventHandler(c1Chart1_MouseDown);
            }
        }

        #endregion
    }
}
