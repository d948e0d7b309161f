// Stand-in for DevExpress.XtraBars.Ribbon: RibbonControl (a tab strip with one tab per page, each
// page showing its groups' names), RibbonPage, RibbonPageGroup and RibbonStatusBar.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonPageGroup : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
    }

    public class RibbonPageGroupCollection : Collection<RibbonPageGroup>
    {
        public void AddRange(RibbonPageGroup[] groups) { foreach (RibbonPageGroup g in groups) Add(g); }
    }

    public class RibbonPage : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public RibbonPageGroupCollection Groups { get; } = new RibbonPageGroupCollection();
    }

    public class RibbonPageCollection : Collection<RibbonPage>
    {
        private readonly RibbonControl owner;
        internal RibbonPageCollection(RibbonControl owner) { this.owner = owner; }

        public void AddRange(RibbonPage[] pages) { foreach (RibbonPage p in pages) Add(p); }

        /// <summary>
        /// Only inserting rebuilds the tabs in this stub, so a removed or cleared page keeps its
        /// tab until the next rebuild, whereas the DevExpress ribbon drops it at once.
        /// </summary>
        protected override void InsertItem(int index, RibbonPage item)
        {
            base.InsertItem(index, item);
            if (owner.Created) owner.ShowPages();
        }
    }

    public class RibbonControl : Control
    {
        private readonly TabControl tabs = new TabControl();

        public RibbonControl()
        {
            Pages = new RibbonPageCollection(this);
            Manager = new BarManager();
            Items = Manager.Items;
            tabs.Dock = DockStyle.Fill;
            Controls.Add(tabs);
            Dock = DockStyle.Top;
        }

        /// <summary>The bar manager that owns the ribbon's items.</summary>
        public BarManager Manager { get; }
        public BarManagerItems Items { get; }
        public RibbonPageCollection Pages { get; }
        public int MaxItemId { get; set; }

        private RibbonPage selectedPage;

        public RibbonPage SelectedPage
        {
            get { int i = tabs.SelectedIndex; return i >= 0 && i < tabs.TabCount && i < Pages.Count ? Pages[i] : selectedPage; }
            set
            {
                selectedPage = value;
                int i = Pages.IndexOf(value);
                if (i >= 0 && i < tabs.TabCount) tabs.SelectedIndex = i;
            }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            ShowPages();
        }

        /// <summary>Makes the tabs anew from the pages (whose texts are set after they are added).</summary>
        internal void ShowPages()
        {
            RibbonPage selected = selectedPage ?? SelectedPage;
            tabs.TabPages.Clear();
            foreach (RibbonPage page in Pages)
            {
                TabPage tab = new TabPage(page.Text);
                FlowLayoutPanel groups = new FlowLayoutPanel { Dock = DockStyle.Fill };
                foreach (RibbonPageGroup g in page.Groups)
                    groups.Controls.Add(new GroupBox { Text = g.Text, Width = 120, Height = 60 });
                tab.Controls.Add(groups);
                tabs.TabPages.Add(tab);
            }
            SelectedPage = selected;
        }
    }

    public class RibbonStatusBar : Control
    {
        public RibbonStatusBar() { Dock = DockStyle.Bottom; Height = 23; }
        public RibbonControl Ribbon { get; set; }
    }
}
