/*
 * Shows a grid of target items, each with a name, a check box, a level and a type, and passes the
 * user's actions on as events to subscribers instead of changing the data itself. The table
 * arrives through TargetList, which moves the binding onto the UI thread with Invoke. Check-box
 * edits, focus moves, check-all or check-none, the remove button and the select-visible button
 * each raise their own event. The shared m_silent flag makes the cell and focus handlers ignore
 * changes that happen while the form itself is rebinding data or raising events. Closing the form
 * disposes it.
 */
using System.Windows.Forms;
using PassiveView.Utilities;
using PassiveView;

namespace ApplicationGUI.Utils
{
    public class XtraFormRemoveSelectedUtility : DevExpress.XtraEditors.XtraForm,
                                                       IRemoveSelectedUtilityForm, IApplicationForm
    {
        /// <summary>
        /// Guard flag: while true, CellValueChanging and FocusedRowChanged return at once, so grid
        /// changes made during rebinding, removal or a check notification are not sent back out as
        /// new user requests.
        /// </summary>
        private bool m_silent = false;
        /// <summary>
        /// Backing delegates for the interface events; the add and remove accessors below store
        /// handlers here, and the form calls them directly after a null check.
        /// </summary>
        private System.EventHandler loaded;
        private SelectedItemChangedHandler selectedItemChange_Requested;
        private CheckAllChangedHandler checkAllChange_Requested;
        private CheckElementChangedHandler checkElementChange_Requested;
        private System.EventHandler removal_Requested;
        private SelectOnlyThoseFilterHandler selectOnlyThose_Requested;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRemove;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditType;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemU;
        private DevExpress.XtraBars.Bar bar5;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.Utils.ImageCollection imageCollection2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemUnits;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraGrid.GridControl gridControlNames;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewKolos;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCheck;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditBeamName;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditSelect;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSelAll;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNone;
        private DevExpress.XtraGrid.Columns.GridColumn colname;
        private DevExpress.XtraGrid.Columns.GridColumn colselected;
        private DevExpress.XtraGrid.Columns.GridColumn colname1;
        private DevExpress.XtraGrid.Columns.GridColumn colselected1;
        private DevExpress.XtraGrid.Columns.GridColumn collevel;
        private DevExpress.XtraGrid.Columns.GridColumn coltype;
        private System.Windows.Forms.BindingSource tblTargetItemDataTableBindingSource;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSelectVisible;

        /// <summary>
        /// Setting ParentLookAndFeel to null stops the form from inheriting look-and-feel settings
        /// from a parent object.
        /// </summary>
        public XtraFormRemoveSelectedUtility()
        {
            InitializeComponent();
            this.LookAndFeel.ParentLookAndFeel=null;
        }

        /// <summary>
        /// Raises Removal_Requested with m_silent held true, so focus or cell changes that
        /// subscribers cause during removal do not raise selection or check events.
        /// </summary>
        private void simpleButtonGo_Click(object sender, System.EventArgs e)
        {
            m_silent = true;
            if(this.removal_Requested!=null)
                removal_Requested(this,new System.EventArgs());
            m_silent = false;
        }

        /// <summary>
        /// Loaded is raised before the columns are best-fitted, so a subscriber can assign
        /// TargetList first and the widths then match the loaded rows.
        /// </summary>
        private void XtraFormRemoveSelectedUtility_Load(object sender, System.EventArgs e)
        {
            if (this.loaded != null)
                loaded(this,new System.EventArgs());
            foreach (DevExpress.XtraGrid.Columns.GridColumn gc in gridViewKolos.Columns)
            {
                gc.BestFit();
            }
        }

        private void barButtonItemUnits_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BasicOperations.CCS_UNITS.ShowUnitsDlg();
        }


        /// <summary>
        /// Runs on the UI thread through Invoke from the TargetList setter; m_silent keeps the
        /// focus change that comes with new data from raising SelectedItemChange_Requested.
        /// </summary>
        private void SetTarget_Handler(DataSetConnectorUtility.tblTargetItemDataTable ds)
        {
            m_silent = true;
            this.gridControlNames.DataSource = ds;
            m_silent = false;
        }
        
