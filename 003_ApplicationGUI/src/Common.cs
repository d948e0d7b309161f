/*
 * Opens the print preview of the grid control that hosts a given grid view, and does nothing for a
 * null view.
 */
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraVerticalGrid;

namespace ApplicationGUI
{
    static class Common
    {
        internal static void PrintPreview(GridView gridView)
        {
            if (gridView != null)
            {
                gridView.GridControl.ShowPreview();
            }
        }

        internal static void PrintPreview(PropertyGridControl propertyGridControl)
        {
        }



    }
}
