// Stands in for DevExpress.XtraReports.UI.XRControl (+ XRLabel, XRBinding, XRBindingCollection, XRControlCollection,
// StyleUsing): report controls keep their content; a control prints as its text, taken from its "Text" binding when
// it has one.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    /// <summary>Which of the parent's style values a control takes over.</summary>
    public class StyleUsing
    {
        public bool UseBackColor { get; set; } = true;
        public bool UseBorderColor { get; set; } = true;
        public bool UseBorders { get; set; } = true;
        public bool UseFont { get; set; } = true;
    }

    /// <summary>Binds a control property to a column: DataMember is the column name ("Table.Column" on a DataSet).</summary>
    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember) : this(propertyName, dataSource, dataMember, "") { }

        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString)
        {
            PropertyName = propertyName; DataSource = dataSource; DataMember = dataMember; FormatString = formatString ?? "";
        }

        public string PropertyName { get; private set; }
        public object DataSource { get; private set; }
        public string DataMember { get; private set; }
        public string FormatString { get; private set; }

        /// <summary>The bound value as text: from the report's current row when the binding's table is the one the
        /// report runs through, else from the table's first row; empty when there is no row.</summary>
        internal string GetText(XtraReport report, DataRow current)
        {
            object src = DataSource ?? (report == null ? null : report.DataSource);
            string member = DataMember ?? "";
            DataTable table = src as DataTable;
            DataSet ds = src as DataSet;
            if (ds != null)
            {
                int dot = member.LastIndexOf('.');
                if (dot > 0) { table = ds.Tables[member.Substring(0, dot)]; member = member.Substring(dot + 1); }
                else if (ds.Tables.Count > 0) table = ds.Tables[0];
            }
            if (table == null || !table.Columns.Contains(member)) return "";
            DataRow row = current != null && current.Table == table ? current : (table.Rows.Count > 0 ? table.Rows[0] : null);
            if (row == null) return "";
            object value = row[member];
            if (value == null || value == DBNull.Value) return "";
            if (FormatString.Length == 0) return Convert.ToString(value);
            if (FormatString.Contains("{")) return string.Format(FormatString, value);
            IFormattable f = value as IFormattable;
            return f != null ? f.ToString(FormatString, null) : value.ToString();
        }
    }

    public class XRBindingCollection : List<XRBinding>
    {
        public XRBinding this[string propertyName] { get { return Find(b => b.PropertyName == propertyName); } }
    }

    public class XRControlCollection : List<XRControl>
    {
        private readonly XRControl owner;
        public XRControlCollection(XRControl owner) { this.owner = owner; }

        public new void Add(XRControl control) { control.Parent = owner; base.Add(control); }

        public new void AddRange(IEnumerable<XRControl> controls) { foreach (XRControl c in controls) Add(c); }
    }

    public class XRControl : Component
    {
        public XRControl() { Controls = new XRControlCollection(this); }

        public string Name { get; set; } = "";
        public virtual string Text { get; set; } = "";
        public Font Font { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public bool Visible { get; set; } = true;
        public Color BorderColor { get; set; } = Color.Black;
        public PaddingInfo Padding { get; set; }
        public StyleUsing ParentStyleUsing { get; } = new StyleUsing();
        public XRBindingCollection DataBindings { get; } = new XRBindingCollection();
        public XRControlCollection Controls { get; private set; }
        public XRControl Parent { get; internal set; }

        /// <summary>Entry of the document map, nested under BookmarkParent's entry.</summary>
        public string Bookmark { get; set; } = "";
        public XRControl BookmarkParent { get; set; }

        /// <summary>Raised before the control prints; Cancel leaves it out.</summary>
        public event PrintEventHandler BeforePrint;

        internal bool RaiseBeforePrint()
        {
            PrintEventArgs e = new PrintEventArgs();
            if (BeforePrint != null) BeforePrint(this, e);
            return !e.Cancel;
        }

        /// <summary>Adds this control's printed text, and then its children's, to the document.</summary>
        internal virtual void Render(List<string> document, XtraReport report, DataRow current)
        {
            if (!Visible || !RaiseBeforePrint()) return;
            XRBinding b = DataBindings["Text"];
            string text = b != null ? b.GetText(report, current) : Text;
            if (!string.IsNullOrEmpty(text)) document.Add(text);
            foreach (XRControl c in InPrintOrder(Controls)) c.Render(document, report, current);
        }

        /// <summary>Controls top to bottom, then left to right.</summary>
        internal static List<XRControl> InPrintOrder(IEnumerable<XRControl> controls)
        {
            List<XRControl> list = new List<XRControl>(controls);
            List<XRControl> sorted = new List<XRControl>(list);
            sorted.Sort((a, b) =>
            {
                int r = a.Location.Y.CompareTo(b.Location.Y);
                if (r == 0) r = a.Location.X.CompareTo(b.Location.X);
                return r != 0 ? r : list.IndexOf(a).CompareTo(list.IndexOf(b));
            });
            return sorted;
        }
    }

    public class XRLabel : XRControl
    {
        public TextAlignment TextAlignment { get; set; }
        public bool Multiline { get; set; }
    }

    /// <summary>Prints the document of another report in its place.</summary>
    public class Subreport : XRControl
    {
        public XtraReport ReportSource { get; set; }

        internal override void Render(List<string> document, XtraReport report, DataRow current)
        {
            if (!Visible || !RaiseBeforePrint() || ReportSource == null) return;
            document.AddRange(ReportSource.Render());
        }
    }
}
