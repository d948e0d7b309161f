namespace ApplicationGUI.ApplicationForms.Grid
{
	public partial class XtraGridForm : DevExpress.XtraEditors.XtraForm, PassiveView.ApplicationManagement.Grid.IGridVCO, PassiveView.IModelVco, PassiveView.Workplane.IModelWorkplaneContainer
	{
		/// <summary>
		/// Designer-generated layout; values come from the resource file, so edit through the
		/// designer.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraGridForm));
			this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager();
			this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
			this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
			this.controlContainer1 = new DevExpress.XtraBars.Docking.ControlContainer();
			this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
			this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
			this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
			this.calcEditCountY = new DevExpress.XtraEditors.CalcEdit();
			this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
			this.calcEditStepY = new DevExpress.XtraEditors.CalcEdit();
			this.simpleButtonGenerate = new DevExpress.XtraEditors.SimpleButton();
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
			this.calcEditOriginZ = new DevExpress.XtraEditors.CalcEdit();
			this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
			this.calcEditOriginY = new DevExpress.XtraEditors.CalcEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.calcEditOriginX = new DevExpress.XtraEditors.CalcEdit();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.calcEditCountZ = new DevExpress.XtraEditors.CalcEdit();
			this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
			this.calcEditStepZ = new DevExpress.XtraEditors.CalcEdit();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.calcEditCountXY = new DevExpress.XtraEditors.CalcEdit();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.calcEditStepXY = new DevExpress.XtraEditors.CalcEdit();
			this.xtraTabPageReg = new DevExpress.XtraTab.XtraTabPage();
			this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
			this.calcEdit_util2_ground = new DevExpress.XtraEditors.CalcEdit();
			this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
			this.calcEdit_util2_cy = new DevExpress.XtraEditors.CalcEdit();
			this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
			this.calcEdit_util2_stepy = new DevExpress.XtraEditors.CalcEdit();
			this.simpleButtonGenerateUtil2 = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
			this.calcEdit_util2_Cxy = new DevExpress.XtraEditors.CalcEdit();
			this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
			this.calcEdit_util2_stepxy = new DevExpress.XtraEditors.CalcEdit();
			this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
			this.calcEditStoriesH = new DevExpress.XtraEditors.CalcEdit();
			this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
			this.calcEditStoriesNo = new DevExpress.XtraEditors.CalcEdit();
			this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
			this.calcEditZMin = new DevExpress.XtraEditors.CalcEdit();
			this.calcEditRotangle = new DevExpress.XtraEditors.CalcEdit();
			this.gridControlZ = new DevExpress.XtraGrid.GridControl();
			this.contextMenuStrip_ds = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.zdataBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.gridDataSet = new PassiveView.ApplicationManagement.Grid.GridDataSet();
			this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colDz = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colid2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
			this.bar1 = new DevExpress.XtraBars.Bar();
			this.barButtonItemRAdd = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemRRemove = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemRChange = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemU = new DevExpress.XtraBars.BarButtonItem();
			this.bar_menu_grid = new DevExpress.XtraBars.Bar();
			this.barSubItemActions = new DevExpress.XtraBars.BarSubItem();
			this.barCheckItem1 = new DevExpress.XtraBars.BarCheckItem();
			this.Operations = new DevExpress.XtraBars.BarSubItem();
			this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
			this.barButtonItem_load_XML = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem_save_XML = new DevExpress.XtraBars.BarButtonItem();
			this.StatusBar = new DevExpress.XtraBars.Bar();
			this.InfoString = new DevExpress.XtraBars.BarListItem();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.imageCollection2 = new DevExpress.Utils.ImageCollection(this.components);
			this.barSubItemFile = new DevExpress.XtraBars.BarSubItem();
			this.barFileOpen = new DevExpress.XtraBars.BarButtonItem();
			this.barFileSave = new DevExpress.XtraBars.BarButtonItem();
			this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
			this.barButtonItemAddRow = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemDeleteSelectedRows = new DevExpress.XtraBars.BarButtonItem();
			this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.gridControlY = new DevExpress.XtraGrid.GridControl();
			this.ydataBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colDy = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colid1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridControlX = new DevExpress.XtraGrid.GridControl();
			this.xdataBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colDx = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colid = new DevExpress.XtraGrid.Columns.GridColumn();
			this.textEditNG = new DevExpress.XtraEditors.TextEdit();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.IsBasic = new DevExpress.XtraEditors.CheckEdit();
			this.labelControlNG = new DevExpress.XtraEditors.LabelControl();
			this.comboBoxGridList = new DevExpress.XtraEditors.ComboBoxEdit();
			this.myMVP = new MVP_Ogl.MViewProf();
			this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
			this.bar5 = new DevExpress.XtraBars.Bar();
			this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
			this.popupMenuDataGrids = new DevExpress.XtraBars.PopupMenu(this.components);
			this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
			((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
			this.dockPanel1.SuspendLayout();
			this.controlContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
			this.xtraTabControl1.SuspendLayout();
			this.xtraTabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.calcEditCountY.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEditStepY.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
			this.groupControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.calcEditOriginZ.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEditOriginY.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEditOriginX.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEditCountZ.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEditStepZ.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEditCountXY.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEditStepXY.Properties)).BeginInit();
			this.xtraTabPageReg.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.calcEdit_util2_ground.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEdit_util2_cy.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEdit_util2_stepy.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEdit_util2_Cxy.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEdit_util2_stepxy.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEditStoriesH.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEditStoriesNo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEditZMin.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEditRotangle.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControlZ)).BeginInit();
			this.contextMenuStrip_ds.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.zdataBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridDataSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControlY)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ydataBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControlX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xdataBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditNG.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.IsBasic.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxGridList.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuDataGrids)).BeginInit();
			this.SuspendLayout();
			// 
			// dockManager1
			// 
			this.dockManager1.Controller = this.barAndDockingController1;
			this.dockManager1.Form = this;
			this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
			this.dockPanel1});
			this.dockManager1.TopZIndexControls.AddRange(new string[] {
			"DevExpress.XtraBars.BarDockControl",
			"System.Windows.Forms.StatusBar",
			"DevExpress.XtraBars.Ribbon.RibbonStatusBar",
			"DevExpress.XtraBars.Ribbon.RibbonControl"});
			// 
			// barAndDockingController1
			// 
			this.barAndDockingController1.LookAndFeel.SkinName = "iMaginary";
			this.barAndDockingController1.PropertiesBar.AllowLinkLighting = false;
			// 
			// dockPanel1
			// 
			this.dockPanel1.AccessibleDescription = null;
			this.dockPanel1.AccessibleName = null;
			resources.ApplyResources(this.dockPanel1, "dockPanel1");
			this.dockPanel1.BackgroundImage = null;
			this.dockPanel1.Controls.Add(this.controlContainer1);
			this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
			this.dockPanel1.Font = null;
			this.dockPanel1.ID = new System.Guid("2e16d45d-66e3-44d0-9d10-234b3680211b");
			this.dockPanel1.Name = "dockPanel1";
			this.dockPanel1.Options.ShowCloseButton = false;
			this.dockPanel1.Click += new System.EventHandler(this.dockPanel1_Click);
			// 
			// controlContainer1
			// 
			this.controlContainer1.AccessibleDescription = null;
			this.controlContainer1.AccessibleName = null;
			resources.ApplyResources(this.controlContainer1, "controlContainer1");
			this.controlContainer1.BackgroundImage = null;
			this.controlContainer1.Controls.Add(this.xtraTabControl1);
			this.controlContainer1.Controls.Add(this.calcEditRotangle);
			this.controlContainer1.Controls.Add(this.gridControlZ);
			this.controlContainer1.Controls.Add(this.labelControl2);
			this.controlContainer1.Controls.Add(this.gridControlY);
			this.controlContainer1.Controls.Add(this.gridControlX);
			this.controlContainer1.Controls.Add(this.textEditNG);
			this.controlContainer1.Controls.Add(this.labelControl3);
			this.controlContainer1.Controls.Add(this.IsBasic);
			this.controlContainer1.Controls.Add(this.labelControlNG);
			this.controlContainer1.Controls.Add(this.comboBoxGridList);
			this.controlContainer1.Font = null;
			this.controlContainer1.Name = "controlContainer1";
			// 
			// xtraTabControl1
			// 
			this.xtraTabControl1.AccessibleDescription = null;
			this.xtraTabControl1.AccessibleName = null;
			resources.ApplyResources(this.xtraTabControl1, "xtraTabControl1");
			this.xtraTabControl1.BackgroundImage = null;
			this.xtraTabControl1.Font = null;
			this.xtraTabControl1.Images = null;
			this.xtraTabControl1.Name = "xtraTabControl1";
			this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
			this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
			this.xtraTabPage1,
			this.xtraTabPageReg});
			// 
			// xtraTabPage1
			// 
			this.xtraTabPage1.AccessibleDescription = null;
			this.xtraTabPage1.AccessibleName = null;
			resources.ApplyResources(this.xtraTabPage1, "xtraTabPage1");
			this.xtraTabPage1.BackgroundImage = null;
			this.xtraTabPage1.Controls.Add(this.labelControl15);
			this.xtraTabPage1.Controls.Add(this.calcEditCountY);
			this.xtraTabPage1.Controls.Add(this.labelControl16);
			this.xtraTabPage1.Controls.Add(this.calcEditStepY);
			this.xtraTabPage1.Controls.Add(this.simpleButtonGenerate);
			this.xtraTabPage1.Controls.Add(this.groupControl1);
			this.xtraTabPage1.Controls.Add(this.labelControl6);
			this.xtraTabPage1.Controls.Add(this.calcEditCountZ);
			this.xtraTabPage1.Controls.Add(this.labelControl7);
			this.xtraTabPage1.Controls.Add(this.calcEditStepZ);
			this.xtraTabPage1.Controls.Add(this.labelControl5);
			this.xtraTabPage1.Controls.Add(this.calcEditCountXY);
			this.xtraTabPage1.Controls.Add(this.labelControl4);
			this.xtraTabPage1.Controls.Add(this.calcEditStepXY);
			this.xtraTabPage1.Font = null;
			this.xtraTabPage1.Name = "xtraTabPage1";
			this.xtraTabPage1.Paint += new System.Windows.Forms.PaintEventHandler(this.xtraTabPage1_Paint);
			// 
			// labelControl15
			// 
			this.labelControl15.AccessibleDescription = null;
			this.labelControl15.AccessibleName = null;
			resources.ApplyResources(this.labelControl15, "labelControl15");
			this.labelControl15.Name = "labelControl15";
			// 
			// calcEditCountY
			// 
			resources.ApplyResources(this.calcEditCountY, "calcEditCountY");
			this.calcEditCountY.BackgroundImage = null;
			this.calcEditCountY.EditValue = null;
			this.calcEditCountY.Name = "calcEditCountY";
			this.calcEditCountY.Properties.AccessibleDescription = null;
			this.calcEditCountY.Properties.AccessibleName = null;
			this.calcEditCountY.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditCountY.Properties.AutoHeight")));
			this.calcEditCountY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.calcEditCountY.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditCountY.Properties.Mask.AutoComplete")));
			this.calcEditCountY.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditCountY.Properties.Mask.BeepOnError")));
			this.calcEditCountY.Properties.Mask.EditMask = resources.GetString("calcEditCountY.Properties.Mask.EditMask");
			this.calcEditCountY.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditCountY.Properties.Mask.IgnoreMaskBlank")));
			this.calcEditCountY.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditCountY.Properties.Mask.MaskType")));
			this.calcEditCountY.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditCountY.Properties.Mask.PlaceHolder")));
			this.calcEditCountY.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditCountY.Properties.Mask.SaveLiteral")));
			this.calcEditCountY.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditCountY.Properties.Mask.ShowPlaceHolders")));
			this.calcEditCountY.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditCountY.Properties.Mask.UseMaskAsDisplayFormat")));
			// 
			// labelControl16
			// 
			this.labelControl16.AccessibleDescription = null;
			this.labelControl16.AccessibleName = null;
			resources.ApplyResources(this.labelControl16, "labelControl16");
			this.labelControl16.Name = "labelControl16";
			// 
			// calcEditStepY
			// 
			resources.ApplyResources(this.calcEditStepY, "calcEditStepY");
			this.calcEditStepY.BackgroundImage = null;
			this.calcEditStepY.EditValue = null;
			this.calcEditStepY.Name = "calcEditStepY";
			this.calcEditStepY.Properties.AccessibleDescription = null;
			this.calcEditStepY.Properties.AccessibleName = null;
			this.calcEditStepY.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditStepY.Properties.AutoHeight")));
			this.calcEditStepY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.calcEditStepY.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditStepY.Properties.Mask.AutoComplete")));
			this.calcEditStepY.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditStepY.Properties.Mask.BeepOnError")));
			this.calcEditStepY.Properties.Mask.EditMask = resources.GetString("calcEditStepY.Properties.Mask.EditMask");
			this.calcEditStepY.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditStepY.Properties.Mask.IgnoreMaskBlank")));
			this.calcEditStepY.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditStepY.Properties.Mask.MaskType")));
			this.calcEditStepY.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditStepY.Properties.Mask.PlaceHolder")));
			this.calcEditStepY.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditStepY.Properties.Mask.SaveLiteral")));
			this.calcEditStepY.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditStepY.Properties.Mask.ShowPlaceHolders")));
			this.calcEditStepY.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditStepY.Properties.Mask.UseMaskAsDisplayFormat")));
			// 
			// simpleButtonGenerate
			// 
			this.simpleButtonGenerate.AccessibleDescription = null;
			this.simpleButtonGenerate.AccessibleName = null;
			resources.ApplyResources(this.simpleButtonGenerate, "simpleButtonGenerate");
			this.simpleButtonGenerate.BackgroundImage = null;
			this.simpleButtonGenerate.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonGenerate.Image")));
			this.simpleButtonGenerate.Name = "simpleButtonGenerate";
			this.simpleButtonGenerate.Click += new System.EventHandler(this.simpleButtonGenerate_Click);
			// 
			// groupControl1
			// 
			this.groupControl1.AccessibleDescription = null;
			this.groupControl1.AccessibleName = null;
			resources.ApplyResources(this.groupControl1, "groupControl1");
			this.groupControl1.BackgroundImage = null;
			this.groupControl1.Controls.Add(this.labelControl9);
			this.groupControl1.Controls.Add(this.calcEditOriginZ);
			this.groupControl1.Controls.Add(this.labelControl8);
			this.groupControl1.Controls.Add(this.calcEditOriginY);
			this.groupControl1.Controls.Add(this.labelControl1);
			this.groupControl1.Controls.Add(this.calcEditOriginX);
			this.groupControl1.Name = "groupControl1";
			// 
			// labelControl9
			// 
			this.labelControl9.AccessibleDescription = null;
			this.labelControl9.AccessibleName = null;
			resources.ApplyResources(this.labelControl9, "labelControl9");
			this.labelControl9.Name = "labelControl9";
			// 
			// calcEditOriginZ
			// 
			resources.ApplyResources(this.calcEditOriginZ, "calcEditOriginZ");
			this.calcEditOriginZ.BackgroundImage = null;
			this.calcEditOriginZ.EditValue = null;
			this.calcEditOriginZ.Name = "calcEditOriginZ";
			this.calcEditOriginZ.Properties.AccessibleDescription = null;
			this.calcEditOriginZ.Properties.AccessibleName = null;
			this.calcEditOriginZ.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditOriginZ.Properties.AutoHeight")));
			this.calcEditOriginZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.calcEditOriginZ.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditOriginZ.Properties.Mask.AutoComplete")));
			this.calcEditOriginZ.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditOriginZ.Properties.Mask.BeepOnError")));
			this.calcEditOriginZ.Properties.Mask.EditMask = resources.GetString("calcEditOriginZ.Properties.Mask.EditMask");
			this.calcEditOriginZ.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditOriginZ.Properties.Mask.IgnoreMaskBlank")));
			this.calcEditOriginZ.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditOriginZ.Properties.Mask.MaskType")));
			this.calcEditOriginZ.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditOriginZ.Properties.Mask.PlaceHolder")));
			this.calcEditOriginZ.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditOriginZ.Properties.Mask.SaveLiteral")));
			this.calcEditOriginZ.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditOriginZ.Properties.Mask.ShowPlaceHolders")));
			this.calcEditOriginZ.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditOriginZ.Properties.Mask.UseMaskAsDisplayFormat")));
			// 
			// labelControl8
			// 
			this.labelControl8.AccessibleDescription = null;
			this.labelControl8.AccessibleName = null;
			resources.ApplyResources(this.labelControl8, "labelControl8");
			this.labelControl8.Name = "labelControl8";
			// 
			// calcEditOriginY
			// 
			resources.ApplyResources(this.calcEditOriginY, "calcEditOriginY");
			this.calcEditOriginY.BackgroundImage = null;
			this.calcEditOriginY.EditValue = null;
			this.calcEditOriginY.Name = "calcEditOriginY";
			this.calcEditOriginY.Properties.AccessibleDescription = null;
			this.calcEditOriginY.Properties.AccessibleName = null;
			this.calcEditOriginY.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditOriginY.Properties.AutoHeight")));
			this.calcEditOriginY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.calcEditOriginY.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditOriginY.Properties.Mask.AutoComplete")));
			this.calcEditOriginY.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditOriginY.Properties.Mask.BeepOnError")));
			this.calcEditOriginY.Properties.Mask.EditMask = resources.GetString("calcEditOriginY.Properties.Mask.EditMask");
			this.calcEditOriginY.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditOriginY.Properties.Mask.IgnoreMaskBlank")));
			this.calcEditOriginY.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditOriginY.Properties.Mask.MaskType")));
			this.calcEditOriginY.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditOriginY.Properties.Mask.PlaceHolder")));
			this.calcEditOriginY.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditOriginY.Properties.Mask.SaveLiteral")));
			this.calcEditOriginY.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditOriginY.Properties.Mask.ShowPlaceHolders")));
			this.calcEditOriginY.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditOriginY.Properties.Mask.UseMaskAsDisplayFormat")));
			// 
			// labelControl1
			// 
			this.labelControl1.AccessibleDescription = null;
			this.labelControl1.AccessibleName = null;
			resources.ApplyResources(this.labelControl1, "labelControl1");
			this.labelControl1.Name = "labelControl1";
			// 
			// calcEditOriginX
			// 
			resources.ApplyResources(this.calcEditOriginX, "calcEditOriginX");
			this.calcEditOriginX.BackgroundImage = null;
			this.calcEditOriginX.EditValue = null;
			this.calcEditOriginX.Name = "calcEditOriginX";
			this.calcEditOriginX.Properties.AccessibleDescription = null;
			this.calcEditOriginX.Properties.AccessibleName = null;
			this.calcEditOriginX.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditOriginX.Properties.AutoHeight")));
			this.calcEditOriginX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.calcEditOriginX.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditOriginX.Properties.Mask.AutoComplete")));
			this.calcEditOriginX.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditOriginX.Properties.Mask.BeepOnError")));
			this.calcEditOriginX.Properties.Mask.EditMask = resources.GetString("calcEditOriginX.Properties.Mask.EditMask");
			this.calcEditOriginX.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditOriginX.Properties.Mask.IgnoreMaskBlank")));
			this.calcEditOriginX.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditOriginX.Properties.Mask.MaskType")));
			this.calcEditOriginX.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditOriginX.Properties.Mask.PlaceHolder")));
			this.calcEditOriginX.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditOriginX.Properties.Mask.SaveLiteral")));
			this.calcEditOriginX.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditOriginX.Properties.Mask.ShowPlaceHolders")));
			this.calcEditOriginX.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditOriginX.Properties.Mask.UseMaskAsDisplayFormat")));
			// 
			// labelControl6
			// 
			this.labelControl6.AccessibleDescription = null;
			this.labelControl6.AccessibleName = null;
			resources.ApplyResources(this.labelControl6, "labelControl6");
			this.labelControl6.Name = "labelControl6";
			// 
			// calcEditCountZ
			// 
			resources.ApplyResources(this.calcEditCountZ, "calcEditCountZ");
			this.calcEditCountZ.BackgroundImage = null;
			this.calcEditCountZ.EditValue = null;
			this.calcEditCountZ.Name = "calcEditCountZ";
			this.calcEditCountZ.Properties.AccessibleDescription = null;
			this.calcEditCountZ.Properties.AccessibleName = null;
			this.calcEditCountZ.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditCountZ.Properties.AutoHeight")));
			this.calcEditCountZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.calcEditCountZ.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditCountZ.Properties.Mask.AutoComplete")));
			this.calcEditCountZ.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditCountZ.Properties.Mask.BeepOnError")));
			this.calcEditCountZ.Properties.Mask.EditMask = resources.GetString("calcEditCountZ.Properties.Mask.EditMask");
			this.calcEditCountZ.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditCountZ.Properties.Mask.IgnoreMaskBlank")));
			this.calcEditCountZ.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditCountZ.Properties.Mask.MaskType")));
			this.calcEditCountZ.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditCountZ.Properties.Mask.PlaceHolder")));
			this.calcEditCountZ.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditCountZ.Properties.Mask.SaveLiteral")));
			this.calcEditCountZ.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditCountZ.Properties.Mask.ShowPlaceHolders")));
			this.calcEditCountZ.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditCountZ.Properties.Mask.UseMaskAsDisplayFormat")));
			// 
			// labelControl7
			// 
			this.labelControl7.AccessibleDescription = null;
			this.labelControl7.AccessibleName = null;
			resources.ApplyResources(this.labelControl7, "labelControl7");
			this.labelControl7.Name = "labelControl7";
			// 
			// calcEditStepZ
			// 
			resources.ApplyResources(this.calcEditStepZ, "calcEditStepZ");
			this.calcEditStepZ.BackgroundImage = null;
			this.calcEditStepZ.EditValue = null;
			this.calcEditStepZ.Name = "calcEditStepZ";
			this.calcEditStepZ.Properties.AccessibleDescription = null;
			this.calcEditStepZ.Properties.AccessibleName = null;
			this.calcEditStepZ.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditStepZ.Properties.AutoHeight")));
			this.calcEditStepZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.calcEditStepZ.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditStepZ.Properties.Mask.AutoComplete")));
			this.calcEditStepZ.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditStepZ.Properties.Mask.BeepOnError")));
			this.calcEditStepZ.Properties.Mask.EditMask = resources.GetString("calcEditStepZ.Properties.Mask.EditMask");
			this.calcEditStepZ.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditStepZ.Properties.Mask.IgnoreMaskBlank")));
			this.calcEditStepZ.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditStepZ.Properties.Mask.MaskType")));
			this.calcEditStepZ.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditStepZ.Properties.Mask.PlaceHolder")));
			this.calcEditStepZ.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditStepZ.Properties.Mask.SaveLiteral")));
			this.calcEditStepZ.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditStepZ.Properties.Mask.ShowPlaceHolders")));
			this.calcEditStepZ.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditStepZ.Properties.Mask.UseMaskAsDisplayFormat")));
			// 
			// labelControl5
			// 
			this.labelControl5.AccessibleDescription = null;
			this.labelControl5.AccessibleName = null;
			resources.ApplyResources(this.labelControl5, "labelControl5");
			this.labelControl5.Name = "labelControl5";
			// 
			// calcEditCountXY
			// 
			resources.ApplyResources(this.calcEditCountXY, "calcEditCountXY");
			this.calcEditCountXY.BackgroundImage = null;
			this.calcEditCountXY.EditValue = null;
			this.calcEditCountXY.Name = "calcEditCountXY";
			this.calcEditCountXY.Properties.AccessibleDescription = null;
			this.calcEditCountXY.Properties.AccessibleName = null;
			this.calcEditCountXY.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditCountXY.Properties.AutoHeight")));
			this.calcEditCountXY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.calcEditCountXY.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditCountXY.Properties.Mask.AutoComplete")));
			this.calcEditCountXY.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditCountXY.Properties.Mask.BeepOnError")));
			this.calcEditCountXY.Properties.Mask.EditMask = resources.GetString("calcEditCountXY.Properties.Mask.EditMask");
			this.calcEditCountXY.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditCountXY.Properties.Mask.IgnoreMaskBlank")));
			this.calcEditCountXY.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditCountXY.Properties.Mask.MaskType")));
			this.calcEditCountXY.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditCountXY.Properties.Mask.PlaceHolder")));
			this.calcEditCountXY.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditCountXY.Properties.Mask.SaveLiteral")));
			this.calcEditCountXY.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditCountXY.Properties.Mask.ShowPlaceHolders")));
			this.calcEditCountXY.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditCountXY.Properties.Mask.UseMaskAsDisplayFormat")));
			// 
			// labelControl4
			// 
			this.labelControl4.AccessibleDescription = null;
			this.labelControl4.AccessibleName = null;
			resources.ApplyResources(this.labelControl4, "labelControl4");
			this.labelControl4.Name = "labelControl4";
			// 
			// calcEditStepXY
			// 
			resources.ApplyResources(this.calcEditStepXY, "calcEditStepXY");
			this.calcEditStepXY.BackgroundImage = null;
			this.calcEditStepXY.EditValue = null;
			this.calcEditStepXY.Name = "calcEditStepXY";
			this.calcEditStepXY.Properties.AccessibleDescription = null;
			this.calcEditStepXY.Properties.AccessibleName = null;
			this.calcEditStepXY.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditStepXY.Properties.AutoHeight")));
			this.calcEditStepXY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.calcEditStepXY.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditStepXY.Properties.Mask.AutoComplete")));
			this.calcEditStepXY.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditStepXY.Properties.Mask.BeepOnError")));
			this.calcEditStepXY.Properties.Mask.EditMask = resources.GetString("calcEditStepXY.Properties.Mask.EditMask");
			this.calcEditStepXY.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditStepXY.Properties.Mask.IgnoreMaskBlank")));
			this.calcEditStepXY.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditStepXY.Properties.Mask.MaskType")));
			this.calcEditStepXY.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditStepXY.Properties.Mask.PlaceHolder")));
			this.calcEditStepXY.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditStepXY.Properties.Mask.SaveLiteral")));
			this.calcEditStepXY.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditStepXY.Properties.Mask.ShowPlaceHolders")));
			this.calcEditStepXY.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditStepXY.Properties.Mask.UseMaskAsDisplayFormat")));
			// 
			// xtraTabPageReg
			// 
			this.xtraTabPageReg.AccessibleDescription = null;
			this.xtraTabPageReg.AccessibleName = null;
			resources.ApplyResources(this.xtraTabPageReg, "xtraTabPageReg");
			this.xtraTabPageReg.BackgroundImage = null;
			this.xtraTabPageReg.Controls.Add(this.labelControl19);
			this.xtraTabPageReg.Controls.Add(this.calcEdit_util2_ground);
			this.xtraTabPageReg.Controls.Add(this.labelControl17);
			this.xtraTabPageReg.Controls.Add(this.calcEdit_util2_cy);
			this.xtraTabPageReg.Controls.Add(this.labelControl18);
			this.xtraTabPageReg.Controls.Add(this.calcEdit_util2_stepy);
			this.xtraTabPageReg.Controls.Add(this.simpleButtonGenerateUtil2);
			this.xtraTabPageReg.Controls.Add(this.labelControl13);
			this.xtraTabPageReg.Controls.Add(this.calcEdit_util2_Cxy);
			this.xtraTabPageReg.Controls.Add(this.labelControl14);
			this.xtraTabPageReg.Controls.Add(this.calcEdit_util2_stepxy);
			this.xtraTabPageReg.Controls.Add(this.labelControl11);
			this.xtraTabPageReg.Controls.Add(this.calcEditStoriesH);
			this.xtraTabPageReg.Controls.Add(this.labelControl12);
			this.xtraTabPageReg.Controls.Add(this.calcEditStoriesNo);
			this.xtraTabPageReg.Controls.Add(this.labelControl10);
			this.xtraTabPageReg.Controls.Add(this.calcEditZMin);
			this.xtraTabPageReg.Font = null;
			this.xtraTabPageReg.Name = "xtraTabPageReg";
			// 
			// labelControl19
			// 
			this.labelControl19.AccessibleDescription = null;
			this.labelControl19.AccessibleName = null;
			resources.ApplyResources(this.labelControl19, "labelControl19");
			this.labelControl19.Name = "labelControl19";
			// 
			// calcEdit_util2_ground
			// 
			resources.ApplyResources(this.calcEdit_util2_ground, "calcEdit_util2_ground");
			this.calcEdit_util2_ground.BackgroundImage = null;
			this.calcEdit_util2_ground.EditValue = null;
			this.calcEdit_util2_ground.Name = "calcEdit_util2_ground";
			this.calcEdit_util2_ground.Properties.AccessibleDescription = null;
			this.calcEdit_util2_ground.Properties.AccessibleName = null;
			this.calcEdit_util2_ground.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_util2_ground.Properties.AutoHeight")));
			this.calcEdit_util2_ground.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.calcEdit_util2_ground.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_util2_ground.Properties.Mask.AutoComplete")));
			this.calcEdit_util2_ground.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_util2_ground.Properties.Mask.BeepOnError")));
			this.calcEdit_util2_ground.Properties.Mask.EditMask = resources.GetString("calcEdit_util2_ground.Properties.Mask.EditMask");
			this.calcEdit_util2_ground.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_util2_ground.Properties.Mask.IgnoreMaskBlank")));
			this.calcEdit_util2_ground.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_util2_ground.Properties.Mask.MaskType")));
			this.calcEdit_util2_ground.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_util2_ground.Properties.Mask.PlaceHolder")));
			this.calcEdit_util2_ground.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_util2_ground.Properties.Mask.SaveLiteral")));
			this.calcEdit_util2_ground.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_util2_ground.Properties.Mask.ShowPlaceHolders")));
			this.calcEdit_util2_ground.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_util2_ground.Properties.Mask.UseMaskAsDisplayFormat")));
			// 
			// labelControl17
			// 
			this.labelControl17.AccessibleDescription = null;
			this.labelControl17.AccessibleName = null;
			resources.ApplyResources(this.labelControl17, "labelControl17");
			this.labelControl17.Name = "labelControl17";
			// 
			// calcEdit_util2_cy
			// 
			resources.ApplyResources(this.calcEdit_util2_cy, "calcEdit_util2_cy");
			this.calcEdit_util2_cy.BackgroundImage = null;
			this.calcEdit_util2_cy.EditValue = null;
			this.calcEdit_util2_cy.Name = "calcEdit_util2_cy";
			this.calcEdit_util2_cy.Properties.AccessibleDescription = null;
			this.calcEdit_util2_cy.Properties.AccessibleName = null;
			this.calcEdit_util2_cy.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_util2_cy.Properties.AutoHeight")));
			this.calcEdit_util2_cy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.calcEdit_util2_cy.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_util2_cy.Properties.Mask.AutoComplete")));
			this.calcEdit_util2_cy.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_util2_cy.Properties.Mask.BeepOnError")));
			this.calcEdit_util2_cy.Properties.Mask.EditMask = resources.GetString("calcEdit_util2_cy.Properties.Mask.EditMask");
			this.calcEdit_util2_cy.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_util2_cy.Properties.Mask.IgnoreMaskBlank")));
			this.calcEdit_util2_cy.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_util2_cy.Properties.Mask.MaskType")));
			this.calcEdit_util2_cy.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_util2_cy.Properties.Mask.PlaceHolder")));
			this.calcEdit_util2_cy.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_util2_cy.Properties.Mask.SaveLiteral")));
			this.calcEdit_util2_cy.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_util2_cy.Properties.Mask.ShowPlaceHolders")));
			this.calcEdit_util2_cy.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_util2_cy.Properties.Mask.UseMaskAsDisplayFormat")));
			// 
			// labelControl18
			// 
			this.labelControl18.AccessibleDescription = null;
			this.labelControl18.AccessibleName = null;
			resources.ApplyResources(this.labelControl18, "labelControl18");
			this.labelControl18.Name = "labelControl18";
			// 
			// calcEdit_util2_stepy
			// 
			resources.ApplyResources(this.calcEdit_util2_stepy, "calcEdit_util2_stepy");
			this.calcEdit_util2_stepy.BackgroundImage = null;
			this.calcEdit_util2_stepy.EditValue = null;
			this.calcEdit_util2_stepy.Name = "calcEdit_util2_stepy";
			this.calcEdit_util2_stepy.Properties.AccessibleDescription = null;
			this.calcEdit_util2_stepy.Properties.AccessibleName = null;
			this.calcEdit_util2_stepy.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_util2_stepy.Properties.AutoHeight")));
			this.calcEdit_util2_stepy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.calcEdit_util2_stepy.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_util2_stepy.Properties.Mask.AutoComplete")));
			this.calcEdit_util2_stepy.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_util2_stepy.Properties.Mask.BeepOnError")));
			this.calcEdit_util2_stepy.Properties.Mask.EditMask = resources.GetString("calcEdit_util2_stepy.Properties.Mask.EditMask");
			this.calcEdit_util2_stepy.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_util2_stepy.Properties.Mask.IgnoreMaskBlank")));
			this.calcEdit_util2_stepy.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_util2_stepy.Properties.Mask.MaskType")));
			this.calcEdit_util2_stepy.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_util2_stepy.Properties.Mask.PlaceHolder")));
			this.calcEdit_util2_stepy.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_util2_stepy.Properties.Mask.SaveLiteral")));
			this.calcEdit_util2_stepy.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_util2_stepy.Properties.Mask.ShowPlaceHolders")));
			this.calcEdit_util2_stepy.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_util2_stepy.Properties.Mask.UseMaskAsDisplayFormat")));
			// 
			// simpleButtonGenerateUtil2
			// 
			this.simpleButtonGenerateUtil2.AccessibleDescription = null;
			this.simpleButtonGenerateUtil2.AccessibleName = null;
			resources.ApplyResources(this.simpleButtonGenerateUtil2, "simpleButtonGenerateUtil2");
			this.simpleButtonGenerateUtil2.BackgroundImage = null;
			this.simpleButtonGenerateUtil2.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonGenerateUtil2.Image")));
			this.simpleButtonGenerateUtil2.Name = "simpleButtonGenerateUtil2";
			this.simpleButtonGenerateUtil2.Click += new System.EventHandler(this.simpleButtonGenerateUtil2_Click);
			// 
			// labelControl13
			// 
			this.labelControl13.AccessibleDescription = null;
			this.labelControl13.AccessibleName = null;
			resources.ApplyResources(this.labelControl13, "labelControl13");
			this.labelControl13.Name = "labelControl13";
			// 
			// calcEdit_util2_Cxy
			// 
			resources.ApplyResources(this.calcEdit_util2_Cxy, "calcEdit_util2_Cxy");
			this.calcEdit_util2_Cxy.BackgroundImage = null;
			this.calcEdit_util2_Cxy.EditValue = null;
			this.calcEdit_util2_Cxy.Name = "calcEdit_util2_Cxy";
			this.calcEdit_util2_Cxy.Properties.AccessibleDescription = null;
			this.calcEdit_util2_Cxy.Properties.AccessibleName = null;
			this.calcEdit_util2_Cxy.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_util2_Cxy.Properties.AutoHeight")));
			this.calcEdit_util2_Cxy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.calcEdit_util2_Cxy.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_util2_Cxy.Properties.Mask.AutoComplete")));
			this.calcEdit_util2_Cxy.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_util2_Cxy.Properties.Mask.BeepOnError")));
			this.calcEdit_util2_Cxy.Properties.Mask.EditMask = resources.GetString("calcEdit_util2_Cxy.Properties.Mask.EditMask");
			this.calcEdit_util2_Cxy.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_util2_Cxy.Properties.Mask.IgnoreMaskBlank")));
			this.calcEdit_util2_Cxy.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_util2_Cxy.Properties.Mask.MaskType")));
			this.calcEdit_util2_Cxy.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_util2_Cxy.Properties.Mask.PlaceHolder")));
			this.calcEdit_util2_Cxy.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_util2_Cxy.Properties.Mask.SaveLiteral")));
			this.calcEdit_util2_Cxy.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_util2_Cxy.Properties.Mask.ShowPlaceHolders")));
			this.calcEdit_util2_Cxy.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_util2_Cxy.Properties.Mask.UseMaskAsDisplayFormat")));
			// 
			// labelControl14
			// 
			this.labelControl14.AccessibleDescription = null;
			this.labelControl14.AccessibleName = null;
			resources.ApplyResources(this.labelControl14, "labelControl14");
			this.labelControl14.Name = "labelControl14";
			// 
			// calcEdit_util2_stepxy
			// 
			resources.ApplyResources(this.calcEdit_util2_stepxy, "calcEdit_util2_stepxy");
			this.calcEdit_util2_stepxy.BackgroundImage = null;
			this.calcEdit_util2_stepxy.EditValue = null;
			this.calcEdit_util2_stepxy.Name = "calcEdit_util2_stepxy";
			this.calcEdit_util2_stepxy.Properties.AccessibleDescription = null;
			this.calcEdit_util2_stepxy.Properties.AccessibleName = null;
			this.calcEdit_util2_stepxy.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_util2_stepxy.Properties.AutoHeight")));
			this.calcEdit_util2_stepxy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.calcEdit_util2_stepxy.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_util2_stepxy.Properties.Mask.AutoComplete")));
			this.calcEdit_util2_stepxy.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_util2_stepxy.Properties.Mask.BeepOnError")));
			this.calcEdit_util2_stepxy.Properties.Mask.EditMask = resources.GetString("calcEdit_util2_stepxy.Properties.Mask.EditMask");
			this.calcEdit_util2_stepxy.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_util2_stepxy.Properties.Mask.IgnoreMaskBlank")));
			this.calcEdit_util2_stepxy.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_util2_stepxy.Properties.Mask.MaskType")));
			this.calcEdit_util2_stepxy.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_util2_stepxy.Properties.Mask.PlaceHolder")));
			this.calcEdit_util2_stepxy.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_util2_stepxy.Properties.Mask.SaveLiteral")));
			this.calcEdit_util2_stepxy.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_util2_stepxy.Properties.Mask.ShowPlaceHolders")));
			this.calcEdit_util2_stepxy.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_util2_stepxy.Properties.Mask.UseMaskAsDisplayFormat")));
			// 
			// labelControl11
			// 
			this.labelControl11.AccessibleDescription = null;
			this.labelControl11.AccessibleName = null;
			resources.ApplyResources(this.labelControl11, "labelControl11");
			this.labelControl11.Name = "labelControl11";
			// 
			// calcEditStoriesH
			// 
			resources.ApplyResources(this.calcEditStoriesH, "calcEditStoriesH");
			this.calcEditStoriesH.BackgroundImage = null;
			this.calcEditStoriesH.EditValue = null;
			this.calcEditStoriesH.Name = "calcEditStoriesH";
			this.calcEditStoriesH.Properties.AccessibleDescription = null;
			this.calcEditStoriesH.Properties.AccessibleName = null;
			this.calcEditStoriesH.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditStoriesH.Properties.AutoHeight")));
			this.calcEditStoriesH.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.calcEditStoriesH.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditStoriesH.Properties.Mask.AutoComplete")));
			this.calcEditStoriesH.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditStoriesH.Properties.Mask.BeepOnError")));
			this.calcEditStoriesH.Properties.Mask.EditMask = resources.GetString("calcEditStoriesH.Properties.Mask.EditMask");
			this.calcEditStoriesH.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditStoriesH.Properties.Mask.IgnoreMaskBlank")));
			this.calcEditStoriesH.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditStoriesH.Properties.Mask.MaskType")));
			this.calcEditStoriesH.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditStoriesH.Properties.Mask.PlaceHolder")));
			this.calcEditStoriesH.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditStoriesH.Properties.Mask.SaveLiteral")));
			this.calcEditStoriesH.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditStoriesH.Properties.Mask.ShowPlaceHolders")));
			this.calcEditStoriesH.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditStoriesH.Properties.Mask.UseMaskAsDisplayFormat")));
			// 
			// labelControl12
			// 
			this.labelControl12.AccessibleDescription = null;
			this.labelControl12.AccessibleName = null;
			resources.ApplyResources(this.labelControl12, "labelControl12");
			this.labelControl12.Name = "labelControl12";
			// 
			// calcEditStoriesNo
			// 
			resources.ApplyResources(this.calcEditStoriesNo, "calcEditStoriesNo");
			this.calcEditStoriesNo.BackgroundImage = null;
			this.calcEditStoriesNo.EditValue = null;
			this.calcEditStoriesNo.Name = "calcEditStoriesNo";
			this.calcEditStoriesNo.Properties.AccessibleDescription = null;
			this.calcEditStoriesNo.Properties.AccessibleName = null;
			this.calcEditStoriesNo.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditStoriesNo.Properties.AutoHeight")));
			this.calcEditStoriesNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.calcEditStoriesNo.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditStoriesNo.Properties.Mask.AutoComplete")));
			this.calcEditStoriesNo.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditStoriesNo.Properties.Mask.BeepOnError")));
			this.calcEditStoriesNo.Properties.Mask.EditMask = resources.GetString("calcEditStoriesNo.Properties.Mask.EditMask");
			this.calcEditStoriesNo.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditStoriesNo.Properties.Mask.IgnoreMaskBlank")));
			this.calcEditStoriesNo.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditStoriesNo.Properties.Mask.MaskType")));
			this.calcEditStoriesNo.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditStoriesNo.Properties.Mask.PlaceHolder")));
			this.calcEditStoriesNo.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditStoriesNo.Properties.Mask.SaveLiteral")));
			this.calcEditStoriesNo.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditStoriesNo.Properties.Mask.ShowPlaceHolders")));
			this.calcEditStoriesNo.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditStoriesNo.Properties.Mask.UseMaskAsDisplayFormat")));
			// 
			// labelControl10
			// 
			this.labelControl10.AccessibleDescription = null;
			this.labelControl10.AccessibleName = null;
			resources.ApplyResources(this.labelControl10, "labelControl10");
			this.labelControl10.Name = "labelControl10";
			// 
			// calcEditZMin
			// 
			resources.ApplyResources(this.calcEditZMin, "calcEditZMin");
			this.calcEditZMin.BackgroundImage = null;
			this.calcEditZMin.EditValue = null;
			this.calcEditZMin.Name = "calcEditZMin";
			this.calcEditZMin.Properties.AccessibleDescription = null;
			this.calcEditZMin.Properties.AccessibleName = null;
			this.calcEditZMin.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditZMin.Properties.AutoHeight")));
			this.calcEditZMin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.calcEditZMin.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditZMin.Properties.Mask.AutoComplete")));
			this.calcEditZMin.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditZMin.Properties.Mask.BeepOnError")));
			this.calcEditZMin.Properties.Mask.EditMask = resources.GetString("calcEditZMin.Properties.Mask.EditMask");
			this.calcEditZMin.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditZMin.Properties.Mask.IgnoreMaskBlank")));
			this.calcEditZMin.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditZMin.Properties.Mask.MaskType")));
			this.calcEditZMin.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditZMin.Properties.Mask.PlaceHolder")));
			this.calcEditZMin.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditZMin.Properties.Mask.SaveLiteral")));
			this.calcEditZMin.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditZMin.Properties.Mask.ShowPlaceHolders")));
			this.calcEditZMin.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditZMin.Properties.Mask.UseMaskAsDisplayFormat")));
			// 
			// calcEditRotangle
			// 
			resources.ApplyResources(this.calcEditRotangle, "calcEditRotangle");
			this.calcEditRotangle.BackgroundImage = null;
			this.calcEditRotangle.EditValue = null;
			this.calcEditRotangle.Name = "calcEditRotangle";
			this.calcEditRotangle.Properties.AccessibleDescription = null;
			this.calcEditRotangle.Properties.AccessibleName = null;
			this.calcEditRotangle.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditRotangle.Properties.AutoHeight")));
			this.calcEditRotangle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.calcEditRotangle.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditRotangle.Properties.Mask.AutoComplete")));
			this.calcEditRotangle.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditRotangle.Properties.Mask.BeepOnError")));
			this.calcEditRotangle.Properties.Mask.EditMask = resources.GetString("calcEditRotangle.Properties.Mask.EditMask");
			this.calcEditRotangle.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditRotangle.Properties.Mask.IgnoreMaskBlank")));
			this.calcEditRotangle.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditRotangle.Properties.Mask.MaskType")));
			this.calcEditRotangle.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditRotangle.Properties.Mask.PlaceHolder")));
			this.calcEditRotangle.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditRotangle.Properties.Mask.SaveLiteral")));
			this.calcEditRotangle.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditRotangle.Properties.Mask.ShowPlaceHolders")));
			this.calcEditRotangle.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditRotangle.Properties.Mask.UseMaskAsDisplayFormat")));
			this.calcEditRotangle.EditValueChanged += new System.EventHandler(this.calcEditRotangle_EditValueChanged);
			// 
			// gridControlZ
			// 
			this.gridControlZ.AccessibleDescription = null;
			this.gridControlZ.AccessibleName = null;
			resources.ApplyResources(this.gridControlZ, "gridControlZ");
			this.gridControlZ.BackgroundImage = null;
			this.gridControlZ.ContextMenuStrip = this.contextMenuStrip_ds;
			this.gridControlZ.DataSource = this.zdataBindingSource;
			this.gridControlZ.EmbeddedNavigator.AccessibleDescription = null;
			this.gridControlZ.EmbeddedNavigator.AccessibleName = null;
			this.gridControlZ.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlZ.EmbeddedNavigator.Anchor")));
			this.gridControlZ.EmbeddedNavigator.BackgroundImage = null;
			this.gridControlZ.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlZ.EmbeddedNavigator.BackgroundImageLayout")));
			this.gridControlZ.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlZ.EmbeddedNavigator.ImeMode")));
			this.gridControlZ.EmbeddedNavigator.Name = "";
			this.gridControlZ.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlZ.EmbeddedNavigator.TextLocation")));
			this.gridControlZ.EmbeddedNavigator.ToolTip = resources.GetString("gridControlZ.EmbeddedNavigator.ToolTip");
			this.gridControlZ.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlZ.EmbeddedNavigator.ToolTipIconType")));
			this.gridControlZ.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlZ.EmbeddedNavigator.ToolTipTitle");
			this.gridControlZ.Font = null;
			this.gridControlZ.MainView = this.gridView3;
			this.gridControlZ.MenuManager = this.barManager1;
			this.gridControlZ.Name = "gridControlZ";
			this.gridControlZ.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridView3});
			this.gridControlZ.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridControlXYZ_KeyDown);
			// 
			// contextMenuStrip_ds
			// 
			this.contextMenuStrip_ds.AccessibleDescription = null;
			this.contextMenuStrip_ds.AccessibleName = null;
			resources.ApplyResources(this.contextMenuStrip_ds, "contextMenuStrip_ds");
			this.contextMenuStrip_ds.BackgroundImage = null;
			this.contextMenuStrip_ds.Font = null;
			this.contextMenuStrip_ds.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripMenuItem1,
			this.toolStripMenuItem2});
			this.contextMenuStrip_ds.Name = "contextMenuStrip_ds";
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.AccessibleDescription = null;
			this.toolStripMenuItem1.AccessibleName = null;
			resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
			this.toolStripMenuItem1.BackgroundImage = null;
			this.toolStripMenuItem1.Image = global::ApplicationGUI.Properties.Resources.action_forward;
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.ShortcutKeyDisplayString = null;
			this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.AccessibleDescription = null;
			this.toolStripMenuItem2.AccessibleName = null;
			resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
			this.toolStripMenuItem2.BackgroundImage = null;
			this.toolStripMenuItem2.Image = global::ApplicationGUI.Properties.Resources.delete;
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.ShortcutKeyDisplayString = null;
			this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
			// 
			// zdataBindingSource
			// 
			this.zdataBindingSource.DataMember = "Zdata";
			this.zdataBindingSource.DataSource = this.gridDataSet;
			// 
			// gridDataSet
			// 
			this.gridDataSet.CaseSensitive = true;
			this.gridDataSet.DataSetName = "GridDataSet";
			this.gridDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// gridView3
			// 
			this.gridView3.Appearance.FocusedCell.BackColor = System.Drawing.Color.MediumSlateBlue;
			this.gridView3.Appearance.FocusedCell.BackColor2 = System.Drawing.Color.MediumSlateBlue;
			this.gridView3.Appearance.FocusedCell.ForeColor = System.Drawing.Color.White;
			this.gridView3.Appearance.FocusedCell.Options.UseBackColor = true;
			this.gridView3.Appearance.FocusedCell.Options.UseForeColor = true;
			this.gridView3.Appearance.FocusedRow.BackColor = System.Drawing.Color.MediumSlateBlue;
			this.gridView3.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.MediumSlateBlue;
			this.gridView3.Appearance.FocusedRow.Options.UseBackColor = true;
			this.gridView3.Appearance.SelectedRow.BackColor = System.Drawing.Color.MediumSlateBlue;
			this.gridView3.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.MediumSlateBlue;
			this.gridView3.Appearance.SelectedRow.Options.UseBackColor = true;
			resources.ApplyResources(this.gridView3, "gridView3");
			this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colDz,
			this.colid2});
			this.gridView3.GridControl = this.gridControlZ;
			this.gridView3.Name = "gridView3";
			this.gridView3.OptionsSelection.MultiSelect = true;
			this.gridView3.OptionsView.ShowGroupPanel = false;
			this.gridView3.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView3_CellValueChanged);
			// 
			// colDz
			// 
			resources.ApplyResources(this.colDz, "colDz");
			this.colDz.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colDz.FieldName = "Dz";
			this.colDz.Name = "colDz";
			// 
			// colid2
			// 
			resources.ApplyResources(this.colid2, "colid2");
			this.colid2.FieldName = "id";
			this.colid2.Name = "colid2";
			// 
			// barManager1
			// 
			this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
			this.bar1,
			this.bar_menu_grid,
			this.StatusBar});
			this.barManager1.Controller = this.barAndDockingController1;
			this.barManager1.DockControls.Add(this.barDockControlTop);
			this.barManager1.DockControls.Add(this.barDockControlBottom);
			this.barManager1.DockControls.Add(this.barDockControlLeft);
			this.barManager1.DockControls.Add(this.barDockControlRight);
			this.barManager1.DockManager = this.dockManager1;
			this.barManager1.Form = this;
			this.barManager1.Images = this.imageCollection2;
			this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
			this.barSubItemFile,
			this.barSubItem2,
			this.barFileOpen,
			this.barFileSave,
			this.Operations,
			this.barButtonItemRRemove,
			this.barButtonItemRChange,
			this.InfoString,
			this.barSubItemActions,
			this.barCheckItem1,
			this.barButtonItemRAdd,
			this.barButtonItemU,
			this.barButtonItemAddRow,
			this.barButtonItemDeleteSelectedRows,
			this.barSubItem1,
			this.barButtonItem_load_XML,
			this.barButtonItem_save_XML});
			this.barManager1.MainMenu = this.bar_menu_grid;
			this.barManager1.MaxItemId = 30;
			this.barManager1.MdiMenuMergeStyle = DevExpress.XtraBars.BarMdiMenuMergeStyle.OnlyWhenChildMaximized;
			this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repositoryItemTextEdit1});
			this.barManager1.StatusBar = this.StatusBar;
			// 
			// bar1
			// 
			this.bar1.BarName = "ToolbarRequests";
			this.bar1.DockCol = 0;
			this.bar1.DockRow = 1;
			this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRAdd),
			new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRRemove),
			new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRChange),
			new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemU)});
			this.bar1.OptionsBar.AllowQuickCustomization = false;
			resources.ApplyResources(this.bar1, "bar1");
			// 
			// barButtonItemRAdd
			// 
			this.barButtonItemRAdd.AccessibleDescription = null;
			this.barButtonItemRAdd.AccessibleName = null;
			resources.ApplyResources(this.barButtonItemRAdd, "barButtonItemRAdd");
			this.barButtonItemRAdd.Id = 22;
			this.barButtonItemRAdd.ImageIndex = 4;
			this.barButtonItemRAdd.Name = "barButtonItemRAdd";
			this.barButtonItemRAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
			// 
			// barButtonItemRRemove
			// 
			this.barButtonItemRRemove.AccessibleDescription = null;
			this.barButtonItemRRemove.AccessibleName = null;
			resources.ApplyResources(this.barButtonItemRRemove, "barButtonItemRRemove");
			this.barButtonItemRRemove.Id = 12;
			this.barButtonItemRRemove.ImageIndex = 2;
			this.barButtonItemRRemove.Name = "barButtonItemRRemove";
			this.barButtonItemRRemove.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
			// 
			// barButtonItemRChange
			// 
			this.barButtonItemRChange.AccessibleDescription = null;
			this.barButtonItemRChange.AccessibleName = null;
			resources.ApplyResources(this.barButtonItemRChange, "barButtonItemRChange");
			this.barButtonItemRChange.Id = 13;
			this.barButtonItemRChange.ImageIndex = 3;
			this.barButtonItemRChange.Name = "barButtonItemRChange";
			this.barButtonItemRChange.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick);
			// 
			// barButtonItemU
			// 
			this.barButtonItemU.AccessibleDescription = null;
			this.barButtonItemU.AccessibleName = null;
			resources.ApplyResources(this.barButtonItemU, "barButtonItemU");
			this.barButtonItemU.Id = 23;
			this.barButtonItemU.ImageIndex = 6;
			this.barButtonItemU.Name = "barButtonItemU";
			this.barButtonItemU.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemU_ItemClick);
			// 
			// bar_menu_grid
			// 
			this.bar_menu_grid.Appearance.BackColor = System.Drawing.Color.White;
			this.bar_menu_grid.Appearance.Options.UseBackColor = true;
			this.bar_menu_grid.BarName = "barMain";
			this.bar_menu_grid.CanDockStyle = ((DevExpress.XtraBars.BarCanDockStyle)((DevExpress.XtraBars.BarCanDockStyle.Left | DevExpress.XtraBars.BarCanDockStyle.Top)));
			this.bar_menu_grid.DockCol = 0;
			this.bar_menu_grid.DockRow = 0;
			this.bar_menu_grid.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.bar_menu_grid.FloatLocation = new System.Drawing.Point(350, 158);
			this.bar_menu_grid.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemActions, true),
			new DevExpress.XtraBars.LinkPersistInfo(this.Operations),
			new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1)});
			this.bar_menu_grid.OptionsBar.AllowQuickCustomization = false;
			this.bar_menu_grid.OptionsBar.MultiLine = true;
			this.bar_menu_grid.OptionsBar.UseWholeRow = true;
			resources.ApplyResources(this.bar_menu_grid, "bar_menu_grid");
			// 
			// barSubItemActions
			// 
			this.barSubItemActions.AccessibleDescription = null;
			this.barSubItemActions.AccessibleName = null;
			resources.ApplyResources(this.barSubItemActions, "barSubItemActions");
			this.barSubItemActions.Id = 17;
			this.barSubItemActions.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem1)});
			this.barSubItemActions.Name = "barSubItemActions";
			// 
			// barCheckItem1
			// 
			this.barCheckItem1.AccessibleDescription = null;
			this.barCheckItem1.AccessibleName = null;
			resources.ApplyResources(this.barCheckItem1, "barCheckItem1");
			this.barCheckItem1.Checked = true;
			this.barCheckItem1.Id = 18;
			this.barCheckItem1.Name = "barCheckItem1";
			this.barCheckItem1.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem1_CheckedChanged);
			// 
			// Operations
			// 
			this.Operations.AccessibleDescription = null;
			this.Operations.AccessibleName = null;
			resources.ApplyResources(this.Operations, "Operations");
			this.Operations.Id = 10;
			this.Operations.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRAdd),
			new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRRemove),
			new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRChange)});
			this.Operations.MergeType = DevExpress.XtraBars.BarMenuMerge.MergeItems;
			this.Operations.Name = "Operations";
			// 
			// barSubItem1
			// 
			this.barSubItem1.AccessibleDescription = null;
			this.barSubItem1.AccessibleName = null;
			resources.ApplyResources(this.barSubItem1, "barSubItem1");
			this.barSubItem1.Id = 27;
			this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_load_XML),
			new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_save_XML)});
			this.barSubItem1.Name = "barSubItem1";
			// 
			// barButtonItem_load_XML
			// 
			this.barButtonItem_load_XML.AccessibleDescription = null;
			this.barButtonItem_load_XML.AccessibleName = null;
			resources.ApplyResources(this.barButtonItem_load_XML, "barButtonItem_load_XML");
			this.barButtonItem_load_XML.Id = 28;
			this.barButtonItem_load_XML.ImageIndex = 1;
			this.barButtonItem_load_XML.Name = "barButtonItem_load_XML";
			this.barButtonItem_load_XML.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barFileOpen_ItemClick);
			// 
			// barButtonItem_save_XML
			// 
			this.barButtonItem_save_XML.AccessibleDescription = null;
			this.barButtonItem_save_XML.AccessibleName = null;
			resources.ApplyResources(this.barButtonItem_save_XML, "barButtonItem_save_XML");
			this.barButtonItem_save_XML.Id = 29;
			this.barButtonItem_save_XML.ImageIndex = 0;
			this.barButtonItem_save_XML.Name = "barButtonItem_save_XML";
			this.barButtonItem_save_XML.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barFileSave_ItemClick);
			// 
			// StatusBar
			// 
			this.StatusBar.BarName = "Custom 4";
			this.StatusBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
			this.StatusBar.DockCol = 0;
			this.StatusBar.DockRow = 0;
			this.StatusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
			this.StatusBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.InfoString, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
			this.StatusBar.OptionsBar.AllowQuickCustomization = false;
			this.StatusBar.OptionsBar.DrawDragBorder = false;
			this.StatusBar.OptionsBar.UseWholeRow = true;
			resources.ApplyResources(this.StatusBar, "StatusBar");
			// 
			// InfoString
			// 
			this.InfoString.AccessibleDescription = null;
			this.InfoString.AccessibleName = null;
			resources.ApplyResources(this.InfoString, "InfoString");
			this.InfoString.Id = 16;
			this.InfoString.ImageIndex = 7;
			this.InfoString.ImageIndexDisabled = 7;
			this.InfoString.Name = "InfoString";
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
			// barSubItemFile
			// 
			this.barSubItemFile.AccessibleDescription = null;
			this.barSubItemFile.AccessibleName = null;
			resources.ApplyResources(this.barSubItemFile, "barSubItemFile");
			this.barSubItemFile.Id = 0;
			this.barSubItemFile.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(this.barFileOpen),
			new DevExpress.XtraBars.LinkPersistInfo(this.barFileSave)});
			this.barSubItemFile.Name = "barSubItemFile";
			// 
			// barFileOpen
			// 
			this.barFileOpen.AccessibleDescription = null;
			this.barFileOpen.AccessibleName = null;
			resources.ApplyResources(this.barFileOpen, "barFileOpen");
			this.barFileOpen.Id = 2;
			this.barFileOpen.ImageIndex = 1;
			this.barFileOpen.Name = "barFileOpen";
			this.barFileOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barFileOpen_ItemClick);
			// 
			// barFileSave
			// 
			this.barFileSave.AccessibleDescription = null;
			this.barFileSave.AccessibleName = null;
			resources.ApplyResources(this.barFileSave, "barFileSave");
			this.barFileSave.Id = 3;
			this.barFileSave.ImageIndex = 0;
			this.barFileSave.Name = "barFileSave";
			this.barFileSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barFileSave_ItemClick);
			// 
			// barSubItem2
			// 
			this.barSubItem2.AccessibleDescription = null;
			this.barSubItem2.AccessibleName = null;
			resources.ApplyResources(this.barSubItem2, "barSubItem2");
			this.barSubItem2.Id = 1;
			this.barSubItem2.Name = "barSubItem2";
			// 
			// barButtonItemAddRow
			// 
			this.barButtonItemAddRow.AccessibleDescription = null;
			this.barButtonItemAddRow.AccessibleName = null;
			resources.ApplyResources(this.barButtonItemAddRow, "barButtonItemAddRow");
			this.barButtonItemAddRow.Id = 24;
			this.barButtonItemAddRow.ImageIndex = 3;
			this.barButtonItemAddRow.Name = "barButtonItemAddRow";
			// 
			// barButtonItemDeleteSelectedRows
			// 
			this.barButtonItemDeleteSelectedRows.AccessibleDescription = null;
			this.barButtonItemDeleteSelectedRows.AccessibleName = null;
			resources.ApplyResources(this.barButtonItemDeleteSelectedRows, "barButtonItemDeleteSelectedRows");
			this.barButtonItemDeleteSelectedRows.Id = 25;
			this.barButtonItemDeleteSelectedRows.ImageIndex = 5;
			this.barButtonItemDeleteSelectedRows.Name = "barButtonItemDeleteSelectedRows";
			// 
			// repositoryItemTextEdit1
			// 
			this.repositoryItemTextEdit1.AccessibleDescription = null;
			this.repositoryItemTextEdit1.AccessibleName = null;
			resources.ApplyResources(this.repositoryItemTextEdit1, "repositoryItemTextEdit1");
			this.repositoryItemTextEdit1.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemTextEdit1.Mask.AutoComplete")));
			this.repositoryItemTextEdit1.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.BeepOnError")));
			this.repositoryItemTextEdit1.Mask.EditMask = resources.GetString("repositoryItemTextEdit1.Mask.EditMask");
			this.repositoryItemTextEdit1.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.IgnoreMaskBlank")));
			this.repositoryItemTextEdit1.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEdit1.Mask.MaskType")));
			this.repositoryItemTextEdit1.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemTextEdit1.Mask.PlaceHolder")));
			this.repositoryItemTextEdit1.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.SaveLiteral")));
			this.repositoryItemTextEdit1.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.ShowPlaceHolders")));
			this.repositoryItemTextEdit1.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.UseMaskAsDisplayFormat")));
			this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
			// 
			// labelControl2
			// 
			this.labelControl2.AccessibleDescription = null;
			this.labelControl2.AccessibleName = null;
			resources.ApplyResources(this.labelControl2, "labelControl2");
			this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
			this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
			this.labelControl2.Appearance.Options.UseFont = true;
			this.labelControl2.Appearance.Options.UseForeColor = true;
			this.labelControl2.Name = "labelControl2";
			// 
			// gridControlY
			// 
			this.gridControlY.AccessibleDescription = null;
			this.gridControlY.AccessibleName = null;
			resources.ApplyResources(this.gridControlY, "gridControlY");
			this.gridControlY.BackgroundImage = null;
			this.gridControlY.ContextMenuStrip = this.contextMenuStrip_ds;
			this.gridControlY.DataSource = this.ydataBindingSource;
			this.gridControlY.EmbeddedNavigator.AccessibleDescription = null;
			this.gridControlY.EmbeddedNavigator.AccessibleName = null;
			this.gridControlY.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlY.EmbeddedNavigator.Anchor")));
			this.gridControlY.EmbeddedNavigator.BackgroundImage = null;
			this.gridControlY.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlY.EmbeddedNavigator.BackgroundImageLayout")));
			this.gridControlY.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlY.EmbeddedNavigator.ImeMode")));
			this.gridControlY.EmbeddedNavigator.Name = "";
			this.gridControlY.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlY.EmbeddedNavigator.TextLocation")));
			this.gridControlY.EmbeddedNavigator.ToolTip = resources.GetString("gridControlY.EmbeddedNavigator.ToolTip");
			this.gridControlY.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlY.EmbeddedNavigator.ToolTipIconType")));
			this.gridControlY.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlY.EmbeddedNavigator.ToolTipTitle");
			this.gridControlY.Font = null;
			gridLevelNode1.RelationName = "Level1";
			this.gridControlY.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
			gridLevelNode1});
			this.gridControlY.MainView = this.gridView2;
			this.gridControlY.MenuManager = this.barManager1;
			this.gridControlY.Name = "gridControlY";
			this.gridControlY.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridView2});
			this.gridControlY.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridControlXYZ_KeyDown);
			// 
			// ydataBindingSource
			// 
			this.ydataBindingSource.DataMember = "Ydata";
			this.ydataBindingSource.DataSource = this.gridDataSet;
			// 
			// gridView2
			// 
			this.gridView2.Appearance.FocusedCell.BackColor = System.Drawing.Color.MediumSlateBlue;
			this.gridView2.Appearance.FocusedCell.BackColor2 = System.Drawing.Color.MediumSlateBlue;
			this.gridView2.Appearance.FocusedCell.ForeColor = System.Drawing.Color.White;
			this.gridView2.Appearance.FocusedCell.Options.UseBackColor = true;
			this.gridView2.Appearance.FocusedCell.Options.UseForeColor = true;
			this.gridView2.Appearance.SelectedRow.BackColor = System.Drawing.Color.MediumSlateBlue;
			this.gridView2.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.MediumSlateBlue;
			this.gridView2.Appearance.SelectedRow.Options.UseBackColor = true;
			resources.ApplyResources(this.gridView2, "gridView2");
			this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colDy,
			this.colid1});
			this.gridView2.GridControl = this.gridControlY;
			this.gridView2.Name = "gridView2";
			this.gridView2.OptionsSelection.MultiSelect = true;
			this.gridView2.OptionsView.ShowGroupPanel = false;
			this.gridView2.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView2_CellValueChanged);
			// 
			// colDy
			// 
			resources.ApplyResources(this.colDy, "colDy");
			this.colDy.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colDy.FieldName = "Dy";
			this.colDy.Name = "colDy";
			// 
			// colid1
			// 
			resources.ApplyResources(this.colid1, "colid1");
			this.colid1.FieldName = "id";
			this.colid1.Name = "colid1";
			// 
			// gridControlX
			// 
			this.gridControlX.AccessibleDescription = null;
			this.gridControlX.AccessibleName = null;
			resources.ApplyResources(this.gridControlX, "gridControlX");
			this.gridControlX.BackgroundImage = null;
			this.gridControlX.ContextMenuStrip = this.contextMenuStrip_ds;
			this.gridControlX.DataSource = this.xdataBindingSource;
			this.gridControlX.EmbeddedNavigator.AccessibleDescription = null;
			this.gridControlX.EmbeddedNavigator.AccessibleName = null;
			this.gridControlX.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlX.EmbeddedNavigator.Anchor")));
			this.gridControlX.EmbeddedNavigator.BackgroundImage = null;
			this.gridControlX.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlX.EmbeddedNavigator.BackgroundImageLayout")));
			this.gridControlX.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlX.EmbeddedNavigator.ImeMode")));
			this.gridControlX.EmbeddedNavigator.Name = "";
			this.gridControlX.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlX.EmbeddedNavigator.TextLocation")));
			this.gridControlX.EmbeddedNavigator.ToolTip = resources.GetString("gridControlX.EmbeddedNavigator.ToolTip");
			this.gridControlX.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlX.EmbeddedNavigator.ToolTipIconType")));
			this.gridControlX.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlX.EmbeddedNavigator.ToolTipTitle");
			this.gridControlX.Font = null;
			this.gridControlX.MainView = this.gridView1;
			this.gridControlX.MenuManager = this.barManager1;
			this.gridControlX.Name = "gridControlX";
			this.gridControlX.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridView1});
			this.gridControlX.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridControlXYZ_KeyDown);
			// 
			// xdataBindingSource
			// 
			this.xdataBindingSource.DataMember = "Xdata";
			this.xdataBindingSource.DataSource = this.gridDataSet;
			// 
			// gridView1
			// 
			this.gridView1.Appearance.FocusedCell.BackColor = System.Drawing.Color.MediumSlateBlue;
			this.gridView1.Appearance.FocusedCell.BackColor2 = System.Drawing.Color.MediumSlateBlue;
			this.gridView1.Appearance.FocusedCell.ForeColor = System.Drawing.Color.White;
			this.gridView1.Appearance.FocusedCell.Options.UseBackColor = true;
			this.gridView1.Appearance.FocusedCell.Options.UseForeColor = true;
			this.gridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.Purple;
			this.gridView1.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.Purple;
			this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
			this.gridView1.Appearance.SelectedRow.BackColor = System.Drawing.Color.MediumSlateBlue;
			this.gridView1.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.MediumSlateBlue;
			this.gridView1.Appearance.SelectedRow.Options.UseBackColor = true;
			resources.ApplyResources(this.gridView1, "gridView1");
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colDx,
			this.colid});
			this.gridView1.GridControl = this.gridControlX;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsSelection.MultiSelect = true;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
			// 
			// colDx
			// 
			resources.ApplyResources(this.colDx, "colDx");
			this.colDx.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colDx.FieldName = "Dx";
			this.colDx.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colDx.Name = "colDx";
			// 
			// colid
			// 
			resources.ApplyResources(this.colid, "colid");
			this.colid.FieldName = "id";
			this.colid.Name = "colid";
			// 
			// textEditNG
			// 
			resources.ApplyResources(this.textEditNG, "textEditNG");
			this.textEditNG.BackgroundImage = null;
			this.textEditNG.EditValue = null;
			this.textEditNG.Name = "textEditNG";
			this.textEditNG.Properties.AccessibleDescription = null;
			this.textEditNG.Properties.AccessibleName = null;
			this.textEditNG.Properties.AutoHeight = ((bool)(resources.GetObject("textEditNG.Properties.AutoHeight")));
			this.textEditNG.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
			this.textEditNG.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEditNG.Properties.Mask.AutoComplete")));
			this.textEditNG.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEditNG.Properties.Mask.BeepOnError")));
			this.textEditNG.Properties.Mask.EditMask = resources.GetString("textEditNG.Properties.Mask.EditMask");
			this.textEditNG.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditNG.Properties.Mask.IgnoreMaskBlank")));
			this.textEditNG.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditNG.Properties.Mask.MaskType")));
			this.textEditNG.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEditNG.Properties.Mask.PlaceHolder")));
			this.textEditNG.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditNG.Properties.Mask.SaveLiteral")));
			this.textEditNG.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditNG.Properties.Mask.ShowPlaceHolders")));
			this.textEditNG.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditNG.Properties.Mask.UseMaskAsDisplayFormat")));
			this.textEditNG.EditValueChanged += new System.EventHandler(this.textEditName_EditValueChanged);
			// 
			// labelControl3
			// 
			this.labelControl3.AccessibleDescription = null;
			this.labelControl3.AccessibleName = null;
			resources.ApplyResources(this.labelControl3, "labelControl3");
			this.labelControl3.Name = "labelControl3";
			// 
			// IsBasic
			// 
			resources.ApplyResources(this.IsBasic, "IsBasic");
			this.IsBasic.BackgroundImage = null;
			this.IsBasic.Name = "IsBasic";
			this.IsBasic.Properties.AccessibleDescription = null;
			this.IsBasic.Properties.AccessibleName = null;
			this.IsBasic.Properties.AutoHeight = ((bool)(resources.GetObject("IsBasic.Properties.AutoHeight")));
			this.IsBasic.Properties.Caption = resources.GetString("IsBasic.Properties.Caption");
			this.IsBasic.CheckedChanged += new System.EventHandler(this.IsBasic_CheckedChanged);
			// 
			// labelControlNG
			// 
			this.labelControlNG.AccessibleDescription = null;
			this.labelControlNG.AccessibleName = null;
			resources.ApplyResources(this.labelControlNG, "labelControlNG");
			this.labelControlNG.Name = "labelControlNG";
			// 
			// comboBoxGridList
			// 
			resources.ApplyResources(this.comboBoxGridList, "comboBoxGridList");
			this.comboBoxGridList.BackgroundImage = null;
			this.comboBoxGridList.EditValue = null;
			this.comboBoxGridList.Name = "comboBoxGridList";
			this.comboBoxGridList.Properties.AccessibleDescription = null;
			this.comboBoxGridList.Properties.AccessibleName = null;
			this.comboBoxGridList.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxGridList.Properties.AutoHeight")));
			this.comboBoxGridList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboBoxGridList.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("comboBoxGridList.Properties.Mask.AutoComplete")));
			this.comboBoxGridList.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("comboBoxGridList.Properties.Mask.BeepOnError")));
			this.comboBoxGridList.Properties.Mask.EditMask = resources.GetString("comboBoxGridList.Properties.Mask.EditMask");
			this.comboBoxGridList.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxGridList.Properties.Mask.IgnoreMaskBlank")));
			this.comboBoxGridList.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("comboBoxGridList.Properties.Mask.MaskType")));
			this.comboBoxGridList.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("comboBoxGridList.Properties.Mask.PlaceHolder")));
			this.comboBoxGridList.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxGridList.Properties.Mask.SaveLiteral")));
			this.comboBoxGridList.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxGridList.Properties.Mask.ShowPlaceHolders")));
			this.comboBoxGridList.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("comboBoxGridList.Properties.Mask.UseMaskAsDisplayFormat")));
			this.comboBoxGridList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.comboBoxGridList.Properties.EditValueChanged += new System.EventHandler(this.comboBoxEdit1_Properties_EditValueChanged);
			// 
			// myMVP
			// 
			this.myMVP.AccessibleDescription = null;
			this.myMVP.AccessibleName = null;
			this.myMVP.Action = devDept.Eyeshot.Viewport.actionType.None;
			this.myMVP.AllowedRotAxis = ((devDept.Eyeshot.Geometry.Vector3D)(resources.GetObject("myMVP.AllowedRotAxis")));
			resources.ApplyResources(this.myMVP, "myMVP");
			this.myMVP.BackFaceCulling = false;
			this.myMVP.BackgroundBottomColor = System.Drawing.Color.White;
			this.myMVP.BackgroundImage = null;
			this.myMVP.BackgroundTopColor = System.Drawing.Color.White;
			this.myMVP.CameraToModelDistance = 1.5F;
			this.myMVP.Cursor = System.Windows.Forms.Cursors.No;
			this.myMVP.DenyMouseActivity = false;
			this.myMVP.EdgeAntialiasing = false;
			this.myMVP.EdgeColor = System.Drawing.Color.Black;
			this.myMVP.EdgeColorMode = devDept.Eyeshot.Viewport.edgeColorType.EntityColor;
			this.myMVP.EdgeThickness = 2F;
			this.myMVP.FieldOfViewAngle = 40F;
			this.myMVP.FillLightAmbient = new float[] {
			0.05F,
			0.05F,
			0.05F,
			1F};
			this.myMVP.FillLightDiffuse = new float[] {
			0.25F,
			0.25F,
			0.25F,
			1F};
			this.myMVP.FillLightOn = true;
			this.myMVP.FillLightPosition = new devDept.Eyeshot.Point3D(2D, -2D, -0.5D);
			this.myMVP.Font = null;
			this.myMVP.FrameNumber = 0;
			this.myMVP.GeometryData = null;
			this.myMVP.KeyLightAmbient = new float[] {
			0.05F,
			0.05F,
			0.05F,
			1F};
			this.myMVP.KeyLightDiffuse = new float[] {
			0.8F,
			0.8F,
			0.8F,
			1F};
			this.myMVP.KeyLightOn = true;
			this.myMVP.KeyLightPosition = new devDept.Eyeshot.Point3D(-0.5D, -1.5D, 1D);
			this.myMVP.KeyLightSpecular = new float[] {
			0.8F,
			0.8F,
			0.8F,
			1F};
			this.myMVP.MatShininess = 32F;
			this.myMVP.MinimumSize = new System.Drawing.Size(30, 30);
			this.myMVP.ModelVisitor = null;
			this.myMVP.MouseWheelZoomMode = devDept.Eyeshot.Viewport.mouseWheelZoomType.MouseLocation;
			this.myMVP.MVP_DrawNames = true;
			this.myMVP.MVP_IdTable = null;
			this.myMVP.MVP_Mode = PassiveView.Workplane.MVP_MODE.MODE_NONE;
			this.myMVP.Name = "myMVP";
			this.myMVP.OriginLabelDistance = 24;
			this.myMVP.OriginSymbolSize = 0.02F;
			this.myMVP.PickBoxSize = 6;
			this.myMVP.PointSize = 4F;
			this.myMVP.PrintDocumentName = "Eyeshot Viewport";
			this.myMVP.ProjectionMode = devDept.Eyeshot.Viewport.projectionType.Perspective;
			this.myMVP.ReverseMouseWheelZoom = false;
			this.myMVP.SelectHiddenEntities = false;
			this.myMVP.SelectionColor = System.Drawing.Color.Yellow;
			this.myMVP.ShadingMode = devDept.Eyeshot.Viewport.shadingType.Rendered;
			this.myMVP.ShadowColor = System.Drawing.Color.Black;
			this.myMVP.ShadowOpacity = 0.2D;
			this.myMVP.ShouldDrawGrid = false;
			this.myMVP.ShowExtents = false;
			this.myMVP.ShowFps = false;
			this.myMVP.ShowLabels = true;
			this.myMVP.ShowLegend = true;
			this.myMVP.ShowLights = false;
			this.myMVP.ShowNormals = false;
			this.myMVP.ShowOrigin = true;
			this.myMVP.ShowProgressBar = true;
			this.myMVP.ShowUcsIcon = true;
			this.myMVP.ShowVertices = false;
			this.myMVP.SortEntities = false;
			this.myMVP.TextEntityFont = new System.Drawing.Font("Arial", 10F);
			this.myMVP.UnitsMode = devDept.Eyeshot.ViewportProfessional.unitsType.Millimeters;
			this.myMVP.ZoomFitMargin = 20D;
			this.myMVP.ZprMouseButton = System.Windows.Forms.MouseButtons.Middle;
			// 
			// gridColumn1
			// 
			resources.ApplyResources(this.gridColumn1, "gridColumn1");
			this.gridColumn1.FieldName = "Dx";
			this.gridColumn1.Name = "gridColumn1";
			// 
			// gridColumn2
			// 
			resources.ApplyResources(this.gridColumn2, "gridColumn2");
			this.gridColumn2.FieldName = "Dy";
			this.gridColumn2.Name = "gridColumn2";
			// 
			// gridColumn3
			// 
			resources.ApplyResources(this.gridColumn3, "gridColumn3");
			this.gridColumn3.FieldName = "id";
			this.gridColumn3.Name = "gridColumn3";
			// 
			// barSubItem3
			// 
			this.barSubItem3.AccessibleDescription = null;
			this.barSubItem3.AccessibleName = null;
			resources.ApplyResources(this.barSubItem3, "barSubItem3");
			this.barSubItem3.Id = 0;
			this.barSubItem3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(this.barFileOpen),
			new DevExpress.XtraBars.LinkPersistInfo(this.barFileSave)});
			this.barSubItem3.Name = "barSubItem3";
			// 
			// bar5
			// 
			this.bar5.BarName = "barMain";
			this.bar5.CanDockStyle = ((DevExpress.XtraBars.BarCanDockStyle)((DevExpress.XtraBars.BarCanDockStyle.Left | DevExpress.XtraBars.BarCanDockStyle.Top)));
			this.bar5.DockCol = 0;
			this.bar5.DockRow = 0;
			this.bar5.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.bar5.FloatLocation = new System.Drawing.Point(691, 471);
			this.bar5.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemFile, true),
			new DevExpress.XtraBars.LinkPersistInfo(this.Operations)});
			this.bar5.OptionsBar.MultiLine = true;
			this.bar5.OptionsBar.UseWholeRow = true;
			resources.ApplyResources(this.bar5, "bar5");
			// 
			// barButtonItem2
			// 
			this.barButtonItem2.AccessibleDescription = null;
			this.barButtonItem2.AccessibleName = null;
			resources.ApplyResources(this.barButtonItem2, "barButtonItem2");
			this.barButtonItem2.Id = 11;
			this.barButtonItem2.ImageIndex = 4;
			this.barButtonItem2.Name = "barButtonItem2";
			this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
			// 
			// barButtonItem5
			// 
			this.barButtonItem5.AccessibleDescription = null;
			this.barButtonItem5.AccessibleName = null;
			resources.ApplyResources(this.barButtonItem5, "barButtonItem5");
			this.barButtonItem5.Id = 22;
			this.barButtonItem5.ImageIndex = 4;
			this.barButtonItem5.Name = "barButtonItem5";
			// 
			// popupMenuDataGrids
			// 
			this.popupMenuDataGrids.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemAddRow, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
			new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemDeleteSelectedRows, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
			this.popupMenuDataGrids.Manager = this.barManager1;
			this.popupMenuDataGrids.Name = "popupMenuDataGrids";
			// 
			// splitterControl1
			// 
			this.splitterControl1.AccessibleDescription = null;
			this.splitterControl1.AccessibleName = null;
			resources.ApplyResources(this.splitterControl1, "splitterControl1");
			this.splitterControl1.BackgroundImage = null;
			this.splitterControl1.Font = null;
			this.splitterControl1.Name = "splitterControl1";
			this.splitterControl1.TabStop = false;
			// 
			// XtraGridForm
			// 
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.BackgroundImage = null;
			this.Controls.Add(this.splitterControl1);
			this.Controls.Add(this.myMVP);
			this.Controls.Add(this.dockPanel1);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Icon = null;
			this.LookAndFeel.SkinName = "iMaginary";
			this.Name = "XtraGridForm";
			this.ShowIcon = false;
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.XtraGridForm_Load);
			this.Shown += new System.EventHandler(this.XtraGridForm_Shown);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.XtraGridForm_FormClosed);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.XtraGridForm_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
			this.dockPanel1.ResumeLayout(false);
			this.controlContainer1.ResumeLayout(false);
			this.controlContainer1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
			this.xtraTabControl1.ResumeLayout(false);
			this.xtraTabPage1.ResumeLayout(false);
			this.xtraTabPage1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.calcEditCountY.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEditStepY.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			this.groupControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.calcEditOriginZ.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEditOriginY.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEditOriginX.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEditCountZ.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEditStepZ.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEditCountXY.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEditStepXY.Properties)).EndInit();
			this.xtraTabPageReg.ResumeLayout(false);
			this.xtraTabPageReg.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.calcEdit_util2_ground.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEdit_util2_cy.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEdit_util2_stepy.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEdit_util2_Cxy.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEdit_util2_stepxy.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEditStoriesH.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEditStoriesNo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEditZMin.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEditRotangle.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControlZ)).EndInit();
			this.contextMenuStrip_ds.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.zdataBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridDataSet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControlY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ydataBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControlX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xdataBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditNG.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.IsBasic.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxGridList.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuDataGrids)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
