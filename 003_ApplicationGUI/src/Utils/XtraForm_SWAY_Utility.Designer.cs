#pragma warning disable 1591

namespace ApplicationGUI.Utils
{
    partial class XtraForm_SWAY_Utility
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraForm_SWAY_Utility));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.simpleButton_GoXZ = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_GoLTB = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit_SWAY_XY = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_SWAY_LTB = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_SWAY_XZ = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButtonGo_XY = new DevExpress.XtraEditors.SimpleButton();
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
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemButtonEdit_LevelIs = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.gridControlNames = new DevExpress.XtraGrid.GridControl();
            this.tblTargetItemXDataTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewKolos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colname1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colselected1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditSelect = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.collevel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltype = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSect = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEditBeamName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.tblTargetItemDataTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colselected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCheck = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.propertyGridControlProps = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.repositoryItemTextEditTran = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEditNser = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEditLon = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.categoryRow1 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.editorRowSWAY_XY = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowSWAY_LTB = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowSWAY_XZ = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SWAY_XY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SWAY_LTB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SWAY_XZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit_LevelIs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlNames)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblTargetItemXDataTableBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewKolos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditBeamName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblTargetItemDataTableBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControlProps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditTran)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditNser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditLon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.simpleButton_GoXZ);
            this.groupControl1.Controls.Add(this.simpleButton_GoLTB);
            this.groupControl1.Controls.Add(this.checkEdit_SWAY_XY);
            this.groupControl1.Controls.Add(this.checkEdit_SWAY_LTB);
            this.groupControl1.Controls.Add(this.checkEdit_SWAY_XZ);
            this.groupControl1.Controls.Add(this.simpleButtonGo_XY);
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.Name = "groupControl1";
            // 
            // simpleButton_GoXZ
            // 
            this.simpleButton_GoXZ.Image = global::ApplicationGUI.Properties.Resources.dblast;
            resources.ApplyResources(this.simpleButton_GoXZ, "simpleButton_GoXZ");
            this.simpleButton_GoXZ.Name = "simpleButton_GoXZ";
            this.simpleButton_GoXZ.Click += new System.EventHandler(this.simpleButton_GoXZ_Click);
            // 
            // simpleButton_GoLTB
            // 
            this.simpleButton_GoLTB.Image = global::ApplicationGUI.Properties.Resources.dblast;
            resources.ApplyResources(this.simpleButton_GoLTB, "simpleButton_GoLTB");
            this.simpleButton_GoLTB.Name = "simpleButton_GoLTB";
            this.simpleButton_GoLTB.Click += new System.EventHandler(this.simpleButton_GoLTB_Click);
            // 
            // checkEdit_SWAY_XY
            // 
            resources.ApplyResources(this.checkEdit_SWAY_XY, "checkEdit_SWAY_XY");
            this.checkEdit_SWAY_XY.Name = "checkEdit_SWAY_XY";
            this.checkEdit_SWAY_XY.Properties.Caption = resources.GetString("checkEdit_SWAY_XY.Properties.Caption");
            // 
            // checkEdit_SWAY_LTB
            // 
            resources.ApplyResources(this.checkEdit_SWAY_LTB, "checkEdit_SWAY_LTB");
            this.checkEdit_SWAY_LTB.Name = "checkEdit_SWAY_LTB";
            this.checkEdit_SWAY_LTB.Properties.Caption = resources.GetString("checkEdit_SWAY_LTB.Properties.Caption");
            // 
            // checkEdit_SWAY_XZ
            // 
            resources.ApplyResources(this.checkEdit_SWAY_XZ, "checkEdit_SWAY_XZ");
            this.checkEdit_SWAY_XZ.Name = "checkEdit_SWAY_XZ";
            this.checkEdit_SWAY_XZ.Properties.Caption = resources.GetString("checkEdit_SWAY_XZ.Properties.Caption");
            // 
            // simpleButtonGo_XY
            // 
            this.simpleButtonGo_XY.Image = global::ApplicationGUI.Properties.Resources.dblast;
            resources.ApplyResources(this.simpleButtonGo_XY, "simpleButtonGo_XY");
            this.simpleButtonGo_XY.Name = "simpleButtonGo_XY";
            this.simpleButtonGo_XY.Click += new System.EventHandler(this.simpleButtonGo_XY_Click);
            // 
            // repositoryItemTextEditType
            // 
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
            this.barManager1.MaxItemId = 7;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemButtonEdit_LevelIs});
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
            resources.ApplyResources(this.barButtonItemUnits, "barButtonItemUnits");
            this.barButtonItemUnits.Id = 1;
            this.barButtonItemUnits.ImageIndex = 10;
            this.barButtonItemUnits.Name = "barButtonItemUnits";
            this.barButtonItemUnits.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemUnits_ItemClick);
            // 
            // barButtonItemSelAll
            // 
            resources.ApplyResources(this.barButtonItemSelAll, "barButtonItemSelAll");
            this.barButtonItemSelAll.Id = 2;
            this.barButtonItemSelAll.ImageIndex = 11;
            this.barButtonItemSelAll.Name = "barButtonItemSelAll";
            this.barButtonItemSelAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSelAll_ItemClick);
            // 
            // barButtonItemNone
            // 
            resources.ApplyResources(this.barButtonItemNone, "barButtonItemNone");
            this.barButtonItemNone.Id = 3;
            this.barButtonItemNone.ImageIndex = 12;
            this.barButtonItemNone.Name = "barButtonItemNone";
            this.barButtonItemNone.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNone_ItemClick);
            // 
            // barButtonItemSelectVisible
            // 
            resources.ApplyResources(this.barButtonItemSelectVisible, "barButtonItemSelectVisible");
            this.barButtonItemSelectVisible.Id = 6;
            this.barButtonItemSelectVisible.ImageIndex = 11;
            this.barButtonItemSelectVisible.Name = "barButtonItemSelectVisible";
            this.barButtonItemSelectVisible.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSelectVisible_ItemClick);
            // 
            // imageCollection2
            // 
            this.imageCollection2.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection2.ImageStream")));
            resources.ApplyResources(this.imageCollection2, "imageCollection2");
            // 
            // barButtonItemU
            // 
            resources.ApplyResources(this.barButtonItemU, "barButtonItemU");
            this.barButtonItemU.Id = 0;
            this.barButtonItemU.ImageIndex = 10;
            this.barButtonItemU.Name = "barButtonItemU";
            // 
            // repositoryItemTextEdit1
            // 
            resources.ApplyResources(this.repositoryItemTextEdit1, "repositoryItemTextEdit1");
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemButtonEdit_LevelIs
            // 
            resources.ApplyResources(this.repositoryItemButtonEdit_LevelIs, "repositoryItemButtonEdit_LevelIs");
            this.repositoryItemButtonEdit_LevelIs.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.repositoryItemButtonEdit_LevelIs.Name = "repositoryItemButtonEdit_LevelIs";
            // 
            // barButtonItem1
            // 
            resources.ApplyResources(this.barButtonItem1, "barButtonItem1");
            this.barButtonItem1.Id = 0;
            this.barButtonItem1.ImageIndex = 10;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // gridControlNames
            // 
            this.gridControlNames.DataSource = this.tblTargetItemXDataTableBindingSource;
            resources.ApplyResources(this.gridControlNames, "gridControlNames");
            this.gridControlNames.EmbeddedNavigator.Name = "";
            this.gridControlNames.MainView = this.gridViewKolos;
            this.gridControlNames.Name = "gridControlNames";
            this.gridControlNames.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEditBeamName,
            this.repositoryItemCheckEditSelect});
            this.gridControlNames.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewKolos});
            // 
            // tblTargetItemXDataTableBindingSource
            // 
            this.tblTargetItemXDataTableBindingSource.DataSource = typeof(PassiveView.Utilities.DataSetConnectorUtility.tblTargetItem_XDataTable);
            // 
            // gridViewKolos
            // 
            this.gridViewKolos.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.gridViewKolos.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gridViewKolos.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewKolos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colname1,
            this.colselected1,
            this.collevel,
            this.coltype,
            this.colSect});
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
            // colSect
            // 
            resources.ApplyResources(this.colSect, "colSect");
            this.colSect.FieldName = "section";
            this.colSect.Name = "colSect";
            this.colSect.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemTextEditBeamName
            // 
            resources.ApplyResources(this.repositoryItemTextEditBeamName, "repositoryItemTextEditBeamName");
            this.repositoryItemTextEditBeamName.Name = "repositoryItemTextEditBeamName";
            // 
            // tblTargetItemDataTableBindingSource
            // 
            this.tblTargetItemDataTableBindingSource.DataSource = typeof(PassiveView.Utilities.DataSetConnectorUtility.tblTargetItemDataTable);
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
            resources.ApplyResources(this.splitterControl1, "splitterControl1");
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.TabStop = false;
            // 
            // propertyGridControlProps
            // 
            resources.ApplyResources(this.propertyGridControlProps, "propertyGridControlProps");
            this.propertyGridControlProps.Name = "propertyGridControlProps";
            this.propertyGridControlProps.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEditTran,
            this.repositoryItemTextEditNser,
            this.repositoryItemTextEditLon,
            this.repositoryItemTextEdit2});
            this.propertyGridControlProps.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.categoryRow1,
            this.editorRowSWAY_XY,
            this.editorRowSWAY_LTB,
            this.editorRowSWAY_XZ});
            // 
            // repositoryItemTextEditTran
            // 
            resources.ApplyResources(this.repositoryItemTextEditTran, "repositoryItemTextEditTran");
            this.repositoryItemTextEditTran.Name = "repositoryItemTextEditTran";
            // 
            // repositoryItemTextEditNser
            // 
            resources.ApplyResources(this.repositoryItemTextEditNser, "repositoryItemTextEditNser");
            this.repositoryItemTextEditNser.Name = "repositoryItemTextEditNser";
            // 
            // repositoryItemTextEditLon
            // 
            resources.ApplyResources(this.repositoryItemTextEditLon, "repositoryItemTextEditLon");
            this.repositoryItemTextEditLon.Name = "repositoryItemTextEditLon";
            // 
            // repositoryItemTextEdit2
            // 
            resources.ApplyResources(this.repositoryItemTextEdit2, "repositoryItemTextEdit2");
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // categoryRow1
            // 
            this.categoryRow1.Appearance.Options.UseFont = true;
            this.categoryRow1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            resources.ApplyResources(this.categoryRow1, "categoryRow1");
            this.categoryRow1.Properties.Caption = resources.GetString("categoryRow1.Properties.Caption");
            // 
            // editorRowSWAY_XY
            // 
            resources.ApplyResources(this.editorRowSWAY_XY, "editorRowSWAY_XY");
            this.editorRowSWAY_XY.Properties.Caption = resources.GetString("editorRowSWAY_XY.Properties.Caption");
            this.editorRowSWAY_XY.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowSWAY_XY.Properties.ReadOnly")));
            this.editorRowSWAY_XY.Properties.RowEdit = this.repositoryItemTextEditType;
            // 
            // editorRowSWAY_LTB
            // 
            resources.ApplyResources(this.editorRowSWAY_LTB, "editorRowSWAY_LTB");
            this.editorRowSWAY_LTB.Properties.Caption = resources.GetString("editorRowSWAY_LTB.Properties.Caption");
            this.editorRowSWAY_LTB.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowSWAY_LTB.Properties.ReadOnly")));
            this.editorRowSWAY_LTB.Properties.RowEdit = this.repositoryItemTextEditNser;
            // 
            // editorRowSWAY_XZ
            // 
            resources.ApplyResources(this.editorRowSWAY_XZ, "editorRowSWAY_XZ");
            this.editorRowSWAY_XZ.Properties.Caption = resources.GetString("editorRowSWAY_XZ.Properties.Caption");
            this.editorRowSWAY_XZ.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowSWAY_XZ.Properties.ReadOnly")));
            this.editorRowSWAY_XZ.Properties.RowEdit = this.repositoryItemTextEditLon;
            // 
            // XtraForm_SWAY_Utility
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.propertyGridControlProps);
            this.Controls.Add(this.splitterControl1);
            this.Controls.Add(this.gridControlNames);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "XtraForm_SWAY_Utility";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.XtraForm_SWAY_Utility_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.XtraForm_SWAY_Utility_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SWAY_XY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SWAY_LTB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SWAY_XZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit_LevelIs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlNames)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblTargetItemXDataTableBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewKolos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditBeamName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblTargetItemDataTableBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControlProps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditTran)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditNser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditLon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonGo_XY;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditType;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar5;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.Utils.ImageCollection imageCollection2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemU;
        private DevExpress.XtraBars.BarButtonItem barButtonItemUnits;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewKolos;
        private DevExpress.XtraGrid.GridControl gridControlNames;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCheck;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditBeamName;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditSelect;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSelAll;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNone;
        private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGridControlProps;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditTran;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditNser;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditLon;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowSWAY_XY;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowSWAY_LTB;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowSWAY_XZ;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private System.Windows.Forms.BindingSource tblTargetItemDataTableBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colname;
        private DevExpress.XtraGrid.Columns.GridColumn colselected;
        private DevExpress.XtraGrid.Columns.GridColumn colname1;
        private DevExpress.XtraGrid.Columns.GridColumn colselected1;
        private DevExpress.XtraGrid.Columns.GridColumn collevel;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit_LevelIs;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSelectVisible;
        private DevExpress.XtraGrid.Columns.GridColumn coltype;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRow1;
        private System.Windows.Forms.BindingSource tblTargetItemXDataTableBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colSect;
        private DevExpress.XtraEditors.CheckEdit checkEdit_SWAY_XY;
        private DevExpress.XtraEditors.CheckEdit checkEdit_SWAY_LTB;
        private DevExpress.XtraEditors.CheckEdit checkEdit_SWAY_XZ;
        private DevExpress.XtraEditors.SimpleButton simpleButton_GoXZ;
        private DevExpress.XtraEditors.SimpleButton simpleButton_GoLTB;
    }
}

#pragma warning restore 1591
