/*
 * Acts as a passive view for stud connector settings and a list of target items: it holds no logic
 * of its own and raises events for a listener to act on. Property setters push values into the
 * editors, the popup grid and the property grid, and getters read them back from the editors. The
 * m_silent field is shared by the handlers, so values set from code, and changes made while a
 * checkbox event is being handled, are not reported back as user edits. Picking a row in the popup
 * stud grid copies its first column into the current-type text box, and the Go button raises
 * ConnectorData_Changed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using PassiveView;
using PassiveView.ApplicationManagement.Structural;
using PassiveView.Utilities;
using static PassiveView.Utilities.DataSetConnectorUtility;

namespace ApplicationGUI.Utils
{
    public partial class XtraFormStudUtility : DevExpress.XtraEditors.XtraForm,
        IStudUtilityForm, IStudUtilityVco, IModelVco, IApplicationForm
    {
    	public XtraFormStudUtility()
    	{
    		//
    		// The InitializeComponent() call is required for Windows Forms designer support.
    		//
    		InitializeComponent();
    		// Setting ParentLookAndFeel to null detaches this form's look-and-feel from any
    		// parent, so it uses only its own settings.
    		this.LookAndFeel.ParentLookAndFeel = null;
    	}
    	/*
        * Common Element Data
        */
    	#region Common Element Data
    	public string CommonConnectorType
    	{
            // This setter and the three below only write: each value goes to its row in the
            // property grid, and there is no getter to read it back.
            set
            {
                this.editorRowType.Properties.Value = value;
            }
    	}
    	public string CommonConnectorNSer
    	{
    		set
    		{
                this.editorRowNser.Properties.Value = value;
            }
    	}
    	public string CommonConnectorLongDist
    	{
    		set
    		{
    			this.editorRowLon.Properties.Value = value;
    		}
    	}
    	public string CommonConnectorTransDist
    	{
            set
            {
                this.editorRowTrans.Properties.Value = value;
            }
    	}
        #endregion Common Element Data

        #region IStudUtilityVco Members
        public string ConnectorType
        {
            get
            {
                return this.textEditCurrStud.Text;
            }
            set
            {
                this.textEditCurrStud.Text = value;
            }
        }

        public int ConnectorNSer
        {
            get
            {
                // An explicit decimal-to-int cast truncates toward zero, so 2.7 becomes 2; the
                // designer sets this editor's Precision to 0.
                return (int)calcEditStudNSer.Value;
            }
            set
            {
                calcEditStudNSer.Value = value;
            }
        }

        public double ConnectorLongDist
        {
            get
            {
                return (double)calcEditStudLongDist.Value;
            }
            set
            {
            	// m_silent is raised around the assignment so
            	// calcEditStudLongDist_EditValueChanged returns early, and LongDist_Val_Changed is
            	// raised only for user edits, not for values set from code.
            	m_silent = true;
                // Casting a double to decimal throws OverflowException for NaN, infinity or
                // magnitudes beyond the decimal range.
                calcEditStudLongDist.Value = (decimal)value;
                m_silent = false;
            }
        }

        public double ConnectorTransDist
        {
            get
            {
                return (double)calcEditStudTransDist.Value;
            }
            set
            {
            	m_silent = true;
                calcEditStudTransDist.Value = (decimal)value;
                m_silent = false;
            }
        }

        public ConnectorComDataSet.tblStudDataTable ConnectorData
        {
            set
            {
                // Binds the popup's grid, whose columns read the ID, TotalHeight, BodyDiameter and
                // other stud fields of the table.
                this.gridControlSDB.DataSource = value;
            }
        }

        #endregion

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            GenerateFromDB();
        }

        private void GenerateFromDB()
        {
            // With no selected row the method returns early and the text box keeps its previous
            // value.
            if (gridView3.SelectedRowsCount <= 0)
                return;
            int[] rowhandles = this.gridView3.GetSelectedRows();

            // Only the first selected row is used, and its column 0 must hold a string for the
            // cast to succeed.
            DataRow drw = this.gridView3.GetDataRow(rowhandles[0]);
            string strID = (string)drw[0];
            this.textEditCurrStud.Text = strID;
        }

        private void simpleButtonGo_Click(object sender, EventArgs e)
        {
            UpdateStudInfo();
        }


        #region IStudUtilityForm Members

        private void XtraFormStudUtility_Load(object sender, EventArgs e)
        {
            // Loaded is raised before the columns are best-fitted, so column widths are computed
            // after any handler has bound data.
            if (Loaded != null)
            {
                Loaded(this, new EventArgs());
            }
            foreach (DevExpress.XtraGrid.Columns.GridColumn colm in this.gridViewKolos.Columns)
            {
                colm.BestFit();
            }
            foreach (DevExpress.XtraGrid.Columns.GridColumn colm in this.gridView3.Columns)
            {
                colm.BestFit();
            }
        }

        private void barButtonItemUnits_ItemClick(object sender,
            DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BasicOperations.CCS_UNITS.ShowUnitsDlg();
        }

        #endregion

        private void UpdateStudInfo()
        {
            double dTransDist = (double)this.calcEditStudTransDist.Value;
            double dLongDist = (double)this.calcEditStudLongDist.Value;
            int iNser = (int)this.calcEditStudNSer.Value;
            string strType = this.textEditCurrStud.Text;
            // Listeners receive empty EventArgs, so they read the values back through
            // ConnectorType, ConnectorNSer and the two distance properties.
            if (ConnectorData_Changed != null)
            {
                ConnectorData_Changed(this, new EventArgs());
            }
        }

        #region ITargetListFormCommonView Members
        public tblTargetItemDataTable TargetList
        {
            get
            {
                // The null test looks at the view's DataSource, but the control's DataSource is
                // returned; the "as" cast turns any other type into null.
                if (null != this.gridViewKolos.DataSource)
                {
                    return this.gridControlNames.DataSource
                        as tblTargetItemDataTable;
                }
                else
                    return null;
            }
            set
            {
                this.gridControlNames.DataSource = value;
            }
        }
        private void barButtonItemSelAll_ItemClick(object sender,
            DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SelectAll(true);
        }

        private void barButtonItemNone_ItemClick(object sender,
            DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SelectAll(false);
        }

        /// <summary>
        /// p is true to check every item and false to clear all of them; the listener changes the
        /// table, and RefreshDataSource then repaints the grid so the new checkbox values appear.
        /// </summary>
        private void SelectAll(bool p)
        {
            if (CheckAllChange_Requested != null)
            {
                CheckAllChange_Requested(this, new SelectionOrNotEventArgs(p));
            }
            gridControlNames.RefreshDataSource();
        }
        #endregion

        #region IGridForm Members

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

            // Handle 1 is colselected1, the second column added to gridViewKolos and the only
            // editable one, with a checkbox editor.
            if(e.Column.ColumnHandle != 1)
                return;

               int rowhandle = e.RowHandle;
               DataRow drw = ((DevExpress.XtraGrid.Views.Grid.GridView)sender).GetDataRow(rowhandle);
               string name = (string)drw[0];
               // This is the Changing event, so e.Value holds the new checkbox value before it is
               // committed to the row.
               bool ischecked = (bool)e.Value;
               // m_silent stays up while listeners run, so row focus or value changes they cause
               // don't re-enter this handler or gridViewKolos_FocusedRowChanged.
               m_silent = true;
               if (CheckElementChange_Requested != null)
               {
                   CheckElementChange_Requested(this, new SelectionOfElementEventArgs(name, ischecked));
               }
               m_silent = false;
        }

        bool m_silent = false;
        private void gridViewKolos_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (m_silent)
                return;

            // GetDataRow returns null for a handle that is not a data row, for example when no row
            // is focused, and such a change is ignored.
            DataRow drw = gridViewKolos.GetDataRow(e.FocusedRowHandle);
            if (drw == null)
                return;

            if (SelectedItemChange_Requested != null)
            {
                SelectedItemChange_Requested(this, new SelectionByNameEventArgs((string)drw[0]));
            }
        }
        #endregion

        /// <summary>
        /// Reuses GenerateFromDB, so focusing a row in the popup grid has the same effect as the
        /// popup's button.
        /// </summary>
        private void gridView3_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            GenerateFromDB();
        }
    	public event EventHandler ConnectorData_Changed;
    	public event SelectedItemChangedHandler SelectedItemChange_Requested;
    	public event EventHandler Loaded;
    	public event CheckAllChangedHandler CheckAllChange_Requested;
    	public event CheckElementChangedHandler CheckElementChange_Requested;
        public event SelectOnlyThoseFilterHandler SelectOnlyThose_Requested;

        private void barEditItemLevelIs_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void repositoryItemButtonEdit_LevelIs_Click(object sender, EventArgs e)
        {
        }

        private void barButtonItemSelectVisible_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Multi-select is switched on only long enough to select every row the view currently
            // holds, and it is switched off again on both exit paths.
            this.gridViewKolos.OptionsSelection.MultiSelect = true;
            this.gridViewKolos.SelectAll();
            if (this.gridViewKolos.SelectedRowsCount <= 0)
            {
                this.gridViewKolos.OptionsSelection.MultiSelect = false;
                return;
            }
            IList<string> vNames = new List<string>();
            for (int i = 0; i < this.gridViewKolos.SelectedRowsCount; i++)
            {
                // Rows without a data row are skipped, and a name is kept only once, so the names
                // A, B, A give the list [A, B].
                if (this.gridViewKolos.GetDataRow(this.gridViewKolos.GetSelectedRows()[i]) == null) continue;
                string strName = this.gridViewKolos.GetDataRow(this.gridViewKolos.GetSelectedRows()[i])[0].ToString();
                if(!vNames.Contains(strName))
                {
                    vNames.Add(strName);
                }
            }
            this.gridViewKolos.OptionsSelection.MultiSelect = false;

            if (SelectOnlyThose_Requested != null)
            {
                SelectOnlyThose_Requested(this, new SpecificSelectionFilterEventArgs(vNames));
            }
        }

        private void XtraFormStudUtility_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The form disposes itself on close, so one instance cannot be shown again after it is
            // closed.
            this.Dispose();
        }

        private void calcEditStudLongDist_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;
            if(LongDist_Val_Changed != null)
            {
                LongDist_Val_Changed(this, new EventArgs());
            }
        }

        private void calcEditStudTransDist_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;
            if(TransDist_Val_Changed != null)
            {
                TransDist_Val_Changed(this, new EventArgs());
            }
        }

        /// <summary>
        /// Both events are raised only from the editors' EditValueChanged handlers, and only when
        /// m_silent is false.
        /// </summary>
        public event EventHandler LongDist_Val_Changed;
        public event EventHandler TransDist_Val_Changed;



        #region IApplicationForm Members

        /// <summary>
        /// The explicit implementation forwards to Form.ShowDialog, so callers holding the
        /// interface get a modal dialog and its result.
        /// </summary>
        DialogResult IApplicationForm.ShowDialog()
        {
           return ShowDialog();
        }

        #endregion
    }
}
