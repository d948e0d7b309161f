/*
 * Turns user actions on three DevExpress coordinate grids, menus and editors into request events,
 * and takes state back through write properties. Grid edits, the Delete key and the Down key raise
 * events tagged with the x, y or z table. Toolbar, check box, combo and editor changes raise plain
 * events with empty arguments. Each setter runs its change on the UI thread through Invoke, or on
 * the caller's thread if Invoke throws. The list, data set, name, basic flag and rotation setters
 * raise m_silent during the change, so guarded change handlers do not echo the update back as a
 * request. The gridDataSet field, replaced by CoordinateDataSet, supplies the row counts the
 * keyboard handler tests.
 */
using DevExpress.XtraGrid.Views.Grid;
using PassiveView.ApplicationManagement.Grid;
using DevExpress.XtraEditors.Controls;
using MVP_Ogl;


namespace ApplicationGUI.ApplicationForms.Grid
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using PassiveView;
    using PassiveView.ApplicationManagement.Grid;
    using DevExpress.XtraEditors;
    using PassiveView.Workplane;

    public partial class XtraGridForm : DevExpress.XtraEditors.XtraForm,IGridVCO, IModelVco, IModelWorkplaneContainer
    {
        #region XtraSettingsForm stuff

        /// <summary>
        /// Grid-specific events carry the table kind and row data. The plain EventHandler events
        /// pass empty EventArgs, so a listener reads current values through properties such as
        /// ActiveName, isBasic or RotationAngle.
        /// </summary>
        public event RequestGridRowAdditionHandler RequestedRowAddition;
        public event RequestGridRowsRemovalHandler RequestedRowRemoval;
        public event RequestGridRowChangedHandler RequestChangeValue;
        public event RequestGridLoadSaveHandler RequestLoadGrid;
        public event RequestGridLoadSaveHandler RequestSaveGrid;
        public event System.EventHandler RequestedGridUtil1;
        public event System.EventHandler RequestedAddition;
        public event System.EventHandler RequestedRemoval;
        public event System.EventHandler RequestedRename;
        public event System.EventHandler RequestChangeBasic;
        public event System.EventHandler RequestChangeRotation;
        public event System.EventHandler RequestChangeActiveGrid;
        public event System.EventHandler Loaded;
        /// <summary>
        /// Raised with empty EventArgs by DirtyCheck when m_dirty is set, and by
        /// barButtonItem4_ItemClick whatever m_dirty holds. Both raises are skipped while it has no
        /// subscriber.
        /// </summary>
        private System.EventHandler m_dirtySignal;
        private System.EventHandler m_auxiliarySignal;
        /// <summary>
        /// The silenced property setters set this to true while they change controls. Change
        /// handlers that test it return at once, so programmatic updates raise no request events.
        /// </summary>
        private bool m_silent = false;
        /// <summary>
        /// Holds the last value pushed through Dirty. DirtyCheck reads it to decide whether to
        /// signal.
        /// </summary>
        private bool m_dirty = false;
        /// <summary>
        /// Read at the end of FormClosing, where false cancels the close. Only Can_close writes it,
        /// and it starts true, so a close goes ahead unless someone vetoes it.
        /// </summary>
        private bool m_can_close = true;
        /// <summary>
        /// While true, Down asks for a new row only from the last row or in an empty table. While
        /// false, Down from any row asks for one.
        /// </summary>
        private bool m_onlyAtLastRow = true;
        /// <summary>
        /// Status texts that the Dirty setter shows for the dirty and the clean state.
        /// </summary>
        private string m_dirty_str;
        private string m_non_dirty_str;

        public XtraGridForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Clearing ParentLookAndFeel detaches this form's look-and-feel from any parent. Its
            // appearance then follows the form's own LookAndFeel settings.
            this.LookAndFeel.ParentLookAndFeel = null;
        }


        /// <summary>
        /// Opens file
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barFileOpen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            // Starts in the user's Personal (documents) folder. The filter lists XML files first,
            // with an all-files fallback.
            dlg.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            dlg.Filter = "(*.xml)|*.xml|All Files (*.*)|*.*"; 
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                string filename = dlg.FileName;

                // Exceptions thrown by RequestLoadGrid subscribers are caught here and shown in
                // the status bar. They do not escape the click handler.
                try
                {
                    if (RequestLoadGrid != null)
                    {
                        this.RequestLoadGrid(this, new GridLoadSaveEventArgs(filename));
                    }
                }
                catch (System.Exception e1)
                {
                    StatusBarDisplay(e1.Message);
                }

            }

        }
        private void barFileSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            dlg.Filter = "(*.xml)|*.xml|All Files (*.*)|*.*";

            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                string filename = dlg.FileName;

                // Unlike the open path, an exception from a RequestSaveGrid subscriber is not
                // caught here and propagates out of the click handler.
                if (RequestSaveGrid != null)
                {
                    this.RequestSaveGrid(this, new GridLoadSaveEventArgs(filename));
                }
            }
        }

        private void StatusBarDisplay(string st)
        {
            // Clearing first leaves exactly one string in the status list, so each call replaces
            // the previous message.
            InfoString.Strings.Clear();
            InfoString.Strings.Add(st);
        }
        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Edits made while a setter holds m_silent are not reported, so pushing data into the
            // form does not come back as change requests.
            if (m_silent)
            {
                return;
            }
            int rowIndex = e.RowHandle;
            DataRow row = ((GridView)sender).GetDataRow(rowIndex);


            if (this.RequestChangeValue != null && e.Value != null && e.Value != DBNull.Value)
            {
                // The new cell value is unboxed straight to double, so the bound column must hold
                // doubles; an empty value is not sent, and a differently typed value makes this cast
                // throw. The row handle is sent as the row index.
                this.RequestChangeValue(this, new GridRowChangeEventArgs(Tbl_Kind.x, rowIndex, (double)e.Value));
            }
        }

        private void gridView2_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (m_silent)
            {
                return;
            }
            int rowIndex = e.RowHandle;
            DataRow row = ((GridView)sender).GetDataRow(rowIndex);


            if (this.RequestChangeValue != null && e.Value != null && e.Value != DBNull.Value)
            {
                // Works like gridView1's handler but tags the change with Tbl_Kind.y, so this
                // grid's column must also hold doubles.
                this.RequestChangeValue(this, new GridRowChangeEventArgs(Tbl_Kind.y, rowIndex, (double)e.Value));
            }
        }

        private void gridView3_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (m_silent)
            {
                return;
            }
            int rowIndex = e.RowHandle;
            DataRow row = ((GridView)sender).GetDataRow(rowIndex);


            if (this.RequestChangeValue != null && e.Value != null && e.Value != DBNull.Value)
            {
                // Works like gridView1's handler but tags the change with Tbl_Kind.z.
                this.RequestChangeValue(this, new GridRowChangeEventArgs(Tbl_Kind.z, rowIndex, (double)e.Value));
            }
        }

        private void DeleteSelectedRows(GridView view, Tbl_Kind kind)
        {
            // A missing view or an empty selection returns before any removal request is sent.
            if (view == null || view.SelectedRowsCount == 0)
            {
                return;
            }

            int[] rows_index = new int[view.SelectedRowsCount];

            for (int i = 0; i < view.SelectedRowsCount; i++)
            {
                // Sends the value in each selected row's second column (index 1), converted to
                // int, not the row handle. For example, selected rows whose column 1 holds 3 and 7
                // produce {3, 7}. A DBNull in that column makes Convert.ToInt32 throw
                // InvalidCastException.
                rows_index[i] = Convert.ToInt32(view.GetDataRow(view.GetSelectedRows()[i])[1]);
            }


            // BeginSort and EndSort bracket the removal request. The view holds off re-sorting
            // while the listener changes the table, then sorts once afterwards.
            view.BeginSort();

            if (this.RequestedRowRemoval != null)
            {
                this.RequestedRowRemoval(this, new GridRowRemovalEventArgs(kind, rows_index));
            }
            view.EndSort();
        }

        private void gridControlXYZ_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete acts only while the matching table has more than one row. With exactly one
            // row the key removes nothing.
            if (e.KeyData == Keys.Delete)
            {
                // The three branches compare the sender with each grid control, so one handler
                // serves X, Y and Z. Only the table tested and the Tbl_Kind sent differ.
                if (sender == gridControlX)
                {
                    if (gridDataSet.Xdata.Rows.Count > 1)
                    {
                        DeleteSelectedRows((gridControlX.Views[0] as GridView), PassiveView.ApplicationManagement.Grid.Tbl_Kind.x);
                    }
                }
                if (sender == gridControlY)
                {
                    if (gridDataSet.Ydata.Rows.Count > 1)
                    {
                        DeleteSelectedRows((gridControlY.Views[0] as GridView), PassiveView.ApplicationManagement.Grid.Tbl_Kind.y);
                    }
                }
                if (sender == gridControlZ)
                {
                    if (gridDataSet.Zdata.Rows.Count > 1)
                    {
                        DeleteSelectedRows((gridControlZ.Views[0] as GridView), PassiveView.ApplicationManagement.Grid.Tbl_Kind.z);
                    }
                }
            }
            // The key is not marked handled, so the grid still processes Down as usual after the
            // addition request is raised.
            if (e.KeyData == Keys.Down)
            {
                if (sender == gridControlX)
                {
                    GridView view = ((GridView)gridControlX.Views[0]);
                    // Example: with 5 rows, focus on handle 4 passes the first test and an x row
                    // is requested. Focus on handle 2 requests nothing while m_onlyAtLastRow is
                    // true. An empty table always passes.
                    if ((view.FocusedRowHandle == gridDataSet.Xdata.Rows.Count - 1) ||
                         gridDataSet.Xdata.Rows.Count == 0 || 
                         !m_onlyAtLastRow)
                    {
                        if (this.RequestedRowAddition != null)
                        {
                            this.RequestedRowAddition(this, new GridRowAdditionEventArgs(PassiveView.ApplicationManagement.Grid.Tbl_Kind.x));
                        }
                    }
                }
                if (sender == gridControlY)
                {
                    GridView view = ((GridView)gridControlY.Views[0]);
                    // Same rule as the x branch, tested against the Ydata row count.
                    if ((view.FocusedRowHandle == gridDataSet.Ydata.Rows.Count - 1) ||
                         gridDataSet.Ydata.Rows.Count == 0 || 
                         !m_onlyAtLastRow)
                    {
                        if (this.RequestedRowAddition != null)
                        {
                            this.RequestedRowAddition(this, new GridRowAdditionEventArgs(PassiveView.ApplicationManagement.Grid.Tbl_Kind.y));
                        }
                    }
                    
                }
                if (sender == gridControlZ)
                {
                    GridView view = ((GridView)gridControlZ.Views[0]);
                    // Same rule as the x branch, tested against the Zdata row count.
                    if ((view.FocusedRowHandle == gridDataSet.Zdata.Rows.Count - 1) ||
                         gridDataSet.Zdata.Rows.Count == 0 || 
                         !m_onlyAtLastRow)
                    {
                        if (this.RequestedRowAddition != null)
                        {
                            this.RequestedRowAddition(this, new GridRowAdditionEventArgs(PassiveView.ApplicationManagement.Grid.Tbl_Kind.z));
                        }
                    }
                    
                }
            }
        }

        private void XtraGridForm_Load(object sender, EventArgs e)
        {
        }
        private void IsBasic_CheckedChanged(object sender, EventArgs e)
        {
            if (m_silent)
            {
                return;
            }
            // The new state is not sent. Listeners read it back through isBasic.
            if (this.RequestChangeBasic != null)
            {
                this.RequestChangeBasic(this, new EventArgs());
            }
           
        }

        private void textEditName_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
            {
                return;
            }
            // Fires on every edit value change that is not silenced. The new name is not passed in
            // the arguments.
            if (this.RequestedRename != null)
            {
                this.RequestedRename(this, new EventArgs());
            }
            

        }

        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // DirtyCheck signals unsaved changes before the addition request. Its result is
            // ignored, so the addition is requested even when the grid is dirty.
            DirtyCheck();
            if (this.RequestedAddition != null)
            {
                this.RequestedAddition(this, new EventArgs());
            }
           
        }

        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Removal is requested without any dirty check.
            if (this.RequestedRemoval != null)
            {
                this.RequestedRemoval(this, new EventArgs());
            }
        }

        private void barButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Raises the dirty signal directly, regardless of m_dirty.
            if (this.m_dirtySignal != null)
            {
                this.m_dirtySignal(this, new EventArgs());
            }
           
           
        }

        /// <summary>
        /// Returns false if grid is dirty
        /// Sends a signal if grid is dirty
        /// </summary>
        /// <returns></returns>
        private bool DirtyCheck()
        {
            // Only the stored m_dirty flag is tested, as last set through Dirty, not the grid
            // contents.
            if (m_dirty == true)
            {
                if (this.m_dirtySignal != null)
                {
                    this.m_dirtySignal(this, new EventArgs());
                }
                return false;
            }

            return true;
        }
        private void comboBoxEdit1_Properties_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
            {
                return;
            }

            // The dirty signal goes out before the active-grid change request. The request is
            // still raised when dirty because the result is ignored.
            DirtyCheck();
                
            if (this.RequestChangeActiveGrid != null)
            {
                this.RequestChangeActiveGrid(this, new EventArgs());
            }
        }

        private void calcEditRotangle_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
            {
                return;
            }
            // The angle itself is not sent. Listeners read it through RotationAngle.
            if (this.RequestChangeRotation != null)
            {
                this.RequestChangeRotation(this, new EventArgs());
            }
        }

        public IEnumerable<string> GridList
        {
            set
            {
                // The same delegate is either marshalled or run directly. m_silent brackets the
                // clear and refill so guarded handlers ignore the combo's intermediate changes.
                invkDel invoker = delegate
                {
                    m_silent = true;
                    comboBoxGridList.Properties.Items.Clear();
                    // The sequence is copied into a List before AddRange. A null value makes the
                    // List constructor throw ArgumentNullException.
                    comboBoxGridList.Properties.Items.AddRange(new List<string>(value));
                    m_silent = false;
                };

                // Invoke runs the delegate on the UI thread and waits. If Invoke throws, for
                // instance before the window handle exists, the catch runs the delegate on the
                // calling thread. This also happens when the exception came from inside the
                // delegate, in which case the delegate runs a second time.
                try
                {
                    this.Invoke(new invkDel(invoker));
                }
                catch
                {
                    invoker();
                }
            }
        }
        public PassiveView.ApplicationManagement.Grid.GridDataSet CoordinateDataSet
        {
            set
            {
                invkDel invoker = delegate
                {
                    m_silent = true;

                    // Each grid control is bound to one table of the incoming set. A null value
                    // throws at the first of these lines.
                    gridControlX.DataSource = value.Xdata;
                    gridControlY.DataSource = value.Ydata;
                    gridControlZ.DataSource = value.Zdata;

                    // Storing the set in gridDataSet makes the keyboard handler's row counts
                    // follow the newly bound tables.
                    gridDataSet = value;

                    // Clearing the selections means a Delete straight after rebinding starts with
                    // nothing selected.
                    gridView1.ClearSelection();
                    gridView2.ClearSelection();
                    gridView3.ClearSelection();

                    m_silent = false;
                };

                try
                {
                    this.Invoke(new invkDel(invoker));
                }
                catch
                {
                    invoker();
                }
            }
        }

        public string ActiveName
        {
            // Returns the combo's current text without going through the UI thread.
            get { return comboBoxGridList.Text; }
            set
            {
                invkDel invoker = delegate
                {
                    // Silenced so that setting the text does not raise a request through a guarded
                    // change handler.
                    m_silent = true;
                    comboBoxGridList.Text = value;
                    m_silent = false;
                };

                try
                {
                    this.Invoke(new invkDel(invoker));
                }
                catch
                {
                    invoker();
                }
            }
        }

        public bool isBasic
        {
            get
            {
                return IsBasic.Checked;
            }
            set
            {
                invkDel invoker = delegate
                {
                    m_silent = true;
                    // Silenced so that IsBasic_CheckedChanged returns early instead of raising
                    // RequestChangeBasic.
                    IsBasic.Checked = value;
                    m_silent = false;
                };

                try
                {
                    this.Invoke(new invkDel(invoker));
                }
                catch
                {
                    invoker();
                }
            }
        }

        public double RotationAngle
        {
            get
            {
                // The editor's decimal value is converted to double for callers.
                return (double)calcEditRotangle.Value;
            }
            set
            {
                invkDel invoker = delegate
                {
                    m_silent = true;
                    // The (decimal) cast throws OverflowException for NaN, infinity or values
                    // beyond the decimal range. The catch then runs the delegate again directly,
                    // where it throws again.
                    calcEditRotangle.Value = (decimal)value;
                    m_silent = false;
                };

                try
                {
                    this.Invoke(new invkDel(invoker));
                }
                catch
                {
                    invoker();
                }
            }
        }


        private void barCheckItem1_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Shows or hides the viewer control to match the check item's state.
            myMVP.Visible = barCheckItem1.Checked;
        }

        private void dockPanelViewer_ClosedPanel(object sender, DevExpress.XtraBars.Docking.DockPanelEventArgs e)
        {
            // Unchecks the menu item when the viewer dock panel closes, so the check mark stays in
            // step with the panel.
            barCheckItem1.Checked = false;
        }


        /// <summary>
        /// Exposes the embedded viewer control through the workplane interface. There is no setter.
        /// </summary>
        public PassiveView.Workplane.IModelWorkplane WorkPlane
        {
            get { return this.myMVP; }
        }

    
        public bool Dirty
        {

            // Write-only, and the only writer of m_dirty in this class. Unlike the list and data
            // setters, it does not touch m_silent.
            set
            {
                invkDel invoker = delegate
                {
                    m_dirty = value;
                    // Picks one of two status-bar images for the dirty and clean states and shows
                    // the matching text. StatusBarDisplay replaces any earlier message, such as a
                    // load error.
                    InfoString.ImageIndex = m_dirty ? 9 : 7;
                    StatusBarDisplay(m_dirty ? m_dirty_str : m_non_dirty_str);
                };

                try
                {
                    this.Invoke(new invkDel(invoker));
                }
                catch
                {
                    invoker();
                }
            }
        }
        private void simpleButtonGenerate_Click(object sender, EventArgs e)
        {
        

            // The generator parameters are not sent. Listeners read them through util1_countX,
            // util1_countZ and the util1_origin properties.
            if (this.RequestedGridUtil1 != null)
            {
                this.RequestedGridUtil1(this, new EventArgs());
            }
        }
        private void barButtonItemU_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the units dialog. Nothing here reacts to its result.
            BasicOperations.CCS_UNITS.ShowUnitsDlg();
        }

        /// <summary>
        /// Declared with new, this hides Form.Closing. Subscribers through this class get a plain
        /// EventHandler raised from FormClosing, not the inherited CancelEventHandler event.
        /// </summary>
        public new event EventHandler Closing;

        private void XtraGridForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Order matters: the dirty signal goes out first, then Closing. A Closing subscriber
            // can set Can_close before m_can_close is read to decide e.Cancel.
            DirtyCheck();
            if (Closing != null)
            {
                Closing(this, new EventArgs());
            }
            e.Cancel = !m_can_close;
        }

        /// <summary>
        /// Write-only and never reset here. A false left from one close attempt keeps blocking
        /// later closes until it is set back to true.
        /// </summary>
        public bool Can_close
        {
            set { m_can_close = value; }
        }



        public int util1_countX
        {
            get
            {
                // The decimal editor value is cast to int, which truncates toward zero, so 3.7
                // becomes 3.
                return (int)calcEditCountXY.Value;
            }
            set
            {

                // The int widens to decimal without loss. This setter does not set m_silent.
                invkDel invoker = delegate { calcEditCountXY.Value = value; };

                try
                {
                    this.Invoke(new invkDel(invoker));
                }
                catch
                {
                    invoker();
                }
            }
        }

        public int util1_countZ
        {
            get
            {
                return (int)calcEditCountZ.Value;
            }
            set
            {

                // Same pattern as util1_countX, writing calcEditCountZ without setting m_silent.
                invkDel invoker = delegate { calcEditCountZ.Value = value; };

                try
                {
                    this.Invoke(new invkDel(invoker));
                }
                catch
                {
                    invoker();
                }
            }
        }

        public double util1_originX
        {
            get
            {
                return (double)calcEditOriginX.Value;
            }
            set
            {

                // The (decimal) cast throws OverflowException for NaN, infinity or values beyond
                // the decimal range.
                invkDel invoker = delegate { calcEditOriginX.Value = (decimal)value; };

                try
                {
                    this.Invoke(new invkDel(invoker));
                }
                catch
                {
                    invoker();
                }
            }
        }

        public double util1_originY
        {
            get
            {
                return (double)calcEditOriginY.Value;
            }
            set
            {

                // Same conversion rules as util1_originX, applied to calcEditOriginY.
                invkDel invoker = delegate { calcEditOriginY.Value = (decimal)value; };

                try
                {
                    this.Invoke(new invkDel(invoker));
                }
                catch
                {
                    invoker();
                }
            }
        }

        public double util1_originZ
        {
            get
            {
                return (double)calcEditOriginZ.Value;
            }
            set
            {

                // Same conversion rules as util1_originX, applied to calcEditOriginZ.
                invkDel invoker = delegate { calcEditOriginZ.Value = (decimal)value; };

                try
                {
                    this.Invoke(new invkDel(invoker));
                }
                catch
                {
                    invoker();
                }
            }
        }
        #endregion

        #region Designer fields

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.Bar bar_menu_grid;
        private DevExpress.XtraBars.BarSubItem barSubItemFile;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem barFileOpen;
        private DevExpress.XtraBars.BarButtonItem barFileSave;
        private System.Windows.Forms.BindingSource xdataBindingSource;
        /// <summary>
        /// The data set the grids are bound to. CoordinateDataSet replaces it, and
        /// gridControlXYZ_KeyDown reads its Xdata, Ydata and Zdata row counts.
        /// </summary>
        private PassiveView.ApplicationManagement.Grid.GridDataSet gridDataSet;
        private System.Windows.Forms.BindingSource zdataBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private System.Windows.Forms.BindingSource ydataBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.CheckEdit IsBasic;
        private DevExpress.XtraEditors.TextEdit textEditNG;
        private DevExpress.XtraEditors.LabelControl labelControlNG;
        private DevExpress.XtraBars.BarSubItem Operations;
        private DevExpress.XtraBars.BarSubItem barSubItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRRemove;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRChange;
        /// <summary>
        /// Filled by GridList. Its text is read and written as ActiveName.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxGridList;
        private DevExpress.XtraBars.BarAndDockingController barAndDockingController1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.Bar bar5;
        private DevExpress.XtraBars.Bar StatusBar;
        /// <summary>
        /// Status-bar list. StatusBarDisplay keeps a single string in it, and the Dirty setter sets
        /// its image index.
        /// </summary>
        private DevExpress.XtraBars.BarListItem InfoString;
        private DevExpress.XtraBars.BarSubItem barSubItemActions;
        private DevExpress.XtraBars.BarCheckItem barCheckItem1;
        private DevExpress.Utils.ImageCollection imageCollection2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRAdd;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CalcEdit calcEditStepXY;
        /// <summary>
        /// Backs util1_originX through a decimal-to-double conversion.
        /// </summary>
        private DevExpress.XtraEditors.CalcEdit calcEditOriginX;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageReg;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        /// <summary>
        /// Backs util1_countX, truncated to int on read.
        /// </summary>
        private DevExpress.XtraEditors.CalcEdit calcEditCountXY;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        /// <summary>
        /// Backs util1_countZ, truncated to int on read.
        /// </summary>
        private DevExpress.XtraEditors.CalcEdit calcEditCountZ;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.CalcEdit calcEditStepZ;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.CalcEdit calcEditOriginY;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.CalcEdit calcEditOriginZ;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonGenerate;
        private DevExpress.XtraBars.BarButtonItem barButtonItemU;
        private DevExpress.XtraEditors.SimpleButton simpleButtonGenerateUtil2;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.CalcEdit calcEdit_util2_Cxy;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.CalcEdit calcEdit_util2_stepxy;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.CalcEdit calcEditStoriesH;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.CalcEdit calcEditStoriesNo;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.CalcEdit calcEditZMin;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAddRow;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDeleteSelectedRows;
        private DevExpress.XtraBars.PopupMenu popupMenuDataGrids;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_ds;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer1;
        /// <summary>
        /// CoordinateDataSet binds this control to Ydata. KeyDown matches the sender against it to
        /// choose the Ydata table and Tbl_Kind.y.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlY;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colDy;
        private DevExpress.XtraGrid.Columns.GridColumn colid1;
        /// <summary>
        /// CoordinateDataSet binds this control to Xdata. KeyDown matches the sender against it to
        /// choose the Xdata table and Tbl_Kind.x.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlX;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colDx;
        private DevExpress.XtraGrid.Columns.GridColumn colid;
        /// <summary>
        /// CoordinateDataSet binds this control to Zdata. KeyDown matches the sender against it to
        /// choose the Zdata table and Tbl_Kind.z.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlZ;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn colDz;
        private DevExpress.XtraGrid.Columns.GridColumn colid2;
        /// <summary>
        /// Read and written by RotationAngle. Its change handler raises RequestChangeRotation
        /// unless silenced.
        /// </summary>
        private DevExpress.XtraEditors.CalcEdit calcEditRotangle;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        /// <summary>
        /// Viewer returned by WorkPlane. barCheckItem1 shows or hides it.
        /// </summary>
        private MVP_Ogl.MViewProf myMVP;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_load_XML;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_save_XML;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.CalcEdit calcEditCountY;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.CalcEdit calcEditStepY;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.CalcEdit calcEdit_util2_cy;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.CalcEdit calcEdit_util2_stepy;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.CalcEdit calcEdit_util2_ground;

        #endregion
    }
}
