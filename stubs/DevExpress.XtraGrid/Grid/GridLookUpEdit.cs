// Stands in for DevExpress.XtraEditors.GridLookUpEdit and Repository.RepositoryItemGridLookUpEdit (shipped with the
// grid, as they show a GridView): a button editor whose button drops down a grid of Properties.DataSource; picking a
// row (double-click or Enter) closes it with the row's ValueMember value as the new EditValue.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemGridLookUpEdit : RepositoryItemButtonEdit
    {
        /// <summary>The view the drop-down grid shows the data source through.</summary>
        public GridView View { get; set; } = new GridView();
        public object DataSource { get; set; }
        public string DisplayMember { get; set; } = "";
        public string ValueMember { get; set; } = "";

        public event CloseUpEventHandler CloseUp;

        internal void RaiseCloseUp(object editor, CloseUpEventArgs e) { if (CloseUp != null) CloseUp(editor, e); }

        /// <summary>The DisplayMember text of the data source item whose ValueMember equals the value.</summary>
        internal string GetDisplayText(object value)
        {
            if (value == null || DataSource == null || string.IsNullOrEmpty(DisplayMember)) return value == null ? "" : value.ToString();
            System.Collections.IList list = DataHelper.GetList(DataSource);
            if (list == null) return value.ToString();
            foreach (object item in list)
            {
                if (Equals(Member(item, ValueMember), value)) return Convert.ToString(Member(item, DisplayMember));
            }
            return value.ToString();
        }

        internal static object Member(object item, string name)
        {
            if (item == null || string.IsNullOrEmpty(name)) return item;
            PropertyDescriptor p = TypeDescriptor.GetProperties(item).Find(name, true);
            return p == null ? null : p.GetValue(item);
        }
    }
}

namespace DevExpress.XtraEditors
{
    public class GridLookUpEdit : ButtonEdit
    {
        public GridLookUpEdit() : base(new RepositoryItemGridLookUpEdit()) { }

        public new RepositoryItemGridLookUpEdit Properties { get { return (RepositoryItemGridLookUpEdit)base.Properties; } }

        protected override string FormatEditValue(object value) { return Properties.GetDisplayText(value); }

        protected override void OnButtonClick(EditorButton button)
        {
            base.OnButtonClick(button);
            ShowPopup();
        }

        /// <summary>Shows the drop-down grid and raises CloseUp with the picked row's value (not accepted when
        /// the user closes it without picking).</summary>
        public void ShowPopup()
        {
            object picked = null;
            bool accepted = false;
            using (Form popup = new Form())
            {
                popup.FormBorderStyle = FormBorderStyle.SizableToolWindow;
                popup.ShowInTaskbar = false;
                popup.StartPosition = FormStartPosition.Manual;
                popup.Location = PointToScreen(new Point(0, Height));
                popup.Size = new Size(Math.Max(Width, 300), 250);
                GridControl grid = new GridControl { Dock = DockStyle.Fill };
                grid.MainView = Properties.View;
                grid.DataSource = Properties.DataSource;
                Action pick = () =>
                {
                    DataGridViewRow row = grid.Grid.CurrentRow;
                    if (row == null || row.IsNewRow) return;
                    picked = RepositoryItemGridLookUpEdit.Member(row.DataBoundItem, Properties.ValueMember);
                    accepted = true;
                    popup.Close();
                };
                grid.Grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) pick(); };
                grid.Grid.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { e.Handled = true; pick(); } };
                popup.Controls.Add(grid);
                popup.ShowDialog(FindForm());
                grid.MainView = null;
            }
            CloseUpEventArgs args = new CloseUpEventArgs(accepted ? picked : EditValue, accepted);
            Properties.RaiseCloseUp(this, args);
            if (args.AcceptValue) EditValue = args.Value;
        }
    }
}
