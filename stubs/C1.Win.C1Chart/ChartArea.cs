// Stand-in for the axes of the C1.Win.C1Chart chart control: the chart area with its X, Y and
// Y2 axes, their scale settings, grid and value labels.
using System.Collections;

namespace C1.Win.C1Chart
{
    public class Area
    {
        public Area()
        {
            AxisX = new Axis();
            AxisY = new Axis();
            AxisY2 = new Axis();
            AxisY2.Visible = false;
        }

        public Axis AxisX { get; private set; }
        public Axis AxisY { get; private set; }
        public Axis AxisY2 { get; private set; }
    }

    /// <summary>Setting Min, Max, Origin or a unit turns the matching Auto flag off, as in the control.</summary>
    public class Axis
    {
        /// <summary>
        /// While the Auto flags are on, Min, Max, Origin, UnitMajor and UnitMinor read as 0 here,
        /// because this stub works out no automatic scale from the data. The C1Chart control
        /// reports the values it calculated.
        /// </summary>
        private double min, max, origin, unitMajor, unitMinor;

        public Axis()
        {
            AutoMin = AutoMax = AutoOrigin = AutoMajor = AutoMinor = true;
            Visible = true;
            GridMajor = new ChartGridStyle();
            ValueLabels = new ValueLabelsCollection();
        }

        public bool AutoMin { get; set; }
        public bool AutoMax { get; set; }
        public bool AutoOrigin { get; set; }
        public bool AutoMajor { get; set; }
        public bool AutoMinor { get; set; }
        public bool Visible { get; set; }
        public ChartGridStyle GridMajor { get; private set; }
        public ValueLabelsCollection ValueLabels { get; private set; }

        public double Min { get { return min; } set { min = value; AutoMin = false; } }
        public double Max { get { return max; } set { max = value; AutoMax = false; } }
        public double Origin { get { return origin; } set { origin = value; AutoOrigin = false; } }
        public double UnitMajor { get { return unitMajor; } set { unitMajor = value; AutoMajor = false; } }
        public double UnitMinor { get { return unitMinor; } set { unitMinor = value; AutoMinor = false; } }
    }

    public class ChartGridStyle
    {
        public bool Visible { get; set; }
    }

    public class ValueLabel
    {
        public double NumericValue { get; set; }
        public string Text { get; set; }
    }

    public class ValueLabelsCollection : CollectionBase
    {
        public ValueLabel this[int index]
        {
            get { return (ValueLabel)List[index]; }
        }

        public ValueLabel Add(double value, string text)
        {
            ValueLabel label = new ValueLabel();
            label.NumericValue = value;
            label.Text = text;
            List.Add(label);
            return label;
        }
    }
}
