// Stand-in for DevExpress.XtraBars: the enums and small settings objects the bars use.
using System;
using DevExpress.LookAndFeel;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Left, Top, Right, Bottom }

    [Flags]
    public enum BarCanDockStyle { None = 0, Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, All = 31 }

    [Flags]
    public enum BarLinkUserDefines { None = 0, Caption = 1, Width = 2, PaintStyle = 4 }

    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }

    public enum BarItemVisibility { Always, Never }

    public enum BarButtonStyle { Default, DropDown, Check }

    public enum BarMdiMenuMergeStyle { Always, OnlyWhenChildMaximized, Never }

    public enum BarMenuMerge { Add, MergeItems, Remove, Replace }

    /// <summary>Settings of one bar; kept, they change nothing in the stand-in.</summary>
    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
    }

    /// <summary>Settings of a BarAndDockingController's bars.</summary>
    public class BarManagerProperties
    {
        public bool AllowLinkLighting { get; set; } = true;
    }

    /// <summary>Shared look of the bars and dock panels; only kept.</summary>
    public class BarAndDockingController : System.ComponentModel.Component, System.ComponentModel.ISupportInitialize
    {
        public BarAndDockingController() { }
        public BarAndDockingController(System.ComponentModel.IContainer container) { container?.Add(this); }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public BarManagerProperties PropertiesBar { get; } = new BarManagerProperties();
        public void BeginInit() { }
        public void EndInit() { }
    }
}
