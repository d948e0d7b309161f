// Stand-in for DevExpress.XtraBars.BarSubItem, BarListItem, BarEditItem and PopupMenu.
using System;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    /// <summary>A menu: shown as a drop-down holding its own links.</summary>
    public class BarSubItem : BarItem
    {
        public BarSubItem()
        {
            ItemLinks = new BarItemLinkCollection(() => Manager?.Layout());
            LinksPersistInfo = new LinksInfo(ItemLinks);
        }

        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; }
        public BarMenuMerge MergeType { get; set; } = BarMenuMerge.Add;

        protected override ToolStripItem CreateToolStripItem(BarItemLink link, bool inMenu)
        {
            ToolStripDropDownItem t = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            LinkPainter.Fill(t.DropDownItems, ItemLinks, true);
            t.Click += (s, e) => OnClick(link);
            return t;
        }
    }

    /// <summary>A drop-down of strings; choosing one sets ItemIndex and raises ItemClick.</summary>
    public class BarListItem : BarItem
    {
        public StringCollection Strings { get; } = new StringCollection();
        public int ImageIndexDisabled { get; set; } = -1;
        public int ItemIndex { get; set; } = -1;

        protected override ToolStripItem CreateToolStripItem(BarItemLink link, bool inMenu)
        {
            ToolStripDropDownItem t = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            // The strings are read when the list opens, so later changes to them show.
            t.DropDownOpening += (s, e) =>
            {
                t.DropDownItems.Clear();
                for (int i = 0; i < Strings.Count; i++)
                {
                    int index = i;
                    ToolStripMenuItem m = new ToolStripMenuItem(Strings[i]) { Checked = i == ItemIndex };
                    m.Click += (s2, e2) =>
                    {
                        ItemIndex = index;
                        OnClick(link);
                    };
                    t.DropDownItems.Add(m);
                }
            };
            t.DropDownItems.Add(new ToolStripMenuItem());
            return t;
        }
    }

    /// <summary>An editor on a bar: shown as a combo box listing the Items of its repository item
    /// (a combo box, image combo box or radio group), or as a text box when it has none; a popup
    /// container editor as a drop-down button holding its PopupControl.</summary>
    public class BarEditItem : BarItem
    {
        private object editValue;
        private bool syncing;
        // The box the user has just typed or picked a value in: it shows the value already.
        private ToolStripComboBox userBox;

        public RepositoryItem Edit { get; set; }
        public int Width { get; set; } = 100;
        public int EditHeight { get; set; } = -1;
        public bool AutoFillWidth { get; set; }
        public bool AutoHideEdit { get; set; } = true;

        public object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                Refresh();
                OnEditValueChanged();
            }
        }

        public event EventHandler EditValueChanged;

        protected virtual void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        private IEnumerable EditItems
        {
            get
            {
                PropertyInfo p = Edit == null ? null : Edit.GetType().GetProperty("Items");
                return p == null ? null : p.GetValue(Edit, null) as IEnumerable;
            }
        }

        // The value an entry of Items stands for: its Value when it has one (image combo, radio group).
        private static object ValueOf(object entry)
        {
            PropertyInfo p = entry == null ? null : entry.GetType().GetProperty("Value");
            return p == null ? entry : p.GetValue(entry, null);
        }

        private static string TextOf(object entry)
        {
            PropertyInfo p = entry == null ? null : entry.GetType().GetProperty("Description");
            object d = p == null ? null : p.GetValue(entry, null);
            return d != null ? d.ToString() : (entry == null ? "" : entry.ToString());
        }

        private sealed class Entry
        {
            public object Item;
            public override string ToString() { return TextOf(Item); }
        }

        protected override ToolStripItem CreateToolStripItem(BarItemLink link, bool inMenu)
        {
            // A popup container editor drops down its PopupControl under a button showing its value.
            RepositoryItemPopupContainerEdit popupEdit = Edit as RepositoryItemPopupContainerEdit;
            if (popupEdit != null && popupEdit.PopupControl != null)
            {
                ToolStripDropDownButton t = new ToolStripDropDownButton();
                // One host for the button's life, disposed with it: a host let go is finalized
                // after the program has closed its display, disposing the popup there.
                ToolStripControlHost host = null;
                t.DropDownOpening += (s, e) =>
                {
                    Control popup = popupEdit.PopupControl;
                    popup.Visible = true;
                    if (host != null) return;
                    t.DropDownItems.Clear();
                    host = new ToolStripControlHost(popup) { AutoSize = false, Size = popup.Size, Margin = Padding.Empty };
                    t.DropDownItems.Add(host);
                };
                t.DropDownItems.Add(new ToolStripMenuItem());
                t.Disposed += (s, e) => t.DropDown.Dispose();
                return t;
            }
            ToolStripComboBox box = new ToolStripComboBox();
            box.AutoSize = false;
            box.Width = Width;
            box.DropDown += (s, e) => FillEntries(box);
            box.SelectedIndexChanged += (s, e) =>
            {
                if (syncing || !(box.SelectedItem is Entry en)) return;
                SetFromUser(ValueOf(en.Item), box);
            };
            box.TextChanged += (s, e) =>
            {
                if (syncing || box.SelectedItem != null || box.DropDownStyle == ComboBoxStyle.DropDownList) return;
                SetFromUser(box.Text, box);
            };
            return box;
        }

        private void SetFromUser(object value, ToolStripComboBox box)
        {
            if (Equals(editValue, value)) return;
            userBox = box;
            EditValue = value;
            Edit?.RaiseEditValueChanged(box, EventArgs.Empty);
        }

        private void FillEntries(ToolStripComboBox box)
        {
            IEnumerable items = EditItems;
            bool wasSyncing = syncing;
            syncing = true;
            try
            {
                box.Items.Clear();
                if (items != null)
                    foreach (object i in items) box.Items.Add(new Entry { Item = i });
                ShowValue(box);
            }
            finally { syncing = wasSyncing; }
        }

        private void ShowValue(ToolStripComboBox box)
        {
            foreach (object o in box.Items)
                if (o is Entry en && Equals(ValueOf(en.Item), editValue)) { box.SelectedItem = o; return; }
            box.SelectedIndex = -1;
            box.Text = editValue == null ? "" : (editValue is Entry ? editValue.ToString() : TextOf(editValue));
        }

        protected override void Sync(ToolStripItem t)
        {
            // The box typed in is left as it is: rewriting its text would take the caption (empty) as
            // typed, and put the caret back at its start.
            if (t == userBox) { userBox = null; return; }
            base.Sync(t);
            if (t is ToolStripDropDownButton && editValue != null) t.Text = editValue.ToString();
            if (t is ToolStripComboBox box)
            {
                syncing = true;
                try
                {
                    t.Text = "";
                    box.DropDownStyle = EditItems == null ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
                    FillEntries(box);
                }
                finally { syncing = false; }
            }
        }
    }

    /// <summary>A context menu of links; the parts only build it.</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        public PopupMenu()
        {
            ItemLinks = new BarItemLinkCollection(() => { });
            LinksPersistInfo = new LinksInfo(ItemLinks);
        }

        public PopupMenu(IContainer container) : this() { container?.Add(this); }

        public BarManager Manager { get; set; }
        public string Name { get; set; }
        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
