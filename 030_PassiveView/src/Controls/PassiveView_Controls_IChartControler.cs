/*
 * Declares the chart controller: Draw plots one array of points with a color, label and PLOT_TYPE,
 * separate calls run before and after drawing, and user picks are reported through PickInChart.
 */
namespace PassiveView.Controls
{
    public enum PLOT_TYPE { NORMAL, RULER }
    
    public delegate void PickInChartEventHandler(object sender, PickInChartEventArgs e);
    public interface IChartControler {
        object ChartViewer { get;set;}
        void Draw(System.Drawing.PointF[] points, System.Drawing.Color color, string label, PLOT_TYPE plotType);
        void DoBeforeDrawing(string label, double[] arNodes, double[] arSupports, string nodeLabel, string suppLabel);
        
        /// <summary>
        /// Does after finishing axes and resizes them to be seen
        /// </summary>
        void DoAfterDrawing();

        event PickInChartEventHandler PickInChart;
        void Reset();
    }
}
