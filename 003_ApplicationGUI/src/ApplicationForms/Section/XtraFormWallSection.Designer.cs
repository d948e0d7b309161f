namespace ApplicationGUI.ApplicationForms.Section
{
    partial class XtraFormWallSection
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormWallSection));
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditThickness = new DevExpress.XtraEditors.CalcEdit();
            this.imageCollection2 = new DevExpress.Utils.ImageCollection(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barButtonItemUnits = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItemU = new DevExpress.XtraBars.BarButtonItem();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_lamda = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_lamda_c1_hor = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_lamda_c1_ver = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_lamda_c2_hor = new DevExpress.XtraEditors.CalcEdit();
            this.radioGroup_Stirrups = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_lamda_c2_ver = new DevExpress.XtraEditors.CalcEdit();
            this.comboBoxEditReinf = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.pictureEdit7 = new DevExpress.XtraEditors.PictureEdit();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.pictureEdit6 = new DevExpress.XtraEditors.PictureEdit();
            this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
            this.pictureEdit5 = new DevExpress.XtraEditors.PictureEdit();
            this.xtraTabPage7 = new DevExpress.XtraTab.XtraTabPage();
            this.pictureEdit4 = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditThickness.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_lamda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_lamda_c1_hor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_lamda_c1_ver.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_lamda_c2_hor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_Stirrups.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_lamda_c2_ver.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditReinf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit7.Properties)).BeginInit();
            this.xtraTabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit6.Properties)).BeginInit();
            this.xtraTabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).BeginInit();
            this.xtraTabPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl7
            // 
            this.labelControl7.AccessibleDescription = null;
            this.labelControl7.AccessibleName = null;
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Name = "labelControl7";
            // 
            // calcEditThickness
            // 
            resources.ApplyResources(this.calcEditThickness, "calcEditThickness");
            this.calcEditThickness.BackgroundImage = null;
            this.calcEditThickness.EditValue = null;
            this.calcEditThickness.Name = "calcEditThickness";
            this.calcEditThickness.Properties.AccessibleDescription = null;
            this.calcEditThickness.Properties.AccessibleName = null;
            this.calcEditThickness.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditThickness.Properties.AutoHeight")));
            this.calcEditThickness.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditThickness.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditThickness.Properties.Mask.AutoComplete")));
            this.calcEditThickness.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditThickness.Properties.Mask.BeepOnError")));
            this.calcEditThickness.Properties.Mask.EditMask = resources.GetString("calcEditThickness.Properties.Mask.EditMask");
            this.calcEditThickness.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditThickness.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditThickness.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditThickness.Properties.Mask.MaskType")));
            this.calcEditThickness.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditThickness.Properties.Mask.PlaceHolder")));
            this.calcEditThickness.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditThickness.Properties.Mask.SaveLiteral")));
            this.calcEditThickness.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditThickness.Properties.Mask.ShowPlaceHolders")));
            this.calcEditThickness.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditThickness.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditThickness.EditValueChanged += new System.EventHandler(this.calcEditThickness_EditValueChanged);
            // 
            // imageCollection2
            // 
            this.imageCollection2.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection2.ImageStream")));
            resources.ApplyResources(this.imageCollection2, "imageCollection2");
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageCollection2;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemU,
            this.barButtonItemUnits});
            this.barManager1.MaxItemId = 2;
            // 
            // bar2
            // 
            this.bar2.BarName = "Custom 3";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemUnits)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            resources.ApplyResources(this.bar2, "bar2");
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
            // barButtonItemU
            // 
            this.barButtonItemU.AccessibleDescription = null;
            this.barButtonItemU.AccessibleName = null;
            resources.ApplyResources(this.barButtonItemU, "barButtonItemU");
            this.barButtonItemU.Id = 0;
            this.barButtonItemU.ImageIndex = 10;
            this.barButtonItemU.Name = "barButtonItemU";
            // 
            // simpleButtonOk
            // 
            this.simpleButtonOk.AccessibleDescription = null;
            this.simpleButtonOk.AccessibleName = null;
            resources.ApplyResources(this.simpleButtonOk, "simpleButtonOk");
            this.simpleButtonOk.BackgroundImage = null;
            this.simpleButtonOk.Name = "simpleButtonOk";
            this.simpleButtonOk.Click += new System.EventHandler(this.simpleButtonOk_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.AccessibleDescription = null;
            this.labelControl2.AccessibleName = null;
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // calcEdit_lamda
            // 
            resources.ApplyResources(this.calcEdit_lamda, "calcEdit_lamda");
            this.calcEdit_lamda.BackgroundImage = null;
            this.calcEdit_lamda.EditValue = null;
            this.calcEdit_lamda.Name = "calcEdit_lamda";
            this.calcEdit_lamda.Properties.AccessibleDescription = null;
            this.calcEdit_lamda.Properties.AccessibleName = null;
            this.calcEdit_lamda.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_lamda.Properties.AutoHeight")));
            this.calcEdit_lamda.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_lamda.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_lamda.Properties.Mask.AutoComplete")));
            this.calcEdit_lamda.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_lamda.Properties.Mask.BeepOnError")));
            this.calcEdit_lamda.Properties.Mask.EditMask = resources.GetString("calcEdit_lamda.Properties.Mask.EditMask");
            this.calcEdit_lamda.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_lamda.Properties.Mask.IgnoreMaskBlank")));
            this.calcEdit_lamda.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_lamda.Properties.Mask.MaskType")));
            this.calcEdit_lamda.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_lamda.Properties.Mask.PlaceHolder")));
            this.calcEdit_lamda.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_lamda.Properties.Mask.SaveLiteral")));
            this.calcEdit_lamda.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_lamda.Properties.Mask.ShowPlaceHolders")));
            this.calcEdit_lamda.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_lamda.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEdit_lamda.EditValueChanged += new System.EventHandler(this.calcEdit_lamda_EditValueChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.AccessibleDescription = null;
            this.labelControl3.AccessibleName = null;
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // calcEdit_lamda_c1_hor
            // 
            resources.ApplyResources(this.calcEdit_lamda_c1_hor, "calcEdit_lamda_c1_hor");
            this.calcEdit_lamda_c1_hor.BackgroundImage = null;
            this.calcEdit_lamda_c1_hor.EditValue = null;
            this.calcEdit_lamda_c1_hor.Name = "calcEdit_lamda_c1_hor";
            this.calcEdit_lamda_c1_hor.Properties.AccessibleDescription = null;
            this.calcEdit_lamda_c1_hor.Properties.AccessibleName = null;
            this.calcEdit_lamda_c1_hor.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_lamda_c1_hor.Properties.AutoHeight")));
            this.calcEdit_lamda_c1_hor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_lamda_c1_hor.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_lamda_c1_hor.Properties.Mask.AutoComplete")));
            this.calcEdit_lamda_c1_hor.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_lamda_c1_hor.Properties.Mask.BeepOnError")));
            this.calcEdit_lamda_c1_hor.Properties.Mask.EditMask = resources.GetString("calcEdit_lamda_c1_hor.Properties.Mask.EditMask");
            this.calcEdit_lamda_c1_hor.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_lamda_c1_hor.Properties.Mask.IgnoreMaskBlank")));
            this.calcEdit_lamda_c1_hor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_lamda_c1_hor.Properties.Mask.MaskType")));
            this.calcEdit_lamda_c1_hor.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_lamda_c1_hor.Properties.Mask.PlaceHolder")));
            this.calcEdit_lamda_c1_hor.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_lamda_c1_hor.Properties.Mask.SaveLiteral")));
            this.calcEdit_lamda_c1_hor.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_lamda_c1_hor.Properties.Mask.ShowPlaceHolders")));
            this.calcEdit_lamda_c1_hor.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_lamda_c1_hor.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEdit_lamda_c1_hor.EditValueChanged += new System.EventHandler(this.calcEdit_lamda_c1_hor_EditValueChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.AccessibleDescription = null;
            this.labelControl4.AccessibleName = null;
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // calcEdit_lamda_c1_ver
            // 
            resources.ApplyResources(this.calcEdit_lamda_c1_ver, "calcEdit_lamda_c1_ver");
            this.calcEdit_lamda_c1_ver.BackgroundImage = null;
            this.calcEdit_lamda_c1_ver.EditValue = null;
            this.calcEdit_lamda_c1_ver.Name = "calcEdit_lamda_c1_ver";
            this.calcEdit_lamda_c1_ver.Properties.AccessibleDescription = null;
            this.calcEdit_lamda_c1_ver.Properties.AccessibleName = null;
            this.calcEdit_lamda_c1_ver.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_lamda_c1_ver.Properties.AutoHeight")));
            this.calcEdit_lamda_c1_ver.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_lamda_c1_ver.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_lamda_c1_ver.Properties.Mask.AutoComplete")));
            this.calcEdit_lamda_c1_ver.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_lamda_c1_ver.Properties.Mask.BeepOnError")));
            this.calcEdit_lamda_c1_ver.Properties.Mask.EditMask = resources.GetString("calcEdit_lamda_c1_ver.Properties.Mask.EditMask");
            this.calcEdit_lamda_c1_ver.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_lamda_c1_ver.Properties.Mask.IgnoreMaskBlank")));
            this.calcEdit_lamda_c1_ver.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_lamda_c1_ver.Properties.Mask.MaskType")));
            this.calcEdit_lamda_c1_ver.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_lamda_c1_ver.Properties.Mask.PlaceHolder")));
            this.calcEdit_lamda_c1_ver.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_lamda_c1_ver.Properties.Mask.SaveLiteral")));
            this.calcEdit_lamda_c1_ver.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_lamda_c1_ver.Properties.Mask.ShowPlaceHolders")));
            this.calcEdit_lamda_c1_ver.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_lamda_c1_ver.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEdit_lamda_c1_ver.EditValueChanged += new System.EventHandler(this.calcEdit_lamda_c1_ver_EditValueChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.AccessibleDescription = null;
            this.labelControl5.AccessibleName = null;
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // calcEdit_lamda_c2_hor
            // 
            resources.ApplyResources(this.calcEdit_lamda_c2_hor, "calcEdit_lamda_c2_hor");
            this.calcEdit_lamda_c2_hor.BackgroundImage = null;
            this.calcEdit_lamda_c2_hor.EditValue = null;
            this.calcEdit_lamda_c2_hor.Name = "calcEdit_lamda_c2_hor";
            this.calcEdit_lamda_c2_hor.Properties.AccessibleDescription = null;
            this.calcEdit_lamda_c2_hor.Properties.AccessibleName = null;
            this.calcEdit_lamda_c2_hor.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_lamda_c2_hor.Properties.AutoHeight")));
            this.calcEdit_lamda_c2_hor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_lamda_c2_hor.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_lamda_c2_hor.Properties.Mask.AutoComplete")));
            this.calcEdit_lamda_c2_hor.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_lamda_c2_hor.Properties.Mask.BeepOnError")));
            this.calcEdit_lamda_c2_hor.Properties.Mask.EditMask = resources.GetString("calcEdit_lamda_c2_hor.Properties.Mask.EditMask");
            this.calcEdit_lamda_c2_hor.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_lamda_c2_hor.Properties.Mask.IgnoreMaskBlank")));
            this.calcEdit_lamda_c2_hor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_lamda_c2_hor.Properties.Mask.MaskType")));
            this.calcEdit_lamda_c2_hor.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_lamda_c2_hor.Properties.Mask.PlaceHolder")));
            this.calcEdit_lamda_c2_hor.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_lamda_c2_hor.Properties.Mask.SaveLiteral")));
            this.calcEdit_lamda_c2_hor.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_lamda_c2_hor.Properties.Mask.ShowPlaceHolders")));
            this.calcEdit_lamda_c2_hor.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_lamda_c2_hor.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEdit_lamda_c2_hor.EditValueChanged += new System.EventHandler(this.calcEdit_lamda_c2_hor_EditValueChanged);
            // 
            // radioGroup_Stirrups
            // 
            resources.ApplyResources(this.radioGroup_Stirrups, "radioGroup_Stirrups");
            this.radioGroup_Stirrups.BackgroundImage = null;
            this.radioGroup_Stirrups.EditValue = null;
            this.radioGroup_Stirrups.Name = "radioGroup_Stirrups";
            this.radioGroup_Stirrups.Properties.AccessibleDescription = null;
            this.radioGroup_Stirrups.Properties.AccessibleName = null;
            this.radioGroup_Stirrups.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Single Stirrups"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Double Stirrups")});
            this.radioGroup_Stirrups.SelectedIndexChanged += new System.EventHandler(this.radioGroup_Stirrups_SelectedIndexChanged);
            // 
            // labelControl6
            // 
            this.labelControl6.AccessibleDescription = null;
            this.labelControl6.AccessibleName = null;
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            // 
            // calcEdit_lamda_c2_ver
            // 
            resources.ApplyResources(this.calcEdit_lamda_c2_ver, "calcEdit_lamda_c2_ver");
            this.calcEdit_lamda_c2_ver.BackgroundImage = null;
            this.calcEdit_lamda_c2_ver.EditValue = null;
            this.calcEdit_lamda_c2_ver.Name = "calcEdit_lamda_c2_ver";
            this.calcEdit_lamda_c2_ver.Properties.AccessibleDescription = null;
            this.calcEdit_lamda_c2_ver.Properties.AccessibleName = null;
            this.calcEdit_lamda_c2_ver.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_lamda_c2_ver.Properties.AutoHeight")));
            this.calcEdit_lamda_c2_ver.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_lamda_c2_ver.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_lamda_c2_ver.Properties.Mask.AutoComplete")));
            this.calcEdit_lamda_c2_ver.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_lamda_c2_ver.Properties.Mask.BeepOnError")));
            this.calcEdit_lamda_c2_ver.Properties.Mask.EditMask = resources.GetString("calcEdit_lamda_c2_ver.Properties.Mask.EditMask");
            this.calcEdit_lamda_c2_ver.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_lamda_c2_ver.Properties.Mask.IgnoreMaskBlank")));
            this.calcEdit_lamda_c2_ver.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_lamda_c2_ver.Properties.Mask.MaskType")));
            this.calcEdit_lamda_c2_ver.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_lamda_c2_ver.Properties.Mask.PlaceHolder")));
            this.calcEdit_lamda_c2_ver.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_lamda_c2_ver.Properties.Mask.SaveLiteral")));
            this.calcEdit_lamda_c2_ver.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_lamda_c2_ver.Properties.Mask.ShowPlaceHolders")));
            this.calcEdit_lamda_c2_ver.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_lamda_c2_ver.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEdit_lamda_c2_ver.EditValueChanged += new System.EventHandler(this.calcEdit_lamda_c2_ver_EditValueChanged);
            // 
            // comboBoxEditReinf
            // 
            resources.ApplyResources(this.comboBoxEditReinf, "comboBoxEditReinf");
            this.comboBoxEditReinf.BackgroundImage = null;
            this.comboBoxEditReinf.Name = "comboBoxEditReinf";
            this.comboBoxEditReinf.Properties.AccessibleDescription = null;
            this.comboBoxEditReinf.Properties.AccessibleName = null;
            this.comboBoxEditReinf.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditReinf.Properties.AutoHeight")));
            this.comboBoxEditReinf.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditReinf.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditReinf.Properties.Items"),
            resources.GetString("comboBoxEditReinf.Properties.Items1"),
            resources.GetString("comboBoxEditReinf.Properties.Items2"),
            resources.GetString("comboBoxEditReinf.Properties.Items3"),
            resources.GetString("comboBoxEditReinf.Properties.Items4"),
            resources.GetString("comboBoxEditReinf.Properties.Items5"),
            resources.GetString("comboBoxEditReinf.Properties.Items6")});
            this.comboBoxEditReinf.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("comboBoxEditReinf.Properties.Mask.AutoComplete")));
            this.comboBoxEditReinf.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("comboBoxEditReinf.Properties.Mask.BeepOnError")));
            this.comboBoxEditReinf.Properties.Mask.EditMask = resources.GetString("comboBoxEditReinf.Properties.Mask.EditMask");
            this.comboBoxEditReinf.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEditReinf.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEditReinf.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("comboBoxEditReinf.Properties.Mask.MaskType")));
            this.comboBoxEditReinf.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("comboBoxEditReinf.Properties.Mask.PlaceHolder")));
            this.comboBoxEditReinf.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEditReinf.Properties.Mask.SaveLiteral")));
            this.comboBoxEditReinf.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEditReinf.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEditReinf.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("comboBoxEditReinf.Properties.Mask.UseMaskAsDisplayFormat")));
            this.comboBoxEditReinf.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditReinf.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditReinf_SelectedIndexChanged);
            // 
            // labelControl8
            // 
            this.labelControl8.AccessibleDescription = null;
            this.labelControl8.AccessibleName = null;
            resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.Name = "labelControl8";
            // 
            // labelControl1
            // 
            this.labelControl1.AccessibleDescription = null;
            this.labelControl1.AccessibleName = null;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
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
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4,
            this.xtraTabPage5,
            this.xtraTabPage6,
            this.xtraTabPage7});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.AccessibleDescription = null;
            this.xtraTabPage1.AccessibleName = null;
            resources.ApplyResources(this.xtraTabPage1, "xtraTabPage1");
            this.xtraTabPage1.BackgroundImage = null;
            this.xtraTabPage1.Controls.Add(this.pictureEdit1);
            this.xtraTabPage1.Font = null;
            this.xtraTabPage1.Name = "xtraTabPage1";
            // 
            // pictureEdit1
            // 
            resources.ApplyResources(this.pictureEdit1, "pictureEdit1");
            this.pictureEdit1.BackgroundImage = null;
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.AccessibleDescription = null;
            this.pictureEdit1.Properties.AccessibleName = null;
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.AccessibleDescription = null;
            this.xtraTabPage2.AccessibleName = null;
            resources.ApplyResources(this.xtraTabPage2, "xtraTabPage2");
            this.xtraTabPage2.BackgroundImage = null;
            this.xtraTabPage2.Controls.Add(this.pictureEdit2);
            this.xtraTabPage2.Font = null;
            this.xtraTabPage2.Name = "xtraTabPage2";
            // 
            // pictureEdit2
            // 
            resources.ApplyResources(this.pictureEdit2, "pictureEdit2");
            this.pictureEdit2.BackgroundImage = null;
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.AccessibleDescription = null;
            this.pictureEdit2.Properties.AccessibleName = null;
            this.pictureEdit2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.AccessibleDescription = null;
            this.xtraTabPage3.AccessibleName = null;
            resources.ApplyResources(this.xtraTabPage3, "xtraTabPage3");
            this.xtraTabPage3.BackgroundImage = null;
            this.xtraTabPage3.Controls.Add(this.pictureEdit3);
            this.xtraTabPage3.Font = null;
            this.xtraTabPage3.Name = "xtraTabPage3";
            // 
            // pictureEdit3
            // 
            resources.ApplyResources(this.pictureEdit3, "pictureEdit3");
            this.pictureEdit3.BackgroundImage = null;
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Properties.AccessibleDescription = null;
            this.pictureEdit3.Properties.AccessibleName = null;
            this.pictureEdit3.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.AccessibleDescription = null;
            this.xtraTabPage4.AccessibleName = null;
            resources.ApplyResources(this.xtraTabPage4, "xtraTabPage4");
            this.xtraTabPage4.BackgroundImage = null;
            this.xtraTabPage4.Controls.Add(this.pictureEdit7);
            this.xtraTabPage4.Font = null;
            this.xtraTabPage4.Name = "xtraTabPage4";
            // 
            // pictureEdit7
            // 
            resources.ApplyResources(this.pictureEdit7, "pictureEdit7");
            this.pictureEdit7.BackgroundImage = null;
            this.pictureEdit7.Name = "pictureEdit7";
            this.pictureEdit7.Properties.AccessibleDescription = null;
            this.pictureEdit7.Properties.AccessibleName = null;
            this.pictureEdit7.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.AccessibleDescription = null;
            this.xtraTabPage5.AccessibleName = null;
            resources.ApplyResources(this.xtraTabPage5, "xtraTabPage5");
            this.xtraTabPage5.BackgroundImage = null;
            this.xtraTabPage5.Controls.Add(this.pictureEdit6);
            this.xtraTabPage5.Font = null;
            this.xtraTabPage5.Name = "xtraTabPage5";
            // 
            // pictureEdit6
            // 
            resources.ApplyResources(this.pictureEdit6, "pictureEdit6");
            this.pictureEdit6.BackgroundImage = null;
            this.pictureEdit6.Name = "pictureEdit6";
            this.pictureEdit6.Properties.AccessibleDescription = null;
            this.pictureEdit6.Properties.AccessibleName = null;
            this.pictureEdit6.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // xtraTabPage6
            // 
            this.xtraTabPage6.AccessibleDescription = null;
            this.xtraTabPage6.AccessibleName = null;
            resources.ApplyResources(this.xtraTabPage6, "xtraTabPage6");
            this.xtraTabPage6.BackgroundImage = null;
            this.xtraTabPage6.Controls.Add(this.pictureEdit5);
            this.xtraTabPage6.Font = null;
            this.xtraTabPage6.Name = "xtraTabPage6";
            // 
            // pictureEdit5
            // 
            resources.ApplyResources(this.pictureEdit5, "pictureEdit5");
            this.pictureEdit5.BackgroundImage = null;
            this.pictureEdit5.Name = "pictureEdit5";
            this.pictureEdit5.Properties.AccessibleDescription = null;
            this.pictureEdit5.Properties.AccessibleName = null;
            this.pictureEdit5.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // xtraTabPage7
            // 
            this.xtraTabPage7.AccessibleDescription = null;
            this.xtraTabPage7.AccessibleName = null;
            resources.ApplyResources(this.xtraTabPage7, "xtraTabPage7");
            this.xtraTabPage7.BackgroundImage = null;
            this.xtraTabPage7.Controls.Add(this.pictureEdit4);
            this.xtraTabPage7.Font = null;
            this.xtraTabPage7.Name = "xtraTabPage7";
            // 
            // pictureEdit4
            // 
            resources.ApplyResources(this.pictureEdit4, "pictureEdit4");
            this.pictureEdit4.BackgroundImage = null;
            this.pictureEdit4.Name = "pictureEdit4";
            this.pictureEdit4.Properties.AccessibleDescription = null;
            this.pictureEdit4.Properties.AccessibleName = null;
            this.pictureEdit4.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // XtraFormWallSection
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.comboBoxEditReinf);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.calcEdit_lamda_c2_ver);
            this.Controls.Add(this.radioGroup_Stirrups);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.calcEdit_lamda_c2_hor);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.calcEdit_lamda_c1_ver);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.calcEdit_lamda_c1_hor);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.calcEdit_lamda);
            this.Controls.Add(this.simpleButtonOk);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.calcEditThickness);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = null;
            this.Name = "XtraFormWallSection";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.XtraFormWallSection_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.XtraFormWallSection_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.calcEditThickness.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_lamda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_lamda_c1_hor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_lamda_c1_ver.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_lamda_c2_hor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_Stirrups.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_lamda_c2_ver.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditReinf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            this.xtraTabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit7.Properties)).EndInit();
            this.xtraTabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit6.Properties)).EndInit();
            this.xtraTabPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).EndInit();
            this.xtraTabPage7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.CalcEdit calcEditThickness;
        private DevExpress.Utils.ImageCollection imageCollection2;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemU;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemUnits;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
        private DevExpress.XtraEditors.RadioGroup radioGroup_Stirrups;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.CalcEdit calcEdit_lamda_c2_hor;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CalcEdit calcEdit_lamda_c1_ver;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CalcEdit calcEdit_lamda_c1_hor;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CalcEdit calcEdit_lamda;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.CalcEdit calcEdit_lamda_c2_ver;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditReinf;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;
        private DevExpress.XtraEditors.PictureEdit pictureEdit7;
        private DevExpress.XtraEditors.PictureEdit pictureEdit6;
        private DevExpress.XtraEditors.PictureEdit pictureEdit5;
        private DevExpress.XtraEditors.PictureEdit pictureEdit4;
    }
}
