/*
 * A DevExpress form that lists target items in a check grid and holds two numeric editors, Ky and
 * Kz. It changes no data itself and reports each user action through an event. The owner fills it
 * through TargetList, Ky, Kz, CommonKy and CommonKz, and handles events such as Loaded, K_Changed,
 * CheckElementChange_Requested and SelectOnlyThose_Requested. The shared m_silent flag mutes the
 * grid and editor handlers while values are written from code, so those writes are not reported
 * back as user edits.
 */
using DevExpress.XtraEditors;
using PassiveView;
using System;
using System.Collections.Generic;
using PassiveView.Utilities;

namespace ApplicationGUI.Utils
{
    public partial class XtraFormStripUtility : XtraForm, IStripUtilityForm
    {
        #region Constructor

        public XtraFormStripUtility()
        {
            InitializeComponent();

            LookAndFeel.ParentLookAndFeel = null;
        }

        #endregion

        #region Utility methods

        /// <summary>
        /// The two values read here are not passed in the event arguments, so K_Changed listeners
        /// must read them back through the Ky and Kz properties.
        /// </summary>
        private void UpdateEcceInfo()
        {
            double kz = (double)calcEditKz.Value;
            double ky = (double)calcEditKy.Value;

            if (K_Changed != null)
                K_Changed(this, new EventArgs());
        }

        #endregion

        #region IStripUtilityForm Members

        public string CommonKy
        {
            // Write-only: the text goes into the property-grid row as given, with no parsing or
            // check.
            set { editorRowKy.Properties.Value = value; }
        }

        public string CommonKz
        {
            set { editorRowKz.Properties.Value = value; }
        }

        public double Ky
        {
            get { return Convert.ToDouble(calcEditKy.Value); }
            // m_silent stays true while the editor value is written, so
            // calcEditKy_EditValueChanged returns early and Ky_Val_Changed is raised only for user
            // edits.
            set
            {
                m_silent = true;
                calcEditKy.Value = Convert.ToDecimal(value);
                m_silent = false;
            }
        }

        public double Kz
        {
            get { return Convert.ToDouble(calcEditKz.Value); }
            set
            {
                m_silent = true;
                calcEditKz.Value = Convert.ToDecimal(value);
                m_silent = false;
            }
        }

        /// <summary>
        /// The Apply button is the only caller of UpdateEcceInfo, so K_Changed fires only on this
        /// click, never on a single editor change.
        /// </summary>
        private void simpleButtonGo_Click(object sender, EventArgs e)
        {
            UpdateEcceInfo();
        }

        private void XtraFormStripUtility_Load(object sender, EventArgs e)
        {
            // Loaded is raised before the columns are best-fitted, so a listener that sets
            // TargetList here has its rows measured for the column widths.
            if (Loaded != null) {
                Loaded(this, new EventArgs());
            }

            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridViewKolos.Columns)
                col.BestFit();
        }

