using System;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using PassiveView;
using PassiveView.Results;

namespace ApplicationGUI.Results
{
    /// <summary>
    /// Sway check of the storeys: one row a storey (levels zlow to zup, the result and whether it
    /// passes). Focusing a row asks the presenter to select that storey by its id.
    /// </summary>
    public class XtraFormSway : DevExpress.XtraEditors.XtraForm, ISwayForm
    {
        private GridControl gridControlSway = new GridControl();
        private GridView gridViewSway = new GridView();

        public XtraFormSway()
        {
            gridControlSway.Dock = DockStyle.Fill;
            gridControlSway.MainView = gridViewSway;
            Controls.Add(gridControlSway);
            gridViewSway.FocusedRowChanged += gridViewSway_FocusedRowChanged;
            Load += delegate { if (Loaded != null) Loaded(this, new EventArgs()); };
        }

        private void gridViewSway_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataSetSway.tblSwayStoreyRow row = gridViewSway.GetDataRow(e.FocusedRowHandle) as DataSetSway.tblSwayStoreyRow;
            if (row != null && SelectedItemChange_Requested != null)
                SelectedItemChange_Requested(this, new SelectionByNameEventArgs(row.id.ToString()));
        }

        #region ISwayVco Members

        public DataSetSway Data
        {
            set { gridControlSway.DataSource = value == null ? null : value.tblSwayStorey; }
        }

        public event SelectedItemChangedHandler SelectedItemChange_Requested;

        public event EventHandler Loaded;

        #endregion
    }
}
