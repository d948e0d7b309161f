// Stands in for the DevExpress text-based repository items: text, button, combo, calc, spin, memo,
// popup container, date and color editors.
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTextEdit : RepositoryItem
    {
        public MaskProperties Mask { get; } = new MaskProperties();
        /// <summary>
        /// AllowNullInput, HideSelection, ValidateOnEnterKey and EditFormat are only held here, and
        /// the editors shown never read them.
        /// </summary>
        public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;
        public bool HideSelection { get; set; } = true;
        public bool ValidateOnEnterKey { get; set; }
        public FormatInfo EditFormat { get; } = new FormatInfo();
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles textEditStyle;

        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();

        public TextEditStyles TextEditStyle
        {
            get { return textEditStyle; }
            set { textEditStyle = value; if (TextEditStyleChanged != null) TextEditStyleChanged(this, EventArgs.Empty); }
        }

        public event ButtonPressedEventHandler ButtonClick;

        internal event EventHandler TextEditStyleChanged;

        public void RaiseButtonClick(object editor, ButtonPressedEventArgs e) { if (ButtonClick != null) ButtonClick(editor, e); }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();

        public event EventHandler SelectedIndexChanged;

        public void RaiseSelectedIndexChanged(object editor, EventArgs e) { if (SelectedIndexChanged != null) SelectedIndexChanged(editor, e); }
    }

    public class RepositoryItemImageComboBox : RepositoryItemButtonEdit
    {
        public ImageComboBoxItemCollection Items { get; } = new ImageComboBoxItemCollection();

        /// <summary>An ImageCollection or ImageList indexed by the items' ImageIndex.</summary>
        public object SmallImages { get; set; }
    }

    public class RepositoryItemCalcEdit : RepositoryItemButtonEdit
    {
        /// <summary>Decimal places shown; -1 shows the value as it is.</summary>
        public int Precision { get; set; } = -1;
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemButtonEdit
    {
        public PopupContainerControl PopupControl { get; set; }
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemColorEdit : RepositoryItemButtonEdit
    {
    }
}
