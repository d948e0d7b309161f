// Stands in for DevExpress.XtraTab: XtraTabControl is a TabControl of XtraTabPages, raising
// SelectedPageChanged with the new page.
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

        public XtraTabControl()
        {
            SelectedIndexChanged += (s, e) =>
            {
                if (SelectedPageChanged != null) SelectedPageChanged(this, new TabPageChangedEventArgs(SelectedTabPage));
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

    /// <summary>
    /// Only the new page is carried; DevExpress's arguments also give the previous page as
    /// PrevPage.
    /// </summary>
    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage page) { Page = page; }
        public XtraTabPage Page { get; private set; }
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);
}
