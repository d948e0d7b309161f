// Stand-in for the text labels of the C1.Win.C1Chart chart control: labels attached to data
// points, the header title and the interaction switch.
using System.Collections;
using System.Drawing;

namespace C1.Win.C1Chart
{
    public class ChartLabels
    {
        public ChartLabels()
        {
            LabelsCollection = new LabelsCollection();
        }

        public LabelsCollection LabelsCollection { get; private set; }
    }

    public class LabelsCollection : CollectionBase
    {
        public Label this[int index]
        {
            get { return (Label)List[index]; }
        }

        public Label AddNewLabel()
        {
            Label label = new Label();
            List.Add(label);
            return label;
        }
    }

    public class Label
    {
        public Label()
        {
            Text = "";
            Style = new Style();
            AttachMethodData = new AttachMethodData();
        }

        public string Text { get; set; }
        public bool Visible { get; set; }
        public LabelCompassEnum Compass { get; set; }
        public AttachMethodEnum AttachMethod { get; set; }
        public AttachMethodData AttachMethodData { get; private set; }
        public Style Style { get; private set; }
    }

    public class AttachMethodData
    {
        public int GroupIndex { get; set; }
        public int SeriesIndex { get; set; }
        public int PointIndex { get; set; }
    }

    public class Style
    {
        public Style()
        {
            ForeColor = Color.Black;
        }

        public Color ForeColor { get; set; }
    }

    public class Title
    {
        public Title()
        {
            Text = "";
        }

        public string Text { get; set; }
    }

    public class Interaction
    {
        public bool Enabled { get; set; }
    }
}
