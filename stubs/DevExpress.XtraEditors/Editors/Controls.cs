// Stands in for the DevExpress.XtraEditors plain controls: LabelControl, SimpleButton, GroupControl,
// PanelControl, SplitterControl, SplitContainerControl — each the matching System.Windows.Forms control.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public new BorderStyles BorderStyle { get; set; } = BorderStyles.Default;
    }

    public class SimpleButton : Button
    {
        private object imageList;

        /// <summary>An ImageCollection or ImageList whose image ImageIndex shows on the button.</summary>
        public new object ImageList
        {
            get { return imageList; }
            set { imageList = value; base.ImageList = ImageCollection.ToImageList(value); }
        }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public BorderStyles BorderStyle { get; set; } = BorderStyles.Default;

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public new BorderStyles BorderStyle { get; set; } = BorderStyles.Default;

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SplitterControl : Splitter
    {
    }

    public class SplitGroupPanel : PanelControl
    {
    }

    public class SplitContainerControl : SplitContainer
    {
        private SplitGroupPanel panel1, panel2;

        /// <summary>Each side is a group panel filling the splitter's own panel.</summary>
        public new SplitGroupPanel Panel1 { get { return panel1 ?? (panel1 = Fill(base.Panel1)); } }
        public new SplitGroupPanel Panel2 { get { return panel2 ?? (panel2 = Fill(base.Panel2)); } }

        private static SplitGroupPanel Fill(SplitterPanel host)
        {
            SplitGroupPanel p = new SplitGroupPanel();
            p.Dock = DockStyle.Fill;
            host.Controls.Add(p);
            return p;
        }

        /// <summary>True places Panel1 left of Panel2, false above it.</summary>
        public bool Horizontal
        {
            get { return Orientation == Orientation.Vertical; }
            set { Orientation = value ? Orientation.Vertical : Orientation.Horizontal; }
        }

        public int SplitterPosition
        {
            get { return SplitterDistance; }
            set { SplitterDistance = value; }
        }
    }
}
