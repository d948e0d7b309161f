// Stands in for DevExpress.XtraTab: XtraTabControl is a TabControl of XtraTabPages, raising
// SelectedPageChanged with the previous and new page.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage
    {
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }

        private object images;
        private XtraTabPage previous;

        public XtraTabControl()
        {
            SelectedIndexChanged += (s, e) =>
            {
                XtraTabPage page = SelectedTabPage;
                TabPageChangedEventArgs args = new TabPageChangedEventArgs(previous, page);
                previous = page;
                if (SelectedPageChanged != null) SelectedPageChanged(this, args);
            };
        }

        public event TabPageChangedEventHandler SelectedPageChanged;

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { SelectedTab = value; }
        }

        public int SelectedTabPageIndex
        {
            get { return SelectedIndex; }
            set { SelectedIndex = value; }
        }

        /// <summary>An ImageCollection or ImageList for the page images.</summary>
        public object Images
        {
            get { return images; }
            set { images = value; ImageList = ImageCollection.ToImageList(value); }
        }
    }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; private set; }
        public XtraTabPage Page { get; private set; }
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);
}
