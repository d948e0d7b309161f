// Stands in for DevExpress.XtraGrid.Views.Base.BaseView (+ ColumnView, CellValueChangedEventArgs/Handler,
// FocusedRowChangedEventArgs/Handler): a view presents its GridControl's data source; row handles are the
// row positions of the list it shows.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value)
        {
            RowHandle = rowHandle; Column = column; Value = value;
        }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object Value { get; private set; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int focusedRowHandle) { FocusedRowHandle = focusedRowHandle; }
        public int FocusedRowHandle { get; private set; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class BaseView : Component, ISupportInitialize
    {
        private GridControl gridControl;

        public string Name { get; set; } = "";

        /// <summary>The grid control this view belongs to.</summary>
        public GridControl GridControl
        {
            get { return gridControl; }
            set { gridControl = value; }
        }

        /// <summary>The list the grid control shows (null without a data source or when this view isn't shown).</summary>
        public object DataSource { get { return IsShown ? gridControl.DataSource : null; } }

        public event KeyEventHandler KeyDown;

        public virtual void BeginInit() { }
        public virtual void EndInit() { if (IsShown) gridControl.RefreshView(); }

        private int updates;
        public void BeginUpdate() { updates++; }
        public void EndUpdate() { if (updates > 0 && --updates == 0 && IsShown) gridControl.RefreshView(); }
        public void BeginSort() { BeginUpdate(); }
        public void EndSort() { EndUpdate(); }
        internal bool Updating { get { return updates > 0; } }

        /// <summary>True when this view is the one its grid control displays.</summary>
        internal bool IsShown { get { return gridControl != null && gridControl.MainView == this; } }
        /// <summary>The grid that shows this view: its grid control's master grid, or a detail level's.</summary>
        internal DataGridView Grid { get { return gridControl == null ? null : gridControl.GridOf(this); } }

        internal void RaiseKeyDown(KeyEventArgs e) { if (KeyDown != null) KeyDown(this, e); }
    }

    public class ColumnView : BaseView
    {
        public ColumnView() { Columns = new GridColumnCollection(this); }

        public GridColumnCollection Columns { get; private set; }

        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event DevExpress.Data.SelectionChangedEventHandler SelectionChanged;

        /// <summary>Number of data rows shown (the grid's empty new-row line not counted).</summary>
        public int RowCount
        {
            get
            {
                DataGridView g = Grid;
                if (g == null) return 0;
                return g.Rows.Count - (g.AllowUserToAddRows && g.Rows.Count > 0 ? 1 : 0);
            }
        }

        /// <summary>Handle of the focused row; -2147483648 (invalid) when there is none.</summary>
        public int FocusedRowHandle
        {
            get
            {
                DataGridView g = Grid;
                if (g == null || g.CurrentCell == null) return InvalidRowHandle;
                return g.CurrentCell.RowIndex;
            }
            set
            {
                DataGridView g = Grid;
                if (g == null || value < 0 || value >= g.Rows.Count) return;
                int col = g.CurrentCell != null ? g.CurrentCell.ColumnIndex : FirstVisibleColumn(g);
                if (col >= 0) g.CurrentCell = g.Rows[value].Cells[col];
            }
        }

        public const int InvalidRowHandle = int.MinValue;

        /// <summary>The DataRow behind a row handle, or null for an invalid handle or a non-table source.</summary>
        public DataRow GetDataRow(int rowHandle)
        {
            DataGridView g = Grid;
            if (g == null || rowHandle < 0 || rowHandle >= g.Rows.Count) return null;
            DataRowView drv = g.Rows[rowHandle].DataBoundItem as DataRowView;
            return drv == null ? null : drv.Row;
        }

        /// <summary>Handles of the selected rows in ascending order; the focused row when nothing else is selected.</summary>
        public int[] GetSelectedRows()
        {
            DataGridView g = Grid;
            if (g == null) return new int[0];
            SortedSet<int> rows = new SortedSet<int>();
            foreach (DataGridViewRow r in g.SelectedRows) rows.Add(r.Index);
            foreach (DataGridViewCell c in g.SelectedCells) rows.Add(c.RowIndex);
            if (rows.Count == 0 && g.CurrentCell != null) rows.Add(g.CurrentCell.RowIndex);
            rows.RemoveWhere(i => g.Rows[i].IsNewRow);
            return new List<int>(rows).ToArray();
        }

        public int SelectedRowsCount { get { return GetSelectedRows().Length; } }

        public void SelectAll() { if (Grid != null) Grid.SelectAll(); }
        public void ClearSelection() { if (Grid != null) Grid.ClearSelection(); }

        /// <summary>Removes the rows of the selection from the data source.</summary>
        public void DeleteSelectedRows()
        {
            int[] rows = GetSelectedRows();
            for (int i = rows.Length - 1; i >= 0; i--)
            {
                DataGridView g = Grid;
                DataRowView drv = g.Rows[rows[i]].DataBoundItem as DataRowView;
                if (drv != null) drv.Delete();
                else if (!g.Rows[rows[i]].IsNewRow) g.Rows.RemoveAt(rows[i]);
            }
        }

        /// <summary>Focuses the next row.</summary>
        public void MoveNext()
        {
            int h = FocusedRowHandle;
            if (h != InvalidRowHandle && h + 1 < RowCount) FocusedRowHandle = h + 1;
        }

        public void ClearColumnsFilter() { }
        public void ClearColumnErrors() { if (Grid != null) foreach (DataGridViewRow r in Grid.Rows) r.ErrorText = ""; }

        public void ClearSorting()
        {
            DataGridView g = Grid;
            if (g == null) return;
            IBindingList bl = ListOf(g) as IBindingList;
            if (bl != null && bl.SupportsSorting && bl.IsSorted) bl.RemoveSort();
        }

        internal static object ListOf(DataGridView g)
        {
            return DataHelper.GetList(g.DataSource);
        }

        internal static int FirstVisibleColumn(DataGridView g)
        {
            foreach (DataGridViewColumn c in g.Columns) if (c.Visible) return c.Index;
            return -1;
        }

        /// <summary>Called when a column is added, removed or changed.</summary>
        internal void ColumnsChanged() { if (IsShown && !Updating) GridControl.RefreshView(); }

        internal void BestFitColumn(GridColumn column)
        {
            DataGridView g = Grid;
            if (g == null) return;
            foreach (DataGridViewColumn c in g.Columns)
                if (c.Tag == column) g.AutoResizeColumn(c.Index, DataGridViewAutoSizeColumnMode.AllCells);
        }

        /// <summary>Whether the cells of a column accept input.</summary>
        internal virtual bool CanEdit(GridColumn column)
        {
            return column.OptionsColumn.AllowEdit && !column.OptionsColumn.ReadOnly;
        }

        internal void RaiseCellValueChanging(CellValueChangedEventArgs e) { if (CellValueChanging != null) CellValueChanging(this, e); }
        internal void RaiseCellValueChanged(CellValueChangedEventArgs e) { if (CellValueChanged != null) CellValueChanged(this, e); }
        internal void RaiseFocusedRowChanged(FocusedRowChangedEventArgs e) { if (FocusedRowChanged != null) FocusedRowChanged(this, e); }
        internal void RaiseSelectionChanged(DevExpress.Data.SelectionChangedEventArgs e) { if (SelectionChanged != null) SelectionChanged(this, e); }
        internal virtual bool RaiseShowingEditor() { return false; }
    }
}
