// Stand-in for DevExpress.XtraBars.BarItem and its click event: an item a bar shows as a tool strip
// item; a click on any of its shown items raises ItemClick.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }

    public class BarItem : Component
    {
        private string caption = "";
        private bool enabled = true;
        private BarItemVisibility visibility = BarItemVisibility.Always;
        private BarManager manager;
        // The tool strip items currently showing this item, kept in step with its state.
        private readonly List<ToolStripItem> shown = new List<ToolStripItem>();

        public BarItem() { }

        public BarManager Manager
        {
            get { return manager; }
            set
            {
                if (manager == value) return;
                manager?.Items.Remove(this);
                manager = value;
                if (manager != null && !manager.Items.Contains(this)) manager.Items.Add(this);
            }
        }

        internal void SetManager(BarManager value) { manager = value; }

        public string Name { get; set; }
        public int Id { get; set; }
        public int ImageIndex { get; set; } = -1;
        public string Hint { get; set; }
        public string Description { get; set; }
        public string AccessibleName { get; set; }
        public string AccessibleDescription { get; set; }
        public DevExpress.XtraEditors.Controls.BorderStyles Border { get; set; } = DevExpress.XtraEditors.Controls.BorderStyles.Default;

        public virtual string Caption
        {
            get { return caption; }
            set { caption = value ?? ""; Refresh(); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; Refresh(); }
        }

        public BarItemVisibility Visibility
        {
            get { return visibility; }
            set { visibility = value; Refresh(); }
        }

        public event ItemClickEventHandler ItemClick;

        protected virtual void OnClick(BarItemLink link)
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs(this, link));
        }

        /// <summary>Makes a new tool strip item showing this item for the given link.</summary>
        internal ToolStripItem Show(BarItemLink link, bool inMenu)
        {
            ToolStripItem t = CreateToolStripItem(link, inMenu);
            t.Tag = this;
            shown.Add(t);
            t.Disposed += (s, e) => shown.Remove(t);
            Sync(t);
            return t;
        }

        protected virtual ToolStripItem CreateToolStripItem(BarItemLink link, bool inMenu)
        {
            ToolStripItem t = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
            t.Click += (s, e) => OnClick(link);
            return t;
        }

        /// <summary>Copies the item's state to a tool strip item showing it.</summary>
        protected virtual void Sync(ToolStripItem t)
        {
            // ImageIndex, Border and Description never reach the tool strip item in this stub, so
            // no image is drawn, while DevExpress shows the image from the manager's Images.
            t.Text = Caption;
            t.ToolTipText = string.IsNullOrEmpty(Hint) ? Caption : Hint;
            t.Enabled = Enabled;
            // Every visibility but Never shows the item here, whereas DevExpress keeps an
            // OnlyInCustomizing item hidden at run time.
            t.Visible = Visibility != BarItemVisibility.Never;
            t.AccessibleName = AccessibleName;
            t.AccessibleDescription = AccessibleDescription;
        }

        protected void Refresh()
        {
            foreach (ToolStripItem t in shown.ToArray()) Sync(t);
        }
    }
}
