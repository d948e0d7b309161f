// Stands in for the item types of DevExpress.XtraEditors.Controls: combo box items, radio group items, image combo items.
using System;
using System.Collections.ObjectModel;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>A collection that tells its owner editor when its content changes.</summary>
    public class NotifyingCollection<T> : Collection<T>
    {
        internal event EventHandler Changed;

        public void AddRange(T[] items) { foreach (T item in items) Add(item); }

        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); OnChanged(); }

        protected void OnChanged() { if (Changed != null) Changed(this, EventArgs.Empty); }
    }

    public class ComboBoxItemCollection : NotifyingCollection<object>
    {
        public void AddRange(System.Collections.ICollection items)
        {
            foreach (object item in items) Add(item);
        }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }

        private string description;

        internal event EventHandler Changed;

        public object Value { get; set; }

        public string Description
        {
            get { return description; }
            set { description = value; if (Changed != null) Changed(this, EventArgs.Empty); }
        }

        public override string ToString() { return Description ?? ""; }
    }

    public class RadioGroupItemCollection : NotifyingCollection<RadioGroupItem>
    {
        /// <summary>A changed description counts as a change of the collection.</summary>
        protected override void InsertItem(int index, RadioGroupItem item)
        {
            item.Changed += (s, e) => OnChanged();
            base.InsertItem(index, item);
        }
    }

    public class ImageComboBoxItem
    {
        public ImageComboBoxItem(object value, int imageIndex) { Value = value; ImageIndex = imageIndex; }

        public object Value { get; set; }
        public int ImageIndex { get; set; }

        public override string ToString() { return Value == null ? "" : Value.ToString(); }
    }

    public class ImageComboBoxItemCollection : NotifyingCollection<ImageComboBoxItem>
    {
    }
}
