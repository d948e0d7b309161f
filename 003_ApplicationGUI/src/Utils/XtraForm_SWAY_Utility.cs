/*
 * A DevExpress form shows a grid of target items and three sway settings, and turns user actions
 * into events for its subscribers. Checkbox edits, focus changes, select all or none and the
 * select-visible button raise request events carrying names or a flag. The three Go buttons raise
 * change-request events with empty arguments. Subscribers push data back through TargetList and
 * the write-only setters for common values and button enablement. The m_silent flag is set while a
 * check event is raised, so focus and check changes made by subscribers at that time raise nothing
 * further.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevData = DevExpress.Data;

using PassiveView;
using PassiveView.Utilities;

using BasicOperations;

namespace ApplicationGUI.Utils
{
    public partial class XtraForm_SWAY_Utility : DevExpress.XtraEditors.XtraForm, ISWAYUtilityForm
    {
        public XtraForm_SWAY_Utility()
        {
            this.InitializeComponent();
            // Detaching from the parent look-and-feel makes the form use its own skin settings.
            this.LookAndFeel.ParentLookAndFeel = null;
        }

        /// <summary>
        /// Loaded is raised before the columns are fitted, so data that subscribers bind during
        /// Loaded is included when the widths are measured.
        /// </summary>
        private void XtraForm_SWAY_Utility_Load(object sender, EventArgs e)
        {
            // Notify about this
            if (this.Loaded != null)
                this.Loaded(this, new EventArgs());
            // Fit
            foreach (DevExpress.XtraGrid.Columns.GridColumn cl in this.gridViewKolos.Columns)
                cl.BestFit();
        }

        private void barButtonItemUnits_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CCS_UNITS.ShowUnitsDlg();
        }

        public DataSetConnectorUtility.tblTargetItem_XDataTable TargetList
        {
            // The getter gives null when the view has no data source, or when the source is not a
            // tblTargetItem_XDataTable, because the as cast yields null.
            get { return (this.gridViewKolos.DataSource != null) ? 
                this.gridControlNames.DataSource as DataSetConnectorUtility.tblTargetItem_XDataTable : null; }
            set
            {
                // Assigning the table directly replaces the designer's BindingSource as the grid's
                // data source.
                this.gridControlNames.DataSource = value;
            }
        }

        private void barButtonItemSelAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.SelectAll(true);
        }

        private void barButtonItemNone_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.SelectAll(false);
        }

        /// <summary>
        /// p is true for select all and false for none. The grid is refreshed afterwards so it
        /// shows whatever subscribers changed in the rows.
        /// </summary>
        private void SelectAll(bool p)
        {
            // Raise
            if (this.CheckAllChange_Requested != null)
                this.CheckAllChange_Requested(this, new SelectionOrNotEventArgs(p));
            // Refresh
            this.gridControlNames.RefreshDataSource();
        }
        

        private void gridViewKolos_SelectionChanged(object sender, DevData.SelectionChangedEventArgs e)
        {
        }

        private void gridViewKolos_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
        }

        /// <summary>
        /// True only while CheckElementChange_Requested is being raised. The check and focus
        /// handlers return early while it is set.
        /// </summary>
        bool m_silent = false;

        /// <summary>
        /// Column handle 1 is colselected1, the "selected" checkbox, second in the view's column
        /// list after "name". Edits in any other column are ignored.
        /// </summary>
        private void gridViewKolos_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (m_silent) return;
            // is it check??
            if (e.Column.ColumnHandle != 1) return;

            int rowhandel = e.RowHandle;
            var dr = (sender as DevExpress.XtraGrid.Views.Grid.GridView).GetDataRow(rowhandel);
            // Cell 0 of the data row is taken as the item name. The cast throws if that cell is
            // not a string.
            string name = (string)dr[0];
            // New value
            bool sel = (bool)e.Value;
            // Raise
            this.m_silent = true;
            // During CellValueChanging, e.Value holds the new, not yet committed value. Unchecking
            // a row therefore sends sel = false.
            if (this.CheckElementChange_Requested != null)
                this.CheckElementChange_Requested(this, new SelectionOfElementEventArgs (name, sel));
            this.m_silent = false;
        }

        private void gridViewKolos_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (m_silent) return;

            var dr = this.gridViewKolos.GetDataRow(e.FocusedRowHandle);
            // A handle with no data row behind it, such as an invalid handle after the list is
            // cleared, raises nothing.
            if (dr == null) return;
            // Raise
            if (this.SelectedItemChange_Requested != null)
                this.SelectedItemChange_Requested(this, new SelectionByNameEventArgs ((string) dr[0] ));
        }
        #region IModelVco Members


        public event SelectedItemChangedHandler SelectedItemChange_Requested;
        #endregion
        #region IVco Members


        public event EventHandler Loaded;
        #endregion
        #region ISelectionListFilterUtilityVco Members


        public event CheckAllChangedHandler CheckAllChange_Requested;

        public event CheckElementChangedHandler CheckElementChange_Requested;

        public event SelectOnlyThoseFilterHandler SelectOnlyThose_Requested;
        #endregion

        /// <summary>
        /// Multi-select is switched on only so that SelectAll can mark every row the view holds. It
        /// is switched back off on both exit paths, before any event is raised.
        /// </summary>
        private void barButtonItemSelectVisible_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Multi select
            this.gridViewKolos.OptionsSelection.MultiSelect = true;
            // PREPARE ALL
            this.gridViewKolos.SelectAll();
            // Check
            if (this.gridViewKolos.SelectedRowsCount <= 0)
            {
                // Rest selection back
                this.gridViewKolos.OptionsSelection.MultiSelect = false;
                return;
            }
            // P: grab all unique names
            IList<string> spells = new List<string>();
            // Duplicate names are dropped. Rows named A, B, A give the list [A, B]. Rows without a
            // data row are skipped.
            for (int i = 0; i < this.gridViewKolos.SelectedRowsCount; i++)
            {
                if (this.gridViewKolos.GetDataRow(this.gridViewKolos.GetSelectedRows()[i]) == null) continue;
                string name = this.gridViewKolos.GetDataRow(this.gridViewKolos.GetSelectedRows()[i])[0].ToString();
                if (!spells.Contains(name)) spells.Add(name);
            }
            // Rest selection back
            this.gridViewKolos.OptionsSelection.MultiSelect = false;
            // Raise
            if (this.SelectOnlyThose_Requested != null)
                this.SelectOnlyThose_Requested(this, new SpecificSelectionFilterEventArgs(spells));
        }

        private void XtraForm_SWAY_Utility_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Forms opened with ShowDialog are not disposed when they close. Disposing here
            // releases the form and its components whichever way it was shown.
            this.Dispose();
        }

        public string CommonSWAY_XY { set { this.editorRowSWAY_XY.Properties.Value = value; } }
        public string CommonSWAY_XZ { set { this.editorRowSWAY_XZ.Properties.Value = value; } }
        public string CommonSWAY_LTB { set { this.editorRowSWAY_LTB.Properties.Value = value; } }

        /// <summary>
        /// Ticking a checkbox raises nothing, so its state is read through these getters when
        /// needed.
        /// </summary>
        public bool SWAY_XY { get { return this.checkEdit_SWAY_XY.Checked; } }
        public bool SWAY_XZ { get { return this.checkEdit_SWAY_XZ.Checked; } }
        public bool SWAY_LTB { get { return this.checkEdit_SWAY_LTB.Checked; } }

        public bool SWAY_XY_Allow_Change { set { this.simpleButtonGo_XY.Enabled = value; } }
        public bool SWAY_XZ_Allow_Change { set { this.simpleButton_GoXZ.Enabled = value; } }
        public bool SWAY_LTB_Allow_Change { set { this.simpleButton_GoLTB.Enabled = value; } }

        public event EventHandler SWAY_XY_Request_Change;
        public event EventHandler SWAY_XZ_Request_Change;
        public event EventHandler SWAY_LTB_Request_Change;

        private void simpleButtonGo_XY_Click(object sender, EventArgs e)
        {
            // The event carries empty arguments. The checkbox state must be read separately
            // through the SWAY getters.
            if (this.SWAY_XY_Request_Change != null) this.SWAY_XY_Request_Change(this, new EventArgs ());
        }

        private void simpleButton_GoLTB_Click(object sender, EventArgs e)
        {
            if (this.SWAY_LTB_Request_Change != null) this.SWAY_LTB_Request_Change(this, new EventArgs());
        }

        private void simpleButton_GoXZ_Click(object sender, EventArgs e)
        {
            if (this.SWAY_XZ_Request_Change != null) this.SWAY_XZ_Request_Change(this, new EventArgs());
        }


        #region IApplicationForm Members

        DialogResult IApplicationForm.ShowDialog()
        {
            // The explicit interface member routes to Form.ShowDialog, which shows the form
            // modally and returns the dialog result.
            return this.ShowDialog();
        }
        #endregion
    }
}
