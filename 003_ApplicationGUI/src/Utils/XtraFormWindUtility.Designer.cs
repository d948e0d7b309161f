namespace ApplicationGUI.Utils
{
    partial class XtraFormWindUtility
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormWindUtility));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.simpleButtonGoY = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonGoX = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditWy = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditWx = new DevExpress.XtraEditors.CalcEdit();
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
            this.editorRowWx = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowWy = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditWy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditWx.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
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
            this.groupControl1.Controls.Add(this.simpleButtonGoY);
            this.groupControl1.Controls.Add(this.simpleButtonGoX);
            this.groupControl1.Controls.Add(this.labelControl18);
            this.groupControl1.Controls.Add(this.calcEditWy);
            this.groupControl1.Controls.Add(this.labelControl19);
            this.groupControl1.Controls.Add(this.calcEditWx);
            this.groupControl1.Name = "groupControl1";
            // 
            // simpleButtonGoY
            // 
            this.simpleButtonGoY.AccessibleDescription = null;
            this.simpleButtonGoY.AccessibleName = null;
            resources.ApplyResources(this.simpleButtonGoY, "simpleButtonGoY");
            this.simpleButtonGoY.BackgroundImage = null;
            this.simpleButtonGoY.Image = global::ApplicationGUI.Properties.Resources.dblast;
            this.simpleButtonGoY.Name = "simpleButtonGoY";
            this.simpleButtonGoY.Click += new System.EventHandler(this.simpleButtonGoY_Click);
            // 
            // simpleButtonGoX
            // 
            this.simpleButtonGoX.AccessibleDescription = null;
            this.simpleButtonGoX.AccessibleName = null;
            resources.ApplyResources(this.simpleButtonGoX, "simpleButtonGoX");
            this.simpleButtonGoX.BackgroundImage = null;
            this.simpleButtonGoX.Image = global::ApplicationGUI.Properties.Resources.dblast;
            this.simpleButtonGoX.Name = "simpleButtonGoX";
            this.simpleButtonGoX.Click += new System.EventHandler(this.simpleButtonGo_Click);
            // 
            // labelControl18
            // 
            this.labelControl18.AccessibleDescription = null;
            this.labelControl18.AccessibleName = null;
            resources.ApplyResources(this.labelControl18, "labelControl18");
            this.labelControl18.Name = "labelControl18";
            // 
            // calcEditWy
            // 
            resources.ApplyResources(this.calcEditWy, "calcEditWy");
            this.calcEditWy.BackgroundImage = null;
            this.calcEditWy.EditValue = null;
            this.calcEditWy.Name = "calcEditWy";
            this.calcEditWy.Properties.AccessibleDescription = null;
            this.calcEditWy.Properties.AccessibleName = null;
            this.calcEditWy.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditWy.Properties.AutoHeight")));
            this.calcEditWy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditWy.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditWy.Properties.Mask.AutoComplete")));
            this.calcEditWy.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditWy.Properties.Mask.BeepOnError")));
            this.calcEditWy.Properties.Mask.EditMask = resources.GetString("calcEditWy.Properties.Mask.EditMask");
            this.calcEditWy.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditWy.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditWy.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditWy.Properties.Mask.MaskType")));
            this.calcEditWy.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditWy.Properties.Mask.PlaceHolder")));
            this.calcEditWy.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditWy.Properties.Mask.SaveLiteral")));
            this.calcEditWy.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditWy.Properties.Mask.ShowPlaceHolders")));
            this.calcEditWy.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditWy.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditWy.EditValueChanged += new System.EventHandler(this.calcEditWy_EditValueChanged);
            // 
            // labelControl19
            // 
            this.labelControl19.AccessibleDescription = null;
            this.labelControl19.AccessibleName = null;
            resources.ApplyResources(this.labelControl19, "labelControl19");
            this.labelControl19.Name = "labelControl19";
            // 
            // calcEditWx
            // 
            resources.ApplyResources(this.calcEditWx, "calcEditWx");
            this.calcEditWx.BackgroundImage = null;
            this.calcEditWx.EditValue = null;
            this.calcEditWx.Name = "calcEditWx";
            this.calcEditWx.Properties.AccessibleDescription = null;
            this.calcEditWx.Properties.AccessibleName = null;
            this.calcEditWx.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditWx.Properties.AutoHeight")));
            this.calcEditWx.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditWx.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditWx.Properties.Mask.AutoComplete")));
            this.calcEditWx.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditWx.Properties.Mask.BeepOnError")));
            this.calcEditWx.Properties.Mask.EditMask = resources.GetString("calcEditWx.Properties.Mask.EditMask");
            this.calcEditWx.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditWx.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditWx.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditWx.Properties.Mask.MaskType")));
            this.calcEditWx.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditWx.Properties.Mask.PlaceHolder")));
            this.calcEditWx.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditWx.Properties.Mask.SaveLiteral")));
            this.calcEditWx.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditWx.Properties.Mask.ShowPlaceHolders")));
            this.calcEditWx.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditWx.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditWx.EditValueChanged += new System.EventHandler(this.calcEditWx_EditValueChanged);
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
            this.tblTargetItemDataTableBindingSource.DataSource = typeof(PassiveView.Utilities.DataSetConnectorUtility.tblTargetItemDataTable);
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
            this.collevel});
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
            this.editorRowWx,
            this.editorRowWy});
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
            // editorRowWx
            // 
            resources.ApplyResources(this.editorRowWx, "editorRowWx");
            this.editorRowWx.Properties.Caption = resources.GetString("editorRowWx.Properties.Caption");
            this.editorRowWx.Properties.FieldName = resources.GetString("editorRowWx.Properties.FieldName");
            this.editorRowWx.Properties.ImageIndex = ((int)(resources.GetObject("editorRowWx.Properties.ImageIndex")));
            this.editorRowWx.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowWx.Properties.ReadOnly")));
            this.editorRowWx.Properties.RowEdit = this.repositoryItemTextEditLx;
            this.editorRowWx.Properties.Value = null;
            this.editorRowWx.Tag = null;
            // 
            // editorRowWy
            // 
            resources.ApplyResources(this.editorRowWy, "editorRowWy");
            this.editorRowWy.Properties.Caption = resources.GetString("editorRowWy.Properties.Caption");
            this.editorRowWy.Properties.FieldName = resources.GetString("editorRowWy.Properties.FieldName");
            this.editorRowWy.Properties.ImageIndex = ((int)(resources.GetObject("editorRowWy.Properties.ImageIndex")));
            this.editorRowWy.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowWy.Properties.ReadOnly")));
            this.editorRowWy.Properties.RowEdit = this.repositoryItemTextEditLy;
            this.editorRowWy.Properties.Value = null;
            this.editorRowWy.Tag = null;
            // 
            // XtraFormWindUtility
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
            this.Name = "XtraFormWindUtility";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.XtraFormWindUtility_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.XtraFormWindUtility_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditWy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditWx.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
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
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.CalcEdit calcEditWy;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.CalcEdit calcEditWx;
        private DevExpress.XtraEditors.SimpleButton simpleButtonGoX;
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
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowWx;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowWy;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private System.Windows.Forms.BindingSource tblTargetItemDataTableBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colname;
        private DevExpress.XtraGrid.Columns.GridColumn colselected;
        private DevExpress.XtraGrid.Columns.GridColumn colname1;
        private DevExpress.XtraGrid.Columns.GridColumn colselected1;
        private DevExpress.XtraGrid.Columns.GridColumn collevel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonGoY;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSelectVisible;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRow1;
    }
}
