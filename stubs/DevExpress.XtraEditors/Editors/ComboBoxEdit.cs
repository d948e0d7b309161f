// Stands in for DevExpress.XtraEditors.ComboBoxEdit: a button editor whose button drops down
// Properties.Items; the chosen item becomes the EditValue.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ComboBoxEdit : ButtonEdit
    {
        private int lastIndex = -1;

        public ComboBoxEdit() : base(new RepositoryItemComboBox()) { }

        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }

        public event EventHandler SelectedIndexChanged;

        /// <summary>Index of the EditValue among the items, -1 if none; setting it picks that item.</summary>
        public int SelectedIndex
        {
            get { return Properties.Items.IndexOf(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }
        }

        protected override void OnEditValueChanged(EventArgs e)
        {
            base.OnEditValueChanged(e);
            int index = SelectedIndex;
            if (index == lastIndex) return;
            lastIndex = index;
            if (SelectedIndexChanged != null) SelectedIndexChanged(this, EventArgs.Empty);
            Properties.RaiseSelectedIndexChanged(this, EventArgs.Empty);
        }

        /// <summary>Typed text picks the item showing that text, else stays as text.</summary>
        protected override void OnTextEdited(string text)
        {
            foreach (object item in Properties.Items)
                if (item != null && item.ToString() == text) { EditValue = item; return; }
            EditValue = text;
        }

        protected override void OnButtonClick(EditorButton button)
        {
            base.OnButtonClick(button);
            if (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown) ShowList();
        }

        /// <summary>
        /// Any click on the text opens the list here, while DevExpress's ComboBoxEdit with an
        /// editable text only places the caret.
        /// </summary>
        protected override void OnTextAreaClick() { ShowList(); }

        private void ShowList()
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            foreach (object item in Properties.Items)
            {
                object value = item;
                ToolStripMenuItem entry = new ToolStripMenuItem(item == null ? "" : item.ToString());
                entry.Checked = Equals(item, EditValue);
                entry.Click += (s, e) => EditValue = value;
                menu.Items.Add(entry);
            }
            menu.Closed += (s, e) => BeginInvoke(new MethodInvoker(menu.Dispose));
            menu.Show(this, 0, Height);
        }
    }
}
