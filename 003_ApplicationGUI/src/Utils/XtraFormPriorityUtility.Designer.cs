namespace ApplicationGUI.Utils
{
    partial class XtraFormPriorityUtility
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
 
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormPriorityUtility));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.radioGroupPrSec = new DevExpress.XtraEditors.RadioGroup();
            this.simpleButtonApply = new DevExpress.XtraEditors.SimpleButton();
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
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupPrSec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxElementType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlNames)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblTargetItemDataTableBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewKolos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditBeamName)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.AccessibleDescription = null;
            this.groupControl1.AccessibleName = null;
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.BackgroundImage = null;
            this.groupControl1.Controls.Add(this.radioGroupPrSec);
            this.groupControl1.Controls.Add(this.simpleButtonApply);
            this.groupControl1.Name = "groupControl1";
            // 
            // radioGroupPrSec
            // 
            resources.ApplyResources(this.radioGroupPrSec, "radioGroupPrSec");
            this.radioGroupPrSec.BackgroundImage = null;
            this.radioGroupPrSec.Name = "radioGroupPrSec";
            this.radioGroupPrSec.Properties.AccessibleDescription = null;
            this.radioGroupPrSec.Properties.AccessibleName = null;
            this.radioGroupPrSec.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(BasicEnums.BEAM_TYPE.PRIMARY, "Κύρια Δοκός"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(BasicEnums.BEAM_TYPE.SECONDARY, "Δευτερεύουσα")});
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
            new DevExpress.XtraBars.LinkPersistInfo(((DevExpress.XtraBars.BarLinkUserDefines)((DevExpress.XtraBars.BarLinkUserDefines.PaintStyle | DevExpress.XtraBars.BarLinkUserDefines.Width))), this.barEditItemElementType, "", false, true, true, 258, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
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
            // 
            // 
            // 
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
            // XtraFormPriorityUtility
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.gridControlNames);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = null;
            this.Name = "XtraFormPriorityUtility";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.XtraFormPriorityUtility_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.XtraFormPriorityUtility_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupPrSec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxElementType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlNames)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblTargetItemDataTableBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewKolos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditBeamName)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditType;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar5;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.Utils.ImageCollection imageCollection2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemUnits;
        private DevExpress.XtraBars.BarButtonItem barButtonItemU;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraGrid.GridControl gridControlNames;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewKolos;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCheck;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditBeamName;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditSelect;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSelAll;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNone;
        private System.Windows.Forms.BindingSource tblTargetItemDataTableBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colname;
        private DevExpress.XtraGrid.Columns.GridColumn colselected;
        private DevExpress.XtraGrid.Columns.GridColumn colname1;
        private DevExpress.XtraGrid.Columns.GridColumn colselected1;
        private DevExpress.XtraGrid.Columns.GridColumn collevel;
        private DevExpress.XtraBars.BarEditItem barEditItemElementType;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxElementType;
        private DevExpress.XtraGrid.Columns.GridColumn coltype;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSelectVisible;
        private DevExpress.XtraEditors.SimpleButton simpleButtonApply;
        private DevExpress.XtraEditors.RadioGroup radioGroupPrSec;
    }
}
