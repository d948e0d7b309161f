namespace ApplicationGUI.ApplicationForms.Structural
{
    partial class XtraBaseForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraBaseForm));
            this.imageCollection2 = new DevExpress.Utils.ImageCollection(this.components);
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItemUnit = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemClose = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItemU = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemUnits = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.comboBoxEditMatReinf = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditMaterial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditSect = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditZ1 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditY1 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditX1 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditAxialRotation = new DevExpress.XtraEditors.CalcEdit();
            this.buttonEdit_name = new DevExpress.XtraEditors.ButtonEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.comboBoxEdit_soil = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.calcEdit_Rsd = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_Rpdy = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_Rpdz = new DevExpress.XtraEditors.CalcEdit();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_KRz = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_KRy = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_KRx = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_KDz = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_KDy = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_KDx = new DevExpress.XtraEditors.CalcEdit();
            this.checkEdit_Rz = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Ry = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Rx = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Dz = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Dy = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Dx = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMatReinf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMaterial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSect.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditZ1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditY1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditX1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditAxialRotation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_soil.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_Rsd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_Rpdy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_Rpdz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_KRz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_KRy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_KRx.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_KDz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_KDy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_KDx.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Rz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Ry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Rx.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Dz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Dy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Dx.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // imageCollection2
            // 
            this.imageCollection2.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection2.ImageStream")));
            resources.ApplyResources(this.imageCollection2, "imageCollection2");
            // 
            // barManager
            // 
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager.DockControls.Add(this.barDockControl1);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Images = this.imageCollection2;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemU,
            this.barButtonItemUnits,
            this.barButtonItem1,
            this.barButtonItemUnit,
            this.barButtonItemClose,
            this.barButtonItem2});
            this.barManager.MaxItemId = 6;
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 3";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemUnit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemClose, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            resources.ApplyResources(this.bar1, "bar1");
            // 
            // barButtonItemUnit
            // 
            resources.ApplyResources(this.barButtonItemUnit, "barButtonItemUnit");
            this.barButtonItemUnit.Id = 3;
            this.barButtonItemUnit.ImageIndex = 10;
            this.barButtonItemUnit.Name = "barButtonItemUnit";
            this.barButtonItemUnit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemUnit_ItemClick);
            // 
            // barButtonItemClose
            // 
            resources.ApplyResources(this.barButtonItemClose, "barButtonItemClose");
            this.barButtonItemClose.Id = 4;
            this.barButtonItemClose.Name = "barButtonItemClose";
            this.barButtonItemClose.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItemClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemClose_ItemClick);
            // 
            // barButtonItem2
            // 
            resources.ApplyResources(this.barButtonItem2, "barButtonItem2");
            this.barButtonItem2.Id = 5;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barDockControl1
            // 
            resources.ApplyResources(this.barDockControl1, "barDockControl1");
            // 
            // barDockControlBottom
            // 
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            // 
            // barDockControlLeft
            // 
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            // 
            // barDockControlRight
            // 
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            // 
            // barButtonItemU
            // 
            resources.ApplyResources(this.barButtonItemU, "barButtonItemU");
            this.barButtonItemU.Id = 0;
            this.barButtonItemU.ImageIndex = 10;
            this.barButtonItemU.Name = "barButtonItemU";
            // 
            // barButtonItemUnits
            // 
            resources.ApplyResources(this.barButtonItemUnits, "barButtonItemUnits");
            this.barButtonItemUnits.Id = 1;
            this.barButtonItemUnits.ImageIndex = 10;
            this.barButtonItemUnits.Name = "barButtonItemUnits";
            // 
            // barButtonItem1
            // 
            resources.ApplyResources(this.barButtonItem1, "barButtonItem1");
            this.barButtonItem1.Id = 2;
            this.barButtonItem1.ImageIndex = 10;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // comboBoxEditMatReinf
            // 
            resources.ApplyResources(this.comboBoxEditMatReinf, "comboBoxEditMatReinf");
            this.comboBoxEditMatReinf.Name = "comboBoxEditMatReinf";
            this.comboBoxEditMatReinf.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditMatReinf.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditMatReinf.EditValueChanged += new System.EventHandler(this.comboBoxEditMatReinf_EditValueChanged);
            // 
            // labelControl7
            // 
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Name = "labelControl7";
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
            // comboBoxEditSect
            // 
            resources.ApplyResources(this.comboBoxEditSect, "comboBoxEditSect");
            this.comboBoxEditSect.Name = "comboBoxEditSect";
            this.comboBoxEditSect.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditSect.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditSect.EditValueChanged += new System.EventHandler(this.comboBoxEditSect_EditValueChanged);
            // 
            // labelControl9
            // 
            resources.ApplyResources(this.labelControl9, "labelControl9");
            this.labelControl9.Name = "labelControl9";
            // 
            // labelControl8
            // 
            resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.Name = "labelControl8";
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
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // calcEditX1
            // 
            resources.ApplyResources(this.calcEditX1, "calcEditX1");
            this.calcEditX1.Name = "calcEditX1";
            this.calcEditX1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // calcEditAxialRotation
            // 
            resources.ApplyResources(this.calcEditAxialRotation, "calcEditAxialRotation");
            this.calcEditAxialRotation.Name = "calcEditAxialRotation";
            this.calcEditAxialRotation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditAxialRotation.EditValueChanged += new System.EventHandler(this.calcEditAxialRotation_EditValueChanged);
            // 
            // buttonEdit_name
            // 
            resources.ApplyResources(this.buttonEdit_name, "buttonEdit_name");
            this.buttonEdit_name.Name = "buttonEdit_name";
            this.buttonEdit_name.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.buttonEdit_name.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit_name_ButtonClick);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.calcEditX1);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.calcEditY1);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.calcEditZ1);
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.Name = "groupControl1";
            // 
            // comboBoxEdit_soil
            // 
            resources.ApplyResources(this.comboBoxEdit_soil, "comboBoxEdit_soil");
            this.comboBoxEdit_soil.Name = "comboBoxEdit_soil";
            this.comboBoxEdit_soil.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_soil.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_soil.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_soil_SelectedIndexChanged);
            // 
            // labelControl5
            // 
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.calcEdit_Rsd);
            this.groupControl2.Controls.Add(this.labelControl6);
            this.groupControl2.Controls.Add(this.calcEdit_Rpdy);
            this.groupControl2.Controls.Add(this.labelControl11);
            this.groupControl2.Controls.Add(this.labelControl12);
            this.groupControl2.Controls.Add(this.calcEdit_Rpdz);
            resources.ApplyResources(this.groupControl2, "groupControl2");
            this.groupControl2.Name = "groupControl2";
            // 
            // calcEdit_Rsd
            // 
            resources.ApplyResources(this.calcEdit_Rsd, "calcEdit_Rsd");
            this.calcEdit_Rsd.Name = "calcEdit_Rsd";
            this.calcEdit_Rsd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_Rsd.EditValueChanged += new System.EventHandler(this.calcEdit_Rsd_EditValueChanged);
            // 
            // labelControl6
            // 
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            // 
            // calcEdit_Rpdy
            // 
            resources.ApplyResources(this.calcEdit_Rpdy, "calcEdit_Rpdy");
            this.calcEdit_Rpdy.Name = "calcEdit_Rpdy";
            this.calcEdit_Rpdy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_Rpdy.EditValueChanged += new System.EventHandler(this.calcEdit_Rpdy_EditValueChanged);
            // 
            // labelControl11
            // 
            resources.ApplyResources(this.labelControl11, "labelControl11");
            this.labelControl11.Name = "labelControl11";
            // 
            // labelControl12
            // 
            resources.ApplyResources(this.labelControl12, "labelControl12");
            this.labelControl12.Name = "labelControl12";
            // 
            // calcEdit_Rpdz
            // 
            resources.ApplyResources(this.calcEdit_Rpdz, "calcEdit_Rpdz");
            this.calcEdit_Rpdz.Name = "calcEdit_Rpdz";
            this.calcEdit_Rpdz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_Rpdz.EditValueChanged += new System.EventHandler(this.calcEdit_Rpdz_EditValueChanged);
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.labelControl13);
            this.groupControl3.Controls.Add(this.calcEdit_KRz);
            this.groupControl3.Controls.Add(this.labelControl14);
            this.groupControl3.Controls.Add(this.calcEdit_KRy);
            this.groupControl3.Controls.Add(this.labelControl15);
            this.groupControl3.Controls.Add(this.calcEdit_KRx);
            this.groupControl3.Controls.Add(this.labelControl16);
            this.groupControl3.Controls.Add(this.calcEdit_KDz);
            this.groupControl3.Controls.Add(this.labelControl17);
            this.groupControl3.Controls.Add(this.calcEdit_KDy);
            this.groupControl3.Controls.Add(this.labelControl18);
            this.groupControl3.Controls.Add(this.calcEdit_KDx);
            this.groupControl3.Controls.Add(this.checkEdit_Rz);
            this.groupControl3.Controls.Add(this.checkEdit_Ry);
            this.groupControl3.Controls.Add(this.checkEdit_Rx);
            this.groupControl3.Controls.Add(this.checkEdit_Dz);
            this.groupControl3.Controls.Add(this.checkEdit_Dy);
            this.groupControl3.Controls.Add(this.checkEdit_Dx);
            resources.ApplyResources(this.groupControl3, "groupControl3");
            this.groupControl3.Name = "groupControl3";
            // 
            // labelControl13
            // 
            resources.ApplyResources(this.labelControl13, "labelControl13");
            this.labelControl13.Name = "labelControl13";
            // 
            // calcEdit_KRz
            // 
            resources.ApplyResources(this.calcEdit_KRz, "calcEdit_KRz");
            this.calcEdit_KRz.Name = "calcEdit_KRz";
            this.calcEdit_KRz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_KRz.EditValueChanged += new System.EventHandler(this.calcEdit_KRz_EditValueChanged);
            // 
            // labelControl14
            // 
            resources.ApplyResources(this.labelControl14, "labelControl14");
            this.labelControl14.Name = "labelControl14";
            // 
            // calcEdit_KRy
            // 
            resources.ApplyResources(this.calcEdit_KRy, "calcEdit_KRy");
            this.calcEdit_KRy.Name = "calcEdit_KRy";
            this.calcEdit_KRy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_KRy.EditValueChanged += new System.EventHandler(this.calcEdit_KRy_EditValueChanged);
            // 
            // labelControl15
            // 
            resources.ApplyResources(this.labelControl15, "labelControl15");
            this.labelControl15.Name = "labelControl15";
            // 
            // calcEdit_KRx
            // 
            resources.ApplyResources(this.calcEdit_KRx, "calcEdit_KRx");
            this.calcEdit_KRx.Name = "calcEdit_KRx";
            this.calcEdit_KRx.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_KRx.EditValueChanged += new System.EventHandler(this.calcEdit_KRx_EditValueChanged);
            // 
            // labelControl16
            // 
            resources.ApplyResources(this.labelControl16, "labelControl16");
            this.labelControl16.Name = "labelControl16";
            // 
            // calcEdit_KDz
            // 
            resources.ApplyResources(this.calcEdit_KDz, "calcEdit_KDz");
            this.calcEdit_KDz.Name = "calcEdit_KDz";
            this.calcEdit_KDz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_KDz.EditValueChanged += new System.EventHandler(this.calcEdit_KDz_EditValueChanged);
            // 
            // labelControl17
            // 
            resources.ApplyResources(this.labelControl17, "labelControl17");
            this.labelControl17.Name = "labelControl17";
            // 
            // calcEdit_KDy
            // 
            resources.ApplyResources(this.calcEdit_KDy, "calcEdit_KDy");
            this.calcEdit_KDy.Name = "calcEdit_KDy";
            this.calcEdit_KDy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_KDy.EditValueChanged += new System.EventHandler(this.calcEdit_KDy_EditValueChanged);
            // 
            // labelControl18
            // 
            resources.ApplyResources(this.labelControl18, "labelControl18");
            this.labelControl18.Name = "labelControl18";
            // 
            // calcEdit_KDx
            // 
            resources.ApplyResources(this.calcEdit_KDx, "calcEdit_KDx");
            this.calcEdit_KDx.Name = "calcEdit_KDx";
            this.calcEdit_KDx.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_KDx.EditValueChanged += new System.EventHandler(this.calcEdit_KDx_EditValueChanged);
            // 
            // checkEdit_Rz
            // 
            resources.ApplyResources(this.checkEdit_Rz, "checkEdit_Rz");
            this.checkEdit_Rz.Name = "checkEdit_Rz";
            this.checkEdit_Rz.Properties.Caption = resources.GetString("checkEdit_Rz.Properties.Caption");
            this.checkEdit_Rz.CheckedChanged += new System.EventHandler(this.checkEdit_Rz_CheckedChanged);
            // 
            // checkEdit_Ry
            // 
            resources.ApplyResources(this.checkEdit_Ry, "checkEdit_Ry");
            this.checkEdit_Ry.Name = "checkEdit_Ry";
            this.checkEdit_Ry.Properties.Caption = resources.GetString("checkEdit_Ry.Properties.Caption");
            this.checkEdit_Ry.CheckedChanged += new System.EventHandler(this.checkEdit_Ry_CheckedChanged);
            // 
            // checkEdit_Rx
            // 
            resources.ApplyResources(this.checkEdit_Rx, "checkEdit_Rx");
            this.checkEdit_Rx.Name = "checkEdit_Rx";
            this.checkEdit_Rx.Properties.Caption = resources.GetString("checkEdit_Rx.Properties.Caption");
            this.checkEdit_Rx.CheckedChanged += new System.EventHandler(this.checkEdit_Rx_CheckedChanged);
            // 
            // checkEdit_Dz
            // 
            resources.ApplyResources(this.checkEdit_Dz, "checkEdit_Dz");
            this.checkEdit_Dz.Name = "checkEdit_Dz";
            this.checkEdit_Dz.Properties.Caption = resources.GetString("checkEdit_Dz.Properties.Caption");
            this.checkEdit_Dz.CheckedChanged += new System.EventHandler(this.checkEdit_Dz_CheckedChanged);
            // 
            // checkEdit_Dy
            // 
            resources.ApplyResources(this.checkEdit_Dy, "checkEdit_Dy");
            this.checkEdit_Dy.Name = "checkEdit_Dy";
            this.checkEdit_Dy.Properties.Caption = resources.GetString("checkEdit_Dy.Properties.Caption");
            this.checkEdit_Dy.CheckedChanged += new System.EventHandler(this.checkEdit_Dy_CheckedChanged);
            // 
            // checkEdit_Dx
            // 
            resources.ApplyResources(this.checkEdit_Dx, "checkEdit_Dx");
            this.checkEdit_Dx.Name = "checkEdit_Dx";
            this.checkEdit_Dx.Properties.Caption = resources.GetString("checkEdit_Dx.Properties.Caption");
            this.checkEdit_Dx.CheckedChanged += new System.EventHandler(this.checkEdit_Dx_CheckedChanged);
            // 
            // XtraBaseForm
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.comboBoxEdit_soil);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.buttonEdit_name);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.calcEditAxialRotation);
            this.Controls.Add(this.comboBoxEditMatReinf);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.comboBoxEditMaterial);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.comboBoxEditSect);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControl1);
            this.Name = "XtraBaseForm";
            this.Opacity = 0.4;
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.XtraBaseForm_Load);
            this.Shown += new System.EventHandler(this.XtraBaseForm_Shown);
            this.Activated += new System.EventHandler(this.XtraBaseForm_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.XtraBaseForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMatReinf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMaterial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSect.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditZ1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditY1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditX1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditAxialRotation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_soil.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_Rsd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_Rpdy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_Rpdz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_KRz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_KRy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_KRx.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_KDz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_KDy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_KDx.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Rz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Ry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Rx.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Dz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Dy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Dx.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Collections.Generic.List<string> m_SoilMatList;
        private System.Collections.Generic.List<string> m_ReinfMatList;
        private System.Collections.Generic.List<string> m_SectList;
        private System.Collections.Generic.List<string> m_MatList;
        private bool m_silent;
        private DevExpress.Utils.ImageCollection imageCollection2;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemUnit;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItemU;
        private DevExpress.XtraBars.BarButtonItem barButtonItemUnits;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditMatReinf;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditMaterial;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditSect;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CalcEdit calcEditZ1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CalcEdit calcEditY1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CalcEdit calcEditX1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CalcEdit calcEditAxialRotation;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit_name;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemClose;

        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_soil;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.CalcEdit calcEdit_Rsd;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.CalcEdit calcEdit_Rpdy;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.CalcEdit calcEdit_Rpdz;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Rz;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Ry;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Rx;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Dz;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Dy;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Dx;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.CalcEdit calcEdit_KRz;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.CalcEdit calcEdit_KRy;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.CalcEdit calcEdit_KRx;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.CalcEdit calcEdit_KDz;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.CalcEdit calcEdit_KDy;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.CalcEdit calcEdit_KDx;
    }
}
