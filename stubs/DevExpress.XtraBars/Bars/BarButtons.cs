// Stand-in for DevExpress.XtraBars button items: BarBaseButtonItem, BarButtonItem,
// BarLargeButtonItem, BarCheckItem, BarButtonGroup, BarStaticItem.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarBaseButtonItem : BarItem
    {
        private bool down;

        public BarButtonStyle ButtonStyle { get; set; } = BarButtonStyle.Default;

        /// <summary>Buttons of the Check style that share a non-zero GroupIndex are pressed one at a time.</summary>
        public int GroupIndex { get; set; }

        public bool Down
        {
            get { return down; }
            set
            {
                if (down == value) return;
                down = value;
                if (down && GroupIndex != 0 && Manager != null)
                    foreach (BarItem other in Manager.Items)
                        if (other != this && other is BarBaseButtonItem b && b.GroupIndex == GroupIndex)
                            b.Down = false;
                Refresh();
                OnDownChanged();
            }
        }

        protected virtual bool IsCheck { get { return ButtonStyle == BarButtonStyle.Check; } }

        protected virtual void OnDownChanged() { }

        protected override void OnClick(BarItemLink link)
        {
            if (IsCheck)
            {
                // A grouped check button is not released by a click on itself.
                if (!Down) Down = true;
                else if (GroupIndex == 0) Down = false;
            }
            base.OnClick(link);
        }

        protected override void Sync(ToolStripItem t)
        {
            base.Sync(t);
            if (t is ToolStripButton b) b.Checked = Down;
            else if (t is ToolStripMenuItem m) m.Checked = Down;
        }
    }

    public class BarButtonItem : BarBaseButtonItem
    {
        public BarButtonItem() { }

        public BarButtonItem(BarManager manager, string caption)
        {
            Caption = caption;
            Manager = manager;
        }
    }

    public class BarLargeButtonItem : BarButtonItem { }

    public class BarCheckItem : BarBaseButtonItem
    {
        protected override bool IsCheck { get { return true; } }

        public bool Checked
        {
            get { return Down; }
            set { Down = value; }
        }

        public event ItemClickEventHandler CheckedChanged;

        protected override void OnDownChanged()
        {
            CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null));
        }
    }

    /// <summary>A group of buttons; shown as a label with its caption.</summary>
    public class BarButtonGroup : BarItem
    {
        protected override ToolStripItem CreateToolStripItem(BarItemLink link, bool inMenu)
        {
            // Only a bare label is shown for the group, with none of its buttons, while a
            // DevExpress BarButtonGroup holds links of its own and shows those buttons.
            return new ToolStripLabel();
        }
    }

    /// <summary>Text on a bar.</summary>
    public class BarStaticItem : BarItem
    {
        public StringAlignment TextAlignment { get; set; } = StringAlignment.Near;

        protected override ToolStripItem CreateToolStripItem(BarItemLink link, bool inMenu)
        {
            ToolStripLabel l = new ToolStripLabel();
            l.Click += (s, e) => OnClick(link);
            return l;
        }
    }
}
