// Stand-in for DevExpress.XtraBars.Docking: DockManager, DockPanel and ControlContainer. A dock
// panel is a Panel docked to a side of its form, with a title bar (and a close button when its
// options allow one) above the ControlContainer that holds its controls.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }

    /// <summary>
    /// This stub has no AutoHide value, which DevExpress offers for a panel that collapses to a tab
    /// at its side.
    /// </summary>
    public enum DockVisibility { Visible, Hidden }

    public class DockPanelEventArgs : EventArgs
    {
    }

    public class DockPanelOptions
    {
        private readonly DockPanel owner;
        private bool showCloseButton = true;
        internal DockPanelOptions(DockPanel owner) { this.owner = owner; }

        public bool ShowCloseButton
        {
            get { return showCloseButton; }
            set { showCloseButton = value; owner.UpdateHeader(); }
        }

        /// <summary>
        /// Stored only: this stub's title bar never shows an auto-hide button, which DevExpress
        /// shows when this is true.
        /// </summary>
        public bool ShowAutoHideButton { get; set; } = true;
    }

    /// <summary>The area of a dock panel that holds its controls.</summary>
    public class ControlContainer : Panel
    {
        public ControlContainer() { Dock = System.Windows.Forms.DockStyle.Fill; }
    }

    public class DockPanel : Panel
    {
        private readonly Panel header = new Panel();
        private readonly Label title = new Label();
        private readonly Button close = new Button();
        private DockingStyle dock = DockingStyle.Left;
        private DockVisibility visibility = DockVisibility.Visible;
        private DockPanel activeChild;

        public DockPanel()
        {
            Options = new DockPanelOptions(this);
            header.Dock = System.Windows.Forms.DockStyle.Top;
            header.Height = 20;
            header.BackColor = SystemColors.ActiveCaption;
            title.Dock = System.Windows.Forms.DockStyle.Fill;
            title.ForeColor = SystemColors.ActiveCaptionText;
            title.TextAlign = ContentAlignment.MiddleLeft;
            close.Text = "×";
            close.FlatStyle = FlatStyle.Flat;
            close.Width = 20;
            close.Dock = System.Windows.Forms.DockStyle.Right;
            close.Click += (s, e) => Close();
            header.Controls.Add(title);
            header.Controls.Add(close);
            Controls.Add(header);
            base.Dock = System.Windows.Forms.DockStyle.Left;
            Width = 200;
        }

        public DockManager DockManager { get; internal set; }
        public DockPanelOptions Options { get; }
        public Guid ID { get; set; }
        public Point FloatLocation { get; set; }
        public bool FloatVertical { get; set; }
        public DockingStyle SavedDock { get; set; } = DockingStyle.Float;
        public int SavedIndex { get; set; }
        public DockPanel SavedParent { get; set; }
        public bool SavedTabbed { get; set; }
        /// <summary>
        /// Stored only: child panels here are never shown as tabs, as DevExpress shows them when a
        /// panel is tabbed.
        /// </summary>
        public bool Tabbed { get; set; }

        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; title.Text = value; }
        }

        public new DockingStyle Dock
        {
            get { return dock; }
            set
            {
                dock = value;
                switch (value)
                {
                    case DockingStyle.Top: base.Dock = System.Windows.Forms.DockStyle.Top; break;
                    case DockingStyle.Bottom: base.Dock = System.Windows.Forms.DockStyle.Bottom; break;
                    case DockingStyle.Left: base.Dock = System.Windows.Forms.DockStyle.Left; break;
                    case DockingStyle.Right: base.Dock = System.Windows.Forms.DockStyle.Right; break;
                    case DockingStyle.Fill: base.Dock = System.Windows.Forms.DockStyle.Fill; break;
                    // Float here only undocks the panel inside its current parent at
                    // FloatLocation, whereas DevExpress moves a floating panel into a separate
                    // floating window.
                    default: base.Dock = System.Windows.Forms.DockStyle.None; Location = FloatLocation; break;
                }
            }
        }

        /// <summary>Showing a panel that never had a parent puts it back where it was saved.</summary>
        public DockVisibility Visibility
        {
            get { return visibility; }
            set
            {
                visibility = value;
                if (value != DockVisibility.Hidden && Parent == null)
                {
                    Control host = (Control)SavedParent ?? DockManager?.Form;
                    if (host != null)
                    {
                        if (SavedDock != DockingStyle.Float) Dock = SavedDock;
                        host.Controls.Add(this);
                        // Docked last means innermost: the panel keeps clear of the bars.
                        host.Controls.SetChildIndex(this, 0);
                    }
                }
                Visible = value != DockVisibility.Hidden;
            }
        }

        /// <summary>Of the panels inside this one, the one shown in front.</summary>
        public DockPanel ActiveChild
        {
            get { return activeChild; }
            set { activeChild = value; value?.BringToFront(); }
        }

        internal IEnumerable<DockPanel> ChildPanels { get { return Controls.OfType<DockPanel>(); } }

        internal void UpdateHeader() { close.Visible = Options.ShowCloseButton; }

        private void Close()
        {
            // Closing only hides the panel here; it is not moved into the manager's HiddenPanels,
            // where DevExpress lists a closed panel.
            Visibility = DockVisibility.Hidden;
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            // The title bar stays at the back of the z-order so that it is docked first, at the top.
            if (e.Control != header) Controls.SetChildIndex(header, Controls.Count - 1);
            if (e.Control is DockPanel child)
            {
                child.DockManager = DockManager;
                header.Visible = false;
            }
            // Any other control put straight into the panel is held by its ControlContainer, as
            // the panel's own controls are, and shown and hidden with it.
            ControlContainer container = Controls.OfType<ControlContainer>().FirstOrDefault();
            if (container != null && e.Control != header && !(e.Control is ControlContainer) && !(e.Control is DockPanel))
                container.Controls.Add(e.Control);
        }
    }

    public class DockPanelCollection : Collection<DockPanel>
    {
        private readonly DockManager manager;
        internal DockPanelCollection(DockManager manager) { this.manager = manager; }

        public void AddRange(DockPanel[] panels) { foreach (DockPanel p in panels) Add(p); }

        protected override void InsertItem(int index, DockPanel item)
        {
            base.InsertItem(index, item);
            item.DockManager = manager;
            foreach (DockPanel p in item.ChildPanels) p.DockManager = manager;
        }
    }

    public class DockManager : Component, ISupportInitialize
    {
        public DockManager()
        {
            RootPanels = new DockPanelCollection(this);
            HiddenPanels = new DockPanelCollection(this);
        }

        public ContainerControl Form { get; set; }
        public BarAndDockingController Controller { get; set; }
        public DockPanelCollection RootPanels { get; }
        public DockPanelCollection HiddenPanels { get; }
        public StringCollection TopZIndexControls { get; } = new StringCollection();

        /// <summary>Every panel: the root and hidden ones and the panels inside them.</summary>
        public IEnumerable<DockPanel> Panels
        {
            get
            {
                List<DockPanel> all = new List<DockPanel>();
                Stack<DockPanel> todo = new Stack<DockPanel>(RootPanels.Concat(HiddenPanels).Reverse());
                while (todo.Count > 0)
                {
                    DockPanel p = todo.Pop();
                    if (all.Contains(p)) continue;
                    all.Add(p);
                    foreach (DockPanel c in p.ChildPanels.Reverse()) todo.Push(c);
                }
                return all;
            }
        }

        public void BeginInit() { }

        public void EndInit()
        {
            foreach (DockPanel p in Panels) p.DockManager = this;
        }
    }
}