        private void barButtonItemUnits_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BasicOperations.CCS_UNITS.ShowUnitsDlg();
        }

        public DataSetConnectorUtility.tblTargetItemDataTable TargetList
        {
            get 
            {
                // The designer binds a BindingSource as the grid's data source, so the "as" cast
                // yields null until TargetList has been set to a tblTargetItemDataTable.
                return gridViewKolos.DataSource != null ? gridControlNames.DataSource as DataSetConnectorUtility.tblTargetItemDataTable : null; 
            }
            set 
            { 
                gridControlNames.DataSource = value; 
            }
        }

        public event EventHandler K_Changed;
        public event EventHandler Loaded;
        public event SelectedItemChangedHandler SelectedItemChange_Requested;
        public event CheckAllChangedHandler CheckAllChange_Requested;
        public event CheckElementChangedHandler CheckElementChange_Requested;
        public event SelectOnlyThoseFilterHandler SelectOnlyThose_Requested;

        #endregion

        #region Event handlers

        private void barButtonItemSelAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SelectAll(true);
        }

        private void barButtonItemNone_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SelectAll(false);
        }

        /// <summary>
        /// Raises CheckAllChange_Requested, then refreshes the grid so that it repaints the check
        /// values the listener changed in the table.
        /// </summary>
        private void SelectAll(bool all)
        {
            if (CheckAllChange_Requested != null)
                CheckAllChange_Requested(this, new SelectionOrNotEventArgs(all));
            
            gridControlNames.RefreshDataSource();
        }

        private bool m_silent = false;

        private void gridViewKolos_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
        }

        private void gridViewKolos_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
        }

        private void gridViewKolos_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (m_silent)
                return;

            // Handle 1 is the second column of gridViewKolos, colselected1, bound to "selected";
            // edits to any other column are ignored.
            if (e.Column.ColumnHandle != 1)
                return;

            int row = e.RowHandle;
            System.Data.DataRow dr = (sender as DevExpress.XtraGrid.Views.Grid.GridView).GetDataRow(row);

            // The name is taken from the first field of the data row, and e.Value holds the new
            // check state before the grid commits it.
            string Name = (string)dr[0];
            bool Val = (bool)e.Value;

            // m_silent is raised while listeners run, so any focus change or cell write they cause
            // in the grid is not reported again.
            m_silent = true;
            if (CheckElementChange_Requested != null)
                CheckElementChange_Requested(this, new SelectionOfElementEventArgs(Name, Val));
            m_silent = false;
        }

        private void gridViewKolos_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (m_silent)
                return;

            System.Data.DataRow dr = gridViewKolos.GetDataRow(e.FocusedRowHandle);
            // GetDataRow returns null when the focused handle has no data row, for example when no
            // row is focused, so nothing is raised then.
            if (dr == null)
                return;
            if (SelectedItemChange_Requested != null)
                SelectedItemChange_Requested(this, new SelectionByNameEventArgs((string)dr[0]));
        }


        #endregion

        private void barButtonItemSelectVisible_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Multi-select is switched on only long enough to select every row in the view. Rows
            // without a data row are skipped and repeated names are kept once, so the list may be
            // empty. Multi-select is switched off again on both exit paths.
            gridViewKolos.OptionsSelection.MultiSelect = true;

            gridViewKolos.SelectAll();

            if (gridViewKolos.SelectedRowsCount <= 0)
            {
                gridViewKolos.OptionsSelection.MultiSelect = false;
                return;
            }

            IList<string> selected = new List<string>();

            for (int i = 0; i < gridViewKolos.SelectedRowsCount; i++)
            {
                if (gridViewKolos.GetDataRow(gridViewKolos.GetSelectedRows()[i]) == null) continue;
                string name_from_row = gridViewKolos.GetDataRow(gridViewKolos.GetSelectedRows()[i])[0].ToString();

                if (!selected.Contains(name_from_row))
                    selected.Add(name_from_row);
            }
            
            
            gridViewKolos.OptionsSelection.MultiSelect = false;
           

            if (this.SelectOnlyThose_Requested != null)
                this.SelectOnlyThose_Requested(this, new SpecificSelectionFilterEventArgs(selected));
        }

        private void XtraFormStripUtility_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // The form disposes itself once closed, so its owner must not use it after it closes.
            Dispose();
        }

        /// <summary>
        /// Like the Kz handler below, this does nothing while m_silent is set, so only a user edit
        /// raises Ky_Val_Changed.
        /// </summary>
        private void calcEditKy_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            if (Ky_Val_Changed != null)
                Ky_Val_Changed(this, new EventArgs());
        }

        private void calcEditKz_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            if (Kz_Val_Changed != null)
                Kz_Val_Changed(this, new EventArgs());
        }

        public event EventHandler Ky_Val_Changed;
        public event EventHandler Kz_Val_Changed;
    }
}
