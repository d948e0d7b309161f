// Stands in for DevExpress.XtraEditors.CheckEdit: a CheckBox showing Properties.Caption; Checked is the EditValue.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class CheckEdit : BaseEdit
    {
        private readonly CheckBox box = new CheckBox();
        private bool showing;

        public CheckEdit() : base(new RepositoryItemCheckEdit())
        {
            HostInner(box);
            box.CheckedChanged += (s, e) => { if (!showing) Checked = box.Checked; };
            Properties.CaptionChanged += (s, e) => box.Text = Properties.Caption;
            Size = new System.Drawing.Size(75, 19);
            EditValue = false;
        }

        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }

        public event EventHandler CheckedChanged;

        /// <summary>
        /// Any EditValue other than ValueChecked reads as unchecked, and the box has only two
        /// states, so ValueGrayed never shows the indeterminate state that DevExpress's CheckEdit
        /// gives it.
        /// </summary>
        public bool Checked
        {
            get { return Equals(EditValue, Properties.ValueChecked); }
            set { EditValue = value ? Properties.ValueChecked : Properties.ValueUnchecked; }
        }

        public override string Text
        {
            get { return Properties.Caption; }
            set { Properties.Caption = value; }
        }

        protected override void ShowEditValue(object value)
        {
            showing = true;
            try { box.Checked = Equals(value, Properties.ValueChecked); }
            finally { showing = false; }
        }

        protected override void OnEditValueChanged(EventArgs e)
        {
            base.OnEditValueChanged(e);
            if (CheckedChanged != null) CheckedChanged(this, e);
        }
    }
}
