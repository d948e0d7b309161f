// Stand-in for DevExpress.XtraBars.BarManager and BarDockControl: the manager shows each visible
// bar as a ToolStrip (the main menu as a MenuStrip, the status bar as a StatusStrip) inside the
// BarDockControl of the bar's side of its form.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    /// <summary>A strip along one side of the form that holds the bars docked there.</summary>
    public class BarDockControl : Control
    {
        private BarDockStyle side = BarDockStyle.Top;

        public BarDockControl()
        {
            TabStop = false;
            Height = 0;
        }

        public BarManager Manager { get; internal set; }

        public BarDockStyle DockStyle
        {
            get { return side; }
            set
            {
                side = value;
                switch (value)
                {
                    case BarDockStyle.Top: Dock = System.Windows.Forms.DockStyle.Top; break;
                    case BarDockStyle.Bottom: Dock = System.Windows.Forms.DockStyle.Bottom; break;
                    case BarDockStyle.Left: Dock = System.Windows.Forms.DockStyle.Left; break;
                    case BarDockStyle.Right: Dock = System.Windows.Forms.DockStyle.Right; break;
                    default: Dock = System.Windows.Forms.DockStyle.None; break;
                }
            }
        }

        /// <summary>Puts the given strips in, the first at the outer edge, and fits the size to them.</summary>
        internal void Show(IList<ToolStrip> strips)
        {
            SuspendLayout();
            foreach (Control c in Controls.Cast<Control>().ToArray())
            {
                Controls.Remove(c);
                c.Dispose();
            }
            bool vertical = side == BarDockStyle.Left || side == BarDockStyle.Right;
            int size = 0;
            // Docked controls added later take the outer place, so the list goes in from its end.
            for (int i = strips.Count - 1; i >= 0; i--)
            {
                ToolStrip s = strips[i];
                s.Dock = vertical ? System.Windows.Forms.DockStyle.Left : System.Windows.Forms.DockStyle.Top;
                if (vertical) s.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
                Controls.Add(s);
                size += vertical ? s.PreferredSize.Width : s.PreferredSize.Height;
            }
            if (vertical) Width = size; else Height = size;
            ResumeLayout(true);
        }
    }

    public class Bars : Collection<Bar>
    {
        private readonly BarManager manager;
        internal Bars(BarManager manager) { this.manager = manager; }

        public void AddRange(Bar[] bars) { foreach (Bar b in bars) Add(b); }

        public Bar this[string barName] { get { return this.FirstOrDefault(b => b.BarName == barName); } }

        protected override void InsertItem(int index, Bar item)
        {
            base.InsertItem(index, item);
            item.Manager = manager;
            manager.Layout();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Manager = null;
            base.RemoveItem(index);
            manager.Layout();
        }
    }

    public class BarManagerItems : Collection<BarItem>
    {
        private readonly BarManager manager;
        internal BarManagerItems(BarManager manager) { this.manager = manager; }

        public void AddRange(BarItem[] items) { foreach (BarItem i in items) Add(i); }

        protected override void InsertItem(int index, BarItem item)
        {
            base.InsertItem(index, item);
            item.SetManager(manager);
        }

        protected override void RemoveItem(int index)
        {
            this[index].SetManager(null);
            base.RemoveItem(index);
        }
    }

    /// <summary>The dock controls in the designer's order: top, bottom, left, right.</summary>
    public class BarDockControls : Collection<BarDockControl>
    {
        private static readonly BarDockStyle[] Sides = { BarDockStyle.Top, BarDockStyle.Bottom, BarDockStyle.Left, BarDockStyle.Right };
        private readonly BarManager manager;
        internal BarDockControls(BarManager manager) { this.manager = manager; }

        protected override void InsertItem(int index, BarDockControl item)
        {
            base.InsertItem(index, item);
            item.Manager = manager;
            if (Count <= Sides.Length) item.DockStyle = Sides[Count - 1];
        }
    }

    public class BarManager : Component, ISupportInitialize
    {
        private Control form;
        private int initializing;

        public BarManager()
        {
            Bars = new Bars(this);
            Items = new BarManagerItems(this);
            DockControls = new BarDockControls(this);
        }

        public BarManager(IContainer container) : this() { container?.Add(this); }

        public Bars Bars { get; }
        public BarManagerItems Items { get; }
        public BarDockControls DockControls { get; }
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        /// <summary>
        /// Stored only: this stub draws no images on its bars, unlike DevExpress, which takes item
        /// images from this list.
        /// </summary>
        public object Images { get; set; }
        public int MaxItemId { get; set; }
        public BarAndDockingController Controller { get; set; }
        public Docking.DockManager DockManager { get; set; }
        /// <summary>
        /// Stored only: this stub never merges an MDI child's menu into the main menu, which
        /// DevExpress does under this setting.
        /// </summary>
        public BarMdiMenuMergeStyle MdiMenuMergeStyle { get; set; } = BarMdiMenuMergeStyle.Always;

        private Bar mainMenu, statusBar;
        public Bar MainMenu { get { return mainMenu; } set { mainMenu = value; Layout(); } }
        public Bar StatusBar { get { return statusBar; } set { statusBar = value; Layout(); } }

        public Control Form
        {
            get { return form; }
            set { form = value; Layout(); }
        }

        public void BeginInit() { initializing++; }

        public void EndInit()
        {
            if (initializing > 0) initializing--;
            Layout();
        }

        /// <summary>Rebuilds the strips of every side from the bars as they are now.</summary>
        internal void Layout()
        {
            if (initializing > 0 || form == null) return;
            if (form.InvokeRequired) { form.BeginInvoke(new Action(Layout)); return; }
            if (DockControls.Count == 0)
                for (int i = 0; i < 4; i++)
                {
                    BarDockControl dc = new BarDockControl();
                    DockControls.Add(dc);
                    form.Controls.Add(dc);
                }
            foreach (BarDockControl dc in DockControls)
            {
                List<ToolStrip> strips = new List<ToolStrip>();
                foreach (Bar bar in Bars.Where(b => b.Visible && b.DockStyle == dc.DockStyle)
                                        .OrderBy(b => b.DockRow).ThenBy(b => b.DockCol))
                {
                    bool menu = bar == MainMenu;
                    ToolStrip strip = menu ? new MenuStrip() : bar == StatusBar ? new StatusStrip() : new ToolStrip();
                    strip.Text = bar.Text;
                    strip.GripStyle = ToolStripGripStyle.Hidden;
                    LinkPainter.Fill(strip.Items, bar.ItemLinks, menu);
                    strips.Add(strip);
                }
                dc.Show(strips);
            }
        }

        /// <summary>Writes each bar's place and visibility to an XML file.</summary>
        public void SaveLayoutToXml(string xmlFile)
        {
            XmlWriterSettings settings = new XmlWriterSettings { Indent = true };
            using (XmlWriter w = XmlWriter.Create(xmlFile, settings))
            {
                w.WriteStartElement("BarManagerLayout");
                foreach (Bar bar in Bars)
                {
                    w.WriteStartElement("Bar");
                    w.WriteAttributeString("BarName", bar.BarName ?? "");
                    w.WriteAttributeString("DockStyle", bar.DockStyle.ToString());
                    w.WriteAttributeString("DockRow", bar.DockRow.ToString());
                    w.WriteAttributeString("DockCol", bar.DockCol.ToString());
                    w.WriteAttributeString("Visible", bar.Visible.ToString());
                    w.WriteEndElement();
                }
                w.WriteEndElement();
            }
        }
    }
}
