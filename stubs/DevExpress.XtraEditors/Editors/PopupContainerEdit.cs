// Stands in for DevExpress.XtraEditors.PopupContainerEdit, PopupContainerControl, DateEdit and ColorEdit:
// button editors whose button drops down a control or opens a chooser.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A panel shown under a PopupContainerEdit when its button is clicked; hidden until then.</summary>
    public class PopupContainerControl : PanelControl
    {
        public PopupContainerControl() { Visible = false; }
    }

    public class PopupContainerEdit : ButtonEdit
    {
        public PopupContainerEdit() : base(new RepositoryItemPopupContainerEdit()) { }

        public new RepositoryItemPopupContainerEdit Properties { get { return (RepositoryItemPopupContainerEdit)base.Properties; } }

        protected override void OnButtonClick(EditorButton button)
        {
            base.OnButtonClick(button);
            Control popup = Properties.PopupControl;
            if (popup == null) return;
            popup.Visible = true;
            ToolStripControlHost host = new ToolStripControlHost(popup) { AutoSize = false, Size = popup.Size, Margin = Padding.Empty };
            ToolStripDropDown drop = new ToolStripDropDown { Padding = Padding.Empty };
            drop.Items.Add(host);
            drop.Closed += (s, e) => BeginInvoke(new MethodInvoker(() => { drop.Items.Remove(host); popup.Visible = false; drop.Dispose(); }));
            drop.Show(this, 0, Height);
        }
    }

    public class DateEdit : ButtonEdit
    {
        public DateEdit() : base(new RepositoryItemDateEdit()) { }

        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }

        public DateTime DateTime
        {
            get { return EditValue is DateTime ? (DateTime)EditValue : DateTime.MinValue; }
            set { EditValue = value; }
        }

        protected override void OnTextEdited(string text)
        {
            DateTime d;
            if (string.IsNullOrWhiteSpace(text)) EditValue = null;
            else if (DateTime.TryParse(text, out d)) EditValue = d;
        }

        protected override string FormatEditValue(object value)
        {
            return value is DateTime ? ((DateTime)value).ToShortDateString() : base.FormatEditValue(value);
        }

        protected override void OnButtonClick(EditorButton button)
        {
            base.OnButtonClick(button);
            MonthCalendar calendar = new MonthCalendar { MaxSelectionCount = 1 };
            if (EditValue is DateTime) calendar.SetDate(DateTime);
            ToolStripDropDown drop = new ToolStripDropDown { Padding = Padding.Empty };
            drop.Items.Add(new ToolStripControlHost(calendar) { Margin = Padding.Empty });
            calendar.DateSelected += (s, e) => { DateTime = e.Start; drop.Close(); };
            drop.Closed += (s, e) => BeginInvoke(new MethodInvoker(drop.Dispose));
            drop.Show(this, 0, Height);
        }
    }

    public class ColorEdit : ButtonEdit
    {
        public ColorEdit() : base(new RepositoryItemColorEdit()) { Properties.TextEditStyle = TextEditStyles.DisableTextEditor; }

        public new RepositoryItemColorEdit Properties { get { return (RepositoryItemColorEdit)base.Properties; } }

        public Color Color
        {
            get { return EditValue is Color ? (Color)EditValue : Color.Empty; }
            set { EditValue = value; }
        }

        protected override void OnTextEdited(string text) { }

        protected override string FormatEditValue(object value)
        {
            return value is Color ? ((Color)value).Name : base.FormatEditValue(value);
        }

        /// <summary>
        /// A Windows color dialog opens here, while DevExpress's ColorEdit drops down a color
        /// palette under the editor.
        /// </summary>
        protected override void OnButtonClick(EditorButton button)
        {
            base.OnButtonClick(button);
            using (ColorDialog dialog = new ColorDialog { Color = Color })
                if (dialog.ShowDialog(this) == DialogResult.OK) Color = dialog.Color;
        }
    }
}
