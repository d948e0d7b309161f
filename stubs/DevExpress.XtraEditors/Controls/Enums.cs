// Stands in for the DevExpress.XtraEditors.Controls enumerations the editors are set up with.
namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { NoBorder, Simple, Flat, HotFlat, Office2003, Default }

    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ellipsis, Combo, DropDown, Plus, Minus, Redo, Undo, Delete, OK, Search, Clear }

    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public enum PictureSizeMode { Clip, Zoom }

    public enum CheckStyles { Standard, Radio, Style4 }

    public enum EditValueChangedFiringMode { Default, Buffered }
}
