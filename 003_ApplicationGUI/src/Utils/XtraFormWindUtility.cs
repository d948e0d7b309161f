/*
 * A DevExpress form that serves as a passive view for wind values and a grid of target items.
 * Every user action is turned into an event for an outside listener: the Go buttons, edits in the
 * two calc editors, checking a row, focusing a row and the toolbar select buttons. The form
 * changes no data itself; it only refreshes or resizes the grid. The m_silent flag is shared by
 * the setters and handlers so that values set from code are not reported back as user requests.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using PassiveView;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Mask;
using PassiveView.Utilities;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using BasicOperations;

namespace ApplicationGUI.Utils
{
    public partial class XtraFormWindUtility : DevExpress.XtraEditors.XtraForm,
        IWindUtilityForm, IWindUtilityVco, IModelVco, IApplicationForm

    {
        /// <summary>
        /// True while the form changes values itself; the edit, check and focus handlers return
        /// early while it is set, so values pushed in from code raise no events.
        /// </summary>
        bool m_silent = false;
        public XtraFormWindUtility()
        {
            InitializeComponent();
            LookAndFeel.ParentLookAndFeel = null;
        }
        #region IWindUtilityForm Members

        /// <summary>
        /// Write-only; the text is shown in the property-grid row and not read back by this form.
        /// </summary>
        public string CommonWx { set { editorRowWx.Properties.Value = value; } }
        public string CommonWy { set { editorRowWy.Properties.Value = value; } }

        /// <summary>
        /// The setter raises m_silent around the assignment, so calcEditWx_EditValueChanged returns
        /// early and WindX_Val_Changed fires only for user edits. The calc editor holds a decimal,
        /// so both directions cast.
        /// </summary>
        public double Wx { get { return (double)calcEditWx.Value; } set { m_silent = true; calcEditWx.Value = (decimal)value; m_silent = false;  } }
        public double Wy { get { return (double)calcEditWy.Value; } set { m_silent = true; calcEditWy.Value = (decimal)value; m_silent = false;  } }

        #endregion

        /// <summary>
        /// Wired to simpleButtonGoX; it only raises WindX_Changed, leaving the work to the
        /// listener.
        /// </summary>
        private void simpleButtonGo_Click(object sender, EventArgs e)
        {
            if (WindX_Changed != null)
                WindX_Changed(this, new EventArgs());
        }

        /// <summary>
        /// Loaded is raised before the columns are best-fitted, so a listener that fills TargetList
        /// here gets columns sized to the loaded rows.
        /// </summary>
        private void XtraFormWindUtility_Load(object sender, EventArgs e)
        {
            if (Loaded != null)
                Loaded(this, new EventArgs());

            foreach(GridColumn c in gridViewKolos.Columns)
                c.BestFit();
        }

        private void barButtonItemUnits_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CCS_UNITS.ShowUnitsDlg();
        }


        /// <summary>
        /// The getter tests the view's DataSource for null but returns the control's DataSource; a
        /// source of any other type also gives null.
        /// </summary>
        public DataSetConnectorUtility.tblTargetItemDataTable TargetList
        {
            get
            {
                if (gridViewKolos.DataSource == null) return null;
                return gridControlNames.DataSource as DataSetConnectorUtility.tblTargetItemDataTable;
            }
            set
            {
                gridControlNames.DataSource = value;
            }
        }

        private void barButtonItemSelAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.SelectAll(true);
        }

        private void barButtonItemNone_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SelectAll(false);
        }
        /// <summary>
        /// The listener changes the check values; RefreshDataSource then makes the grid show the
        /// updated table.
        /// </summary>
        private void SelectAll(bool p)
        {
            if(CheckAllChange_Requested!=null)
                CheckAllChange_Requested(this, new SelectionOrNotEventArgs(p));

            this.gridControlNames.RefreshDataSource();
        }

        private void gridViewKolos_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {

        }

        private void gridViewKolos_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {

        }

        /// <summary>
        /// Handles only column handle 1, the "selected" check column, and reads the name from
        /// row[0]. It runs while the cell is changing, so e.Value carries the new check state.
        /// m_silent is held during the event so that changes the listener makes do not re-enter the
        /// focus and check handlers.
        /// </summary>
        private void gridViewKolos_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (m_silent) return;

            if (e.Column.ColumnHandle != 1) return;

            int RowHandle = e.RowHandle;

            DataRow row = ((DevExpress.XtraGrid.Views.Grid.GridView)sender).GetDataRow(RowHandle);
            string name = (string)row[0];
            bool check = (bool)e.Value;
            m_silent = true;
            if (CheckElementChange_Requested != null)
                CheckElementChange_Requested(this, new SelectionOfElementEventArgs(name, check));
            m_silent = false;
        }

        private void gridViewKolos_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (m_silent) return;

            // GetDataRow gives null for a handle without a data row, for example when the grid is
            // empty; then no event is raised.
            DataRow row = gridViewKolos.GetDataRow(e.FocusedRowHandle);
            if (row == null) return;

            if (SelectedItemChange_Requested != null)
                SelectedItemChange_Requested(this, new SelectionByNameEventArgs((string)row[0]));
        }

        public event EventHandler Wind_Changed;
        public event EventHandler WindX_Changed;
        public event EventHandler WindY_Changed;

        public event EventHandler WindX_Val_Changed;
        public event EventHandler WindY_Val_Changed;

        public event EventHandler Loaded;

        public event SelectedItemChangedHandler SelectedItemChange_Requested;

        public event CheckAllChangedHandler CheckAllChange_Requested;

        public event CheckElementChangedHandler CheckElementChange_Requested;

        private void simpleButtonGoY_Click(object sender, EventArgs e)
        {
            if (WindY_Changed != null)
                WindY_Changed(this, new EventArgs());
        }

        public event SelectOnlyThoseFilterHandler SelectOnlyThose_Requested;

        /// <summary>
        /// Multi-select is turned on only long enough to select every row in the view and gather
        /// its names, then turned off again on both exits. If no row is selected, nothing is
        /// raised. Names are collected once each: visible rows A, B, A give the list [A, B].
        /// </summary>
        private void barButtonItemSelectVisible_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.gridViewKolos.OptionsSelection.MultiSelect = true;
            this.gridViewKolos.SelectAll();
            
            if (this.gridViewKolos.SelectedRowsCount <= 0)
            {
                this.gridViewKolos.OptionsSelection.MultiSelect = false;
                return;
            }
            
            IList<string> namesSelected = new List<string>();
            for (int i = 0; i < this.gridViewKolos.SelectedRowsCount; i++)
            {
                if (this.gridViewKolos.GetDataRow(this.gridViewKolos.GetSelectedRows()[i]) == null) continue;
                string s = this.gridViewKolos.GetDataRow(this.gridViewKolos.GetSelectedRows()[i])[0].ToString();
                if (!namesSelected.Contains(s))
                {
                    namesSelected.Add(s);
                }
            }
            this.gridViewKolos.OptionsSelection.MultiSelect = false;

            if (SelectOnlyThose_Requested != null)
                SelectOnlyThose_Requested(this, new SpecificSelectionFilterEventArgs(namesSelected));
        }

        /// <summary>
        /// The form disposes itself on close, so this instance cannot be shown again.
        /// </summary>
        private void XtraFormWindUtility_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Dispose();
        }

        private void calcEditWx_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;

            if (WindX_Val_Changed != null)
                WindX_Val_Changed(this, new EventArgs());
        }

        private void calcEditWy_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;

            if (WindY_Val_Changed != null)
                WindY_Val_Changed(this, new EventArgs());
        }

        #region IApplicationForm Members

        /// <summary>
        /// An explicit interface implementation that forwards to Form.ShowDialog, returning its
        /// DialogResult.
        /// </summary>
        DialogResult IApplicationForm.ShowDialog()
        {
            return this.ShowDialog();
        }

        #endregion
    }
}
