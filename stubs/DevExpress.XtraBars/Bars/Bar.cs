// Stand-in for DevExpress.XtraBars.Bar, BarItemLink(s) and LinkPersistInfo: a bar is a list of
// links to items that its manager shows as a ToolStrip in the bar dock control of its side.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    /// <summary>One place where an item is shown.</summary>
    public class BarItemLink
    {
        internal BarItemLink(BarItem item, LinkPersistInfo info)
        {
            Item = item;
            Info = info;
        }

        public BarItem Item { get; }
        internal LinkPersistInfo Info { get; }
        /// <summary>
        /// BeginGroup is read-only here and comes only from the link's LinkPersistInfo, so a link
        /// made by Add(item) never starts a group. In DevExpress the BeginGroup of a link can be
        /// set directly.
        /// </summary>
        public bool BeginGroup { get { return Info != null && Info.BeginGroup; } }
    }

    /// <summary>The links of a bar or sub menu; a change redraws the owner.</summary>
    public class BarItemLinkCollection : Collection<BarItemLink>
    {
        private readonly Action changed;
        internal BarItemLinkCollection(Action changed) { this.changed = changed; }

        public BarItemLink Add(BarItem item)
        {
            BarItemLink link = new BarItemLink(item, null);
            Add(link);
            return link;
        }

        protected override void InsertItem(int index, BarItemLink item) { base.InsertItem(index, item); changed(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); changed(); }
        protected override void ClearItems() { base.ClearItems(); changed(); }
        protected override void SetItem(int index, BarItemLink item) { base.SetItem(index, item); changed(); }
    }

    /// <summary>The designer's record of a link: the item and how the link shows it.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
            Visible = true;
        }

        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, BarItemPaintStyle paintStyle)
            : this(item, false)
        {
            UserDefines = userDefines;
            PaintStyle = paintStyle;
        }

        /// <summary>
        /// This constructor and the ones below drop mostRecentlyUsed, and the last one also drops
        /// keyTip, so the record keeps neither. The DevExpress LinkPersistInfo keeps both.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefines, bool mostRecentlyUsed, BarItem item, bool beginGroup)
            : this(item, beginGroup)
        {
            UserDefines = userDefines;
        }

        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, string caption, bool beginGroup,
            bool visible, bool mostRecentlyUsed, int width)
            : this(item, beginGroup)
        {
            UserDefines = userDefines;
            Caption = caption;
            Visible = visible;
            Width = width;
        }

        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, string caption, bool beginGroup,
            bool visible, bool mostRecentlyUsed, int width, object keyTip, BarItemPaintStyle paintStyle)
            : this(userDefines, item, caption, beginGroup, visible, mostRecentlyUsed, width)
        {
            PaintStyle = paintStyle;
        }

        public BarItem Item { get; }
        public bool BeginGroup { get; }
        public bool Visible { get; }
        public BarLinkUserDefines UserDefines { get; }
        public string Caption { get; }
        public int Width { get; }
        public BarItemPaintStyle PaintStyle { get; } = BarItemPaintStyle.Standard;
    }

    /// <summary>The designer's list of links; each added record becomes a link of the owner.</summary>
    public class LinksInfo : Collection<LinkPersistInfo>
    {
        private readonly BarItemLinkCollection links;
        internal LinksInfo(BarItemLinkCollection links) { this.links = links; }

        public void AddRange(LinkPersistInfo[] infos)
        {
            foreach (LinkPersistInfo i in infos) Add(i);
        }

        protected override void InsertItem(int index, LinkPersistInfo item)
        {
            base.InsertItem(index, item);
            if (item.Visible) links.Add(new BarItemLink(item.Item, item));
        }
    }

    /// <summary>Builds tool strip items for a list of links.</summary>
    internal static class LinkPainter
    {
        internal static void Fill(ToolStripItemCollection target, BarItemLinkCollection links, bool inMenu)
        {
            foreach (BarItemLink link in links)
            {
                if (link.Item == null) continue;
                if (link.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                ToolStripItem t = link.Item.Show(link, inMenu);
                LinkPersistInfo info = link.Info;
                if (info != null && (info.UserDefines & BarLinkUserDefines.Caption) != 0 && !string.IsNullOrEmpty(info.Caption))
                    t.Text = info.Caption;
                if (info != null && (info.UserDefines & BarLinkUserDefines.Width) != 0 && info.Width > 0 && t is ToolStripControlHost)
                    t.Width = info.Width;
                Image img = ImageOf(link.Item);
                if (img != null)
                {
                    t.Image = img;
                    BarItemPaintStyle style = info == null ? BarItemPaintStyle.Standard : info.PaintStyle;
                    // Standard shows the image alone on a bar; the caption always shows in menus.
                    t.DisplayStyle = style == BarItemPaintStyle.Standard && !inMenu
                        ? ToolStripItemDisplayStyle.Image : ToolStripItemDisplayStyle.ImageAndText;
                }
                target.Add(t);
            }
        }

        private static Image ImageOf(BarItem item)
        {
            object images = item.Manager == null ? null : item.Manager.Images;
            ImageList.ImageCollection list = images is ImageCollection c ? c.Images : (images as ImageList)?.Images;
            if (list == null || item.ImageIndex < 0 || item.ImageIndex >= list.Count) return null;
            return list[item.ImageIndex];
        }
    }

    public class Bar : IDisposable
    {
        private bool visible = true;
        private BarDockStyle dockStyle = BarDockStyle.Top;

        public Bar()
        {
            ItemLinks = new BarItemLinkCollection(Changed);
            LinksPersistInfo = new LinksInfo(ItemLinks);
        }

        public BarManager Manager { get; internal set; }
        public string BarName { get; set; }
        public string Text { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public int Offset { get; set; }
        public Point FloatLocation { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
        public BarOptions OptionsBar { get; } = new BarOptions();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; }

        public BarDockStyle DockStyle
        {
            get { return dockStyle; }
            set { dockStyle = value; Manager?.Layout(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Manager?.Layout(); }
        }

        public BarItemLink AddItem(BarItem item)
        {
            return ItemLinks.Add(item);
        }

        private void Changed() { Manager?.Layout(); }

        public void Dispose() { Manager?.Bars.Remove(this); }
    }
}
