using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTab;
using PassiveView;
using PassiveView.WorkSpace;
using ApplicationGUI.WorkSpace.Quake;
namespace ApplicationGUI.WorkSpace.GeneralInfo
{
    partial class GeneralInfoView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GeneralInfoView));
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.textEditEngName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textEditName = new DevExpress.XtraEditors.TextEdit();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.checkEdit_ROTMASSCENT = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_AutoEcce = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_ELASTIC_CON_CB = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Treat_PCB_Steel_OnlyQuake = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Treat_PCB_Steel = new DevExpress.XtraEditors.CheckEdit();
            this.calcEdit_gmw = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_gm2 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_gm1_class4 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditgv = new DevExpress.XtraEditors.CalcEdit();
            this.calcEditgm0 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditgs = new DevExpress.XtraEditors.CalcEdit();
            this.calcEditgm1 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditgc = new DevExpress.XtraEditors.CalcEdit();
            this.xtraTabPageQuake = new DevExpress.XtraTab.XtraTabPage();
            this.checkEdit_quake_use = new DevExpress.XtraEditors.CheckEdit();
            this.groupControlQuake = new DevExpress.XtraEditors.GroupControl();
            this.comboBoxEditQuakeRegulation = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPageFireData = new DevExpress.XtraTab.XtraTabPage();
            this.checkEdit_beams = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_slabs = new DevExpress.XtraEditors.CheckEdit();
            this.calcEditTime = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.popupContainerEditFireDB = new DevExpress.XtraEditors.PopupContainerEdit();
            this.popupContainerControl1 = new DevExpress.XtraEditors.PopupContainerControl();
            this.gridControl_db = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_pp = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_cp = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_dp = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_lp = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.textEditDescription = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxEditProtectionType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPageNames = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_CC = new DevExpress.XtraEditors.TextEdit();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_gp = new DevExpress.XtraEditors.TextEdit();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Bracings = new DevExpress.XtraEditors.TextEdit();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_ShearWalls = new DevExpress.XtraEditors.TextEdit();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Supports = new DevExpress.XtraEditors.TextEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_BaseElements = new DevExpress.XtraEditors.TextEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_StripFoundations = new DevExpress.XtraEditors.TextEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_CompositeSlabs = new DevExpress.XtraEditors.TextEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_SteelSlabs = new DevExpress.XtraEditors.TextEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Column = new DevExpress.XtraEditors.TextEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_ConcreteBeam = new DevExpress.XtraEditors.TextEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_SteelBeam = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonApply = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_CompositeBeam = new DevExpress.XtraEditors.TextEdit();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.comboBoxEdit_bt = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl_bt = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditZone = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditAltitude = new DevExpress.XtraEditors.CalcEdit();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelControl_k1 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_k1 = new DevExpress.XtraEditors.CalcEdit();
            this.checkBox_be_soil = new System.Windows.Forms.CheckBox();
            this.checkBox_be_design = new System.Windows.Forms.CheckBox();
            this.checkBox_be_sliding = new System.Windows.Forms.CheckBox();
            this.checkBox_be_overbalance = new System.Windows.Forms.CheckBox();
            this.groupBox_Sc = new System.Windows.Forms.GroupBox();
            this.checkBox_calcSoilWaterPressure = new System.Windows.Forms.CheckBox();
            this.comboBoxEdit_buildingImportance = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_seismicZone = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_modeEAKCheck = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl_EAK_Mode = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_modeSoilFootingCheck = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_modeCalculateRNd = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl_RNd = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_modeStressDistr = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_euk = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_k = new DevExpress.XtraEditors.CalcEdit();
            this.checkBox_DesignRule = new System.Windows.Forms.CheckBox();
            this.checkBox_LoadFullOperation = new System.Windows.Forms.CheckBox();
            this.comboBoxEdit_CDD_Norm = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_environment = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_sw_sel_type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEngName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ROTMASSCENT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AutoEcce.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ELASTIC_CON_CB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Treat_PCB_Steel_OnlyQuake.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Treat_PCB_Steel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_gmw.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_gm2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_gm1_class4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditgv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditgm0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditgs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditgm1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditgc.Properties)).BeginInit();
            this.xtraTabPageQuake.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_quake_use.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlQuake)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditQuakeRegulation.Properties)).BeginInit();
            this.xtraTabPageFireData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_beams.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_slabs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).BeginInit();
            this.popupContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_db)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEditFireDB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_pp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_cp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_dp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_lp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditProtectionType.Properties)).BeginInit();
            this.xtraTabPageNames.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_gp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Bracings.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ShearWalls.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Supports.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BaseElements.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_StripFoundations.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CompositeSlabs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SteelSlabs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Column.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ConcreteBeam.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SteelBeam.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CompositeBeam.Properties)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_bt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditZone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditAltitude.Properties)).BeginInit();
            this.xtraTabPage4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_k1.Properties)).BeginInit();
            this.groupBox_Sc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_buildingImportance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_seismicZone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_modeEAKCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_modeSoilFootingCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_modeCalculateRNd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_modeStressDistr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_euk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_k.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_CDD_Norm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_environment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_sw_sel_type.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl9
            // 
            resources.ApplyResources(this.labelControl9, "labelControl9");
            this.labelControl9.Name = "labelControl9";
            // 
            // textEditEngName
            // 
            resources.ApplyResources(this.textEditEngName, "textEditEngName");
            this.textEditEngName.Name = "textEditEngName";
            this.textEditEngName.EditValueChanged += new System.EventHandler(this.textEditEngName_EditValueChanged);
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // dateEdit1
            // 
            this.dateEdit1.EditValue = null;
            resources.ApplyResources(this.dateEdit1, "dateEdit1");
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit1.EditValueChanged += new System.EventHandler(this.dateEdit1_EditValueChanged);
            // 
            // memoEdit1
            // 
            resources.ApplyResources(this.memoEdit1, "memoEdit1");
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.EditValueChanged += new System.EventHandler(this.memoEdit1_EditValueChanged);
            // 
            // xtraTabControl1
            // 
            resources.ApplyResources(this.xtraTabControl1, "xtraTabControl1");
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPageQuake,
            this.xtraTabPageFireData,
            this.xtraTabPageNames,
            this.xtraTabPage3,
            this.xtraTabPage4});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.labelControl3);
            this.xtraTabPage1.Controls.Add(this.textEditName);
            this.xtraTabPage1.Controls.Add(this.labelControl9);
            this.xtraTabPage1.Controls.Add(this.memoEdit1);
            this.xtraTabPage1.Controls.Add(this.textEditEngName);
            this.xtraTabPage1.Controls.Add(this.dateEdit1);
            this.xtraTabPage1.Controls.Add(this.labelControl1);
            this.xtraTabPage1.Controls.Add(this.labelControl2);
            this.xtraTabPage1.Name = "xtraTabPage1";
            resources.ApplyResources(this.xtraTabPage1, "xtraTabPage1");
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // textEditName
            // 
            resources.ApplyResources(this.textEditName, "textEditName");
            this.textEditName.Name = "textEditName";
            this.textEditName.EditValueChanged += new System.EventHandler(this.textEditName_EditValueChanged);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.checkEdit_ROTMASSCENT);
            this.xtraTabPage2.Controls.Add(this.checkEdit_AutoEcce);
            this.xtraTabPage2.Controls.Add(this.checkEdit_ELASTIC_CON_CB);
            this.xtraTabPage2.Controls.Add(this.checkEdit_Treat_PCB_Steel_OnlyQuake);
            this.xtraTabPage2.Controls.Add(this.checkEdit_Treat_PCB_Steel);
            this.xtraTabPage2.Controls.Add(this.calcEdit_gmw);
            this.xtraTabPage2.Controls.Add(this.labelControl34);
            this.xtraTabPage2.Controls.Add(this.calcEdit_gm2);
            this.xtraTabPage2.Controls.Add(this.labelControl33);
            this.xtraTabPage2.Controls.Add(this.calcEdit_gm1_class4);
            this.xtraTabPage2.Controls.Add(this.labelControl32);
            this.xtraTabPage2.Controls.Add(this.labelControl7);
            this.xtraTabPage2.Controls.Add(this.calcEditgv);
            this.xtraTabPage2.Controls.Add(this.calcEditgm0);
            this.xtraTabPage2.Controls.Add(this.labelControl6);
            this.xtraTabPage2.Controls.Add(this.labelControl8);
            this.xtraTabPage2.Controls.Add(this.calcEditgs);
            this.xtraTabPage2.Controls.Add(this.calcEditgm1);
            this.xtraTabPage2.Controls.Add(this.labelControl5);
            this.xtraTabPage2.Controls.Add(this.labelControl4);
            this.xtraTabPage2.Controls.Add(this.calcEditgc);
            this.xtraTabPage2.Name = "xtraTabPage2";
            resources.ApplyResources(this.xtraTabPage2, "xtraTabPage2");
            // 
            // checkEdit_ROTMASSCENT
            // 
            resources.ApplyResources(this.checkEdit_ROTMASSCENT, "checkEdit_ROTMASSCENT");
            this.checkEdit_ROTMASSCENT.Name = "checkEdit_ROTMASSCENT";
            this.checkEdit_ROTMASSCENT.Properties.Caption = resources.GetString("checkEdit_ROTMASSCENT.Properties.Caption");
            this.checkEdit_ROTMASSCENT.CheckedChanged += new System.EventHandler(this.checkEdit_ROTMASSCENT_CheckedChanged);
            // 
            // checkEdit_AutoEcce
            // 
            resources.ApplyResources(this.checkEdit_AutoEcce, "checkEdit_AutoEcce");
            this.checkEdit_AutoEcce.Name = "checkEdit_AutoEcce";
            this.checkEdit_AutoEcce.Properties.Caption = resources.GetString("checkEdit_AutoEcce.Properties.Caption");
            this.checkEdit_AutoEcce.CheckedChanged += new System.EventHandler(this.checkEdit_AutoEcce_CheckedChanged);
            // 
            // checkEdit_ELASTIC_CON_CB
            // 
            resources.ApplyResources(this.checkEdit_ELASTIC_CON_CB, "checkEdit_ELASTIC_CON_CB");
            this.checkEdit_ELASTIC_CON_CB.Name = "checkEdit_ELASTIC_CON_CB";
            this.checkEdit_ELASTIC_CON_CB.Properties.Caption = resources.GetString("checkEdit_ELASTIC_CON_CB.Properties.Caption");
            this.checkEdit_ELASTIC_CON_CB.CheckedChanged += new System.EventHandler(this.checkEdit_ELASTIC_CON_CB_CheckedChanged);
            // 
            // checkEdit_Treat_PCB_Steel_OnlyQuake
            // 
            resources.ApplyResources(this.checkEdit_Treat_PCB_Steel_OnlyQuake, "checkEdit_Treat_PCB_Steel_OnlyQuake");
            this.checkEdit_Treat_PCB_Steel_OnlyQuake.Name = "checkEdit_Treat_PCB_Steel_OnlyQuake";
            this.checkEdit_Treat_PCB_Steel_OnlyQuake.Properties.Caption = resources.GetString("checkEdit_Treat_PCB_Steel_OnlyQuake.Properties.Caption");
            this.checkEdit_Treat_PCB_Steel_OnlyQuake.CheckedChanged += new System.EventHandler(this.checkEdit_Treat_PCB_Steel_OnlyQuake_CheckedChanged);
            // 
            // checkEdit_Treat_PCB_Steel
            // 
            resources.ApplyResources(this.checkEdit_Treat_PCB_Steel, "checkEdit_Treat_PCB_Steel");
            this.checkEdit_Treat_PCB_Steel.Name = "checkEdit_Treat_PCB_Steel";
            this.checkEdit_Treat_PCB_Steel.Properties.Caption = resources.GetString("checkEdit_Treat_PCB_Steel.Properties.Caption");
            this.checkEdit_Treat_PCB_Steel.CheckedChanged += new System.EventHandler(this.checkEdit_Treat_PCB_Steel_CheckedChanged);
            // 
            // calcEdit_gmw
            // 
            resources.ApplyResources(this.calcEdit_gmw, "calcEdit_gmw");
            this.calcEdit_gmw.Name = "calcEdit_gmw";
            this.calcEdit_gmw.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_gmw.EditValueChanged += new System.EventHandler(this.calcEdit_gmw_EditValueChanged);
            // 
            // labelControl34
            // 
            resources.ApplyResources(this.labelControl34, "labelControl34");
            this.labelControl34.Name = "labelControl34";
            // 
            // calcEdit_gm2
            // 
            resources.ApplyResources(this.calcEdit_gm2, "calcEdit_gm2");
            this.calcEdit_gm2.Name = "calcEdit_gm2";
            this.calcEdit_gm2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_gm2.EditValueChanged += new System.EventHandler(this.calcEdit_gm2_EditValueChanged);
            // 
            // labelControl33
            // 
            resources.ApplyResources(this.labelControl33, "labelControl33");
            this.labelControl33.Name = "labelControl33";
            // 
            // calcEdit_gm1_class4
            // 
            resources.ApplyResources(this.calcEdit_gm1_class4, "calcEdit_gm1_class4");
            this.calcEdit_gm1_class4.Name = "calcEdit_gm1_class4";
            this.calcEdit_gm1_class4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_gm1_class4.EditValueChanged += new System.EventHandler(this.calcEdit_gm1_class4_EditValueChanged);
            // 
            // labelControl32
            // 
            resources.ApplyResources(this.labelControl32, "labelControl32");
            this.labelControl32.Name = "labelControl32";
            // 
            // labelControl7
            // 
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Name = "labelControl7";
            // 
            // calcEditgv
            // 
            resources.ApplyResources(this.calcEditgv, "calcEditgv");
            this.calcEditgv.Name = "calcEditgv";
            this.calcEditgv.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditgv.EditValueChanged += new System.EventHandler(this.calcEditgv_EditValueChanged);
            // 
            // calcEditgm0
            // 
            resources.ApplyResources(this.calcEditgm0, "calcEditgm0");
            this.calcEditgm0.Name = "calcEditgm0";
            this.calcEditgm0.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditgm0.EditValueChanged += new System.EventHandler(this.calcEditgm0_EditValueChanged);
            // 
            // labelControl6
            // 
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            // 
            // labelControl8
            // 
            resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.Name = "labelControl8";
            // 
            // calcEditgs
            // 
            resources.ApplyResources(this.calcEditgs, "calcEditgs");
            this.calcEditgs.Name = "calcEditgs";
            this.calcEditgs.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditgs.EditValueChanged += new System.EventHandler(this.calcEditgs_EditValueChanged);
            // 
            // calcEditgm1
            // 
            resources.ApplyResources(this.calcEditgm1, "calcEditgm1");
            this.calcEditgm1.Name = "calcEditgm1";
            this.calcEditgm1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditgm1.EditValueChanged += new System.EventHandler(this.calcEditgm1_EditValueChanged);
            // 
            // labelControl5
            // 
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // calcEditgc
            // 
            resources.ApplyResources(this.calcEditgc, "calcEditgc");
            this.calcEditgc.Name = "calcEditgc";
            this.calcEditgc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditgc.EditValueChanged += new System.EventHandler(this.calcEditgc_EditValueChanged);
            // 
            // xtraTabPageQuake
            // 
            this.xtraTabPageQuake.Controls.Add(this.checkEdit_quake_use);
            this.xtraTabPageQuake.Controls.Add(this.groupControlQuake);
            this.xtraTabPageQuake.Controls.Add(this.comboBoxEditQuakeRegulation);
            this.xtraTabPageQuake.Controls.Add(this.labelControl13);
            this.xtraTabPageQuake.Name = "xtraTabPageQuake";
            resources.ApplyResources(this.xtraTabPageQuake, "xtraTabPageQuake");
            this.xtraTabPageQuake.Paint += new System.Windows.Forms.PaintEventHandler(this.xtraTabPageQuake_Paint);
            // 
            // checkEdit_quake_use
            // 
            resources.ApplyResources(this.checkEdit_quake_use, "checkEdit_quake_use");
            this.checkEdit_quake_use.Name = "checkEdit_quake_use";
            this.checkEdit_quake_use.Properties.Caption = resources.GetString("checkEdit_quake_use.Properties.Caption");
            this.checkEdit_quake_use.CheckedChanged += new System.EventHandler(this.checkEdit_quake_use_CheckedChanged);
            // 
            // groupControlQuake
            // 
            this.groupControlQuake.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            resources.ApplyResources(this.groupControlQuake, "groupControlQuake");
            this.groupControlQuake.Name = "groupControlQuake";
            this.groupControlQuake.Paint += new System.Windows.Forms.PaintEventHandler(this.groupControlQuake_Paint);
            // 
            // comboBoxEditQuakeRegulation
            // 
            resources.ApplyResources(this.comboBoxEditQuakeRegulation, "comboBoxEditQuakeRegulation");
            this.comboBoxEditQuakeRegulation.Name = "comboBoxEditQuakeRegulation";
            this.comboBoxEditQuakeRegulation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditQuakeRegulation.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEditQuakeRegulation.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditQuakeRegulation_SelectedIndexChanged);
            // 
            // labelControl13
            // 
            resources.ApplyResources(this.labelControl13, "labelControl13");
            this.labelControl13.Name = "labelControl13";
            // 
            // xtraTabPageFireData
            // 
            this.xtraTabPageFireData.Controls.Add(this.checkEdit_beams);
            this.xtraTabPageFireData.Controls.Add(this.checkEdit_slabs);
            this.xtraTabPageFireData.Controls.Add(this.labelControl20);
            this.xtraTabPageFireData.Controls.Add(this.calcEditTime);
            this.xtraTabPageFireData.Controls.Add(this.popupContainerControl1);
            this.xtraTabPageFireData.Controls.Add(this.popupContainerEditFireDB);
            this.xtraTabPageFireData.Controls.Add(this.labelControl19);
            this.xtraTabPageFireData.Controls.Add(this.calcEdit_pp);
            this.xtraTabPageFireData.Controls.Add(this.labelControl18);
            this.xtraTabPageFireData.Controls.Add(this.calcEdit_cp);
            this.xtraTabPageFireData.Controls.Add(this.labelControl17);
            this.xtraTabPageFireData.Controls.Add(this.calcEdit_dp);
            this.xtraTabPageFireData.Controls.Add(this.labelControl16);
            this.xtraTabPageFireData.Controls.Add(this.calcEdit_lp);
            this.xtraTabPageFireData.Controls.Add(this.labelControl15);
            this.xtraTabPageFireData.Controls.Add(this.textEditDescription);
            this.xtraTabPageFireData.Controls.Add(this.comboBoxEditProtectionType);
            this.xtraTabPageFireData.Controls.Add(this.labelControl14);
            this.xtraTabPageFireData.Name = "xtraTabPageFireData";
            resources.ApplyResources(this.xtraTabPageFireData, "xtraTabPageFireData");
            this.xtraTabPageFireData.Paint += new System.Windows.Forms.PaintEventHandler(this.xtraTabPageFireData_Paint);
            // 
            // checkEdit_beams
            // 
            resources.ApplyResources(this.checkEdit_beams, "checkEdit_beams");
            this.checkEdit_beams.Name = "checkEdit_beams";
            this.checkEdit_beams.Properties.Caption = resources.GetString("checkEdit_beams.Properties.Caption");
            this.checkEdit_beams.CheckedChanged += new System.EventHandler(this.checkEdit_beams_CheckedChanged);
            // 
            // checkEdit_slabs
            // 
            resources.ApplyResources(this.checkEdit_slabs, "checkEdit_slabs");
            this.checkEdit_slabs.Name = "checkEdit_slabs";
            this.checkEdit_slabs.Properties.Caption = resources.GetString("checkEdit_slabs.Properties.Caption");
            this.checkEdit_slabs.CheckedChanged += new System.EventHandler(this.checkEdit_slabs_CheckedChanged);
            // 
            // calcEditTime
            // 
            resources.ApplyResources(this.calcEditTime, "calcEditTime");
            this.calcEditTime.Name = "calcEditTime";
            this.calcEditTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditTime.EditValueChanged += new System.EventHandler(this.calcEditTime_EditValueChanged);
            // 
            // labelControl20
            // 
            resources.ApplyResources(this.labelControl20, "labelControl20");
            this.labelControl20.Name = "labelControl20";
            // 
            // popupContainerEditFireDB
            // 
            resources.ApplyResources(this.popupContainerEditFireDB, "popupContainerEditFireDB");
            this.popupContainerEditFireDB.Name = "popupContainerEditFireDB";
            this.popupContainerEditFireDB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popupContainerEditFireDB.Properties.PopupControl = this.popupContainerControl1;
            // 
            // popupContainerControl1
            // 
            this.popupContainerControl1.Controls.Add(this.gridControl_db);
            resources.ApplyResources(this.popupContainerControl1, "popupContainerControl1");
            this.popupContainerControl1.Name = "popupContainerControl1";
            // 
            // gridControl_db
            // 
            // 
            // gridControl_db.EmbeddedNavigator
            // 
            this.gridControl_db.EmbeddedNavigator.Name = "";
            resources.ApplyResources(this.gridControl_db, "gridControl_db");
            this.gridControl_db.MainView = this.gridView1;
            this.gridControl_db.Name = "gridControl_db";
            this.gridControl_db.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnDescription,
            this.gridColumnLp,
            this.gridColumnCp,
            this.gridColumnPP});
            this.gridView1.GridControl = this.gridControl_db;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            // 
            // gridColumnDescription
            // 
            resources.ApplyResources(this.gridColumnDescription, "gridColumnDescription");
            this.gridColumnDescription.FieldName = "Description";
            this.gridColumnDescription.Name = "gridColumnDescription";
            this.gridColumnDescription.OptionsColumn.AllowEdit = false;
            // 
            // gridColumnLp
            // 
            resources.ApplyResources(this.gridColumnLp, "gridColumnLp");
            this.gridColumnLp.FieldName = "lp";
            this.gridColumnLp.Name = "gridColumnLp";
            this.gridColumnLp.OptionsColumn.AllowEdit = false;
            // 
            // gridColumnCp
            // 
            resources.ApplyResources(this.gridColumnCp, "gridColumnCp");
            this.gridColumnCp.FieldName = "cp";
            this.gridColumnCp.Name = "gridColumnCp";
            this.gridColumnCp.OptionsColumn.AllowEdit = false;
            // 
            // gridColumnPP
            // 
            resources.ApplyResources(this.gridColumnPP, "gridColumnPP");
            this.gridColumnPP.FieldName = "pp";
            this.gridColumnPP.Name = "gridColumnPP";
            this.gridColumnPP.OptionsColumn.AllowEdit = false;
            // 
            // labelControl19
            // 
            resources.ApplyResources(this.labelControl19, "labelControl19");
            this.labelControl19.Name = "labelControl19";
            // 
            // calcEdit_pp
            // 
            resources.ApplyResources(this.calcEdit_pp, "calcEdit_pp");
            this.calcEdit_pp.Name = "calcEdit_pp";
            this.calcEdit_pp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_pp.EditValueChanged += new System.EventHandler(this.calcEdit_pp_EditValueChanged);
            // 
            // labelControl18
            // 
            resources.ApplyResources(this.labelControl18, "labelControl18");
            this.labelControl18.Name = "labelControl18";
            // 
            // calcEdit_cp
            // 
            resources.ApplyResources(this.calcEdit_cp, "calcEdit_cp");
            this.calcEdit_cp.Name = "calcEdit_cp";
            this.calcEdit_cp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_cp.EditValueChanged += new System.EventHandler(this.calcEdit_cp_EditValueChanged);
            // 
            // labelControl17
            // 
            resources.ApplyResources(this.labelControl17, "labelControl17");
            this.labelControl17.Name = "labelControl17";
            // 
            // calcEdit_dp
            // 
            resources.ApplyResources(this.calcEdit_dp, "calcEdit_dp");
            this.calcEdit_dp.Name = "calcEdit_dp";
            this.calcEdit_dp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_dp.EditValueChanged += new System.EventHandler(this.calcEdit_dp_EditValueChanged);
            // 
            // labelControl16
            // 
            resources.ApplyResources(this.labelControl16, "labelControl16");
            this.labelControl16.Name = "labelControl16";
            // 
            // calcEdit_lp
            // 
            resources.ApplyResources(this.calcEdit_lp, "calcEdit_lp");
            this.calcEdit_lp.Name = "calcEdit_lp";
            this.calcEdit_lp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_lp.EditValueChanged += new System.EventHandler(this.calcEdit_lp_EditValueChanged);
            // 
            // labelControl15
            // 
            resources.ApplyResources(this.labelControl15, "labelControl15");
            this.labelControl15.Name = "labelControl15";
            // 
            // textEditDescription
            // 
            resources.ApplyResources(this.textEditDescription, "textEditDescription");
            this.textEditDescription.Name = "textEditDescription";
            this.textEditDescription.EditValueChanged += new System.EventHandler(this.textEditDescription_EditValueChanged);
            // 
            // comboBoxEditProtectionType
            // 
            resources.ApplyResources(this.comboBoxEditProtectionType, "comboBoxEditProtectionType");
            this.comboBoxEditProtectionType.Name = "comboBoxEditProtectionType";
            this.comboBoxEditProtectionType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditProtectionType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEditProtectionType.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditProtectionType_SelectedIndexChanged);
            // 
            // labelControl14
            // 
            resources.ApplyResources(this.labelControl14, "labelControl14");
            this.labelControl14.Name = "labelControl14";
            // 
            // xtraTabPageNames
            // 
            this.xtraTabPageNames.Controls.Add(this.labelControl40);
            this.xtraTabPageNames.Controls.Add(this.textEdit_CC);
            this.xtraTabPageNames.Controls.Add(this.labelControl31);
            this.xtraTabPageNames.Controls.Add(this.textEdit_gp);
            this.xtraTabPageNames.Controls.Add(this.labelControl30);
            this.xtraTabPageNames.Controls.Add(this.textEdit_Bracings);
            this.xtraTabPageNames.Controls.Add(this.labelControl29);
            this.xtraTabPageNames.Controls.Add(this.textEdit_ShearWalls);
            this.xtraTabPageNames.Controls.Add(this.labelControl28);
            this.xtraTabPageNames.Controls.Add(this.textEdit_Supports);
            this.xtraTabPageNames.Controls.Add(this.labelControl27);
            this.xtraTabPageNames.Controls.Add(this.textEdit_BaseElements);
            this.xtraTabPageNames.Controls.Add(this.labelControl26);
            this.xtraTabPageNames.Controls.Add(this.textEdit_StripFoundations);
            this.xtraTabPageNames.Controls.Add(this.labelControl25);
            this.xtraTabPageNames.Controls.Add(this.textEdit_CompositeSlabs);
            this.xtraTabPageNames.Controls.Add(this.labelControl24);
            this.xtraTabPageNames.Controls.Add(this.textEdit_SteelSlabs);
            this.xtraTabPageNames.Controls.Add(this.labelControl23);
            this.xtraTabPageNames.Controls.Add(this.textEdit_Column);
            this.xtraTabPageNames.Controls.Add(this.labelControl22);
            this.xtraTabPageNames.Controls.Add(this.textEdit_ConcreteBeam);
            this.xtraTabPageNames.Controls.Add(this.labelControl21);
            this.xtraTabPageNames.Controls.Add(this.textEdit_SteelBeam);
            this.xtraTabPageNames.Controls.Add(this.simpleButtonApply);
            this.xtraTabPageNames.Controls.Add(this.labelControl12);
            this.xtraTabPageNames.Controls.Add(this.textEdit_CompositeBeam);
            this.xtraTabPageNames.Name = "xtraTabPageNames";
            resources.ApplyResources(this.xtraTabPageNames, "xtraTabPageNames");
            // 
            // labelControl40
            // 
            resources.ApplyResources(this.labelControl40, "labelControl40");
            this.labelControl40.Name = "labelControl40";
            // 
            // textEdit_CC
            // 
            resources.ApplyResources(this.textEdit_CC, "textEdit_CC");
            this.textEdit_CC.Name = "textEdit_CC";
            this.textEdit_CC.EditValueChanged += new System.EventHandler(this.textEdit_CC_EditValueChanged);
            // 
            // labelControl31
            // 
            resources.ApplyResources(this.labelControl31, "labelControl31");
            this.labelControl31.Name = "labelControl31";
            // 
            // textEdit_gp
            // 
            resources.ApplyResources(this.textEdit_gp, "textEdit_gp");
            this.textEdit_gp.Name = "textEdit_gp";
            this.textEdit_gp.EditValueChanged += new System.EventHandler(this.textEdit_gp_EditValueChanged);
            // 
            // labelControl30
            // 
            resources.ApplyResources(this.labelControl30, "labelControl30");
            this.labelControl30.Name = "labelControl30";
            // 
            // textEdit_Bracings
            // 
            resources.ApplyResources(this.textEdit_Bracings, "textEdit_Bracings");
            this.textEdit_Bracings.Name = "textEdit_Bracings";
            this.textEdit_Bracings.EditValueChanged += new System.EventHandler(this.textEdit_Bracings_EditValueChanged);
            // 
            // labelControl29
            // 
            resources.ApplyResources(this.labelControl29, "labelControl29");
            this.labelControl29.Name = "labelControl29";
            // 
            // textEdit_ShearWalls
            // 
            resources.ApplyResources(this.textEdit_ShearWalls, "textEdit_ShearWalls");
            this.textEdit_ShearWalls.Name = "textEdit_ShearWalls";
            this.textEdit_ShearWalls.EditValueChanged += new System.EventHandler(this.textEdit_ShearWalls_EditValueChanged);
            // 
            // labelControl28
            // 
            resources.ApplyResources(this.labelControl28, "labelControl28");
            this.labelControl28.Name = "labelControl28";
            // 
            // textEdit_Supports
            // 
            resources.ApplyResources(this.textEdit_Supports, "textEdit_Supports");
            this.textEdit_Supports.Name = "textEdit_Supports";
            this.textEdit_Supports.EditValueChanged += new System.EventHandler(this.textEdit_Supports_EditValueChanged);
            // 
            // labelControl27
            // 
            resources.ApplyResources(this.labelControl27, "labelControl27");
            this.labelControl27.Name = "labelControl27";
            // 
            // textEdit_BaseElements
            // 
            resources.ApplyResources(this.textEdit_BaseElements, "textEdit_BaseElements");
            this.textEdit_BaseElements.Name = "textEdit_BaseElements";
            this.textEdit_BaseElements.EditValueChanged += new System.EventHandler(this.textEdit_BaseElements_EditValueChanged);
            // 
            // labelControl26
            // 
            resources.ApplyResources(this.labelControl26, "labelControl26");
            this.labelControl26.Name = "labelControl26";
            // 
            // textEdit_StripFoundations
            // 
            resources.ApplyResources(this.textEdit_StripFoundations, "textEdit_StripFoundations");
            this.textEdit_StripFoundations.Name = "textEdit_StripFoundations";
            this.textEdit_StripFoundations.EditValueChanged += new System.EventHandler(this.textEdit_StripFoundations_EditValueChanged);
            // 
            // labelControl25
            // 
            resources.ApplyResources(this.labelControl25, "labelControl25");
            this.labelControl25.Name = "labelControl25";
            // 
            // textEdit_CompositeSlabs
            // 
            resources.ApplyResources(this.textEdit_CompositeSlabs, "textEdit_CompositeSlabs");
            this.textEdit_CompositeSlabs.Name = "textEdit_CompositeSlabs";
            this.textEdit_CompositeSlabs.EditValueChanged += new System.EventHandler(this.textEdit_CompositeSlabs_EditValueChanged);
            // 
            // labelControl24
            // 
            resources.ApplyResources(this.labelControl24, "labelControl24");
            this.labelControl24.Name = "labelControl24";
            // 
            // textEdit_SteelSlabs
            // 
            resources.ApplyResources(this.textEdit_SteelSlabs, "textEdit_SteelSlabs");
            this.textEdit_SteelSlabs.Name = "textEdit_SteelSlabs";
            this.textEdit_SteelSlabs.EditValueChanged += new System.EventHandler(this.textEdit_SteelSlabs_EditValueChanged);
            // 
            // labelControl23
            // 
            resources.ApplyResources(this.labelControl23, "labelControl23");
            this.labelControl23.Name = "labelControl23";
            // 
            // textEdit_Column
            // 
            resources.ApplyResources(this.textEdit_Column, "textEdit_Column");
            this.textEdit_Column.Name = "textEdit_Column";
            this.textEdit_Column.EditValueChanged += new System.EventHandler(this.textEdit_Column_EditValueChanged);
            // 
            // labelControl22
            // 
            resources.ApplyResources(this.labelControl22, "labelControl22");
            this.labelControl22.Name = "labelControl22";
            // 
            // textEdit_ConcreteBeam
            // 
            resources.ApplyResources(this.textEdit_ConcreteBeam, "textEdit_ConcreteBeam");
            this.textEdit_ConcreteBeam.Name = "textEdit_ConcreteBeam";
            this.textEdit_ConcreteBeam.EditValueChanged += new System.EventHandler(this.textEdit_ConcreteBeam_EditValueChanged);
            // 
            // labelControl21
            // 
            resources.ApplyResources(this.labelControl21, "labelControl21");
            this.labelControl21.Name = "labelControl21";
            // 
            // textEdit_SteelBeam
            // 
            resources.ApplyResources(this.textEdit_SteelBeam, "textEdit_SteelBeam");
            this.textEdit_SteelBeam.Name = "textEdit_SteelBeam";
            this.textEdit_SteelBeam.EditValueChanged += new System.EventHandler(this.textEdit_SteelBeam_EditValueChanged);
            // 
            // simpleButtonApply
            // 
            this.simpleButtonApply.Image = global::ApplicationGUI.Properties.Resources.dblast;
            resources.ApplyResources(this.simpleButtonApply, "simpleButtonApply");
            this.simpleButtonApply.Name = "simpleButtonApply";
            this.simpleButtonApply.Click += new System.EventHandler(this.simpleButtonApply_Click);
            // 
            // labelControl12
            // 
            resources.ApplyResources(this.labelControl12, "labelControl12");
            this.labelControl12.Name = "labelControl12";
            // 
            // textEdit_CompositeBeam
            // 
            resources.ApplyResources(this.textEdit_CompositeBeam, "textEdit_CompositeBeam");
            this.textEdit_CompositeBeam.Name = "textEdit_CompositeBeam";
            this.textEdit_CompositeBeam.EditValueChanged += new System.EventHandler(this.textEdit_CompositeBeam_EditValueChanged);
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.comboBoxEdit_bt);
            this.xtraTabPage3.Controls.Add(this.labelControl_bt);
            this.xtraTabPage3.Controls.Add(this.comboBoxEditZone);
            this.xtraTabPage3.Controls.Add(this.labelControl11);
            this.xtraTabPage3.Controls.Add(this.labelControl10);
            this.xtraTabPage3.Controls.Add(this.calcEditAltitude);
            this.xtraTabPage3.Name = "xtraTabPage3";
            resources.ApplyResources(this.xtraTabPage3, "xtraTabPage3");
            this.xtraTabPage3.Paint += new System.Windows.Forms.PaintEventHandler(this.xtraTabPage3_Paint);
            // 
            // comboBoxEdit_bt
            // 
            resources.ApplyResources(this.comboBoxEdit_bt, "comboBoxEdit_bt");
            this.comboBoxEdit_bt.Name = "comboBoxEdit_bt";
            this.comboBoxEdit_bt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_bt.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEdit_bt.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_bt_SelectedIndexChanged);
            // 
            // labelControl_bt
            // 
            resources.ApplyResources(this.labelControl_bt, "labelControl_bt");
            this.labelControl_bt.Name = "labelControl_bt";
            // 
            // comboBoxEditZone
            // 
            resources.ApplyResources(this.comboBoxEditZone, "comboBoxEditZone");
            this.comboBoxEditZone.Name = "comboBoxEditZone";
            this.comboBoxEditZone.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditZone.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEditZone.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditZone_SelectedIndexChanged);
            // 
            // labelControl11
            // 
            resources.ApplyResources(this.labelControl11, "labelControl11");
            this.labelControl11.Name = "labelControl11";
            // 
            // labelControl10
            // 
            resources.ApplyResources(this.labelControl10, "labelControl10");
            this.labelControl10.Name = "labelControl10";
            // 
            // calcEditAltitude
            // 
            resources.ApplyResources(this.calcEditAltitude, "calcEditAltitude");
            this.calcEditAltitude.Name = "calcEditAltitude";
            this.calcEditAltitude.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditAltitude.EditValueChanged += new System.EventHandler(this.calcEditAltitude_EditValueChanged);
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.groupBox2);
            this.xtraTabPage4.Controls.Add(this.labelControl44);
            this.xtraTabPage4.Controls.Add(this.calcEdit_euk);
            this.xtraTabPage4.Controls.Add(this.labelControl41);
            this.xtraTabPage4.Controls.Add(this.calcEdit_k);
            this.xtraTabPage4.Controls.Add(this.checkBox_DesignRule);
            this.xtraTabPage4.Controls.Add(this.checkBox_LoadFullOperation);
            this.xtraTabPage4.Controls.Add(this.comboBoxEdit_CDD_Norm);
            this.xtraTabPage4.Controls.Add(this.labelControl37);
            this.xtraTabPage4.Controls.Add(this.comboBoxEdit_environment);
            this.xtraTabPage4.Controls.Add(this.labelControl36);
            this.xtraTabPage4.Controls.Add(this.comboBoxEdit_sw_sel_type);
            this.xtraTabPage4.Controls.Add(this.labelControl35);
            this.xtraTabPage4.Name = "xtraTabPage4";
            resources.ApplyResources(this.xtraTabPage4, "xtraTabPage4");
            this.xtraTabPage4.Paint += new System.Windows.Forms.PaintEventHandler(this.xtraTabPage4_Paint);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelControl_k1);
            this.groupBox2.Controls.Add(this.calcEdit_k1);
            this.groupBox2.Controls.Add(this.checkBox_be_soil);
            this.groupBox2.Controls.Add(this.checkBox_be_design);
            this.groupBox2.Controls.Add(this.checkBox_be_sliding);
            this.groupBox2.Controls.Add(this.checkBox_be_overbalance);
            this.groupBox2.Controls.Add(this.groupBox_Sc);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            this.groupBox2.Enter += new System.EventHandler(this.groupBox2_Enter);
            // 
            // labelControl_k1
            // 
            resources.ApplyResources(this.labelControl_k1, "labelControl_k1");
            this.labelControl_k1.Name = "labelControl_k1";
            // 
            // calcEdit_k1
            // 
            resources.ApplyResources(this.calcEdit_k1, "calcEdit_k1");
            this.calcEdit_k1.Name = "calcEdit_k1";
            this.calcEdit_k1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // 
            // checkBox_be_soil
            // 
            resources.ApplyResources(this.checkBox_be_soil, "checkBox_be_soil");
            this.checkBox_be_soil.Name = "checkBox_be_soil";
            this.checkBox_be_soil.UseVisualStyleBackColor = true;
            this.checkBox_be_soil.CheckedChanged += new System.EventHandler(this.checkBox_be_soil_CheckedChanged);
            // 
            // checkBox_be_design
            // 
            resources.ApplyResources(this.checkBox_be_design, "checkBox_be_design");
            this.checkBox_be_design.Name = "checkBox_be_design";
            this.checkBox_be_design.UseVisualStyleBackColor = true;
            this.checkBox_be_design.CheckedChanged += new System.EventHandler(this.checkBox_be_design_CheckedChanged);
            // 
            // checkBox_be_sliding
            // 
            resources.ApplyResources(this.checkBox_be_sliding, "checkBox_be_sliding");
            this.checkBox_be_sliding.Name = "checkBox_be_sliding";
            this.checkBox_be_sliding.UseVisualStyleBackColor = true;
            this.checkBox_be_sliding.CheckedChanged += new System.EventHandler(this.checkBox_be_sliding_CheckedChanged);
            // 
            // checkBox_be_overbalance
            // 
            resources.ApplyResources(this.checkBox_be_overbalance, "checkBox_be_overbalance");
            this.checkBox_be_overbalance.Name = "checkBox_be_overbalance";
            this.checkBox_be_overbalance.UseVisualStyleBackColor = true;
            this.checkBox_be_overbalance.CheckedChanged += new System.EventHandler(this.checkBox_be_overbalance_CheckedChanged);
            // 
            // groupBox_Sc
            // 
            this.groupBox_Sc.Controls.Add(this.checkBox_calcSoilWaterPressure);
            this.groupBox_Sc.Controls.Add(this.comboBoxEdit_buildingImportance);
            this.groupBox_Sc.Controls.Add(this.labelControl43);
            this.groupBox_Sc.Controls.Add(this.comboBoxEdit_seismicZone);
            this.groupBox_Sc.Controls.Add(this.labelControl42);
            this.groupBox_Sc.Controls.Add(this.comboBoxEdit_modeEAKCheck);
            this.groupBox_Sc.Controls.Add(this.labelControl_EAK_Mode);
            this.groupBox_Sc.Controls.Add(this.comboBoxEdit_modeSoilFootingCheck);
            this.groupBox_Sc.Controls.Add(this.labelControl39);
            this.groupBox_Sc.Controls.Add(this.comboBoxEdit_modeCalculateRNd);
            this.groupBox_Sc.Controls.Add(this.labelControl_RNd);
            this.groupBox_Sc.Controls.Add(this.comboBoxEdit_modeStressDistr);
            this.groupBox_Sc.Controls.Add(this.labelControl38);
            resources.ApplyResources(this.groupBox_Sc, "groupBox_Sc");
            this.groupBox_Sc.Name = "groupBox_Sc";
            this.groupBox_Sc.TabStop = false;
            // 
            // checkBox_calcSoilWaterPressure
            // 
            resources.ApplyResources(this.checkBox_calcSoilWaterPressure, "checkBox_calcSoilWaterPressure");
            this.checkBox_calcSoilWaterPressure.Name = "checkBox_calcSoilWaterPressure";
            this.checkBox_calcSoilWaterPressure.UseVisualStyleBackColor = true;
            this.checkBox_calcSoilWaterPressure.CheckedChanged += new System.EventHandler(this.checkBox_calcSoilWaterPressure_CheckedChanged);
            // 
            // comboBoxEdit_buildingImportance
            // 
            resources.ApplyResources(this.comboBoxEdit_buildingImportance, "comboBoxEdit_buildingImportance");
            this.comboBoxEdit_buildingImportance.Name = "comboBoxEdit_buildingImportance";
            this.comboBoxEdit_buildingImportance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_buildingImportance.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEdit_buildingImportance.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_buildingImportance_SelectedIndexChanged);
            // 
            // labelControl43
            // 
            resources.ApplyResources(this.labelControl43, "labelControl43");
            this.labelControl43.Name = "labelControl43";
            // 
            // comboBoxEdit_seismicZone
            // 
            resources.ApplyResources(this.comboBoxEdit_seismicZone, "comboBoxEdit_seismicZone");
            this.comboBoxEdit_seismicZone.Name = "comboBoxEdit_seismicZone";
            this.comboBoxEdit_seismicZone.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_seismicZone.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEdit_seismicZone.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_seismicZone_SelectedIndexChanged);
            // 
            // labelControl42
            // 
            resources.ApplyResources(this.labelControl42, "labelControl42");
            this.labelControl42.Name = "labelControl42";
            // 
            // comboBoxEdit_modeEAKCheck
            // 
            resources.ApplyResources(this.comboBoxEdit_modeEAKCheck, "comboBoxEdit_modeEAKCheck");
            this.comboBoxEdit_modeEAKCheck.Name = "comboBoxEdit_modeEAKCheck";
            this.comboBoxEdit_modeEAKCheck.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_modeEAKCheck.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEdit_modeEAKCheck.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_modeEAKCheck_SelectedIndexChanged);
            // 
            // labelControl_EAK_Mode
            // 
            resources.ApplyResources(this.labelControl_EAK_Mode, "labelControl_EAK_Mode");
            this.labelControl_EAK_Mode.Name = "labelControl_EAK_Mode";
            // 
            // comboBoxEdit_modeSoilFootingCheck
            // 
            resources.ApplyResources(this.comboBoxEdit_modeSoilFootingCheck, "comboBoxEdit_modeSoilFootingCheck");
            this.comboBoxEdit_modeSoilFootingCheck.Name = "comboBoxEdit_modeSoilFootingCheck";
            this.comboBoxEdit_modeSoilFootingCheck.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_modeSoilFootingCheck.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEdit_modeSoilFootingCheck.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_modeSoilFootingCheck_SelectedIndexChanged);
            // 
            // labelControl39
            // 
            resources.ApplyResources(this.labelControl39, "labelControl39");
            this.labelControl39.Name = "labelControl39";
            // 
            // comboBoxEdit_modeCalculateRNd
            // 
            resources.ApplyResources(this.comboBoxEdit_modeCalculateRNd, "comboBoxEdit_modeCalculateRNd");
            this.comboBoxEdit_modeCalculateRNd.Name = "comboBoxEdit_modeCalculateRNd";
            this.comboBoxEdit_modeCalculateRNd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_modeCalculateRNd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEdit_modeCalculateRNd.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_modeCalculateRNd_SelectedIndexChanged);
            // 
            // labelControl_RNd
            // 
            resources.ApplyResources(this.labelControl_RNd, "labelControl_RNd");
            this.labelControl_RNd.Name = "labelControl_RNd";
            // 
            // comboBoxEdit_modeStressDistr
            // 
            resources.ApplyResources(this.comboBoxEdit_modeStressDistr, "comboBoxEdit_modeStressDistr");
            this.comboBoxEdit_modeStressDistr.Name = "comboBoxEdit_modeStressDistr";
            this.comboBoxEdit_modeStressDistr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_modeStressDistr.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEdit_modeStressDistr.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_modeStressDistr_SelectedIndexChanged);
            // 
            // labelControl38
            // 
            resources.ApplyResources(this.labelControl38, "labelControl38");
            this.labelControl38.Name = "labelControl38";
            // 
            // labelControl44
            // 
            resources.ApplyResources(this.labelControl44, "labelControl44");
            this.labelControl44.Name = "labelControl44";
            // 
            // calcEdit_euk
            // 
            resources.ApplyResources(this.calcEdit_euk, "calcEdit_euk");
            this.calcEdit_euk.Name = "calcEdit_euk";
            this.calcEdit_euk.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_euk.EditValueChanged += new System.EventHandler(this.calcEdit_euk_EditValueChanged);
            // 
            // labelControl41
            // 
            resources.ApplyResources(this.labelControl41, "labelControl41");
            this.labelControl41.Name = "labelControl41";
            // 
            // calcEdit_k
            // 
            resources.ApplyResources(this.calcEdit_k, "calcEdit_k");
            this.calcEdit_k.Name = "calcEdit_k";
            this.calcEdit_k.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_k.EditValueChanged += new System.EventHandler(this.calcEdit_k_EditValueChanged);
            // 
            // checkBox_DesignRule
            // 
            resources.ApplyResources(this.checkBox_DesignRule, "checkBox_DesignRule");
            this.checkBox_DesignRule.Name = "checkBox_DesignRule";
            this.checkBox_DesignRule.UseVisualStyleBackColor = true;
            this.checkBox_DesignRule.CheckedChanged += new System.EventHandler(this.checkBox_DesignRule_CheckedChanged);
            // 
            // checkBox_LoadFullOperation
            // 
            resources.ApplyResources(this.checkBox_LoadFullOperation, "checkBox_LoadFullOperation");
            this.checkBox_LoadFullOperation.Name = "checkBox_LoadFullOperation";
            this.checkBox_LoadFullOperation.UseVisualStyleBackColor = true;
            this.checkBox_LoadFullOperation.CheckedChanged += new System.EventHandler(this.checkBox_LoadFullOperation_CheckedChanged);
            // 
            // comboBoxEdit_CDD_Norm
            // 
            resources.ApplyResources(this.comboBoxEdit_CDD_Norm, "comboBoxEdit_CDD_Norm");
            this.comboBoxEdit_CDD_Norm.Name = "comboBoxEdit_CDD_Norm";
            this.comboBoxEdit_CDD_Norm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_CDD_Norm.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEdit_CDD_Norm.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_CDD_Norm_SelectedIndexChanged);
            // 
            // labelControl37
            // 
            resources.ApplyResources(this.labelControl37, "labelControl37");
            this.labelControl37.Name = "labelControl37";
            // 
            // comboBoxEdit_environment
            // 
            resources.ApplyResources(this.comboBoxEdit_environment, "comboBoxEdit_environment");
            this.comboBoxEdit_environment.Name = "comboBoxEdit_environment";
            this.comboBoxEdit_environment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_environment.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEdit_environment.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_environment_SelectedIndexChanged);
            // 
            // labelControl36
            // 
            resources.ApplyResources(this.labelControl36, "labelControl36");
            this.labelControl36.Name = "labelControl36";
            // 
            // comboBoxEdit_sw_sel_type
            // 
            resources.ApplyResources(this.comboBoxEdit_sw_sel_type, "comboBoxEdit_sw_sel_type");
            this.comboBoxEdit_sw_sel_type.Name = "comboBoxEdit_sw_sel_type";
            this.comboBoxEdit_sw_sel_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_sw_sel_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEdit_sw_sel_type.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_sw_sel_type_SelectedIndexChanged);
            // 
            // labelControl35
            // 
            resources.ApplyResources(this.labelControl35, "labelControl35");
            this.labelControl35.Name = "labelControl35";
            // 
            // GeneralInfoView
            // 
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "GeneralInfoView";
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.GeneralInfoView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textEditEngName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ROTMASSCENT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AutoEcce.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ELASTIC_CON_CB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Treat_PCB_Steel_OnlyQuake.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Treat_PCB_Steel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_gmw.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_gm2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_gm1_class4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditgv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditgm0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditgs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditgm1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditgc.Properties)).EndInit();
            this.xtraTabPageQuake.ResumeLayout(false);
            this.xtraTabPageQuake.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_quake_use.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlQuake)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditQuakeRegulation.Properties)).EndInit();
            this.xtraTabPageFireData.ResumeLayout(false);
            this.xtraTabPageFireData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_beams.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_slabs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).EndInit();
            this.popupContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_db)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEditFireDB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_pp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_cp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_dp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_lp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditProtectionType.Properties)).EndInit();
            this.xtraTabPageNames.ResumeLayout(false);
            this.xtraTabPageNames.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_gp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Bracings.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ShearWalls.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Supports.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BaseElements.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_StripFoundations.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CompositeSlabs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SteelSlabs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Column.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ConcreteBeam.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SteelBeam.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CompositeBeam.Properties)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_bt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditZone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditAltitude.Properties)).EndInit();
            this.xtraTabPage4.ResumeLayout(false);
            this.xtraTabPage4.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_k1.Properties)).EndInit();
            this.groupBox_Sc.ResumeLayout(false);
            this.groupBox_Sc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_buildingImportance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_seismicZone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_modeEAKCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_modeSoilFootingCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_modeCalculateRNd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_modeStressDistr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_euk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_k.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_CDD_Norm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_environment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_sw_sel_type.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit textEditEngName;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private LabelControl labelControl3;
        private TextEdit textEditName;
        private LabelControl labelControl8;
        private CalcEdit calcEditgm0;
        private LabelControl labelControl7;
        private CalcEdit calcEditgv;
        private LabelControl labelControl6;
        private CalcEdit calcEditgs;
        private LabelControl labelControl5;
        private CalcEdit calcEditgc;
        private LabelControl labelControl4;
        private CalcEdit calcEditgm1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageQuake;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditQuakeRegulation;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.GroupControl groupControlQuake;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageFireData;
        private ComboBoxEdit comboBoxEditProtectionType;
        private LabelControl labelControl14;
        private LabelControl labelControl19;
        private CalcEdit calcEdit_pp;
        private LabelControl labelControl18;
        private CalcEdit calcEdit_cp;
        private LabelControl labelControl17;
        private CalcEdit calcEdit_dp;
        private LabelControl labelControl16;
        private CalcEdit calcEdit_lp;
        private LabelControl labelControl15;
        private TextEdit textEditDescription;
        private PopupContainerEdit popupContainerEditFireDB;
        private PopupContainerControl popupContainerControl1;
        private DevExpress.XtraGrid.GridControl gridControl_db;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private GridColumn gridColumnDescription;
        private GridColumn gridColumnLp;
        private GridColumn gridColumnCp;
        private GridColumn gridColumnPP;
        private LabelControl labelControl20;
        private CalcEdit calcEditTime;
        private XtraTabPage xtraTabPageNames;
        private LabelControl labelControl12;
        private TextEdit textEdit_CompositeBeam;
        private SimpleButton simpleButtonApply;
        private LabelControl labelControl30;
        private TextEdit textEdit_Bracings;
        private LabelControl labelControl29;
        private TextEdit textEdit_ShearWalls;
        private LabelControl labelControl28;
        private TextEdit textEdit_Supports;
        private LabelControl labelControl27;
        private TextEdit textEdit_BaseElements;
        private LabelControl labelControl26;
        private TextEdit textEdit_StripFoundations;
        private LabelControl labelControl25;
        private TextEdit textEdit_CompositeSlabs;
        private LabelControl labelControl24;
        private TextEdit textEdit_SteelSlabs;
        private LabelControl labelControl23;
        private TextEdit textEdit_Column;
        private LabelControl labelControl22;
        private TextEdit textEdit_ConcreteBeam;
        private LabelControl labelControl21;
        private TextEdit textEdit_SteelBeam;
        private LabelControl labelControl31;
        private TextEdit textEdit_gp;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private ComboBoxEdit comboBoxEditZone;
        private LabelControl labelControl11;
        private LabelControl labelControl10;
        private CalcEdit calcEditAltitude;
        private CalcEdit calcEdit_gm1_class4;
        private LabelControl labelControl32;
        private CalcEdit calcEdit_gmw;
        private LabelControl labelControl34;
        private CalcEdit calcEdit_gm2;
        private LabelControl labelControl33;
        private CheckEdit checkEdit_beams;
        private CheckEdit checkEdit_slabs;
        private XtraTabPage xtraTabPage4;
        private ComboBoxEdit comboBoxEdit_sw_sel_type;
        private LabelControl labelControl35;
        private ComboBoxEdit comboBoxEdit_environment;
        private LabelControl labelControl36;
        private ComboBoxEdit comboBoxEdit_CDD_Norm;
        private LabelControl labelControl37;
        private GroupBox groupBox_Sc;
        private ComboBoxEdit comboBoxEdit_modeSoilFootingCheck;
        private LabelControl labelControl39;
        private ComboBoxEdit comboBoxEdit_modeStressDistr;
        private LabelControl labelControl38;
        private CheckBox checkBox_calcSoilWaterPressure;
        private ComboBoxEdit comboBoxEdit_buildingImportance;
        private LabelControl labelControl43;
        private ComboBoxEdit comboBoxEdit_seismicZone;
        private LabelControl labelControl42;
        private ComboBoxEdit comboBoxEdit_modeEAKCheck;
        private LabelControl labelControl_EAK_Mode;
        private ComboBoxEdit comboBoxEdit_modeCalculateRNd;
        private LabelControl labelControl_RNd;
        private LabelControl labelControl40;
        private TextEdit textEdit_CC;
        private CheckBox checkBox_LoadFullOperation;
        private CheckBox checkBox_DesignRule;
        private LabelControl labelControl44;
        private CalcEdit calcEdit_euk;
        private LabelControl labelControl41;
        private CalcEdit calcEdit_k;
        private GroupBox groupBox2;
        private CheckBox checkBox_be_soil;
        private CheckBox checkBox_be_design;
        private CheckBox checkBox_be_sliding;
        private CheckBox checkBox_be_overbalance;
        private CheckEdit checkEdit_Treat_PCB_Steel;
        private CheckEdit checkEdit_quake_use;
        private CheckEdit checkEdit_Treat_PCB_Steel_OnlyQuake;
        private ComboBoxEdit comboBoxEdit_bt;
        private LabelControl labelControl_bt;
        private LabelControl labelControl_k1;
        private CalcEdit calcEdit_k1;
        private CheckEdit checkEdit_ELASTIC_CON_CB;
        private CheckEdit checkEdit_AutoEcce;
        private CheckEdit checkEdit_ROTMASSCENT;

    }
}
