// Stand-in for the data side of the C1.Win.C1Chart chart control: chart groups, their data,
// the series list, a series with its line and symbol style, and the X/Y/point arrays.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;

namespace C1.Win.C1Chart
{
    public class ChartGroupsCollection
    {
        internal ChartGroupsCollection(C1Chart owner)
        {
            Group0 = new ChartGroup(owner, 0);
            Group1 = new ChartGroup(owner, 1);
        }

        public ChartGroup Group0 { get; private set; }
        public ChartGroup Group1 { get; private set; }

        internal ChartGroup this[int index]
        {
            get { return index == 0 ? Group0 : index == 1 ? Group1 : null; }
        }
    }

    public class ChartGroup
    {
        private readonly C1Chart owner;
        private readonly int index;

        internal ChartGroup(C1Chart owner, int index)
        {
            this.owner = owner;
            this.index = index;
            ChartType = Chart2DTypeEnum.XYPlot;
            ChartData = new ChartData();
        }

        public Chart2DTypeEnum ChartType { get; set; }
        public ChartData ChartData { get; private set; }

        /// <summary>Turns a pixel of the control into data coordinates on this group's axes.</summary>
        public void CoordToDataCoord(int x, int y, ref double dataX, ref double dataY)
        {
            owner.PixelToData(index, x, y, out dataX, out dataY);
        }
    }

    public class ChartData
    {
        /// <summary>The value that marks a gap in a series (the control's default, float.MaxValue).</summary>
        public const double DefaultHole = float.MaxValue;

        public ChartData()
        {
            SeriesList = new ChartDataSeriesCollection();
            Hole = DefaultHole;
        }

        public ChartDataSeriesCollection SeriesList { get; private set; }
        public object Hole { get; set; }
        /// <summary>
        /// DataSource is only stored: this stub fills no series from it, while the C1Chart control
        /// can bind its series to a data source.
        /// </summary>
        public object DataSource { get; set; }

        public double MinX { get { double min, max; return XRange(out min, out max) ? min : 0; } }
        public double MaxX { get { double min, max; return XRange(out min, out max) ? max : 0; } }

        internal bool IsHole(double v)
        {
            return double.IsNaN(v) || v == Convert.ToDouble(Hole) || v == DefaultHole;
        }

        internal bool XRange(out double min, out double max)
        {
            min = double.MaxValue;
            max = double.MinValue;
            foreach (ChartDataSeries s in SeriesList)
            {
                for (int i = 0; i < s.Count; i++)
                {
                    double x = s.XAt(i);
                    if (IsHole(x) || IsHole(s.YAt(i))) continue;
                    min = Math.Min(min, x);
                    max = Math.Max(max, x);
                }
            }
            return min <= max;
        }

        internal bool YRange(out double min, out double max)
        {
            min = double.MaxValue;
            max = double.MinValue;
            foreach (ChartDataSeries s in SeriesList)
            {
                for (int i = 0; i < s.Count; i++)
                {
                    double y = s.YAt(i);
                    if (IsHole(y) || IsHole(s.XAt(i))) continue;
                    min = Math.Min(min, y);
                    max = Math.Max(max, y);
                }
            }
            return min <= max;
        }
    }

    public class ChartDataSeriesCollection : CollectionBase
    {
        public ChartDataSeries this[int index]
        {
            get { return (ChartDataSeries)List[index]; }
        }

        public ChartDataSeries AddNewSeries()
        {
            ChartDataSeries s = new ChartDataSeries();
            List.Add(s);
            return s;
        }
    }

    public class ChartDataSeries
    {
        private readonly List<double> xs = new List<double>();
        private readonly List<double> ys = new List<double>();

        public ChartDataSeries()
        {
            Label = "";
            LegendEntry = true;
            LineStyle = new ChartLineStyle();
            SymbolStyle = new ChartSymbolStyle();
            PointData = new ChartDataArray(this, 0);
            X = new ChartDataArray(this, 1);
            Y = new ChartDataArray(this, 2);
        }

        public string Label { get; set; }
        public bool LegendEntry { get; set; }
        public ChartLineStyle LineStyle { get; private set; }
        public ChartSymbolStyle SymbolStyle { get; private set; }
        public ChartDataArray PointData { get; private set; }
        public ChartDataArray X { get; private set; }
        public ChartDataArray Y { get; private set; }

        internal int Count { get { return xs.Count; } }
        internal double XAt(int i) { return xs[i]; }
        internal double YAt(int i) { return ys[i]; }
        internal void SetX(int i, double v) { xs[i] = v; }
        internal void SetY(int i, double v) { ys[i] = v; }

        internal void Resize(int length)
        {
            while (xs.Count > length) { xs.RemoveAt(xs.Count - 1); ys.RemoveAt(ys.Count - 1); }
            while (xs.Count < length) { xs.Add(0); ys.Add(0); }
        }
    }

    /// <summary>
    /// One array of a series: its points (kind 0), its X values (1) or its Y values (2). All three
    /// share the series' length.
    /// </summary>
    public class ChartDataArray
    {
        private readonly ChartDataSeries owner;
        private readonly int kind;

        internal ChartDataArray(ChartDataSeries owner, int kind)
        {
            this.owner = owner;
            this.kind = kind;
        }

        public int Length
        {
            get { return owner.Count; }
            set { owner.Resize(value); }
        }

        public object this[int index]
        {
            get
            {
                if (kind == 1) return owner.XAt(index);
                if (kind == 2) return owner.YAt(index);
                return new PointF((float)owner.XAt(index), (float)owner.YAt(index));
            }
            set
            {
                if (kind == 0)
                {
                    double x, y;
                    ReadPoint(value, out x, out y);
                    owner.SetX(index, x);
                    owner.SetY(index, y);
                }
                else if (kind == 1) owner.SetX(index, Convert.ToDouble(value));
                else owner.SetY(index, Convert.ToDouble(value));
            }
        }

        /// <summary>
        /// Copies an array in and takes its length: points (anything with X and Y) for the point
        /// array, numbers for the X or Y array.
        /// </summary>
        public void CopyDataIn(object data)
        {
            Array array = data as Array;
            if (array == null) return;
            owner.Resize(array.Length);
            for (int i = 0; i < array.Length; i++)
                this[i] = array.GetValue(i);
        }

        private static void ReadPoint(object point, out double x, out double y)
        {
            x = Member(point, "X");
            y = Member(point, "Y");
        }

        private static double Member(object point, string name)
        {
            Type t = point.GetType();
            FieldInfo f = t.GetField(name, BindingFlags.Public | BindingFlags.Instance);
            if (f != null) return Convert.ToDouble(f.GetValue(point));
            PropertyInfo p = t.GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
            if (p != null) return Convert.ToDouble(p.GetValue(point, null));
            throw new ArgumentException("A chart point needs X and Y: " + t.FullName);
        }
    }

    public class ChartLineStyle
    {
        public ChartLineStyle()
        {
            Color = Color.Black;
            Pattern = LinePatternEnum.Solid;
            Thickness = 1;
        }

        public Color Color { get; set; }
        public LinePatternEnum Pattern { get; set; }
        public int Thickness { get; set; }
    }

    public class ChartSymbolStyle
    {
        public ChartSymbolStyle()
        {
            Color = Color.Black;
            Shape = SymbolShapeEnum.Box;
            Size = 5;
        }

        public Color Color { get; set; }
        public SymbolShapeEnum Shape { get; set; }
        public int Size { get; set; }
    }
}
