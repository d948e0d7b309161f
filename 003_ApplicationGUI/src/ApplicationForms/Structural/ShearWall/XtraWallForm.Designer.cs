namespace ApplicationGUI.ApplicationForms.Structural.ShearWall
{
    partial class XtraWallForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
        private DevExpress.Utils.ImageCollection imageCollection2;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemU;
        private DevExpress.XtraEditors.LabelControl labelControl_a2;
        private DevExpress.XtraEditors.CalcEdit calcEdit_a2;
        private DevExpress.XtraEditors.LabelControl labelControl_a1;
        private DevExpress.XtraEditors.CalcEdit calcEdit_a1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Check;
        private DevExpress.XtraEditors.SplitterControl splitterControl2;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel_Coord;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer1;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit_name;
        private DevExpress.XtraEditors.SimpleButton simpleButtonLoads;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_ReinfMaterial;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CalcEdit calcEdit_cw;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CalcEdit calcEdit_cc;
        private System.Windows.Forms.CheckBox checkBox_baseWall;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraWallForm));
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager();
            this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.dockPanel_Coord = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer1 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.gridControlXYZ = new DevExpress.XtraGrid.GridControl();
            this.xYZdataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.surfaceDataSetBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.surfaceDataSet = new PassiveView.ApplicationManagement.Structural.SurfaceDataSet();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colx = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coly = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItemU = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Check = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageCollection2 = new DevExpress.Utils.ImageCollection(this.components);
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.colDx = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.comboBoxEditSect = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditMaterial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_a1 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_a1 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl_a2 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_a2 = new DevExpress.XtraEditors.CalcEdit();
            this.splitterControl2 = new DevExpress.XtraEditors.SplitterControl();
            this.buttonEdit_name = new DevExpress.XtraEditors.ButtonEdit();
            this.simpleButtonLoads = new DevExpress.XtraEditors.SimpleButton();
            this.comboBoxEdit_ReinfMaterial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_cw = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_cc = new DevExpress.XtraEditors.CalcEdit();
            this.checkBox_baseWall = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            this.dockPanel_Coord.SuspendLayout();
            this.controlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlXYZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xYZdataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.surfaceDataSetBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.surfaceDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSect.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMaterial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_a1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_a2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_ReinfMaterial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_cw.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_cc.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dockManager1
            // 
            this.dockManager1.Controller = this.barAndDockingController1;
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel_Coord});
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
            // dockPanel_Coord
            // 
            this.dockPanel_Coord.AccessibleDescription = null;
            this.dockPanel_Coord.AccessibleName = null;
            resources.ApplyResources(this.dockPanel_Coord, "dockPanel_Coord");
            this.dockPanel_Coord.BackgroundImage = null;
            this.dockPanel_Coord.Controls.Add(this.controlContainer1);
            this.dockPanel_Coord.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockPanel_Coord.FloatVertical = true;
            this.dockPanel_Coord.Font = null;
            this.dockPanel_Coord.ID = new System.Guid("aaed6eab-3271-4b13-bbb4-53f80afc2987");
            this.dockPanel_Coord.Name = "dockPanel_Coord";
            this.dockPanel_Coord.Options.ShowAutoHideButton = false;
            this.dockPanel_Coord.Options.ShowCloseButton = false;
            // 
            // controlContainer1
            // 
            this.controlContainer1.AccessibleDescription = null;
            this.controlContainer1.AccessibleName = null;
            resources.ApplyResources(this.controlContainer1, "controlContainer1");
            this.controlContainer1.BackgroundImage = null;
            this.controlContainer1.Controls.Add(this.gridControlXYZ);
            this.controlContainer1.Font = null;
            this.controlContainer1.Name = "controlContainer1";
            // 
            // gridControlXYZ
            // 
            this.gridControlXYZ.AccessibleDescription = null;
            this.gridControlXYZ.AccessibleName = null;
            resources.ApplyResources(this.gridControlXYZ, "gridControlXYZ");
            this.gridControlXYZ.BackgroundImage = null;
            this.gridControlXYZ.DataSource = this.xYZdataBindingSource;
            // 
            // 
            // 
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
            // 
            // coly
            // 
            resources.ApplyResources(this.coly, "coly");
            this.coly.FieldName = "y";
            this.coly.Name = "coly";
            // 
            // colz
            // 
            resources.ApplyResources(this.colz, "colz");
            this.colz.FieldName = "z";
            this.colz.Name = "colz";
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
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageCollection2;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemU,
            this.barButtonItem_Check});
            this.barManager1.MaxItemId = 2;
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 2";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemU),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.barButtonItem_Check, true)});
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
            // barButtonItem_Check
            // 
            this.barButtonItem_Check.AccessibleDescription = null;
            this.barButtonItem_Check.AccessibleName = null;
            resources.ApplyResources(this.barButtonItem_Check, "barButtonItem_Check");
            this.barButtonItem_Check.Id = 1;
            this.barButtonItem_Check.Name = "barButtonItem_Check";
            this.barButtonItem_Check.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Check_ItemClick);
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
            // labelControl_a1
            // 
            this.labelControl_a1.AccessibleDescription = null;
            this.labelControl_a1.AccessibleName = null;
            resources.ApplyResources(this.labelControl_a1, "labelControl_a1");
            this.labelControl_a1.Name = "labelControl_a1";
            // 
            // calcEdit_a1
            // 
            resources.ApplyResources(this.calcEdit_a1, "calcEdit_a1");
            this.calcEdit_a1.BackgroundImage = null;
            this.calcEdit_a1.EditValue = null;
            this.calcEdit_a1.Name = "calcEdit_a1";
            this.calcEdit_a1.Properties.AccessibleDescription = null;
            this.calcEdit_a1.Properties.AccessibleName = null;
            this.calcEdit_a1.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_a1.Properties.AutoHeight")));
            this.calcEdit_a1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_a1.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_a1.Properties.Mask.AutoComplete")));
            this.calcEdit_a1.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_a1.Properties.Mask.BeepOnError")));
            this.calcEdit_a1.Properties.Mask.EditMask = resources.GetString("calcEdit_a1.Properties.Mask.EditMask");
            this.calcEdit_a1.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_a1.Properties.Mask.IgnoreMaskBlank")));
            this.calcEdit_a1.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_a1.Properties.Mask.MaskType")));
            this.calcEdit_a1.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_a1.Properties.Mask.PlaceHolder")));
            this.calcEdit_a1.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_a1.Properties.Mask.SaveLiteral")));
            this.calcEdit_a1.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_a1.Properties.Mask.ShowPlaceHolders")));
            this.calcEdit_a1.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_a1.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEdit_a1.EditValueChanged += new System.EventHandler(this.calcEdit_a1_EditValueChanged);
            // 
            // labelControl_a2
            // 
            this.labelControl_a2.AccessibleDescription = null;
            this.labelControl_a2.AccessibleName = null;
            resources.ApplyResources(this.labelControl_a2, "labelControl_a2");
            this.labelControl_a2.Name = "labelControl_a2";
            // 
            // calcEdit_a2
            // 
            resources.ApplyResources(this.calcEdit_a2, "calcEdit_a2");
            this.calcEdit_a2.BackgroundImage = null;
            this.calcEdit_a2.EditValue = null;
            this.calcEdit_a2.Name = "calcEdit_a2";
            this.calcEdit_a2.Properties.AccessibleDescription = null;
            this.calcEdit_a2.Properties.AccessibleName = null;
            this.calcEdit_a2.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_a2.Properties.AutoHeight")));
            this.calcEdit_a2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_a2.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_a2.Properties.Mask.AutoComplete")));
            this.calcEdit_a2.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_a2.Properties.Mask.BeepOnError")));
            this.calcEdit_a2.Properties.Mask.EditMask = resources.GetString("calcEdit_a2.Properties.Mask.EditMask");
            this.calcEdit_a2.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_a2.Properties.Mask.IgnoreMaskBlank")));
            this.calcEdit_a2.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_a2.Properties.Mask.MaskType")));
            this.calcEdit_a2.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_a2.Properties.Mask.PlaceHolder")));
            this.calcEdit_a2.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_a2.Properties.Mask.SaveLiteral")));
            this.calcEdit_a2.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_a2.Properties.Mask.ShowPlaceHolders")));
            this.calcEdit_a2.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_a2.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEdit_a2.EditValueChanged += new System.EventHandler(this.calcEdit_a2_EditValueChanged);
            // 
            // splitterControl2
            // 
            this.splitterControl2.AccessibleDescription = null;
            this.splitterControl2.AccessibleName = null;
            resources.ApplyResources(this.splitterControl2, "splitterControl2");
            this.splitterControl2.BackgroundImage = null;
            this.splitterControl2.Font = null;
            this.splitterControl2.Name = "splitterControl2";
            this.splitterControl2.TabStop = false;
            // 
            // buttonEdit_name
            // 
            resources.ApplyResources(this.buttonEdit_name, "buttonEdit_name");
            this.buttonEdit_name.BackgroundImage = null;
            this.buttonEdit_name.Name = "buttonEdit_name";
            this.buttonEdit_name.Properties.AccessibleDescription = null;
            this.buttonEdit_name.Properties.AccessibleName = null;
            this.buttonEdit_name.Properties.AutoHeight = ((bool)(resources.GetObject("buttonEdit_name.Properties.AutoHeight")));
            this.buttonEdit_name.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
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
            // simpleButtonLoads
            // 
            this.simpleButtonLoads.AccessibleDescription = null;
            this.simpleButtonLoads.AccessibleName = null;
            resources.ApplyResources(this.simpleButtonLoads, "simpleButtonLoads");
            this.simpleButtonLoads.BackgroundImage = null;
            this.simpleButtonLoads.Name = "simpleButtonLoads";
            this.simpleButtonLoads.Click += new System.EventHandler(this.simpleButtonLoads_Click);
            // 
            // comboBoxEdit_ReinfMaterial
            // 
            resources.ApplyResources(this.comboBoxEdit_ReinfMaterial, "comboBoxEdit_ReinfMaterial");
            this.comboBoxEdit_ReinfMaterial.BackgroundImage = null;
            this.comboBoxEdit_ReinfMaterial.Name = "comboBoxEdit_ReinfMaterial";
            this.comboBoxEdit_ReinfMaterial.Properties.AccessibleDescription = null;
            this.comboBoxEdit_ReinfMaterial.Properties.AccessibleName = null;
            this.comboBoxEdit_ReinfMaterial.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEdit_ReinfMaterial.Properties.AutoHeight")));
            this.comboBoxEdit_ReinfMaterial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_ReinfMaterial.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("comboBoxEdit_ReinfMaterial.Properties.Mask.AutoComplete")));
            this.comboBoxEdit_ReinfMaterial.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("comboBoxEdit_ReinfMaterial.Properties.Mask.BeepOnError")));
            this.comboBoxEdit_ReinfMaterial.Properties.Mask.EditMask = resources.GetString("comboBoxEdit_ReinfMaterial.Properties.Mask.EditMask");
            this.comboBoxEdit_ReinfMaterial.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEdit_ReinfMaterial.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEdit_ReinfMaterial.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("comboBoxEdit_ReinfMaterial.Properties.Mask.MaskType")));
            this.comboBoxEdit_ReinfMaterial.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("comboBoxEdit_ReinfMaterial.Properties.Mask.PlaceHolder")));
            this.comboBoxEdit_ReinfMaterial.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEdit_ReinfMaterial.Properties.Mask.SaveLiteral")));
            this.comboBoxEdit_ReinfMaterial.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEdit_ReinfMaterial.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEdit_ReinfMaterial.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("comboBoxEdit_ReinfMaterial.Properties.Mask.UseMaskAsDisplayFormat")));
            this.comboBoxEdit_ReinfMaterial.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_ReinfMaterial.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_ReinfMaterial_SelectedIndexChanged);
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
            // calcEdit_cw
            // 
            resources.ApplyResources(this.calcEdit_cw, "calcEdit_cw");
            this.calcEdit_cw.BackgroundImage = null;
            this.calcEdit_cw.EditValue = null;
            this.calcEdit_cw.Name = "calcEdit_cw";
            this.calcEdit_cw.Properties.AccessibleDescription = null;
            this.calcEdit_cw.Properties.AccessibleName = null;
            this.calcEdit_cw.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_cw.Properties.AutoHeight")));
            this.calcEdit_cw.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_cw.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_cw.Properties.Mask.AutoComplete")));
            this.calcEdit_cw.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_cw.Properties.Mask.BeepOnError")));
            this.calcEdit_cw.Properties.Mask.EditMask = resources.GetString("calcEdit_cw.Properties.Mask.EditMask");
            this.calcEdit_cw.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_cw.Properties.Mask.IgnoreMaskBlank")));
            this.calcEdit_cw.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_cw.Properties.Mask.MaskType")));
            this.calcEdit_cw.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_cw.Properties.Mask.PlaceHolder")));
            this.calcEdit_cw.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_cw.Properties.Mask.SaveLiteral")));
            this.calcEdit_cw.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_cw.Properties.Mask.ShowPlaceHolders")));
            this.calcEdit_cw.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_cw.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEdit_cw.EditValueChanged += new System.EventHandler(this.calcEdit_cw_EditValueChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.AccessibleDescription = null;
            this.labelControl3.AccessibleName = null;
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // calcEdit_cc
            // 
            resources.ApplyResources(this.calcEdit_cc, "calcEdit_cc");
            this.calcEdit_cc.BackgroundImage = null;
            this.calcEdit_cc.EditValue = null;
            this.calcEdit_cc.Name = "calcEdit_cc";
            this.calcEdit_cc.Properties.AccessibleDescription = null;
            this.calcEdit_cc.Properties.AccessibleName = null;
            this.calcEdit_cc.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_cc.Properties.AutoHeight")));
            this.calcEdit_cc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_cc.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_cc.Properties.Mask.AutoComplete")));
            this.calcEdit_cc.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_cc.Properties.Mask.BeepOnError")));
            this.calcEdit_cc.Properties.Mask.EditMask = resources.GetString("calcEdit_cc.Properties.Mask.EditMask");
            this.calcEdit_cc.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_cc.Properties.Mask.IgnoreMaskBlank")));
            this.calcEdit_cc.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_cc.Properties.Mask.MaskType")));
            this.calcEdit_cc.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_cc.Properties.Mask.PlaceHolder")));
            this.calcEdit_cc.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_cc.Properties.Mask.SaveLiteral")));
            this.calcEdit_cc.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_cc.Properties.Mask.ShowPlaceHolders")));
            this.calcEdit_cc.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_cc.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEdit_cc.EditValueChanged += new System.EventHandler(this.calcEdit_cc_EditValueChanged);
            // 
            // checkBox_baseWall
            // 
            this.checkBox_baseWall.AccessibleDescription = null;
            this.checkBox_baseWall.AccessibleName = null;
            resources.ApplyResources(this.checkBox_baseWall, "checkBox_baseWall");
            this.checkBox_baseWall.BackgroundImage = null;
            this.checkBox_baseWall.Font = null;
            this.checkBox_baseWall.Name = "checkBox_baseWall";
            this.checkBox_baseWall.UseVisualStyleBackColor = true;
            this.checkBox_baseWall.CheckedChanged += new System.EventHandler(this.checkBox_baseWall_CheckedChanged);
            // 
            // XtraWallForm
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.checkBox_baseWall);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.calcEdit_cw);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.calcEdit_cc);
            this.Controls.Add(this.comboBoxEdit_ReinfMaterial);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.simpleButtonLoads);
            this.Controls.Add(this.buttonEdit_name);
            this.Controls.Add(this.splitterControl2);
            this.Controls.Add(this.labelControl_a2);
            this.Controls.Add(this.calcEdit_a2);
            this.Controls.Add(this.labelControl_a1);
            this.Controls.Add(this.calcEdit_a1);
            this.Controls.Add(this.comboBoxEditMaterial);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.comboBoxEditSect);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.dockPanel_Coord);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = null;
            this.LookAndFeel.SkinName = "iMaginary";
            this.Name = "XtraWallForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.XtraWallForm_Load);
            this.Shown += new System.EventHandler(this.XtraWallForm_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.XtraWallForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            this.dockPanel_Coord.ResumeLayout(false);
            this.controlContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlXYZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xYZdataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.surfaceDataSetBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.surfaceDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSect.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMaterial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_a1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_a2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_ReinfMaterial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_cw.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_cc.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
