/*
 * A DevExpress form that shows a grid of target items bound to a tblTargetItemDataTable, six D/R
 * checkboxes, six calculator editors for KD/KR values, and a vertical property grid of common
 * values. It does not act on these values; it raises events for subscribers. Values come in
 * through property setters (TargetList, the Constraint* and CommonConstraint* properties) and go
 * out through events plus the getters. The shared m_silent flag is raised around programmatic
 * writes, so the control change handlers do not echo those writes back as user-change events.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using PassiveView;
using PassiveView.Utilities;
using BasicOperations;

namespace ApplicationGUI.Utils
{
    public partial class XtraFormSupportsUtility : DevExpress.XtraEditors.XtraForm, ISupportUtilityForm, ISupportUtilityVco, IModelVco, IApplicationForm
    {
        /// <summary>
        /// Guard flag shared by every control change handler here: while it is true they return at
        /// once. The Constraint* setters and the CellValueChanging handler set it around their own
        /// writes or event raises.
        /// </summary>
        bool m_silent;
        public XtraFormSupportsUtility()
        {
            InitializeComponent();
            // Clearing the parent look-and-feel makes the form use its own LookAndFeel settings
            // instead of inheriting another's.
            this.LookAndFeel.ParentLookAndFeel = null;
        }

        /// <summary>
        /// The Go button reads no controls. It only raises Constraint_Changed through UpdateInfo,
        /// so subscribers must pull the values they need through the getters.
        /// </summary>
        private void simpleButtonGo_Click(object sender, EventArgs e)
        {
            UpdateInfo();
        }
        /// <summary>
        /// Loaded is raised before the columns are best-fitted, so rows a subscriber binds during
        /// Loaded are counted when the column widths are computed.
        /// </summary>
        private void XtraFormSupportsUtility_Load(object sender, EventArgs e)
        {
            if (Loaded != null) 
            {
                Loaded(this,new EventArgs());
            }

            foreach (DevExpress.XtraGrid.Columns.GridColumn c in this.gridViewKolos.Columns) 
            {
                c.BestFit();
            }
        }

        /// <summary>
        /// No event is raised here; the units dialog is opened directly through CCS_UNITS.
        /// </summary>
        private void barButtonItemUnits_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CCS_UNITS.ShowUnitsDlg();
        }

        private void UpdateInfo()
        {
            if (this.Constraint_Changed != null) 
            {
                this.Constraint_Changed(this, new EventArgs());
            }
        }

        /// <summary>
        /// The getter tests the view's DataSource but returns the control's DataSource through an
        /// "as" cast. Until the setter assigns a table directly, the control holds the designer's
        /// BindingSource, which is not a tblTargetItemDataTable, so the getter returns null.
        /// </summary>
        public PassiveView.Utilities.DataSetConnectorUtility.tblTargetItemDataTable TargetList
        {
            get {
                if (gridViewKolos.DataSource != null) 
                {
                    return this.gridControlNames.DataSource as PassiveView.Utilities.DataSetConnectorUtility.tblTargetItemDataTable;
                }
                return null; 
            }
            set
            {
                this.gridControlNames.DataSource = value;
            }
        }

        private void barButtonItemSelAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SelectAll(true);
        }
        private void barButtonItemNone_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SelectAll(false);
        }
        /// <summary>
        /// Raises CheckAllChange_Requested with the wanted state (true for all, false for none) and
        /// then refreshes the grid, so check values a subscriber changed in the bound table are
        /// repainted instead of staying stale on screen.
        /// </summary>
        private void SelectAll(bool p)
        {
            if (this.CheckAllChange_Requested != null)
            {
                this.CheckAllChange_Requested(this, new SelectionOrNotEventArgs(p));
            }
            gridControlNames.RefreshDataSource();
        }

        private void gridViewKolos_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
        }
        private void gridViewKolos_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
        }
        /// <summary>
        /// Runs while a cell is being edited, before the new value reaches the row. Changes are
        /// ignored while m_silent is set, and so are changes in any column except ColumnHandle 1.
        /// That is the second column added to the view, colselected1, bound to "selected".
        /// </summary>
        private void gridViewKolos_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (m_silent)
            {
                return;
            }
            if (e.Column.ColumnHandle != 1){
                return;
            }

            int rowIndex = e.RowHandle;
            // Column 0 of the underlying DataRow is taken as the item name; the focus and
            // select-visible handlers read the name the same way.
            DataRow r = (sender as DevExpress.XtraGrid.Views.Grid.GridView).GetDataRow(rowIndex);
            string name = (string)r[0];
            // e.Value holds the value being entered, not the row's stored value. For example,
            // ticking an unchecked box gives check = true while r["selected"] is still false.
            bool check = (bool)e.Value;
            // The flag stays set while subscribers handle the request, so focus or cell changes
            // they cause in the grid do not raise further events from this form.
            m_silent = true;
            if (this.CheckElementChange_Requested != null)
            {
                this.CheckElementChange_Requested(this, new SelectionOfElementEventArgs(name, check));
            }
            m_silent = false;
        }

        

        /// <summary>
        /// Reports the newly focused item by name. It returns early while m_silent is set, and also
        /// when the focused handle has no data row behind it.
        /// </summary>
        private void gridViewKolos_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (m_silent)
            {
                return;
            }
            DataRow r = gridViewKolos.GetDataRow(e.FocusedRowHandle);
            if (r == null)
            {
                return;
            }
            if (this.SelectedItemChange_Requested != null) 
            {
                this.SelectedItemChange_Requested(this,new SelectionByNameEventArgs((string)r[0]));
            }
        }

        /// <summary>
        /// Every event below is raised only from this form's handlers, and each raise is skipped
        /// when no subscriber is attached.
        /// </summary>
        public event EventHandler Constraint_Changed;
        public event EventHandler Loaded;
        public event SelectedItemChangedHandler SelectedItemChange_Requested;
        public event CheckAllChangedHandler CheckAllChange_Requested;
        public event CheckElementChangedHandler CheckElementChange_Requested;
        public event SelectOnlyThoseFilterHandler SelectOnlyThose_Requested;

        /// <summary>
        /// MultiSelect is switched on only for this call, so that SelectAll can select every row
        /// the view currently holds. When nothing is selected, the setting is restored and no event
        /// is raised.
        /// </summary>
        private void barButtonItemSelectVisible_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridViewKolos.OptionsSelection.MultiSelect = true;
            gridViewKolos.SelectAll();
            if (gridViewKolos.SelectedRowsCount <= 0){
                gridViewKolos.OptionsSelection.MultiSelect = false;
                return;
            }

            // Names come from column 0 and duplicates are dropped. For example, rows A, B, A give
            // the list [A, B].
            IList<string> selnames = new List<string>();
            for (int i = 0; i < gridViewKolos.SelectedRowsCount; i++)
            {
                if (gridViewKolos.GetDataRow(gridViewKolos.GetSelectedRows()[i]) == null) continue;
                string selname = gridViewKolos.GetDataRow(gridViewKolos.GetSelectedRows()[i])[0].ToString();
                if(!selnames.Contains(selname)){
                    selnames.Add(selname);
                }
            }
            // Single selection is restored before subscribers run, so any selection they change is
            // not still in multi-select mode.
            gridViewKolos.OptionsSelection.MultiSelect = false;
            if (this.SelectOnlyThose_Requested != null)
            {
                SelectOnlyThose_Requested(this, new SpecificSelectionFilterEventArgs(selnames));
            }
        }

        /// <summary>
        /// The form disposes itself once closed, so an instance cannot be shown again after
        /// closing; callers need a new one each time.
        /// </summary>
        private void XtraFormSupportsUtility_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Dispose();
        }

        //constraints:

        #region ISupportUtilityForm Members

        public string CommonConstraintDx
        {
            // The CommonConstraint properties are write-only. Each puts a string into one row of
            // the vertical property grid and raises no event.
            set { editorRowDx.Properties.Value = value; }
        }

        public string CommonConstraintDy
        {
            set { editorRowDy.Properties.Value = value; }
        }

        public string CommonConstraintDz
        {
            set { editorRowDz.Properties.Value = value; }
        }

        public string CommonConstraintRx
        {
            set { editorRowRx.Properties.Value = value; }
        }

        public string CommonConstraintRy
        {
            set { editorRowRy.Properties.Value = value; }
        }

        public string CommonConstraintRz
        {
            set { editorRowRz.Properties.Value = value; }
        }

        /// <summary>
        /// The setter wraps the write in m_silent, so checkEdit_Dx_CheckedChanged returns early and
        /// Constraint_Dx_Changed is not raised for a value a caller pushed in. Dy through Rz follow
        /// the same pattern. The getter reads the checkbox directly.
        /// </summary>
        public bool ConstraintDx
        {
            set
            {
                m_silent = true;
                this.checkEdit_Dx.Checked = value;
                m_silent = false;
            }
            get { return this.checkEdit_Dx.Checked; }
        }

        public bool ConstraintDy
        {
            set {
                m_silent = true;
                this.checkEdit_Dy.Checked = value;
                m_silent = false;
            }
            get { return this.checkEdit_Dy.Checked; }
        }

        public bool ConstraintDz
        {
            set {
                m_silent = true;
                this.checkEdit_Dz.Checked = value;
                m_silent = false;
            }
            get { return this.checkEdit_Dz.Checked; }
        }

        public bool ConstraintRx
        {
            set {
                m_silent = true;
                this.checkEdit_Rx.Checked = value;
                m_silent = false;
            }
            get { return this.checkEdit_Rx.Checked; }
        }

        public bool ConstraintRy
        {
            set {
                m_silent = true;
                this.checkEdit_Ry.Checked = value;
                m_silent = false;
            }
            get { return this.checkEdit_Ry.Checked; }
        }

        public bool ConstraintRz
        {
            set {
                m_silent = true;
                this.checkEdit_Rz.Checked = value;
                m_silent = false;
            }
            get { return this.checkEdit_Rz.Checked; }
        }

        #endregion

        /// <summary>
        /// Only user toggles reach the raise below; a toggle made through the ConstraintDx setter
        /// is filtered out by m_silent. The five handlers that follow differ only in the checkbox
        /// and event they use.
        /// </summary>
        private void checkEdit_Dx_CheckedChanged(object sender, EventArgs e)
        {
            if (m_silent)
            {
                return;
            }
            if (this.Constraint_Dx_Changed != null) 
            {
                this.Constraint_Dx_Changed(this, new EventArgs());
            }
        }
        private void checkEdit_Dy_CheckedChanged(object sender, EventArgs e)
        {
            if (m_silent)
            {
                return;
            }
            if (this.Constraint_Dy_Changed != null)
            {
                this.Constraint_Dy_Changed(this, new EventArgs());
            }
        }
        private void checkEdit_Dz_CheckedChanged(object sender, EventArgs e)
        {
            if (m_silent)
            {
                return;
            }
            if (this.Constraint_Dz_Changed != null)
            {
                this.Constraint_Dz_Changed(this, new EventArgs());
            }
        }
        private void checkEdit_Rx_CheckedChanged(object sender, EventArgs e)
        {
            if (m_silent)
            {
                return;
            }
            if (this.Constraint_Rx_Changed != null)
            {
                this.Constraint_Rx_Changed(this, new EventArgs());
            }
        }
        private void checkEdit_Ry_CheckedChanged(object sender, EventArgs e)
        {
            if (m_silent)
            {
                return;
            }
            if (this.Constraint_Ry_Changed != null)
            {
                this.Constraint_Ry_Changed(this, new EventArgs());
            }
        }
        private void checkEdit_Rz_CheckedChanged(object sender, EventArgs e)
        {
            if (m_silent)
            {
                return;
            }
            if (this.Constraint_Rz_Changed != null)
            {
                this.Constraint_Rz_Changed(this, new EventArgs());
            }
        }

        #region ISupportUtilityForm Members
        //common constraint
        public string CommonConstraintKDx
        {
            // Same write-only pattern as the D/R rows above, here for the KD/KR rows, which use
            // the repositoryItemTextEditLy editor.
            set { editorRowKDx.Properties.Value = value; }
        }

        public string CommonConstraintKDy
        {
            set { editorRowKDy.Properties.Value = value; }
        }

        public string CommonConstraintKDz
        {
            set { editorRowKDz.Properties.Value = value; }
        }

        public string CommonConstraintKRx
        {
            set { editorRowKRx.Properties.Value = value; }
        }

        public string CommonConstraintKRy
        {
            set { editorRowKRy.Properties.Value = value; }
        }

        public string CommonConstraintKRz
        {
            set { editorRowKRz.Properties.Value = value; }
        }

        //value:
        public double ConstraintKDx
        {
            // The calculator stores a decimal. A double that is NaN, infinite or outside the
            // decimal range makes the cast throw OverflowException. m_silent keeps
            // calcEdit_KDx_EditValueChanged from raising Constraint_KDx_Val_Changed for this
            // write.
            set
            {
                m_silent = true;
                this.calcEdit_KDx.Value = (decimal)value;
                m_silent = false;
            }
            // Converts the stored decimal back to double, so digits beyond double precision are
            // lost. For example, 0.1m comes back as the nearest double to 0.1.
            get { return (double)this.calcEdit_KDx.Value; }
        }

        public double ConstraintKDy
        {
            set
            {
                m_silent = true;
                this.calcEdit_KDy.Value = (decimal)value;
                m_silent = false;
            }
            get { return (double)this.calcEdit_KDy.Value; }
        }

        public double ConstraintKDz
        {
            set
            {
                m_silent = true;
                this.calcEdit_KDz.Value = (decimal)value;
                m_silent = false;
            }
            get { return (double)this.calcEdit_KDz.Value; }
        }

        public double ConstraintKRx
        {
            set
            {
                m_silent = true;
                this.calcEdit_KRx.Value = (decimal)value;
                m_silent = false;
            }
            get { return (double)this.calcEdit_KRx.Value; }
        }

        public double ConstraintKRy
        {
            set
            {
                m_silent = true;
                this.calcEdit_KRy.Value = (decimal)value;
                m_silent = false;
            }
            get { return (double)this.calcEdit_KRy.Value; }
        }

        public double ConstraintKRz
        {
            set
            {
                m_silent = true;
                this.calcEdit_KRz.Value = (decimal)value;
                m_silent = false;
            }
            get { return (double)this.calcEdit_KRz.Value; }
        }

        //Enabled:
        public bool ConstraintKDx_Enabled
        {
            // The Enabled properties are write-only and only toggle whether each calculator editor
            // accepts input; m_silent is not involved.
            set { this.calcEdit_KDx.Enabled = value; }
        }

        public bool ConstraintKDy_Enabled
        {
            set { this.calcEdit_KDy.Enabled = value; }
        }

        public bool ConstraintKDz_Enabled
        {
            set { this.calcEdit_KDz.Enabled = value; }
        }

        public bool ConstraintKRx_Enabled
        {
            set { this.calcEdit_KRx.Enabled = value; }
        }

        public bool ConstraintKRy_Enabled
        {
            set { this.calcEdit_KRy.Enabled = value; }
        }

        public bool ConstraintKRz_Enabled
        {
            set { this.calcEdit_KRz.Enabled = value; }
        }

        /// <summary>
        /// Per-axis events raised only by the matching CheckedChanged handlers, that is, only for
        /// user toggles.
        /// </summary>
        public event EventHandler Constraint_Dx_Changed;
        public event EventHandler Constraint_Dy_Changed;
        public event EventHandler Constraint_Dz_Changed;
        public event EventHandler Constraint_Rx_Changed;
        public event EventHandler Constraint_Ry_Changed;
        public event EventHandler Constraint_Rz_Changed;

        #endregion

        /// <summary>
        /// Raises Constraint_KDx_Val_Changed for user edits only; writes through ConstraintKDx are
        /// filtered by m_silent. The handlers for KDy through KRz repeat this pattern.
        /// </summary>
        private void calcEdit_KDx_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
            {
                return;
            }
            if (this.Constraint_KDx_Val_Changed != null)
            {
                this.Constraint_KDx_Val_Changed(this, new EventArgs());
            }
        }
        private void calcEdit_KDy_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
            {
                return;
            }
            if (this.Constraint_KDy_Val_Changed != null)
            {
                this.Constraint_KDy_Val_Changed(this, new EventArgs());
            }
        }
        private void calcEdit_KDz_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
            {
                return;
            }
            if (this.Constraint_KDz_Val_Changed != null)
            {
                this.Constraint_KDz_Val_Changed(this, new EventArgs());
            }
        }
        private void calcEdit_KRx_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
            {
                return;
            }
            if (this.Constraint_KRx_Val_Changed != null)
            {
                this.Constraint_KRx_Val_Changed(this, new EventArgs());
            }
        }
        private void calcEdit_KRy_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
            {
                return;
            }
            if (this.Constraint_KRy_Val_Changed != null)
            {
                this.Constraint_KRy_Val_Changed(this, new EventArgs());
            }
        }
        private void calcEdit_KRz_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
            {
                return;
            }
            if (this.Constraint_KRz_Val_Changed != null)
            {
                this.Constraint_KRz_Val_Changed(this, new EventArgs());
            }
        }

        public event EventHandler Constraint_KDx_Val_Changed;
        public event EventHandler Constraint_KDy_Val_Changed;
        public event EventHandler Constraint_KDz_Val_Changed;
        public event EventHandler Constraint_KRx_Val_Changed;
        public event EventHandler Constraint_KRy_Val_Changed;
        public event EventHandler Constraint_KRz_Val_Changed;

        /// <summary>
        /// The explicit interface member runs the form modally through the base ShowDialog and
        /// returns its result. Because FormClosed disposes the form, each call needs a fresh
        /// instance.
        /// </summary>
        DialogResult IApplicationForm.ShowDialog()
        {
            return base.ShowDialog();
        }
    }
}
