namespace ApplicationGUI.Utils
{
  partial class XtraFormSectionsUtility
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormSectionsUtility));
      this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
      this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
      this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
      this.calcEditAngle = new DevExpress.XtraEditors.CalcEdit();
      this.simpleButtonApply = new DevExpress.XtraEditors.SimpleButton();
      this.labelControl1SD = new DevExpress.XtraEditors.LabelControl();
      this.comboBoxEditSect = new DevExpress.XtraEditors.ComboBoxEdit();
      this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
      this.repositoryItemTextEditType = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
      this.bar1 = new DevExpress.XtraBars.Bar();
      this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
      this.bar5 = new DevExpress.XtraBars.Bar();
      this.barButtonItemUnits = new DevExpress.XtraBars.BarButtonItem();
      this.barEditItemElementType = new DevExpress.XtraBars.BarEditItem();
      this.repositoryItemComboBoxElementType = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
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
      this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
      this.propertyGridControlProps = new DevExpress.XtraVerticalGrid.PropertyGridControl();
      this.repositoryItemTextEditLx = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
      this.repositoryItemTextEditLy = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
      this.categoryRow1 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
      this.editorRowSection = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
      this.categoryRow2 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
      this.editorRowAngle = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
      this.groupControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.calcEditAngle.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSect.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditType)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxElementType)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridControlNames)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tblTargetItemDataTableBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridViewKolos)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditSelect)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditBeamName)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.propertyGridControlProps)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditLx)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditLy)).BeginInit();
      this.SuspendLayout();
      // 
      // groupControl1
      // 
      this.groupControl1.AccessibleDescription = null;
      this.groupControl1.AccessibleName = null;
      resources.ApplyResources(this.groupControl1, "groupControl1");
      this.groupControl1.BackgroundImage = null;
      this.groupControl1.Controls.Add(this.simpleButton1);
      this.groupControl1.Controls.Add(this.labelControl19);
      this.groupControl1.Controls.Add(this.calcEditAngle);
      this.groupControl1.Controls.Add(this.simpleButtonApply);
      this.groupControl1.Controls.Add(this.labelControl1SD);
      this.groupControl1.Controls.Add(this.comboBoxEditSect);
      this.groupControl1.Controls.Add(this.labelControl8);
      this.groupControl1.Name = "groupControl1";
      // 
      // simpleButton1
      // 
      this.simpleButton1.AccessibleDescription = null;
      this.simpleButton1.AccessibleName = null;
      resources.ApplyResources(this.simpleButton1, "simpleButton1");
      this.simpleButton1.BackgroundImage = null;
      this.simpleButton1.Image = global::ApplicationGUI.Properties.Resources.dblast;
      this.simpleButton1.Name = "simpleButton1";
      this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
      // 
      // labelControl19
      // 
      this.labelControl19.AccessibleDescription = null;
      this.labelControl19.AccessibleName = null;
      resources.ApplyResources(this.labelControl19, "labelControl19");
      this.labelControl19.Name = "labelControl19";
      // 
      // calcEditAngle
      // 
      resources.ApplyResources(this.calcEditAngle, "calcEditAngle");
      this.calcEditAngle.BackgroundImage = null;
      this.calcEditAngle.EditValue = null;
      this.calcEditAngle.Name = "calcEditAngle";
      this.calcEditAngle.Properties.AccessibleDescription = null;
      this.calcEditAngle.Properties.AccessibleName = null;
      this.calcEditAngle.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditAngle.Properties.AutoHeight")));
      this.calcEditAngle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.calcEditAngle.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditAngle.Properties.Mask.AutoComplete")));
      this.calcEditAngle.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditAngle.Properties.Mask.BeepOnError")));
      this.calcEditAngle.Properties.Mask.EditMask = resources.GetString("calcEditAngle.Properties.Mask.EditMask");
      this.calcEditAngle.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditAngle.Properties.Mask.IgnoreMaskBlank")));
      this.calcEditAngle.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditAngle.Properties.Mask.MaskType")));
      this.calcEditAngle.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditAngle.Properties.Mask.PlaceHolder")));
      this.calcEditAngle.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditAngle.Properties.Mask.SaveLiteral")));
      this.calcEditAngle.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditAngle.Properties.Mask.ShowPlaceHolders")));
      this.calcEditAngle.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditAngle.Properties.Mask.UseMaskAsDisplayFormat")));
      this.calcEditAngle.EditValueChanged += new System.EventHandler(this.calcEditAngle_EditValueChanged);
      // 
      // simpleButtonApply
      // 
      this.simpleButtonApply.AccessibleDescription = null;
      this.simpleButtonApply.AccessibleName = null;
      resources.ApplyResources(this.simpleButtonApply, "simpleButtonApply");
      this.simpleButtonApply.BackgroundImage = null;
      this.simpleButtonApply.Image = global::ApplicationGUI.Properties.Resources.dblast;
      this.simpleButtonApply.Name = "simpleButtonApply";
      this.simpleButtonApply.Click += new System.EventHandler(this.simpleButtonGo_Click);
      // 
      // labelControl1SD
      // 
      this.labelControl1SD.AccessibleDescription = null;
      this.labelControl1SD.AccessibleName = null;
      resources.ApplyResources(this.labelControl1SD, "labelControl1SD");
      this.labelControl1SD.Name = "labelControl1SD";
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
      this.comboBoxEditSect.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
      this.comboBoxEditSect.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditSect_SelectedIndexChanged);
      // 
      // labelControl8
      // 
      this.labelControl8.AccessibleDescription = null;
      this.labelControl8.AccessibleName = null;
      resources.ApplyResources(this.labelControl8, "labelControl8");
      this.labelControl8.Name = "labelControl8";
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
            this.barEditItemElementType,
            this.barButtonItemSelectVisible});
      this.barManager1.MaxItemId = 6;
      this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBoxElementType});
      // 
      // bar5
      // 
      this.bar5.BarName = "Custom 5";
      this.bar5.DockCol = 0;
      this.bar5.DockRow = 0;
      this.bar5.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
      this.bar5.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemUnits),
            new DevExpress.XtraBars.LinkPersistInfo(((DevExpress.XtraBars.BarLinkUserDefines)((DevExpress.XtraBars.BarLinkUserDefines.PaintStyle | DevExpress.XtraBars.BarLinkUserDefines.Width))), this.barEditItemElementType, "", false, true, true, 196, null, DevExpress.XtraBars.BarItemPaintStyle.Standard),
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
      // barEditItemElementType
      // 
      this.barEditItemElementType.AccessibleDescription = null;
      this.barEditItemElementType.AccessibleName = null;
      resources.ApplyResources(this.barEditItemElementType, "barEditItemElementType");
      this.barEditItemElementType.Edit = this.repositoryItemComboBoxElementType;
      this.barEditItemElementType.Id = 4;
      this.barEditItemElementType.Name = "barEditItemElementType";
      this.barEditItemElementType.EditValueChanged += new System.EventHandler(this.barEditItemElementType_EditValueChanged);
      // 
      // repositoryItemComboBoxElementType
      // 
      this.repositoryItemComboBoxElementType.AccessibleDescription = null;
      this.repositoryItemComboBoxElementType.AccessibleName = null;
      resources.ApplyResources(this.repositoryItemComboBoxElementType, "repositoryItemComboBoxElementType");
      this.repositoryItemComboBoxElementType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.repositoryItemComboBoxElementType.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemComboBoxElementType.Mask.AutoComplete")));
      this.repositoryItemComboBoxElementType.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemComboBoxElementType.Mask.BeepOnError")));
      this.repositoryItemComboBoxElementType.Mask.EditMask = resources.GetString("repositoryItemComboBoxElementType.Mask.EditMask");
      this.repositoryItemComboBoxElementType.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemComboBoxElementType.Mask.IgnoreMaskBlank")));
      this.repositoryItemComboBoxElementType.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemComboBoxElementType.Mask.MaskType")));
      this.repositoryItemComboBoxElementType.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemComboBoxElementType.Mask.PlaceHolder")));
      this.repositoryItemComboBoxElementType.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemComboBoxElementType.Mask.SaveLiteral")));
      this.repositoryItemComboBoxElementType.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemComboBoxElementType.Mask.ShowPlaceHolders")));
      this.repositoryItemComboBoxElementType.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemComboBoxElementType.Mask.UseMaskAsDisplayFormat")));
      this.repositoryItemComboBoxElementType.Name = "repositoryItemComboBoxElementType";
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
      this.barButtonItemSelectVisible.Id = 5;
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
            this.repositoryItemTextEditLx,
            this.repositoryItemTextEditLy});
      this.propertyGridControlProps.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.categoryRow1,
            this.editorRowSection,
            this.categoryRow2,
            this.editorRowAngle});
      // 
      // repositoryItemTextEditLx
      // 
      this.repositoryItemTextEditLx.AccessibleDescription = null;
      this.repositoryItemTextEditLx.AccessibleName = null;
      resources.ApplyResources(this.repositoryItemTextEditLx, "repositoryItemTextEditLx");
      this.repositoryItemTextEditLx.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemTextEditLx.Mask.AutoComplete")));
      this.repositoryItemTextEditLx.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemTextEditLx.Mask.BeepOnError")));
      this.repositoryItemTextEditLx.Mask.EditMask = resources.GetString("repositoryItemTextEditLx.Mask.EditMask");
      this.repositoryItemTextEditLx.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemTextEditLx.Mask.IgnoreMaskBlank")));
      this.repositoryItemTextEditLx.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEditLx.Mask.MaskType")));
      this.repositoryItemTextEditLx.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemTextEditLx.Mask.PlaceHolder")));
      this.repositoryItemTextEditLx.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemTextEditLx.Mask.SaveLiteral")));
      this.repositoryItemTextEditLx.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemTextEditLx.Mask.ShowPlaceHolders")));
      this.repositoryItemTextEditLx.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEditLx.Mask.UseMaskAsDisplayFormat")));
      this.repositoryItemTextEditLx.Name = "repositoryItemTextEditLx";
      // 
      // repositoryItemTextEditLy
      // 
      this.repositoryItemTextEditLy.AccessibleDescription = null;
      this.repositoryItemTextEditLy.AccessibleName = null;
      resources.ApplyResources(this.repositoryItemTextEditLy, "repositoryItemTextEditLy");
      this.repositoryItemTextEditLy.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemTextEditLy.Mask.AutoComplete")));
      this.repositoryItemTextEditLy.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemTextEditLy.Mask.BeepOnError")));
      this.repositoryItemTextEditLy.Mask.EditMask = resources.GetString("repositoryItemTextEditLy.Mask.EditMask");
      this.repositoryItemTextEditLy.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemTextEditLy.Mask.IgnoreMaskBlank")));
      this.repositoryItemTextEditLy.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEditLy.Mask.MaskType")));
      this.repositoryItemTextEditLy.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemTextEditLy.Mask.PlaceHolder")));
      this.repositoryItemTextEditLy.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemTextEditLy.Mask.SaveLiteral")));
      this.repositoryItemTextEditLy.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemTextEditLy.Mask.ShowPlaceHolders")));
      this.repositoryItemTextEditLy.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEditLy.Mask.UseMaskAsDisplayFormat")));
      this.repositoryItemTextEditLy.Name = "repositoryItemTextEditLy";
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
      // editorRowSection
      // 
      resources.ApplyResources(this.editorRowSection, "editorRowSection");
      this.editorRowSection.Properties.Caption = resources.GetString("editorRowSection.Properties.Caption");
      this.editorRowSection.Properties.FieldName = resources.GetString("editorRowSection.Properties.FieldName");
      this.editorRowSection.Properties.ImageIndex = ((int)(resources.GetObject("editorRowSection.Properties.ImageIndex")));
      this.editorRowSection.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowSection.Properties.ReadOnly")));
      this.editorRowSection.Properties.RowEdit = this.repositoryItemTextEditLx;
      this.editorRowSection.Properties.Value = null;
      this.editorRowSection.Tag = null;
      // 
      // categoryRow2
      // 
      this.categoryRow2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.categoryRow2.Appearance.Options.UseFont = true;
      resources.ApplyResources(this.categoryRow2, "categoryRow2");
      this.categoryRow2.Properties.Caption = resources.GetString("categoryRow2.Properties.Caption");
      this.categoryRow2.Properties.ImageIndex = ((int)(resources.GetObject("categoryRow2.Properties.ImageIndex")));
      this.categoryRow2.Properties.RowEdit = null;
      this.categoryRow2.Properties.Value = null;
      this.categoryRow2.Tag = null;
      // 
      // editorRowAngle
      // 
      resources.ApplyResources(this.editorRowAngle, "editorRowAngle");
      this.editorRowAngle.Properties.Caption = resources.GetString("editorRowAngle.Properties.Caption");
      this.editorRowAngle.Properties.FieldName = resources.GetString("editorRowAngle.Properties.FieldName");
      this.editorRowAngle.Properties.ImageIndex = ((int)(resources.GetObject("editorRowAngle.Properties.ImageIndex")));
      this.editorRowAngle.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowAngle.Properties.ReadOnly")));
      this.editorRowAngle.Properties.RowEdit = this.repositoryItemTextEditLx;
      this.editorRowAngle.Properties.Value = null;
      this.editorRowAngle.Tag = null;
      // 
      // XtraFormSectionsUtility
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
      this.Name = "XtraFormSectionsUtility";
      this.ShowIcon = false;
      this.Load += new System.EventHandler(this.XtraFormSectionsUtility_Load);
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.XtraFormSectionsUtility_FormClosed);
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.XtraFormSectionsUtility_FormClosing);
      ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
      this.groupControl1.ResumeLayout(false);
      this.groupControl1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.calcEditAngle.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSect.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditType)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxElementType)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridControlNames)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tblTargetItemDataTableBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridViewKolos)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditSelect)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditBeamName)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.propertyGridControlProps)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditLx)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditLy)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private DevExpress.XtraEditors.GroupControl groupControl1;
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
    private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGridControlProps;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditLx;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditLy;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowSection;
    private DevExpress.XtraEditors.SplitterControl splitterControl1;
    private System.Windows.Forms.BindingSource tblTargetItemDataTableBindingSource;
    private DevExpress.XtraGrid.Columns.GridColumn colname;
    private DevExpress.XtraGrid.Columns.GridColumn colselected;
    private DevExpress.XtraGrid.Columns.GridColumn colname1;
    private DevExpress.XtraGrid.Columns.GridColumn colselected1;
    private DevExpress.XtraGrid.Columns.GridColumn collevel;
    private DevExpress.XtraBars.BarEditItem barEditItemElementType;
    private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxElementType;
    private DevExpress.XtraEditors.LabelControl labelControl1SD;
    private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditSect;
    private DevExpress.XtraEditors.LabelControl labelControl8;
    private DevExpress.XtraGrid.Columns.GridColumn coltype;
    private DevExpress.XtraBars.BarButtonItem barButtonItemSelectVisible;
    private DevExpress.XtraEditors.SimpleButton simpleButtonApply;
    private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRow1;
    private DevExpress.XtraEditors.LabelControl labelControl19;
    private DevExpress.XtraEditors.CalcEdit calcEditAngle;
    private DevExpress.XtraEditors.SimpleButton simpleButton1;
    private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRow2;
    private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowAngle;
  }
}
