// Stands in for DevExpress.XtraGrid.GridControl (+ GridLevelNode, GridLevelTree, the embedded navigator):
// a control that shows the rows of its DataSource through its MainView's columns, in a DataGridView.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>A detail level: the view shown for the rows of a data relation.</summary>
    public class GridLevelNode
    {
        public string RelationName { get; set; } = "";
        public BaseView LevelTemplate { get; set; }
    }

    public class GridLevelTree
    {
        public List<GridLevelNode> Nodes { get; } = new List<GridLevelNode>();
    }

    /// <summary>The record navigator of the grid: settable values only (it is not shown).</summary>
    public class GridEmbeddedNavigator
    {
        public string Name { get; set; } = "";
        public string AccessibleName { get; set; }
        public string AccessibleDescription { get; set; }
        public AnchorStyles Anchor { get; set; }
        public Image BackgroundImage { get; set; }
        public ImageLayout BackgroundImageLayout { get; set; }
        public ImeMode ImeMode { get; set; }
        public DevExpress.XtraEditors.NavigatorButtonsTextLocation TextLocation { get; set; }
        public string ToolTip { get; set; }
        public string ToolTipTitle { get; set; }
        public DevExpress.Utils.ToolTipIconType ToolTipIconType { get; set; }
    }

    public class GridControl : UserControl, ISupportInitialize
    {
        public bool IsFocused { get { return ContainsFocus; } }
        public object MenuManager { get; set; }
        private readonly DataGridView grid = new DataGridView();
        private object dataSource;
        private BaseView mainView;
        private BaseView focusedView;
        private int focusedRow = ColumnView.InvalidRowHandle;
        private int initializing;
        private bool building;

        public GridControl()
        {
            grid.Dock = DockStyle.Fill;
            grid.BindingContext = new BindingContext(); // rows are there before the control is shown
            grid.AutoGenerateColumns = false;
            grid.AllowUserToAddRows = false;
            grid.RowHeadersWidth = 24;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.EditMode = DataGridViewEditMode.EditOnEnter;
            grid.CurrentCellChanged += OnGridCurrentCellChanged;
            grid.CellBeginEdit += OnGridCellBeginEdit;
            grid.CurrentCellDirtyStateChanged += OnGridDirtyStateChanged;
            grid.CellValueChanged += OnGridCellValueChanged;
            grid.SelectionChanged += OnGridSelectionChanged;
            grid.CellFormatting += OnGridCellFormatting;
            grid.DataError += (s, e) => { e.ThrowException = false; };
            grid.KeyDown += (s, e) => OnKeyDown(e);
            Controls.Add(grid);
        }

        internal DataGridView Grid { get { return grid; } }

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; RefreshView(); }
        }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (value != null)
                {
                    value.GridControl = this;
                    if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                }
                RefreshView();
            }
        }

        /// <summary>The views of the grid (main and detail templates).</summary>
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public List<BaseView> Views { get { return ViewCollection; } }

        /// <summary>The view the user works in; the main view, as detail levels aren't shown.</summary>
        public BaseView FocusedView
        {
            get { return focusedView ?? mainView; }
            set { focusedView = value; }
        }

        public GridLevelTree LevelTree { get; } = new GridLevelTree();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public GridEmbeddedNavigator EmbeddedNavigator { get; } = new GridEmbeddedNavigator();

        public void BeginInit() { initializing++; }
        public void EndInit() { if (initializing > 0 && --initializing == 0) RefreshView(); }

        /// <summary>Reloads the rows from the data source.</summary>
        public void RefreshDataSource() { RefreshView(); }

        /// <summary>Opens a preview window with the rows as plain text, one line a row.</summary>
        public void ShowPreview()
        {
            using (Form f = new Form())
            {
                f.Text = "Preview";
                f.Size = new Size(700, 500);
                TextBox box = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill, Font = new Font(FontFamily.GenericMonospace, 9f) };
                box.Text = GetText();
                f.Controls.Add(box);
                f.ShowDialog();
            }
        }

        /// <summary>The shown columns' captions, then one line a row of the cell texts, separated by tabs.</summary>
        internal string GetText()
        {
            StringBuilder sb = new StringBuilder();
            List<DataGridViewColumn> cols = new List<DataGridViewColumn>();
            foreach (DataGridViewColumn c in grid.Columns) if (c.Visible) cols.Add(c);
            cols.Sort((a, b) => a.DisplayIndex.CompareTo(b.DisplayIndex));
            sb.AppendLine(string.Join("\t", cols.ConvertAll(c => c.HeaderText).ToArray()));
            foreach (DataGridViewRow r in grid.Rows)
            {
                if (r.IsNewRow) continue;
                sb.AppendLine(string.Join("\t", cols.ConvertAll(c => Convert.ToString(r.Cells[c.Index].FormattedValue)).ToArray()));
            }
            return sb.ToString();
        }

        /// <summary>Rebinds the grid to the data source and rebuilds its columns from the main view.</summary>
        internal void RefreshView()
        {
            if (initializing > 0 || building) return;
            building = true;
            try { Rebuild(); }
            finally { building = false; }
        }

        private void Rebuild()
        {
            ColumnView view = mainView as ColumnView;
            object source = dataSource;
            DataSet ds = source as DataSet;
            if (ds != null && ds.Tables.Count > 0) { source = ds.Tables[0]; }

            grid.DataSource = null;
            grid.Columns.Clear();
            if (view == null) return;
            if (source != null && view.Columns.Count == 0) PopulateColumns(view, source);

            PropertyDescriptorCollection props = source == null ? null : DataHelper.GetItemProperties(source);
            List<GridColumn> shown = new List<GridColumn>();
            foreach (GridColumn c in view.Columns) if (c.Visible) shown.Add(c);
            shown.Sort((a, b) => Order(a, view).CompareTo(Order(b, view)));
            foreach (GridColumn c in shown)
            {
                PropertyDescriptor p = props == null ? null : props.Find(c.FieldName, true);
                DataGridViewColumn dc = (p != null && (p.PropertyType == typeof(bool) || p.PropertyType == typeof(bool?))) || c.ColumnEdit is RepositoryItemCheckEdit
                    ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                dc.Name = string.IsNullOrEmpty(c.Name) ? c.FieldName : c.Name;
                dc.DataPropertyName = p != null ? p.Name : c.FieldName;
                dc.HeaderText = c.Caption;
                dc.Width = c.Width > 0 ? c.Width : 75;
                dc.ReadOnly = !view.CanEdit(c);
                dc.Tag = c;
                grid.Columns.Add(dc);
            }
            GridView gv = view as GridView;
            grid.MultiSelect = gv == null || gv.OptionsSelection.MultiSelect;
            grid.DataSource = source;
            focusedRow = view.FocusedRowHandle;
        }

        private static void PopulateColumns(ColumnView view, object source)
        {
            List<GridColumn> cols = new List<GridColumn>();
            foreach (PropertyDescriptor p in DataHelper.GetItemProperties(source))
            {
                if (typeof(System.Collections.IList).IsAssignableFrom(p.PropertyType)) continue; // child relations
                cols.Add(new GridColumn { FieldName = p.Name, Name = "col" + p.Name });
            }
            view.Columns.AddRange(cols.ToArray());
        }

        private static int Order(GridColumn c, ColumnView view)
        {
            return c.VisibleIndex >= 0 ? c.VisibleIndex : 100000 + view.Columns.IndexOf(c);
        }

        private ColumnView ShownView { get { return mainView as ColumnView; } }

        private GridColumn ColumnAt(int index)
        {
            return index >= 0 && index < grid.Columns.Count ? grid.Columns[index].Tag as GridColumn : null;
        }

        private void OnGridCurrentCellChanged(object sender, EventArgs e)
        {
            ColumnView v = ShownView;
            // A rebind passes through an empty grid; the focus it leaves is taken at its end.
            if (v == null || building) return;
            int now = v.FocusedRowHandle;
            if (now == focusedRow) return;
            focusedRow = now;
            v.RaiseFocusedRowChanged(new FocusedRowChangedEventArgs(now));
        }

        private void OnGridCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // As in DevExpress, an editor opens only where the user works in the grid, not on a
            // current cell that a change of the data source moved.
            if (!grid.Focused) { e.Cancel = true; return; }
            ColumnView v = ShownView;
            if (v != null && v.RaiseShowingEditor()) e.Cancel = true;
        }

        private void OnGridDirtyStateChanged(object sender, EventArgs e)
        {
            ColumnView v = ShownView;
            DataGridViewCell cell = grid.CurrentCell;
            if (v == null || cell == null || !grid.IsCurrentCellDirty) return;
            v.RaiseCellValueChanging(new CellValueChangedEventArgs(cell.RowIndex, ColumnAt(cell.ColumnIndex), cell.EditedFormattedValue));
            // A check box has no text to finish typing, so its new state is posted at once.
            if (cell is DataGridViewCheckBoxCell) grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void OnGridCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            ColumnView v = ShownView;
            if (v == null || e.RowIndex < 0) return;
            v.RaiseCellValueChanged(new CellValueChangedEventArgs(e.RowIndex, ColumnAt(e.ColumnIndex), grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value));
        }

        private void OnGridSelectionChanged(object sender, EventArgs e)
        {
            ColumnView v = ShownView;
            if (v != null) v.RaiseSelectionChanged(new DevExpress.Data.SelectionChangedEventArgs());
        }

        private void OnGridCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            GridColumn c = ColumnAt(e.ColumnIndex);
            if (c == null || c.DisplayFormat.FormatType == DevExpress.Utils.FormatType.None || e.Value == null) return;
            e.Value = c.DisplayFormat.GetDisplayText(e.Value);
            e.FormattingApplied = true;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (mainView != null) mainView.RaiseKeyDown(e);
        }
    }
}
