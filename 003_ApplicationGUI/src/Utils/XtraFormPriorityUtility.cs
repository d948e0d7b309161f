/*
 * A passive view that lets a user pick target members and a beam priority while a listener that
 * subscribes to its events does the actual work. Grid rows come from a tblTargetItemDataTable
 * assigned through TargetList. Toolbar clicks, checkbox edits and row focus are turned into
 * request events that carry member names read from column 0 of the data row. The m_silent flag is
 * shared by the handlers and setters: while it is set, changes the form makes to its own controls
 * are not reported back as user requests.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using BasicEnums;
using BasicOperations;
using PassiveView;
using PassiveView.Utilities;

namespace ApplicationGUI.Utils
{
    /// <summary>
    /// Utility Form that updates all its member of the Project Object Model in a bi-directional way
    /// The implementation is adapted to Developer Express Windows Forms and XtraForms
    /// </summary>
    public partial class XtraFormPriorityUtility : DevExpress.XtraEditors.XtraForm, IPriorityUtilityForm
    {
        /// <summary>
        /// InitializeComponent must run first because it creates the two radio items. Item 0
        /// carries PRIMARY and item 1 carries SECONDARY, which is the index mapping BeamType relies
        /// on. Their captions are then replaced with resource strings for the current UI culture.
        /// </summary>
        public XtraFormPriorityUtility()
        {
            InitializeComponent();
            // This if set to null, then there is no skin used
            this.LookAndFeel.ParentLookAndFeel = null;
            Resourcer res = new Resourcer(RESOURCE_TYPE.UI, System.Threading.Thread.CurrentThread.CurrentUICulture.Name);
            radioGroupPrSec.Properties.Items[0].Description = res.GetResourceString("UI_PRIMARY");
            radioGroupPrSec.Properties.Items[1].Description = res.GetResourceString("UI_SECONDARY");
        }

        private void simpleButtonGo_Click(object sender, EventArgs e)
        {
            UpdateData();
        }

        

        /// <summary>
        /// HideTextEditor stops typing in the element type combo, so only listed values can be
        /// picked. Loaded is raised before BestFit so the columns are sized to whatever data its
        /// handler binds.
        /// </summary>
        private void XtraFormPriorityUtility_Load(object sender, EventArgs e)
        {
            // make combobox needed
            repositoryItemComboBoxElementType.TextEditStyle =
                               DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;

            if (this.Loaded != null) this.Loaded(this, new EventArgs());
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridViewKolos.Columns)
            {
                col.BestFit();
            }
        }

        private void barButtonItemUnits_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CCS_UNITS.ShowUnitsDlg();
        }

        /// <summary>
        /// No data is changed here. With no subscriber, clicking Apply has no effect.
        /// </summary>
        private void UpdateData()
        {
            if (this.Priority_Changed != null) this.Priority_Changed(this, new EventArgs());
        }

        public DataSetConnectorUtility.tblTargetItemDataTable TargetList
        {
            get
            {
                if (this.gridViewKolos.DataSource != null)
                {
                    // The null check is made on the view, but the control's DataSource is returned
                    // through an 'as' cast. A source of any other type therefore reads back as
                    // null.
                    return gridControlNames.DataSource as DataSetConnectorUtility.tblTargetItemDataTable;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                gridControlNames.DataSource = value;
            }
        }

        private void barButtonItemSelAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Passes true, so the request asks for every row to be checked.
            SelectAll(true);
        }

        private void barButtonItemNone_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SelectAll(false);
        }
        /// <summary>
        /// Select all
        /// </summary>
        private void SelectAll(bool p)
        {
            // The grid is refreshed after the request so that values changed by the handler are
            // repainted. The refresh also runs when nothing is subscribed.
            if (CheckAllChange_Requested != null) this.CheckAllChange_Requested(this, new SelectionOrNotEventArgs(p));
            gridControlNames.RefreshDataSource();
        }

        /// <summary>
        /// Set while the form changes its own controls or raises a request, so that handlers
        /// reached by those changes return early instead of raising events again.
        /// </summary>
        bool m_silent = false;

        /// <summary>
        /// Select only this kind of element
        /// </summary>
        private void gridViewKolos_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (m_silent) return;
            // Column handle 1 is colselected1 ("selected"), the second column in the view's order
            // of name, selected, level and type.
            if (e.Column.ColumnHandle != 1) return; // Only the selection column

            int rowId = e.RowHandle;
            System.Data.DataRow row = ((DevExpress.XtraGrid.Views.Grid.GridView)sender).GetDataRow(rowId);
            string name = (string)(row[0]);
            // In a changing event, e.Value is the new check state before it is committed.
            Boolean m_select = (bool)e.Value;

            m_silent = true;
            if (CheckElementChange_Requested != null) this.CheckElementChange_Requested(this, new SelectionOfElementEventArgs(name, m_select));
            m_silent = false; 
        }
        
        // changed members
        /// <summary>
        /// Select a member of the selected types to show
        /// </summary>
        void gridViewKolos_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (m_silent) return;
            System.Data.DataRow row = gridViewKolos.GetDataRow(e.FocusedRowHandle);
            // Negative handles, such as when no row is focused, raise nothing. Only then is the
            // row's name read.
            if (SelectedItemChange_Requested != null && e.FocusedRowHandle >= 0) this.SelectedItemChange_Requested(this, new SelectionByNameEventArgs((string)row[0]));
        }

        public event EventHandler Loaded;
        public event SelectedItemChangedHandler SelectedItemChange_Requested;
        public event CheckAllChangedHandler CheckAllChange_Requested;
        public event CheckElementChangedHandler CheckElementChange_Requested;
        
        // Beam element type loaded to combo as list of strings
        public string ElementType
        {
            get
            {
                // EditValue is used directly, so a value must be set before this is read.
                return barEditItemElementType.EditValue.ToString();
            }
            set
            {
                m_silent = true;
                barEditItemElementType.EditValue = value;
               m_silent = false;
            }
        }

        public System.Collections.Generic.IEnumerable<string> ElementTypes_list
        {
            set
            {
                m_silent = true;
                repositoryItemComboBoxElementType.Items.Clear();
                // The value is cast, not enumerated, so callers must pass a List<string>.
                repositoryItemComboBoxElementType.Items.AddRange((System.Collections.Generic.List<string>)value);
                m_silent = false;
            }
        }

        public event EventHandler ElementType_Changed;

        private void barEditItemElementType_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            // Only user changes reach this point, because both setters set m_silent around their
            // own edits.
            if (this.ElementType_Changed != null) this.ElementType_Changed(this, new EventArgs());
        }

        public event SelectOnlyThoseFilterHandler SelectOnlyThose_Requested;

        private void barButtonItemSelectVisible_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // make grid multiselect
            gridViewKolos.OptionsSelection.MultiSelect = true;
            
            // select all rows
            gridViewKolos.SelectAll();
            if (gridViewKolos.SelectedRowsCount <= 0) 
            {
                // revert selection
                gridViewKolos.OptionsSelection.MultiSelect = false;
                return; 
            }

            IList<string> res = new List<string>();
            for (int i = 0; i < gridViewKolos.SelectedRowsCount; i++)
            {
                // Rows without a data row are skipped. Names are added once each, so visible rows
                // A, B, A yield the list [A, B].
                if (gridViewKolos.GetDataRow(gridViewKolos.GetSelectedRows()[i]) == null) continue;
                string curr = gridViewKolos.GetDataRow(gridViewKolos.GetSelectedRows()[i])[0].ToString();
                if (!res.Contains(curr)) res.Add(curr);
            }

            // revert selection
            gridViewKolos.OptionsSelection.MultiSelect = false;

            if (SelectOnlyThose_Requested != null) SelectOnlyThose_Requested(this, new SpecificSelectionFilterEventArgs(res));
        }

        private void XtraFormPriorityUtility_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The form is disposed on close, so an instance cannot be shown again.
            this.Dispose();
        }

        /// <summary>
        /// Synchroinzes selection with the rest of the form elements
        /// Changes all radio boxes
        /// </summary>
        public BEAM_TYPE BeamType
        {
            get
            {
                // Any index other than 0, including -1 when nothing is selected, reads as
                // SECONDARY.
                if (radioGroupPrSec.SelectedIndex == 0) return BEAM_TYPE.PRIMARY;
                else return BEAM_TYPE.SECONDARY;
             }
            set
            {
                // Any value other than SECONDARY selects the PRIMARY item.
                if (value == BEAM_TYPE.SECONDARY) radioGroupPrSec.SelectedIndex = 1;
                else radioGroupPrSec.SelectedIndex = 0;
            }
        }

        public event EventHandler Priority_Changed;

        DialogResult IApplicationForm.ShowDialog()
        {
            // Shows the form modally and returns the resulting DialogResult.
            return base.ShowDialog();
        }
    }
}
