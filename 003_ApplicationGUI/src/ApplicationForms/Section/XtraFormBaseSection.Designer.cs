namespace ApplicationGUI.ApplicationForms.Section
{
    partial class XtraFormBaseSection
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormBaseSection));
            this.imageCollection2 = new DevExpress.Utils.ImageCollection(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barButtonItemUnits = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItemU = new DevExpress.XtraBars.BarButtonItem();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditLy = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditLz = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditlzc = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditlyc = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditkz = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditky = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_h = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditH = new DevExpress.XtraEditors.CalcEdit();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_hf = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_angle = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_cover = new DevExpress.XtraEditors.CalcEdit();
            this.pictureEdit_NoPyr = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit_Pyr = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditLy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditLz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditlzc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditlyc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditkz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditky.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_h.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_hf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_angle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_cover.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_NoPyr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_Pyr.Properties)).BeginInit();
            this.SuspendLayout();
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
            this.barManager1.MaxItemId = 3;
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
            // labelControl7
            // 
            this.labelControl7.AccessibleDescription = null;
            this.labelControl7.AccessibleName = null;
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Name = "labelControl7";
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
            // labelControl1
            // 
            this.labelControl1.AccessibleDescription = null;
            this.labelControl1.AccessibleName = null;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // calcEditLz
            // 
            resources.ApplyResources(this.calcEditLz, "calcEditLz");
            this.calcEditLz.BackgroundImage = null;
            this.calcEditLz.EditValue = null;
            this.calcEditLz.Name = "calcEditLz";
            this.calcEditLz.Properties.AccessibleDescription = null;
            this.calcEditLz.Properties.AccessibleName = null;
            this.calcEditLz.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditLz.Properties.AutoHeight")));
            this.calcEditLz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditLz.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditLz.Properties.Mask.AutoComplete")));
            this.calcEditLz.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditLz.Properties.Mask.BeepOnError")));
            this.calcEditLz.Properties.Mask.EditMask = resources.GetString("calcEditLz.Properties.Mask.EditMask");
            this.calcEditLz.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditLz.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditLz.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditLz.Properties.Mask.MaskType")));
            this.calcEditLz.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditLz.Properties.Mask.PlaceHolder")));
            this.calcEditLz.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditLz.Properties.Mask.SaveLiteral")));
            this.calcEditLz.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditLz.Properties.Mask.ShowPlaceHolders")));
            this.calcEditLz.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditLz.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditLz.EditValueChanged += new System.EventHandler(this.calcEditLz_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.AccessibleDescription = null;
            this.labelControl2.AccessibleName = null;
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // calcEditlzc
            // 
            resources.ApplyResources(this.calcEditlzc, "calcEditlzc");
            this.calcEditlzc.BackgroundImage = null;
            this.calcEditlzc.EditValue = null;
            this.calcEditlzc.Name = "calcEditlzc";
            this.calcEditlzc.Properties.AccessibleDescription = null;
            this.calcEditlzc.Properties.AccessibleName = null;
            this.calcEditlzc.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditlzc.Properties.AutoHeight")));
            this.calcEditlzc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditlzc.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditlzc.Properties.Mask.AutoComplete")));
            this.calcEditlzc.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditlzc.Properties.Mask.BeepOnError")));
            this.calcEditlzc.Properties.Mask.EditMask = resources.GetString("calcEditlzc.Properties.Mask.EditMask");
            this.calcEditlzc.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditlzc.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditlzc.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditlzc.Properties.Mask.MaskType")));
            this.calcEditlzc.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditlzc.Properties.Mask.PlaceHolder")));
            this.calcEditlzc.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditlzc.Properties.Mask.SaveLiteral")));
            this.calcEditlzc.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditlzc.Properties.Mask.ShowPlaceHolders")));
            this.calcEditlzc.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditlzc.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditlzc.EditValueChanged += new System.EventHandler(this.calcEditlcz_EditValueChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.AccessibleDescription = null;
            this.labelControl3.AccessibleName = null;
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // calcEditlyc
            // 
            resources.ApplyResources(this.calcEditlyc, "calcEditlyc");
            this.calcEditlyc.BackgroundImage = null;
            this.calcEditlyc.EditValue = null;
            this.calcEditlyc.Name = "calcEditlyc";
            this.calcEditlyc.Properties.AccessibleDescription = null;
            this.calcEditlyc.Properties.AccessibleName = null;
            this.calcEditlyc.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditlyc.Properties.AutoHeight")));
            this.calcEditlyc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditlyc.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditlyc.Properties.Mask.AutoComplete")));
            this.calcEditlyc.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditlyc.Properties.Mask.BeepOnError")));
            this.calcEditlyc.Properties.Mask.EditMask = resources.GetString("calcEditlyc.Properties.Mask.EditMask");
            this.calcEditlyc.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditlyc.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditlyc.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditlyc.Properties.Mask.MaskType")));
            this.calcEditlyc.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditlyc.Properties.Mask.PlaceHolder")));
            this.calcEditlyc.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditlyc.Properties.Mask.SaveLiteral")));
            this.calcEditlyc.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditlyc.Properties.Mask.ShowPlaceHolders")));
            this.calcEditlyc.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditlyc.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditlyc.EditValueChanged += new System.EventHandler(this.calcEditlcy_EditValueChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.AccessibleDescription = null;
            this.labelControl4.AccessibleName = null;
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // calcEditkz
            // 
            resources.ApplyResources(this.calcEditkz, "calcEditkz");
            this.calcEditkz.BackgroundImage = null;
            this.calcEditkz.EditValue = null;
            this.calcEditkz.Name = "calcEditkz";
            this.calcEditkz.Properties.AccessibleDescription = null;
            this.calcEditkz.Properties.AccessibleName = null;
            this.calcEditkz.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditkz.Properties.AutoHeight")));
            this.calcEditkz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditkz.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditkz.Properties.Mask.AutoComplete")));
            this.calcEditkz.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditkz.Properties.Mask.BeepOnError")));
            this.calcEditkz.Properties.Mask.EditMask = resources.GetString("calcEditkz.Properties.Mask.EditMask");
            this.calcEditkz.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditkz.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditkz.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditkz.Properties.Mask.MaskType")));
            this.calcEditkz.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditkz.Properties.Mask.PlaceHolder")));
            this.calcEditkz.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditkz.Properties.Mask.SaveLiteral")));
            this.calcEditkz.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditkz.Properties.Mask.ShowPlaceHolders")));
            this.calcEditkz.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditkz.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditkz.EditValueChanged += new System.EventHandler(this.calcEditkz_EditValueChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.AccessibleDescription = null;
            this.labelControl5.AccessibleName = null;
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // calcEditky
            // 
            resources.ApplyResources(this.calcEditky, "calcEditky");
            this.calcEditky.BackgroundImage = null;
            this.calcEditky.EditValue = null;
            this.calcEditky.Name = "calcEditky";
            this.calcEditky.Properties.AccessibleDescription = null;
            this.calcEditky.Properties.AccessibleName = null;
            this.calcEditky.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditky.Properties.AutoHeight")));
            this.calcEditky.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditky.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditky.Properties.Mask.AutoComplete")));
            this.calcEditky.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditky.Properties.Mask.BeepOnError")));
            this.calcEditky.Properties.Mask.EditMask = resources.GetString("calcEditky.Properties.Mask.EditMask");
            this.calcEditky.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditky.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditky.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditky.Properties.Mask.MaskType")));
            this.calcEditky.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditky.Properties.Mask.PlaceHolder")));
            this.calcEditky.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditky.Properties.Mask.SaveLiteral")));
            this.calcEditky.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditky.Properties.Mask.ShowPlaceHolders")));
            this.calcEditky.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditky.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditky.EditValueChanged += new System.EventHandler(this.calcEditky_EditValueChanged);
            // 
            // labelControl6
            // 
            this.labelControl6.AccessibleDescription = null;
            this.labelControl6.AccessibleName = null;
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            // 
            // calcEdit_h
            // 
            resources.ApplyResources(this.calcEdit_h, "calcEdit_h");
            this.calcEdit_h.BackgroundImage = null;
            this.calcEdit_h.EditValue = null;
            this.calcEdit_h.Name = "calcEdit_h";
            this.calcEdit_h.Properties.AccessibleDescription = null;
            this.calcEdit_h.Properties.AccessibleName = null;
            this.calcEdit_h.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_h.Properties.AutoHeight")));
            this.calcEdit_h.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_h.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_h.Properties.Mask.AutoComplete")));
            this.calcEdit_h.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_h.Properties.Mask.BeepOnError")));
            this.calcEdit_h.Properties.Mask.EditMask = resources.GetString("calcEdit_h.Properties.Mask.EditMask");
            this.calcEdit_h.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_h.Properties.Mask.IgnoreMaskBlank")));
            this.calcEdit_h.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_h.Properties.Mask.MaskType")));
            this.calcEdit_h.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_h.Properties.Mask.PlaceHolder")));
            this.calcEdit_h.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_h.Properties.Mask.SaveLiteral")));
            this.calcEdit_h.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_h.Properties.Mask.ShowPlaceHolders")));
            this.calcEdit_h.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_h.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEdit_h.EditValueChanged += new System.EventHandler(this.calcEdit_h_EditValueChanged);
            // 
            // labelControl8
            // 
            this.labelControl8.AccessibleDescription = null;
            this.labelControl8.AccessibleName = null;
            resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.Name = "labelControl8";
            // 
            // calcEditH
            // 
            resources.ApplyResources(this.calcEditH, "calcEditH");
            this.calcEditH.BackgroundImage = null;
            this.calcEditH.EditValue = null;
            this.calcEditH.Name = "calcEditH";
            this.calcEditH.Properties.AccessibleDescription = null;
            this.calcEditH.Properties.AccessibleName = null;
            this.calcEditH.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditH.Properties.AutoHeight")));
            this.calcEditH.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditH.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditH.Properties.Mask.AutoComplete")));
            this.calcEditH.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditH.Properties.Mask.BeepOnError")));
            this.calcEditH.Properties.Mask.EditMask = resources.GetString("calcEditH.Properties.Mask.EditMask");
            this.calcEditH.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditH.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditH.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditH.Properties.Mask.MaskType")));
            this.calcEditH.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditH.Properties.Mask.PlaceHolder")));
            this.calcEditH.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditH.Properties.Mask.SaveLiteral")));
            this.calcEditH.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditH.Properties.Mask.ShowPlaceHolders")));
            this.calcEditH.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditH.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditH.EditValueChanged += new System.EventHandler(this.calcEditH_EditValueChanged);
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
            // labelControl9
            // 
            this.labelControl9.AccessibleDescription = null;
            this.labelControl9.AccessibleName = null;
            resources.ApplyResources(this.labelControl9, "labelControl9");
            this.labelControl9.Name = "labelControl9";
            // 
            // calcEdit_hf
            // 
            resources.ApplyResources(this.calcEdit_hf, "calcEdit_hf");
            this.calcEdit_hf.BackgroundImage = null;
            this.calcEdit_hf.EditValue = null;
            this.calcEdit_hf.Name = "calcEdit_hf";
            this.calcEdit_hf.Properties.AccessibleDescription = null;
            this.calcEdit_hf.Properties.AccessibleName = null;
            this.calcEdit_hf.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_hf.Properties.AutoHeight")));
            this.calcEdit_hf.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_hf.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_hf.Properties.Mask.AutoComplete")));
            this.calcEdit_hf.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_hf.Properties.Mask.BeepOnError")));
            this.calcEdit_hf.Properties.Mask.EditMask = resources.GetString("calcEdit_hf.Properties.Mask.EditMask");
            this.calcEdit_hf.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_hf.Properties.Mask.IgnoreMaskBlank")));
            this.calcEdit_hf.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_hf.Properties.Mask.MaskType")));
            this.calcEdit_hf.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_hf.Properties.Mask.PlaceHolder")));
            this.calcEdit_hf.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_hf.Properties.Mask.SaveLiteral")));
            this.calcEdit_hf.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_hf.Properties.Mask.ShowPlaceHolders")));
            this.calcEdit_hf.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_hf.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEdit_hf.EditValueChanged += new System.EventHandler(this.calcEdit_hf_EditValueChanged);
            // 
            // labelControl10
            // 
            this.labelControl10.AccessibleDescription = null;
            this.labelControl10.AccessibleName = null;
            resources.ApplyResources(this.labelControl10, "labelControl10");
            this.labelControl10.Name = "labelControl10";
            // 
            // calcEdit_angle
            // 
            resources.ApplyResources(this.calcEdit_angle, "calcEdit_angle");
            this.calcEdit_angle.BackgroundImage = null;
            this.calcEdit_angle.EditValue = null;
            this.calcEdit_angle.Name = "calcEdit_angle";
            this.calcEdit_angle.Properties.AccessibleDescription = null;
            this.calcEdit_angle.Properties.AccessibleName = null;
            this.calcEdit_angle.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_angle.Properties.AutoHeight")));
            this.calcEdit_angle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_angle.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_angle.Properties.Mask.AutoComplete")));
            this.calcEdit_angle.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_angle.Properties.Mask.BeepOnError")));
            this.calcEdit_angle.Properties.Mask.EditMask = resources.GetString("calcEdit_angle.Properties.Mask.EditMask");
            this.calcEdit_angle.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_angle.Properties.Mask.IgnoreMaskBlank")));
            this.calcEdit_angle.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_angle.Properties.Mask.MaskType")));
            this.calcEdit_angle.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_angle.Properties.Mask.PlaceHolder")));
            this.calcEdit_angle.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_angle.Properties.Mask.SaveLiteral")));
            this.calcEdit_angle.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_angle.Properties.Mask.ShowPlaceHolders")));
            this.calcEdit_angle.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_angle.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEdit_angle.EditValueChanged += new System.EventHandler(this.calcEdit_angle_EditValueChanged);
            // 
            // labelControl11
            // 
            this.labelControl11.AccessibleDescription = null;
            this.labelControl11.AccessibleName = null;
            resources.ApplyResources(this.labelControl11, "labelControl11");
            this.labelControl11.Name = "labelControl11";
            // 
            // calcEdit_cover
            // 
            resources.ApplyResources(this.calcEdit_cover, "calcEdit_cover");
            this.calcEdit_cover.BackgroundImage = null;
            this.calcEdit_cover.EditValue = null;
            this.calcEdit_cover.Name = "calcEdit_cover";
            this.calcEdit_cover.Properties.AccessibleDescription = null;
            this.calcEdit_cover.Properties.AccessibleName = null;
            this.calcEdit_cover.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_cover.Properties.AutoHeight")));
            this.calcEdit_cover.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_cover.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_cover.Properties.Mask.AutoComplete")));
            this.calcEdit_cover.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_cover.Properties.Mask.BeepOnError")));
            this.calcEdit_cover.Properties.Mask.EditMask = resources.GetString("calcEdit_cover.Properties.Mask.EditMask");
            this.calcEdit_cover.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_cover.Properties.Mask.IgnoreMaskBlank")));
            this.calcEdit_cover.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_cover.Properties.Mask.MaskType")));
            this.calcEdit_cover.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_cover.Properties.Mask.PlaceHolder")));
            this.calcEdit_cover.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_cover.Properties.Mask.SaveLiteral")));
            this.calcEdit_cover.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_cover.Properties.Mask.ShowPlaceHolders")));
            this.calcEdit_cover.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_cover.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEdit_cover.EditValueChanged += new System.EventHandler(this.calcEdit_cover_EditValueChanged);
            // 
            // pictureEdit_NoPyr
            // 
            resources.ApplyResources(this.pictureEdit_NoPyr, "pictureEdit_NoPyr");
            this.pictureEdit_NoPyr.BackgroundImage = null;
            this.pictureEdit_NoPyr.EditValue = global::ApplicationGUI.Properties.Resources.footing_no_pyramid2;
            this.pictureEdit_NoPyr.Name = "pictureEdit_NoPyr";
            this.pictureEdit_NoPyr.Properties.AccessibleDescription = null;
            this.pictureEdit_NoPyr.Properties.AccessibleName = null;
            this.pictureEdit_NoPyr.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // pictureEdit_Pyr
            // 
            resources.ApplyResources(this.pictureEdit_Pyr, "pictureEdit_Pyr");
            this.pictureEdit_Pyr.BackgroundImage = null;
            this.pictureEdit_Pyr.EditValue = global::ApplicationGUI.Properties.Resources.footing_pyramid3;
            this.pictureEdit_Pyr.Name = "pictureEdit_Pyr";
            this.pictureEdit_Pyr.Properties.AccessibleDescription = null;
            this.pictureEdit_Pyr.Properties.AccessibleName = null;
            this.pictureEdit_Pyr.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // XtraFormBaseSection
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.pictureEdit_Pyr);
            this.Controls.Add(this.pictureEdit_NoPyr);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.calcEdit_cover);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.calcEdit_angle);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.calcEdit_hf);
            this.Controls.Add(this.simpleButtonOk);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.calcEdit_h);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.calcEditH);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.calcEditkz);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.calcEditky);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.calcEditlzc);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.calcEditlyc);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.calcEditLz);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.calcEditLy);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = null;
            this.Name = "XtraFormBaseSection";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.XtraFormBaseSection_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.XtraFormBaseSection_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditLy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditLz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditlzc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditlyc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditkz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditky.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_h.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_hf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_angle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_cover.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_NoPyr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_Pyr.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.Utils.ImageCollection imageCollection2;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemU;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemUnits;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CalcEdit calcEditLz;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.CalcEdit calcEditLy;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.CalcEdit calcEdit_h;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.CalcEdit calcEditH;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CalcEdit calcEditkz;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.CalcEdit calcEditky;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CalcEdit calcEditlzc;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CalcEdit calcEditlyc;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.CalcEdit calcEdit_hf;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.CalcEdit calcEdit_cover;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.CalcEdit calcEdit_angle;
        private DevExpress.XtraEditors.PictureEdit pictureEdit_NoPyr;
        private DevExpress.XtraEditors.PictureEdit pictureEdit_Pyr;
    }
}
