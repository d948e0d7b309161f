namespace ApplicationGUI.ApplicationForms.Structural.Slab
{
  partial class XtraSlabForm
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraSlabForm));
      this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager();
      this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
      this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
      this.bar1 = new DevExpress.XtraBars.Bar();
      this.barButtonItemU = new DevExpress.XtraBars.BarButtonItem();
      this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
      this.imageCollection2 = new DevExpress.Utils.ImageCollection(this.components);
      this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
      this.gridControlXYZ = new DevExpress.XtraGrid.GridControl();
      this.xYZdataBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.surfaceDataSetBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.surfaceDataSet = new PassiveView.ApplicationManagement.Structural.SurfaceDataSet();
      this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colx = new DevExpress.XtraGrid.Columns.GridColumn();
      this.coly = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colz = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colDx = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colid = new DevExpress.XtraGrid.Columns.GridColumn();
      this.comboBoxEditSect = new DevExpress.XtraEditors.ComboBoxEdit();
      this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
      this.comboBoxEditMaterial = new DevExpress.XtraEditors.ComboBoxEdit();
      this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
      this.xtraTabControlComposite = new DevExpress.XtraTab.XtraTabControl();
      this.xtraTabPageReinf = new DevExpress.XtraTab.XtraTabPage();
      this.comboBoxEditSS = new DevExpress.XtraEditors.ComboBoxEdit();
      this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
      this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
      this.comboBoxEditR = new DevExpress.XtraEditors.ComboBoxEdit();
      this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
      this.xtraTabPageOrientation = new DevExpress.XtraTab.XtraTabPage();
      this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
      this.calcEditY1 = new DevExpress.XtraEditors.CalcEdit();
      this.calcEditX1 = new DevExpress.XtraEditors.CalcEdit();
      this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
      this.calcEditZ1 = new DevExpress.XtraEditors.CalcEdit();
      this.changeDir = new DevExpress.XtraEditors.SimpleButton();
      this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
      this.calcEditAxialRotation = new DevExpress.XtraEditors.CalcEdit();
      this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
      this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
      this.gridControl_X = new DevExpress.XtraGrid.GridControl();
      this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colIndex = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.tblStudBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
      this.colID1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colH1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.coltw1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colbwe1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colbwt1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colt1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colm1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colk1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colID2 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colTotalHeight = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colBodyDiameter = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colHeadDiameter = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colWeldBaseWidth = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colHeadHeight = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colWeldHeight = new DevExpress.XtraGrid.Columns.GridColumn();
      this.comboBoxEditBT = new DevExpress.XtraEditors.ComboBoxEdit();
      this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
      this.radioGroupRoofFloor = new DevExpress.XtraEditors.RadioGroup();
      this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
      this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
      this.labelControlSn = new DevExpress.XtraEditors.LabelControl();
      this.calcEditSn = new DevExpress.XtraEditors.CalcEdit();
      this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
      this.calcEditQ = new DevExpress.XtraEditors.CalcEdit();
      this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
      this.calcEditG = new DevExpress.XtraEditors.CalcEdit();
      this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
      this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
      this.calcEditLy = new DevExpress.XtraEditors.CalcEdit();
      this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
      this.calcEditLx = new DevExpress.XtraEditors.CalcEdit();
      this.comboBoxEditRT = new DevExpress.XtraEditors.ComboBoxEdit();
      this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
      this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
      this.groupControl8 = new DevExpress.XtraEditors.GroupControl();
      this.calcEdit_regQ = new DevExpress.XtraEditors.CalcEdit();
      this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
      this.calcEdit_regG = new DevExpress.XtraEditors.CalcEdit();
      this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
      this.calcEdit_regSn = new DevExpress.XtraEditors.CalcEdit();
      this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
      this.buttonEdit_name = new DevExpress.XtraEditors.ButtonEdit();
      this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
      this.labelControl1_att = new DevExpress.XtraEditors.LabelControl();
      this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
      this.calcEdit_MassRot = new DevExpress.XtraEditors.CalcEdit();
      ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridControlXYZ)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.xYZdataBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.surfaceDataSetBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.surfaceDataSet)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSect.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMaterial.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlComposite)).BeginInit();
      this.xtraTabControlComposite.SuspendLayout();
      this.xtraTabPageReinf.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSS.Properties)).BeginInit();
      this.xtraTabPage1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditR.Properties)).BeginInit();
      this.xtraTabPageOrientation.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).BeginInit();
      this.groupControl7.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.calcEditY1.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.calcEditX1.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.calcEditZ1.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.calcEditAxialRotation.Properties)).BeginInit();
      this.xtraTabPage2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
      this.groupControl3.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gridControl_X)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tblStudBindingSource1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditBT.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.radioGroupRoofFloor.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
      this.groupControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.calcEditSn.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.calcEditQ.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.calcEditG.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
      this.groupControl2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.calcEditLy.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.calcEditLx.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditRT.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
      this.groupControl4.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl8)).BeginInit();
      this.groupControl8.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.calcEdit_regQ.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.calcEdit_regG.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.calcEdit_regSn.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.buttonEdit_name.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).BeginInit();
      this.groupControl6.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.calcEdit_MassRot.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // dockManager1
      // 
      this.dockManager1.Controller = this.barAndDockingController1;
      this.dockManager1.Form = this;
      this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
      // 
      // barAndDockingController1
      // 
      this.barAndDockingController1.LookAndFeel.SkinName = "iMaginary";
      this.barAndDockingController1.LookAndFeel.UseDefaultLookAndFeel = false;
      this.barAndDockingController1.PropertiesBar.AllowLinkLighting = false;
      // 
      // barManager1
      // 
      this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
      this.barManager1.Controller = this.barAndDockingController1;
      this.barManager1.DockControls.Add(this.barDockControlTop);
      this.barManager1.DockControls.Add(this.barDockControlBottom);
      this.barManager1.DockControls.Add(this.barDockControlLeft);
      this.barManager1.DockControls.Add(this.barDockControlRight);
      this.barManager1.DockManager = this.dockManager1;
      this.barManager1.Form = this;
      this.barManager1.Images = this.imageCollection2;
      this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemU});
      this.barManager1.MaxItemId = 1;
      // 
      // bar1
      // 
      this.bar1.BarName = "Custom 2";
      this.bar1.DockCol = 0;
      this.bar1.DockRow = 0;
      this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
      this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemU)});
      this.bar1.OptionsBar.AllowQuickCustomization = false;
      resources.ApplyResources(this.bar1, "bar1");
      // 
      // barButtonItemU
      // 
      this.barButtonItemU.AccessibleDescription = null;
      this.barButtonItemU.AccessibleName = null;
      resources.ApplyResources(this.barButtonItemU, "barButtonItemU");
      this.barButtonItemU.Id = 0;
      this.barButtonItemU.ImageIndex = 10;
      this.barButtonItemU.Name = "barButtonItemU";
      this.barButtonItemU.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemU_ItemClick);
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
      // labelControl9
      // 
      this.labelControl9.AccessibleDescription = null;
      this.labelControl9.AccessibleName = null;
      resources.ApplyResources(this.labelControl9, "labelControl9");
      this.labelControl9.Name = "labelControl9";
      // 
      // gridControlXYZ
      // 
      this.gridControlXYZ.AccessibleDescription = null;
      this.gridControlXYZ.AccessibleName = null;
      resources.ApplyResources(this.gridControlXYZ, "gridControlXYZ");
      this.gridControlXYZ.BackgroundImage = null;
      this.gridControlXYZ.DataSource = this.xYZdataBindingSource;
      this.gridControlXYZ.EmbeddedNavigator.AccessibleDescription = null;
      this.gridControlXYZ.EmbeddedNavigator.AccessibleName = null;
      this.gridControlXYZ.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlXYZ.EmbeddedNavigator.Anchor")));
      this.gridControlXYZ.EmbeddedNavigator.BackgroundImage = null;
      this.gridControlXYZ.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlXYZ.EmbeddedNavigator.BackgroundImageLayout")));
      this.gridControlXYZ.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlXYZ.EmbeddedNavigator.ImeMode")));
      this.gridControlXYZ.EmbeddedNavigator.Name = "";
      this.gridControlXYZ.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlXYZ.EmbeddedNavigator.TextLocation")));
      this.gridControlXYZ.EmbeddedNavigator.ToolTip = resources.GetString("gridControlXYZ.EmbeddedNavigator.ToolTip");
      this.gridControlXYZ.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlXYZ.EmbeddedNavigator.ToolTipIconType")));
      this.gridControlXYZ.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlXYZ.EmbeddedNavigator.ToolTipTitle");
      this.gridControlXYZ.Font = null;
      this.gridControlXYZ.MainView = this.gridView1;
      this.gridControlXYZ.Name = "gridControlXYZ";
      this.gridControlXYZ.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
      // 
      // xYZdataBindingSource
      // 
      this.xYZdataBindingSource.DataMember = "XYZdata";
      this.xYZdataBindingSource.DataSource = this.surfaceDataSetBindingSource;
      // 
      // surfaceDataSetBindingSource
      // 
      this.surfaceDataSetBindingSource.AllowNew = true;
      this.surfaceDataSetBindingSource.DataSource = this.surfaceDataSet;
      this.surfaceDataSetBindingSource.Position = 0;
      // 
      // surfaceDataSet
      // 
      this.surfaceDataSet.CaseSensitive = true;
      this.surfaceDataSet.DataSetName = "SurfaceDataSet";
      this.surfaceDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
      // 
      // gridView1
      // 
      resources.ApplyResources(this.gridView1, "gridView1");
      this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colx,
            this.coly,
            this.colz});
      this.gridView1.GridControl = this.gridControlXYZ;
      this.gridView1.Name = "gridView1";
      this.gridView1.OptionsView.ShowGroupPanel = false;
      // 
      // colx
      // 
      resources.ApplyResources(this.colx, "colx");
      this.colx.FieldName = "x";
      this.colx.Name = "colx";
      this.colx.OptionsColumn.AllowEdit = false;
      this.colx.OptionsColumn.ReadOnly = true;
      // 
      // coly
      // 
      resources.ApplyResources(this.coly, "coly");
      this.coly.FieldName = "y";
      this.coly.Name = "coly";
      this.coly.OptionsColumn.AllowEdit = false;
      this.coly.OptionsColumn.ReadOnly = true;
      // 
      // colz
      // 
      resources.ApplyResources(this.colz, "colz");
      this.colz.FieldName = "z";
      this.colz.Name = "colz";
      this.colz.OptionsColumn.AllowEdit = false;
      this.colz.OptionsColumn.ReadOnly = true;
      // 
      // colDx
      // 
      resources.ApplyResources(this.colDx, "colDx");
      this.colDx.DisplayFormat.FormatString = "0.000";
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
      // comboBoxEditSect
      // 
      resources.ApplyResources(this.comboBoxEditSect, "comboBoxEditSect");
      this.comboBoxEditSect.BackgroundImage = null;
      this.comboBoxEditSect.Name = "comboBoxEditSect";
      this.comboBoxEditSect.Properties.AccessibleDescription = null;
      this.comboBoxEditSect.Properties.AccessibleName = null;
      this.comboBoxEditSect.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditSect.Properties.AutoHeight")));
      this.comboBoxEditSect.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.comboBoxEditSect.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("comboBoxEditSect.Properties.Mask.AutoComplete")));
      this.comboBoxEditSect.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("comboBoxEditSect.Properties.Mask.BeepOnError")));
      this.comboBoxEditSect.Properties.Mask.EditMask = resources.GetString("comboBoxEditSect.Properties.Mask.EditMask");
      this.comboBoxEditSect.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEditSect.Properties.Mask.IgnoreMaskBlank")));
      this.comboBoxEditSect.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("comboBoxEditSect.Properties.Mask.MaskType")));
      this.comboBoxEditSect.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("comboBoxEditSect.Properties.Mask.PlaceHolder")));
      this.comboBoxEditSect.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEditSect.Properties.Mask.SaveLiteral")));
      this.comboBoxEditSect.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEditSect.Properties.Mask.ShowPlaceHolders")));
      this.comboBoxEditSect.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("comboBoxEditSect.Properties.Mask.UseMaskAsDisplayFormat")));
      this.comboBoxEditSect.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.comboBoxEditSect.EditValueChanged += new System.EventHandler(this.comboBoxEditSect_EditValueChanged);
      // 
      // labelControl8
      // 
      this.labelControl8.AccessibleDescription = null;
      this.labelControl8.AccessibleName = null;
      resources.ApplyResources(this.labelControl8, "labelControl8");
      this.labelControl8.Name = "labelControl8";
      // 
      // comboBoxEditMaterial
      // 
      resources.ApplyResources(this.comboBoxEditMaterial, "comboBoxEditMaterial");
      this.comboBoxEditMaterial.BackgroundImage = null;
      this.comboBoxEditMaterial.Name = "comboBoxEditMaterial";
      this.comboBoxEditMaterial.Properties.AccessibleDescription = null;
      this.comboBoxEditMaterial.Properties.AccessibleName = null;
      this.comboBoxEditMaterial.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditMaterial.Properties.AutoHeight")));
      this.comboBoxEditMaterial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.comboBoxEditMaterial.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("comboBoxEditMaterial.Properties.Mask.AutoComplete")));
      this.comboBoxEditMaterial.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("comboBoxEditMaterial.Properties.Mask.BeepOnError")));
      this.comboBoxEditMaterial.Properties.Mask.EditMask = resources.GetString("comboBoxEditMaterial.Properties.Mask.EditMask");
      this.comboBoxEditMaterial.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEditMaterial.Properties.Mask.IgnoreMaskBlank")));
      this.comboBoxEditMaterial.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("comboBoxEditMaterial.Properties.Mask.MaskType")));
      this.comboBoxEditMaterial.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("comboBoxEditMaterial.Properties.Mask.PlaceHolder")));
      this.comboBoxEditMaterial.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEditMaterial.Properties.Mask.SaveLiteral")));
      this.comboBoxEditMaterial.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEditMaterial.Properties.Mask.ShowPlaceHolders")));
      this.comboBoxEditMaterial.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("comboBoxEditMaterial.Properties.Mask.UseMaskAsDisplayFormat")));
      this.comboBoxEditMaterial.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.comboBoxEditMaterial.EditValueChanged += new System.EventHandler(this.comboBoxEditMaterial_EditValueChanged);
      // 
      // labelControl10
      // 
      this.labelControl10.AccessibleDescription = null;
      this.labelControl10.AccessibleName = null;
      resources.ApplyResources(this.labelControl10, "labelControl10");
      this.labelControl10.Name = "labelControl10";
      // 
      // xtraTabControlComposite
      // 
      this.xtraTabControlComposite.AccessibleDescription = null;
      this.xtraTabControlComposite.AccessibleName = null;
      resources.ApplyResources(this.xtraTabControlComposite, "xtraTabControlComposite");
      this.xtraTabControlComposite.BackgroundImage = null;
      this.xtraTabControlComposite.Font = null;
      this.xtraTabControlComposite.Images = null;
      this.xtraTabControlComposite.Name = "xtraTabControlComposite";
      this.xtraTabControlComposite.SelectedTabPage = this.xtraTabPageReinf;
      this.xtraTabControlComposite.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageReinf,
            this.xtraTabPage1,
            this.xtraTabPageOrientation,
            this.xtraTabPage2});
      // 
      // xtraTabPageReinf
      // 
      this.xtraTabPageReinf.AccessibleDescription = null;
      this.xtraTabPageReinf.AccessibleName = null;
      resources.ApplyResources(this.xtraTabPageReinf, "xtraTabPageReinf");
      this.xtraTabPageReinf.BackgroundImage = null;
      this.xtraTabPageReinf.Controls.Add(this.comboBoxEditSS);
      this.xtraTabPageReinf.Controls.Add(this.labelControl4);
      this.xtraTabPageReinf.Font = null;
      this.xtraTabPageReinf.Name = "xtraTabPageReinf";
      // 
      // comboBoxEditSS
      // 
      resources.ApplyResources(this.comboBoxEditSS, "comboBoxEditSS");
      this.comboBoxEditSS.BackgroundImage = null;
      this.comboBoxEditSS.Name = "comboBoxEditSS";
      this.comboBoxEditSS.Properties.AccessibleDescription = null;
      this.comboBoxEditSS.Properties.AccessibleName = null;
      this.comboBoxEditSS.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditSS.Properties.AutoHeight")));
      this.comboBoxEditSS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.comboBoxEditSS.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("comboBoxEditSS.Properties.Mask.AutoComplete")));
      this.comboBoxEditSS.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("comboBoxEditSS.Properties.Mask.BeepOnError")));
      this.comboBoxEditSS.Properties.Mask.EditMask = resources.GetString("comboBoxEditSS.Properties.Mask.EditMask");
      this.comboBoxEditSS.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEditSS.Properties.Mask.IgnoreMaskBlank")));
      this.comboBoxEditSS.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("comboBoxEditSS.Properties.Mask.MaskType")));
      this.comboBoxEditSS.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("comboBoxEditSS.Properties.Mask.PlaceHolder")));
      this.comboBoxEditSS.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEditSS.Properties.Mask.SaveLiteral")));
      this.comboBoxEditSS.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEditSS.Properties.Mask.ShowPlaceHolders")));
      this.comboBoxEditSS.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("comboBoxEditSS.Properties.Mask.UseMaskAsDisplayFormat")));
      this.comboBoxEditSS.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.comboBoxEditSS.EditValueChanged += new System.EventHandler(this.comboBoxEditSS_EditValueChanged);
      // 
      // labelControl4
      // 
      this.labelControl4.AccessibleDescription = null;
      this.labelControl4.AccessibleName = null;
      resources.ApplyResources(this.labelControl4, "labelControl4");
      this.labelControl4.Name = "labelControl4";
      // 
      // xtraTabPage1
      // 
      this.xtraTabPage1.AccessibleDescription = null;
      this.xtraTabPage1.AccessibleName = null;
      resources.ApplyResources(this.xtraTabPage1, "xtraTabPage1");
      this.xtraTabPage1.BackgroundImage = null;
      this.xtraTabPage1.Controls.Add(this.comboBoxEditR);
      this.xtraTabPage1.Controls.Add(this.labelControl5);
      this.xtraTabPage1.Font = null;
      this.xtraTabPage1.Name = "xtraTabPage1";
      // 
      // comboBoxEditR
      // 
      resources.ApplyResources(this.comboBoxEditR, "comboBoxEditR");
      this.comboBoxEditR.BackgroundImage = null;
      this.comboBoxEditR.Name = "comboBoxEditR";
      this.comboBoxEditR.Properties.AccessibleDescription = null;
      this.comboBoxEditR.Properties.AccessibleName = null;
      this.comboBoxEditR.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditR.Properties.AutoHeight")));
      this.comboBoxEditR.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.comboBoxEditR.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("comboBoxEditR.Properties.Mask.AutoComplete")));
      this.comboBoxEditR.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("comboBoxEditR.Properties.Mask.BeepOnError")));
      this.comboBoxEditR.Properties.Mask.EditMask = resources.GetString("comboBoxEditR.Properties.Mask.EditMask");
      this.comboBoxEditR.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEditR.Properties.Mask.IgnoreMaskBlank")));
      this.comboBoxEditR.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("comboBoxEditR.Properties.Mask.MaskType")));
      this.comboBoxEditR.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("comboBoxEditR.Properties.Mask.PlaceHolder")));
      this.comboBoxEditR.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEditR.Properties.Mask.SaveLiteral")));
      this.comboBoxEditR.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEditR.Properties.Mask.ShowPlaceHolders")));
      this.comboBoxEditR.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("comboBoxEditR.Properties.Mask.UseMaskAsDisplayFormat")));
      this.comboBoxEditR.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.comboBoxEditR.EditValueChanged += new System.EventHandler(this.comboBoxEditR_EditValueChanged);
      // 
      // labelControl5
      // 
      this.labelControl5.AccessibleDescription = null;
      this.labelControl5.AccessibleName = null;
      resources.ApplyResources(this.labelControl5, "labelControl5");
      this.labelControl5.Name = "labelControl5";
      // 
      // xtraTabPageOrientation
      // 
      this.xtraTabPageOrientation.AccessibleDescription = null;
      this.xtraTabPageOrientation.AccessibleName = null;
      resources.ApplyResources(this.xtraTabPageOrientation, "xtraTabPageOrientation");
      this.xtraTabPageOrientation.BackgroundImage = null;
      this.xtraTabPageOrientation.Controls.Add(this.groupControl7);
      this.xtraTabPageOrientation.Controls.Add(this.changeDir);
      this.xtraTabPageOrientation.Controls.Add(this.labelControl7);
      this.xtraTabPageOrientation.Controls.Add(this.calcEditAxialRotation);
      this.xtraTabPageOrientation.Font = null;
      this.xtraTabPageOrientation.Name = "xtraTabPageOrientation";
      // 
      // groupControl7
      // 
      this.groupControl7.AccessibleDescription = null;
      this.groupControl7.AccessibleName = null;
      resources.ApplyResources(this.groupControl7, "groupControl7");
      this.groupControl7.BackgroundImage = null;
      this.groupControl7.Controls.Add(this.calcEditY1);
      this.groupControl7.Controls.Add(this.calcEditX1);
      this.groupControl7.Controls.Add(this.labelControl1);
      this.groupControl7.Controls.Add(this.labelControl2);
      this.groupControl7.Controls.Add(this.labelControl3);
      this.groupControl7.Controls.Add(this.calcEditZ1);
      this.groupControl7.Name = "groupControl7";
      // 
      // calcEditY1
      // 
      resources.ApplyResources(this.calcEditY1, "calcEditY1");
      this.calcEditY1.BackgroundImage = null;
      this.calcEditY1.EditValue = null;
      this.calcEditY1.Name = "calcEditY1";
      this.calcEditY1.Properties.AccessibleDescription = null;
      this.calcEditY1.Properties.AccessibleName = null;
      this.calcEditY1.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditY1.Properties.AutoHeight")));
      this.calcEditY1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.calcEditY1.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditY1.Properties.Mask.AutoComplete")));
      this.calcEditY1.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditY1.Properties.Mask.BeepOnError")));
      this.calcEditY1.Properties.Mask.EditMask = resources.GetString("calcEditY1.Properties.Mask.EditMask");
      this.calcEditY1.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditY1.Properties.Mask.IgnoreMaskBlank")));
      this.calcEditY1.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditY1.Properties.Mask.MaskType")));
      this.calcEditY1.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditY1.Properties.Mask.PlaceHolder")));
      this.calcEditY1.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditY1.Properties.Mask.SaveLiteral")));
      this.calcEditY1.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditY1.Properties.Mask.ShowPlaceHolders")));
      this.calcEditY1.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditY1.Properties.Mask.UseMaskAsDisplayFormat")));
      this.calcEditY1.EditValueChanged += new System.EventHandler(this.calcEditY1_EditValueChanged);
      // 
      // calcEditX1
      // 
      resources.ApplyResources(this.calcEditX1, "calcEditX1");
      this.calcEditX1.BackgroundImage = null;
      this.calcEditX1.EditValue = null;
      this.calcEditX1.Name = "calcEditX1";
      this.calcEditX1.Properties.AccessibleDescription = null;
      this.calcEditX1.Properties.AccessibleName = null;
      this.calcEditX1.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditX1.Properties.AutoHeight")));
      this.calcEditX1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.calcEditX1.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditX1.Properties.Mask.AutoComplete")));
      this.calcEditX1.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditX1.Properties.Mask.BeepOnError")));
      this.calcEditX1.Properties.Mask.EditMask = resources.GetString("calcEditX1.Properties.Mask.EditMask");
      this.calcEditX1.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditX1.Properties.Mask.IgnoreMaskBlank")));
      this.calcEditX1.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditX1.Properties.Mask.MaskType")));
      this.calcEditX1.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditX1.Properties.Mask.PlaceHolder")));
      this.calcEditX1.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditX1.Properties.Mask.SaveLiteral")));
      this.calcEditX1.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditX1.Properties.Mask.ShowPlaceHolders")));
      this.calcEditX1.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditX1.Properties.Mask.UseMaskAsDisplayFormat")));
      this.calcEditX1.EditValueChanged += new System.EventHandler(this.calcEditX1_EditValueChanged);
      // 
      // labelControl1
      // 
      this.labelControl1.AccessibleDescription = null;
      this.labelControl1.AccessibleName = null;
      resources.ApplyResources(this.labelControl1, "labelControl1");
      this.labelControl1.Name = "labelControl1";
      // 
      // labelControl2
      // 
      this.labelControl2.AccessibleDescription = null;
      this.labelControl2.AccessibleName = null;
      resources.ApplyResources(this.labelControl2, "labelControl2");
      this.labelControl2.Name = "labelControl2";
      // 
      // labelControl3
      // 
      this.labelControl3.AccessibleDescription = null;
      this.labelControl3.AccessibleName = null;
      resources.ApplyResources(this.labelControl3, "labelControl3");
      this.labelControl3.Name = "labelControl3";
      // 
      // calcEditZ1
      // 
      resources.ApplyResources(this.calcEditZ1, "calcEditZ1");
      this.calcEditZ1.BackgroundImage = null;
      this.calcEditZ1.EditValue = null;
      this.calcEditZ1.Name = "calcEditZ1";
      this.calcEditZ1.Properties.AccessibleDescription = null;
      this.calcEditZ1.Properties.AccessibleName = null;
      this.calcEditZ1.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditZ1.Properties.AutoHeight")));
      this.calcEditZ1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.calcEditZ1.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditZ1.Properties.Mask.AutoComplete")));
      this.calcEditZ1.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditZ1.Properties.Mask.BeepOnError")));
      this.calcEditZ1.Properties.Mask.EditMask = resources.GetString("calcEditZ1.Properties.Mask.EditMask");
      this.calcEditZ1.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditZ1.Properties.Mask.IgnoreMaskBlank")));
      this.calcEditZ1.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditZ1.Properties.Mask.MaskType")));
      this.calcEditZ1.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditZ1.Properties.Mask.PlaceHolder")));
      this.calcEditZ1.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditZ1.Properties.Mask.SaveLiteral")));
      this.calcEditZ1.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditZ1.Properties.Mask.ShowPlaceHolders")));
      this.calcEditZ1.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditZ1.Properties.Mask.UseMaskAsDisplayFormat")));
      this.calcEditZ1.EditValueChanged += new System.EventHandler(this.calcEditZ1_EditValueChanged);
      // 
      // changeDir
      // 
      this.changeDir.AccessibleDescription = null;
      this.changeDir.AccessibleName = null;
      resources.ApplyResources(this.changeDir, "changeDir");
      this.changeDir.BackgroundImage = null;
      this.changeDir.Name = "changeDir";
      this.changeDir.Click += new System.EventHandler(this.dirChange_Click);
      // 
      // labelControl7
      // 
      this.labelControl7.AccessibleDescription = null;
      this.labelControl7.AccessibleName = null;
      resources.ApplyResources(this.labelControl7, "labelControl7");
      this.labelControl7.Name = "labelControl7";
      // 
      // calcEditAxialRotation
      // 
      resources.ApplyResources(this.calcEditAxialRotation, "calcEditAxialRotation");
      this.calcEditAxialRotation.BackgroundImage = null;
      this.calcEditAxialRotation.EditValue = null;
      this.calcEditAxialRotation.Name = "calcEditAxialRotation";
      this.calcEditAxialRotation.Properties.AccessibleDescription = null;
      this.calcEditAxialRotation.Properties.AccessibleName = null;
      this.calcEditAxialRotation.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditAxialRotation.Properties.AutoHeight")));
      this.calcEditAxialRotation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.calcEditAxialRotation.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditAxialRotation.Properties.Mask.AutoComplete")));
      this.calcEditAxialRotation.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditAxialRotation.Properties.Mask.BeepOnError")));
      this.calcEditAxialRotation.Properties.Mask.EditMask = resources.GetString("calcEditAxialRotation.Properties.Mask.EditMask");
      this.calcEditAxialRotation.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditAxialRotation.Properties.Mask.IgnoreMaskBlank")));
      this.calcEditAxialRotation.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditAxialRotation.Properties.Mask.MaskType")));
      this.calcEditAxialRotation.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditAxialRotation.Properties.Mask.PlaceHolder")));
      this.calcEditAxialRotation.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditAxialRotation.Properties.Mask.SaveLiteral")));
      this.calcEditAxialRotation.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditAxialRotation.Properties.Mask.ShowPlaceHolders")));
      this.calcEditAxialRotation.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditAxialRotation.Properties.Mask.UseMaskAsDisplayFormat")));
      this.calcEditAxialRotation.EditValueChanged += new System.EventHandler(this.calcEditAxialRotation_EditValueChanged);
      // 
      // xtraTabPage2
      // 
      this.xtraTabPage2.AccessibleDescription = null;
      this.xtraTabPage2.AccessibleName = null;
      resources.ApplyResources(this.xtraTabPage2, "xtraTabPage2");
      this.xtraTabPage2.BackgroundImage = null;
      this.xtraTabPage2.Controls.Add(this.groupControl3);
      this.xtraTabPage2.Font = null;
      this.xtraTabPage2.Name = "xtraTabPage2";
      // 
      // groupControl3
      // 
      this.groupControl3.AccessibleDescription = null;
      this.groupControl3.AccessibleName = null;
      resources.ApplyResources(this.groupControl3, "groupControl3");
      this.groupControl3.BackgroundImage = null;
      this.groupControl3.Controls.Add(this.gridControl_X);
      this.groupControl3.Name = "groupControl3";
      // 
      // gridControl_X
      // 
      this.gridControl_X.AccessibleDescription = null;
      this.gridControl_X.AccessibleName = null;
      resources.ApplyResources(this.gridControl_X, "gridControl_X");
      this.gridControl_X.BackgroundImage = null;
      this.gridControl_X.EmbeddedNavigator.AccessibleDescription = null;
      this.gridControl_X.EmbeddedNavigator.AccessibleName = null;
      this.gridControl_X.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControl_X.EmbeddedNavigator.Anchor")));
      this.gridControl_X.EmbeddedNavigator.BackgroundImage = null;
      this.gridControl_X.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControl_X.EmbeddedNavigator.BackgroundImageLayout")));
      this.gridControl_X.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControl_X.EmbeddedNavigator.ImeMode")));
      this.gridControl_X.EmbeddedNavigator.Name = "";
      this.gridControl_X.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControl_X.EmbeddedNavigator.TextLocation")));
      this.gridControl_X.EmbeddedNavigator.ToolTip = resources.GetString("gridControl_X.EmbeddedNavigator.ToolTip");
      this.gridControl_X.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControl_X.EmbeddedNavigator.ToolTipIconType")));
      this.gridControl_X.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControl_X.EmbeddedNavigator.ToolTipTitle");
      this.gridControl_X.Font = null;
      this.gridControl_X.MainView = this.gridView2;
      this.gridControl_X.Name = "gridControl_X";
      this.gridControl_X.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
      this.gridControl_X.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridControl_X_KeyDown);
      // 
      // gridView2
      // 
      resources.ApplyResources(this.gridView2, "gridView2");
      this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIndex,
            this.colName,
            this.gridColumn1});
      this.gridView2.GridControl = this.gridControl_X;
      this.gridView2.Name = "gridView2";
      this.gridView2.OptionsView.ShowGroupPanel = false;
      this.gridView2.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView2_CellValueChanged);
      // 
      // colIndex
      // 
      resources.ApplyResources(this.colIndex, "colIndex");
      this.colIndex.Name = "colIndex";
      // 
      // colName
      // 
      resources.ApplyResources(this.colName, "colName");
      this.colName.Name = "colName";
      // 
      // gridColumn1
      // 
      resources.ApplyResources(this.gridColumn1, "gridColumn1");
      this.gridColumn1.FieldName = "x";
      this.gridColumn1.Name = "gridColumn1";
      // 
      // tblStudBindingSource1
      // 
      this.tblStudBindingSource1.DataMember = "tblStud";
      this.tblStudBindingSource1.DataSource = this.surfaceDataSetBindingSource;
      // 
      // colID1
      // 
      resources.ApplyResources(this.colID1, "colID1");
      this.colID1.FieldName = "ID";
      this.colID1.Name = "colID1";
      // 
      // colH1
      // 
      resources.ApplyResources(this.colH1, "colH1");
      this.colH1.FieldName = "H";
      this.colH1.Name = "colH1";
      // 
      // coltw1
      // 
      resources.ApplyResources(this.coltw1, "coltw1");
      this.coltw1.FieldName = "tw";
      this.coltw1.Name = "coltw1";
      // 
      // colbwe1
      // 
      resources.ApplyResources(this.colbwe1, "colbwe1");
      this.colbwe1.FieldName = "bwe";
      this.colbwe1.Name = "colbwe1";
      // 
      // colbwt1
      // 
      resources.ApplyResources(this.colbwt1, "colbwt1");
      this.colbwt1.FieldName = "bwc";
      this.colbwt1.Name = "colbwt1";
      // 
      // colt1
      // 
      resources.ApplyResources(this.colt1, "colt1");
      this.colt1.FieldName = "t";
      this.colt1.Name = "colt1";
      // 
      // colm1
      // 
      resources.ApplyResources(this.colm1, "colm1");
      this.colm1.FieldName = "m";
      this.colm1.Name = "colm1";
      // 
      // colk1
      // 
      resources.ApplyResources(this.colk1, "colk1");
      this.colk1.FieldName = "k";
      this.colk1.Name = "colk1";
      // 
      // colID2
      // 
      resources.ApplyResources(this.colID2, "colID2");
      this.colID2.FieldName = "ID";
      this.colID2.Name = "colID2";
      // 
      // colTotalHeight
      // 
      resources.ApplyResources(this.colTotalHeight, "colTotalHeight");
      this.colTotalHeight.FieldName = "TotalHeight";
      this.colTotalHeight.Name = "colTotalHeight";
      // 
      // colBodyDiameter
      // 
      resources.ApplyResources(this.colBodyDiameter, "colBodyDiameter");
      this.colBodyDiameter.FieldName = "BodyDiameter";
      this.colBodyDiameter.Name = "colBodyDiameter";
      // 
      // colHeadDiameter
      // 
      resources.ApplyResources(this.colHeadDiameter, "colHeadDiameter");
      this.colHeadDiameter.FieldName = "HeadDiameter";
      this.colHeadDiameter.Name = "colHeadDiameter";
      // 
      // colWeldBaseWidth
      // 
      resources.ApplyResources(this.colWeldBaseWidth, "colWeldBaseWidth");
      this.colWeldBaseWidth.FieldName = "WeldBaseWidth";
      this.colWeldBaseWidth.Name = "colWeldBaseWidth";
      // 
      // colHeadHeight
      // 
      resources.ApplyResources(this.colHeadHeight, "colHeadHeight");
      this.colHeadHeight.FieldName = "HeadHeight";
      this.colHeadHeight.Name = "colHeadHeight";
      // 
      // colWeldHeight
      // 
      resources.ApplyResources(this.colWeldHeight, "colWeldHeight");
      this.colWeldHeight.FieldName = "WeldHeight";
      this.colWeldHeight.Name = "colWeldHeight";
      // 
      // comboBoxEditBT
      // 
      resources.ApplyResources(this.comboBoxEditBT, "comboBoxEditBT");
      this.comboBoxEditBT.BackgroundImage = null;
      this.comboBoxEditBT.EditValue = null;
      this.comboBoxEditBT.Name = "comboBoxEditBT";
      this.comboBoxEditBT.Properties.AccessibleDescription = null;
      this.comboBoxEditBT.Properties.AccessibleName = null;
      this.comboBoxEditBT.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditBT.Properties.AutoHeight")));
      this.comboBoxEditBT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.comboBoxEditBT.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("comboBoxEditBT.Properties.Mask.AutoComplete")));
      this.comboBoxEditBT.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("comboBoxEditBT.Properties.Mask.BeepOnError")));
      this.comboBoxEditBT.Properties.Mask.EditMask = resources.GetString("comboBoxEditBT.Properties.Mask.EditMask");
      this.comboBoxEditBT.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEditBT.Properties.Mask.IgnoreMaskBlank")));
      this.comboBoxEditBT.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("comboBoxEditBT.Properties.Mask.MaskType")));
      this.comboBoxEditBT.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("comboBoxEditBT.Properties.Mask.PlaceHolder")));
      this.comboBoxEditBT.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEditBT.Properties.Mask.SaveLiteral")));
      this.comboBoxEditBT.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEditBT.Properties.Mask.ShowPlaceHolders")));
      this.comboBoxEditBT.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("comboBoxEditBT.Properties.Mask.UseMaskAsDisplayFormat")));
      this.comboBoxEditBT.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.comboBoxEditBT.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditBT_SelectedIndexChanged);
      // 
      // labelControl15
      // 
      this.labelControl15.AccessibleDescription = null;
      this.labelControl15.AccessibleName = null;
      resources.ApplyResources(this.labelControl15, "labelControl15");
      this.labelControl15.Name = "labelControl15";
      // 
      // radioGroupRoofFloor
      // 
      resources.ApplyResources(this.radioGroupRoofFloor, "radioGroupRoofFloor");
      this.radioGroupRoofFloor.BackgroundImage = null;
      this.radioGroupRoofFloor.Name = "radioGroupRoofFloor";
      this.radioGroupRoofFloor.Properties.AccessibleDescription = null;
      this.radioGroupRoofFloor.Properties.AccessibleName = null;
      this.radioGroupRoofFloor.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Roof"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Floor")});
      this.radioGroupRoofFloor.SelectedIndexChanged += new System.EventHandler(this.radioGroupRoofFloor_SelectedIndexChanged);
      // 
      // groupControl1
      // 
      this.groupControl1.AccessibleDescription = null;
      this.groupControl1.AccessibleName = null;
      resources.ApplyResources(this.groupControl1, "groupControl1");
      this.groupControl1.BackgroundImage = null;
      this.groupControl1.Controls.Add(this.groupControl5);
      this.groupControl1.Controls.Add(this.labelControlSn);
      this.groupControl1.Controls.Add(this.calcEditSn);
      this.groupControl1.Controls.Add(this.labelControl11);
      this.groupControl1.Controls.Add(this.calcEditQ);
      this.groupControl1.Controls.Add(this.labelControl6);
      this.groupControl1.Controls.Add(this.calcEditG);
      this.groupControl1.Name = "groupControl1";
      // 
      // groupControl5
      // 
      this.groupControl5.AccessibleDescription = null;
      this.groupControl5.AccessibleName = null;
      resources.ApplyResources(this.groupControl5, "groupControl5");
      this.groupControl5.BackgroundImage = null;
      this.groupControl5.Name = "groupControl5";
      // 
      // labelControlSn
      // 
      this.labelControlSn.AccessibleDescription = null;
      this.labelControlSn.AccessibleName = null;
      resources.ApplyResources(this.labelControlSn, "labelControlSn");
      this.labelControlSn.Name = "labelControlSn";
      // 
      // calcEditSn
      // 
      resources.ApplyResources(this.calcEditSn, "calcEditSn");
      this.calcEditSn.BackgroundImage = null;
      this.calcEditSn.EditValue = null;
      this.calcEditSn.Name = "calcEditSn";
      this.calcEditSn.Properties.AccessibleDescription = null;
      this.calcEditSn.Properties.AccessibleName = null;
      this.calcEditSn.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditSn.Properties.AutoHeight")));
      this.calcEditSn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.calcEditSn.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
      this.calcEditSn.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditSn.Properties.Mask.AutoComplete")));
      this.calcEditSn.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditSn.Properties.Mask.BeepOnError")));
      this.calcEditSn.Properties.Mask.EditMask = resources.GetString("calcEditSn.Properties.Mask.EditMask");
      this.calcEditSn.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditSn.Properties.Mask.IgnoreMaskBlank")));
      this.calcEditSn.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditSn.Properties.Mask.MaskType")));
      this.calcEditSn.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditSn.Properties.Mask.PlaceHolder")));
      this.calcEditSn.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditSn.Properties.Mask.SaveLiteral")));
      this.calcEditSn.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditSn.Properties.Mask.ShowPlaceHolders")));
      this.calcEditSn.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditSn.Properties.Mask.UseMaskAsDisplayFormat")));
      this.calcEditSn.EditValueChanged += new System.EventHandler(this.calcEditSn_EditValueChanged);
      // 
      // labelControl11
      // 
      this.labelControl11.AccessibleDescription = null;
      this.labelControl11.AccessibleName = null;
      resources.ApplyResources(this.labelControl11, "labelControl11");
      this.labelControl11.Name = "labelControl11";
      // 
      // calcEditQ
      // 
      resources.ApplyResources(this.calcEditQ, "calcEditQ");
      this.calcEditQ.BackgroundImage = null;
      this.calcEditQ.EditValue = null;
      this.calcEditQ.Name = "calcEditQ";
      this.calcEditQ.Properties.AccessibleDescription = null;
      this.calcEditQ.Properties.AccessibleName = null;
      this.calcEditQ.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditQ.Properties.AutoHeight")));
      this.calcEditQ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.calcEditQ.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
      this.calcEditQ.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditQ.Properties.Mask.AutoComplete")));
      this.calcEditQ.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditQ.Properties.Mask.BeepOnError")));
      this.calcEditQ.Properties.Mask.EditMask = resources.GetString("calcEditQ.Properties.Mask.EditMask");
      this.calcEditQ.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditQ.Properties.Mask.IgnoreMaskBlank")));
      this.calcEditQ.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditQ.Properties.Mask.MaskType")));
      this.calcEditQ.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditQ.Properties.Mask.PlaceHolder")));
      this.calcEditQ.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditQ.Properties.Mask.SaveLiteral")));
      this.calcEditQ.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditQ.Properties.Mask.ShowPlaceHolders")));
      this.calcEditQ.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditQ.Properties.Mask.UseMaskAsDisplayFormat")));
      this.calcEditQ.EditValueChanged += new System.EventHandler(this.calcEditQ_EditValueChanged);
      // 
      // labelControl6
      // 
      this.labelControl6.AccessibleDescription = null;
      this.labelControl6.AccessibleName = null;
      resources.ApplyResources(this.labelControl6, "labelControl6");
      this.labelControl6.Name = "labelControl6";
      // 
      // calcEditG
      // 
      resources.ApplyResources(this.calcEditG, "calcEditG");
      this.calcEditG.BackgroundImage = null;
      this.calcEditG.EditValue = null;
      this.calcEditG.Name = "calcEditG";
      this.calcEditG.Properties.AccessibleDescription = null;
      this.calcEditG.Properties.AccessibleName = null;
      this.calcEditG.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditG.Properties.AutoHeight")));
      this.calcEditG.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.calcEditG.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
      this.calcEditG.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditG.Properties.Mask.AutoComplete")));
      this.calcEditG.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditG.Properties.Mask.BeepOnError")));
      this.calcEditG.Properties.Mask.EditMask = resources.GetString("calcEditG.Properties.Mask.EditMask");
      this.calcEditG.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditG.Properties.Mask.IgnoreMaskBlank")));
      this.calcEditG.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditG.Properties.Mask.MaskType")));
      this.calcEditG.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditG.Properties.Mask.PlaceHolder")));
      this.calcEditG.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditG.Properties.Mask.SaveLiteral")));
      this.calcEditG.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditG.Properties.Mask.ShowPlaceHolders")));
      this.calcEditG.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditG.Properties.Mask.UseMaskAsDisplayFormat")));
      this.calcEditG.EditValueChanged += new System.EventHandler(this.calcEditG_EditValueChanged);
      // 
      // groupControl2
      // 
      this.groupControl2.AccessibleDescription = null;
      this.groupControl2.AccessibleName = null;
      resources.ApplyResources(this.groupControl2, "groupControl2");
      this.groupControl2.BackgroundImage = null;
      this.groupControl2.Controls.Add(this.labelControl12);
      this.groupControl2.Controls.Add(this.calcEditLy);
      this.groupControl2.Controls.Add(this.labelControl13);
      this.groupControl2.Controls.Add(this.calcEditLx);
      this.groupControl2.Name = "groupControl2";
      // 
      // labelControl12
      // 
      this.labelControl12.AccessibleDescription = null;
      this.labelControl12.AccessibleName = null;
      resources.ApplyResources(this.labelControl12, "labelControl12");
      this.labelControl12.Name = "labelControl12";
      // 
      // calcEditLy
      // 
      resources.ApplyResources(this.calcEditLy, "calcEditLy");
      this.calcEditLy.BackgroundImage = null;
      this.calcEditLy.EditValue = null;
      this.calcEditLy.Name = "calcEditLy";
      this.calcEditLy.Properties.AccessibleDescription = null;
      this.calcEditLy.Properties.AccessibleName = null;
      this.calcEditLy.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditLy.Properties.AutoHeight")));
      this.calcEditLy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.calcEditLy.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditLy.Properties.Mask.AutoComplete")));
      this.calcEditLy.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditLy.Properties.Mask.BeepOnError")));
      this.calcEditLy.Properties.Mask.EditMask = resources.GetString("calcEditLy.Properties.Mask.EditMask");
      this.calcEditLy.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditLy.Properties.Mask.IgnoreMaskBlank")));
      this.calcEditLy.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditLy.Properties.Mask.MaskType")));
      this.calcEditLy.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditLy.Properties.Mask.PlaceHolder")));
      this.calcEditLy.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditLy.Properties.Mask.SaveLiteral")));
      this.calcEditLy.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditLy.Properties.Mask.ShowPlaceHolders")));
      this.calcEditLy.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditLy.Properties.Mask.UseMaskAsDisplayFormat")));
      this.calcEditLy.EditValueChanged += new System.EventHandler(this.calcEditLy_EditValueChanged);
      // 
      // labelControl13
      // 
      this.labelControl13.AccessibleDescription = null;
      this.labelControl13.AccessibleName = null;
      resources.ApplyResources(this.labelControl13, "labelControl13");
      this.labelControl13.Name = "labelControl13";
      // 
      // calcEditLx
      // 
      resources.ApplyResources(this.calcEditLx, "calcEditLx");
      this.calcEditLx.BackgroundImage = null;
      this.calcEditLx.EditValue = null;
      this.calcEditLx.Name = "calcEditLx";
      this.calcEditLx.Properties.AccessibleDescription = null;
      this.calcEditLx.Properties.AccessibleName = null;
      this.calcEditLx.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditLx.Properties.AutoHeight")));
      this.calcEditLx.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.calcEditLx.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditLx.Properties.Mask.AutoComplete")));
      this.calcEditLx.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditLx.Properties.Mask.BeepOnError")));
      this.calcEditLx.Properties.Mask.EditMask = resources.GetString("calcEditLx.Properties.Mask.EditMask");
      this.calcEditLx.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditLx.Properties.Mask.IgnoreMaskBlank")));
      this.calcEditLx.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditLx.Properties.Mask.MaskType")));
      this.calcEditLx.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditLx.Properties.Mask.PlaceHolder")));
      this.calcEditLx.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditLx.Properties.Mask.SaveLiteral")));
      this.calcEditLx.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditLx.Properties.Mask.ShowPlaceHolders")));
      this.calcEditLx.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditLx.Properties.Mask.UseMaskAsDisplayFormat")));
      this.calcEditLx.EditValueChanged += new System.EventHandler(this.calcEditLx_EditValueChanged);
      // 
      // comboBoxEditRT
      // 
      resources.ApplyResources(this.comboBoxEditRT, "comboBoxEditRT");
      this.comboBoxEditRT.BackgroundImage = null;
      this.comboBoxEditRT.EditValue = null;
      this.comboBoxEditRT.Name = "comboBoxEditRT";
      this.comboBoxEditRT.Properties.AccessibleDescription = null;
      this.comboBoxEditRT.Properties.AccessibleName = null;
      this.comboBoxEditRT.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditRT.Properties.AutoHeight")));
      this.comboBoxEditRT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.comboBoxEditRT.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("comboBoxEditRT.Properties.Mask.AutoComplete")));
      this.comboBoxEditRT.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("comboBoxEditRT.Properties.Mask.BeepOnError")));
      this.comboBoxEditRT.Properties.Mask.EditMask = resources.GetString("comboBoxEditRT.Properties.Mask.EditMask");
      this.comboBoxEditRT.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEditRT.Properties.Mask.IgnoreMaskBlank")));
      this.comboBoxEditRT.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("comboBoxEditRT.Properties.Mask.MaskType")));
      this.comboBoxEditRT.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("comboBoxEditRT.Properties.Mask.PlaceHolder")));
      this.comboBoxEditRT.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEditRT.Properties.Mask.SaveLiteral")));
      this.comboBoxEditRT.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEditRT.Properties.Mask.ShowPlaceHolders")));
      this.comboBoxEditRT.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("comboBoxEditRT.Properties.Mask.UseMaskAsDisplayFormat")));
      this.comboBoxEditRT.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.comboBoxEditRT.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditRT_SelectedIndexChanged);
      // 
      // labelControl14
      // 
      this.labelControl14.AccessibleDescription = null;
      this.labelControl14.AccessibleName = null;
      resources.ApplyResources(this.labelControl14, "labelControl14");
      this.labelControl14.Name = "labelControl14";
      // 
      // groupControl4
      // 
      this.groupControl4.AccessibleDescription = null;
      this.groupControl4.AccessibleName = null;
      resources.ApplyResources(this.groupControl4, "groupControl4");
      this.groupControl4.BackgroundImage = null;
      this.groupControl4.Controls.Add(this.groupControl8);
      this.groupControl4.Controls.Add(this.comboBoxEditRT);
      this.groupControl4.Controls.Add(this.labelControl14);
      this.groupControl4.Controls.Add(this.comboBoxEditBT);
      this.groupControl4.Controls.Add(this.labelControl15);
      this.groupControl4.Name = "groupControl4";
      // 
      // groupControl8
      // 
      this.groupControl8.AccessibleDescription = null;
      this.groupControl8.AccessibleName = null;
      resources.ApplyResources(this.groupControl8, "groupControl8");
      this.groupControl8.BackgroundImage = null;
      this.groupControl8.Controls.Add(this.calcEdit_regQ);
      this.groupControl8.Controls.Add(this.labelControl16);
      this.groupControl8.Controls.Add(this.calcEdit_regG);
      this.groupControl8.Controls.Add(this.labelControl18);
      this.groupControl8.Controls.Add(this.calcEdit_regSn);
      this.groupControl8.Controls.Add(this.labelControl17);
      this.groupControl8.Name = "groupControl8";
      // 
      // calcEdit_regQ
      // 
      resources.ApplyResources(this.calcEdit_regQ, "calcEdit_regQ");
      this.calcEdit_regQ.BackgroundImage = null;
      this.calcEdit_regQ.EditValue = null;
      this.calcEdit_regQ.Name = "calcEdit_regQ";
      this.calcEdit_regQ.Properties.AccessibleDescription = null;
      this.calcEdit_regQ.Properties.AccessibleName = null;
      this.calcEdit_regQ.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_regQ.Properties.AutoHeight")));
      this.calcEdit_regQ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.calcEdit_regQ.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_regQ.Properties.Mask.AutoComplete")));
      this.calcEdit_regQ.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_regQ.Properties.Mask.BeepOnError")));
      this.calcEdit_regQ.Properties.Mask.EditMask = resources.GetString("calcEdit_regQ.Properties.Mask.EditMask");
      this.calcEdit_regQ.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_regQ.Properties.Mask.IgnoreMaskBlank")));
      this.calcEdit_regQ.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_regQ.Properties.Mask.MaskType")));
      this.calcEdit_regQ.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_regQ.Properties.Mask.PlaceHolder")));
      this.calcEdit_regQ.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_regQ.Properties.Mask.SaveLiteral")));
      this.calcEdit_regQ.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_regQ.Properties.Mask.ShowPlaceHolders")));
      this.calcEdit_regQ.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_regQ.Properties.Mask.UseMaskAsDisplayFormat")));
      // 
      // labelControl16
      // 
      this.labelControl16.AccessibleDescription = null;
      this.labelControl16.AccessibleName = null;
      resources.ApplyResources(this.labelControl16, "labelControl16");
      this.labelControl16.Name = "labelControl16";
      // 
      // calcEdit_regG
      // 
      resources.ApplyResources(this.calcEdit_regG, "calcEdit_regG");
      this.calcEdit_regG.BackgroundImage = null;
      this.calcEdit_regG.EditValue = null;
      this.calcEdit_regG.Name = "calcEdit_regG";
      this.calcEdit_regG.Properties.AccessibleDescription = null;
      this.calcEdit_regG.Properties.AccessibleName = null;
      this.calcEdit_regG.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_regG.Properties.AutoHeight")));
      this.calcEdit_regG.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.calcEdit_regG.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_regG.Properties.Mask.AutoComplete")));
      this.calcEdit_regG.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_regG.Properties.Mask.BeepOnError")));
      this.calcEdit_regG.Properties.Mask.EditMask = resources.GetString("calcEdit_regG.Properties.Mask.EditMask");
      this.calcEdit_regG.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_regG.Properties.Mask.IgnoreMaskBlank")));
      this.calcEdit_regG.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_regG.Properties.Mask.MaskType")));
      this.calcEdit_regG.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_regG.Properties.Mask.PlaceHolder")));
      this.calcEdit_regG.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_regG.Properties.Mask.SaveLiteral")));
      this.calcEdit_regG.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_regG.Properties.Mask.ShowPlaceHolders")));
      this.calcEdit_regG.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_regG.Properties.Mask.UseMaskAsDisplayFormat")));
      // 
      // labelControl18
      // 
      this.labelControl18.AccessibleDescription = null;
      this.labelControl18.AccessibleName = null;
      resources.ApplyResources(this.labelControl18, "labelControl18");
      this.labelControl18.Name = "labelControl18";
      // 
      // calcEdit_regSn
      // 
      resources.ApplyResources(this.calcEdit_regSn, "calcEdit_regSn");
      this.calcEdit_regSn.BackgroundImage = null;
      this.calcEdit_regSn.EditValue = null;
      this.calcEdit_regSn.Name = "calcEdit_regSn";
      this.calcEdit_regSn.Properties.AccessibleDescription = null;
      this.calcEdit_regSn.Properties.AccessibleName = null;
      this.calcEdit_regSn.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_regSn.Properties.AutoHeight")));
      this.calcEdit_regSn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.calcEdit_regSn.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_regSn.Properties.Mask.AutoComplete")));
      this.calcEdit_regSn.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_regSn.Properties.Mask.BeepOnError")));
      this.calcEdit_regSn.Properties.Mask.EditMask = resources.GetString("calcEdit_regSn.Properties.Mask.EditMask");
      this.calcEdit_regSn.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_regSn.Properties.Mask.IgnoreMaskBlank")));
      this.calcEdit_regSn.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_regSn.Properties.Mask.MaskType")));
      this.calcEdit_regSn.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_regSn.Properties.Mask.PlaceHolder")));
      this.calcEdit_regSn.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_regSn.Properties.Mask.SaveLiteral")));
      this.calcEdit_regSn.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_regSn.Properties.Mask.ShowPlaceHolders")));
      this.calcEdit_regSn.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_regSn.Properties.Mask.UseMaskAsDisplayFormat")));
      // 
      // labelControl17
      // 
      this.labelControl17.AccessibleDescription = null;
      this.labelControl17.AccessibleName = null;
      resources.ApplyResources(this.labelControl17, "labelControl17");
      this.labelControl17.Name = "labelControl17";
      // 
      // buttonEdit_name
      // 
      resources.ApplyResources(this.buttonEdit_name, "buttonEdit_name");
      this.buttonEdit_name.BackgroundImage = null;
      this.buttonEdit_name.EditValue = null;
      this.buttonEdit_name.Name = "buttonEdit_name";
      this.buttonEdit_name.Properties.AccessibleDescription = null;
      this.buttonEdit_name.Properties.AccessibleName = null;
      this.buttonEdit_name.Properties.AutoHeight = ((bool)(resources.GetObject("buttonEdit_name.Properties.AutoHeight")));
      this.buttonEdit_name.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
      this.buttonEdit_name.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("buttonEdit_name.Properties.Mask.AutoComplete")));
      this.buttonEdit_name.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("buttonEdit_name.Properties.Mask.BeepOnError")));
      this.buttonEdit_name.Properties.Mask.EditMask = resources.GetString("buttonEdit_name.Properties.Mask.EditMask");
      this.buttonEdit_name.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("buttonEdit_name.Properties.Mask.IgnoreMaskBlank")));
      this.buttonEdit_name.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("buttonEdit_name.Properties.Mask.MaskType")));
      this.buttonEdit_name.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("buttonEdit_name.Properties.Mask.PlaceHolder")));
      this.buttonEdit_name.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("buttonEdit_name.Properties.Mask.SaveLiteral")));
      this.buttonEdit_name.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("buttonEdit_name.Properties.Mask.ShowPlaceHolders")));
      this.buttonEdit_name.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("buttonEdit_name.Properties.Mask.UseMaskAsDisplayFormat")));
      this.buttonEdit_name.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit_name_ButtonClick);
      // 
      // groupControl6
      // 
      this.groupControl6.AccessibleDescription = null;
      this.groupControl6.AccessibleName = null;
      resources.ApplyResources(this.groupControl6, "groupControl6");
      this.groupControl6.BackgroundImage = null;
      this.groupControl6.Controls.Add(this.radioGroupRoofFloor);
      this.groupControl6.Name = "groupControl6";
      // 
      // labelControl1_att
      // 
      this.labelControl1_att.AccessibleDescription = null;
      this.labelControl1_att.AccessibleName = null;
      resources.ApplyResources(this.labelControl1_att, "labelControl1_att");
      this.labelControl1_att.Name = "labelControl1_att";
      // 
      // labelControl19
      // 
      this.labelControl19.AccessibleDescription = null;
      this.labelControl19.AccessibleName = null;
      resources.ApplyResources(this.labelControl19, "labelControl19");
      this.labelControl19.Name = "labelControl19";
      // 
      // calcEdit_MassRot
      // 
      resources.ApplyResources(this.calcEdit_MassRot, "calcEdit_MassRot");
      this.calcEdit_MassRot.BackgroundImage = null;
      this.calcEdit_MassRot.EditValue = null;
      this.calcEdit_MassRot.Name = "calcEdit_MassRot";
      this.calcEdit_MassRot.Properties.AccessibleDescription = null;
      this.calcEdit_MassRot.Properties.AccessibleName = null;
      this.calcEdit_MassRot.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_MassRot.Properties.AutoHeight")));
      this.calcEdit_MassRot.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.calcEdit_MassRot.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_MassRot.Properties.Mask.AutoComplete")));
      this.calcEdit_MassRot.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_MassRot.Properties.Mask.BeepOnError")));
      this.calcEdit_MassRot.Properties.Mask.EditMask = resources.GetString("calcEdit_MassRot.Properties.Mask.EditMask");
      this.calcEdit_MassRot.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_MassRot.Properties.Mask.IgnoreMaskBlank")));
      this.calcEdit_MassRot.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_MassRot.Properties.Mask.MaskType")));
      this.calcEdit_MassRot.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_MassRot.Properties.Mask.PlaceHolder")));
      this.calcEdit_MassRot.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_MassRot.Properties.Mask.SaveLiteral")));
      this.calcEdit_MassRot.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_MassRot.Properties.Mask.ShowPlaceHolders")));
      this.calcEdit_MassRot.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_MassRot.Properties.Mask.UseMaskAsDisplayFormat")));
      this.calcEdit_MassRot.EditValueChanged += new System.EventHandler(this.calcEdit_MassRot_EditValueChanged);
      // 
      // XtraSlabForm
      // 
      this.AccessibleDescription = null;
      this.AccessibleName = null;
      resources.ApplyResources(this, "$this");
      this.BackgroundImage = null;
      this.Controls.Add(this.labelControl19);
      this.Controls.Add(this.labelControl1_att);
      this.Controls.Add(this.calcEdit_MassRot);
      this.Controls.Add(this.groupControl6);
      this.Controls.Add(this.buttonEdit_name);
      this.Controls.Add(this.groupControl4);
      this.Controls.Add(this.groupControl2);
      this.Controls.Add(this.groupControl1);
      this.Controls.Add(this.xtraTabControlComposite);
      this.Controls.Add(this.comboBoxEditMaterial);
      this.Controls.Add(this.labelControl10);
      this.Controls.Add(this.comboBoxEditSect);
      this.Controls.Add(this.labelControl8);
      this.Controls.Add(this.gridControlXYZ);
      this.Controls.Add(this.labelControl9);
      this.Controls.Add(this.barDockControlLeft);
      this.Controls.Add(this.barDockControlRight);
      this.Controls.Add(this.barDockControlBottom);
      this.Controls.Add(this.barDockControlTop);
      this.Icon = null;
      this.LookAndFeel.SkinName = "iMaginary";
      this.Name = "XtraSlabForm";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.Load += new System.EventHandler(this.XtraSlabForm_Load);
      this.Shown += new System.EventHandler(this.XtraSlabForm_Shown);
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.XtraSlabForm_FormClosed);
      ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridControlXYZ)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.xYZdataBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.surfaceDataSetBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.surfaceDataSet)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSect.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMaterial.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlComposite)).EndInit();
      this.xtraTabControlComposite.ResumeLayout(false);
      this.xtraTabPageReinf.ResumeLayout(false);
      this.xtraTabPageReinf.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSS.Properties)).EndInit();
      this.xtraTabPage1.ResumeLayout(false);
      this.xtraTabPage1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditR.Properties)).EndInit();
      this.xtraTabPageOrientation.ResumeLayout(false);
      this.xtraTabPageOrientation.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
      this.groupControl7.ResumeLayout(false);
      this.groupControl7.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.calcEditY1.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.calcEditX1.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.calcEditZ1.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.calcEditAxialRotation.Properties)).EndInit();
      this.xtraTabPage2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
      this.groupControl3.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.gridControl_X)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tblStudBindingSource1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditBT.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.radioGroupRoofFloor.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
      this.groupControl1.ResumeLayout(false);
      this.groupControl1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.calcEditSn.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.calcEditQ.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.calcEditG.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
      this.groupControl2.ResumeLayout(false);
      this.groupControl2.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.calcEditLy.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.calcEditLx.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditRT.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
      this.groupControl4.ResumeLayout(false);
      this.groupControl4.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl8)).EndInit();
      this.groupControl8.ResumeLayout(false);
      this.groupControl8.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.calcEdit_regQ.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.calcEdit_regG.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.calcEdit_regSn.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.buttonEdit_name.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).EndInit();
      this.groupControl6.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.calcEdit_MassRot.Properties)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private DevExpress.XtraBars.Docking.DockManager dockManager1;
    private DevExpress.XtraBars.BarDockControl barDockControlLeft;
    private DevExpress.XtraBars.BarDockControl barDockControlRight;
    private DevExpress.XtraBars.BarDockControl barDockControlBottom;
    private DevExpress.XtraBars.BarDockControl barDockControlTop;
    private DevExpress.XtraBars.BarManager barManager1;
    private DevExpress.XtraEditors.LabelControl labelControl9;
    private DevExpress.XtraGrid.GridControl gridControlXYZ;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    private DevExpress.XtraGrid.Columns.GridColumn colDx;
    private DevExpress.XtraGrid.Columns.GridColumn colid;
    private System.Windows.Forms.BindingSource xYZdataBindingSource;
    private System.Windows.Forms.BindingSource surfaceDataSetBindingSource;
    private PassiveView.ApplicationManagement.Structural.SurfaceDataSet surfaceDataSet;
    private DevExpress.XtraGrid.Columns.GridColumn colx;
    private DevExpress.XtraGrid.Columns.GridColumn coly;
    private DevExpress.XtraGrid.Columns.GridColumn colz;
    private DevExpress.XtraBars.BarAndDockingController barAndDockingController1;
    private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditSect;
    private DevExpress.XtraEditors.LabelControl labelControl8;
    private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditMaterial;
    private DevExpress.XtraEditors.LabelControl labelControl10;
    private DevExpress.XtraTab.XtraTabControl xtraTabControlComposite;
    private DevExpress.XtraGrid.Columns.GridColumn colID1;
    private DevExpress.XtraGrid.Columns.GridColumn colH1;
    private DevExpress.XtraGrid.Columns.GridColumn coltw1;
    private DevExpress.XtraGrid.Columns.GridColumn colbwe1;
    private DevExpress.XtraGrid.Columns.GridColumn colbwt1;
    private DevExpress.XtraGrid.Columns.GridColumn colt1;
    private DevExpress.XtraGrid.Columns.GridColumn colm1;
    private DevExpress.XtraGrid.Columns.GridColumn colk1;
    private DevExpress.XtraTab.XtraTabPage xtraTabPageReinf;
    private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
    private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditR;
    private DevExpress.XtraEditors.LabelControl labelControl5;
    private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditSS;
    private DevExpress.XtraEditors.LabelControl labelControl4;
    private System.Windows.Forms.BindingSource tblStudBindingSource1;
    private DevExpress.XtraGrid.Columns.GridColumn colID2;
    private DevExpress.XtraGrid.Columns.GridColumn colTotalHeight;
    private DevExpress.XtraGrid.Columns.GridColumn colBodyDiameter;
    private DevExpress.XtraGrid.Columns.GridColumn colHeadDiameter;
    private DevExpress.XtraGrid.Columns.GridColumn colWeldBaseWidth;
    private DevExpress.XtraGrid.Columns.GridColumn colHeadHeight;
    private DevExpress.XtraGrid.Columns.GridColumn colWeldHeight;
    private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditBT;
    private DevExpress.XtraEditors.LabelControl labelControl15;
    private DevExpress.XtraBars.Bar bar1;
    private DevExpress.XtraBars.BarButtonItem barButtonItemU;
    private DevExpress.Utils.ImageCollection imageCollection2;
    private DevExpress.XtraEditors.RadioGroup radioGroupRoofFloor;
    private DevExpress.XtraTab.XtraTabPage xtraTabPageOrientation;
    private DevExpress.XtraEditors.SimpleButton changeDir;
    private DevExpress.XtraEditors.LabelControl labelControl7;
    private DevExpress.XtraEditors.CalcEdit calcEditAxialRotation;
    private DevExpress.XtraEditors.LabelControl labelControl3;
    private DevExpress.XtraEditors.CalcEdit calcEditZ1;
    private DevExpress.XtraEditors.LabelControl labelControl2;
    private DevExpress.XtraEditors.CalcEdit calcEditY1;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.CalcEdit calcEditX1;
    private DevExpress.XtraEditors.GroupControl groupControl1;
    private DevExpress.XtraEditors.LabelControl labelControl11;
    private DevExpress.XtraEditors.CalcEdit calcEditQ;
    private DevExpress.XtraEditors.LabelControl labelControl6;
    private DevExpress.XtraEditors.CalcEdit calcEditG;
    private DevExpress.XtraEditors.GroupControl groupControl2;
    private DevExpress.XtraEditors.LabelControl labelControl12;
    private DevExpress.XtraEditors.CalcEdit calcEditLy;
    private DevExpress.XtraEditors.LabelControl labelControl13;
    private DevExpress.XtraEditors.CalcEdit calcEditLx;
    private DevExpress.XtraEditors.LabelControl labelControlSn;
    private DevExpress.XtraEditors.CalcEdit calcEditSn;
    private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditRT;
    private DevExpress.XtraEditors.LabelControl labelControl14;
    private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
    private DevExpress.XtraEditors.GroupControl groupControl3;
    private DevExpress.XtraGrid.GridControl gridControl_X;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
    private DevExpress.XtraGrid.Columns.GridColumn colIndex;
    private DevExpress.XtraGrid.Columns.GridColumn colName;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
    private DevExpress.XtraEditors.GroupControl groupControl4;
    private DevExpress.XtraEditors.LabelControl labelControl16;
    private DevExpress.XtraEditors.CalcEdit calcEdit_regSn;
    private DevExpress.XtraEditors.LabelControl labelControl17;
    private DevExpress.XtraEditors.CalcEdit calcEdit_regQ;
    private DevExpress.XtraEditors.LabelControl labelControl18;
    private DevExpress.XtraEditors.CalcEdit calcEdit_regG;
    private DevExpress.XtraEditors.ButtonEdit buttonEdit_name;
    private DevExpress.XtraEditors.GroupControl groupControl6;
    private DevExpress.XtraEditors.GroupControl groupControl5;
    private DevExpress.XtraEditors.GroupControl groupControl7;
    private DevExpress.XtraEditors.LabelControl labelControl1_att;
    private DevExpress.XtraEditors.GroupControl groupControl8;
    private DevExpress.XtraEditors.LabelControl labelControl19;
    private DevExpress.XtraEditors.CalcEdit calcEdit_MassRot;
  }
}
