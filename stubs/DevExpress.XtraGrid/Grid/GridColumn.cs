// Stands in for DevExpress.XtraGrid.Columns.GridColumn (+ GridColumnCollection, OptionsColumn, OptionsColumnFilter):
// one column of a grid view, bound to a field of the data source by FieldName.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowAutoFilter { get; set; } = true;
    }

    public class GridColumn : Component
    {
        private string caption;
        private bool visible = true;
        private int visibleIndex = -1;
        private int width = 75;

        public string Name { get; set; } = "";
        public string FieldName { get; set; } = "";
        /// <summary>Header text; the FieldName while none was given.</summary>
        public string Caption { get { return string.IsNullOrEmpty(caption) ? FieldName : caption; } set { caption = value; Changed(); } }
        /// <summary>
        /// Visible and VisibleIndex are kept apart in this stub, so a column can be Visible with
        /// VisibleIndex -1, unlike DevExpress, where a column counts as visible exactly when its
        /// VisibleIndex is zero or more.
        /// </summary>
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }
        public int VisibleIndex { get { return visibleIndex; } set { visibleIndex = value; Changed(); } }
        public int Width { get { return width; } set { width = value; Changed(); } }
        public RepositoryItem ColumnEdit { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo GroupFormat { get; } = new FormatInfo();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();

        /// <summary>The view that holds this column (null while it is in none).</summary>
        public ColumnView View { get; internal set; }
        /// <summary>Position of the column in its view's Columns (-1 outside a view).</summary>
        public int AbsoluteIndex { get { return View == null ? -1 : View.Columns.IndexOf(this); } }
        public int ColumnHandle { get { return AbsoluteIndex; } }

        /// <summary>Sizes the column to fit its header and cell texts.</summary>
        public void BestFit()
        {
            if (View != null) View.BestFitColumn(this);
        }

        private void Changed()
        {
            if (View != null) View.ColumnsChanged();
        }
    }

    public class GridColumnCollection : IEnumerable<GridColumn>
    {
        private readonly List<GridColumn> list = new List<GridColumn>();
        private readonly ColumnView view;

        public GridColumnCollection(ColumnView view) { this.view = view; }

        public int Count { get { return list.Count; } }
        public GridColumn this[int index] { get { return list[index]; } }

        public void Add(GridColumn column)
        {
            column.View = view;
            list.Add(column);
            view.ColumnsChanged();
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn c in columns) { c.View = view; list.Add(c); }
            view.ColumnsChanged();
        }

        public void Clear()
        {
            foreach (GridColumn c in list) c.View = null;
            list.Clear();
            view.ColumnsChanged();
        }

        public int IndexOf(GridColumn column) { return list.IndexOf(column); }

        public IEnumerator<GridColumn> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }
}
