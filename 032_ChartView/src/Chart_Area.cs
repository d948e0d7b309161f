namespace ChartView
{
    /// <summary>
    /// C1Char based ChartArea.
    /// </summary>
    public class Chart_Area:C1.Win.C1Chart.C1Chart{
        /// <summary>
        /// A plain C1Chart subclass with no added behaviour. It can be passed to ctrlChartView as
        /// its chart.
        /// </summary>
        public Chart_Area()
        {
        }
    }
}