        /// <summary>
        /// The getter checks the view's DataSource but returns the grid control's source cast with
        /// "as". The design-time BindingSource is not a tblTargetItemDataTable, so the result is
        /// null until a table has been assigned.
        /// </summary>
        public DataSetConnectorUtility.tblTargetItemDataTable TargetList
        {
            get
            {
                if (gridViewKolos.DataSource != null)
                    return gridControlNames.DataSource as DataSetConnectorUtility.tblTargetItemDataTable;
                else
                    return null;
            }
            set
            {
                try
                {
                    // Invoke runs SetTarget_Handler synchronously on the UI thread; any exception
                    // it throws is discarded, and the grid then keeps its previous source.
                    this.Invoke(new SetDataSourceDelegate(this.SetTarget_Handler), new object[]{value});
                }
                catch(System.Exception)
                {}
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
        /// Raises CheckAllChange_Requested with true for all or false for none, then refreshes the
        /// grid so that values the subscribers changed in the bound table become visible. The form
        /// never sets the check values itself.
        /// </summary>
        private void SelectAll(bool p)
        {
            if (checkAllChange_Requested != null)
                checkAllChange_Requested(this, new SelectionOrNotEventArgs(p));

            this.gridControlNames.RefreshDataSource();
            
        }

        private void gridViewKolos_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {

        }

        private void gridViewKolos_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {

        }

        /// <summary>
        /// CellValueChanging fires while the editor value changes, before the value is committed to
        /// the row, so e.Value holds the new check state.
        /// </summary>
        private void gridViewKolos_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (m_silent)
                return;

            // Column handle 1 is colselected1, because the view's columns are added in the order
            // name, selected, level, type; reordering them in InitializeComponent would change
            // which column this reacts to.
            if (e.Column.ColumnHandle != 1)
                return;

            int index = e.RowHandle;
            System.Data.DataRow row = (sender as DevExpress.XtraGrid.Views.Grid.GridView).GetDataRow(index);

            // Field 0 of the data row is taken as the item name. For example, ticking the row
            // whose first field is "A" raises the event with ("A", true).
            string name = (string)row[0];
            bool checkValue = (bool)e.Value;
            // Silenced so that changes the subscribers make to the grid while handling the check
            // do not re-enter this handler.
            m_silent = true;
            if (checkElementChange_Requested != null)
                checkElementChange_Requested(this, new SelectionOfElementEventArgs(name,checkValue));
            m_silent = false;
        }

        private void gridViewKolos_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (m_silent)
                return;

            // GetDataRow returns null when the focused handle has no data row behind it, for
            // example when there are no rows, and then nothing is raised.
            System.Data.DataRow row = this.gridViewKolos.GetDataRow(e.FocusedRowHandle);
            if (row == null)
                return;
            if (this.selectedItemChange_Requested != null)
                this.selectedItemChange_Requested(this, new SelectionByNameEventArgs((string)row[0]));            
        }



        #region IRemoveSelectedUtilityForm Members

        public event System.EventHandler Loaded
        {
            add
            {
                this.loaded += value;
            }
            remove
            {
                this.loaded -= value;
            }
        }

        public event SelectedItemChangedHandler SelectedItemChange_Requested
        {
            add
            {
                this.selectedItemChange_Requested += value;
            }
            remove
            {
                this.selectedItemChange_Requested -= value;
            }
        }

        public event CheckAllChangedHandler CheckAllChange_Requested
        {
            add
            {
                this.checkAllChange_Requested += value;
            }
            remove
            {
                this.checkAllChange_Requested -= value;
            }
        }

        public event CheckElementChangedHandler CheckElementChange_Requested
        {
            add
            {
                this.checkElementChange_Requested += value;
            }
            remove
            {
                this.checkElementChange_Requested -= value;
            }
        }

        public event System.EventHandler Removal_Requested
        {
            add
            {
                this.removal_Requested += value;
            }
            remove
            {
                this.removal_Requested -= value;
            }
        }

        /// <summary>
        /// Write-only. Invoke moves the change onto the UI thread, and Enabled then blocks or
        /// allows input to the whole form. There is no try/catch here, so exceptions reach the
        /// caller.
        /// </summary>
        public bool EnableEnvironment
        {
            set
            {
                this.Invoke(new EnableEnvironmentDelegate(this.EnableEnvironmentHandle), new object[] { value });
            }            
        }

