// Stands in for DevExpress.XtraEditors.TextEdit and MemoEdit: a TextBox whose text is the EditValue.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class TextEdit : BaseEdit
    {
        private readonly TextBox box = new TextBox();
        private bool typing;

        public TextEdit() : this(new RepositoryItemTextEdit()) { }

        protected TextEdit(RepositoryItemTextEdit properties) : base(properties)
        {
            HostInner(box);
            box.TextChanged += (s, e) =>
            {
                if (typing) return;
                typing = true;
                try { OnTextEdited(box.Text); }
                finally { typing = false; }
            };
            box.Leave += (s, e) => ShowEditValue(EditValue);
            Size = new System.Drawing.Size(100, box.PreferredHeight);
        }

        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }

        /// <summary>The text shown; setting it edits the value as typing would.</summary>
        public override string Text
        {
            get { return box.Text; }
            set { box.Text = value ?? ""; }
        }

        /// <summary>The inner text box.</summary>
        protected TextBox Box { get { return box; } }

        /// <summary>Turns typed text into the EditValue; plain text editors keep the text itself.</summary>
        protected virtual void OnTextEdited(string text) { EditValue = text; }

        /// <summary>Text shown for a value.</summary>
        protected virtual string FormatEditValue(object value)
        {
            return value == null || value == DBNull.Value ? "" : value.ToString();
        }

        /// <summary>Puts back the text of the kept value, even while typing.</summary>
        protected override void RevertEditValue(object value)
        {
            bool wasTyping = typing;
            typing = false;
            try { ShowEditValue(value); }
            finally { typing = wasTyping; }
            box.SelectionStart = box.TextLength;
        }

        protected override void ShowEditValue(object value)
        {
            if (typing) return;
            string text = FormatEditValue(value);
            if (box.Text == text) return;
            typing = true;
            try { box.Text = text; }
            finally { typing = false; }
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() : base(new RepositoryItemMemoEdit())
        {
            Box.Multiline = true;
            Box.ScrollBars = ScrollBars.Vertical;
            // Mono's text box takes back its one-line height when its window is made: fill the memo again then.
            Box.HandleCreated += (s, e) => BeginInvoke(new MethodInvoker(PerformLayout));
        }

        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
    }
}
