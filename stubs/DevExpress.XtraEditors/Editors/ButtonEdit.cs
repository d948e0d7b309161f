// Stands in for DevExpress.XtraEditors.ButtonEdit: a text editor with the buttons of Properties.Buttons
// at its right, raising ButtonClick.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ButtonEdit : TextEdit
    {
        public ButtonEdit() : this(new RepositoryItemButtonEdit()) { }

        protected ButtonEdit(RepositoryItemButtonEdit properties) : base(properties)
        {
            properties.Buttons.Changed += (s, e) => BuildButtons();
            properties.TextEditStyleChanged += (s, e) => ApplyTextEditStyle();
            Box.Click += (s, e) => { if (Properties.TextEditStyle != TextEditStyles.Standard) OnTextAreaClick(); };
        }

        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }

        public event ButtonPressedEventHandler ButtonClick;

        /// <summary>Runs a button's action; the base raises ButtonClick (here and on Properties).</summary>
        protected virtual void OnButtonClick(EditorButton button)
        {
            ButtonPressedEventArgs e = new ButtonPressedEventArgs(button);
            if (ButtonClick != null) ButtonClick(this, e);
            Properties.RaiseButtonClick(this, e);
        }

        /// <summary>A click on text that can't be typed into acts like the first button.</summary>
        protected virtual void OnTextAreaClick()
        {
            if (Properties.Buttons.Count > 0) OnButtonClick(Properties.Buttons[0]);
        }

        private void BuildButtons()
        {
            for (int i = Controls.Count - 1; i >= 0; i--)
                if (Controls[i] is Button) Controls.RemoveAt(i);
            foreach (EditorButton b in Properties.Buttons)
            {
                EditorButton button = b;
                Button c = new Button { Text = b.DisplayText, Dock = DockStyle.Right, Width = 22, TabStop = false };
                c.Click += (s, e) => OnButtonClick(button);
                Controls.Add(c);
            }
        }

        private void ApplyTextEditStyle()
        {
            Box.ReadOnly = Properties.TextEditStyle != TextEditStyles.Standard;
        }
    }
}
