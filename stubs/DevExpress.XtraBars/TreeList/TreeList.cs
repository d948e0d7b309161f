// Stand-in for DevExpress.XtraTreeList.TreeList and DevExpress.XtraTreeList.Columns: a grid of
// nodes, one row per node, indented under its parent (all nodes are shown expanded). Nodes come
// from AppendNode or from a DataTable DataSource with KeyFieldName/ParentFieldName. A cell edit
// raises ShowingEditor before and ValidatingEditor after, then stores the value in the node (and
// its data row).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        private readonly TreeListColumn column;
        private bool allowEdit = true, readOnly;
        internal TreeListOptionsColumn(TreeListColumn column) { this.column = column; }

        public bool AllowEdit { get { return allowEdit; } set { allowEdit = value; column.TreeList?.ShowColumns(); } }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; column.TreeList?.ShowColumns(); } }
    }

    public class TreeListColumn : Component
    {
        private string caption, fieldName;
        private bool visible = true;

        internal TreeList TreeList { get; set; }
        public string Name { get; set; }
        public int Width { get; set; } = 75;
        /// <summary>
        /// Stored only: every grid column here is a plain text box column, while DevExpress edits
        /// and shows the column's cells with this repository item.
        /// </summary>
        public RepositoryItem ColumnEdit { get; set; }
        public TreeListOptionsColumn OptionsColumn { get; }

        public TreeListColumn() { OptionsColumn = new TreeListOptionsColumn(this); }
        public int AbsoluteIndex { get { return TreeList == null ? -1 : TreeList.Columns.IndexOf(this); } }

        public string FieldName
        {
            get { return fieldName ?? ""; }
            set { fieldName = value; TreeList?.ShowColumns(); }
        }

        public string Caption
        {
            get { return string.IsNullOrEmpty(caption) ? FieldName : caption; }
            set { caption = value; TreeList?.ShowColumns(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; TreeList?.ShowColumns(); }
        }

        /// <summary>A negative index hides the column.</summary>
        public int VisibleIndex
        {
            // The getter gives the column's place among all columns, hidden ones included, and the
            // setter only shows or hides the column; in DevExpress VisibleIndex is the place among
            // the visible columns, and setting it moves the column there.
            get { return visible ? AbsoluteIndex : -1; }
            set { Visible = value >= 0; }
        }
    }

    public class TreeListColumnCollection : Collection<TreeListColumn>
    {
        private readonly TreeList owner;
        internal TreeListColumnCollection(TreeList owner) { this.owner = owner; }

        public TreeListColumn this[string fieldName] { get { return this.FirstOrDefault(c => c.FieldName == fieldName); } }

        public void AddRange(TreeListColumn[] columns) { foreach (TreeListColumn c in columns) Add(c); }

        protected override void InsertItem(int index, TreeListColumn item)
        {
            base.InsertItem(index, item);
            item.TreeList = owner;
            owner.ShowColumns();
        }

        protected override void RemoveItem(int index)
        {
            this[index].TreeList = null;
            base.RemoveItem(index);
            owner.ShowColumns();
        }

        protected override void ClearItems()
        {
            foreach (TreeListColumn c in this) c.TreeList = null;
            base.ClearItems();
            owner.ShowColumns();
        }
    }
}

namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsBehavior
    {
        private readonly TreeList owner;
        private bool editable = true;
        internal TreeListOptionsBehavior(TreeList owner) { this.owner = owner; }

        public bool Editable { get { return editable; } set { editable = value; owner.ShowColumns(); } }
        /// <summary>
        /// Stored only: the grid here opens its editor on a keystroke or F2, while DevExpress opens
        /// it on the first click when this is true.
        /// </summary>
        public bool ImmediateEditor { get; set; } = true;
    }

    public class TreeListOptionsSelection
    {
        private readonly TreeList owner;
        private bool multiSelect;
        internal TreeListOptionsSelection(TreeList owner) { this.owner = owner; }

        public bool MultiSelect { get { return multiSelect; } set { multiSelect = value; owner.Grid.MultiSelect = value; } }
    }

    public class TreeListOptionsView
    {
        /// <summary>
        /// Stored only: this stub never draws a summary footer, which DevExpress shows when this is
        /// true.
        /// </summary>
        public bool ShowSummaryFooter { get; set; }
    }

    public class TreeListAppearanceCollection
    {
        /// <summary>
        /// These appearances are stored only and never applied to the grid, unlike DevExpress,
        /// which paints the focused cell, focused row and selected rows with them.
        /// </summary>
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
    }

    public class TreeList : Control, ISupportInitialize
    {
        internal readonly DataGridView Grid = new DataGridView();
        private readonly List<TreeListNode> dataNodes = new List<TreeListNode>();
        private TreeListNode focused;
        private int nextId;
        private bool building;
        private object dataSource;

        public TreeList()
        {
            Nodes = new TreeListNodes(this, null);
            Columns = new TreeListColumnCollection(this);
            OptionsBehavior = new TreeListOptionsBehavior(this);
            OptionsSelection = new TreeListOptionsSelection(this);
            Grid.Dock = DockStyle.Fill;
            Grid.AllowUserToAddRows = false;
            Grid.AllowUserToDeleteRows = false;
            Grid.AllowUserToResizeRows = false;
            Grid.RowHeadersVisible = false;
            Grid.MultiSelect = false;
            Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            Grid.BackgroundColor = System.Drawing.SystemColors.Window;
            Grid.CurrentCellChanged += (s, e) => SetFocused(Grid.CurrentRow?.Tag as TreeListNode);
            Grid.SelectionChanged += (s, e) => { if (!building) SelectionChanged?.Invoke(this, EventArgs.Empty); };
            Grid.DoubleClick += (s, e) => OnDoubleClick(e);
            Grid.CellBeginEdit += OnCellBeginEdit;
            Grid.CellValidating += OnCellValidating;
            Grid.CellEndEdit += OnCellEndEdit;
            Controls.Add(Grid);
            ShowColumns();
        }

        public TreeListNodes Nodes { get; }
        public TreeListColumnCollection Columns { get; }
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        /// <summary>
        /// Stored only: no state images are drawn beside the nodes in this stub.
        /// </summary>
        public object StateImageList { get; set; }
        public string KeyFieldName { get; set; } = "ID";
        public string ParentFieldName { get; set; } = "ParentID";
        public TreeListOptionsBehavior OptionsBehavior { get; }
        public TreeListOptionsSelection OptionsSelection { get; }
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event EventHandler SelectionChanged;
        public event CancelEventHandler ShowingEditor;
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;

        public void BeginInit() { }
        public void EndInit() { ShowColumns(); }

        public TreeListNode FocusedNode
        {
            get { return focused; }
            set
            {
                MakeCurrent(RowOf(value));
                SetFocused(value);
            }
        }

        public TreeListMultiSelection Selection
        {
            get
            {
                List<TreeListNode> nodes = Grid.SelectedRows.Cast<DataGridViewRow>()
                    .OrderBy(r => r.Index).Select(r => r.Tag as TreeListNode).Where(n => n != null).ToList();
                return new TreeListMultiSelection(nodes);
            }
        }

        /// <summary>A DataTable (or a DataSet's first table, or a DataView) whose rows become the nodes.</summary>
        public object DataSource
        {
            get { return dataSource; }
            // Any source other than a DataTable, DataView or DataSet gives no nodes in this stub,
            // though DevExpress also binds lists of objects and binding sources.
            set
            {
                if (Currency != null)
                {
                    Currency.PositionChanged -= OnPositionChanged;
                    Currency.ListChanged -= OnListChanged;
                }
                dataSource = value;
                LoadData();
                if (Currency != null)
                {
                    Currency.PositionChanged += OnPositionChanged;
                    Currency.ListChanged += OnListChanged;
                }
            }
        }

        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            TreeListNode node = new TreeListNode(this, parentNode, nextId++);
            node.SetData(nodeData);
            (parentNode == null ? Nodes : parentNode.Nodes).AddNode(node);
            InsertRow(node);
            return node;
        }

        /// <summary>Appends under the node that has the given id; an unknown id appends at the root.</summary>
        public TreeListNode AppendNode(object nodeData, int parentNodeId)
        {
            return AppendNode(nodeData, FindNodeByID(parentNodeId));
        }

        public TreeListNode FindNodeByID(int nodeID)
        {
            return Nodes.SelectMany(n => n.SelfAndDescendants()).FirstOrDefault(n => n.Id == nodeID);
        }

        public void ClearNodes()
        {
            building = true;
            try
            {
                // The rows go first, at once: Mono's grid fails to move its current cell when the
                // rows are removed one by one.
                Grid.Rows.Clear();
                Nodes.Clear();
                nextId = 0;
            }
            finally { building = false; }
            SetFocused(null);
        }

        /// <summary>Every node is always shown expanded.</summary>
        public void ExpandAll() { }

        /// <summary>Makes one column for each column of the data source, except the key and parent fields.</summary>
        public void PopulateColumns()
        {
            DataTable table = Table;
            if (table == null) return;
            Columns.Clear();
            foreach (DataColumn dc in table.Columns)
            {
                TreeListColumn c = new TreeListColumn { FieldName = dc.ColumnName, Name = "col" + dc.ColumnName };
                c.Visible = dc.ColumnName != KeyFieldName && dc.ColumnName != ParentFieldName;
                Columns.Add(c);
            }
            LoadData();
        }

        private DataTable Table
        {
            get
            {
                if (dataSource is DataTable t) return t;
                if (dataSource is DataView v) return v.Table;
                if (dataSource is DataSet ds && ds.Tables.Count > 0) return ds.Tables[0];
                return null;
            }
        }

        private void LoadData()
        {
            ClearNodes();
            DataTable table = Table;
            if (table == null) return;
            Dictionary<object, TreeListNode> byKey = new Dictionary<object, TreeListNode>();
            List<Tuple<TreeListNode, object>> pending = new List<Tuple<TreeListNode, object>>();
            // The node id is the row's index, so parents are linked once every row has a node.
            foreach (DataRow row in table.Rows)
            {
                TreeListNode node = new TreeListNode(this, null, nextId++) { Row = row };
                bool hasKey = table.Columns.Contains(KeyFieldName) && row[KeyFieldName] != DBNull.Value;
                if (hasKey && !byKey.ContainsKey(row[KeyFieldName])) byKey[row[KeyFieldName]] = node;
                object parentKey = table.Columns.Contains(ParentFieldName) ? row[ParentFieldName] : DBNull.Value;
                pending.Add(Tuple.Create(node, parentKey));
            }
            foreach (Tuple<TreeListNode, object> p in pending)
            {
                TreeListNode parent;
                if (p.Item2 != DBNull.Value && byKey.TryGetValue(p.Item2, out parent) && parent != p.Item1)
                {
                    p.Item1.ParentNode = parent;
                    parent.Nodes.AddNode(p.Item1);
                }
                else Nodes.AddNode(p.Item1);
            }
            ShowColumns();
        }

        internal int ColumnIndexOf(object columnID)
        {
            if (columnID is int i) return i;
            if (columnID is TreeListColumn c) return c.AbsoluteIndex;
            if (columnID is string s) return Columns.IndexOf(Columns[s]);
            return -1;
        }

        internal string FieldOf(object columnID)
        {
            if (columnID is string s) return s;
            int i = ColumnIndexOf(columnID);
            return i >= 0 && i < Columns.Count ? Columns[i].FieldName : null;
        }

        /// <summary>Makes the grid columns from the tree list columns and shows every node again.</summary>
        internal void ShowColumns()
        {
            building = true;
            try
            {
                Grid.Rows.Clear();
                Grid.Columns.Clear();
                DataTable table = Table;
                if (Columns.Count == 0)
                    Grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
                foreach (TreeListColumn c in Columns)
                {
                    // Every column is made not sortable here, while a DevExpress tree list sorts
                    // by a column when its header is clicked.
                    DataGridViewTextBoxColumn gc = new DataGridViewTextBoxColumn
                    {
                        HeaderText = c.Caption,
                        Width = c.Width,
                        Visible = c.Visible,
                        ReadOnly = !OptionsBehavior.Editable || !c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly,
                        SortMode = DataGridViewColumnSortMode.NotSortable,
                    };
                    if (table != null && table.Columns.Contains(c.FieldName)) gc.ValueType = table.Columns[c.FieldName].DataType;
                    Grid.Columns.Add(gc);
                }
                ShowRows();
            }
            finally { building = false; }
            SetFocused(Grid.CurrentRow?.Tag as TreeListNode);
        }

        /// <summary>Shows every node again, each under its parent, keeping the focused one.</summary>
        private void ShowRows()
        {
            bool wasBuilding = building;
            building = true;
            try
            {
                Grid.Rows.Clear();
                foreach (TreeListNode root in Nodes)
                    foreach (TreeListNode n in root.SelfAndDescendants())
                        Grid.Rows[Grid.Rows.Add()].Tag = n;
                foreach (DataGridViewRow r in Grid.Rows) FillRow(r);
                MakeCurrent(RowOf(focused));
            }
            finally { building = wasBuilding; }
        }

        private void MakeCurrent(DataGridViewRow row)
        {
            int col = Grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.Index).DefaultIfEmpty(-1).First();
            // The row already current keeps its cell: the one the user clicked to edit.
            if (row == null || col < 0 || row == Grid.CurrentRow) return;
            try
            {
                Grid.CurrentCell = row.Cells[col];
                Grid.ClearSelection();
                row.Selected = true;
            }
            catch (ArgumentOutOfRangeException)
            {
                // Mono's grid cannot move its current cell before it is laid out; the row is still selected.
                row.Selected = true;
            }
        }

        private void InsertRow(TreeListNode node)
        {
            // A disposed tree list takes nodes without showing them: Mono's grid, disposed, has no
            // columns left (the first commit's fill may still run then, on its pool thread).
            if (IsDisposed) return;
            building = true;
            try
            {
                // The row goes after the parent's last shown descendant (or at the end for a root).
                int index = Grid.Rows.Count;
                if (node.ParentNode != null)
                {
                    DataGridViewRow last = node.ParentNode.SelfAndDescendants().Where(n => n != node)
                        .Select(RowOf).LastOrDefault(r => r != null);
                    if (last != null) index = last.Index + 1;
                }
                if (index == Grid.Rows.Count)
                {
                    Grid.Rows[Grid.Rows.Add()].Tag = node;
                    FillRow(Grid.Rows[index]);
                }
                else ShowRows();
            }
            finally { building = false; }
            if (focused == null) SetFocused(Grid.CurrentRow?.Tag as TreeListNode);
        }

        internal void NodeRemoved(TreeListNode node)
        {
            building = true;
            try
            {
                foreach (TreeListNode n in node.SelfAndDescendants())
                {
                    DataGridViewRow r = RowOf(n);
                    // Mono's grid moves its current cell off a row it removes, and fails to while it
                    // shows no whole row: the current cell is taken off that row first.
                    if (r != null && r == Grid.CurrentRow) Grid.CurrentCell = null;
                    if (r != null) Grid.Rows.Remove(r);
                }
            }
            finally { building = false; }
            if (focused != null && node.SelfAndDescendants().Contains(focused)) SetFocused(Grid.CurrentRow?.Tag as TreeListNode);
        }

        internal void RefreshNode(TreeListNode node)
        {
            DataGridViewRow r = RowOf(node);
            if (r != null && !building) FillRow(r);
        }

        private DataGridViewRow RowOf(TreeListNode node)
        {
            if (node == null) return null;
            return Grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => r.Tag == node);
        }

        private void FillRow(DataGridViewRow r)
        {
            TreeListNode node = (TreeListNode)r.Tag;
            bool wasBuilding = building;
            building = true;
            try
            {
                for (int i = 0; i < r.Cells.Count; i++)
                {
                    object v = node.GetValue(i);
                    r.Cells[i].Value = v == DBNull.Value ? null : v;
                }
                int first = Grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.Index).DefaultIfEmpty(0).First();
                if (first < r.Cells.Count)
                    r.Cells[first].Style.Padding = new Padding(node.Level * 16, 0, 0, 0);
            }
            finally { building = wasBuilding; }
        }

        private void SetFocused(TreeListNode node)
        {
            if (building || node == focused) return;
            focused = node;
            FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(node));
            CurrencyManager currency = Currency;
            int position = currency == null || node == null ? -1 : currency.List.Cast<DataRowView>().ToList().FindIndex(v => v.Row == node.Row);
            if (position >= 0) currency.Position = position;
        }

        /// <summary>A bound tree shares its current row with its data source's currency manager.</summary>
        private CurrencyManager Currency
        {
            get { return (dataSource is DataTable || dataSource is DataView) && BindingContext != null ? (CurrencyManager)BindingContext[dataSource] : null; }
        }

        /// <summary>Rows added to or removed from the data source show at once.</summary>
        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            // A changed value in an existing source row is not shown here until the data is loaded
            // again, while DevExpress redraws that node.
            if (e.ListChangedType == ListChangedType.ItemChanged) return;
            LoadData();
            OnPositionChanged(sender, e);
        }

        private void OnPositionChanged(object sender, EventArgs e)
        {
            CurrencyManager currency = (CurrencyManager)sender;
            DataRowView current = currency.Position < 0 ? null : currency.Current as DataRowView;
            TreeListNode node = current == null ? null : Nodes.SelectMany(n => n.SelfAndDescendants()).FirstOrDefault(n => n.Row == current.Row);
            if (node != null) FocusedNode = node;
        }

        private void OnCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            CancelEventArgs c = new CancelEventArgs();
            ShowingEditor?.Invoke(this, c);
            e.Cancel = c.Cancel;
        }

        private void OnCellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (!Grid.IsCurrentCellInEditMode) return;
            BaseContainerValidateEditorEventArgs v = new BaseContainerValidateEditorEventArgs(e.FormattedValue);
            ValidatingEditor?.Invoke(this, v);
            if (!v.Valid) e.Cancel = true;
        }

        private void OnCellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow r = Grid.Rows[e.RowIndex];
            if (r.Tag is TreeListNode node && (e.ColumnIndex < Columns.Count || Columns.Count == 0))
                node.SetValue(e.ColumnIndex, r.Cells[e.ColumnIndex].Value);
        }
    }
}
