namespace BuildingWizard
{
    partial class Wizard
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Wizard));
            this.gridDataSetBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridDataSet = new BuildingWizard.GridDataSet();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colX1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colX2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colX = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.xtpBeams = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.btnSecondarySection = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.edSlabThickness = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.btnColumnSection = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btnPrimarySection = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.xtpGeometry = new DevExpress.XtraTab.XtraTabPage();
            this.pnlView = new System.Windows.Forms.Panel();
            this.splitterControl2 = new DevExpress.XtraEditors.SplitterControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.ckCustomY = new DevExpress.XtraEditors.CheckEdit();
            this.gcY = new DevExpress.XtraGrid.GridControl();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.seY = new DevExpress.XtraEditors.SpinEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.edY = new DevExpress.XtraEditors.TextEdit();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.ckCustomX = new DevExpress.XtraEditors.CheckEdit();
            this.gcX = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colX3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.seX = new DevExpress.XtraEditors.SpinEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.edX = new DevExpress.XtraEditors.TextEdit();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.edHeight = new DevExpress.XtraEditors.TextEdit();
            this.ckCustomFloors = new DevExpress.XtraEditors.CheckEdit();
            this.gcFloors = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.seFloors = new DevExpress.XtraEditors.SpinEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.xtabWizard = new DevExpress.XtraTab.XtraTabControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridDataSetBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.xtpBeams.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edSlabThickness.Properties)).BeginInit();
            this.xtpGeometry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckCustomY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckCustomX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edX.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckCustomFloors.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFloors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seFloors.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtabWizard)).BeginInit();
            this.xtabWizard.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridDataSetBindingSource
            // 
            this.gridDataSetBindingSource.DataSource = this.gridDataSet;
            this.gridDataSetBindingSource.Position = 0;
            // 
            // gridDataSet
            // 
            this.gridDataSet.DataSetName = "GridDataSet";
            this.gridDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridColumn1
            // 
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.FieldName = "X";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn2
            // 
            resources.ApplyResources(this.gridColumn2, "gridColumn2");
            this.gridColumn2.FieldName = "X";
            this.gridColumn2.Name = "gridColumn2";
            // 
            // colX1
            // 
            resources.ApplyResources(this.colX1, "colX1");
            this.colX1.FieldName = "X";
            this.colX1.Name = "colX1";
            // 
            // colID
            // 
            resources.ApplyResources(this.colID, "colID");
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            // 
            // colX2
            // 
            resources.ApplyResources(this.colX2, "colX2");
            this.colX2.FieldName = "X";
            this.colX2.Name = "colX2";
            // 
            // colX
            // 
            this.colX.FieldName = "X";
            this.colX.Name = "colX";
            this.colX.OptionsFilter.AllowAutoFilter = false;
            this.colX.OptionsFilter.AllowFilter = false;
            resources.ApplyResources(this.colX, "colX");
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnCancel);
            this.panelControl1.Controls.Add(this.btnOK);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // xtpBeams
            // 
            this.xtpBeams.Controls.Add(this.groupControl1);
            this.xtpBeams.Name = "xtpBeams";
            resources.ApplyResources(this.xtpBeams, "xtpBeams");
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.memoEdit1);
            this.groupControl1.Controls.Add(this.btnSecondarySection);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.edSlabThickness);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.btnColumnSection);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.btnPrimarySection);
            this.groupControl1.Controls.Add(this.labelControl1);
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.Name = "groupControl1";
            // 
            // memoEdit1
            // 
            resources.ApplyResources(this.memoEdit1, "memoEdit1");
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.memoEdit1_EditValueChanging);
            // 
            // btnSecondarySection
            // 
            resources.ApplyResources(this.btnSecondarySection, "btnSecondarySection");
            this.btnSecondarySection.Name = "btnSecondarySection";
            this.btnSecondarySection.Click += new System.EventHandler(this.btnSecondarySection_Click);
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // edSlabThickness
            // 
            resources.ApplyResources(this.edSlabThickness, "edSlabThickness");
            this.edSlabThickness.Name = "edSlabThickness";
            this.edSlabThickness.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("edSlabThickness.Properties.Mask.MaskType")));
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // btnColumnSection
            // 
            resources.ApplyResources(this.btnColumnSection, "btnColumnSection");
            this.btnColumnSection.Name = "btnColumnSection";
            this.btnColumnSection.Click += new System.EventHandler(this.btnColumnSection_Click_1);
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // btnPrimarySection
            // 
            resources.ApplyResources(this.btnPrimarySection, "btnPrimarySection");
            this.btnPrimarySection.Name = "btnPrimarySection";
            this.btnPrimarySection.Click += new System.EventHandler(this.btnPrimarySection_Click);
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // xtpGeometry
            // 
            this.xtpGeometry.Controls.Add(this.pnlView);
            this.xtpGeometry.Controls.Add(this.splitterControl2);
            this.xtpGeometry.Controls.Add(this.xtraTabControl1);
            this.xtpGeometry.Name = "xtpGeometry";
            resources.ApplyResources(this.xtpGeometry, "xtpGeometry");
            // 
            // pnlView
            // 
            resources.ApplyResources(this.pnlView, "pnlView");
            this.pnlView.Name = "pnlView";
            this.pnlView.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlView_Paint);
            this.pnlView.SizeChanged += new System.EventHandler(this.pnlView_SizeChanged);
            // 
            // splitterControl2
            // 
            resources.ApplyResources(this.splitterControl2, "splitterControl2");
            this.splitterControl2.Name = "splitterControl2";
            this.splitterControl2.TabStop = false;
            // 
            // xtraTabControl1
            // 
            resources.ApplyResources(this.xtraTabControl1, "xtraTabControl1");
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.groupControl4);
            this.xtraTabPage1.Controls.Add(this.groupControl3);
            this.xtraTabPage1.Name = "xtraTabPage1";
            resources.ApplyResources(this.xtraTabPage1, "xtraTabPage1");
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.ckCustomY);
            this.groupControl4.Controls.Add(this.gcY);
            this.groupControl4.Controls.Add(this.seY);
            this.groupControl4.Controls.Add(this.label4);
            this.groupControl4.Controls.Add(this.label3);
            this.groupControl4.Controls.Add(this.edY);
            resources.ApplyResources(this.groupControl4, "groupControl4");
            this.groupControl4.Name = "groupControl4";
            // 
            // ckCustomY
            // 
            resources.ApplyResources(this.ckCustomY, "ckCustomY");
            this.ckCustomY.Name = "ckCustomY";
            this.ckCustomY.Properties.Caption = resources.GetString("ckCustomY.Properties.Caption");
            this.ckCustomY.CheckedChanged += new System.EventHandler(this.ckCustomY_CheckedChanged);
            // 
            // gcY
            // 
            this.gcY.DataSource = this.gridDataSetBindingSource;
            this.gcY.EmbeddedNavigator.Name = "";
            resources.ApplyResources(this.gcY, "gcY");
            this.gcY.MainView = this.gridView3;
            this.gcY.Name = "gcY";
            this.gcY.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID2,
            this.colY});
            this.gridView3.GridControl = this.gcY;
            this.gridView3.Name = "gridView3";
            this.gridView3.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView2_CellValueChanged);
            // 
            // colID2
            // 
            this.colID2.FieldName = "ID";
            this.colID2.Name = "colID2";
            resources.ApplyResources(this.colID2, "colID2");
            // 
            // colY
            // 
            this.colY.FieldName = "Y";
            this.colY.Name = "colY";
            resources.ApplyResources(this.colY, "colY");
            // 
            // seY
            // 
            this.seY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            resources.ApplyResources(this.seY, "seY");
            this.seY.Name = "seY";
            this.seY.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.seY.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seY.EditValueChanged += new System.EventHandler(this.seY_EditValueChanged);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // edY
            // 
            resources.ApplyResources(this.edY, "edY");
            this.edY.Name = "edY";
            this.edY.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("edY.Properties.Mask.MaskType")));
            this.edY.Leave += new System.EventHandler(this.edY_Leave);
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.ckCustomX);
            this.groupControl3.Controls.Add(this.gcX);
            this.groupControl3.Controls.Add(this.seX);
            this.groupControl3.Controls.Add(this.label5);
            this.groupControl3.Controls.Add(this.label2);
            this.groupControl3.Controls.Add(this.edX);
            resources.ApplyResources(this.groupControl3, "groupControl3");
            this.groupControl3.Name = "groupControl3";
            // 
            // ckCustomX
            // 
            resources.ApplyResources(this.ckCustomX, "ckCustomX");
            this.ckCustomX.Name = "ckCustomX";
            this.ckCustomX.Properties.Caption = resources.GetString("ckCustomX.Properties.Caption");
            this.ckCustomX.CheckedChanged += new System.EventHandler(this.ckCustomX_CheckedChanged);
            // 
            // gcX
            // 
            this.gcX.DataSource = this.gridDataSetBindingSource;
            this.gcX.EmbeddedNavigator.Name = "";
            resources.ApplyResources(this.gcX, "gcX");
            this.gcX.MainView = this.gridView2;
            this.gcX.Name = "gcX";
            this.gcX.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID3,
            this.colX3});
            this.gridView2.GridControl = this.gcX;
            this.gridView2.Name = "gridView2";
            this.gridView2.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            // 
            // colID3
            // 
            this.colID3.FieldName = "ID";
            this.colID3.Name = "colID3";
            resources.ApplyResources(this.colID3, "colID3");
            // 
            // colX3
            // 
            this.colX3.FieldName = "X";
            this.colX3.Name = "colX3";
            resources.ApplyResources(this.colX3, "colX3");
            // 
            // seX
            // 
            this.seX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            resources.ApplyResources(this.seX, "seX");
            this.seX.Name = "seX";
            this.seX.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.seX.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seX.EditValueChanged += new System.EventHandler(this.seX_EditValueChanged);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // edX
            // 
            resources.ApplyResources(this.edX, "edX");
            this.edX.Name = "edX";
            this.edX.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("edX.Properties.Mask.MaskType")));
            this.edX.Leave += new System.EventHandler(this.edX_Leave);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.edHeight);
            this.xtraTabPage2.Controls.Add(this.ckCustomFloors);
            this.xtraTabPage2.Controls.Add(this.gcFloors);
            this.xtraTabPage2.Controls.Add(this.label1);
            this.xtraTabPage2.Controls.Add(this.seFloors);
            this.xtraTabPage2.Controls.Add(this.label6);
            this.xtraTabPage2.Name = "xtraTabPage2";
            resources.ApplyResources(this.xtraTabPage2, "xtraTabPage2");
            // 
            // edHeight
            // 
            resources.ApplyResources(this.edHeight, "edHeight");
            this.edHeight.Name = "edHeight";
            this.edHeight.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("edHeight.Properties.Mask.MaskType")));
            this.edHeight.Leave += new System.EventHandler(this.edHeight_Leave);
            // 
            // ckCustomFloors
            // 
            resources.ApplyResources(this.ckCustomFloors, "ckCustomFloors");
            this.ckCustomFloors.Name = "ckCustomFloors";
            this.ckCustomFloors.Properties.Caption = resources.GetString("ckCustomFloors.Properties.Caption");
            this.ckCustomFloors.CheckedChanged += new System.EventHandler(this.ckCustomFloors_CheckedChanged);
            // 
            // gcFloors
            // 
            this.gcFloors.DataSource = this.gridDataSetBindingSource;
            this.gcFloors.EmbeddedNavigator.Name = "";
            resources.ApplyResources(this.gcFloors, "gcFloors");
            this.gcFloors.MainView = this.gridView1;
            this.gcFloors.Name = "gcFloors";
            this.gcFloors.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID1,
            this.colZ});
            this.gridView1.GridControl = this.gcFloors;
            this.gridView1.Name = "gridView1";
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged_1);
            // 
            // colID1
            // 
            this.colID1.FieldName = "ID";
            this.colID1.Name = "colID1";
            resources.ApplyResources(this.colID1, "colID1");
            // 
            // colZ
            // 
            this.colZ.FieldName = "Z";
            this.colZ.Name = "colZ";
            resources.ApplyResources(this.colZ, "colZ");
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // seFloors
            // 
            this.seFloors.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            resources.ApplyResources(this.seFloors, "seFloors");
            this.seFloors.Name = "seFloors";
            this.seFloors.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.seFloors.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seFloors.EditValueChanged += new System.EventHandler(this.seFloors_EditValueChanged);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // xtabWizard
            // 
            resources.ApplyResources(this.xtabWizard, "xtabWizard");
            this.xtabWizard.Name = "xtabWizard";
            this.xtabWizard.SelectedTabPage = this.xtpGeometry;
            this.xtabWizard.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpGeometry,
            this.xtpBeams});
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtabWizard);
            this.Controls.Add(this.panelControl1);
            this.Name = "Wizard";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.Wizard_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridDataSetBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.xtpBeams.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edSlabThickness.Properties)).EndInit();
            this.xtpGeometry.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            this.groupControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckCustomY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckCustomX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edX.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckCustomFloors.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFloors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seFloors.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtabWizard)).EndInit();
            this.xtabWizard.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource gridDataSetBindingSource;
        private GridDataSet gridDataSet;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn colX1;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colX2;
        private DevExpress.XtraGrid.Columns.GridColumn colX;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraTab.XtraTabPage xtpBeams;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnSecondarySection;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit edSlabThickness;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton btnColumnSection;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton btnPrimarySection;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraTab.XtraTabPage xtpGeometry;
        private System.Windows.Forms.Panel pnlView;
        private DevExpress.XtraEditors.SplitterControl splitterControl2;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.CheckEdit ckCustomY;
        private DevExpress.XtraGrid.GridControl gcY;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn colID2;
        private DevExpress.XtraGrid.Columns.GridColumn colY;
        private DevExpress.XtraEditors.SpinEdit seY;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TextEdit edY;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.CheckEdit ckCustomX;
        private DevExpress.XtraGrid.GridControl gcX;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colID3;
        private DevExpress.XtraGrid.Columns.GridColumn colX3;
        private DevExpress.XtraEditors.SpinEdit seX;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.TextEdit edX;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.TextEdit edHeight;
        private DevExpress.XtraEditors.CheckEdit ckCustomFloors;
        private DevExpress.XtraGrid.GridControl gcFloors;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colID1;
        private DevExpress.XtraGrid.Columns.GridColumn colZ;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SpinEdit seFloors;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraTab.XtraTabControl xtabWizard;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
    }
}
