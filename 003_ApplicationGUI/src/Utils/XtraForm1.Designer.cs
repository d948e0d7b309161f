namespace ApplicationGUI.Utils
{
    partial class XtraForm1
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
            DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties multiEditorRowProperties1 = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties();
            DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties multiEditorRowProperties2 = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties();
            DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties multiEditorRowProperties3 = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties();
            DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties multiEditorRowProperties4 = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties();
            DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties multiEditorRowProperties5 = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties();
            DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties multiEditorRowProperties6 = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties();
            DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties multiEditorRowProperties7 = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties();
            DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties multiEditorRowProperties8 = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties();
            DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties multiEditorRowProperties9 = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties();
            DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties multiEditorRowProperties10 = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties();
            DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties multiEditorRowProperties11 = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties();
            DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties multiEditorRowProperties12 = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties();
            DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties multiEditorRowProperties13 = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties();
            DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties multiEditorRowProperties14 = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraForm1));
            this.repositoryItemCheckEdit_common_has = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemTextEdit_common_str = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemButtonEdit_Apply = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.propertyGridControl1 = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.categoryRow_a_common = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.editorRow_a1_common = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow_a2_common = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.categoryRow_web_common = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.multiEditorRow_wl_has_common = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRow();
            this.multiEditorRow_wl_designation_common = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRow();
            this.editorRow_wl_dx1_common = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow_wl_dx2_common = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow_wl_dy_common = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow_wl_nx_common = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.multiEditorRow_wt_has_common = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRow();
            this.multiEditorRow_wt_designation_common = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRow();
            this.editorRow_wt_count_common = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow_wt_dy1_common = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow_wt_dy2_common = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.categoryRow_left = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.multiEditorRow_ll_has_common = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRow();
            this.multiEditorRow_ll_designation_common = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRow();
            this.editorRow_ll_dx1_common = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow_ll_dx2_common = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow_ll_dy_common = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow_ll_nx_common = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow_ll_ny_common = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.categoryRow_trans_l_common = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.multiEditorRow_ltdiag_has_common = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRow();
            this.editorRow_ltdiag_as_common = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.multiEditorRow_ltcon_has_common = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRow();
            this.multiEditorRow_ltcon_type_common = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRow();
            this.editorRow_ltcon_count_common = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow_ltcon_dy_common = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow_ltcon_diam_common = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.categoryRow_right_common = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.multiEditorRow_rl_has_common = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRow();
            this.multiEditorRow_rl_designation_common = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRow();
            this.editorRow_rl_dx1_common = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow_rl_dx2_common = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow_rl_dy_common = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow_rl_nx_common = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow_rl_ny_common = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.categoryRow_trans_r_common = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.multiEditorRow_rtdiag_has_common = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRow();
            this.editorRow_rtdiag_as_common = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.multiEditorRow_rtcon_has_common = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRow();
            this.multiEditorRow_rtcon_type_common = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRow();
            this.editorRow_rtcon_count_common = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow_rtcon_dy_common = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow_rtcon_diam_common = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.bar5 = new DevExpress.XtraBars.Bar();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barButtonItemUnits = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSelAll = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemNone = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSelVisible = new DevExpress.XtraBars.BarButtonItem();
            this.bar4 = new DevExpress.XtraBars.Bar();
            this.bar6 = new DevExpress.XtraBars.Bar();
            this.bar7 = new DevExpress.XtraBars.Bar();
            this.bar8 = new DevExpress.XtraBars.Bar();
            this.bar9 = new DevExpress.XtraBars.Bar();
            this.bar10 = new DevExpress.XtraBars.Bar();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barCheckItem1 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem2 = new DevExpress.XtraBars.BarCheckItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItemU = new DevExpress.XtraBars.BarButtonItem();
            this.gridControlNames = new DevExpress.XtraGrid.GridControl();
            this.advBandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colname1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colselected1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEditSelect = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.collevel = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemTextEditBeamName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonGroup1 = new DevExpress.XtraBars.BarButtonGroup();
            this.barButtonGroup2 = new DevExpress.XtraBars.BarButtonGroup();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.printControl1 = new DevExpress.XtraPrinting.Control.PrintControl();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.toolTipControllerDefault1 = new DevExpress.Utils.ToolTipControllerDefault();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit_common_has)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_common_str)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit_Apply)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlNames)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditBeamName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemCheckEdit_common_has
            // 
            this.repositoryItemCheckEdit_common_has.AutoHeight = false;
            this.repositoryItemCheckEdit_common_has.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style4;
            this.repositoryItemCheckEdit_common_has.Name = "repositoryItemCheckEdit_common_has";
            this.repositoryItemCheckEdit_common_has.ValueChecked = ((object)(0));
            this.repositoryItemCheckEdit_common_has.ValueGrayed = ((object)(2));
            this.repositoryItemCheckEdit_common_has.ValueUnchecked = ((object)(1));
            // 
            // repositoryItemTextEdit_common_str
            // 
            this.repositoryItemTextEdit_common_str.AutoHeight = false;
            this.repositoryItemTextEdit_common_str.Name = "repositoryItemTextEdit_common_str";
            // 
            // repositoryItemButtonEdit_Apply
            // 
            this.repositoryItemButtonEdit_Apply.AutoHeight = false;
            this.repositoryItemButtonEdit_Apply.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit_Apply.Name = "repositoryItemButtonEdit_Apply";
            this.repositoryItemButtonEdit_Apply.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // propertyGridControl1
            // 
            this.propertyGridControl1.Location = new System.Drawing.Point(386, 180);
            this.propertyGridControl1.Name = "propertyGridControl1";
            this.propertyGridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit_common_has,
            this.repositoryItemButtonEdit_Apply,
            this.repositoryItemTextEdit_common_str});
            this.propertyGridControl1.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.categoryRow_a_common,
            this.categoryRow_web_common,
            this.categoryRow_left,
            this.categoryRow_right_common});
            this.propertyGridControl1.Size = new System.Drawing.Size(371, 302);
            this.propertyGridControl1.TabIndex = 96;
            // 
            // categoryRow_a_common
            // 
            this.categoryRow_a_common.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.editorRow_a1_common,
            this.editorRow_a2_common});
            this.categoryRow_a_common.Name = "categoryRow_a_common";
            this.categoryRow_a_common.Properties.Caption = "Hidden Columns";
            // 
            // editorRow_a1_common
            // 
            this.editorRow_a1_common.Name = "editorRow_a1_common";
            this.editorRow_a1_common.Properties.Caption = "a1";
            this.editorRow_a1_common.Properties.ReadOnly = true;
            this.editorRow_a1_common.Properties.RowEdit = this.repositoryItemTextEdit_common_str;
            // 
            // editorRow_a2_common
            // 
            this.editorRow_a2_common.Name = "editorRow_a2_common";
            this.editorRow_a2_common.Properties.Caption = "a2";
            this.editorRow_a2_common.Properties.ReadOnly = true;
            this.editorRow_a2_common.Properties.RowEdit = this.repositoryItemTextEdit_common_str;
            // 
            // categoryRow_web_common
            // 
            this.categoryRow_web_common.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.multiEditorRow_wl_has_common,
            this.multiEditorRow_wt_has_common});
            this.categoryRow_web_common.Name = "categoryRow_web_common";
            this.categoryRow_web_common.Properties.Caption = "Web reinforcements";
            // 
            // multiEditorRow_wl_has_common
            // 
            this.multiEditorRow_wl_has_common.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.multiEditorRow_wl_designation_common,
            this.editorRow_wl_dx1_common,
            this.editorRow_wl_dx2_common,
            this.editorRow_wl_dy_common,
            this.editorRow_wl_nx_common});
            this.multiEditorRow_wl_has_common.Name = "multiEditorRow_wl_has_common";
            multiEditorRowProperties1.Caption = "has";
            multiEditorRowProperties1.ReadOnly = true;
            multiEditorRowProperties1.RowEdit = this.repositoryItemCheckEdit_common_has;
            this.multiEditorRow_wl_has_common.PropertiesCollection.AddRange(new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties[] {
            multiEditorRowProperties1});
            // 
            // multiEditorRow_wl_designation_common
            // 
            this.multiEditorRow_wl_designation_common.Name = "multiEditorRow_wl_designation_common";
            multiEditorRowProperties2.Caption = "designation";
            multiEditorRowProperties2.ReadOnly = true;
            multiEditorRowProperties2.RowEdit = this.repositoryItemTextEdit_common_str;
            this.multiEditorRow_wl_designation_common.PropertiesCollection.AddRange(new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties[] {
            multiEditorRowProperties2});
            // 
            // editorRow_wl_dx1_common
            // 
            this.editorRow_wl_dx1_common.Name = "editorRow_wl_dx1_common";
            this.editorRow_wl_dx1_common.Properties.Caption = "dx1";
            this.editorRow_wl_dx1_common.Properties.ReadOnly = true;
            this.editorRow_wl_dx1_common.Properties.RowEdit = this.repositoryItemTextEdit_common_str;
            // 
            // editorRow_wl_dx2_common
            // 
            this.editorRow_wl_dx2_common.Name = "editorRow_wl_dx2_common";
            this.editorRow_wl_dx2_common.Properties.Caption = "dx2";
            this.editorRow_wl_dx2_common.Properties.ReadOnly = true;
            this.editorRow_wl_dx2_common.Properties.RowEdit = this.repositoryItemTextEdit_common_str;
            // 
            // editorRow_wl_dy_common
            // 
            this.editorRow_wl_dy_common.Name = "editorRow_wl_dy_common";
            this.editorRow_wl_dy_common.Properties.Caption = "kz";
            this.editorRow_wl_dy_common.Properties.ReadOnly = true;
            this.editorRow_wl_dy_common.Properties.RowEdit = this.repositoryItemTextEdit_common_str;
            // 
            // editorRow_wl_nx_common
            // 
            this.editorRow_wl_nx_common.Name = "editorRow_wl_nx_common";
            this.editorRow_wl_nx_common.Properties.Caption = "count per row";
            this.editorRow_wl_nx_common.Properties.ReadOnly = true;
            this.editorRow_wl_nx_common.Properties.RowEdit = this.repositoryItemTextEdit_common_str;
            // 
            // multiEditorRow_wt_has_common
            // 
            this.multiEditorRow_wt_has_common.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.multiEditorRow_wt_designation_common,
            this.editorRow_wt_count_common,
            this.editorRow_wt_dy1_common,
            this.editorRow_wt_dy2_common});
            this.multiEditorRow_wt_has_common.Name = "multiEditorRow_wt_has_common";
            multiEditorRowProperties3.Caption = "has";
            multiEditorRowProperties3.ReadOnly = true;
            multiEditorRowProperties3.RowEdit = this.repositoryItemCheckEdit_common_has;
            this.multiEditorRow_wt_has_common.PropertiesCollection.AddRange(new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties[] {
            multiEditorRowProperties3});
            // 
            // multiEditorRow_wt_designation_common
            // 
            this.multiEditorRow_wt_designation_common.Name = "multiEditorRow_wt_designation_common";
            multiEditorRowProperties4.Caption = "designation";
            multiEditorRowProperties4.ReadOnly = true;
            multiEditorRowProperties4.RowEdit = this.repositoryItemTextEdit_common_str;
            this.multiEditorRow_wt_designation_common.PropertiesCollection.AddRange(new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties[] {
            multiEditorRowProperties4});
            // 
            // editorRow_wt_count_common
            // 
            this.editorRow_wt_count_common.Name = "editorRow_wt_count_common";
            this.editorRow_wt_count_common.Properties.Caption = "count";
            this.editorRow_wt_count_common.Properties.ReadOnly = true;
            this.editorRow_wt_count_common.Properties.RowEdit = this.repositoryItemTextEdit_common_str;
            // 
            // editorRow_wt_dy1_common
            // 
            this.editorRow_wt_dy1_common.Name = "editorRow_wt_dy1_common";
            this.editorRow_wt_dy1_common.Properties.Caption = "dy1";
            this.editorRow_wt_dy1_common.Properties.ReadOnly = true;
            this.editorRow_wt_dy1_common.Properties.RowEdit = this.repositoryItemTextEdit_common_str;
            // 
            // editorRow_wt_dy2_common
            // 
            this.editorRow_wt_dy2_common.Name = "editorRow_wt_dy2_common";
            this.editorRow_wt_dy2_common.Properties.Caption = "dy2";
            this.editorRow_wt_dy2_common.Properties.ReadOnly = true;
            this.editorRow_wt_dy2_common.Properties.RowEdit = this.repositoryItemTextEdit_common_str;
            // 
            // categoryRow_left
            // 
            this.categoryRow_left.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.multiEditorRow_ll_has_common,
            this.categoryRow_trans_l_common});
            this.categoryRow_left.Name = "categoryRow_left";
            this.categoryRow_left.Properties.Caption = "Left Column reinforcements";
            // 
            // multiEditorRow_ll_has_common
            // 
            this.multiEditorRow_ll_has_common.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.multiEditorRow_ll_designation_common,
            this.editorRow_ll_dx1_common,
            this.editorRow_ll_dx2_common,
            this.editorRow_ll_dy_common,
            this.editorRow_ll_nx_common,
            this.editorRow_ll_ny_common});
            this.multiEditorRow_ll_has_common.Name = "multiEditorRow_ll_has_common";
            multiEditorRowProperties5.Caption = "has";
            multiEditorRowProperties5.ReadOnly = true;
            multiEditorRowProperties5.RowEdit = this.repositoryItemCheckEdit_common_has;
            this.multiEditorRow_ll_has_common.PropertiesCollection.AddRange(new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties[] {
            multiEditorRowProperties5});
            // 
            // multiEditorRow_ll_designation_common
            // 
            this.multiEditorRow_ll_designation_common.Name = "multiEditorRow_ll_designation_common";
            multiEditorRowProperties6.Caption = "designation";
            multiEditorRowProperties6.ReadOnly = true;
            multiEditorRowProperties6.RowEdit = this.repositoryItemTextEdit_common_str;
            this.multiEditorRow_ll_designation_common.PropertiesCollection.AddRange(new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties[] {
            multiEditorRowProperties6});
            // 
            // editorRow_ll_dx1_common
            // 
            this.editorRow_ll_dx1_common.Name = "editorRow_ll_dx1_common";
            this.editorRow_ll_dx1_common.Properties.Caption = "dx1";
            this.editorRow_ll_dx1_common.Properties.ReadOnly = true;
            this.editorRow_ll_dx1_common.Properties.RowEdit = this.repositoryItemTextEdit_common_str;
            // 
            // editorRow_ll_dx2_common
            // 
            this.editorRow_ll_dx2_common.Name = "editorRow_ll_dx2_common";
            this.editorRow_ll_dx2_common.Properties.Caption = "dx2";
            this.editorRow_ll_dx2_common.Properties.ReadOnly = true;
            this.editorRow_ll_dx2_common.Properties.RowEdit = this.repositoryItemTextEdit_common_str;
            // 
            // editorRow_ll_dy_common
            // 
            this.editorRow_ll_dy_common.Name = "editorRow_ll_dy_common";
            this.editorRow_ll_dy_common.Properties.Caption = "kz";
            this.editorRow_ll_dy_common.Properties.ReadOnly = true;
            this.editorRow_ll_dy_common.Properties.RowEdit = this.repositoryItemTextEdit_common_str;
            // 
            // editorRow_ll_nx_common
            // 
            this.editorRow_ll_nx_common.Name = "editorRow_ll_nx_common";
            this.editorRow_ll_nx_common.Properties.Caption = "nx";
            this.editorRow_ll_nx_common.Properties.ReadOnly = true;
            this.editorRow_ll_nx_common.Properties.RowEdit = this.repositoryItemTextEdit_common_str;
            // 
            // editorRow_ll_ny_common
            // 
            this.editorRow_ll_ny_common.Name = "editorRow_ll_ny_common";
            this.editorRow_ll_ny_common.Properties.Caption = "ny";
            this.editorRow_ll_ny_common.Properties.ReadOnly = true;
            this.editorRow_ll_ny_common.Properties.RowEdit = this.repositoryItemTextEdit_common_str;
            // 
            // categoryRow_trans_l_common
            // 
            this.categoryRow_trans_l_common.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.multiEditorRow_ltdiag_has_common,
            this.multiEditorRow_ltcon_has_common});
            this.categoryRow_trans_l_common.Name = "categoryRow_trans_l_common";
            this.categoryRow_trans_l_common.Properties.Caption = "Transversal";
            // 
            // multiEditorRow_ltdiag_has_common
            // 
            this.multiEditorRow_ltdiag_has_common.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.editorRow_ltdiag_as_common});
            this.multiEditorRow_ltdiag_has_common.Name = "multiEditorRow_ltdiag_has_common";
            multiEditorRowProperties7.Caption = "has";
            multiEditorRowProperties7.ReadOnly = true;
            multiEditorRowProperties7.RowEdit = this.repositoryItemCheckEdit_common_has;
            this.multiEditorRow_ltdiag_has_common.PropertiesCollection.AddRange(new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties[] {
            multiEditorRowProperties7});
            // 
            // editorRow_ltdiag_as_common
            // 
            this.editorRow_ltdiag_as_common.Name = "editorRow_ltdiag_as_common";
            this.editorRow_ltdiag_as_common.Properties.Caption = "As";
            this.editorRow_ltdiag_as_common.Properties.ReadOnly = true;
            this.editorRow_ltdiag_as_common.Properties.RowEdit = this.repositoryItemTextEdit_common_str;
            // 
            // multiEditorRow_ltcon_has_common
            // 
            this.multiEditorRow_ltcon_has_common.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.multiEditorRow_ltcon_type_common,
            this.editorRow_ltcon_count_common,
            this.editorRow_ltcon_dy_common,
            this.editorRow_ltcon_diam_common});
            this.multiEditorRow_ltcon_has_common.Name = "multiEditorRow_ltcon_has_common";
            multiEditorRowProperties8.Caption = "has";
            multiEditorRowProperties8.ReadOnly = true;
            multiEditorRowProperties8.RowEdit = this.repositoryItemCheckEdit_common_has;
            this.multiEditorRow_ltcon_has_common.PropertiesCollection.AddRange(new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties[] {
            multiEditorRowProperties8});
            // 
            // multiEditorRow_ltcon_type_common
            // 
            this.multiEditorRow_ltcon_type_common.Name = "multiEditorRow_ltcon_type_common";
            multiEditorRowProperties9.Caption = "type";
            multiEditorRowProperties9.ReadOnly = true;
            multiEditorRowProperties9.RowEdit = this.repositoryItemTextEdit_common_str;
            this.multiEditorRow_ltcon_type_common.PropertiesCollection.AddRange(new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties[] {
            multiEditorRowProperties9});
            // 
            // editorRow_ltcon_count_common
            // 
            this.editorRow_ltcon_count_common.Name = "editorRow_ltcon_count_common";
            this.editorRow_ltcon_count_common.Properties.Caption = "count";
            this.editorRow_ltcon_count_common.Properties.ReadOnly = true;
            this.editorRow_ltcon_count_common.Properties.RowEdit = this.repositoryItemTextEdit_common_str;
            // 
            // editorRow_ltcon_dy_common
            // 
            this.editorRow_ltcon_dy_common.Name = "editorRow_ltcon_dy_common";
            this.editorRow_ltcon_dy_common.Properties.Caption = "kz";
            this.editorRow_ltcon_dy_common.Properties.ReadOnly = true;
            this.editorRow_ltcon_dy_common.Properties.RowEdit = this.repositoryItemTextEdit_common_str;
            // 
            // editorRow_ltcon_diam_common
            // 
            this.editorRow_ltcon_diam_common.Name = "editorRow_ltcon_diam_common";
            this.editorRow_ltcon_diam_common.Properties.Caption = "diameter";
            this.editorRow_ltcon_diam_common.Properties.ReadOnly = true;
            this.editorRow_ltcon_diam_common.Properties.RowEdit = this.repositoryItemTextEdit_common_str;
            // 
            // categoryRow_right_common
            // 
            this.categoryRow_right_common.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.multiEditorRow_rl_has_common,
            this.categoryRow_trans_r_common});
            this.categoryRow_right_common.Name = "categoryRow_right_common";
            this.categoryRow_right_common.Properties.Caption = "Right Column reinforcements";
            // 
            // multiEditorRow_rl_has_common
            // 
            this.multiEditorRow_rl_has_common.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.multiEditorRow_rl_designation_common,
            this.editorRow_rl_dx1_common,
            this.editorRow_rl_dx2_common,
            this.editorRow_rl_dy_common,
            this.editorRow_rl_nx_common,
            this.editorRow_rl_ny_common});
            this.multiEditorRow_rl_has_common.Name = "multiEditorRow_rl_has_common";
            multiEditorRowProperties10.Caption = "has";
            multiEditorRowProperties10.ReadOnly = true;
            multiEditorRowProperties10.RowEdit = this.repositoryItemCheckEdit_common_has;
            this.multiEditorRow_rl_has_common.PropertiesCollection.AddRange(new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties[] {
            multiEditorRowProperties10});
            // 
            // multiEditorRow_rl_designation_common
            // 
            this.multiEditorRow_rl_designation_common.Name = "multiEditorRow_rl_designation_common";
            multiEditorRowProperties11.Caption = "designation";
            multiEditorRowProperties11.ReadOnly = true;
            multiEditorRowProperties11.RowEdit = this.repositoryItemTextEdit_common_str;
            this.multiEditorRow_rl_designation_common.PropertiesCollection.AddRange(new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties[] {
            multiEditorRowProperties11});
            // 
            // editorRow_rl_dx1_common
            // 
            this.editorRow_rl_dx1_common.Name = "editorRow_rl_dx1_common";
            this.editorRow_rl_dx1_common.Properties.Caption = "dx1";
            this.editorRow_rl_dx1_common.Properties.ReadOnly = true;
            this.editorRow_rl_dx1_common.Properties.RowEdit = this.repositoryItemTextEdit_common_str;
            // 
            // editorRow_rl_dx2_common
            // 
            this.editorRow_rl_dx2_common.Name = "editorRow_rl_dx2_common";
            this.editorRow_rl_dx2_common.Properties.Caption = "dx2";
            this.editorRow_rl_dx2_common.Properties.ReadOnly = true;
            this.editorRow_rl_dx2_common.Properties.RowEdit = this.repositoryItemTextEdit_common_str;
            // 
            // editorRow_rl_dy_common
            // 
            this.editorRow_rl_dy_common.Name = "editorRow_rl_dy_common";
            this.editorRow_rl_dy_common.Properties.Caption = "kz";
            this.editorRow_rl_dy_common.Properties.ReadOnly = true;
            this.editorRow_rl_dy_common.Properties.RowEdit = this.repositoryItemTextEdit_common_str;
            // 
            // editorRow_rl_nx_common
            // 
            this.editorRow_rl_nx_common.Name = "editorRow_rl_nx_common";
            this.editorRow_rl_nx_common.Properties.Caption = "nx";
            this.editorRow_rl_nx_common.Properties.ReadOnly = true;
            this.editorRow_rl_nx_common.Properties.RowEdit = this.repositoryItemTextEdit_common_str;
            // 
            // editorRow_rl_ny_common
            // 
            this.editorRow_rl_ny_common.Name = "editorRow_rl_ny_common";
            this.editorRow_rl_ny_common.Properties.Caption = "ny";
            this.editorRow_rl_ny_common.Properties.ReadOnly = true;
            this.editorRow_rl_ny_common.Properties.RowEdit = this.repositoryItemTextEdit_common_str;
            // 
            // categoryRow_trans_r_common
            // 
            this.categoryRow_trans_r_common.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.multiEditorRow_rtdiag_has_common,
            this.multiEditorRow_rtcon_has_common});
            this.categoryRow_trans_r_common.Name = "categoryRow_trans_r_common";
            this.categoryRow_trans_r_common.Properties.Caption = "Transversal";
            // 
            // multiEditorRow_rtdiag_has_common
            // 
            this.multiEditorRow_rtdiag_has_common.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.editorRow_rtdiag_as_common});
            this.multiEditorRow_rtdiag_has_common.Name = "multiEditorRow_rtdiag_has_common";
            multiEditorRowProperties12.Caption = "has";
            multiEditorRowProperties12.ReadOnly = true;
            multiEditorRowProperties12.RowEdit = this.repositoryItemCheckEdit_common_has;
            this.multiEditorRow_rtdiag_has_common.PropertiesCollection.AddRange(new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties[] {
            multiEditorRowProperties12});
            // 
            // editorRow_rtdiag_as_common
            // 
            this.editorRow_rtdiag_as_common.Name = "editorRow_rtdiag_as_common";
            this.editorRow_rtdiag_as_common.Properties.Caption = "As";
            this.editorRow_rtdiag_as_common.Properties.ReadOnly = true;
            this.editorRow_rtdiag_as_common.Properties.RowEdit = this.repositoryItemTextEdit_common_str;
            // 
            // multiEditorRow_rtcon_has_common
            // 
            this.multiEditorRow_rtcon_has_common.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.multiEditorRow_rtcon_type_common,
            this.editorRow_rtcon_count_common,
            this.editorRow_rtcon_dy_common,
            this.editorRow_rtcon_diam_common});
            this.multiEditorRow_rtcon_has_common.Name = "multiEditorRow_rtcon_has_common";
            multiEditorRowProperties13.Caption = "has";
            multiEditorRowProperties13.ReadOnly = true;
            multiEditorRowProperties13.RowEdit = this.repositoryItemCheckEdit_common_has;
            this.multiEditorRow_rtcon_has_common.PropertiesCollection.AddRange(new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties[] {
            multiEditorRowProperties13});
            // 
            // multiEditorRow_rtcon_type_common
            // 
            this.multiEditorRow_rtcon_type_common.Name = "multiEditorRow_rtcon_type_common";
            multiEditorRowProperties14.Caption = "type";
            multiEditorRowProperties14.ReadOnly = true;
            multiEditorRowProperties14.RowEdit = this.repositoryItemTextEdit_common_str;
            this.multiEditorRow_rtcon_type_common.PropertiesCollection.AddRange(new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties[] {
            multiEditorRowProperties14});
            // 
            // editorRow_rtcon_count_common
            // 
            this.editorRow_rtcon_count_common.Name = "editorRow_rtcon_count_common";
            this.editorRow_rtcon_count_common.Properties.Caption = "count";
            this.editorRow_rtcon_count_common.Properties.ReadOnly = true;
            this.editorRow_rtcon_count_common.Properties.RowEdit = this.repositoryItemTextEdit_common_str;
            // 
            // editorRow_rtcon_dy_common
            // 
            this.editorRow_rtcon_dy_common.Name = "editorRow_rtcon_dy_common";
            this.editorRow_rtcon_dy_common.Properties.Caption = "kz";
            this.editorRow_rtcon_dy_common.Properties.ReadOnly = true;
            this.editorRow_rtcon_dy_common.Properties.RowEdit = this.repositoryItemTextEdit_common_str;
            // 
            // editorRow_rtcon_diam_common
            // 
            this.editorRow_rtcon_diam_common.Name = "editorRow_rtcon_diam_common";
            this.editorRow_rtcon_diam_common.Properties.Caption = "diameter";
            this.editorRow_rtcon_diam_common.Properties.ReadOnly = true;
            this.editorRow_rtcon_diam_common.Properties.RowEdit = this.repositoryItemTextEdit_common_str;
            // 
            // bar5
            // 
            this.bar5.BarName = "Custom 5";
            this.bar5.DockCol = 0;
            this.bar5.DockRow = 0;
            this.bar5.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar5.OptionsBar.AllowQuickCustomization = false;
            this.bar5.Text = "Custom 5";
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 5";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.Text = "Custom 5";
            // 
            // bar2
            // 
            this.bar2.BarName = "Custom 5";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.Text = "Custom 5";
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3,
            this.bar4,
            this.bar6,
            this.bar7,
            this.bar8,
            this.bar9,
            this.bar10});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemU,
            this.barButtonItemUnits,
            this.barButtonItemSelAll,
            this.barButtonItemNone,
            this.barButtonItemSelVisible,
            this.barButtonItem1,
            this.barStaticItem1,
            this.barCheckItem1,
            this.barCheckItem2});
            this.barManager1.MainMenu = this.bar8;
            this.barManager1.MaxItemId = 9;
            // 
            // bar3
            // 
            this.bar3.BarName = "Custom 5";
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemUnits),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemSelAll, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemNone, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemSelVisible, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.Text = "Custom 5";
            // 
            // barButtonItemUnits
            // 
            this.barButtonItemUnits.Caption = "Units";
            this.barButtonItemUnits.Id = 1;
            this.barButtonItemUnits.ImageIndex = 10;
            this.barButtonItemUnits.Name = "barButtonItemUnits";
            // 
            // barButtonItemSelAll
            // 
            this.barButtonItemSelAll.Caption = "Select All";
            this.barButtonItemSelAll.Id = 2;
            this.barButtonItemSelAll.ImageIndex = 11;
            this.barButtonItemSelAll.Name = "barButtonItemSelAll";
            // 
            // barButtonItemNone
            // 
            this.barButtonItemNone.Caption = "Clear Selection";
            this.barButtonItemNone.Id = 3;
            this.barButtonItemNone.ImageIndex = 12;
            this.barButtonItemNone.Name = "barButtonItemNone";
            // 
            // barButtonItemSelVisible
            // 
            this.barButtonItemSelVisible.Caption = "Select Visible";
            this.barButtonItemSelVisible.Id = 4;
            this.barButtonItemSelVisible.ImageIndex = 11;
            this.barButtonItemSelVisible.Name = "barButtonItemSelVisible";
            // 
            // bar4
            // 
            this.bar4.BarName = "Custom 3";
            this.bar4.DockCol = 0;
            this.bar4.DockRow = 5;
            this.bar4.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar4.Text = "Custom 3";
            // 
            // bar6
            // 
            this.bar6.BarName = "Custom 4";
            this.bar6.DockCol = 0;
            this.bar6.DockRow = 4;
            this.bar6.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar6.Text = "Custom 4";
            // 
            // bar7
            // 
            this.bar7.BarName = "Custom 6";
            this.bar7.DockCol = 0;
            this.bar7.DockRow = 2;
            this.bar7.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar7.Text = "Custom 6";
            // 
            // bar8
            // 
            this.bar8.BarName = "Custom 7";
            this.bar8.DockCol = 0;
            this.bar8.DockRow = 3;
            this.bar8.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar8.OptionsBar.MultiLine = true;
            this.bar8.OptionsBar.UseWholeRow = true;
            this.bar8.Text = "Custom 7";
            // 
            // bar9
            // 
            this.bar9.BarName = "Custom 8";
            this.bar9.DockCol = 0;
            this.bar9.DockRow = 1;
            this.bar9.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar9.Text = "Custom 8";
            // 
            // bar10
            // 
            this.bar10.BarName = "Custom 9";
            this.bar10.DockCol = 1;
            this.bar10.DockRow = 0;
            this.bar10.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar10.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barCheckItem1, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem2)});
            this.bar10.Text = "Custom 9";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 5;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "koko";
            this.barStaticItem1.Id = 6;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barCheckItem1
            // 
            this.barCheckItem1.Caption = "barCheckItem1";
            this.barCheckItem1.Id = 7;
            this.barCheckItem1.Name = "barCheckItem1";
            // 
            // barCheckItem2
            // 
            this.barCheckItem2.Caption = "barCheckItem2";
            this.barCheckItem2.Id = 8;
            this.barCheckItem2.Name = "barCheckItem2";
            this.barCheckItem2.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem2_CheckedChanged);
            // 
            // barButtonItemU
            // 
            this.barButtonItemU.Caption = "barButtonItemU";
            this.barButtonItemU.Id = 0;
            this.barButtonItemU.ImageIndex = 10;
            this.barButtonItemU.Name = "barButtonItemU";
            // 
            // gridControlNames
            // 
            this.gridControlNames.EmbeddedNavigator.Name = "";
            this.gridControlNames.Location = new System.Drawing.Point(10, 180);
            this.gridControlNames.MainView = this.advBandedGridView1;
            this.gridControlNames.Name = "gridControlNames";
            this.gridControlNames.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEditBeamName,
            this.repositoryItemCheckEditSelect});
            this.gridControlNames.Size = new System.Drawing.Size(370, 293);
            this.gridControlNames.TabIndex = 105;
            this.gridControlNames.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.advBandedGridView1});
            // 
            // advBandedGridView1
            // 
            this.advBandedGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1});
            this.advBandedGridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colname1,
            this.colselected1,
            this.collevel});
            this.advBandedGridView1.GridControl = this.gridControlNames;
            this.advBandedGridView1.Name = "advBandedGridView1";
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "gridBand1";
            this.gridBand1.Columns.Add(this.colname1);
            this.gridBand1.Columns.Add(this.colselected1);
            this.gridBand1.Columns.Add(this.collevel);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.Width = 335;
            // 
            // colname1
            // 
            this.colname1.Caption = "name";
            this.colname1.FieldName = "name";
            this.colname1.Name = "colname1";
            this.colname1.OptionsColumn.ReadOnly = true;
            this.colname1.Visible = true;
            this.colname1.Width = 112;
            // 
            // colselected1
            // 
            this.colselected1.Caption = "selected";
            this.colselected1.ColumnEdit = this.repositoryItemCheckEditSelect;
            this.colselected1.FieldName = "selected";
            this.colselected1.Name = "colselected1";
            this.colselected1.Visible = true;
            this.colselected1.Width = 111;
            // 
            // repositoryItemCheckEditSelect
            // 
            this.repositoryItemCheckEditSelect.AutoHeight = false;
            this.repositoryItemCheckEditSelect.Name = "repositoryItemCheckEditSelect";
            // 
            // collevel
            // 
            this.collevel.Caption = "level";
            this.collevel.FieldName = "level";
            this.collevel.Name = "collevel";
            this.collevel.OptionsColumn.ReadOnly = true;
            this.collevel.Visible = true;
            this.collevel.Width = 112;
            // 
            // repositoryItemTextEditBeamName
            // 
            this.repositoryItemTextEditBeamName.AutoHeight = false;
            this.repositoryItemTextEditBeamName.Name = "repositoryItemTextEditBeamName";
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonGroup1,
            this.barButtonGroup2,
            this.barButtonItem2,
            this.barSubItem1});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 149);
            this.ribbonControl1.MaxItemId = 5;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1,
            this.ribbonPage2});
            this.ribbonControl1.SelectedPage = this.ribbonPage1;
            this.ribbonControl1.Size = new System.Drawing.Size(769, 139);
            // 
            // barButtonGroup1
            // 
            this.barButtonGroup1.Caption = "barButtonGroup1";
            this.barButtonGroup1.Id = 1;
            this.barButtonGroup1.Name = "barButtonGroup1";
            // 
            // barButtonGroup2
            // 
            this.barButtonGroup2.Caption = "barButtonGroup2";
            this.barButtonGroup2.Id = 2;
            this.barButtonGroup2.Name = "barButtonGroup2";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "barButtonItem2";
            this.barButtonItem2.Id = 3;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "barSubItem1";
            this.barSubItem1.Id = 4;
            this.barSubItem1.Name = "barSubItem1";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "ribbonPageGroup1";
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "ribbonPage2";
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 533);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonControl1;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(769, 23);
            // 
            // printControl1
            // 
            this.printControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.printControl1.IsMetric = true;
            this.printControl1.Location = new System.Drawing.Point(0, 288);
            this.printControl1.Name = "printControl1";
            this.printControl1.Size = new System.Drawing.Size(769, 245);
            this.printControl1.TabIndex = 112;
            this.printControl1.Load += new System.EventHandler(this.printControl1_Load);
            // 
            // toolTipController1
            // 
            this.toolTipController1.ImageIndex = 0;
            this.toolTipController1.ImageList = this.imageCollection1;
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            // 
            // XtraForm1
            // 
            this.ClientSize = new System.Drawing.Size(769, 556);
            this.Controls.Add(this.printControl1);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.ribbonControl1);
            this.Controls.Add(this.gridControlNames);
            this.Controls.Add(this.propertyGridControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "XtraForm1";
            this.Text = "XtraForm1";
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit_common_has)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_common_str)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit_Apply)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlNames)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditBeamName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGridControl1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit_common_has;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit_Apply;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRow_a_common;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow_a1_common;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow_a2_common;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRow_web_common;
        private DevExpress.XtraVerticalGrid.Rows.MultiEditorRow multiEditorRow_wl_has_common;
        private DevExpress.XtraVerticalGrid.Rows.MultiEditorRow multiEditorRow_wl_designation_common;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow_wl_dx1_common;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow_wl_dx2_common;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow_wl_dy_common;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow_wl_nx_common;
        private DevExpress.XtraVerticalGrid.Rows.MultiEditorRow multiEditorRow_wt_has_common;
        private DevExpress.XtraVerticalGrid.Rows.MultiEditorRow multiEditorRow_wt_designation_common;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow_wt_count_common;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow_wt_dy1_common;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow_wt_dy2_common;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRow_left;
        private DevExpress.XtraVerticalGrid.Rows.MultiEditorRow multiEditorRow_ll_has_common;
        private DevExpress.XtraVerticalGrid.Rows.MultiEditorRow multiEditorRow_ll_designation_common;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow_ll_dx1_common;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow_ll_dx2_common;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow_ll_dy_common;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow_ll_nx_common;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow_ll_ny_common;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRow_trans_l_common;
        private DevExpress.XtraVerticalGrid.Rows.MultiEditorRow multiEditorRow_ltdiag_has_common;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow_ltdiag_as_common;
        private DevExpress.XtraVerticalGrid.Rows.MultiEditorRow multiEditorRow_ltcon_has_common;
        private DevExpress.XtraVerticalGrid.Rows.MultiEditorRow multiEditorRow_ltcon_type_common;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow_ltcon_count_common;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow_ltcon_dy_common;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow_ltcon_diam_common;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRow_right_common;
        private DevExpress.XtraVerticalGrid.Rows.MultiEditorRow multiEditorRow_rl_has_common;
        private DevExpress.XtraVerticalGrid.Rows.MultiEditorRow multiEditorRow_rl_designation_common;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow_rl_dx1_common;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow_rl_dx2_common;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow_rl_dy_common;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow_rl_nx_common;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow_rl_ny_common;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRow_trans_r_common;
        private DevExpress.XtraVerticalGrid.Rows.MultiEditorRow multiEditorRow_rtdiag_has_common;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow_rtdiag_as_common;
        private DevExpress.XtraVerticalGrid.Rows.MultiEditorRow multiEditorRow_rtcon_has_common;
        private DevExpress.XtraVerticalGrid.Rows.MultiEditorRow multiEditorRow_rtcon_type_common;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow_rtcon_count_common;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow_rtcon_dy_common;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow_rtcon_diam_common;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_common_str;
        private DevExpress.XtraBars.Bar bar5;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarButtonItem barButtonItemUnits;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSelAll;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNone;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSelVisible;
        private DevExpress.XtraBars.Bar bar4;
        private DevExpress.XtraBars.Bar bar6;
        private DevExpress.XtraBars.Bar bar7;
        private DevExpress.XtraBars.Bar bar8;
        private DevExpress.XtraBars.Bar bar9;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItemU;
        private DevExpress.XtraBars.Bar bar10;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarCheckItem barCheckItem1;
        private DevExpress.XtraGrid.GridControl gridControlNames;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditSelect;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditBeamName;
        private DevExpress.XtraBars.BarCheckItem barCheckItem2;
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView advBandedGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colname1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colselected1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn collevel;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup1;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraPrinting.Control.PrintControl printControl1;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.Utils.ToolTipControllerDefault toolTipControllerDefault1;
    }
}
