// Stands in for DevExpress.XtraEditors.RadioGroup: one RadioButton per item of Properties.Items; the picked
// item's Value is the EditValue.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class RadioGroup : BaseEdit
    {
        private readonly Panel panel = new Panel();
        private int selectedIndex = -1;
        private bool showing;

        public RadioGroup() : base(new RepositoryItemRadioGroup())
        {
            HostInner(panel);
            Properties.Items.Changed += (s, e) => BuildButtons();
            Properties.LayoutChanged += (s, e) => LayoutButtons();
            panel.Resize += (s, e) => LayoutButtons();
        }

        public new RepositoryItemRadioGroup Properties { get { return (RepositoryItemRadioGroup)base.Properties; } }

        public event EventHandler SelectedIndexChanged;

        /// <summary>Index of the picked item, -1 if none.</summary>
        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (value < 0 || value >= Properties.Items.Count) value = -1;
                if (value == selectedIndex) return;
                selectedIndex = value;
                showing = true;
                try
                {
                    EditValue = value < 0 ? null : Properties.Items[value].Value;
                    ShowSelection();
                }
                finally { showing = false; }
                if (SelectedIndexChanged != null) SelectedIndexChanged(this, EventArgs.Empty);
            }
        }

        protected override void ShowEditValue(object value)
        {
            if (showing) return;
            int index = -1;
            for (int i = 0; i < Properties.Items.Count; i++)
                if (Equals(Properties.Items[i].Value, value)) { index = i; break; }
            SelectedIndex = index;
        }

        private void BuildButtons()
        {
            panel.Controls.Clear();
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                int index = i;
                RadioButton b = new RadioButton { Text = Properties.Items[i].Description, AutoSize = false };
                b.CheckedChanged += (s, e) => { if (b.Checked && !showing) SelectedIndex = index; };
                panel.Controls.Add(b);
            }
            if (selectedIndex >= Properties.Items.Count) selectedIndex = -1;
            ShowSelection();
            LayoutButtons();
        }

        private void ShowSelection()
        {
            for (int i = 0; i < panel.Controls.Count; i++)
                ((RadioButton)panel.Controls[i]).Checked = i == selectedIndex;
        }

        /// <summary>Items fill the area in a grid of Columns items a row (all in one row for 0).</summary>
        private void LayoutButtons()
        {
            int n = panel.Controls.Count;
            if (n == 0) return;
            int cols = Properties.Columns > 0 ? Math.Min(Properties.Columns, n) : n;
            int rows = (n + cols - 1) / cols;
            int w = Math.Max(1, panel.ClientSize.Width / cols), h = Math.Max(1, panel.ClientSize.Height / rows);
            for (int i = 0; i < n; i++)
            {
                RadioButton b = (RadioButton)panel.Controls[i];
                b.Text = Properties.Items[i].Description;
                b.SetBounds((i % cols) * w, (i / cols) * h, w, h);
            }
        }
    }
}