        private void EnableEnvironmentHandle(bool enable)
        {
            this.Enabled = enable;   
        }

        public event SelectOnlyThoseFilterHandler SelectOnlyThose_Requested
        {
            add
            {
                this.selectOnlyThose_Requested += value;
            }
            remove
            {
                this.selectOnlyThose_Requested -= value;
            }
        }

		#endregion

        /// <summary>
        /// Selects every row the view allows, collects the distinct names, returns the view to
        /// single selection and then raises SelectOnlyThose_Requested with the list of names.
        /// </summary>
        private void barButtonItemSelectVisible_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //Select all but not fire events yet
            this.gridViewKolos.OptionsSelection.MultiSelect = true;
            this.gridViewKolos.SelectAll();

            // With no selectable rows, single selection is restored and no event is raised, so
            // subscribers never receive an empty list from here.
            if (this.gridViewKolos.SelectedRowsCount <= 0)
            {
                this.gridViewKolos.OptionsSelection.MultiSelect = false;
                return;
            }

            System.Collections.Generic.IList<string> specSelection = new System.Collections.Generic.List<string>();
            for (int i = 0; i < this.gridViewKolos.SelectedRowsCount; i++)
            {
                // GetSelectedRows is called on every pass and indexed by i, so the rows are read
                // in the order the view reports them.
                System.Data.DataRow selRow = this.gridViewKolos.GetDataRow(this.gridViewKolos.GetSelectedRows()[i]);
                // Group rows have no data row behind them.
                if (selRow == null)
                    continue;
                string tName = selRow[0].ToString();
                // Keeps the names unique: selected rows named A, A, B produce the list [A, B].
                if (!specSelection.Contains(tName))
                    specSelection.Add(tName);
            }

            // Multi-select is switched off before the event is raised, so subscribers see the view
            // back in single-selection mode.
            this.gridViewKolos.OptionsSelection.MultiSelect=false;

