// Stands in for DevExpress.XtraEditors.Controls.EditorButton, its collection and ButtonPressed event types.
using System;

namespace DevExpress.XtraEditors.Controls
{
    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) : this(kind, "") { }
        public EditorButton(ButtonPredefines kind, string caption) { Kind = kind; Caption = caption; }

        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; }

        /// <summary>Text the stand-in button shows: its caption, else a sign for its kind.</summary>
        internal string DisplayText
        {
            get
            {
                if (!string.IsNullOrEmpty(Caption)) return Caption;
                // Every kind not listed below shows "..." as text in this stub, while DevExpress
                // draws a glyph for each button kind.
                switch (Kind)
                {
                    case ButtonPredefines.Combo: case ButtonPredefines.DropDown: case ButtonPredefines.Down: return "v";
                    case ButtonPredefines.Plus: return "+";
                    case ButtonPredefines.Minus: return "-";
                    case ButtonPredefines.Left: return "<";
                    case ButtonPredefines.Right: return ">";
                    case ButtonPredefines.OK: return "OK";
                    case ButtonPredefines.Search: return "?";
                    default: return "...";
                }
            }
        }
    }

    public class EditorButtonCollection : NotifyingCollection<EditorButton>
    {
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; private set; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
}
