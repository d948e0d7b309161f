// Stands in for DevExpress.XtraGrid.Views.Grid.GridView (+ its option and appearance groups and the
// DrawFocusRectStyle / DetailExpandButtonMode enums): the row-and-column view a GridControl shows.
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, RowFocus }

    public enum DetailExpandButtonMode { Default, CheckAllDetails }

    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
    }

    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
    }

    public class GridOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
    }

    public class GridOptionsNavigation
    {
        public bool AutoFocusNewRow { get; set; }
    }

    public class GridOptionsDetail
    {
        public DetailExpandButtonMode SmartDetailExpandButtonMode { get; set; }
    }

    public class GridViewAppearances
    {
        public AppearanceObject ColumnFilterButton { get; } = new AppearanceObject();
        public AppearanceObject ColumnFilterButtonActive { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject FilterCloseButton { get; } = new AppearanceObject();
        public AppearanceObject FilterPanel { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupButton { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject RowSeparator { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject TopNewRow { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
    }

    public class GridView : ColumnView
    {
        public GridView() { }

        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        /// <summary>
        /// Starts at None here, unlike DevExpress, where FocusRectStyle starts at CellFocus, a
        /// value this enum does not define.
        /// </summary>
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public int LevelIndent { get; set; } = -1;

        /// <summary>Raised before a cell editor opens; setting Cancel keeps the cell closed.</summary>
        public event CancelEventHandler ShowingEditor;

        /// <summary>
        /// Does nothing in this stub, unlike DevExpress, where it ungroups every grouped column of
        /// the view.
        /// </summary>
        public void ClearGrouping() { }

        /// <summary>The grid control always shows the focused master row's details, so there is nothing to expand or collapse.</summary>
        public void ExpandMasterRow(int rowHandle) { }
        public void CollapseAllDetails() { }

        internal override bool CanEdit(GridColumn column)
        {
            return OptionsBehavior.Editable && base.CanEdit(column);
        }

        internal override bool RaiseShowingEditor()
        {
            CancelEventArgs e = new CancelEventArgs();
            if (ShowingEditor != null) ShowingEditor(this, e);
            return e.Cancel;
        }
    }
}
