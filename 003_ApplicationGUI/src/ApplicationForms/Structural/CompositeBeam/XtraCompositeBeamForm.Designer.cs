namespace ApplicationGUI.ApplicationForms.Structural.CompositeBeam
{
    partial class XtraCompositeBeamForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraCompositeBeamForm));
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
            this.calcEditX1 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditY1 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditZ1 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditZ2 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditY2 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditX2 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditAxialRotation = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditSect = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditMaterial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.radioGroup2 = new DevExpress.XtraEditors.RadioGroup();
            this.radioGroupPrSec = new DevExpress.XtraEditors.RadioGroup();
            this.comboBoxEditSt = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonGo = new DevExpress.XtraEditors.SimpleButton();
            this.gridLookUpEditDB = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalHeight1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBodyDiameter1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHeadDiameter1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWeldBaseWidth1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHeadHeight1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWeldHeight1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gridControlSDB = new DevExpress.XtraGrid.GridControl();
            this.tblStudBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.connectorComDataSetBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.connectorComDataSet = new PassiveView.ApplicationManagement.Structural.ConnectorComDataSet();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalHeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBodyDiameter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHeadDiameter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWeldBaseWidth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHeadHeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWeldHeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.textEditCurrStud = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditStudNSer = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditStudTransDist = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditStudLongDist = new DevExpress.XtraEditors.CalcEdit();
            this.comboBoxEditStudMat = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonLoads = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1SD = new DevExpress.XtraEditors.LabelControl();
            this.gridControl_X = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colx = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.buttonEdit_name = new DevExpress.XtraEditors.ButtonEdit();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditX1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditY1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditZ1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditZ2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditY2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditX2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditAxialRotation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSect.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMaterial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupPrSec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditDB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSDB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblStudBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.connectorComDataSetBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.connectorComDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCurrStud.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditStudNSer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditStudTransDist.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditStudLongDist.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditStudMat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_X)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
            this.groupControl5.SuspendLayout();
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
            resources.ApplyResources(this.barButtonItemU, "barButtonItemU");
            this.barButtonItemU.Id = 0;
            this.barButtonItemU.ImageIndex = 10;
            this.barButtonItemU.Name = "barButtonItemU";
            this.barButtonItemU.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemU_ItemClick);
            // 
            // imageCollection2
            // 
            this.imageCollection2.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection2.ImageStream")));
            resources.ApplyResources(this.imageCollection2, "imageCollection2");
            // 
            // calcEditX1
            // 
            resources.ApplyResources(this.calcEditX1, "calcEditX1");
            this.calcEditX1.Name = "calcEditX1";
            this.calcEditX1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditX1.EditValueChanged += new System.EventHandler(this.calcEditX1_EditValueChanged);
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // calcEditY1
            // 
            resources.ApplyResources(this.calcEditY1, "calcEditY1");
            this.calcEditY1.Name = "calcEditY1";
            this.calcEditY1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditY1.EditValueChanged += new System.EventHandler(this.calcEditY1_EditValueChanged);
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // calcEditZ1
            // 
            resources.ApplyResources(this.calcEditZ1, "calcEditZ1");
            this.calcEditZ1.Name = "calcEditZ1";
            this.calcEditZ1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditZ1.EditValueChanged += new System.EventHandler(this.calcEditZ1_EditValueChanged);
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // calcEditZ2
            // 
            resources.ApplyResources(this.calcEditZ2, "calcEditZ2");
            this.calcEditZ2.Name = "calcEditZ2";
            this.calcEditZ2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditZ2.EditValueChanged += new System.EventHandler(this.calcEditZ2_EditValueChanged);
            // 
            // labelControl5
            // 
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // calcEditY2
            // 
            resources.ApplyResources(this.calcEditY2, "calcEditY2");
            this.calcEditY2.Name = "calcEditY2";
            this.calcEditY2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditY2.EditValueChanged += new System.EventHandler(this.calcEditY2_EditValueChanged);
            // 
            // labelControl6
            // 
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            // 
            // calcEditX2
            // 
            resources.ApplyResources(this.calcEditX2, "calcEditX2");
            this.calcEditX2.Name = "calcEditX2";
            this.calcEditX2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditX2.EditValueChanged += new System.EventHandler(this.calcEditX2_EditValueChanged);
            // 
            // labelControl7
            // 
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Name = "labelControl7";
            // 
            // calcEditAxialRotation
            // 
            resources.ApplyResources(this.calcEditAxialRotation, "calcEditAxialRotation");
            this.calcEditAxialRotation.Name = "calcEditAxialRotation";
            this.calcEditAxialRotation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditAxialRotation.EditValueChanged += new System.EventHandler(this.calcEditAxialRotation_EditValueChanged);
            // 
            // labelControl8
            // 
            resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.Name = "labelControl8";
            // 
            // labelControl9
            // 
            resources.ApplyResources(this.labelControl9, "labelControl9");
            this.labelControl9.Name = "labelControl9";
            // 
            // comboBoxEditSect
            // 
            resources.ApplyResources(this.comboBoxEditSect, "comboBoxEditSect");
            this.comboBoxEditSect.Name = "comboBoxEditSect";
            this.comboBoxEditSect.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditSect.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditSect.EditValueChanged += new System.EventHandler(this.comboBoxEditSect_EditValueChanged);
            // 
            // comboBoxEditMaterial
            // 
            resources.ApplyResources(this.comboBoxEditMaterial, "comboBoxEditMaterial");
            this.comboBoxEditMaterial.Name = "comboBoxEditMaterial";
            this.comboBoxEditMaterial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditMaterial.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditMaterial.EditValueChanged += new System.EventHandler(this.comboBoxEditMaterial_EditValueChanged);
            // 
            // labelControl10
            // 
            resources.ApplyResources(this.labelControl10, "labelControl10");
            this.labelControl10.Name = "labelControl10";
            // 
            // radioGroup1
            // 
            resources.ApplyResources(this.radioGroup1, "radioGroup1");
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Fixed"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Pinned")});
            this.radioGroup1.SelectedIndexChanged += new System.EventHandler(this.radioGroup1_SelectedIndexChanged);
            // 
            // radioGroup2
            // 
            resources.ApplyResources(this.radioGroup2, "radioGroup2");
            this.radioGroup2.Name = "radioGroup2";
            this.radioGroup2.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Fixed"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Pinned")});
            this.radioGroup2.SelectedIndexChanged += new System.EventHandler(this.radioGroup2_SelectedIndexChanged);
            // 
            // radioGroupPrSec
            // 
            resources.ApplyResources(this.radioGroupPrSec, "radioGroupPrSec");
            this.radioGroupPrSec.Name = "radioGroupPrSec";
            this.radioGroupPrSec.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Primary"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Secondary")});
            this.radioGroupPrSec.SelectedIndexChanged += new System.EventHandler(this.radioGroupPrSec_SelectedIndexChanged);
            // 
            // comboBoxEditSt
            // 
            resources.ApplyResources(this.comboBoxEditSt, "comboBoxEditSt");
            this.comboBoxEditSt.Name = "comboBoxEditSt";
            this.comboBoxEditSt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditSt.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // labelControl15
            // 
            resources.ApplyResources(this.labelControl15, "labelControl15");
            this.labelControl15.Name = "labelControl15";
            // 
            // simpleButtonGo
            // 
            resources.ApplyResources(this.simpleButtonGo, "simpleButtonGo");
            this.simpleButtonGo.Name = "simpleButtonGo";
            // 
            // gridLookUpEditDB
            // 
            resources.ApplyResources(this.gridLookUpEditDB, "gridLookUpEditDB");
            this.gridLookUpEditDB.Name = "gridLookUpEditDB";
            this.gridLookUpEditDB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.gridLookUpEditDB.Properties.DisplayMember = "ID";
            this.gridLookUpEditDB.Properties.HideSelection = false;
            this.gridLookUpEditDB.Properties.ReadOnly = true;
            this.gridLookUpEditDB.Properties.ValueMember = "ID";
            this.gridLookUpEditDB.Properties.View = this.gridLookUpEdit1View;
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID3,
            this.colTotalHeight1,
            this.colBodyDiameter1,
            this.colHeadDiameter1,
            this.colWeldBaseWidth1,
            this.colHeadHeight1,
            this.colWeldHeight1});
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colID3
            // 
            resources.ApplyResources(this.colID3, "colID3");
            this.colID3.FieldName = "ID";
            this.colID3.Name = "colID3";
            this.colID3.OptionsColumn.AllowEdit = false;
            // 
            // colTotalHeight1
            // 
            resources.ApplyResources(this.colTotalHeight1, "colTotalHeight1");
            this.colTotalHeight1.FieldName = "TotalHeight";
            this.colTotalHeight1.Name = "colTotalHeight1";
            this.colTotalHeight1.OptionsColumn.AllowEdit = false;
            // 
            // colBodyDiameter1
            // 
            resources.ApplyResources(this.colBodyDiameter1, "colBodyDiameter1");
            this.colBodyDiameter1.FieldName = "BodyDiameter";
            this.colBodyDiameter1.Name = "colBodyDiameter1";
            this.colBodyDiameter1.OptionsColumn.AllowEdit = false;
            // 
            // colHeadDiameter1
            // 
            resources.ApplyResources(this.colHeadDiameter1, "colHeadDiameter1");
            this.colHeadDiameter1.FieldName = "HeadDiameter";
            this.colHeadDiameter1.Name = "colHeadDiameter1";
            this.colHeadDiameter1.OptionsColumn.AllowEdit = false;
            // 
            // colWeldBaseWidth1
            // 
            resources.ApplyResources(this.colWeldBaseWidth1, "colWeldBaseWidth1");
            this.colWeldBaseWidth1.FieldName = "WeldBaseWidth";
            this.colWeldBaseWidth1.Name = "colWeldBaseWidth1";
            this.colWeldBaseWidth1.OptionsColumn.AllowEdit = false;
            // 
            // colHeadHeight1
            // 
            resources.ApplyResources(this.colHeadHeight1, "colHeadHeight1");
            this.colHeadHeight1.FieldName = "HeadHeight";
            this.colHeadHeight1.Name = "colHeadHeight1";
            this.colHeadHeight1.OptionsColumn.AllowEdit = false;
            // 
            // colWeldHeight1
            // 
            resources.ApplyResources(this.colWeldHeight1, "colWeldHeight1");
            this.colWeldHeight1.FieldName = "WeldHeight";
            this.colWeldHeight1.Name = "colWeldHeight1";
            this.colWeldHeight1.OptionsColumn.AllowEdit = false;
            // 
            // labelControl21
            // 
            resources.ApplyResources(this.labelControl21, "labelControl21");
            this.labelControl21.Name = "labelControl21";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gridControlSDB);
            this.groupControl1.Controls.Add(this.labelControl16);
            this.groupControl1.Controls.Add(this.textEditCurrStud);
            this.groupControl1.Controls.Add(this.labelControl17);
            this.groupControl1.Controls.Add(this.calcEditStudNSer);
            this.groupControl1.Controls.Add(this.labelControl18);
            this.groupControl1.Controls.Add(this.calcEditStudTransDist);
            this.groupControl1.Controls.Add(this.labelControl19);
            this.groupControl1.Controls.Add(this.calcEditStudLongDist);
            this.groupControl1.Controls.Add(this.comboBoxEditStudMat);
            this.groupControl1.Controls.Add(this.labelControl20);
            this.groupControl1.Controls.Add(this.simpleButton1);
            this.groupControl1.Controls.Add(this.labelControl22);
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.Name = "groupControl1";
            // 
            // gridControlSDB
            // 
            this.gridControlSDB.DataSource = this.tblStudBindingSource;
            this.gridControlSDB.EmbeddedNavigator.Name = "";
            resources.ApplyResources(this.gridControlSDB, "gridControlSDB");
            this.gridControlSDB.MainView = this.gridView3;
            this.gridControlSDB.Name = "gridControlSDB";
            this.gridControlSDB.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            // 
            // tblStudBindingSource
            // 
            this.tblStudBindingSource.DataMember = "tblStud";
            this.tblStudBindingSource.DataSource = this.connectorComDataSetBindingSource;
            // 
            // connectorComDataSetBindingSource
            // 
            this.connectorComDataSetBindingSource.DataSource = this.connectorComDataSet;
            this.connectorComDataSetBindingSource.Position = 0;
            // 
            // connectorComDataSet
            // 
            this.connectorComDataSet.CaseSensitive = true;
            this.connectorComDataSet.DataSetName = "ConnectorComDataSet";
            this.connectorComDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colTotalHeight,
            this.colBodyDiameter,
            this.colHeadDiameter,
            this.colWeldBaseWidth,
            this.colHeadHeight,
            this.colWeldHeight});
            this.gridView3.GridControl = this.gridControlSDB;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsBehavior.Editable = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // colID
            // 
            resources.ApplyResources(this.colID, "colID");
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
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
            // labelControl16
            // 
            resources.ApplyResources(this.labelControl16, "labelControl16");
            this.labelControl16.Name = "labelControl16";
            // 
            // textEditCurrStud
            // 
            resources.ApplyResources(this.textEditCurrStud, "textEditCurrStud");
            this.textEditCurrStud.Name = "textEditCurrStud";
            this.textEditCurrStud.EditValueChanged += new System.EventHandler(this.textEditCurrStud_EditValueChanged);
            // 
            // labelControl17
            // 
            resources.ApplyResources(this.labelControl17, "labelControl17");
            this.labelControl17.Name = "labelControl17";
            // 
            // calcEditStudNSer
            // 
            resources.ApplyResources(this.calcEditStudNSer, "calcEditStudNSer");
            this.calcEditStudNSer.Name = "calcEditStudNSer";
            this.calcEditStudNSer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditStudNSer.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcEditStudNSer.Properties.Precision = 0;
            this.calcEditStudNSer.EditValueChanged += new System.EventHandler(this.calcEditStudNSer_EditValueChanged);
            // 
            // labelControl18
            // 
            resources.ApplyResources(this.labelControl18, "labelControl18");
            this.labelControl18.Name = "labelControl18";
            // 
            // calcEditStudTransDist
            // 
            resources.ApplyResources(this.calcEditStudTransDist, "calcEditStudTransDist");
            this.calcEditStudTransDist.Name = "calcEditStudTransDist";
            this.calcEditStudTransDist.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditStudTransDist.EditValueChanged += new System.EventHandler(this.calcEditStudTransDist_EditValueChanged);
            // 
            // labelControl19
            // 
            resources.ApplyResources(this.labelControl19, "labelControl19");
            this.labelControl19.Name = "labelControl19";
            // 
            // calcEditStudLongDist
            // 
            resources.ApplyResources(this.calcEditStudLongDist, "calcEditStudLongDist");
            this.calcEditStudLongDist.Name = "calcEditStudLongDist";
            this.calcEditStudLongDist.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditStudLongDist.EditValueChanged += new System.EventHandler(this.calcEditStudLongDist_EditValueChanged);
            // 
            // comboBoxEditStudMat
            // 
            resources.ApplyResources(this.comboBoxEditStudMat, "comboBoxEditStudMat");
            this.comboBoxEditStudMat.Name = "comboBoxEditStudMat";
            this.comboBoxEditStudMat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditStudMat.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditStudMat.EditValueChanged += new System.EventHandler(this.comboBoxEditStudMat_EditValueChanged);
            // 
            // labelControl20
            // 
            resources.ApplyResources(this.labelControl20, "labelControl20");
            this.labelControl20.Name = "labelControl20";
            // 
            // simpleButton1
            // 
            resources.ApplyResources(this.simpleButton1, "simpleButton1");
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // labelControl22
            // 
            resources.ApplyResources(this.labelControl22, "labelControl22");
            this.labelControl22.Name = "labelControl22";
            // 
            // simpleButtonLoads
            // 
            resources.ApplyResources(this.simpleButtonLoads, "simpleButtonLoads");
            this.simpleButtonLoads.Name = "simpleButtonLoads";
            this.simpleButtonLoads.Click += new System.EventHandler(this.simpleButtonLoads_Click);
            // 
            // labelControl1SD
            // 
            resources.ApplyResources(this.labelControl1SD, "labelControl1SD");
            this.labelControl1SD.Name = "labelControl1SD";
            // 
            // gridControl_X
            // 
            resources.ApplyResources(this.gridControl_X, "gridControl_X");
            this.gridControl_X.EmbeddedNavigator.Name = "";
            this.gridControl_X.MainView = this.gridView1;
            this.gridControl_X.Name = "gridControl_X";
            this.gridControl_X.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl_X.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridControl_X_KeyDown);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIndex,
            this.colName,
            this.colx});
            this.gridView1.GridControl = this.gridControl_X;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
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
            // colx
            // 
            resources.ApplyResources(this.colx, "colx");
            this.colx.FieldName = "x";
            this.colx.Name = "colx";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.gridControl_X);
            resources.ApplyResources(this.groupControl2, "groupControl2");
            this.groupControl2.Name = "groupControl2";
            // 
            // buttonEdit_name
            // 
            resources.ApplyResources(this.buttonEdit_name, "buttonEdit_name");
            this.buttonEdit_name.Name = "buttonEdit_name";
            this.buttonEdit_name.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.OK)});
            this.buttonEdit_name.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit_name_ButtonClick);
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.radioGroupPrSec);
            resources.ApplyResources(this.groupControl3, "groupControl3");
            this.groupControl3.Name = "groupControl3";
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.calcEditY1);
            this.groupControl4.Controls.Add(this.calcEditX1);
            this.groupControl4.Controls.Add(this.labelControl1);
            this.groupControl4.Controls.Add(this.labelControl2);
            this.groupControl4.Controls.Add(this.calcEditZ1);
            this.groupControl4.Controls.Add(this.labelControl3);
            this.groupControl4.Controls.Add(this.radioGroup1);
            resources.ApplyResources(this.groupControl4, "groupControl4");
            this.groupControl4.Name = "groupControl4";
            // 
            // groupControl5
            // 
            this.groupControl5.Controls.Add(this.radioGroup2);
            this.groupControl5.Controls.Add(this.calcEditX2);
            this.groupControl5.Controls.Add(this.labelControl6);
            this.groupControl5.Controls.Add(this.calcEditY2);
            this.groupControl5.Controls.Add(this.labelControl5);
            this.groupControl5.Controls.Add(this.calcEditZ2);
            this.groupControl5.Controls.Add(this.labelControl4);
            resources.ApplyResources(this.groupControl5, "groupControl5");
            this.groupControl5.Name = "groupControl5";
            // 
            // XtraCompositeBeamForm
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.groupControl5);
            this.Controls.Add(this.groupControl4);
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.buttonEdit_name);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.labelControl1SD);
            this.Controls.Add(this.simpleButtonLoads);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.comboBoxEditMaterial);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.comboBoxEditSect);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.calcEditAxialRotation);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.LookAndFeel.SkinName = "iMaginary";
            this.Name = "XtraCompositeBeamForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.XtraBeamForm_Load);
            this.Shown += new System.EventHandler(this.XtraCompositeBeamForm_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.XtraCompositeBeamForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditX1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditY1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditZ1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditZ2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditY2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditX2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditAxialRotation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSect.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMaterial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupPrSec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditDB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSDB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblStudBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.connectorComDataSetBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.connectorComDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCurrStud.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditStudNSer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditStudTransDist.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditStudLongDist.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditStudMat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_X)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            this.groupControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
            this.groupControl5.ResumeLayout(false);
            this.groupControl5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraEditors.CalcEdit calcEditX1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CalcEdit calcEditZ1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CalcEdit calcEditY1;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.CalcEdit calcEditAxialRotation;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CalcEdit calcEditZ2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.CalcEdit calcEditY2;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.CalcEdit calcEditX2;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraBars.BarAndDockingController barAndDockingController1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditSect;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditMaterial;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private DevExpress.XtraEditors.RadioGroup radioGroup2;
        private DevExpress.XtraEditors.RadioGroup radioGroupPrSec;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.Utils.ImageCollection imageCollection2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemU;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditSt;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.SimpleButton simpleButtonGo;
        private DevExpress.XtraEditors.GridLookUpEdit gridLookUpEditDB;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colID3;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalHeight1;
        private DevExpress.XtraGrid.Columns.GridColumn colBodyDiameter1;
        private DevExpress.XtraGrid.Columns.GridColumn colHeadDiameter1;
        private DevExpress.XtraGrid.Columns.GridColumn colWeldBaseWidth1;
        private DevExpress.XtraGrid.Columns.GridColumn colHeadHeight1;
        private DevExpress.XtraGrid.Columns.GridColumn colWeldHeight1;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit textEditCurrStud;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.CalcEdit calcEditStudNSer;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.CalcEdit calcEditStudTransDist;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.CalcEdit calcEditStudLongDist;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditStudMat;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.SimpleButton simpleButtonLoads;
        private DevExpress.XtraEditors.LabelControl labelControl1SD;
        private DevExpress.XtraGrid.GridControl gridControlSDB;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private System.Windows.Forms.BindingSource tblStudBindingSource;
        private System.Windows.Forms.BindingSource connectorComDataSetBindingSource;
        private PassiveView.ApplicationManagement.Structural.ConnectorComDataSet connectorComDataSet;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalHeight;
        private DevExpress.XtraGrid.Columns.GridColumn colBodyDiameter;
        private DevExpress.XtraGrid.Columns.GridColumn colHeadDiameter;
        private DevExpress.XtraGrid.Columns.GridColumn colWeldBaseWidth;
        private DevExpress.XtraGrid.Columns.GridColumn colHeadHeight;
        private DevExpress.XtraGrid.Columns.GridColumn colWeldHeight;
        private DevExpress.XtraGrid.GridControl gridControl_X;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colx;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colIndex;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit_name;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.GroupControl groupControl3;
    }
}
