// Stands in for DevExpress.XtraGrid.GridControl (+ GridLevelNode, GridLevelTree, the embedded navigator):
// a control that shows the rows of its DataSource through its MainView's columns, in a DataGridView; under
// it, a tab a detail level, the child rows of the focused master row through the level's view.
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
    /// <summary>A detail level: the view shown for the child rows of a data relation of the master table.</summary>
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
        private readonly DataGridView grid;
        private object dataSource;
        private BaseView mainView;
        private BaseView focusedView;
        private readonly Dictionary<DataGridView, int> focusedRows = new Dictionary<DataGridView, int>();
        /// <summary>The value a grid took from its open editor, handed to the view once the editor has closed.</summary>
        private readonly Dictionary<DataGridView, CellValueChangedEventArgs> edited = new Dictionary<DataGridView, CellValueChangedEventArgs>();
        /// <summary>The row a grid's closing editor posts its value into, in the row's edit till the view has the value.</summary>
        private readonly Dictionary<DataGridView, IEditableObject> editedRows = new Dictionary<DataGridView, IEditableObject>();
        /// <summary>The grids whose open editor the user changed: as in DevExpress, only such an editor's value is posted.</summary>
        private readonly HashSet<DataGridView> modified = new HashSet<DataGridView>();
        private int initializing;
        private bool building;
        /// <summary>The detail levels' tabs (null while no level's relation is in the data source) and grids.</summary>
        private TabControl details;
        private readonly List<DataGridView> detailGrids = new List<DataGridView>();
        private DataRow detailsOf;

        public GridControl()
        {
            grid = NewGrid();
            focusedRows[grid] = ColumnView.InvalidRowHandle;
            grid.KeyDown += (s, e) => OnKeyDown(e);
            Controls.Add(grid);
        }

        /// <summary>A grid of this control, the master or a level's (its Tag the level).</summary>
        private DataGridView NewGrid()
        {
            DataGridView g = new DataGridView();
            g.Dock = DockStyle.Fill;
            g.BindingContext = new BindingContext(); // rows are there before the control is shown
            g.AutoGenerateColumns = false;
            g.AllowUserToAddRows = false;
            g.RowHeadersWidth = 24;
            g.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            g.EditMode = DataGridViewEditMode.EditOnEnter;
            g.CurrentCellChanged += OnGridCurrentCellChanged;
            g.CellBeginEdit += OnGridCellBeginEdit;
            g.CurrentCellDirtyStateChanged += OnGridDirtyStateChanged;
            g.EditingControlShowing += OnGridEditingControlShowing;
            g.CellValidating += OnGridCellValidating;
            g.CellValueChanged += OnGridCellValueChanged;
            g.CellEndEdit += OnGridCellEndEdit;
            g.SelectionChanged += OnGridSelectionChanged;
            g.CellFormatting += OnGridCellFormatting;
            g.DataError += (s, e) => { e.ThrowException = false; };
            g.Enter += (s, e) => { focusedView = ViewOf(g); };
            // Mono gives the focus to the control clicked only in a window that has it: a grid left with
            // its editor open drops that editor, which has it, as the clicked grid is selected.
            g.MouseDown += (s, e) => g.Focus();
            return g;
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

        /// <summary>The view the user works in: the main view or the level's whose grid was entered last.</summary>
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
            int was = focusedRows[grid];
            building = true;
            try { Rebuild(); }
            finally { building = false; }
            // As DevExpress's view, one whose focused row a rebind moved (to the first, from none) tells of it.
            if (focusedRows[grid] != was) ((ColumnView)mainView).RaiseFocusedRowChanged(new FocusedRowChangedEventArgs(focusedRows[grid]));
        }

        private void Rebuild()
        {
            object source = dataSource;
            DataSet ds = source as DataSet;
            if (ds != null && ds.Tables.Count > 0) { source = ds.Tables[0]; }
            Bind(grid, mainView as ColumnView, source);
            BuildDetails(source as DataTable);
        }

        /// <summary>Makes a tab and grid for each level whose relation the master table has, and shows them.</summary>
        private void BuildDetails(DataTable master)
        {
            if (details != null) details.Dispose();
            details = null;
            detailGrids.Clear();
            foreach (GridLevelNode node in LevelTree.Nodes)
            {
                ColumnView view = node.LevelTemplate as ColumnView;
                if (master == null || view == null || !master.ChildRelations.Contains(node.RelationName)) continue;
                if (details == null)
                {
                    details = new TabControl { Dock = DockStyle.Bottom, Height = ClientSize.Height / 2 };
                    Controls.Add(details);
                }
                DataGridView g = NewGrid();
                g.Tag = node;
                g.KeyDown += (s, e) => view.RaiseKeyDown(e);
                Bind(g, view, master.ChildRelations[node.RelationName].ChildTable);
                TabPage page = new TabPage(node.RelationName);
                page.Controls.Add(g);
                details.TabPages.Add(page);
                detailGrids.Add(g);
            }
            ShowDetails(true);
        }

        /// <summary>
        /// Binds each level's grid to the child rows of the focused master row (none without one); only
        /// when that row changed, unless always.
        /// </summary>
        private void ShowDetails(bool always)
        {
            DataRowView master = grid.CurrentCell == null ? null : grid.Rows[grid.CurrentCell.RowIndex].DataBoundItem as DataRowView;
            if (detailGrids.Count == 0 || (!always && (master == null ? null : master.Row) == detailsOf)) return;
            detailsOf = master == null ? null : master.Row;
            bool was = building;
            building = true;
            try
            {
                foreach (DataGridView g in detailGrids)
                {
                    // An editor left open on a refused value is given up before the rebind: Mono's
                    // rebind would post it again, hand it the focus and drop it, leaving no control
                    // focused.
                    g.CancelEdit();
                    g.DataSource = master == null ? null : master.CreateChildView(((GridLevelNode)g.Tag).RelationName);
                    focusedRows[g] = ((ColumnView)ViewOf(g)).FocusedRowHandle;
                }
            }
            finally { building = was; }
        }

        /// <summary>The grid that shows a view: the master grid for the main view, a level's for its view.</summary>
        internal DataGridView GridOf(BaseView view)
        {
            if (view == mainView) return grid;
            foreach (DataGridView g in detailGrids) if (((GridLevelNode)g.Tag).LevelTemplate == view) return g;
            return null;
        }

        private BaseView ViewOf(DataGridView g)
        {
            return g == grid ? mainView : ((GridLevelNode)g.Tag).LevelTemplate;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (details != null) details.Height = ClientSize.Height / 2;
        }

        /// <summary>Rebuilds a grid's columns from a view and binds it to the rows of a source.</summary>
        private void Bind(DataGridView g, ColumnView view, object source)
        {
            g.DataSource = null;
            g.Columns.Clear();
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
                g.Columns.Add(dc);
            }
            GridView gv = view as GridView;
            g.MultiSelect = gv == null || gv.OptionsSelection.MultiSelect;
            g.DataSource = source;
            focusedRows[g] = view.FocusedRowHandle;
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

        private static GridColumn ColumnAt(DataGridView g, int index)
        {
            return index >= 0 && index < g.Columns.Count ? g.Columns[index].Tag as GridColumn : null;
        }

        private void OnGridCurrentCellChanged(object sender, EventArgs e)
        {
            DataGridView g = (DataGridView)sender;
            ColumnView v = ViewOf(g) as ColumnView;
            // A rebind passes through an empty grid; the focus it leaves is taken at its end.
            if (v == null || building) return;
            if (g == grid) ShowDetails(false);
            int now = v.FocusedRowHandle;
            if (now == focusedRows[g]) return;
            focusedRows[g] = now;
            // As DevExpress's grid, the focused master row is the current row of its source in the
            // binding context of the form the grid is on, which a view's edit manager follows.
            if (g == grid && now >= 0 && g.DataSource != null && BindingContext != null)
                BindingContext[g.DataSource].Position = now;
            v.RaiseFocusedRowChanged(new FocusedRowChangedEventArgs(now));
        }

        private void OnGridCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            DataGridView g = (DataGridView)sender;
            modified.Remove(g);
            // As in DevExpress, an editor opens only where the user works in the grid, not on a
            // current cell that a change of the data source moved.
            if (!g.Focused) { e.Cancel = true; return; }
            ColumnView v = ViewOf(g) as ColumnView;
            if (v != null && v.RaiseShowingEditor()) e.Cancel = true;
        }

        private void OnGridDirtyStateChanged(object sender, EventArgs e)
        {
            DataGridView g = (DataGridView)sender;
            ColumnView v = ViewOf(g) as ColumnView;
            DataGridViewCell cell = g.CurrentCell;
            if (v == null || cell == null || !g.IsCurrentCellDirty) return;
            v.RaiseCellValueChanging(new CellValueChangedEventArgs(cell.RowIndex, ColumnAt(g, cell.ColumnIndex), cell.EditedFormattedValue));
            // A check box has no text to finish typing, so its new state is posted at once.
            if (cell is DataGridViewCheckBoxCell) g.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void OnGridEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Mono's grid raises no CurrentCellDirtyStateChanged: what is typed into the editor changes the value.
            e.Control.TextChanged -= OnEditorTextChanged;
            e.Control.TextChanged += OnEditorTextChanged;
            e.Control.PreviewKeyDown -= OnEditorPreviewKeyDown;
            e.Control.PreviewKeyDown += OnEditorPreviewKeyDown;
        }

        /// <summary>
        /// Mono's grid drops its editor on Escape (CancelEdit) with the focus in it and, unlike its
        /// EndEdit, focuses no control after, so that no cell opens again: the grid takes the focus first.
        /// As DevExpress's grid, Return posts the editor's value and the focus stays on its cell (the
        /// editor, once closed, passes the key on no more): Mono's grid would move it down after, on
        /// rows that the value's handler may have reloaded meanwhile (a table accepting its changes).
        /// </summary>
        private void OnEditorPreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == Keys.Escape) ((IDataGridViewEditingControl)sender).EditingControlDataGridView.Focus();
            if (e.KeyData == Keys.Return) ((IDataGridViewEditingControl)sender).EditingControlDataGridView.EndEdit();
        }

        private void OnEditorTextChanged(object sender, EventArgs e)
        {
            DataGridView g = ((IDataGridViewEditingControl)sender).EditingControlDataGridView;
            ColumnView v = ViewOf(g) as ColumnView;
            DataGridViewCell cell = g.CurrentCell;
            if (v == null || cell == null || !g.IsCurrentCellInEditMode) return;
            v.RaiseCellValueChanging(new CellValueChangedEventArgs(cell.RowIndex, ColumnAt(g, cell.ColumnIndex), ((Control)sender).Text));
            modified.Add(g);
        }

        private void OnGridCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView g = (DataGridView)sender;
            ColumnView v = ViewOf(g) as ColumnView;
            if (v == null || e.RowIndex < 0) return;
            CellValueChangedEventArgs args = new CellValueChangedEventArgs(e.RowIndex, ColumnAt(g, e.ColumnIndex), g.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
            // Mono's grid hands the typed value to its row with the editor still open, and fails to
            // close it if a handler reloads the rows meanwhile (a table accepting its changes): as in
            // DevExpress, the view gets the value once the editor has closed, and only if the user
            // changed it (Mono's grid posts an editor's value unchanged too).
            if (g.IsCurrentCellInEditMode && g.EditingControl != null) { if (modified.Contains(g)) edited[g] = args; }
            else v.RaiseCellValueChanged(args);
        }

        /// <summary>
        /// As DevExpress's grid, the value is posted into its row under the row's edit: while the view
        /// handles it, the row keeps its committed values (a key's row is found by the old key).
        /// </summary>
        private void OnGridCellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            DataGridView g = (DataGridView)sender;
            IEditableObject row = g.IsCurrentCellInEditMode ? g.Rows[e.RowIndex].DataBoundItem as IEditableObject : null;
            if (row == null) return;
            row.BeginEdit();
            editedRows[g] = row;
        }

        private void OnGridCellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView g = (DataGridView)sender;
            CellValueChangedEventArgs args;
            IEditableObject row;
            if (edited.TryGetValue(g, out args))
            {
                edited.Remove(g);
                ColumnView v = ViewOf(g) as ColumnView;
                if (v != null) v.RaiseCellValueChanged(args);
            }
            if (!editedRows.TryGetValue(g, out row)) return;
            editedRows.Remove(g);
            row.EndEdit();
        }

        private void OnGridSelectionChanged(object sender, EventArgs e)
        {
            ColumnView v = ViewOf((DataGridView)sender) as ColumnView;
            if (v != null) v.RaiseSelectionChanged(new DevExpress.Data.SelectionChangedEventArgs());
        }

        private void OnGridCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            GridColumn c = ColumnAt((DataGridView)sender, e.ColumnIndex);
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
