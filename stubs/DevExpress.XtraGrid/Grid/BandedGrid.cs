// Stands in for DevExpress.XtraGrid.Views.BandedGrid (AdvBandedGridView, GridBand, BandedGridColumn): a grid
// view whose columns sit under captioned bands; shown like a GridView with its columns in band order.
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridColumn : GridColumn
    {
    }

    public class GridBand : Component
    {
        public string Name { get; set; } = "";
        public string Caption { get; set; } = "";
        public int Width { get; set; }
        public List<BandedGridColumn> Columns { get; } = new List<BandedGridColumn>();
    }

    public class AdvBandedGridView : GridView
    {
        public List<GridBand> Bands { get; } = new List<GridBand>();
    }
}