            if (selectOnlyThose_Requested != null)
            {
                selectOnlyThose_Requested(this, new SpecificSelectionFilterEventArgs(specSelection));         
            }
        }

        /// <summary>
        /// Disposing on close means the same instance cannot be shown again; callers need a new
        /// form for each use.
        /// </summary>
        private void XtraFormRemoveSelectedUtility_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// The components container owns the bar manager, the image collection and the binding
        /// source, which were created with it, so disposing it releases them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout code. The view receives four columns, name, selected, level and type, in
        /// that order, and the handle check in CellValueChanging depends on that order.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormRemoveSelectedUtility));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.simpleButtonRemove = new DevExpress.XtraEditors.SimpleButton();
            this.repositoryItemTextEditType = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar5 = new DevExpress.XtraBars.Bar();
            this.barButtonItemUnits = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSelAll = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemNone = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSelectVisible = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageCollection2 = new DevExpress.Utils.ImageCollection(this.components);
            this.barButtonItemU = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.gridControlNames = new DevExpress.XtraGrid.GridControl();
            this.tblTargetItemDataTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewKolos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colname1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colselected1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditSelect = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.collevel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltype = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEditBeamName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colselected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCheck = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlNames)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblTargetItemDataTableBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewKolos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditBeamName)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.AccessibleDescription = null;
            this.groupControl1.AccessibleName = null;
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.BackgroundImage = null;
            this.groupControl1.Controls.Add(this.simpleButtonRemove);
            this.groupControl1.Name = "groupControl1";
            // 
            // simpleButtonRemove
            // 
            this.simpleButtonRemove.AccessibleDescription = null;
            this.simpleButtonRemove.AccessibleName = null;
            resources.ApplyResources(this.simpleButtonRemove, "simpleButtonRemove");
            this.simpleButtonRemove.BackgroundImage = null;
            this.simpleButtonRemove.Image = global::ApplicationGUI.Properties.Resources.delete;
            this.simpleButtonRemove.Name = "simpleButtonRemove";
            this.simpleButtonRemove.Click += new System.EventHandler(this.simpleButtonGo_Click);
            // 
            // repositoryItemTextEditType
            // 
            this.repositoryItemTextEditType.AccessibleDescription = null;
            this.repositoryItemTextEditType.AccessibleName = null;
            resources.ApplyResources(this.repositoryItemTextEditType, "repositoryItemTextEditType");
            this.repositoryItemTextEditType.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemTextEditType.Mask.AutoComplete")));
            this.repositoryItemTextEditType.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemTextEditType.Mask.BeepOnError")));
            this.repositoryItemTextEditType.Mask.EditMask = resources.GetString("repositoryItemTextEditType.Mask.EditMask");
            this.repositoryItemTextEditType.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemTextEditType.Mask.IgnoreMaskBlank")));
            this.repositoryItemTextEditType.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEditType.Mask.MaskType")));
            this.repositoryItemTextEditType.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemTextEditType.Mask.PlaceHolder")));
            this.repositoryItemTextEditType.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemTextEditType.Mask.SaveLiteral")));
            this.repositoryItemTextEditType.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemTextEditType.Mask.ShowPlaceHolders")));
            this.repositoryItemTextEditType.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEditType.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemTextEditType.Name = "repositoryItemTextEditType";
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 2";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            resources.ApplyResources(this.bar1, "bar1");
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar5});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageCollection2;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemU,
            this.barButtonItemUnits,
            this.barButtonItemSelAll,
            this.barButtonItemNone,
            this.barButtonItemSelectVisible});
            this.barManager1.MaxItemId = 5;
            // 
            // bar5
            // 
            this.bar5.BarName = "Custom 5";
            this.bar5.DockCol = 0;
            this.bar5.DockRow = 0;
            this.bar5.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar5.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemUnits),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemSelAll, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemNone, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemSelectVisible, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar5.OptionsBar.AllowQuickCustomization = false;
            resources.ApplyResources(this.bar5, "bar5");
            // 
            // barButtonItemUnits
            // 
            this.barButtonItemUnits.AccessibleDescription = null;
            this.barButtonItemUnits.AccessibleName = null;
            resources.ApplyResources(this.barButtonItemUnits, "barButtonItemUnits");
            this.barButtonItemUnits.Id = 1;
            this.barButtonItemUnits.ImageIndex = 10;
            this.barButtonItemUnits.Name = "barButtonItemUnits";
            this.barButtonItemUnits.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemUnits_ItemClick);
            // 
            // barButtonItemSelAll
            // 
            this.barButtonItemSelAll.AccessibleDescription = null;
            this.barButtonItemSelAll.AccessibleName = null;
            resources.ApplyResources(this.barButtonItemSelAll, "barButtonItemSelAll");
            this.barButtonItemSelAll.Id = 2;
            this.barButtonItemSelAll.ImageIndex = 11;
            this.barButtonItemSelAll.Name = "barButtonItemSelAll";
            this.barButtonItemSelAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSelAll_ItemClick);
            // 
            // barButtonItemNone
            // 
            this.barButtonItemNone.AccessibleDescription = null;
            this.barButtonItemNone.AccessibleName = null;
            resources.ApplyResources(this.barButtonItemNone, "barButtonItemNone");
            this.barButtonItemNone.Id = 3;
            this.barButtonItemNone.ImageIndex = 12;
            this.barButtonItemNone.Name = "barButtonItemNone";
            this.barButtonItemNone.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNone_ItemClick);
            // 
            // barButtonItemSelectVisible
            // 
            this.barButtonItemSelectVisible.AccessibleDescription = null;
            this.barButtonItemSelectVisible.AccessibleName = null;
            resources.ApplyResources(this.barButtonItemSelectVisible, "barButtonItemSelectVisible");
            this.barButtonItemSelectVisible.Id = 4;
            this.barButtonItemSelectVisible.ImageIndex = 11;
            this.barButtonItemSelectVisible.Name = "barButtonItemSelectVisible";
            this.barButtonItemSelectVisible.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSelectVisible_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.AccessibleDescription = null;
            this.barDockControlTop.AccessibleName = null;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.Font = null;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.AccessibleDescription = null;
            this.barDockControlBottom.AccessibleName = null;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.Font = null;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.AccessibleDescription = null;
            this.barDockControlLeft.AccessibleName = null;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.Font = null;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.AccessibleDescription = null;
            this.barDockControlRight.AccessibleName = null;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.Font = null;
            // 
            // imageCollection2
            // 
            this.imageCollection2.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection2.ImageStream")));
            resources.ApplyResources(this.imageCollection2, "imageCollection2");
            // 
            // barButtonItemU
            // 
            this.barButtonItemU.AccessibleDescription = null;
            this.barButtonItemU.AccessibleName = null;
            resources.ApplyResources(this.barButtonItemU, "barButtonItemU");
            this.barButtonItemU.Id = 0;
            this.barButtonItemU.ImageIndex = 10;
            this.barButtonItemU.Name = "barButtonItemU";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.AccessibleDescription = null;
            this.barButtonItem1.AccessibleName = null;
            resources.ApplyResources(this.barButtonItem1, "barButtonItem1");
            this.barButtonItem1.Id = 0;
            this.barButtonItem1.ImageIndex = 10;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // gridControlNames
            // 
            this.gridControlNames.AccessibleDescription = null;
            this.gridControlNames.AccessibleName = null;
            resources.ApplyResources(this.gridControlNames, "gridControlNames");
            this.gridControlNames.BackgroundImage = null;
            this.gridControlNames.DataSource = this.tblTargetItemDataTableBindingSource;
            this.gridControlNames.EmbeddedNavigator.AccessibleDescription = null;
            this.gridControlNames.EmbeddedNavigator.AccessibleName = null;
            this.gridControlNames.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlNames.EmbeddedNavigator.Anchor")));
            this.gridControlNames.EmbeddedNavigator.BackgroundImage = null;
            this.gridControlNames.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlNames.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControlNames.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlNames.EmbeddedNavigator.ImeMode")));
            this.gridControlNames.EmbeddedNavigator.Name = "";
            this.gridControlNames.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlNames.EmbeddedNavigator.TextLocation")));
            this.gridControlNames.EmbeddedNavigator.ToolTip = resources.GetString("gridControlNames.EmbeddedNavigator.ToolTip");
            this.gridControlNames.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlNames.EmbeddedNavigator.ToolTipIconType")));
            this.gridControlNames.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlNames.EmbeddedNavigator.ToolTipTitle");
            this.gridControlNames.Font = null;
            this.gridControlNames.MainView = this.gridViewKolos;
            this.gridControlNames.Name = "gridControlNames";
            this.gridControlNames.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEditBeamName,
            this.repositoryItemCheckEditSelect});
            this.gridControlNames.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewKolos});
            // 
            // tblTargetItemDataTableBindingSource
            // 
            this.tblTargetItemDataTableBindingSource.DataSource = typeof(DataSetConnectorUtility.tblTargetItemDataTable);
            // 
            // gridViewKolos
            // 
            this.gridViewKolos.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.gridViewKolos.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            this.gridViewKolos.Appearance.SelectedRow.Options.UseBackColor = true;
            resources.ApplyResources(this.gridViewKolos, "gridViewKolos");
            this.gridViewKolos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colname1,
            this.colselected1,
            this.collevel,
            this.coltype});
            this.gridViewKolos.GridControl = this.gridControlNames;
            this.gridViewKolos.Name = "gridViewKolos";
            this.gridViewKolos.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewKolos_FocusedRowChanged);
            this.gridViewKolos.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewKolos_SelectionChanged);
            this.gridViewKolos.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewKolos_CellValueChanging);
            this.gridViewKolos.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewKolos_CellValueChanged);
            // 
            // colname1
            // 
            resources.ApplyResources(this.colname1, "colname1");
            this.colname1.FieldName = "name";
            this.colname1.Name = "colname1";
            this.colname1.OptionsColumn.ReadOnly = true;
            // 
            // colselected1
            // 
            resources.ApplyResources(this.colselected1, "colselected1");
            this.colselected1.ColumnEdit = this.repositoryItemCheckEditSelect;
            this.colselected1.FieldName = "selected";
            this.colselected1.Name = "colselected1";
            // 
            // repositoryItemCheckEditSelect
            // 
            this.repositoryItemCheckEditSelect.AccessibleDescription = null;
            this.repositoryItemCheckEditSelect.AccessibleName = null;
            resources.ApplyResources(this.repositoryItemCheckEditSelect, "repositoryItemCheckEditSelect");
            this.repositoryItemCheckEditSelect.Name = "repositoryItemCheckEditSelect";
            // 
            // collevel
            // 
            resources.ApplyResources(this.collevel, "collevel");
            this.collevel.FieldName = "level";
            this.collevel.Name = "collevel";
            this.collevel.OptionsColumn.ReadOnly = true;
            // 
            // coltype
            // 
            resources.ApplyResources(this.coltype, "coltype");
            this.coltype.FieldName = "type";
            this.coltype.Name = "coltype";
            this.coltype.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemTextEditBeamName
            // 
            this.repositoryItemTextEditBeamName.AccessibleDescription = null;
            this.repositoryItemTextEditBeamName.AccessibleName = null;
            resources.ApplyResources(this.repositoryItemTextEditBeamName, "repositoryItemTextEditBeamName");
            this.repositoryItemTextEditBeamName.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemTextEditBeamName.Mask.AutoComplete")));
            this.repositoryItemTextEditBeamName.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemTextEditBeamName.Mask.BeepOnError")));
            this.repositoryItemTextEditBeamName.Mask.EditMask = resources.GetString("repositoryItemTextEditBeamName.Mask.EditMask");
            this.repositoryItemTextEditBeamName.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemTextEditBeamName.Mask.IgnoreMaskBlank")));
            this.repositoryItemTextEditBeamName.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEditBeamName.Mask.MaskType")));
            this.repositoryItemTextEditBeamName.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemTextEditBeamName.Mask.PlaceHolder")));
            this.repositoryItemTextEditBeamName.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemTextEditBeamName.Mask.SaveLiteral")));
            this.repositoryItemTextEditBeamName.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemTextEditBeamName.Mask.ShowPlaceHolders")));
            this.repositoryItemTextEditBeamName.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEditBeamName.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemTextEditBeamName.Name = "repositoryItemTextEditBeamName";
            // 
            // colname
            // 
            resources.ApplyResources(this.colname, "colname");
            this.colname.ColumnEdit = this.repositoryItemTextEditBeamName;
            this.colname.FieldName = "name";
            this.colname.Name = "colname";
            this.colname.OptionsColumn.ReadOnly = true;
            // 
            // colselected
            // 
            resources.ApplyResources(this.colselected, "colselected");
            this.colselected.ColumnEdit = this.repositoryItemCheckEditSelect;
            this.colselected.FieldName = "selected";
            this.colselected.Name = "colselected";
            // 
            // gridColumnName
            // 
            resources.ApplyResources(this.gridColumnName, "gridColumnName");
            this.gridColumnName.ColumnEdit = this.repositoryItemTextEditBeamName;
            this.gridColumnName.Name = "gridColumnName";
            this.gridColumnName.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnCheck
            // 
            resources.ApplyResources(this.gridColumnCheck, "gridColumnCheck");
            this.gridColumnCheck.ColumnEdit = this.repositoryItemCheckEditSelect;
            this.gridColumnCheck.Name = "gridColumnCheck";
            // 
            // XtraFormRemoveSelectedUtility
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.gridControlNames);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = null;
            this.Name = "XtraFormRemoveSelectedUtility";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.XtraFormRemoveSelectedUtility_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.XtraFormRemoveSelectedUtility_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlNames)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblTargetItemDataTableBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewKolos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditBeamName)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Explicit interface implementation that sends IApplicationForm.ShowDialog to the modal
        /// ShowDialog of the base form.
        /// </summary>
        DialogResult IApplicationForm.ShowDialog()
        {
            return base.ShowDialog();
        }

        /// <summary>
        /// Delegate types used with Invoke to run the property setters' work on the thread that
        /// owns the form.
        /// </summary>
        private delegate void EnableEnvironmentDelegate(bool enable);

        private delegate void SetDataSourceDelegate(DataSetConnectorUtility.tblTargetItemDataTable ds);
    }
}
