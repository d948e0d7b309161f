using System;
using System.Drawing;
using C1.Win.C1Chart;
using ChartView;
using PassiveView.Controls;
using Xunit;

namespace Tests.ChartView
{
    public class ctrlChartViewTests
    {
        [Fact]
        public void RejectsAControlThatIsNotAChart()
        {
            Exception ex = Assert.Throws<Exception>(() => new ctrlChartView(new System.Windows.Forms.Panel()));
            Assert.Equal("Invalid chart control", ex.Message);
        }

        // The ruler: nodes and supports sit on y = 0, every node labels the X axis, the Y origin
        // is pinned at 0; a curve drawn next takes the X maximum from what group 0 already holds.
        [Fact]
        public void RulerThenCurve()
        {
            Chart_Area chart = new Chart_Area();
            ctrlChartView view = new ctrlChartView(chart);

            view.DoBeforeDrawing("M", new double[] { 0, 3, 6 }, new double[] { 0, 6 }, "nodes", "supports");

            ChartDataSeriesCollection sc = chart.ChartGroups.Group0.ChartData.SeriesList;
            Assert.Equal(2, sc.Count);
            Assert.Equal(6.0, Convert.ToDouble(sc[0].X[2]));
            Assert.Equal(0.0, Convert.ToDouble(sc[0].Y[2]));
            Assert.Equal(6.0, Convert.ToDouble(sc[1].X[1]));
            Assert.Equal(3, chart.ChartArea.AxisX.ValueLabels.Count);
            Assert.Equal("3", chart.ChartArea.AxisX.ValueLabels[1].Text);
            Assert.False(chart.ChartArea.AxisY.AutoOrigin);
            Assert.Equal(0.0, chart.ChartArea.AxisY.Origin);

            // Curve reaching x = 4 only: the axis still ends at the last node, 6.
            view.Draw(new PointF[] { new PointF(0, 1), new PointF(4, 2) }, Color.Blue, "curve", PLOT_TYPE.NORMAL);
            Assert.Equal(3, sc.Count);
            Assert.Equal(6.0, chart.ChartArea.AxisX.Max);
            Assert.Equal(2.0, Convert.ToDouble(sc[2].Y[1]));
        }
    }
}
