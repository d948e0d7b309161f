namespace ApplicationGUI.ApplicationForms.Section
{
    partial class XtraFormCompositeSlabSection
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormCompositeSlabSection));
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditThickness = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditHf = new DevExpress.XtraEditors.CalcEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageSteelSheet = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_pred = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditMneg = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditMpos = new DevExpress.XtraEditors.CalcEdit();
            this.simpleButtonGo = new DevExpress.XtraEditors.SimpleButton();
            this.gridLookUpEditSheetDB = new DevExpress.XtraEditors.GridLookUpEdit();
            this.simpleButtonCalcInert = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_k = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_m = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_zG = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_Iy = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_A = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_t = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_bwe = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_bwc = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_tw = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_H = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPageReinf = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControlR = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.comboBoxEditDBAs1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.simpleButtonGetAs1 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.simpleButton1CalcAs1 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditPhiAs1 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditSteelBar1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditAs1 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditAs1Pos = new DevExpress.XtraEditors.CalcEdit();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
            this.comboBoxEditDBAs2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.simpleButtonGetAs2 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.simpleButtonCalcAs2 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditPhiAs2 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditSteelBar2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditAs2 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditAs2Pos = new DevExpress.XtraEditors.CalcEdit();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.simpleButtonCalcAs3 = new DevExpress.XtraEditors.SimpleButton();
            this.calcEditNRods = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditSteelBar3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditAs3 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditAs3Pos = new DevExpress.XtraEditors.CalcEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colH1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltw1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbwe1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbwt1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colt1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colm1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colk1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMpos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMneg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tblSteelSheetBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsSteelSheetStructural = new PassiveView.ApplicationManagement.Section.dsSteelSheet();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltw = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbwe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbwc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit5 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.imageCollection2 = new DevExpress.Utils.ImageCollection(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItemU = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.radioGroupSlabMethod = new DevExpress.XtraEditors.RadioGroup();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.calcEdit1 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit2 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit3 = new DevExpress.XtraEditors.CalcEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.gridLookUpEdit1 = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit4 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit5 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit6 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit7 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit8 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit9 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit10 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit11 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit12 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.pictureEdit_reinf = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit_isheet = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditThickness.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditHf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPageSteelSheet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_pred.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditMneg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditMpos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditSheetDB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_k.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_m.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_zG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_Iy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_A.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_t.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_bwe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_bwc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_tw.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_H.Properties)).BeginInit();
            this.xtraTabPageReinf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlR)).BeginInit();
            this.xtraTabControlR.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
            this.groupControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDBAs1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditPhiAs1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSteelBar1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditAs1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditAs1Pos.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).BeginInit();
            this.groupControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDBAs2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditPhiAs2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSteelBar2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditAs2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditAs2Pos.Properties)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditNRods.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSteelBar3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditAs3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditAs3Pos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblSteelSheetBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSteelSheetStructural)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupSlabMethod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_reinf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_isheet.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl7
            // 
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Name = "labelControl7";
            // 
            // calcEditThickness
            // 
            resources.ApplyResources(this.calcEditThickness, "calcEditThickness");
            this.calcEditThickness.Name = "calcEditThickness";
            this.calcEditThickness.EditValueChanged += new System.EventHandler(this.calcEditThickness_EditValueChanged);
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // calcEditHf
            // 
            resources.ApplyResources(this.calcEditHf, "calcEditHf");
            this.calcEditHf.Name = "calcEditHf";
            this.calcEditHf.EditValueChanged += new System.EventHandler(this.calcEditHf_EditValueChanged);
            // 
            // xtraTabControl1
            // 
            resources.ApplyResources(this.xtraTabControl1, "xtraTabControl1");
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPageSteelSheet;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageSteelSheet,
            this.xtraTabPageReinf});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            this.xtraTabControl1.Click += new System.EventHandler(this.xtraTabControl1_Click);
            this.xtraTabControl1.TabIndexChanged += new System.EventHandler(this.xtraTabControl1_TabIndexChanged);
            // 
            // xtraTabPageSteelSheet
            // 
            this.xtraTabPageSteelSheet.Controls.Add(this.labelControl44);
            this.xtraTabPageSteelSheet.Controls.Add(this.calcEdit_pred);
            this.xtraTabPageSteelSheet.Controls.Add(this.labelControl23);
            this.xtraTabPageSteelSheet.Controls.Add(this.calcEditMneg);
            this.xtraTabPageSteelSheet.Controls.Add(this.labelControl24);
            this.xtraTabPageSteelSheet.Controls.Add(this.calcEditMpos);
            this.xtraTabPageSteelSheet.Controls.Add(this.simpleButtonGo);
            this.xtraTabPageSteelSheet.Controls.Add(this.gridLookUpEditSheetDB);
            this.xtraTabPageSteelSheet.Controls.Add(this.simpleButtonCalcInert);
            this.xtraTabPageSteelSheet.Controls.Add(this.labelControl13);
            this.xtraTabPageSteelSheet.Controls.Add(this.calcEdit_k);
            this.xtraTabPageSteelSheet.Controls.Add(this.labelControl12);
            this.xtraTabPageSteelSheet.Controls.Add(this.calcEdit_m);
            this.xtraTabPageSteelSheet.Controls.Add(this.labelControl11);
            this.xtraTabPageSteelSheet.Controls.Add(this.calcEdit_zG);
            this.xtraTabPageSteelSheet.Controls.Add(this.labelControl10);
            this.xtraTabPageSteelSheet.Controls.Add(this.calcEdit_Iy);
            this.xtraTabPageSteelSheet.Controls.Add(this.labelControl9);
            this.xtraTabPageSteelSheet.Controls.Add(this.calcEdit_A);
            this.xtraTabPageSteelSheet.Controls.Add(this.labelControl8);
            this.xtraTabPageSteelSheet.Controls.Add(this.calcEdit_t);
            this.xtraTabPageSteelSheet.Controls.Add(this.labelControl6);
            this.xtraTabPageSteelSheet.Controls.Add(this.calcEdit_bwe);
            this.xtraTabPageSteelSheet.Controls.Add(this.labelControl5);
            this.xtraTabPageSteelSheet.Controls.Add(this.calcEdit_bwc);
            this.xtraTabPageSteelSheet.Controls.Add(this.labelControl4);
            this.xtraTabPageSteelSheet.Controls.Add(this.calcEdit_tw);
            this.xtraTabPageSteelSheet.Controls.Add(this.labelControl3);
            this.xtraTabPageSteelSheet.Controls.Add(this.calcEdit_H);
            this.xtraTabPageSteelSheet.Controls.Add(this.labelControl2);
            this.xtraTabPageSteelSheet.Name = "xtraTabPageSteelSheet";
            resources.ApplyResources(this.xtraTabPageSteelSheet, "xtraTabPageSteelSheet");
            this.xtraTabPageSteelSheet.Enter += new System.EventHandler(this.xtraTabPageSteelSheet_Enter);
            // 
            // labelControl44
            // 
            resources.ApplyResources(this.labelControl44, "labelControl44");
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Click += new System.EventHandler(this.labelControl44_Click);
            // 
            // calcEdit_pred
            // 
            resources.ApplyResources(this.calcEdit_pred, "calcEdit_pred");
            this.calcEdit_pred.Name = "calcEdit_pred";
            this.calcEdit_pred.EditValueChanged += new System.EventHandler(this.calcEdit_pred_EditValueChanged);
            // 
            // labelControl23
            // 
            resources.ApplyResources(this.labelControl23, "labelControl23");
            this.labelControl23.Name = "labelControl23";
            // 
            // calcEditMneg
            // 
            resources.ApplyResources(this.calcEditMneg, "calcEditMneg");
            this.calcEditMneg.Name = "calcEditMneg";
            this.calcEditMneg.EditValueChanged += new System.EventHandler(this.calcEditMneg_EditValueChanged);
            // 
            // labelControl24
            // 
            resources.ApplyResources(this.labelControl24, "labelControl24");
            this.labelControl24.Name = "labelControl24";
            // 
            // calcEditMpos
            // 
            resources.ApplyResources(this.calcEditMpos, "calcEditMpos");
            this.calcEditMpos.Name = "calcEditMpos";
            this.calcEditMpos.EditValueChanged += new System.EventHandler(this.calcEditMpos_EditValueChanged);
            // 
            // simpleButtonGo
            // 
            resources.ApplyResources(this.simpleButtonGo, "simpleButtonGo");
            this.simpleButtonGo.Name = "simpleButtonGo";
            this.simpleButtonGo.Click += new System.EventHandler(this.simpleButtonGo_Click);
            // 
            // gridLookUpEditSheetDB
            // 
            resources.ApplyResources(this.gridLookUpEditSheetDB, "gridLookUpEditSheetDB");
            this.gridLookUpEditSheetDB.Name = "gridLookUpEditSheetDB";
            this.gridLookUpEditSheetDB.Properties.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.gridLookUpEditSheetDB_Properties_CloseUp);
            // 
            // simpleButtonCalcInert
            // 
            resources.ApplyResources(this.simpleButtonCalcInert, "simpleButtonCalcInert");
            this.simpleButtonCalcInert.Name = "simpleButtonCalcInert";
            this.simpleButtonCalcInert.Click += new System.EventHandler(this.simpleButtonCalcInert_Click);
            // 
            // labelControl13
            // 
            resources.ApplyResources(this.labelControl13, "labelControl13");
            this.labelControl13.Name = "labelControl13";
            // 
            // calcEdit_k
            // 
            resources.ApplyResources(this.calcEdit_k, "calcEdit_k");
            this.calcEdit_k.Name = "calcEdit_k";
            this.calcEdit_k.EditValueChanged += new System.EventHandler(this.calcEdit_k_EditValueChanged);
            // 
            // labelControl12
            // 
            resources.ApplyResources(this.labelControl12, "labelControl12");
            this.labelControl12.Name = "labelControl12";
            // 
            // calcEdit_m
            // 
            resources.ApplyResources(this.calcEdit_m, "calcEdit_m");
            this.calcEdit_m.Name = "calcEdit_m";
            this.calcEdit_m.EditValueChanged += new System.EventHandler(this.calcEdit_m_EditValueChanged);
            // 
            // labelControl11
            // 
            resources.ApplyResources(this.labelControl11, "labelControl11");
            this.labelControl11.Name = "labelControl11";
            // 
            // calcEdit_zG
            // 
            resources.ApplyResources(this.calcEdit_zG, "calcEdit_zG");
            this.calcEdit_zG.Name = "calcEdit_zG";
            this.calcEdit_zG.EditValueChanged += new System.EventHandler(this.calcEdit_zG_EditValueChanged);
            // 
            // labelControl10
            // 
            resources.ApplyResources(this.labelControl10, "labelControl10");
            this.labelControl10.Name = "labelControl10";
            // 
            // calcEdit_Iy
            // 
            resources.ApplyResources(this.calcEdit_Iy, "calcEdit_Iy");
            this.calcEdit_Iy.Name = "calcEdit_Iy";
            this.calcEdit_Iy.EditValueChanged += new System.EventHandler(this.calcEdit_Iy_EditValueChanged);
            // 
            // labelControl9
            // 
            resources.ApplyResources(this.labelControl9, "labelControl9");
            this.labelControl9.Name = "labelControl9";
            // 
            // calcEdit_A
            // 
            resources.ApplyResources(this.calcEdit_A, "calcEdit_A");
            this.calcEdit_A.Name = "calcEdit_A";
            this.calcEdit_A.EditValueChanged += new System.EventHandler(this.calcEdit_A_EditValueChanged);
            // 
            // labelControl8
            // 
            resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.Name = "labelControl8";
            // 
            // calcEdit_t
            // 
            resources.ApplyResources(this.calcEdit_t, "calcEdit_t");
            this.calcEdit_t.Name = "calcEdit_t";
            this.calcEdit_t.EditValueChanged += new System.EventHandler(this.calcEdit_t_EditValueChanged);
            // 
            // labelControl6
            // 
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            // 
            // calcEdit_bwe
            // 
            resources.ApplyResources(this.calcEdit_bwe, "calcEdit_bwe");
            this.calcEdit_bwe.Name = "calcEdit_bwe";
            this.calcEdit_bwe.EditValueChanged += new System.EventHandler(this.calcEdit_bwe_EditValueChanged);
            // 
            // labelControl5
            // 
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // calcEdit_bwc
            // 
            resources.ApplyResources(this.calcEdit_bwc, "calcEdit_bwc");
            this.calcEdit_bwc.Name = "calcEdit_bwc";
            this.calcEdit_bwc.EditValueChanged += new System.EventHandler(this.calcEdit_bwc_EditValueChanged);
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // calcEdit_tw
            // 
            resources.ApplyResources(this.calcEdit_tw, "calcEdit_tw");
            this.calcEdit_tw.Name = "calcEdit_tw";
            this.calcEdit_tw.EditValueChanged += new System.EventHandler(this.calcEdit_tw_EditValueChanged);
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // calcEdit_H
            // 
            resources.ApplyResources(this.calcEdit_H, "calcEdit_H");
            this.calcEdit_H.Name = "calcEdit_H";
            this.calcEdit_H.EditValueChanged += new System.EventHandler(this.calcEdit_H_EditValueChanged);
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // xtraTabPageReinf
            // 
            this.xtraTabPageReinf.Controls.Add(this.xtraTabControlR);
            this.xtraTabPageReinf.Name = "xtraTabPageReinf";
            resources.ApplyResources(this.xtraTabPageReinf, "xtraTabPageReinf");
            // 
            // xtraTabControlR
            // 
            resources.ApplyResources(this.xtraTabControlR, "xtraTabControlR");
            this.xtraTabControlR.Name = "xtraTabControlR";
            this.xtraTabControlR.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControlR.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3});
            this.xtraTabControlR.Enter += new System.EventHandler(this.xtraTabControlR_Enter);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.groupControl5);
            this.xtraTabPage1.Controls.Add(this.groupControl1);
            this.xtraTabPage1.Controls.Add(this.labelControl16);
            this.xtraTabPage1.Controls.Add(this.comboBoxEditSteelBar1);
            this.xtraTabPage1.Controls.Add(this.labelControl15);
            this.xtraTabPage1.Controls.Add(this.calcEditAs1);
            this.xtraTabPage1.Controls.Add(this.labelControl14);
            this.xtraTabPage1.Controls.Add(this.calcEditAs1Pos);
            this.xtraTabPage1.Name = "xtraTabPage1";
            resources.ApplyResources(this.xtraTabPage1, "xtraTabPage1");
            // 
            // groupControl5
            // 
            this.groupControl5.Controls.Add(this.comboBoxEditDBAs1);
            this.groupControl5.Controls.Add(this.simpleButtonGetAs1);
            this.groupControl5.Controls.Add(this.labelControl34);
            resources.ApplyResources(this.groupControl5, "groupControl5");
            this.groupControl5.Name = "groupControl5";
            // 
            // comboBoxEditDBAs1
            // 
            resources.ApplyResources(this.comboBoxEditDBAs1, "comboBoxEditDBAs1");
            this.comboBoxEditDBAs1.Name = "comboBoxEditDBAs1";
            this.comboBoxEditDBAs1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditDBAs1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // simpleButtonGetAs1
            // 
            resources.ApplyResources(this.simpleButtonGetAs1, "simpleButtonGetAs1");
            this.simpleButtonGetAs1.Name = "simpleButtonGetAs1";
            this.simpleButtonGetAs1.Click += new System.EventHandler(this.simpleButtonGetAs1_Click);
            // 
            // labelControl34
            // 
            resources.ApplyResources(this.labelControl34, "labelControl34");
            this.labelControl34.Name = "labelControl34";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.simpleButton1CalcAs1);
            this.groupControl1.Controls.Add(this.labelControl30);
            this.groupControl1.Controls.Add(this.calcEditPhiAs1);
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.Name = "groupControl1";
            // 
            // simpleButton1CalcAs1
            // 
            resources.ApplyResources(this.simpleButton1CalcAs1, "simpleButton1CalcAs1");
            this.simpleButton1CalcAs1.Name = "simpleButton1CalcAs1";
            this.simpleButton1CalcAs1.Click += new System.EventHandler(this.simpleButton1CalcAs1_Click);
            // 
            // labelControl30
            // 
            resources.ApplyResources(this.labelControl30, "labelControl30");
            this.labelControl30.Name = "labelControl30";
            // 
            // calcEditPhiAs1
            // 
            resources.ApplyResources(this.calcEditPhiAs1, "calcEditPhiAs1");
            this.calcEditPhiAs1.Name = "calcEditPhiAs1";
            this.calcEditPhiAs1.EditValueChanged += new System.EventHandler(this.calcEditPhiAs1_EditValueChanged);
            // 
            // labelControl16
            // 
            resources.ApplyResources(this.labelControl16, "labelControl16");
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Click += new System.EventHandler(this.labelControl16_Click);
            // 
            // comboBoxEditSteelBar1
            // 
            resources.ApplyResources(this.comboBoxEditSteelBar1, "comboBoxEditSteelBar1");
            this.comboBoxEditSteelBar1.Name = "comboBoxEditSteelBar1";
            this.comboBoxEditSteelBar1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditSteelBar1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEditSteelBar1.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditSteelBar1_SelectedIndexChanged);
            // 
            // labelControl15
            // 
            resources.ApplyResources(this.labelControl15, "labelControl15");
            this.labelControl15.Name = "labelControl15";
            // 
            // calcEditAs1
            // 
            resources.ApplyResources(this.calcEditAs1, "calcEditAs1");
            this.calcEditAs1.Name = "calcEditAs1";
            this.calcEditAs1.EditValueChanged += new System.EventHandler(this.calcEditAs1_EditValueChanged);
            // 
            // labelControl14
            // 
            resources.ApplyResources(this.labelControl14, "labelControl14");
            this.labelControl14.Name = "labelControl14";
            // 
            // calcEditAs1Pos
            // 
            resources.ApplyResources(this.calcEditAs1Pos, "calcEditAs1Pos");
            this.calcEditAs1Pos.Name = "calcEditAs1Pos";
            this.calcEditAs1Pos.EditValueChanged += new System.EventHandler(this.calcEditAs1Pos_EditValueChanged);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.groupControl6);
            this.xtraTabPage2.Controls.Add(this.groupControl2);
            this.xtraTabPage2.Controls.Add(this.labelControl17);
            this.xtraTabPage2.Controls.Add(this.comboBoxEditSteelBar2);
            this.xtraTabPage2.Controls.Add(this.labelControl18);
            this.xtraTabPage2.Controls.Add(this.calcEditAs2);
            this.xtraTabPage2.Controls.Add(this.labelControl19);
            this.xtraTabPage2.Controls.Add(this.calcEditAs2Pos);
            this.xtraTabPage2.Name = "xtraTabPage2";
            resources.ApplyResources(this.xtraTabPage2, "xtraTabPage2");
            // 
            // groupControl6
            // 
            this.groupControl6.Controls.Add(this.comboBoxEditDBAs2);
            this.groupControl6.Controls.Add(this.simpleButtonGetAs2);
            this.groupControl6.Controls.Add(this.labelControl35);
            resources.ApplyResources(this.groupControl6, "groupControl6");
            this.groupControl6.Name = "groupControl6";
            // 
            // comboBoxEditDBAs2
            // 
            resources.ApplyResources(this.comboBoxEditDBAs2, "comboBoxEditDBAs2");
            this.comboBoxEditDBAs2.Name = "comboBoxEditDBAs2";
            this.comboBoxEditDBAs2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // 
            // simpleButtonGetAs2
            // 
            resources.ApplyResources(this.simpleButtonGetAs2, "simpleButtonGetAs2");
            this.simpleButtonGetAs2.Name = "simpleButtonGetAs2";
            this.simpleButtonGetAs2.Click += new System.EventHandler(this.simpleButtonGetAs2_Click);
            // 
            // labelControl35
            // 
            resources.ApplyResources(this.labelControl35, "labelControl35");
            this.labelControl35.Name = "labelControl35";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.simpleButtonCalcAs2);
            this.groupControl2.Controls.Add(this.labelControl31);
            this.groupControl2.Controls.Add(this.calcEditPhiAs2);
            resources.ApplyResources(this.groupControl2, "groupControl2");
            this.groupControl2.Name = "groupControl2";
            // 
            // simpleButtonCalcAs2
            // 
            resources.ApplyResources(this.simpleButtonCalcAs2, "simpleButtonCalcAs2");
            this.simpleButtonCalcAs2.Name = "simpleButtonCalcAs2";
            this.simpleButtonCalcAs2.Click += new System.EventHandler(this.simpleButtonCalcAs2_Click);
            // 
            // labelControl31
            // 
            resources.ApplyResources(this.labelControl31, "labelControl31");
            this.labelControl31.Name = "labelControl31";
            // 
            // calcEditPhiAs2
            // 
            resources.ApplyResources(this.calcEditPhiAs2, "calcEditPhiAs2");
            this.calcEditPhiAs2.Name = "calcEditPhiAs2";
            this.calcEditPhiAs2.EditValueChanged += new System.EventHandler(this.calcEditPhiAs2_EditValueChanged);
            // 
            // labelControl17
            // 
            resources.ApplyResources(this.labelControl17, "labelControl17");
            this.labelControl17.Name = "labelControl17";
            // 
            // comboBoxEditSteelBar2
            // 
            resources.ApplyResources(this.comboBoxEditSteelBar2, "comboBoxEditSteelBar2");
            this.comboBoxEditSteelBar2.Name = "comboBoxEditSteelBar2";
            this.comboBoxEditSteelBar2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditSteelBar2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEditSteelBar2.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditSteelBar2_SelectedIndexChanged);
            // 
            // labelControl18
            // 
            resources.ApplyResources(this.labelControl18, "labelControl18");
            this.labelControl18.Name = "labelControl18";
            // 
            // calcEditAs2
            // 
            resources.ApplyResources(this.calcEditAs2, "calcEditAs2");
            this.calcEditAs2.Name = "calcEditAs2";
            this.calcEditAs2.EditValueChanged += new System.EventHandler(this.calcEditAs2_EditValueChanged);
            // 
            // labelControl19
            // 
            resources.ApplyResources(this.labelControl19, "labelControl19");
            this.labelControl19.Name = "labelControl19";
            // 
            // calcEditAs2Pos
            // 
            resources.ApplyResources(this.calcEditAs2Pos, "calcEditAs2Pos");
            this.calcEditAs2Pos.Name = "calcEditAs2Pos";
            this.calcEditAs2Pos.EditValueChanged += new System.EventHandler(this.calcEditAs2Pos_EditValueChanged);
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.simpleButtonCalcAs3);
            this.xtraTabPage3.Controls.Add(this.calcEditNRods);
            this.xtraTabPage3.Controls.Add(this.labelControl29);
            this.xtraTabPage3.Controls.Add(this.labelControl20);
            this.xtraTabPage3.Controls.Add(this.comboBoxEditSteelBar3);
            this.xtraTabPage3.Controls.Add(this.labelControl21);
            this.xtraTabPage3.Controls.Add(this.calcEditAs3);
            this.xtraTabPage3.Controls.Add(this.labelControl22);
            this.xtraTabPage3.Controls.Add(this.calcEditAs3Pos);
            this.xtraTabPage3.Name = "xtraTabPage3";
            resources.ApplyResources(this.xtraTabPage3, "xtraTabPage3");
            // 
            // simpleButtonCalcAs3
            // 
            resources.ApplyResources(this.simpleButtonCalcAs3, "simpleButtonCalcAs3");
            this.simpleButtonCalcAs3.Name = "simpleButtonCalcAs3";
            this.simpleButtonCalcAs3.Click += new System.EventHandler(this.simpleButtonCalcAs3_Click);
            // 
            // calcEditNRods
            // 
            resources.ApplyResources(this.calcEditNRods, "calcEditNRods");
            this.calcEditNRods.Name = "calcEditNRods";
            this.calcEditNRods.EditValueChanged += new System.EventHandler(this.calcEditNRods_EditValueChanged);
            // 
            // labelControl29
            // 
            resources.ApplyResources(this.labelControl29, "labelControl29");
            this.labelControl29.Name = "labelControl29";
            // 
            // labelControl20
            // 
            resources.ApplyResources(this.labelControl20, "labelControl20");
            this.labelControl20.Name = "labelControl20";
            // 
            // comboBoxEditSteelBar3
            // 
            resources.ApplyResources(this.comboBoxEditSteelBar3, "comboBoxEditSteelBar3");
            this.comboBoxEditSteelBar3.Name = "comboBoxEditSteelBar3";
            this.comboBoxEditSteelBar3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditSteelBar3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEditSteelBar3.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditSteelBar3_SelectedIndexChanged);
            // 
            // labelControl21
            // 
            resources.ApplyResources(this.labelControl21, "labelControl21");
            this.labelControl21.Name = "labelControl21";
            // 
            // calcEditAs3
            // 
            resources.ApplyResources(this.calcEditAs3, "calcEditAs3");
            this.calcEditAs3.Name = "calcEditAs3";
            this.calcEditAs3.EditValueChanged += new System.EventHandler(this.calcEditAs3_EditValueChanged);
            // 
            // labelControl22
            // 
            resources.ApplyResources(this.labelControl22, "labelControl22");
            this.labelControl22.Name = "labelControl22";
            // 
            // calcEditAs3Pos
            // 
            resources.ApplyResources(this.calcEditAs3Pos, "calcEditAs3Pos");
            this.calcEditAs3Pos.Name = "calcEditAs3Pos";
            this.calcEditAs3Pos.EditValueChanged += new System.EventHandler(this.calcEditAs3Pos_EditValueChanged);
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID1,
            this.colH1,
            this.coltw1,
            this.colbwe1,
            this.colbwt1,
            this.colt1,
            this.colm1,
            this.colk1,
            this.colMpos,
            this.colMneg});
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsBehavior.Editable = false;
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colID1
            // 
            resources.ApplyResources(this.colID1, "colID1");
            this.colID1.FieldName = "ID";
            this.colID1.Name = "colID1";
            // 
            // colH1
            // 
            resources.ApplyResources(this.colH1, "colH1");
            this.colH1.FieldName = "H";
            this.colH1.Name = "colH1";
            // 
            // coltw1
            // 
            resources.ApplyResources(this.coltw1, "coltw1");
            this.coltw1.FieldName = "tw";
            this.coltw1.Name = "coltw1";
            // 
            // colbwe1
            // 
            resources.ApplyResources(this.colbwe1, "colbwe1");
            this.colbwe1.FieldName = "bwe";
            this.colbwe1.Name = "colbwe1";
            // 
            // colbwt1
            // 
            resources.ApplyResources(this.colbwt1, "colbwt1");
            this.colbwt1.FieldName = "bwc";
            this.colbwt1.Name = "colbwt1";
            // 
            // colt1
            // 
            resources.ApplyResources(this.colt1, "colt1");
            this.colt1.FieldName = "t";
            this.colt1.Name = "colt1";
            // 
            // colm1
            // 
            resources.ApplyResources(this.colm1, "colm1");
            this.colm1.FieldName = "m";
            this.colm1.Name = "colm1";
            // 
            // colk1
            // 
            resources.ApplyResources(this.colk1, "colk1");
            this.colk1.FieldName = "k";
            this.colk1.Name = "colk1";
            // 
            // colMpos
            // 
            resources.ApplyResources(this.colMpos, "colMpos");
            this.colMpos.FieldName = "Mpos";
            this.colMpos.Name = "colMpos";
            // 
            // colMneg
            // 
            resources.ApplyResources(this.colMneg, "colMneg");
            this.colMneg.FieldName = "Mneg";
            this.colMneg.Name = "colMneg";
            // 
            // tblSteelSheetBindingSource
            // 
            this.tblSteelSheetBindingSource.DataMember = "tblSteelSheet";
            this.tblSteelSheetBindingSource.DataSource = this.dsSteelSheetStructural;
            // 
            // dsSteelSheetStructural
            // 
            this.dsSteelSheetStructural.CaseSensitive = true;
            this.dsSteelSheetStructural.DataSetName = "dsSteelSheetStructural";
            this.dsSteelSheetStructural.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // colID
            // 
            resources.ApplyResources(this.colID, "colID");
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            // 
            // colH
            // 
            resources.ApplyResources(this.colH, "colH");
            this.colH.FieldName = "H";
            this.colH.Name = "colH";
            // 
            // coltw
            // 
            resources.ApplyResources(this.coltw, "coltw");
            this.coltw.FieldName = "tw";
            this.coltw.Name = "coltw";
            // 
            // colbwe
            // 
            resources.ApplyResources(this.colbwe, "colbwe");
            this.colbwe.FieldName = "bwe";
            this.colbwe.Name = "colbwe";
            // 
            // colbwc
            // 
            resources.ApplyResources(this.colbwc, "colbwc");
            this.colbwc.FieldName = "bwc";
            this.colbwc.Name = "colbwc";
            // 
            // colt
            // 
            resources.ApplyResources(this.colt, "colt");
            this.colt.FieldName = "t";
            this.colt.Name = "colt";
            // 
            // colm
            // 
            resources.ApplyResources(this.colm, "colm");
            this.colm.FieldName = "m";
            this.colm.Name = "colm";
            // 
            // colk
            // 
            resources.ApplyResources(this.colk, "colk");
            this.colk.FieldName = "k";
            this.colk.Name = "colk";
            // 
            // simpleButton3
            // 
            resources.ApplyResources(this.simpleButton3, "simpleButton3");
            this.simpleButton3.Name = "simpleButton3";
            // 
            // labelControl37
            // 
            resources.ApplyResources(this.labelControl37, "labelControl37");
            this.labelControl37.Name = "labelControl37";
            // 
            // comboBoxEdit5
            // 
            resources.ApplyResources(this.comboBoxEdit5, "comboBoxEdit5");
            this.comboBoxEdit5.Name = "comboBoxEdit5";
            // 
            // imageCollection2
            // 
            this.imageCollection2.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection2.ImageStream")));
            resources.ApplyResources(this.imageCollection2, "imageCollection2");
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageCollection2;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemU});
            this.barManager1.MaxItemId = 1;
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 2";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemU)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            resources.ApplyResources(this.bar1, "bar1");
            // 
            // barButtonItemU
            // 
            resources.ApplyResources(this.barButtonItemU, "barButtonItemU");
            this.barButtonItemU.Id = 0;
            this.barButtonItemU.ImageIndex = 10;
            this.barButtonItemU.Name = "barButtonItemU";
            this.barButtonItemU.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemU_ItemClick);
            // 
            // radioGroupSlabMethod
            // 
            resources.ApplyResources(this.radioGroupSlabMethod, "radioGroupSlabMethod");
            this.radioGroupSlabMethod.Name = "radioGroupSlabMethod";
            this.radioGroupSlabMethod.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "First"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Second"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Third")});
            this.radioGroupSlabMethod.Tag = "";
            this.radioGroupSlabMethod.SelectedIndexChanged += new System.EventHandler(this.radioGroupSlabMethod_SelectedIndexChanged);
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Name = "xtraTabPage4";
            resources.ApplyResources(this.xtraTabPage4, "xtraTabPage4");
            // 
            // simpleButtonOk
            // 
            resources.ApplyResources(this.simpleButtonOk, "simpleButtonOk");
            this.simpleButtonOk.Name = "simpleButtonOk";
            this.simpleButtonOk.Click += new System.EventHandler(this.simpleButtonOk_Click);
            // 
            // calcEdit1
            // 
            resources.ApplyResources(this.calcEdit1, "calcEdit1");
            this.calcEdit1.Name = "calcEdit1";
            // 
            // labelControl25
            // 
            resources.ApplyResources(this.labelControl25, "labelControl25");
            this.labelControl25.Name = "labelControl25";
            // 
            // calcEdit2
            // 
            resources.ApplyResources(this.calcEdit2, "calcEdit2");
            this.calcEdit2.Name = "calcEdit2";
            // 
            // labelControl26
            // 
            resources.ApplyResources(this.labelControl26, "labelControl26");
            this.labelControl26.Name = "labelControl26";
            // 
            // calcEdit3
            // 
            resources.ApplyResources(this.calcEdit3, "calcEdit3");
            this.calcEdit3.Name = "calcEdit3";
            // 
            // simpleButton1
            // 
            resources.ApplyResources(this.simpleButton1, "simpleButton1");
            this.simpleButton1.Name = "simpleButton1";
            // 
            // gridLookUpEdit1
            // 
            resources.ApplyResources(this.gridLookUpEdit1, "gridLookUpEdit1");
            this.gridLookUpEdit1.Name = "gridLookUpEdit1";
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.FieldName = "ID";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn2
            // 
            resources.ApplyResources(this.gridColumn2, "gridColumn2");
            this.gridColumn2.FieldName = "H";
            this.gridColumn2.Name = "gridColumn2";
            // 
            // gridColumn3
            // 
            resources.ApplyResources(this.gridColumn3, "gridColumn3");
            this.gridColumn3.FieldName = "tw";
            this.gridColumn3.Name = "gridColumn3";
            // 
            // gridColumn4
            // 
            resources.ApplyResources(this.gridColumn4, "gridColumn4");
            this.gridColumn4.FieldName = "bwe";
            this.gridColumn4.Name = "gridColumn4";
            // 
            // gridColumn5
            // 
            resources.ApplyResources(this.gridColumn5, "gridColumn5");
            this.gridColumn5.FieldName = "bwc";
            this.gridColumn5.Name = "gridColumn5";
            // 
            // gridColumn6
            // 
            resources.ApplyResources(this.gridColumn6, "gridColumn6");
            this.gridColumn6.FieldName = "t";
            this.gridColumn6.Name = "gridColumn6";
            // 
            // gridColumn7
            // 
            resources.ApplyResources(this.gridColumn7, "gridColumn7");
            this.gridColumn7.FieldName = "m";
            this.gridColumn7.Name = "gridColumn7";
            // 
            // gridColumn8
            // 
            resources.ApplyResources(this.gridColumn8, "gridColumn8");
            this.gridColumn8.FieldName = "k";
            this.gridColumn8.Name = "gridColumn8";
            // 
            // gridColumn9
            // 
            resources.ApplyResources(this.gridColumn9, "gridColumn9");
            this.gridColumn9.FieldName = "Mpos";
            this.gridColumn9.Name = "gridColumn9";
            // 
            // gridColumn10
            // 
            resources.ApplyResources(this.gridColumn10, "gridColumn10");
            this.gridColumn10.FieldName = "Mneg";
            this.gridColumn10.Name = "gridColumn10";
            // 
            // simpleButton2
            // 
            resources.ApplyResources(this.simpleButton2, "simpleButton2");
            this.simpleButton2.Name = "simpleButton2";
            // 
            // labelControl27
            // 
            resources.ApplyResources(this.labelControl27, "labelControl27");
            this.labelControl27.Name = "labelControl27";
            // 
            // calcEdit4
            // 
            resources.ApplyResources(this.calcEdit4, "calcEdit4");
            this.calcEdit4.Name = "calcEdit4";
            // 
            // labelControl28
            // 
            resources.ApplyResources(this.labelControl28, "labelControl28");
            this.labelControl28.Name = "labelControl28";
            // 
            // calcEdit5
            // 
            resources.ApplyResources(this.calcEdit5, "calcEdit5");
            this.calcEdit5.Name = "calcEdit5";
            // 
            // labelControl32
            // 
            resources.ApplyResources(this.labelControl32, "labelControl32");
            this.labelControl32.Name = "labelControl32";
            // 
            // calcEdit6
            // 
            resources.ApplyResources(this.calcEdit6, "calcEdit6");
            this.calcEdit6.Name = "calcEdit6";
            // 
            // labelControl33
            // 
            resources.ApplyResources(this.labelControl33, "labelControl33");
            this.labelControl33.Name = "labelControl33";
            // 
            // calcEdit7
            // 
            resources.ApplyResources(this.calcEdit7, "calcEdit7");
            this.calcEdit7.Name = "calcEdit7";
            // 
            // labelControl36
            // 
            resources.ApplyResources(this.labelControl36, "labelControl36");
            this.labelControl36.Name = "labelControl36";
            // 
            // calcEdit8
            // 
            resources.ApplyResources(this.calcEdit8, "calcEdit8");
            this.calcEdit8.Name = "calcEdit8";
            // 
            // labelControl38
            // 
            resources.ApplyResources(this.labelControl38, "labelControl38");
            this.labelControl38.Name = "labelControl38";
            // 
            // labelControl39
            // 
            resources.ApplyResources(this.labelControl39, "labelControl39");
            this.labelControl39.Name = "labelControl39";
            // 
            // calcEdit9
            // 
            resources.ApplyResources(this.calcEdit9, "calcEdit9");
            this.calcEdit9.Name = "calcEdit9";
            // 
            // labelControl40
            // 
            resources.ApplyResources(this.labelControl40, "labelControl40");
            this.labelControl40.Name = "labelControl40";
            // 
            // calcEdit10
            // 
            resources.ApplyResources(this.calcEdit10, "calcEdit10");
            this.calcEdit10.Name = "calcEdit10";
            // 
            // labelControl41
            // 
            resources.ApplyResources(this.labelControl41, "labelControl41");
            this.labelControl41.Name = "labelControl41";
            // 
            // calcEdit11
            // 
            resources.ApplyResources(this.calcEdit11, "calcEdit11");
            this.calcEdit11.Name = "calcEdit11";
            // 
            // labelControl42
            // 
            resources.ApplyResources(this.labelControl42, "labelControl42");
            this.labelControl42.Name = "labelControl42";
            // 
            // calcEdit12
            // 
            resources.ApplyResources(this.calcEdit12, "calcEdit12");
            this.calcEdit12.Name = "calcEdit12";
            // 
            // labelControl43
            // 
            resources.ApplyResources(this.labelControl43, "labelControl43");
            this.labelControl43.Name = "labelControl43";
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.radioGroupSlabMethod);
            resources.ApplyResources(this.groupControl3, "groupControl3");
            this.groupControl3.Name = "groupControl3";
            // 
            // pictureEdit_reinf
            // 
            resources.ApplyResources(this.pictureEdit_reinf, "pictureEdit_reinf");
            this.pictureEdit_reinf.Name = "pictureEdit_reinf";
            // 
            // pictureEdit_isheet
            // 
            this.pictureEdit_isheet.EditValue = global::ApplicationGUI.Properties.Resources.ironSheet;
            resources.ApplyResources(this.pictureEdit_isheet, "pictureEdit_isheet");
            this.pictureEdit_isheet.Name = "pictureEdit_isheet";
            // 
            // XtraFormCompositeSlabSection
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.pictureEdit_isheet);
            this.Controls.Add(this.pictureEdit_reinf);
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.simpleButtonOk);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.calcEditHf);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.calcEditThickness);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.LookAndFeel.SkinName = "iMaginary";
            this.Name = "XtraFormCompositeSlabSection";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.XtraFormCompositeSlabSection_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.XtraFormCompositeSlabSection_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.calcEditThickness.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditHf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPageSteelSheet.ResumeLayout(false);
            this.xtraTabPageSteelSheet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_pred.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditMneg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditMpos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditSheetDB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_k.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_m.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_zG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_Iy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_A.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_t.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_bwe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_bwc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_tw.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_H.Properties)).EndInit();
            this.xtraTabPageReinf.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlR)).EndInit();
            this.xtraTabControlR.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
            this.groupControl5.ResumeLayout(false);
            this.groupControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDBAs1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditPhiAs1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSteelBar1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditAs1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditAs1Pos.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).EndInit();
            this.groupControl6.ResumeLayout(false);
            this.groupControl6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDBAs2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditPhiAs2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSteelBar2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditAs2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditAs2Pos.Properties)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditNRods.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSteelBar3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditAs3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditAs3Pos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblSteelSheetBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSteelSheetStructural)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupSlabMethod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_reinf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_isheet.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.CalcEdit calcEditThickness;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CalcEdit calcEditHf;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageSteelSheet;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageReinf;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.CalcEdit calcEdit_zG;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.CalcEdit calcEdit_Iy;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.CalcEdit calcEdit_A;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.CalcEdit calcEdit_t;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.CalcEdit calcEdit_bwe;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.CalcEdit calcEdit_bwc;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CalcEdit calcEdit_tw;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CalcEdit calcEdit_H;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCalcInert;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.CalcEdit calcEdit_k;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.CalcEdit calcEdit_m;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlR;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.CalcEdit calcEditAs1;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.CalcEdit calcEditAs1Pos;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditSteelBar1;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditSteelBar2;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.CalcEdit calcEditAs2;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.CalcEdit calcEditAs2Pos;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditSteelBar3;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.CalcEdit calcEditAs3;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.CalcEdit calcEditAs3Pos;
        private DevExpress.XtraEditors.GridLookUpEdit gridLookUpEditSheetDB;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private System.Windows.Forms.BindingSource tblSteelSheetBindingSource;
        private PassiveView.ApplicationManagement.Section.dsSteelSheet dsSteelSheetStructural;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colH;
        private DevExpress.XtraGrid.Columns.GridColumn coltw;
        private DevExpress.XtraGrid.Columns.GridColumn colbwe;
        private DevExpress.XtraGrid.Columns.GridColumn colbwt;
        private DevExpress.XtraGrid.Columns.GridColumn colt;
        private DevExpress.XtraGrid.Columns.GridColumn colm;
        private DevExpress.XtraGrid.Columns.GridColumn colk;
        private DevExpress.XtraGrid.Columns.GridColumn colID1;
        private DevExpress.XtraGrid.Columns.GridColumn colH1;
        private DevExpress.XtraGrid.Columns.GridColumn coltw1;
        private DevExpress.XtraGrid.Columns.GridColumn colbwe1;
        private DevExpress.XtraGrid.Columns.GridColumn colbwt1;
        private DevExpress.XtraGrid.Columns.GridColumn colt1;
        private DevExpress.XtraGrid.Columns.GridColumn colm1;
        private DevExpress.XtraGrid.Columns.GridColumn colk1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonGo;
        private DevExpress.XtraEditors.CalcEdit calcEditNRods;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1CalcAs1;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.CalcEdit calcEditPhiAs1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCalcAs2;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.CalcEdit calcEditPhiAs2;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditDBAs1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonGetAs1;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditDBAs2;
        private DevExpress.XtraEditors.SimpleButton simpleButtonGetAs2;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit5;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCalcAs3;
        private DevExpress.Utils.ImageCollection imageCollection2;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemU;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.RadioGroup radioGroupSlabMethod;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.CalcEdit calcEditMneg;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.CalcEdit calcEditMpos;
        private DevExpress.XtraGrid.Columns.GridColumn colMpos;
        private DevExpress.XtraGrid.Columns.GridColumn colMneg;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private DevExpress.XtraEditors.CalcEdit calcEdit_pred;
        private DevExpress.XtraEditors.CalcEdit calcEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.CalcEdit calcEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.CalcEdit calcEdit3;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.GridLookUpEdit gridLookUpEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.CalcEdit calcEdit4;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.CalcEdit calcEdit5;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.CalcEdit calcEdit6;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.CalcEdit calcEdit7;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.CalcEdit calcEdit8;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.CalcEdit calcEdit9;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.CalcEdit calcEdit10;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private DevExpress.XtraEditors.CalcEdit calcEdit11;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        private DevExpress.XtraEditors.CalcEdit calcEdit12;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraGrid.Columns.GridColumn colbwc;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.PictureEdit pictureEdit_reinf;
        private DevExpress.XtraEditors.PictureEdit pictureEdit_isheet;
    }
}
