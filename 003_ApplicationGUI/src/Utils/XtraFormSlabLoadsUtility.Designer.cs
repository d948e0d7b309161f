namespace ApplicationGUI.Utils
{
    partial class XtraFormSlabLoadsUtility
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormSlabLoadsUtility));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.simpleButtonApplyType = new DevExpress.XtraEditors.SimpleButton();
            this.comboBoxEditBT = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonGoSn = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonGoQ = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlSn = new DevExpress.XtraEditors.LabelControl();
            this.calcEditSn = new DevExpress.XtraEditors.CalcEdit();
            this.simpleButtonGoG = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditQ = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditG = new DevExpress.XtraEditors.CalcEdit();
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
            this.repositoryItemCheckEditSnow = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.collevel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEditBeamName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colselected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCheck = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.propertyGridControlProps = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.repositoryItemTextEditG = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEditQ = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEditSn = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.categoryRow1 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.editorRowType = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowGReg = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowG = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowQReg = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowQ = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowSnReg = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowSn = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditBT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditSn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditQ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlNames)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblTargetItemDataTableBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewKolos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditSnow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditBeamName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControlProps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditQ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditSn)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.AccessibleDescription = null;
            this.groupControl1.AccessibleName = null;
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.BackgroundImage = null;
            this.groupControl1.Controls.Add(this.simpleButtonApplyType);
            this.groupControl1.Controls.Add(this.comboBoxEditBT);
            this.groupControl1.Controls.Add(this.labelControl15);
            this.groupControl1.Controls.Add(this.simpleButtonGoSn);
            this.groupControl1.Controls.Add(this.simpleButtonGoQ);
            this.groupControl1.Controls.Add(this.labelControlSn);
            this.groupControl1.Controls.Add(this.calcEditSn);
            this.groupControl1.Controls.Add(this.simpleButtonGoG);
            this.groupControl1.Controls.Add(this.labelControl18);
            this.groupControl1.Controls.Add(this.calcEditQ);
            this.groupControl1.Controls.Add(this.labelControl19);
            this.groupControl1.Controls.Add(this.calcEditG);
            this.groupControl1.Name = "groupControl1";
            // 
            // simpleButtonApplyType
            // 
            this.simpleButtonApplyType.AccessibleDescription = null;
            this.simpleButtonApplyType.AccessibleName = null;
            resources.ApplyResources(this.simpleButtonApplyType, "simpleButtonApplyType");
            this.simpleButtonApplyType.BackgroundImage = null;
            this.simpleButtonApplyType.Image = global::ApplicationGUI.Properties.Resources.dblast;
            this.simpleButtonApplyType.Name = "simpleButtonApplyType";
            this.simpleButtonApplyType.Click += new System.EventHandler(this.simpleButtonApplyType_Click);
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
            // 
            // labelControl15
            // 
            this.labelControl15.AccessibleDescription = null;
            this.labelControl15.AccessibleName = null;
            resources.ApplyResources(this.labelControl15, "labelControl15");
            this.labelControl15.Name = "labelControl15";
            // 
            // simpleButtonGoSn
            // 
            this.simpleButtonGoSn.AccessibleDescription = null;
            this.simpleButtonGoSn.AccessibleName = null;
            resources.ApplyResources(this.simpleButtonGoSn, "simpleButtonGoSn");
            this.simpleButtonGoSn.BackgroundImage = null;
            this.simpleButtonGoSn.Image = global::ApplicationGUI.Properties.Resources.dblast;
            this.simpleButtonGoSn.Name = "simpleButtonGoSn";
            this.simpleButtonGoSn.Click += new System.EventHandler(this.simpleButtonGoSn_Click);
            // 
            // simpleButtonGoQ
            // 
            this.simpleButtonGoQ.AccessibleDescription = null;
            this.simpleButtonGoQ.AccessibleName = null;
            resources.ApplyResources(this.simpleButtonGoQ, "simpleButtonGoQ");
            this.simpleButtonGoQ.BackgroundImage = null;
            this.simpleButtonGoQ.Image = global::ApplicationGUI.Properties.Resources.dblast;
            this.simpleButtonGoQ.Name = "simpleButtonGoQ";
            this.simpleButtonGoQ.Click += new System.EventHandler(this.simpleButtonGoQ_Click);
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
            // simpleButtonGoG
            // 
            this.simpleButtonGoG.AccessibleDescription = null;
            this.simpleButtonGoG.AccessibleName = null;
            resources.ApplyResources(this.simpleButtonGoG, "simpleButtonGoG");
            this.simpleButtonGoG.BackgroundImage = null;
            this.simpleButtonGoG.Image = global::ApplicationGUI.Properties.Resources.dblast;
            this.simpleButtonGoG.Name = "simpleButtonGoG";
            this.simpleButtonGoG.Click += new System.EventHandler(this.simpleButtonGo_Click);
            // 
            // labelControl18
            // 
            this.labelControl18.AccessibleDescription = null;
            this.labelControl18.AccessibleName = null;
            resources.ApplyResources(this.labelControl18, "labelControl18");
            this.labelControl18.Name = "labelControl18";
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
            // labelControl19
            // 
            this.labelControl19.AccessibleDescription = null;
            this.labelControl19.AccessibleName = null;
            resources.ApplyResources(this.labelControl19, "labelControl19");
            this.labelControl19.Name = "labelControl19";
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
            this.repositoryItemCheckEditSnow});
            this.gridControlNames.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewKolos});
            // 
            // tblTargetItemDataTableBindingSource
            // 
            this.tblTargetItemDataTableBindingSource.DataSource = typeof(PassiveView.Utilities.DataSetConnectorUtility.tblTargetItemDataTable);
            // 
            // gridViewKolos
            // 
            this.gridViewKolos.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.gridViewKolos.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gridViewKolos.Appearance.SelectedRow.Options.UseBackColor = true;
            resources.ApplyResources(this.gridViewKolos, "gridViewKolos");
            this.gridViewKolos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colname1,
            this.colselected1,
            this.collevel});
            this.gridViewKolos.GridControl = this.gridControlNames;
            this.gridViewKolos.Name = "gridViewKolos";
            this.gridViewKolos.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewKolos_FocusedRowChanged);
            this.gridViewKolos.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewKolos_CellValueChanging);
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
            this.colselected1.ColumnEdit = this.repositoryItemCheckEditSnow;
            this.colselected1.FieldName = "selected";
            this.colselected1.Name = "colselected1";
            // 
            // repositoryItemCheckEditSnow
            // 
            this.repositoryItemCheckEditSnow.AccessibleDescription = null;
            this.repositoryItemCheckEditSnow.AccessibleName = null;
            resources.ApplyResources(this.repositoryItemCheckEditSnow, "repositoryItemCheckEditSnow");
            this.repositoryItemCheckEditSnow.Name = "repositoryItemCheckEditSnow";
            // 
            // collevel
            // 
            resources.ApplyResources(this.collevel, "collevel");
            this.collevel.FieldName = "level";
            this.collevel.Name = "collevel";
            this.collevel.OptionsColumn.ReadOnly = true;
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
            this.colselected.ColumnEdit = this.repositoryItemCheckEditSnow;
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
            this.gridColumnCheck.ColumnEdit = this.repositoryItemCheckEditSnow;
            this.gridColumnCheck.Name = "gridColumnCheck";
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
            // propertyGridControlProps
            // 
            this.propertyGridControlProps.AccessibleDescription = null;
            this.propertyGridControlProps.AccessibleName = null;
            resources.ApplyResources(this.propertyGridControlProps, "propertyGridControlProps");
            this.propertyGridControlProps.BackgroundImage = null;
            this.propertyGridControlProps.Font = null;
            this.propertyGridControlProps.ImageList = null;
            this.propertyGridControlProps.Name = "propertyGridControlProps";
            this.propertyGridControlProps.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEditG,
            this.repositoryItemTextEditQ,
            this.repositoryItemTextEditSn});
            this.propertyGridControlProps.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.categoryRow1,
            this.editorRowType,
            this.editorRowGReg,
            this.editorRowG,
            this.editorRowQReg,
            this.editorRowQ,
            this.editorRowSnReg,
            this.editorRowSn});
            // 
            // repositoryItemTextEditG
            // 
            this.repositoryItemTextEditG.AccessibleDescription = null;
            this.repositoryItemTextEditG.AccessibleName = null;
            resources.ApplyResources(this.repositoryItemTextEditG, "repositoryItemTextEditG");
            this.repositoryItemTextEditG.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemTextEditG.Mask.AutoComplete")));
            this.repositoryItemTextEditG.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemTextEditG.Mask.BeepOnError")));
            this.repositoryItemTextEditG.Mask.EditMask = resources.GetString("repositoryItemTextEditG.Mask.EditMask");
            this.repositoryItemTextEditG.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemTextEditG.Mask.IgnoreMaskBlank")));
            this.repositoryItemTextEditG.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEditG.Mask.MaskType")));
            this.repositoryItemTextEditG.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemTextEditG.Mask.PlaceHolder")));
            this.repositoryItemTextEditG.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemTextEditG.Mask.SaveLiteral")));
            this.repositoryItemTextEditG.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemTextEditG.Mask.ShowPlaceHolders")));
            this.repositoryItemTextEditG.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEditG.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemTextEditG.Name = "repositoryItemTextEditG";
            // 
            // repositoryItemTextEditQ
            // 
            this.repositoryItemTextEditQ.AccessibleDescription = null;
            this.repositoryItemTextEditQ.AccessibleName = null;
            resources.ApplyResources(this.repositoryItemTextEditQ, "repositoryItemTextEditQ");
            this.repositoryItemTextEditQ.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemTextEditQ.Mask.AutoComplete")));
            this.repositoryItemTextEditQ.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemTextEditQ.Mask.BeepOnError")));
            this.repositoryItemTextEditQ.Mask.EditMask = resources.GetString("repositoryItemTextEditQ.Mask.EditMask");
            this.repositoryItemTextEditQ.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemTextEditQ.Mask.IgnoreMaskBlank")));
            this.repositoryItemTextEditQ.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEditQ.Mask.MaskType")));
            this.repositoryItemTextEditQ.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemTextEditQ.Mask.PlaceHolder")));
            this.repositoryItemTextEditQ.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemTextEditQ.Mask.SaveLiteral")));
            this.repositoryItemTextEditQ.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemTextEditQ.Mask.ShowPlaceHolders")));
            this.repositoryItemTextEditQ.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEditQ.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemTextEditQ.Name = "repositoryItemTextEditQ";
            // 
            // repositoryItemTextEditSn
            // 
            this.repositoryItemTextEditSn.AccessibleDescription = null;
            this.repositoryItemTextEditSn.AccessibleName = null;
            resources.ApplyResources(this.repositoryItemTextEditSn, "repositoryItemTextEditSn");
            this.repositoryItemTextEditSn.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemTextEditSn.Mask.AutoComplete")));
            this.repositoryItemTextEditSn.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemTextEditSn.Mask.BeepOnError")));
            this.repositoryItemTextEditSn.Mask.EditMask = resources.GetString("repositoryItemTextEditSn.Mask.EditMask");
            this.repositoryItemTextEditSn.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemTextEditSn.Mask.IgnoreMaskBlank")));
            this.repositoryItemTextEditSn.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEditSn.Mask.MaskType")));
            this.repositoryItemTextEditSn.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemTextEditSn.Mask.PlaceHolder")));
            this.repositoryItemTextEditSn.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemTextEditSn.Mask.SaveLiteral")));
            this.repositoryItemTextEditSn.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemTextEditSn.Mask.ShowPlaceHolders")));
            this.repositoryItemTextEditSn.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEditSn.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemTextEditSn.Name = "repositoryItemTextEditSn";
            // 
            // categoryRow1
            // 
            this.categoryRow1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.categoryRow1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.categoryRow1, "categoryRow1");
            this.categoryRow1.Properties.Caption = resources.GetString("categoryRow1.Properties.Caption");
            this.categoryRow1.Properties.ImageIndex = ((int)(resources.GetObject("categoryRow1.Properties.ImageIndex")));
            this.categoryRow1.Properties.RowEdit = null;
            this.categoryRow1.Properties.Value = null;
            this.categoryRow1.Tag = null;
            // 
            // editorRowType
            // 
            resources.ApplyResources(this.editorRowType, "editorRowType");
            this.editorRowType.Properties.Caption = resources.GetString("editorRowType.Properties.Caption");
            this.editorRowType.Properties.FieldName = resources.GetString("editorRowType.Properties.FieldName");
            this.editorRowType.Properties.ImageIndex = ((int)(resources.GetObject("editorRowType.Properties.ImageIndex")));
            this.editorRowType.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowType.Properties.ReadOnly")));
            this.editorRowType.Properties.RowEdit = null;
            this.editorRowType.Properties.Value = null;
            this.editorRowType.Tag = null;
            // 
            // editorRowGReg
            // 
            resources.ApplyResources(this.editorRowGReg, "editorRowGReg");
            this.editorRowGReg.Properties.Caption = resources.GetString("editorRowGReg.Properties.Caption");
            this.editorRowGReg.Properties.FieldName = resources.GetString("editorRowGReg.Properties.FieldName");
            this.editorRowGReg.Properties.ImageIndex = ((int)(resources.GetObject("editorRowGReg.Properties.ImageIndex")));
            this.editorRowGReg.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowGReg.Properties.ReadOnly")));
            this.editorRowGReg.Properties.RowEdit = this.repositoryItemTextEditG;
            this.editorRowGReg.Properties.Value = null;
            this.editorRowGReg.Tag = null;
            // 
            // editorRowG
            // 
            resources.ApplyResources(this.editorRowG, "editorRowG");
            this.editorRowG.Properties.Caption = resources.GetString("editorRowG.Properties.Caption");
            this.editorRowG.Properties.FieldName = resources.GetString("editorRowG.Properties.FieldName");
            this.editorRowG.Properties.ImageIndex = ((int)(resources.GetObject("editorRowG.Properties.ImageIndex")));
            this.editorRowG.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowG.Properties.ReadOnly")));
            this.editorRowG.Properties.RowEdit = this.repositoryItemTextEditG;
            this.editorRowG.Properties.Value = null;
            this.editorRowG.Tag = null;
            // 
            // editorRowQReg
            // 
            resources.ApplyResources(this.editorRowQReg, "editorRowQReg");
            this.editorRowQReg.Properties.Caption = resources.GetString("editorRowQReg.Properties.Caption");
            this.editorRowQReg.Properties.FieldName = resources.GetString("editorRowQReg.Properties.FieldName");
            this.editorRowQReg.Properties.ImageIndex = ((int)(resources.GetObject("editorRowQReg.Properties.ImageIndex")));
            this.editorRowQReg.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowQReg.Properties.ReadOnly")));
            this.editorRowQReg.Properties.RowEdit = null;
            this.editorRowQReg.Properties.Value = null;
            this.editorRowQReg.Tag = null;
            // 
            // editorRowQ
            // 
            resources.ApplyResources(this.editorRowQ, "editorRowQ");
            this.editorRowQ.Properties.Caption = resources.GetString("editorRowQ.Properties.Caption");
            this.editorRowQ.Properties.FieldName = resources.GetString("editorRowQ.Properties.FieldName");
            this.editorRowQ.Properties.ImageIndex = ((int)(resources.GetObject("editorRowQ.Properties.ImageIndex")));
            this.editorRowQ.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowQ.Properties.ReadOnly")));
            this.editorRowQ.Properties.RowEdit = this.repositoryItemTextEditQ;
            this.editorRowQ.Properties.Value = null;
            this.editorRowQ.Tag = null;
            // 
            // editorRowSnReg
            // 
            resources.ApplyResources(this.editorRowSnReg, "editorRowSnReg");
            this.editorRowSnReg.Properties.Caption = resources.GetString("editorRowSnReg.Properties.Caption");
            this.editorRowSnReg.Properties.FieldName = resources.GetString("editorRowSnReg.Properties.FieldName");
            this.editorRowSnReg.Properties.ImageIndex = ((int)(resources.GetObject("editorRowSnReg.Properties.ImageIndex")));
            this.editorRowSnReg.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowSnReg.Properties.ReadOnly")));
            this.editorRowSnReg.Properties.RowEdit = null;
            this.editorRowSnReg.Properties.Value = null;
            this.editorRowSnReg.Tag = null;
            // 
            // editorRowSn
            // 
            resources.ApplyResources(this.editorRowSn, "editorRowSn");
            this.editorRowSn.Properties.Caption = resources.GetString("editorRowSn.Properties.Caption");
            this.editorRowSn.Properties.FieldName = resources.GetString("editorRowSn.Properties.FieldName");
            this.editorRowSn.Properties.ImageIndex = ((int)(resources.GetObject("editorRowSn.Properties.ImageIndex")));
            this.editorRowSn.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowSn.Properties.ReadOnly")));
            this.editorRowSn.Properties.RowEdit = this.repositoryItemTextEditSn;
            this.editorRowSn.Properties.Value = null;
            this.editorRowSn.Tag = null;
            // 
            // XtraFormSlabLoadsUtility
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.propertyGridControlProps);
            this.Controls.Add(this.splitterControl1);
            this.Controls.Add(this.gridControlNames);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = null;
            this.Name = "XtraFormSlabLoadsUtility";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.XtraFormSlabLoadsUtility_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.XtraFormSlabLoadsUtility_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditBT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditSn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditQ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlNames)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblTargetItemDataTableBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewKolos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditSnow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditBeamName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControlProps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditQ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditSn)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.CalcEdit calcEditQ;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.CalcEdit calcEditG;
        private DevExpress.XtraEditors.SimpleButton simpleButtonGoG;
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
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditSnow;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSelAll;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNone;
        private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGridControlProps;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditG;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditQ;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowG;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowQ;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private System.Windows.Forms.BindingSource tblTargetItemDataTableBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colname;
        private DevExpress.XtraGrid.Columns.GridColumn colselected;
        private DevExpress.XtraGrid.Columns.GridColumn colname1;
        private DevExpress.XtraGrid.Columns.GridColumn colselected1;
        private DevExpress.XtraGrid.Columns.GridColumn collevel;
        private DevExpress.XtraEditors.LabelControl labelControlSn;
        private DevExpress.XtraEditors.CalcEdit calcEditSn;
        private DevExpress.XtraEditors.SimpleButton simpleButtonGoSn;
        private DevExpress.XtraEditors.SimpleButton simpleButtonGoQ;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowSn;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditSn;
        private DevExpress.XtraEditors.SimpleButton simpleButtonApplyType;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditBT;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowType;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSelectVisible;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRow1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowGReg;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowQReg;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowSnReg;
    }
}
